<%@ Page Language="C#" AutoEventWireup="false" Inherits="LorriLia.OfficePortal.Poll.Noresult" ValidateRequestMode="Disabled" %>
<%@ Register TagPrefix="uc1" TagName="menus" Src="menus.ascx" %>
<%@ Register TagPrefix="uc1" TagName="Buttonbar" Src="~/UserControl/Framework/Buttonbar.ascx" %>
<%@ Register TagPrefix="oc" Namespace="LorriLia.Component.Web.UI" Assembly="LorriLia.Component" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server">
	<title></title>
</head>
<body id="Body" runat="server">
<form id="ocform" runat="server">
<oc:OCScriptManager ID="ScriptManager1" runat="server" />

 <table width="100%" border="0" cellspacing="0" cellpadding="0">
	<tr>
	 <td width="10">
	 </td>
	 <td align="right">
		<uc1:menus ID="menuup" runat="server" />
	 </td>
	</tr>
	<tr>
	 <td width="10">
	 </td>
	 <td >
		<asp:Label ID="lblPollq" runat="server" />
	 </td>
	</tr>
	<tr>
	 <td width="10">
	 </td>
	 <td>
		<%= ocr["Poll results will be displayed after the poll closes"] %>
		<br />
		<asp:Label ID="lblPollClose" runat="server" />
	 </td>
	</tr>
	<tr>
	 <td>
	 </td>
	 <td>
		<oc:OcButton ID="hypOk" runat="server" Primary="true" EnableViewState="false" AutoPostBack="false"
			OnClientClicking="transferWindow" alternatetext="Finished" ButtonType="StandardButton">
			<ContentTemplate>
				<i class="icon-oc-tick buttonIcon"></i>Finished&nbsp;
			</ContentTemplate>
		</oc:OcButton>
	 </td>
	</tr>
	<tr>
	 <td>
	 </td>
	 <td align="right">
	 </td>
	</tr>
 </table>
</form>
</body>
</html>
