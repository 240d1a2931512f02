<%@ Page Language="C#" AutoEventWireup="false" Inherits="LorriLia.Tracker.ImportExport" EnableSessionState="True" validateRequest="false" %>
<%@ Register TagPrefix="tr" TagName="Menus" Src="~/tracker/Menus.ascx" %>
<%@ Register TagPrefix="uc" TagName="Buttonbar" Src="~/UserControl/Framework/Buttonbar.ascx" %>
<%@ Register TagPrefix="oc" Namespace="LorriLia.Component.Web.UI" Assembly="LorriLia.Component" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server"><title></title></head>
<body id="Body" runat="server">
<form id="ocform" runat="server">
<oc:OCScriptManager ID="ScriptManager1" runat="server" />

 <tr:Menus ID="menuup" runat="server" />
 <table class="topgap leftgap" style="width: 90%">
 
	<tr>
	 <td style="width: 24px;">
		<asp:Image ID="imgImport" runat="server" />
	 </td>
	 <td class="clear-l1 bold" style="vertical-align: bottom; padding-left: 5px">
		<asp:Literal ID="loc1" runat="server">
			Import Issues
		</asp:Literal>
	 </td>
	</tr>
	<tr>
	 <td>
	 </td>
	 <td style="vertical-align: top;">
		<hr style="margin: 0 0 0 5px;" />
	 </td>
	</tr>
	<tr>
	 <td>
	 </td>
	 <td>
		<asp:Literal ID="loc2" runat="server">
			Import issues from ocXML or csv file.
		</asp:Literal>
	 </td>
	</tr>
	<tr>
	 <td>
	 </td>
	 <td>
		<table>
		
		 <tr>
			<td>
			 <asp:Image ID="img2" SkinID="t_bullet" runat="server" /></td>
			<td>
			 <asp:HyperLink ID="hypImportXml" runat="server" Text="Import issues from ocXML file." /></td>
		 </tr>
		 <tr>
			<td>
			 <asp:Image ID="Image2" SkinID="t_bullet" runat="server" /></td>
			<td>
			 <asp:HyperLink ID="hypImportCsv" runat="server" Text="Import issues from comma delimited (CSV) file." /></td>
		 </tr>
		 
		 
		 
		</table>
	 </td>
	</tr>
	
	<tr><td colspan="2">&nbsp;</td></tr>
			<tr>
		 <td width="24px">
			<asp:Image ID="imgExport" runat="server" />
		 </td>
		 <td class="clear-l1 bold" style="vertical-align:bottom; padding-left:5px">
		 <asp:Literal ID="loc3" runat="server">
			Export Issues
			</asp:Literal>
		 </td>
		</tr>
		<tr>
		 <td></td>
		 <td style="vertical-align:top;">
		 <hr style="margin:0 0 0 5px; "/>
		 </td>
		</tr>
		<tr>
		 <td></td>
		 <td>
		 <asp:Literal ID="Literal2" runat="server">
			Export issues from ocXML or comma delimited (CSV file).
			</asp:Literal>
		 </td>
		</tr>
		<tr>
			<td></td>
			<td>
			 <table>
				<tr>
				 <td><asp:Image ID="Image1" SkinID="t_bullet" runat="server" /></td>
				 <td><asp:HyperLink ID="hypExportXml" runat="server" Text="Export Issues to XML file" /></td>
				</tr>
				<tr>
				 <td><asp:Image ID="Image3" SkinID="t_bullet" runat="server" /></td>
				 <td><asp:HyperLink ID="hypExportCsv" runat="server" Text="Export Issues to CSV file" /></td>
				</tr>
			 </table>
			</td>
		</tr>
 </table>
</form>
</body>
</html>
