<%@ Page Language="C#" AutoEventWireup="false" Inherits="LorriLia.Tracker.Import" %>

<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="oc" %>
<%@ Register Src="~/general/importCSVMapping.ascx" TagName="importCSVMapping" TagPrefix="oc1" %>
<%@ Register Src="~/tracker/Menus.ascx" TagName="Menus" TagPrefix="oc2" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagName="Buttonbar" TagPrefix="oc3" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server">
    <title></title>
</head>
<body id="Body" runat="server">
<form id="ocform" runat="server">
    <ZenreNoResource:ZenreNoResource id="ZenreNoResource1" runat="server" IsBasicFunctions="true" />
<oc:OCScriptManager ID="ScriptManager1" runat="server">
</oc:OCScriptManager>

 <oc2:Menus ID="menuup" runat="server" />
 <table class="topgap" style="width: 100%" cellpadding="0" cellspacing="0" border="0">
	<tr>
	 <td class="clear-l1">
		<asp:Label runat="server" ID="lblScreenTitle"></asp:Label>
	 </td>
	</tr>
	<tr>
	 <td>
		<oc:Notify runat="server" ID="notifyMsg" Text="Mandatory Field(s) are not mapped" Visible="false" />
		<oc1:importCSVMapping runat="server" ID="csvMapping" />
		<br />
		<table>
		 <tr>
			<td>
		<oc:OcSmallButton runat="server" ID="imgSave" EnableViewState="False" Text="Import"><Icon PrimaryIconUrl="~/images/icons/Small/import.gif" /></oc:OcSmallButton>

		<oc:OcSmallButton runat="server" ID="hypBack" EnableViewState="False" AutoPostBack="False" OnClientClicking="transferWindow" Text="Back"><Icon PrimaryIconUrl="~/images/icons/Small/Back.gif" /></oc:OcSmallButton>
			</td>
		 </tr>
		</table>
		<table runat="server" id="tblResult" cellspacing="0" cellpadding="2" border="0" visible="false">
		 <tr>
			<td>
			</td>
			<td class="light-m2" style="width: 100%">
			 <br />
				<asp:Label runat="server" ID="lblResultSuccess" Font-Bold="true"></asp:Label><br />
			 <br />
			</td>
		 </tr>
		 <tr>
			<td>
			</td>
			<td style="width: 100%">
			 <oc:OCGrid 
				ID="grdResultList" 
				runat="server"><MasterTableView><Columns><oc:OCGridBoundColumn DataField="inputString" HeaderText="Input Line"></oc:OCGridBoundColumn><oc:OCGridBoundColumn DataField="status" HeaderText="Result"></oc:OCGridBoundColumn></Columns></MasterTableView></oc:OCGrid>
			</td>
		 </tr>
		 <tr>
			<td class="clear-m2" colspan="2">
			 <oc:OcHyperLinkButton runat="server" ID="hypOkLink" EnableViewState="False" SkinID="smallHyperLink" Text="Ok"></oc:OcHyperLinkButton>
			</td>
		 </tr>
		</table>
	 </td>
	</tr>
 </table>
</form>
</body>
</html>
