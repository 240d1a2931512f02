<%@ Page Language="C#" MasterPageFile="~/Setup/setup.master" AutoEventWireup="false" EnableEventValidation="false" CodeBehind="addRemoveMembers.aspx.cs" Inherits="LorriLia.Setup.Organization.AddRemoveMembers" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="uc1" %>
<%@ Register Src="~/UserControl/FloMenu.ascx" TagName="FloMenu" TagPrefix="uc2" %>
<%@ Register Src="~/general/AddMembers.ascx" TagName="AddMembers" TagPrefix="uc3" %>
<asp:Content ID="cont" ContentPlaceHolderID="detailContent" runat="server">
 <table style="float:left;" class="topgap">
 <tr>
	 <td colspan="2" align="left">
		<uc2:FloMenu ID="flo" runat="server" />
	 </td>
	</tr>
	<tr>
	 <td>
		<table style="width: 100%" cellspacing="0" cellpadding="2" border="0">
		 <tr>
			<td>
			 <uc1:Notify ID="notifyMsg" runat="server" />
			</td>
		 </tr>
		 <tr>
			<td>
			 <uc3:AddMembers ID="addMem" runat="server" />
			</td>
		 </tr>
		</table>
	 </td>
	</tr>
 </table>
</asp:Content>
