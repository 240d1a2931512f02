<%@ Page Language="C#" AutoEventWireup="false" Inherits="LorriLia.CRM.Opportunities.ReportList" %>
<%@ Register Src="~/usercontrol/reportsItem.ascx" TagName="reportsItem" TagPrefix="uc1" %>
<%@ Register Src="~/crm/opportunities/menus.ascx" TagName="menus" TagPrefix="uc2" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagName="Buttonbar" TagPrefix="uc3" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server"><title></title></head>
<body id="Body" runat="server">
<form id="ocform" runat="server">
<oc:OCScriptManager ID="ScriptManager1" runat="server" />

 <uc2:menus ID="menuup" runat="server" />
 <table style="width: 100%" cellpadding="0" cellspacing="0" border="0">
	<tr>
	 <td style="width: 10px">
	 </td>
	 <td>
		<table class="topgap">
		 <tr>
			<td class="bold">
			 <asp:Localize ID="loc1" runat="server" Text="Pre-Defined Reports" />
			</td>
		 </tr>
		 <tr>
			<td>
			 <table style="width: 100%" cellpadding="0" cellspacing="0">
				<uc1:reportsItem ID="itmOpportunityReports" runat="server" />
			 </table>
			</td>
		 </tr>
		 <tr>
			<td>
			 <br />
			 <hr>
			 <br />
			</td>
		 </tr>
		 <tr>
			<td class="bold">
			 <asp:Localize ID="loc2" runat="server" Text="User-Defined Reports" />
			</td>
		 </tr>
		 <tr>
			<td>
			 <table style="width: 100%" cellpadding="1" cellspacing="1">
				<uc1:reportsItem ID="itmUserDefined" runat="server" />
			 </table>
			 <br />
			 <oc:OCGrid ID="grdReportList" runat="server"><MasterTableView><Columns><telerik:GridTemplateColumn HeaderText="Name"><ItemTemplate>
					 <asp:HyperLink runat="server" Text='<%# Server.HtmlEncode(Convert.ToString(Eval("reportName"))) %>' NavigateUrl='<%# GetNavigateUrl(Eval("reportId"), Eval("reportName")) %>' />
					</ItemTemplate></telerik:GridTemplateColumn><oc:OCGridBoundColumn HeaderText="Description" DataField="description" HtmlEncode="true" /><telerik:GridTemplateColumn HeaderText="Visibility"><ItemTemplate>
					 <%# ShowPrivate(Eval("isPrivate")) %>
					</ItemTemplate></telerik:GridTemplateColumn><telerik:GridTemplateColumn><ItemTemplate>
					 <asp:HyperLink ID="hypEdit" runat="server" ToolTip="Edit this Report" NavigateUrl='<%# GetEditUrl(Eval("reportId")) %>' />
					</ItemTemplate></telerik:GridTemplateColumn></Columns></MasterTableView></oc:OCGrid>
			</td>
		 </tr>
		 <tr id="trNoData" runat="server"><td class="light-m2">
			 <br />
			 <strong>
				<asp:Localize ID="loc3" runat="server" Text="No user-defined reports are currently available" />.</strong><br />
			 <br />
			</td></tr>
		 <tr>
			<td>
			 <br />
			 <hr>
			 <br />
			</td>
		 </tr>
		<tr>
		 <td class="bold">
			<asp:Localize ID="loc22" runat="server" Text="Track Time Reports" />
			<br />
		 </td>
		</tr>
		<tr>
		 <td>
			<table style="width: 100%" cellpadding="0" cellspacing="0">
			 <uc1:reportsItem ID="itmTrackTime" runat="server" />
			</table>
		 </td>
		</tr>
 </table>
</form>
</body>
</html>
