<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="profiles.aspx.cs" Inherits="LorriLia.TE.Expense.Admin.Profiles" ValidateRequestMode="Disabled" %>
<%@ Register Src="~/te/expense/admin/Menus.ascx" TagName="Menus" TagPrefix="uc1" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagName="Buttonbar" TagPrefix="uc2" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="uc3" %>
<%@ Register Src="~/UserControl/Toast.ascx" TagName="Toast" TagPrefix="uc4" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Assembly="LorriLia.CustomControl" Namespace="LorriLia.CustomControl" TagPrefix="cc1" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server" id="head">
    <title></title>
    <style type="text/css">
    </style>
</head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
        <cc1:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" />
        <oc:OCScriptManager ID="ScriptManager1" runat="server" />
        <uc1:Menus ID="menuup" runat="server" />
        <fieldset class="stickyBar">
            <div>
                <div class="d-inline-block">
                    <oc:OcButton ID="btnBack" runat="server" ButtonType="LinkButton" ToolTip="Back to List" CssClass="ocTransparentButton">
                        <ContentTemplate>
                            <i class="icon-oc-arrow-back"></i>
                        </ContentTemplate>
                    </oc:OcButton>
                    <div class="d-inline-block oc-header p-t-2">
                        Set Profile
                    </div>
                </div>
                <div class="d-inline-block f-right">
                    <oc:OcButton ID="btnSaveAndContinue" runat="server" CommandName="SaveAndContinue" EnableViewState="false" onclientclick="return Page_IsValid;" ButtonType="StandardButton">
                        <ContentTemplate>
                            <i class="icon-oc-saveandcontinue buttonIcon"></i>Save & Next&nbsp;
                        </ContentTemplate>
                    </oc:OcButton>
                    <oc:OcButton ID="btnTopFinished" runat="server" CommandName="Save" EnableViewState="false" onclientclick="return Page_IsValid;" ButtonType="StandardButton" Primary="true">
                        <ContentTemplate>
                            <i class="icon-oc-save buttonIcon"></i>Save&nbsp;
                        </ContentTemplate>
                    </oc:OcButton>
                </div>
            </div>
        </fieldset>

        <oc:OCAjaxManager ID="RadAjaxManager1" runat="server">
            <AjaxSettings>
                <oc:OCAjaxSetting AjaxControlID="btnFinished">
                    <UpdatedControls>
                        <oc:OCAjaxUpdatedControl ControlID="toast" LoadingPanelID="OCAjaxLoadingPanel1" />
                        <oc:OCAjaxUpdatedControl ControlID="error" />
                        <oc:OCAjaxUpdatedControl ControlID="divContent" />
                    </UpdatedControls>
                </oc:OCAjaxSetting>
                <oc:OCAjaxSetting AjaxControlID="btnSaveAndContinue">
                    <UpdatedControls>
                        <oc:OCAjaxUpdatedControl ControlID="toast" LoadingPanelID="OCAjaxLoadingPanel1" />
                        <oc:OCAjaxUpdatedControl ControlID="error" />
                        <oc:OCAjaxUpdatedControl ControlID="divContent" />
                    </UpdatedControls>
                </oc:OCAjaxSetting>
                <oc:OCAjaxSetting AjaxControlID="btnTopFinished">
                    <UpdatedControls>
                        <oc:OCAjaxUpdatedControl ControlID="toast" LoadingPanelID="OCAjaxLoadingPanel1" />
                        <oc:OCAjaxUpdatedControl ControlID="error" />
                        <oc:OCAjaxUpdatedControl ControlID="divContent" />
                    </UpdatedControls>
                </oc:OCAjaxSetting>
            </AjaxSettings>
        </oc:OCAjaxManager>
        <oc:OCAjaxLoadingPanel ID="OCAjaxLoadingPanel1" runat="server" />

        <uc4:Toast ID="toast" runat="server" Text="The information is saved" />

        <div class="topgap">
        <uc3:Notify ID="error" runat="server" />
        <div id="divContent" runat="server">
            <oc:OCTabStrip Width="600px" ID="tabStrip" runat="server" ScrollChildren="true" ScrollButtonsPosition="Middle" SelectedIndex="0" MultiPageID="multiPage">
                <Tabs>
                    <oc:OCTab Text="Alias" ToolTip="Set alias names to customer and projects" />
                    <oc:OCTab Text="Layout" ToolTip="General layout of timesheet details screen" />
                    <oc:OCTab Text="Features" ToolTip="Features and capabilities of the timesheet" />
                    <oc:OCTab Text="Functions" ToolTip="Functionality of the Timesheet" />
                </Tabs>
            </oc:OCTabStrip>
            <fieldset class="inputForm ml w-60">

                <oc:OCMultiPage ID="multiPage" runat="server" SelectedIndex="0" CssClass="multipage">
                    
                    <oc:OCPageView ID="pageAlias" runat="server">
                        <table>
                        <tr>
                            <td>
                                <asp:Localize ID="Localize2" runat="server" Text="Customer Alias" />
                            </td>
                            <td>
                                <asp:TextBox ID="txtClientAlias" runat="server" MaxLength="100" Size="30" />
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Localize ID="loc8" runat="server" Text="Project Alias" />
                            </td>
                            <td>
                                <asp:TextBox ID="txtProjectAlias" runat="server" MaxLength="100" Size="30" />
                            </td>
                        </tr>
                    </table>
                    </oc:OCPageView>
                    <oc:OCPageView ID="pageLayout" runat="server">
                        <table>
                            <!--NoOfexpenseRows -->
                            <tr>
                                <td>
                                    <asp:Localize ID="loc5" runat="server" Text="No. of Rows in Expenses" />
                                </td>
                                <td>
                                    <oc:OCCombobox ID="ddlNumberOfRows" runat="server">
                                        <Items>
                                            <oc:OCComboBoxItem Text="5" Value="5" />
                                            <oc:OCComboBoxItem Text="10" Value="10" />
                                            <oc:OCComboBoxItem Text="15" Value="15" />
                                            <oc:OCComboBoxItem Text="20" Value="20" />
                                            <oc:OCComboBoxItem Text="25" Value="25" />
                                            <oc:OCComboBoxItem Text="30" Value="30" />
                                            <oc:OCComboBoxItem Text="35" Value="35" />
                                            <oc:OCComboBoxItem Text="40" Value="40" />
                                            <oc:OCComboBoxItem Text="45" Value="45" />
                                            <oc:OCComboBoxItem Text="50" Value="50" />
                                            <oc:OCComboBoxItem Text="60" Value="60" />
                                            <oc:OCComboBoxItem Text="70" Value="70" />
                                            <oc:OCComboBoxItem Text="80" Value="80" />
                                            <oc:OCComboBoxItem Text="90" Value="90" />
                                            <oc:OCComboBoxItem Text="100" Value="100" />
                                        </Items>
                                    </oc:OCCombobox>
                                    <div class="info">
                                        <asp:Localize ID="loc6" runat="server">
                                    These many number of rows will be shown in the expense details screen
                                        </asp:Localize>
                                    </div>
                                </td>
                            </tr>

                            <tr>
                                <td>
                                    <asp:Localize ID="loc33" runat="server" Text="Show row and column totals" />
                                </td>
                                <td>
                                    <oc:OCCombobox ID="ddlIsTotals" runat="server">
                                        <Items>
                                            <oc:OCComboBoxItem Value="Y" Text="Yes" />
                                            <oc:OCComboBoxItem Value="N" Text="No" />
                                        </Items>
                                    </oc:OCCombobox>
                                    <div class="info">
                                        Select Yes if you want to see the row and column totals on the input and edit screens of expense report
                                    </div>
                                </td>
                            </tr>

                            <!--ExpenseHeader -->
                            <tr>
                                <td>
                                    <asp:Localize ID="Localize6" runat="server" Text="Expenses Header" />
                                    <br />
                                    <asp:RegularExpressionValidator ID="expHeaderValidate" runat="server" ControlToValidate="tbExpHeaderText" ErrorMessage="SemiColon (;) is not allowed" Display="Dynamic" ForeColor="Red" ValidationExpression="^[^;]*$" />
                                    <asp:CustomValidator ID="valHeaderTextCustom" runat="server" ErrorMessage="*<br />(Header text is too long! Maximum allowed is 1000 characters)" ControlToValidate="tbExpHeaderText" Display="Dynamic" EnableClientScript="false" ForeColor="Red" OnServerValidate="sLenDescription" />
                                </td>
                                <td>
                                    <div>
                                        <asp:TextBox ID="tbExpHeaderText" runat="server" TextMode="MultiLine" ToolTip="Expenses Header" Text="New" Width="400px" Rows="3" />
                                    </div>
                                    <div class="info">
                                        The text given here will appear as Expenses Header. SemiColon(;) is not allowed
                                    </div>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Localize ID="Localize8" runat="server" Text="Expenses Footer" />
                                    <br />
                                    <asp:RegularExpressionValidator ID="expFooterValidate" runat="server" ControlToValidate="tbExpFooterText" ErrorMessage="SemiColon (;) is not allowed" Display="Dynamic" ForeColor="Red" ValidationExpression="^[^;]*$" />
                                    <asp:CustomValidator ID="valFooterTextCustom" runat="server" ErrorMessage="*<br />(Footer text is too long! Maximum allowed is 1000 characters)" ControlToValidate="tbExpFooterText" Display="Dynamic" EnableClientScript="false" ForeColor="Red" OnServerValidate="sLenDescription" />
                                </td>
                                <td>
                                    <asp:TextBox ID="tbExpFooterText" runat="server" Width="400px" TextMode="MultiLine" ToolTip="Expenses Footer" Rows="3" />
                                    <div class="info">
                                        The text given here will appear as Expenses Footer. SemiColon(;) is not allowed
                                    </div>
                                </td>
                            </tr>
                        </table>
                    </oc:OCPageView>
                    <oc:OCPageView ID="pageFeatures" runat="server">
                        <table>
                            <!-- AllowToApproveOwnexpense -->
                            <tr>
                                <td>
                                    <asp:Localize ID="loc7" runat="server" Text="Approve own expenses" />
                                </td>
                                <td>
                                    <oc:OCCombobox ID="ddlAllowSelfApproval" runat="server">
                                        <Items>
                                            <oc:OCComboBoxItem Value="Y" Text="Yes" />
                                            <oc:OCComboBoxItem Value="N" Text="No" />
                                        </Items>
                                    </oc:OCCombobox>
                                    <div class="info">
                                        Select whether a non-administrator user can approve their own timesheet
                                    </div>
                                </td>
                            </tr>
                            <!--ShowDetailsLink -->
                            <tr>
                                <td>
                                    <asp:Localize ID="loc31" runat="server" Text="Show detail link" />
                                </td>
                                <td>
                                    <oc:OCCombobox ID="ddlIsDetail" runat="server">
                                        <Items>
                                            <oc:OCComboBoxItem Value="Y" Text="Yes" />
                                            <oc:OCComboBoxItem Value="N" Text="No" />
                                        </Items>
                                    </oc:OCCombobox>
                                    <div class="info">
                                        Allows users to enter expense entry details on the New Expense and Edit Expense screen
                                    </div>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Localize ID="loc45" runat="server" Text="Allow external file upload" />
                                </td>
                                <td>
                                    <oc:OCCombobox ID="ddlIsAttachment" runat="server">
                                        <Items>
                                            <oc:OCComboBoxItem Value="Y" Text="Yes" />
                                            <oc:OCComboBoxItem Value="N" Text="No" />
                                        </Items>
                                    </oc:OCCombobox>
                                    <div class="info">
                                        Allows file upload on the New Expense and Edit Expense screen
                                    </div>
                                    <div id="spnFreeError" runat="server" class="ocError-text" visible="false">* Not available in your Edition of LorriLia</div>
                                </td>
                            </tr>
                            <!--ShowHistory -->
                            <tr id="Tr1" runat="server" visible="false">
                                <td>
                                    <asp:Localize ID="loc40" runat="server" Text="Show History" />
                                </td>
                                <td>
                                    <oc:OCCombobox ID="ddlHistory" runat="server">
                                        <Items>
                                            <oc:OCComboBoxItem Value="Y" Text="Yes" />
                                            <oc:OCComboBoxItem Value="N" Text="No" />
                                        </Items>
                                    </oc:OCCombobox>
                                    <div id="spnFreeError1" runat="server" class="ocError-text" visible="false">* Not available in your Edition of LorriLia</div>
                                </td>
                            </tr>

                            <!--CostPerMile -->
                            <tr>
                                <td>
                                    <asp:Localize ID="Localize10" runat="server" Text="Cost Per Mile" />
                                </td>
                                <td>
                                    <oc:OCNumericTextBox ID="tbMile" runat="server" Width="167px" MaxValue="999999.999" MinValue="0" NumberFormat-DecimalDigits="3" NumberFormat-KeepNotRoundedValue="true" />
                                    <div class="info">
                                        Cost per mile for recording mileage expense on the New and Edit Timesheet screen
                                    </div>
                                    <div id="spnFreeError2" runat="server" class="ocError-text" visible="false">* Not available in your Edition of LorriLia</div>
                                </td>
                            </tr>
                        </table>
                    </oc:OCPageView>
                    <oc:OCPageView ID="pageFunctions" runat="server">
                        <table>
                            <!-- expenseStartDay -->
                            <tr>
                                <td>
                                    <asp:Localize ID="loc3" runat="server" Text="Expense Start Day" />
                                </td>
                                <td>
                                    <oc:OCCombobox ID="ddlStartDay" runat="server">
                                        <Items>
                                            <oc:OCComboBoxItem Value="0" Text="Sunday" />
                                            <oc:OCComboBoxItem Value="1" Text="Monday" />
                                            <oc:OCComboBoxItem Value="2" Text="Tuesday" />
                                            <oc:OCComboBoxItem Value="3" Text="Wednesday" />
                                            <oc:OCComboBoxItem Value="4" Text="Thursday" />
                                            <oc:OCComboBoxItem Value="5" Text="Friday" />
                                            <oc:OCComboBoxItem Value="6" Text="Saturday" />
                                        </Items>
                                    </oc:OCCombobox>
                                    <div class="info">
                                        <asp:Localize ID="Localize7" runat="server">
                                                 Starting date for Weekly and Bi-weekly expenses
                                        </asp:Localize>
                                    </div>
                                </td>
                            </tr>

                            <!--NoOfForwardPeriods -->
                            <tr>
                                <td>
                                    <asp:Localize ID="loc81" runat="server" Text="Number of forward periods" />
                                </td>
                                <td>
                                    <oc:OCCombobox ID="ddlPeriodForward" runat="server">
                                        <Items>
                                            <oc:OCComboBoxItem Value="0" Text="0" />
                                            <oc:OCComboBoxItem Value="1" Text="1" />
                                            <oc:OCComboBoxItem Value="5" Text="5" Selected="true" />
                                            <oc:OCComboBoxItem Value="25" Text="25" />
                                            <oc:OCComboBoxItem Value="100" Text="100" />
                                        </Items>
                                    </oc:OCCombobox>

                                    <div class="info">
                                        Allows entry of timesheets in the future
                                    </div>
                                </td>
                            </tr>

                            <!--NoOfBackwardPeriods -->
                            <tr>
                                <td>
                                    <asp:Localize ID="loc83" runat="server" Text="Number of backward periods" />
                                </td>
                                <td>
                                    <oc:OCCombobox ID="ddlPeriodBackward" runat="server">
                                        <Items>
                                            <oc:OCComboBoxItem Value="0" Text="0" />
                                            <oc:OCComboBoxItem Value="1" Text="1" />
                                            <oc:OCComboBoxItem Value="5" Text="5" Selected="true" />
                                            <oc:OCComboBoxItem Value="25" Text="25" />
                                            <oc:OCComboBoxItem Value="100" Text="100" />
                                        </Items>
                                    </oc:OCCombobox>

                                    <div class="info">
                                        Allows entry of past timesheets
                                    </div>
                                </td>
                            </tr>

                            <!--EnableBulkApprove -->
                            <tr>
                                <td>
                                    <asp:Localize ID="Localize1" runat="server" Text="Enable Bulk Approve" />
                                </td>
                                <td>
                                    <oc:OCCombobox ID="ddlBulkApprove" runat="server">
                                        <Items>
                                            <oc:OCComboBoxItem Value="Y" Text="Yes" />
                                            <oc:OCComboBoxItem Value="N" Text="No" />
                                        </Items>
                                    </oc:OCCombobox>
                                    <div class="info">
                                        If set to Yes, the expenses of users can be Bulk Approved
                                    </div>
                                    <div id="spnFreeError3" runat="server" class="ocError-text" visible="false">* Not available in your Edition of LorriLia</div>
                                </td>
                            </tr>

                            <!--EnableAutoApprove -->
                            <tr>
                                <td>
                                    <asp:Localize ID="Localize4" runat="server" Text="Auto Approve" />
                                </td>
                                <td>
                                    <oc:OCCombobox ID="ddlAutoApprove" runat="server">
                                        <Items>
                                            <oc:OCComboBoxItem Value="Y" Text="Yes" />
                                            <oc:OCComboBoxItem Value="N" Text="No" />
                                        </Items>
                                    </oc:OCCombobox>
                                    <div class="info">
                                        <asp:Localize ID="Localize3" runat="server">
                                                    If set to Yes, the expense of users will be approved without approver. <br />
                                            To set "Auto Approve" option, go to Auto Aprrove tab in Expense screen.
                                        </asp:Localize>
                                    </div>
                                    <div id="spnFreeError4" runat="server" class="ocError-text" visible="false">* Not available in your Edition of LorriLia</div>
                                </td>
                            </tr>

                            <!--Enable Proxy -->
                            <tr>
                                <td>
                                    <asp:Localize ID="lclProxyHead" runat="server" Text="Allow Proxy Data Entry" />
                                </td>
                                <td>
                                    <oc:OCCombobox ID="ddlProxy" runat="server">
                                        <Items>
                                            <oc:OCComboBoxItem Value="Y" Text="Yes" />
                                            <oc:OCComboBoxItem Value="N" Text="No" />
                                        </Items>
                                    </oc:OCCombobox>
                                    <div class="info">
                                        <asp:Localize ID="lclProxyDescription" runat="server">
                                                    Allows administrators to enter the expenses on behalf of other users
                                        </asp:Localize>
                                    </div>
                                    <div id="spnFreeError5" runat="server" class="ocError-text" visible="false">* Not available in your Edition of LorriLia</div>
                                </td>
                            </tr>
                            <!--ShowReimbursements -->
                            <tr>
                                <td>
                                    <asp:Localize ID="loc141" runat="server" Text="Show Reimbursements Screen" />
                                </td>
                                <td>
                                    <oc:OCCombobox ID="ddlPayments" runat="server">
                                        <Items>
                                            <oc:OCComboBoxItem Value="Y" Text="Yes" />
                                            <oc:OCComboBoxItem Value="N" Text="No" />
                                        </Items>
                                    </oc:OCCombobox>

                                    <div class="info">
                                        Select Yes if you want the reimbursement screen to be visible to administrators
                                    </div>
                                </td>
                            </tr>
                        </table>
                    </oc:OCPageView>
                    
                </oc:OCMultiPage>
            </fieldset>
        </div>
        </div>


        <table class="topgap">
            <tr>
                <td>
                </td>
            </tr>
            <tr>
                <td>
                    <label id="loc71" runat="server">
                        Note: Some fields are disabled due to the Express Edition restrictions.<br />
                    </label>
                </td>
            </tr>
            <tr>
                <td>
                    <oc:OcButton ID="btnFinished" runat="server" CommandName="Save" EnableViewState="false" onclientclick="return Page_IsValid;" ButtonType="StandardButton" Primary="true">
                        <ContentTemplate>
                            <i class="icon-oc-save buttonIcon"></i>Save&nbsp;
                        </ContentTemplate>
                    </oc:OcButton>

                    <asp:HyperLink ID="hypCancel" runat="server" CssClass="cancel-link" EnableViewState="false" AutoPostBack="false" OnClientClicking="transferWindow" Text="Cancel" UseSubmitBehavior="False" />
                </td>
            </tr>
        </table>
    </form>
</body>
</html>
