<%@ Control Language="C#" AutoEventWireup="false" CodeBehind="metaFields.ascx.cs" Inherits="LorriLia.General.Metabase.Admin.MetaFields" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="occ" %>
<%@ Register Assembly="LorriLia.CustomControl" Namespace="LorriLia.CustomControl" TagPrefix="ocw" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Src="~/usercontrol/guardwarning.ascx" TagName="GuardWarning" TagPrefix="uc" %>
<%@ Register Src="~/usercontrol/notify.ascx" TagName="Notify" TagPrefix="uc" %>
<ocw:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" />

<script language="javascript" type="text/javascript">
    function displayFixedFieldsPopup(url, height, width) {
        var oWnd = $find('<%= radFixedFieldsWindow.ClientID %>');
        oWnd.set_height(height);
        oWnd.setUrl(url);
        oWnd.show();
    }
    function addUdfFieldsPopup(url, height, width) {
        var oWnd = $find('<%= radCustomFieldsWindow.ClientID %>');
        oWnd.set_height(height);
        oWnd.set_width(width);
        oWnd.setUrl(url);
        oWnd.show();
    }

    function OnClientPageLoad(sender, args) {
        setTimeout(function () {
            sender.set_status("");
        }, 0);
    }
</script>
<style>
    .RadGrid .rgGroupHeaderText {
            padding-top: 8px;
        }
</style>
<fieldset class="stickyBar">
    <div>
        <div class="d-inline-block">
            <occ:OcButton ID="btnBack" runat="server" ButtonType="LinkButton" ToolTip="Back to List" CssClass="ocTransparentButton">
                <ContentTemplate>
                    <i class="icon-oc-arrow-back"></i>
                </ContentTemplate>
            </occ:OcButton>
            <div class="d-inline-block oc-header p-t-2">
                <asp:Label ID="lblTitle" runat="server"></asp:Label>
            </div>
        </div>
        <div class="d-inline-block f-right">
            <occ:OcButton ID="btnCont" runat="server" CommandName="Save" EnableViewState="false" alternatetext="Continue to next screen" ButtonType="StandardButton">
                <ContentTemplate>
                    <i class="icon-oc-cont buttonBarIcon"></i>Next&nbsp;
                </ContentTemplate>
            </occ:OcButton>
            <occ:OcButton ID="hypAddUdf" runat="server" alternatetext="Add User Defined Fields" AutoPostBack="false" EnableViewState="false" ButtonType="StandardButton" Primary="true">
                <ContentTemplate>
                    <i class="icon-oc-add buttonBarIcon"></i>Add Custom Field&nbsp;
                </ContentTemplate>
            </occ:OcButton>
        </div>
    </div>
