<%@ Control Language="C#" AutoEventWireup="false" CodeBehind="eItemList.ascx.cs" Inherits="LorriLia.General.Extranet.eItemList" %>
<%@ Register Assembly="LorriLia.CustomControl" Namespace="LorriLia.CustomControl" TagPrefix="occ" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Src="~/UserControl/notify.ascx" TagName="notify" TagPrefix="uc1" %>
<occ:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" />
<table>
    <tr>
        <uc1:notify ID="notifyMsg" runat="server" />
    </tr>
            <tr id="trFilter" runat="server">
            <td>
                <div class="boxBorder" style="padding:5px; margin-bottom:5px; width: 390px;">
                     <asp:Label ID="loc2" runat="server">Show</asp:Label>
                        <oc:OCRadButton ID="rbAppSpecific" runat="server" ButtonType="ToggleButton" ToggleType="Radio"
                            GroupName="Shared" Text="Shared Documents" Checked="true" Font-Size="14px" /> 
                        &nbsp;<span style="padding-right: 30px;"></span>
                         <oc:OCRadButton ID="rbAll" runat="server" ButtonType="ToggleButton" ToggleType="Radio"
                            GroupName="Shared" Text="All Shared Items" Font-Size="14px" />
                </div>
            </td>
            </tr>
    <tr>
        <td Width="100%">
            <oc:OCGrid ID="grdItems" runat="server" AllowPaging="true" Width="700px">
                <MasterTableView>
                    <GroupByExpressions>
                        <telerik:GridGroupByExpression>
                            <SelectFields>
                                <telerik:GridGroupByField FieldName="FeatureName" HeaderText="Feature" FormatString="<strong>{0}</strong>" />
                            </SelectFields>
                            <GroupByFields>
                                <telerik:GridGroupByField FieldName="FeatureName" SortOrder="Ascending" />
                            </GroupByFields>
                        </telerik:GridGroupByExpression>
                    </GroupByExpressions>
                    <Columns>
                        <telerik:GridTemplateColumn ItemStyle-HorizontalAlign="Center" ItemStyle-Width="16px">
                            <ItemTemplate>
                                <asp:HiddenField ID="hdnItemId" runat="server" Value='<%# Eval("ItemId") %>' />
                                <asp:CheckBox ID="cbSelect" runat="server" EnableViewState="true" />
                            </ItemTemplate>
                            <HeaderStyle HorizontalAlign="Center" />
                        </telerik:GridTemplateColumn>
                        <telerik:GridTemplateColumn ItemStyle-HorizontalAlign="Left" HeaderText="Name">
                            <ItemTemplate>
                                <asp:HyperLink ID="hlName" runat="server" />
                                <asp:Label ID="lbName" runat="server" Visible="false" />
                            </ItemTemplate>
                        </telerik:GridTemplateColumn>
                        <telerik:GridTemplateColumn ItemStyle-Width="45px" HeaderStyle-HorizontalAlign="Center" HeaderText="Active">
                            <ItemTemplate>
                                <asp:Image ID="imgActive" runat="server" />
                            </ItemTemplate>
                            <ItemStyle HorizontalAlign="Center" />
                        </telerik:GridTemplateColumn>
                        <telerik:GridTemplateColumn ItemStyle-Width="140px" HeaderStyle-HorizontalAlign="Left" HeaderText="Permissions">
                            <ItemTemplate>
                                <%# Server.HtmlEncode(Convert.ToString(Eval("Permissions.ItemPermissionString"))) %>
                            </ItemTemplate>
                        </telerik:GridTemplateColumn>
                        <telerik:GridTemplateColumn HeaderStyle-HorizontalAlign="Left" HeaderText="Created By">
                            <ItemTemplate>
                                <%# Server.HtmlEncode(Convert.ToString(Eval("userName"))) %>
                            </ItemTemplate>
                        </telerik:GridTemplateColumn>
                        <telerik:GridTemplateColumn HeaderStyle-HorizontalAlign="Left" HeaderText="Created Date">
                            <ItemTemplate>
                                <%# GetCreatedTime(Eval("createdDate")) %>
                            </ItemTemplate>
                        </telerik:GridTemplateColumn>
                        <telerik:GridTemplateColumn HeaderStyle-HorizontalAlign="Center" HeaderText="Actions">
                            <ItemTemplate>
                                <asp:HyperLink ID="lnkEdit" runat="server" ToolTip="Edit this item" />
                            </ItemTemplate>
                        </telerik:GridTemplateColumn>
                    </Columns>
                </MasterTableView>
            </oc:OCGrid>
        </td>
    </tr>
    <tr>
        <td style="height: 4px">
        </td>
    </tr>
    <tr>
        <td>
             <oc:OcShortMediumButton ID="hypShare" runat="server" Text="New Share" Visible="false" EnableViewState="false"
                Icon-PrimaryIconUrl="~/images/icons/Small/Share.png" AutoPostBack="false" OnClientClicking="transferWindow" />
            <oc:OcSmallButton ID="btnActivate" runat="server" alternatetext="Activate" EnableViewState="false"
                Icon-PrimaryIconUrl="~/images/icons/Small/Activate.png" Text="Activate" ToolTip="Activate selected share(s)" />&nbsp;
            <oc:OcShortMediumButton ID="btnDeactivate" runat="server" alternatetext="Deactivate" EnableViewState="false"
                Icon-PrimaryIconUrl="~/images/icons/Small/Deactivate.png" Text="Deactivate" ToolTip="Deactivate selected share(s)" />&nbsp;
            <oc:OcSmallButton ID="btnRemoveShare" runat="server" alternatetext="Remove" ToolTip="Remove selected share(s)" EnableViewState="false"
                Icon-PrimaryIconUrl="~/images/icons/Small/delete.png" Text="Remove" />&nbsp;&nbsp;
            <oc:OcSmallButton ID="hypCancel" runat="server" EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/cancel.png"
                AutoPostBack="false" OnClientClicking="transferWindow" Text="Cancel" Visible="false" ToolTip="Cancel" />
        </td>
    </tr>
</table>
