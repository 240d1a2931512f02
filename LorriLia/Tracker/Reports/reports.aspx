<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="reports.aspx.cs" Inherits="LorriLia.Tracker.Reports.Reports" %>
<%@ Register Src="~/tracker/Menus.ascx" TagName="Menus" TagPrefix="uc1" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagName="Buttonbar" TagPrefix="uc2" %>
<%@ Register Src="~/usercontrol/reportsItem.ascx" TagName="reportsItem" TagPrefix="uc3" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="uc4" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server">
    <title></title>
</head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
    <oc:OCScriptManager ID="ScriptManager1" runat="server" />
    <uc1:Menus ID="menuup" runat="server" />
    <table class="topgap" border="0">
        <tr>
            <td>
                <uc4:Notify ID="error" runat="server" Text="Error: Crystal Reports is disabled or not installed on this site. This may prevent some reports to be displayed properly" Visible="false" />
            </td>
        </tr>
        <tr>
            <td>
                <b>
                    <asp:Localize ID="loc1" runat="server" Text="Binder:"></asp:Localize>
                    <asp:Localize ID="loc71" runat="server"></asp:Localize>
                </b>
            </td>
        </tr>
        <tr>
            <td>
                <table border="0">
                    <tr>
                        <td class="clear-t3">
                            <asp:Image ID="imgBullet2" runat="server" />
                        </td>
                        <td class="clear-t1">
                            <asp:HyperLink ID="hypUserDefined" runat="server" Text="User Defined Report"></asp:HyperLink>
                        </td>
                    </tr>
                    <tr>
                        <td>
                        </td>
                        <td class="clear-t1">
                            <asp:Localize ID="loc2" runat="server" Text="Creates report by allowing user to select filter and view."></asp:Localize>
                        </td>
                    </tr>
                    <tr>
                        <td class="clear-t3">
                            <asp:Image ID="imgBullet" runat="server" />
                        </td>
                        <td class="clear-t1">
                            <asp:HyperLink ID="hypDetReport" runat="server" Text="Detail Report"></asp:HyperLink>
                        </td>
                    </tr>
                    <tr>
                        <td>
                        </td>
                        <td class="clear-t1">
                            <asp:Localize ID="loc3" runat="server" Text="Use this report to review all the cases in the project in detail."></asp:Localize>
                        </td>
                    </tr>
                    <tr>
                        <td class="clear-t3">
                            <asp:Image ID="imgBullet1" runat="server" />
                        </td>
                        <td class="clear-t1">
                            <asp:HyperLink ID="hypStatReport" runat="server" Text="Statistical Report"></asp:HyperLink>
                        </td>
                    </tr>
                    <tr>
                        <td>
                        </td>
                        <td class="clear-t1">
                            <asp:Localize ID="loc4" runat="server" Text="Use this report to review statistics of all the cases in this project."></asp:Localize>
                        </td>
                    </tr>
                    <tr id="trTracktime" runat="server">
                        <td class="clear-t3">
                            <asp:Image ID="imgBullet3" runat="server" />
                        </td>
                        <td class="clear-t1">
                            <asp:HyperLink ID="hypTracktime" runat="server" Text="Track Time Report"></asp:HyperLink>
                        </td>
                    </tr>
                    <tr id="trTracktimeDesc" runat="server">
                        <td>
                        </td>
                        <td class="clear-t1">
                            <asp:Localize ID="loc5" runat="server" Text="Report for tracking time across all the items"></asp:Localize>
                        </td>
                    </tr>
        </tr>
        <tr id="tr1" runat="server">
            <td class="clear-t3">
                <asp:Image ID="imgBullet4" runat="server" />
            </td>
            <td class="clear-t1">
                <asp:HyperLink ID="hypCustomReports" runat="server" Text="Custom Reports"></asp:HyperLink>
            </td>
        </tr>
        <tr id="tr2" runat="server">
            <td>
            </td>
            <td class="clear-t1">
                <asp:Localize ID="Localize1" runat="server" Text="Contains custom reports for tracking time across all the items"></asp:Localize>
            </td>
        </tr>
    </table>
    </form>
</body>
</html>
