<%@ Page Language="C#" AutoEventWireup="true"
    CodeBehind="Adjustments.aspx.cs" Inherits="LorriLia.TE.TimeOff.Admin.Adjustments" %>

<%@ Register Src="~/te/timeoff/Admin/menus.ascx" TagName="menus" TagPrefix="menuup" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagName="CommentControlADF"
    TagPrefix="ADF" %>
<%@ Register Src="~/te/timesheet/admin/menus.ascx" TagName="menus" TagPrefix="menuTimesheet" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="notify" TagPrefix="usercontrol" %>

<!DOCTYPE html>

<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title></title>
</head>
<body id="Body" runat="server">
    <form id="form1" runat="server">
    <components:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true"
        IsAjaxClient="true"></components:ZenreNoResource>
   <components1:OCScriptManager ID="ScriptManager1" runat="server" />
        <components1:OCAjaxManager ID="RadAjaxManager1" runat="server">
             <AjaxSettings>
                 <components1:OCAjaxSetting AjaxControlID="grdAdjustments">
                 <UpdatedControls>
                    <components1:OCAjaxUpdatedControl ControlID="grdAdjustments"  LoadingPanelID="OCAjaxLoadingPanel1"></components1:OCAjaxUpdatedControl>
                    <components1:OCAjaxUpdatedControl ControlID="notifyMsg"/>
                </UpdatedControls>
                </components1:OCAjaxSetting>
            </AjaxSettings>
        </components1:OCAjaxManager>
    <components1:OCAjaxLoadingPanel ID="OCAjaxLoadingPanel1" runat="server">
        </components1:OCAjaxLoadingPanel>
        <menuup:menus ID="menuup" runat="server" />
                <menuTimesheet:menus ID="menuTimesheet" runat="server" />

         <table class="topgap" cellpadding="5" cellspacing="1">
             <tr>
                    <td>
                        <usercontrol:notify ID="notifyMsg" runat="server" />
                    </td>
                </tr>
             <tr>
                 <td>
                     <h6><asp:Label ID="lblTitle" runat="server"></asp:Label></h6>
                 </td>
             </tr>
            <tr>
                <td>
                    <components1:OCGrid ID="grdAdjustments" runat="server" Width="850px">
                        <MasterTableView DataKeyNames="adjustmentId" TableLayout="Fixed"
                            EditMode="EditForms" CommandItemDisplay="Top" NoMasterRecordsText="There are no adjustments.">
                            <CommandItemTemplate>
                           <div style="padding: 5px 5px;">
                            <telerik:RadButton ID="btnNewAdjustment" alternatetext="New Adjustment" runat="server" EnableViewState="false" CommandName="InitInsert" Icon-PrimaryIconUrl="~/images/icons/Small/add.png" Text="New Adjustment"></telerik:RadButton>
                               <span style="float: right">
                               <telerik:RadButton ID="btnRefresh" alternatetext="Refresh" runat="server" EnableViewState="false" CommandName="RebindGrid"  Icon-PrimaryIconUrl="~/images/icons/Small/refresh.png" Text="Refresh"></telerik:RadButton></span>
                           </div>
                        </CommandItemTemplate>
                            <CommandItemStyle Height="30px" /> 
                            <Columns>
                                <telerik:GridDateTimeColumn  UniqueName="AdjustmentDate"  DataField="adjustmentDate" HeaderText="Adjustment Date" PickerType="DatePicker" DataFormatString="{0:MMM dd, yyyy}"  >
                                </telerik:GridDateTimeColumn>
                                <components1:OCGridTemplateColumn HeaderText="Amount" HeaderStyle-Width="180px" ItemStyle-HorizontalAlign="Center" ItemStyle-VerticalAlign="Middle">
                                    <ItemTemplate>
                                    <asp:Label ID="lblAdjustmentAmount" runat="server"  Text='<%# Convert.ToString(Eval("adjustmentAmount"),System.Globalization.CultureInfo.CurrentCulture) %>'></asp:Label>
                                </ItemTemplate>
                                    <EditItemTemplate>
                                   <components1:OCNumericTextBox ID="txtAmount" runat="server" Width="60px" Text='<%#Convert.ToString(Eval("adjustmentAmount"),System.Globalization.CultureInfo.CurrentCulture) %>' NumberFormat-DecimalDigits="2"></components1:OCNumericTextBox>
                                </EditItemTemplate>
                                </components1:OCGridTemplateColumn>
                                <components1:OCGridTemplateColumn HeaderText="Description" HeaderStyle-Width="300px" ItemStyle-HorizontalAlign="Center" ItemStyle-VerticalAlign="Middle">
                                    <ItemTemplate>
                                    <asp:Label ID="lbDesc" runat="server"  Text='<%# Convert.ToString(Eval("Description"),System.Globalization.CultureInfo.CurrentCulture) %>'></asp:Label>
                                </ItemTemplate>
                                    <EditItemTemplate>
                                    <asp:TextBox ID="txtDesc" runat="server"  Text='<%#Convert.ToString(Eval("Description"),System.Globalization.CultureInfo.CurrentCulture) %>' TextMode="MultiLine" Width="285px"
                                           Columns="2"></asp:TextBox>
                                </EditItemTemplate>
                                </components1:OCGridTemplateColumn>
                                <components1:OCGridTemplateColumn HeaderText="Actions"  ItemStyle-Width="125px" ItemStyle-HorizontalAlign="Center" ItemStyle-VerticalAlign="Middle">
                                    <EditItemTemplate>
                                     <asp:ImageButton ID="btnSave" runat="server" ImageUrl="~/images/icons/medium/save.gif"
                                           Visible="<%# Container is Telerik.Web.UI.IGridInsertItem %>" CommandName="PerformInsert"></asp:ImageButton>
                                    <asp:ImageButton ID="btnUpdate" runat="server" ImageUrl="~/images/icons/medium/save.gif"
                                           Visible="<%# !(Container is Telerik.Web.UI.IGridInsertItem) %>" CommandName="Update"></asp:ImageButton>
                                    <asp:ImageButton ID="btnCancel" runat="server" ImageUrl="~/images/icons/medium/cancel.gif"
                                           CommandName="Cancel"></asp:ImageButton>
                                </EditItemTemplate>
                                    <ItemTemplate>
                                       <asp:ImageButton ID="btnEdit" runat="server" ImageUrl="~/images/icons/medium/edit.gif"
                                           CommandName="Edit"></asp:ImageButton>
                                     <asp:ImageButton ID="btnDelete" runat="server" ImageUrl="~/images/icons/medium/delete.gif"
                                           CommandName="Delete" OnClientClick="return confirm('Delete this Adjustment?');"
                                           ></asp:ImageButton>
                                   </ItemTemplate>
                                </components1:OCGridTemplateColumn>
                            </Columns>
                        </MasterTableView>
                    </components1:OCGrid>
                </td>
            </tr>
             <tr >
                <td >
                    <asp:HyperLink ID="hypCancel" runat="server" CssClass="rfdLoginControl" AutoPostBack="false"
                        OnClientClicking="transferWindow" Text="Cancel" EnableViewState="false" style="padding-left: 10px;" />
                </td>
            </tr>
            </table>
    </form>
</body>
</html>
