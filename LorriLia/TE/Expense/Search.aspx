<%@ Page language="C#" AutoEventWireup="false" Inherits="LorriLia.TE.Expense.Search" %>
<%@ Register TagPrefix="te" TagName="menus" Src="Menus.ascx" %>
<%@ Register TagPrefix="charts" Namespace="LorriLia.Component.Web.UI" Assembly="LorriLia.Component" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagName="Buttonbar" TagPrefix="UC" %>
<%@ Register TagPrefix="te" TagName="reportsitem" Src="~/te/reportsItem.ascx" %>
<%@ Register TagPrefix="uc" TagName="Notify" Src="~/UserControl/Notify.ascx" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server">   
    <title></title>   
</head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
    <charts:OCScriptManager ID="ScriptManager1" runat="server" />
    <te:menus id="menuup" runat="server"></te:menus>
    <div class="topgap">
        <b>
            <asp:Localize id="loc1" runat="server" Text="Search Expenses" /></b>
    </div>
    <table class="topgap">
    <tr>
        <td>
            <te:reportsitem id="itmIndividualExpenseSearch" name="Individual Expense Search" description="Search expenses for a given user for a given time period. The user can select the details of the expenses to be included in the search results." runat="server" />
        </td>
    </tr>
    </table>
    </form>
</body>
</html>
