<%@ Page Language="C#" CodeBehind="ImportExport.aspx.cs" Inherits="LorriLia.Desktop.Task.ImportExport" %>
<%@ Register Src="~/Desktop/task/menus.ascx" TagName="menus" TagPrefix="uc1" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagName="Buttonbar" TagPrefix="uc2" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server"><title></title></head>
<body id="Body" runat="server">
<form id="ocform" runat="server">
<oc:OCScriptManager ID="ScriptManager1" runat="server" />

 <uc1:menus ID="menuup" runat="server" />
 <table class="topgap leftgap" style="width: 90%">
 
	<tr>
	 <td style="width: 24px;">
		<asp:Image ID="imgImport" runat="server" />
	 </td>
	 <td class="clear-l1 bold" style="vertical-align: bottom; padding-left: 5px">
		<asp:Literal ID="loc1" runat="server">
			Import Tasks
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
			Import tasks via ocXML file.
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
			 <asp:Image SkinID="t_bullet" ID="img2" runat="server" /></td>
			<td>
			 <asp:HyperLink ID="hypImport" runat="server" Text="Import file." /></td>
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
			Export Tasks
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
			Export tasks to ocXML file.
			</asp:Literal>
		 </td>
		</tr>
		<tr>
			<td></td>
			<td>
			 <table>
				<tr>
				 <td><asp:Image SkinID="t_bullet" ID="Image1" runat="server" /></td>
				 <td><asp:HyperLink ID="hypExport" runat="server" Text="Export file." /></td>
				</tr>
			 </table>
			</td>
		</tr>
	
	<tr><td colspan="2">&nbsp;</td></tr> 
		<tr>
		 <td width="24px">
			<asp:Image ID="imgSync" runat="server" />
		 </td>
		 <td class="clear-l1 bold" style="vertical-align:bottom; padding-left:5px">
		 <asp:Literal ID="lit21" runat="server"> 
			Synchronize Tasks with Microsoft Outlook &reg;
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
			 <table>
				<tr>
				 <td><asp:Image SkinID="t_bullet" ID="Image3" runat="server" /></td>
				 <td><asp:HyperLink ID="HyperLink1" runat="server" Text="Download the Microsoft Outlook Connector for LorriLia" NavigateUrl="http://www.connectors.example/web/connectors/outlook.html" Target="_blank" /></td>
				</tr>
			 </table>
			</td>
		</tr>
		
 </table>
</form>
</body>
</html>
