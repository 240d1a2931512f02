<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="editaccrual.aspx.cs" Inherits="LorriLia.TE.TimeOff.Admin.EditAccrual" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Assembly="LorriLia.CustomControl" Namespace="LorriLia.CustomControl" TagPrefix="occ" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Src="~/te/timeoff/Admin/menus.ascx" TagName="menus" TagPrefix="uc1" %>
<%@ Register Src="~/te/timesheet/admin/menus.ascx" TagName="menus" TagPrefix="uc2" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="uc3" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagName="Buttonbar" TagPrefix="uc4" %>

<!DOCTYPE html>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
</head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
        <occ:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" />
        <oc:OCScriptManager ID="ScriptManager1" runat="server" />
        <oc:OCAjaxManager ID="RadAjaxManager1" runat="server">
            <AjaxSettings>
                <oc:OCAjaxSetting AjaxControlID="grdAccruals">
                    <UpdatedControls>
                        <oc:OCAjaxUpdatedControl ControlID="grdAccruals" LoadingPanelID="OCAjaxLoadingPanel1" />
                        <oc:OCAjaxUpdatedControl ControlID="notifyMsg" />
                    </UpdatedControls>
                </oc:OCAjaxSetting>
            </AjaxSettings>
        </oc:OCAjaxManager>
        <oc:OCAjaxLoadingPanel ID="OCAjaxLoadingPanel1" runat="server" />
        <uc1:menus ID="menuup" runat="server" />
        <uc2:menus ID="menuTimesheet" runat="server" />
        <table class="topgap" cellpadding="5" cellspacing="1">
            <tr>
                <td>
                    <uc3:Notify ID="notifyMsg" runat="server" />
                </td>
            </tr>
             <tr>
                 <td style="width:350px">
                    <h6> <asp:Label ID="lblTitle" runat="server" /></h6>
                 </td>
            </tr>
            <tr>
                <td colspan="2">
                    <oc:OCGrid ID="grdAccruals" runat="server" Width="700px">
                        <MasterTableView TableLayout="Fixed" EditMode="InPlace" CommandItemDisplay="Top"
                            DataKeyNames="userAccrualId,AccrualPolicyId" NoMasterRecordsText="There are no accruals">
                            <CommandItemTemplate>
                           <div style="padding: 5px 5px;">
                            <telerik:RadButton ID="btnAddAccrual" runat="server" alternatetext="Add Accrual Policy"
                                EnableViewState="false" CommandName="InitInsert"
                                Icon-PrimaryIconUrl="~/images/icons/Small/add.png" Text="Add Accrual Policy" />
                               <span style="float: right">
                               <telerik:RadButton ID="btnRefresh" runat="server" alternatetext="Refresh"
                                   EnableViewState="false" CommandName="RebindGrid"
                                   Icon-PrimaryIconUrl="~/images/icons/Small/refresh.png" Text="Refresh" /></span>
                           </div>
                        </CommandItemTemplate>
                            <CommandItemStyle Height="30px" />
                            <Columns>
                                <oc:OCGridBoundColumn UniqueName="accrualPolicyId" DataField="AccrualPolicyId" Visible="false" />
                                <oc:OCGridTemplateColumn HeaderText="AccrualName" HeaderStyle-Width="180px">
                                    <ItemTemplate>
                                    <asp:Label ID="lblAccrualName" runat="server" Text='<%# GetAccrualName(Eval("AccrualPolicyId")) %>' />
                                </ItemTemplate>
                                    <EditItemTemplate>
                                    <oc:OCCombobox ID="ddlAccruals" runat="server" />
                                </EditItemTemplate>
                                    <ItemStyle VerticalAlign="Top" />
                                </oc:OCGridTemplateColumn>
                                <telerik:GridDateTimeColumn UniqueName="EffectiveDate" PickerType="DatePicker"
                                    SortExpression="AccrualEffectiveDate" DataField="AccrualEffectiveDate"
                                    HeaderText="Effective Date" DataFormatString="{0:MMM dd, yyyy}" />
                                <oc:OCGridTemplateColumn HeaderText="Actions">
                                    <EditItemTemplate>
                                     <asp:ImageButton ID="btnSave" runat="server" ImageUrl="~/images/icons/medium/save.gif"
                                         CommandName="PerformInsert" Visible='<%# Container is Telerik.Web.UI.IGridInsertItem %>' />
                                    <asp:ImageButton ID="btnUpdate" runat="server" ImageUrl="~/images/icons/medium/save.gif"
                                        CommandName="Update" Visible='<%# !(Container is Telerik.Web.UI.IGridInsertItem) %>' />
                                    <asp:ImageButton ID="btnCancel" runat="server" ImageUrl="~/images/icons/medium/cancel.gif"
                                        CommandName="Cancel" />
                                </EditItemTemplate>
                                    <ItemTemplate>
                                              <asp:ImageButton ID="btnEdit" runat="server" ImageUrl="~/images/icons/medium/edit.gif"
                                                  CommandName="Edit" />
                                     <asp:ImageButton ID="btnDelete" runat="server" OnClientClick="return confirm('Delete this Accrual?');"
                                         ImageUrl="~/images/icons/medium/delete.gif" CommandName="Delete" />
                                </ItemTemplate>
                                    <ItemStyle Width="125px" VerticalAlign="Top" />
                                </oc:OCGridTemplateColumn>
                            </Columns>
                        </MasterTableView>
                    </oc:OCGrid>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:HyperLink ID="hypCancel" runat="server" CssClass="rfdLoginControl" EnableViewState="false"
                        Style="padding-left: 10px;" AutoPostBack="false" OnClientClicking="transferWindow" Text="Cancel" />
                </td>
            </tr>
        </table>
    </form>
</body>
</html>