</fieldset>
<table class="topgap">
    <tr>
        <td>
            <uc:GuardWarning ID="free" runat="server" />
            <uc:Notify ID="notifyMsg" runat="server" />
        </td>
    </tr>
    <tr>
        <td>
            <table class="w-95">
                <tr>
                    <td>
                        <occ:OCGrid ID="grdFields" runat="server" CssClass="ocGrid">
                            <HeaderStyle />
                            <MasterTableView>
                                <GroupByExpressions>
                                    <occ:OCGridGroupByExpression>
                                        <SelectFields>
                                            <occ:OCGridGroupByField FieldName="sectionName" FieldAlias="Section" FormatString="<span class='oc-subheader'>{0:D}</span>" HeaderValueSeparator=": " />
                                        </SelectFields>
                                        <GroupByFields>
                                            <occ:OCGridGroupByField FieldName="sectionId" SortOrder="Ascending" />
                                        </GroupByFields>
                                    </occ:OCGridGroupByExpression>
                                </GroupByExpressions>
                                <ColumnGroups>
                                    <telerik:GridColumnGroup Name="permissionRole" HeaderText="Role Permission">
                                        <HeaderStyle HorizontalAlign="Center" />
                                    </telerik:GridColumnGroup>
                                </ColumnGroups>
                                <Columns>
                                    <occ:OCGridBoundColumn DataField="id" Visible="false" />
                                    <telerik:GridTemplateColumn Visible="false">
                                        <ItemTemplate>
                                            <asp:TextBox ID="txtFieldId" runat="server" Visible="false" Text='<%# Eval("id") %>'></asp:TextBox>
                                            <asp:TextBox ID="txtSectionId" runat="server" Visible="false" Text='<%# Eval("sectionId") %>'></asp:TextBox>
                                        </ItemTemplate>
                                    </telerik:GridTemplateColumn>
                                    <telerik:GridTemplateColumn Visible="false">
                                        <ItemTemplate>
                                            <asp:TextBox ID="txtParent" runat="server" Visible="false" Text='<%# Eval("parentId") %>'></asp:TextBox>
                                        </ItemTemplate>
                                    </telerik:GridTemplateColumn>
                                    <telerik:GridTemplateColumn Visible="false">
                                        <ItemTemplate>
                                            <asp:TextBox ID="txtIsNewRequired" runat="server" Visible="false" Text='<%# Eval("IsNewRequired") %>'></asp:TextBox>
                                        </ItemTemplate>
                                    </telerik:GridTemplateColumn>
                                    <telerik:GridTemplateColumn Visible="false">
                                        <ItemTemplate>
                                            <asp:TextBox ID="txtFieldType" runat="server" Visible="false" Text='<%# Eval("type") %>'></asp:TextBox>
                                        </ItemTemplate>
                                    </telerik:GridTemplateColumn>
                                    <telerik:GridTemplateColumn HeaderText="Display Name">
                                        <ItemTemplate>
                                            <asp:HyperLink ID="hypFieldVal" runat="server" MaxLength="20" Text='<%# Eval("name") %>'></asp:HyperLink>
                                        </ItemTemplate>
                                    </telerik:GridTemplateColumn>
                                    <telerik:GridTemplateColumn HeaderText="Field Type">
                                        <ItemTemplate>
                                            <asp:Label ID="lblEntityType" runat="server" Text='<%# Eval("strtype") %>'></asp:Label>
                                        </ItemTemplate>
                                    </telerik:GridTemplateColumn>
                                    <telerik:GridTemplateColumn HeaderText="List screen">
                                        <ItemTemplate>
                                            <div id="divIsPreferred" runat="server">
                                                <%# GetIcon(Eval("isPreferred")) %>
                                            </div>                                            
                                            <input type="hidden" id="isPreferred" runat="server" value='<%# Eval("isPreferred") %>' />
                                        </ItemTemplate>
                                    </telerik:GridTemplateColumn>
                                    <telerik:GridTemplateColumn HeaderText="Required">
                                        <ItemTemplate>
                                            <div id="divIsRequired" runat="server">
                                                <%# GetIcon(Eval("isRequired")) %>
                                            </div>
                                            <input type="hidden" id="isRequired" runat="server" value='<%# Eval("isRequired") %>' />
                                        </ItemTemplate>
                                    </telerik:GridTemplateColumn>
                                    <telerik:GridTemplateColumn HeaderText="Read" ColumnGroupName="permissionRole">
                                        <ItemTemplate>
                                            <asp:TextBox ID="txtViewRoleId" runat="server" Visible="false" Text='<%# Eval("viewRoleId") %>'></asp:TextBox>
                                            <asp:Label ID="lblViewRoles" runat="server"></asp:Label>
                                        </ItemTemplate>
                                    </telerik:GridTemplateColumn>
                                    <telerik:GridTemplateColumn HeaderText="Add New" ColumnGroupName="permissionRole">
                                        <ItemTemplate>
                                            <asp:TextBox ID="txtAddRoleId" runat="server" Visible="false" Text='<%# Eval("addRoleId") %>'></asp:TextBox>
                                            <asp:Label ID="lblAddRoles" runat="server"></asp:Label>
                                        </ItemTemplate>
                                    </telerik:GridTemplateColumn>
                                    <telerik:GridTemplateColumn HeaderText="Edit" ColumnGroupName="permissionRole">
                                        <ItemTemplate>
                                            <asp:TextBox ID="txtEditRoleId" runat="server" Visible="false" Text='<%# Eval("editRoleId") %>'></asp:TextBox>
                                            <asp:Label ID="lblEditRoles" runat="server"></asp:Label>
                                        </ItemTemplate>
                                    </telerik:GridTemplateColumn>
                                    <telerik:GridTemplateColumn HeaderText="Actions">
                                        <ItemStyle Wrap="false" CssClass="t-left p-l-24" HorizontalAlign="Center" />
                                        <HeaderStyle HorizontalAlign="Center" />
                                        <ItemTemplate>
                                            <asp:HyperLink ID="lnkUdfModify" runat="server"></asp:HyperLink>&nbsp;
                                            <asp:LinkButton ID="lnkUdfDelete" runat="server"></asp:LinkButton>&nbsp;
                                            <asp:HyperLink ID="lnkConfigure" runat="server" Visible='<%# getGrdVisibility(Eval("strtype")) %>'></asp:HyperLink>
                                            <asp:HyperLink ID="lnkConfigureItems" runat="server" Visible='<%# getGrdVisibilityForChildCombo(Eval("strtype")) %>'></asp:HyperLink>
                                        </ItemTemplate>
                                    </telerik:GridTemplateColumn>
                                </Columns>
                            </MasterTableView>
                        </occ:OCGrid>
                    </td>
                </tr>
                <tr>
                    <td id="tdWarning" runat="server">
                        <label id="loc1" runat="server" style="font-size: 11px;">
                            ** Please note that Group Administrators and Contact Owner will have 
						write privilege to all the fields even though they may not be mentioned 
						specifically on the edit permission column.</label>
                    </td>
                </tr>
                <tr>
                    <td class="p-b-24" id="tdNoFields" runat="server" visible="false">
                        <label class="oc-header" id="loc2" runat="server">There are currently no custom fields to display</label>
                       </td>
                </tr>
                
            </table>
        </td>
    </tr>
</table>
<telerik:RadWindow ID="radFixedFieldsWindow" runat="server" Left="200px" Top="50px" Width="800px" VisibleStatusbar="false" Behaviors="Close" OnClientPageLoad="OnClientPageLoad">
</telerik:RadWindow>
<telerik:RadWindow ID="radCustomFieldsWindow" runat="server" Left="200px" Top="100px" Behaviors="Close" OnClientPageLoad="OnClientPageLoad">
</telerik:RadWindow>
