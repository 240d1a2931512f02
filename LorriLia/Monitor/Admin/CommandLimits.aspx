<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="CommandLimits.aspx.cs" Inherits="LorriLia.Monitor.Admin.CommandLimits" EnableEventValidation="false" ValidateRequestMode="Disabled" %>
<%@ Register Src="~/Monitor/Admin/menus.ascx" TagPrefix="uc1" TagName="menus" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagPrefix="uc1" TagName="Buttonbar" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server"><title></title></head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
    <telerik:RadScriptManager ID="ScriptManager1" runat="server" />
    <uc1:menus runat="server" ID="menuup" />
    <link rel="stylesheet" href="../css/monitor.min.css">
    <fieldset class="stickyBar">
        <div class="d-inline-block">
            <oc:OcButton ID="btnBack" runat="server" ButtonType="LinkButton" ToolTip="Back to List" CssClass="ocTransparentButton">
                <ContentTemplate>
                <i class="icon-oc-arrow-back"></i>
            </ContentTemplate>
            </oc:OcButton>
            <div class="d-inline-block oc-header p-t-2">
                Monitor Command Limits
            </div>
        </div>
    </fieldset>
    <div class="topgap">
    <div>

        <div style="clear: both"></div>
    </div>
    <div class="inputForm" style="border: 1px solid gray; padding: 10px; width: 55%">
        <table cellspacing="5" cellpadding="5" style="margin-left: 15px;">
            <tr>
                <th>Type</th>
                <th>Warning Limit</th>
                <th>Error Limit</th>
                <th>Is Low Limit?</th>
            </tr>
            <asp:Repeater ID="rptCommandLimits" runat="server">
                <ItemTemplate>
                    <tr>
                        <td>
                            <asp:Label ID="lblType" runat="server" Text='<%# Eval("Type") %>'></asp:Label></td>
                        <td>
                            <asp:TextBox ID="txtWarningLimit" runat="server" Text='<%# Eval("WarningLimit") %>'></asp:TextBox></td>
                        <td>
                            <asp:TextBox ID="txtErrorLimit" runat="server" Text='<%# Eval("ErrorLimit") %>'></asp:TextBox></td>
                        <td>
                           
                            <asp:Label ID="lblIsLimit" runat="server" Text='<%# GetText(Eval("IsLowLimit")) %>'></asp:Label>
                        </td>
                    </tr>
                </ItemTemplate>
            </asp:Repeater>
        </table>
        <div style="margin-left: 15px; margin-bottom: 15px">
            <asp:Button ID="btnSave" runat="server" Text="Submit" Font-Bold="true" OnClick="btnSave_Click" />
        </div>
    </div>
</div>
</form>
</body>
</html>
