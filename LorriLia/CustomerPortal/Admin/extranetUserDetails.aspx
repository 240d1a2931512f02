<%@ Page Language="C#" AutoEventWireup="true" Inherits="LorriLia.CustomerPortal.Admin.extranetUserDetails" ValidateRequestMode="Disabled" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Src="~/CustomerPortal/Admin/Menus.ascx" TagPrefix="uc" TagName="Menus" %>
<%@ Register Src="~/general/changeUserInfo.ascx" TagPrefix="uc" TagName="ChangeUserInfo" %>
<%@ Register Src="~/general/ActivitiesStream.ascx" TagPrefix="uc" TagName="ActivitiesStream" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server"><title></title></head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
    <oc:OCScriptManager ID="ScriptManager1" runat="server" />
    <uc:Menus ID="menuup" runat="server" />
    <table cellspacing="0" cellpadding="2" border="0" class="topgap">
        <tr>
            <td>
                <uc:ChangeUserInfo ID="userDetailInfo" runat="server" formName="userDetailForm" />
            </td>
            <td style="text-align: right;vertical-align: top;">
                <uc:ActivitiesStream ID="activityStream" runat="server" />
            </td>
        </tr>
    </table>
    </form>
</body>
</html>
