<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="alias.aspx.cs" Inherits="LorriLia.Monitor.Admin.alias" EnableEventValidation="false" ValidateRequestMode="Disabled" %>
<%@ Register Src="~/Monitor/Admin/menus.ascx" TagPrefix="uc1" TagName="menus" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagPrefix="uc1" TagName="Buttonbar" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagPrefix="uc1" TagName="Notify" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server" id="head">
    <title></title>
</head>
<body id="Body" runat="server">
<form id="ocform" runat="server">
    <telerik:RadScriptManager ID="ScriptManager1" runat="server" />
    <uc1:menus ID="menuup" runat="server" />
    <link rel="stylesheet" href="../css/monitor.min.css">
    <fieldset class="stickyBar">
        <div class="d-inline-block">
            <oc:OcButton ID="btnBack" runat="server" ButtonType="StandardButton" ToolTip="Back to List" CssClass="ocTransparentButton">
                <ContentTemplate>
                <i class="icon-oc-arrow-back"></i>
            </ContentTemplate>
            </oc:OcButton>
            <div class="d-inline-block oc-header p-t-2">
                Alias
            </div>
        </div>
    </fieldset>
    <div class="topgap">
    <uc1:Notify ID="notifyMsg" runat="server" />

    <fieldset id="fsMonitor" runat="server" class="inputForm" style="margin: 20px; padding:10px; border: 1px solid gray; width:60%">
        <table  cellspacing="5" cellpadding="5" class="monitor" >
            <tr>

                <th class="headerTitle">Machine Name</th>
                <th class="headerTitle">Registered Date</th>
                <th class="headerTitle">Alias</th>
                <th class="headerTitle">Active</th>
                <th class="headerTitle"></th>
            </tr>
                <asp:Repeater ID="rptAlias" runat="server" OnItemCommand="rptAlias_ItemCommand" OnItemCreated="rptAlias_ItemCreated">
                    <ItemTemplate>
                        <tr>
                            <td style="vertical-align: middle;">
                                <asp:Label ID="lblMachineName" runat="server" Text='<%#: Eval("MachineName") %>' />
                            </td>
                            <td style="vertical-align: middle;">
                                <asp:HiddenField ID="hdnAgentId" runat="server" Value='<%# Eval("AgentId") %>' />
                                <asp:Label ID="lblGuid" runat="server" Text='<%# GetRegistrationDate(Eval("RegistrationDate")) %>' />
                            </td>
                            <td>
                                <asp:TextBox ID="txtAlias" runat="server" Text='<%# Eval("Alias") %>' />
                            </td>
                            <td>
                                <asp:CheckBox ID="chkEnabled" runat="server" Checked='<%# (bool)Eval("Enabled") %>' />
                            </td>
                            <td>
                                <asp:LinkButton ID="lnkDelete" runat="server" CommandName="Delete" Text="Delete" CommandArgument='<%# Eval("AgentId") %>' />
                            </td>
                        </tr>
                    </ItemTemplate>
                </asp:Repeater>
        </table>
        <div class="m-t-24">
            <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
            &nbsp;
                <asp:HyperLink ID="hypCancel" runat="server" Text="Cancel" />
        </div>
    </fieldset>
</div>
</form>
</body>
</html>
