<%@ Page Language="C#" AutoEventWireup="true" Inherits="LorriLia.Desktop.Task.Admin.ConfigScreen" ValidateRequestMode="Disabled" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagPrefix="uc1" TagName="Notify" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Assembly="LorriLia.CustomControl" Namespace="LorriLia.CustomControl" TagPrefix="occ" %>

<!DOCTYPE html>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>

    <style>
        .rgCommandCell {
            display: none
        }

        .itemWidth {
            width: 90px;
            white-space: nowrap
        }

        .itemPadding {
            padding-left: 100px;
        }

        .rgDragCol img {
            margin: 5px 0 0 5px;
        }

        div.rgEditForm {
            margin: 10px;
            display: inline-flex;
        }
    </style>

</head>
<body>
      <a name="pagetop" target="pagetop"></a>
    <occ:ZenreNoResource runat="server" IsBasicFunctions="true" />
    <form id="form1" runat="server">
        <telerik:RadScriptManager ID="RadScriptManager1" runat="server" />
         <script type="text/javascript">
             Sys.WebForms.PageRequestManager.getInstance().add_endRequest(pageLoaded);

             function pageLoaded(sender, args) {
                 window.scrollTo(0, 0);
             }
         </script>
       <telerik:RadAjaxManager ID="RadAjaxManager1" runat="server" DefaultLoadingPanelID="RadAjaxLoadingPanel1">
            <AjaxSettings>
                <telerik:AjaxSetting AjaxControlID="RadGrid1">
                    <UpdatedControls>
                        <telerik:AjaxUpdatedControl ControlID="RadGrid1" />
                        <telerik:AjaxUpdatedControl ControlID="ddlListOrder" />
                    </UpdatedControls>
                </telerik:AjaxSetting>
                <telerik:AjaxSetting AjaxControlID="ddlListOrder">
                    <UpdatedControls>
                        <telerik:AjaxUpdatedControl ControlID="RadGrid1" />
                    </UpdatedControls>
                </telerik:AjaxSetting>
                <telerik:AjaxSetting AjaxControlID="RadGrid1">
                    <UpdatedControls>
                        <telerik:AjaxUpdatedControl ControlID="notifyMsg" />
                    </UpdatedControls>
                </telerik:AjaxSetting>
            </AjaxSettings>
        </telerik:RadAjaxManager>
        <telerik:RadAjaxLoadingPanel ID="RadAjaxLoadingPanel1" runat="server" />
        <div class="topgap">
            <uc1:Notify ID="notifyMsg" runat="server" />
                <table style="width: 91% !important" class="boxBorder p-b-12">
                    <tr>
                        <td class="nowrap oc-header">
                                <asp:Localize ID="loc5" runat="server" Text="Add Items" />
                        </td>
                    </tr>
                    <tr>
                        <td class="nowrap">
                            <asp:Panel ID="pnlConfig" runat="server" DefaultButton="btnAdd">
                                <fieldset class="inputForm">
                                <table>
                                    <tr>
                                        <td>
                                            <asp:Localize ID="loc6" runat="server" Text="Item Name:" />
                                        </td>
                                        <td style="padding: 0 !important">
                                            <table>
                                                <tr>
                                                    <td>
                                                        <asp:TextBox ID="txtAdd" runat="server" MaxLength="30" CssClass="rfdTextInput" />
                                                        <asp:Label ID="lblAddErrorMsg" runat="server" ForeColor="Red" Visible="false" />
                                                    </td>
                                                    <td class="nowrap p-t-12">
                                                        <oc:OcButton ID="btnAdd" runat="server" CssClass="m-0" Primary="true" alternatetext="Add this value" CommandName="Add" EnableViewState="false" ButtonType="StandardButton">
                                                            <ContentTemplate>
                                                                <i class="icon-oc-add buttonIcon"></i>Add&nbsp;
                                                            </ContentTemplate>
                                                        </oc:OcButton>
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Localize ID="loc7" runat="server" Text="Default Value:" />
                                        </td>
                                        <td>
                                            <oc:OCCombobox ID="ddlDefault" runat="server" />
                                        </td>
                                    </tr>
                                    <tr id="trCategory" runat="server">
                                        <td>
                                            <asp:Localize ID="locCategoy" runat="server" Text="Category:" />
                                        </td>
                                        <td>
                                            <oc:OCCombobox ID="ddlCategory" runat="server" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Localize ID="lclListOrder" runat="server" Text="List Order:" />
                                        </td>
                                        <td>
                                            <oc:OCCombobox ID="ddlListOrder" runat="server" AutoPostBack="true" DropDownAutoWidth="Enabled" />
                                        </td>
                                    </tr>
                                </table>
                                    </fieldset>
                            </asp:Panel>
                        </td>
                    </tr>
                </table>
                <telerik:RadGrid ID="RadGrid1" runat="server" CssClass="ocGrid" AutoGenerateColumns="false" AllowPaging="false" RenderMode="Native" Width="450px" Height="220px" AllowMultiRowSelection="true"
                    OnRowDrop="RadGrid1_RowDrop" OnNeedDataSource="RadGrid1_NeedDataSource" OnUpdateCommand="RadGrid1_UpdateCommand" OnDeleteCommand="RadGrid1_DeleteCommand" OnItemDataBound="RadGrid1_ItemCreated">
                    <MasterTableView DataKeyNames="Id" CommandItemDisplay="Top" Width="100%" TableLayout="Fixed" InsertItemPageIndexAction="ShowItemOnLastPage">
                        <CommandItemSettings ShowAddNewRecordButton="false" ShowRefreshButton="false" />
                        <Columns>
                            <telerik:GridDragDropColumn HeaderStyle-Width="32px" DragImageUrl="dragdrop.svg" DragImageToolTip="Drag this row to another row" />
                            <telerik:GridEditCommandColumn ItemStyle-CssClass="itemPadding" />
                            <telerik:GridBoundColumn DataField="Name" HeaderText="Name" UniqueName="Name" />
                            <telerik:GridBoundColumn DataField="CategoryName" HeaderText="Category Name" UniqueName="CategoryName" HeaderStyle-CssClass="itemWidth" />
                            <telerik:GridButtonColumn ConfirmText="All tasks with this status will be converted to empty status. Delete this Item?" ConfirmDialogType="RadWindow" ConfirmTitle="Delete" ButtonType="FontIconButton" CommandName="Delete" />
                        </Columns>
                    </MasterTableView>
                    <ClientSettings AllowRowsDragDrop="true" AllowColumnsReorder="true" ReorderColumnsOnClient="true">
                        <Selecting AllowRowSelect="true" EnableDragToSelectRows="false" />
                        <Scrolling AllowScroll="true" UseStaticHeaders="true" />
                    </ClientSettings>
                </telerik:RadGrid>
            <table class="p-t-24">
                <tr>
                    <td colspan="2">
                        <oc:OcButton ID="btnSave" runat="server" Primary="true" EnableViewState="false" ButtonType="StandardButton">
                            <ContentTemplate>
                                <i class="icon-oc-save buttonIcon"></i>Save&nbsp;
                            </ContentTemplate>
                        </oc:OcButton>
                        <oc:OcButton ID="hypClose" runat="server" alternatetext="Close this window" EnableViewState="false" ButtonType="StandardButton">
                            <ContentTemplate>
                                <i class="icon-oc-cancel buttonIcon"></i>Cancel&nbsp;
                            </ContentTemplate>
                        </oc:OcButton>
                    </td>
                </tr>
            </table>
        </div>
    </form>
    <script>
        form1.focus();
    </script>
</body>
</html>
