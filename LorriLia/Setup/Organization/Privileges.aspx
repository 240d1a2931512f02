<%@ Page Language="C#" MasterPageFile="~/Setup/master/Setting.master" AutoEventWireup="true" CodeBehind="Privileges.aspx.cs" Inherits="LorriLia.Setup.Organization.Privileges" Async="true" ValidateRequestMode="Disabled" %>
<%@ MasterType VirtualPath="~/Setup/master/Setting.master" %>
<%@ Import Namespace="System.Web.Optimization" %>
<%@ Register Assembly="LorriLia.CustomControl" Namespace="LorriLia.CustomControl" TagPrefix="occ" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagPrefix="uc" TagName="Notify" %>
<%@ Register Src="~/UserControl/GuardWarning.ascx" TagPrefix="uc" TagName="GuardWarning" %>
<%@ Register Src="~/UserControl/ToolTip.ascx" TagPrefix="uc" TagName="ToolTip" %>

<asp:Content ID="cont" ContentPlaceHolderID="detailContent" runat="server">
    <style type="text/css">
        .rfdInputDisabled {
            opacity: .35 !important;
        }
    </style>
    <occ:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" />
    <telerik:RadCodeBlock runat="server">
        <%: Styles.Render("~/css/slider") %>
    </telerik:RadCodeBlock>
    <div class="topgap">
        <div>
            <uc:Notify ID="notify" runat="server" />
        </div>
        <div>
            <uc:GuardWarning ID="free" runat="server" Visible="false" />
        </div>
        <table>
            <tr>
                <td>Allows you to control the application features based on the role 
                <uc:ToolTip ID="toolTipTag" runat="server" />
                </td>
            </tr>
            <tr>
                <td class="p-t-16">
                    <table id="privilegeTable" runat="server">
                        <tr>
                            <td>
                                <fieldset class="editable-table2 m-t-0 p-0 w-fit-content">
                                    <table class="innerTable" border="1">
                                        <asp:Repeater ID="rptRole" runat="server" OnItemDataBound="rptRole_ItemDataBound">
                                            <HeaderTemplate>
                                                <thead>
                                                    <tr class="alternate-row">
                                                        <th>Application</th>
                                                        <th>Privilege</th>
                                                        <asp:Repeater ID="rptRoleHeader" runat="server">
                                                            <ItemTemplate>
                                                                <th>
                                                                    <div class="d-flex">
                                                                        <div>
                                                                            <%# Eval("Item2") %>
                                                                        </div>
                                                                        <div class="d-flex items-center">
                                                                            <asp:HyperLink ID="hypRoleId" runat="server" CssClass="c-pointer" title="Click to see users in this role" onclick="headerClicked(this)" value='<%# Eval("Item1") %>'>
                                                                                <i class="icon-oc-user HyperLinkIcon"></i>
                                                                            </asp:HyperLink>
                                                                        </div>
                                                                    </div>
                                                                </th>
                                                            </ItemTemplate>
                                                        </asp:Repeater>
                                                    </tr>
                                                </thead>
                                            </HeaderTemplate>
                                            <ItemTemplate>
                                                <tr>
                                                    <%# GetGroupHtml(Eval("Title").ToString(), Convert.ToInt32(Eval("RowSpan"))) %>
                                                    <td>
                                                        <div>
                                                        <%# Eval("PermName") %>
                                                        </div>
                                                        <div class="f-x-small" style="max-width: 400px">
                                                            <%# Eval("PermissionDescription") %>
                                                        </div>
                                                        <input type="hidden" id="permissionId" runat="server" value='<%# Eval("Id") %>' />
                                                    </td>
                                                    <asp:Repeater ID="rptRoleItem" runat="server" OnItemDataBound="rptRoleItem_ItemDataBound">
                                                        <ItemTemplate>
                                                            <td class="t-center">
                                                                <asp:CheckBox ID="chkRoleOnOff" runat="server" />
                                                            </td>
                                                        </ItemTemplate>
                                                    </asp:Repeater>
                                                </tr>
                                            </ItemTemplate>
                                        </asp:Repeater>
                                    </table>
                                </fieldset>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <td>
                    <oc:OcButton ID="btnSubmit" runat="server" Primary="true" EnableViewState="false" ButtonType="StandardButton" alternatetext="Save" OnClick="Save">
                        <ContentTemplate>
                            <i class="icon-oc-save buttonIcon"></i>Save&nbsp;
                        </ContentTemplate>
                    </oc:OcButton>
                    <asp:HyperLink ID="hypCancel" runat="server" Text="Cancel" CssClass="cancel-link" />
                </td>
            </tr>
        </table>
        
    </div>
    <telerik:RadWindow ID="radRuleWindow" runat="server" Modal="true" Behaviors="Close, Move" Width="800px" Height="600px" KeepInScreenBounds="true" OnClientClose="RadWindowClose" />

    <oc:OCCodeBlock runat="server">

        <script type="text/javascript">
            let $ = $telerik.$
        </script>

        <script type="text/javascript" src="<%= FloatTheadJs() %>"></script>

        <script type="text/javascript">
            $(document).ready(function () {

                var $table = $('table.innerTable');
                $table.floatThead({ top: 46 });

                let chkAllUsersSelector =
                    '[id $= "chkRoleOnOff"]'
                $(chkAllUsersSelector).each(
                    function () {
                        roleOnOffClicked(this)
                    })
            });

            function roleOnOffClicked(chkRoleOnOff) {
                let permissionId = chkRoleOnOff.getAttribute("value");
                if ((permissionId !== null) && !permissionId.includes(",")) {
                    // Now I have clicked on the all users column
                    let rptAllUsersIdSelector =
                        'input[type="checkbox"][id $= "_chkRoleOnOff"][value $= ",' + permissionId + '"]'
                    if (chkRoleOnOff.checked) {
                        $(rptAllUsersIdSelector).prop("checked", false);
                    }
                    $(rptAllUsersIdSelector).prop("disabled", chkRoleOnOff.checked);
                }
            }

            function headerClicked(spnRoleId) {
                let roleId = spnRoleId.getAttribute("value");
                openRadWindow("privilegeusers.aspx?roleid=" + roleId, "Users in this Role");
            }

            function openRadWindow(url, title) {
                var oWnd = $find('<%= radRuleWindow.ClientID %>');
                oWnd.SetTitle(title);
                oWnd.set_visibleStatusbar(false);
                oWnd.setUrl(url);
                oWnd.show();
                oWnd.center(1, 1);
                return false;
            }

            function RadWindowClose(sender, args) {
                window.location = window.location;
            }

        </script>
    </oc:OCCodeBlock>
</asp:Content>
