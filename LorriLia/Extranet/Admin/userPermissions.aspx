<%@ Page Language="C#" MasterPageFile="~/General/popup.master" AutoEventWireup="false" CodeBehind="userPermissions.aspx.cs" Inherits="LorriLia.Extranet.Admin.UserPermissions" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Src="~/UserControl/notfound.ascx" TagName="notFound" TagPrefix="uc1" %>

<asp:Content ID="cont" ContentPlaceHolderID="popupContent" runat="server">
    <oc:OCScriptManager ID="ScriptManager1" runat="server" />
    <table>
        <tr>
            <td>
                <table>
                    <tr>
                        <td>
                            <asp:Localize ID="loc1" runat="server" Text="Select Items to Grant or Deny Access to Extranet Item(s)" />
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <oc:OCGrid ID="grdItems" runat="server">
                                <MasterTableView>
                                    <Columns>
                                        <telerik:GridTemplateColumn>
                                            <ItemStyle HorizontalAlign="Center" Width="10px" />
                                            <HeaderStyle HorizontalAlign="Center" />
                                            <ItemTemplate>
                                                <asp:CheckBox ID="cbItems" runat="server" EnableViewState="true"
                                                    Enabled='<%# CheckBoxIsEnabled(Eval("Protection")) %>'
                                                    Checked='<%# CheckBoxIsChecked(Eval("ItemId"), Eval("UserId"), Eval("Protection")) %>' />
                                                <asp:HiddenField ID="itemId" runat="server" Value='<%# Eval("ItemId") %>' />
                                            </ItemTemplate>
                                        </telerik:GridTemplateColumn>
                                        <telerik:GridTemplateColumn>
                                            <ItemStyle Width="85px" />
                                            <ItemTemplate>
                                                <%# Eval("ItemName") %>
                                            </ItemTemplate>
                                        </telerik:GridTemplateColumn>
                                        <telerik:GridTemplateColumn>
                                            <ItemStyle Width="85px" />
                                            <ItemTemplate>
                                                <%# Eval("AppName") %>
                                            </ItemTemplate>
                                        </telerik:GridTemplateColumn>
                                        <telerik:GridTemplateColumn>
                                            <ItemTemplate>
                                                <%# Eval("FeatureName") %>
                                            </ItemTemplate>
                                        </telerik:GridTemplateColumn>
                                    </Columns>
                                </MasterTableView>
                            </oc:OCGrid>
                            <uc1:notFound ID="notFound" runat="server" />
                        </td>
                    </tr>
                    <tr>
                        <td id="tblCellActive" runat="server">
                            <oc:OcSmallButton ID="btnSave" runat="server" AlternateText="Save User Permissions"
                                CommandName="saveUserPermission" EnableViewState="false" Text="Save">
                                <Icon PrimaryIconUrl="~/images/icons/Small/Save.gif" />
                            </oc:OcSmallButton>
                            <oc:OcSmallButton ID="hypCancel" runat="server" EnableViewState="false"
                                AutoPostBack="false" OnClientClicking="transferWindow" Text="Cancel">
                                <Icon PrimaryIconUrl="~/images/icons/Small/cancel.gif" />
                            </oc:OcSmallButton>
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
        <tr>
            <td id="rowNote" runat="server" class="clear-s1">
                <b>
                    <asp:Localize ID="loc21" runat="server" Text="Notes: " /></b>
                <li>
                    <asp:Localize ID="loc22" runat="server" Text="The currently selected items indicate the user has access to those items." /></li>
                <li>
                    <asp:Localize ID="loc23" runat="server" Text="Items with disabled checkboxes indicate a Public Access status." /></li>
            </td>
        </tr>
    </table>
</asp:Content>
