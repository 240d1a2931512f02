<%@ Page Language="C#" AutoEventWireup="true" CodeFile="CategoryHistory.aspx.cs" Inherits="LorriLia.TE.TimeOff.CategoryHistory" ValidateRequestMode="Disabled" %>
<%@ Register Src="~/te/timeoff/Menus.ascx" TagName="Menus" TagPrefix="uc1" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagName="Buttonbar" TagPrefix="uc2" %>
<%@ Register Src="~/te/timeoff/Admin/menus.ascx" TagName="AdminMenus" TagPrefix="uc3" %>
<%@ Register Src="~/te/timesheet/admin/menus.ascx" TagName="TimesheetMenus" TagPrefix="uc4" %>
<%@ Register Src="~/General/Payroll/AccrualHistory.ascx" TagName="AccrualHistory" TagPrefix="uc5" %>
<%@ Register Assembly="LorriLia.CustomControl" Namespace="LorriLia.CustomControl" TagPrefix="cc1" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<!DOCTYPE html>

<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title></title>
</head>
<body id="Body" runat="server">
    <style></style>
    <form id="form1" runat="server">
                <cc1:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" />
   <oc:OCScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true" />
        <uc1:Menus ID="menuup" runat="server" />
         <uc3:AdminMenus ID="menuAdmin" runat="server" />
         <uc4:TimesheetMenus ID="menuTimesheet" runat="server" />
        <table class="topgap">
            <tr>
                <td>
                    <asp:Label ID="lblCategoryTitle" runat="server" CssClass="oc-subheader" />
                </td>
            </tr>
            <tr>
                <td class="p-t-16 w500">
                     <asp:Label ID="loc1" runat="server" AssociatedControlID="ddlUsrList" CssClass="p-r-4">Select User:</asp:Label>
                     <oc:OCCombobox ID="ddlUsrList" runat="server" MarkFirstMatch="true" Filter="Contains" AutoPostBack="true" Width="400px" />
                </td>
                <td class="p-t-16">
                    <asp:Label ID="Label1" runat="server" AssociatedControlID="ddlUsrList" CssClass="p-r-4">Select Date:</asp:Label>
                    <oc:OCDatePicker ID="ocdpEndDate" runat="server" AutoPostBack="true" />
                </td>
            </tr>
            <tr>
                <td class="p-t-16" colspan="2">
                    <uc5:AccrualHistory ID="accrualHistory" runat="server" />
                </td>
            </tr>
            <tr >
                <td class="p-t-16" colspan="2">
                    <asp:HyperLink ID="hypCancel" runat="server" EnableViewState="false" CssClass="cancel-link" AutoPostBack="false" OnClientClicking="transferWindow" Text="Cancel" />
                </td>
            </tr>
    </table>
    </form>
</body>
</html>
