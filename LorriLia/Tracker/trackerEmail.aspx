<%@ Page Language="c#" MasterPageFile="~/general/popup.master" AutoEventWireup="false" Inherits="LorriLia.Tracker.TrackerEmail" Codebehind="trackerEmail.aspx.cs" %>
<%@ Import Namespace="LorriLia.Component.OcTime" %>
<%@ Register TagPrefix="LorriLia" TagName="FloMenu" Src="~/UserControl/FloMenu.ascx" %>

<asp:Content ID="Content1" ContentPlaceHolderID="popupContent" Runat="server">

 <asp:Localize id="loc1" runat="server" Text="Email Tracker Case"></asp:Localize>
 <table runat="server" id="tblCreate">
	<tr>
		<td colspan="2" class="clear-s1">
			<asp:Localize id="loc2" runat="server" Text="To contact the creator or modifier of the following case, type your message in the box below and choose <B>Send</B>. To abort, choose <B>Cancel</B>."></asp:Localize>
		</td>
	</tr>
	<tr>
		<td class="gray11"><asp:Localize id="loc3" runat="server" Text="From:"></asp:Localize></td>
		<td class="light1-m1"><asp:Label id="lblFromEmailAddress" ApplyStyleSheetSkin="true" runat="server"/></td>
	</tr>
	<tr>
		<td class="gray11"><asp:Localize id="loc4" runat="server" Text="To:"></asp:Localize></td>
		<td class="light1-m1"><asp:Label id="lblToEmailAddress" ApplyStyleSheetSkin="true" runat="server"/></td>
	</tr>
	<tr>
		<td class="gray11"><asp:Localize id="loc5" runat="server" Text="Subject:"></asp:Localize></td>
		<td class="light1-m1">
			<asp:Label id="lblSubject" ApplyStyleSheetSkin="true" runat="server"/>
		</td>
	</tr>
	<tr>
		<td colspan="2" class="light-m2">
			<asp:TextBox id="txtComments" ApplyStyleSheetSkin="true" Rows="4" Columns="50" Wrap="True" TextMode="MultiLine" runat="server"></asp:TextBox>
		</td>
	</tr>
	<tr>
		<td colspan="2">

			 <LorriLia:OcSmallButton runat="server" ApplyStyleSheetSkin="true" EnableViewState="False" Id="btnSend" Icon-PrimaryIconUrl="~/images/icons/Small/Send.gif" text="Send"/>

			 <LorriLia:OcSmallButton runat="server" ApplyStyleSheetSkin="true" EnableViewState="False" Id="hypCancel" OnClientClicking="transferWindow" AutoPostBack="False" text="Cancel"/>

	 </td>
	</tr>
	<tr>
		<td colspan="2" class="clear-s2"><asp:Localize id="loc6" runat="server" Text="(Please type your message here)"></asp:Localize>
	 </td>
	</tr>

 </table>
 <table>
	<asp:repeater id="rptCaseValues" runat="server">
		<itemtemplate>
		<tr>
		 <td class="gray11">
			<asp:Label id="lblFieldName" ApplyStyleSheetSkin="true" runat='server' Text='<%# Server.HtmlEncode(DataBinder.Eval(Container.DataItem, "text").ToString()) %>' >
			</asp:Label>
		 </td>
		 <td class="light1-m1">
			<asp:Label id="lblFieldValue" ApplyStyleSheetSkin="true" runat='server' Text='<%# Server.HtmlEncode(DataBinder.Eval(Container.DataItem, "value").ToString()) %>' >
			</asp:Label>
		 </td>
		</tr>
	 </itemtemplate>
	</asp:repeater>
 </table>
 <table runat="server" id="tblConfirm" style="width: 100%">  
	<tr>
		<td class="clear-m2">
			<br />
			<br />
			<asp:Label id="lblConfirmMessage" ApplyStyleSheetSkin="true" runat="server" />
	 </td>
	</tr>
	<tr>
	 <td class="light-m2">
		<LorriLia:OcSmallButton runat="server" ApplyStyleSheetSkin="true" EnableViewState="False" Id="hypClose" AutoPostBack="False" OnClientClicking="transferWindow" Icon-PrimaryIconUrl="~/images/icons/Small/Close.gif" text="Cancel"/>
	</td>
	</tr>
 </table>

</asp:Content>
