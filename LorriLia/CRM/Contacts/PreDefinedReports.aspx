<%@ Page Inherits="LorriLia.CRM.Contacts.PreDefinedReports" AutoEventWireup="false" CodeFile="PreDefinedReports.aspx.cs" %>

<%@ Register Src="~/crm/contacts/menus.ascx" TagName="Menus" TagPrefix="OpenAPI" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagName="Buttonbar" TagPrefix="OpenAPI" %>
<%@ Register Src="~/general/reportmenu.ascx" TagName="ReportMenu" TagPrefix="OpenAPI" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="OpenAPI" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server">
    <title></title>
</head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
    <LorriLia:OCScriptManager ID="ScriptManager1" runat="server" />
    <OpenAPI:Menus id="menuup" runat="server" />
    <table class="topgap">
        <td>
            <OpenAPI:ReportMenu id="reports" runat="server" category="contact" ReportXmlPath="reports/contactreports.xml" />
        </td>
    </table>
    </form>
</body>
</html>
