<%@ Page Language="C#" AutoEventWireup="false" Inherits="LorriLia.CRM.Admin.RelationTypesEdit" EnableEventValidation="false" ValidateRequestMode="Disabled" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagPrefix="uc1" TagName="Notify" %>
<%@ Register Src="~/crm/admin/metaFieldmenus.ascx" TagPrefix="uc1" TagName="metaFieldmenus" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagPrefix="uc1" TagName="Buttonbar" %>
<%@ Register Src="~/UserControl/GuardWarning.ascx" TagPrefix="uc1" TagName="GuardWarning" %>
<%@ Register Src="~/general/QuickHelp.ascx" TagPrefix="uc1" TagName="QuickHelp" %>
<%@ Register Assembly="LorriLia.CustomControl" Namespace="LorriLia.CustomControl" TagPrefix="oc" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="ocu" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server"><title></title></head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
        <oc:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" />
        <ocu:OCScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true" />

        <uc1:metaFieldmenus ID="menuup" runat="server" />
        <fieldset class="stickyBar">
            <div>
                <div class="d-inline-block">
                    <ocu:OcButton ID="btnBack" runat="server" ButtonType="LinkButton" ToolTip="Back to List" CssClass="ocTransparentButton">
                        <ContentTemplate>
                    <i class="icon-oc-arrow-back"></i>
                </ContentTemplate>
                    </ocu:OcButton>
                    <div class="oc-header d-inline-block p-t-4">
                        <asp:Localize ID="loc1" runat="server" Text="Manage Relationship"></asp:Localize>
                    </div>
                </div>
                <div class="d-inline-block f-right">
                    <ocu:OcButton ID="hypNext" runat="server" EnableViewState="false" AutoPostBack="false" OnClientClicking="transferWindow" alternatetext="go to the next screen" ButtonType="StandardButton">
                        <ContentTemplate>
                		<i class="icon-oc-next buttonIcon"></i>Next&nbsp;
                	</ContentTemplate>
                    </ocu:OcButton>
                </div>
            </div>
        </fieldset>

        <table class="topgap">
            <tr>
                <td>
                    <uc1:GuardWarning ID="free" runat="server" Visible="false" />
                    <uc1:Notify ID="notifyMsg" runat="server" Text="Please check below for errors." Visible="false" />
                </td>
            </tr>
            <tr>
                <td>
                    <table>
                        <tr>
                            <td>
                                <ocu:OcButton ID="btnAdd" runat="server" CssClass="m-l-0" EnableViewState="false" alternatetext="Add Relation" ButtonType="StandardButton" Primary="true">
                                    <ContentTemplate>
                		<i class="icon-oc-add buttonIcon"></i>Add Relation&nbsp;
                	</ContentTemplate>
                                </ocu:OcButton>
                            </td>
                        </tr>
                        <tr>
                            <td class="p-t-16">
                                <ocu:OCGrid ID="grdRelations" runat="server" Width="500px" CssClass="ocGrid">
                                    <MasterTableView EditMode="EditForms">
                                        <Columns>
                                            <ocu:OCGridTemplateColumn HeaderText="Name">
                                                <ItemTemplate>
                                    <asp:HiddenField ID="hdnRelId" runat="server" Value='<%# Eval("RelationTypeId") %>' />
                                    <asp:Label ID="lblName" runat="server" Text='<%#: Eval("RelationName") %>'></asp:Label>
                                </ItemTemplate>
                                                <EditItemTemplate>
                                    <asp:HiddenField ID="txtRelId" runat="server" Value='<%# Eval("RelationTypeId") %>' />
                                    <label class="required">*</label>
                                    <asp:TextBox ID="txtName" runat="server" Width="150px" Text='<%# Eval("RelationName") %>'></asp:TextBox>
                                    <asp:RequiredFieldValidator ID="valName" runat="server" ForeColor="Red" ControlToValidate="txtName" ErrorMessage="* Name is required" ValidationGroup="nameValidation"></asp:RequiredFieldValidator>
                                </EditItemTemplate>
                                            </ocu:OCGridTemplateColumn>
                                            <ocu:OCGridTemplateColumn>
                                                <HeaderTemplate>
                                        Functions
                                </HeaderTemplate>
                                                <EditItemTemplate>
                                    <asp:LinkButton ID="btnSave" runat="server" ToolTip="Save" Text="<i class='icon-oc-save'></i>" CommandName="PerformInsert" ValidationGroup="nameValidation" Visible='<%# Container is Telerik.Web.UI.IGridInsertItem %>'></asp:LinkButton>
                                    <asp:LinkButton ID="btnUpdate" runat="server" ToolTip="Update" Text="<i class='icon-oc-save'></i>" CommandName="Update" ValidationGroup="nameValidation" Visible='<%# !(Container is Telerik.Web.UI.IGridInsertItem) %>'></asp:LinkButton>
                                    <asp:LinkButton ID="btnCancel" runat="server" ToolTip="Cancel" Text="<i class='icon-oc-cancel'></i>" CommandName="Cancel"></asp:LinkButton>
                                </EditItemTemplate>
                                                <ItemTemplate>
                                      <span class="p-r-48">
                                    <asp:LinkButton ID="btnEdit" runat="server" ToolTip="Edit" Text="<i class='icon-oc-edit'></i>" CommandName="Edit"></asp:LinkButton>
                                    <asp:LinkButton ID="btnDelete" runat="server" ToolTip="Delete" OnClientClick="return confirm('Delete this Relationship?');" Text="<i class='icon-oc-delete'></i>" CommandName="Delete"></asp:LinkButton>
                                          </span>
                                </ItemTemplate>
                                                <ItemStyle VerticalAlign="Top" Width="125px" HorizontalAlign="Center" />
                                            </ocu:OCGridTemplateColumn>
                                        </Columns>
                                    </MasterTableView>
                                </ocu:OCGrid>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <td>
                    <div style="clear: both; width: 650px; float: right">
                        <uc1:QuickHelp ID="quickhelp" runat="server" />
                    </div>
                </td>
            </tr>
        </table>
    </form>
</body>
</html>
