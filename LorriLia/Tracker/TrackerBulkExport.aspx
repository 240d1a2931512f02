<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="TrackerBulkExport.aspx.cs" Inherits="LorriLia.Tracker.TrackerBulkExport" ValidateRequestMode="Disabled" %>
<%@ Register Src="~/general/csvGenerator.ascx" TagName="csvGenerator" TagPrefix="uc1" %>
<%@ Register Src="~/tracker/Menus.ascx" TagName="Menus" TagPrefix="uc2" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagName="Buttonbar" TagPrefix="uc3" %>
<%@ Register Assembly="LorriLia.CustomControl" Namespace="LorriLia.CustomControl" TagPrefix="cc1" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server"><title></title></head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
    <cc1:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" />
    <oc:OCScriptManager ID="ScriptManager1" runat="server" />
    <uc2:Menus ID="menuup" runat="server" />
    <table class="topgap">
        <tr>
            <td class="oc-header p-b-4">
                <asp:Label ID="lblHdrMsg" runat="server"></asp:Label>
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lblNoTimeSheet" runat="server" Font-Bold="true" Visible="false"></asp:Label>
            </td>
        </tr>
        <tr>
            <td>
                <div>
                    <uc1:csvGenerator ID="csvMapping" runat="server" />
                </div>
            </td>
        </tr>
    </table>
    </form>
</body>
</html>
