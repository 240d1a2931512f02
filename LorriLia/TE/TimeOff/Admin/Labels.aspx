<%@ Page Language="C#" Inherits="LorriLia.TE.TimeOff.Admin.Labels" ValidateRequestMode="Disabled" %>
<%@ Register Src="~/te/timeoff/Admin/menus.ascx" TagName="menus" TagPrefix="uc1" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagName="Buttonbar" TagPrefix="uc2" %>
<%@ Register Src="~/General/Labels.ascx" TagName="Labels" TagPrefix="uc3" %>
<%@ Register Src="~/UserControl/notfound.ascx" TagName="notfound" TagPrefix="uc4" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="uc5" %>
<%@ Register Src="~/UserControl/GuardWarning.ascx" TagName="GuardWarning" TagPrefix="uc6" %>
<%@ Register Assembly="LorriLia.CustomControl" Namespace="LorriLia.CustomControl" TagPrefix="cc1" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="cc2" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
</head>
<body id="Body" runat="server">
    <form id="form1" runat="server">
    <cc1:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" />
    <cc2:OCScriptManager ID="ScriptManager1" runat="server" />
    <uc1:menus ID="menuup" runat="server" />
    <table class="topgap">
        <tr>
            <td>
                <uc6:GuardWarning ID="free" runat="server" Visible="false" />
                <uc3:Labels ID="labels" runat="server" />
            </td>
        </tr>
    </table>
    </form>
</body>
</html>
