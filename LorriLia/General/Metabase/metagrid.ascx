<%@ Control Language="C#" Inherits="LorriLia.General.Metabase.Metagrid" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Src="~/usercontrol/notify.ascx" TagName="notify" TagPrefix="uc" %>
<oc:OCScriptBlock ID="RadScriptBlock1" runat="server"><%= grdMeta.ClientID %>").get_masterTableView();
            tableView.page(sender.get_value());
        }
        function numericTextBox1_keypress(e, id) {
            var evt = id._keyCode;
            if (evt == 13) {
                $get("<%= grdMeta.ClientID %>").focus();
                return false;
            }
        }
        function numericTextBox1_click(sender, args) {
            tableView = $find("<%= grdMeta.ClientID %><%= grdMeta.ClientID %>");
                gridMetaBase.MasterTableView.set_pageSize(parseInt(sender.get_value()));
            }

            function Checked(btn) {
                var grid = $find("<%= grdMeta.ClientID %></oc:OCScriptBlock>
<asp:Literal ID="litTime" runat="server" />
<div id="divExport" runat="server" visible="false" style="display: block; padding: 5px 0 10px 0; color: #2a6ca3; font-size: 11px; position: relative;">
    <asp:Label ID="exportLab" runat="server" Text="Export To:" />
    &nbsp;
    <oc:OCCombobox ID="RadExportCombo" runat="server" ExpandAnimation-Duration="100" CollapseAnimation-Duration="300">
        <Items>
            <oc:OCComboBoxItem Text="MS Excel" Value="EXCEL" />
            <oc:OCComboBoxItem Text="ExcelML" Value="EXCELML" />
            <oc:OCComboBoxItem Text="MS Word" Value="WORD" />
            <oc:OCComboBoxItem Text="Adobe PDF" Value="PDF" />
            <oc:OCComboBoxItem Text="CSV" Value="CSV" />
        </Items>
    </oc:OCCombobox>
    &nbsp;
    <oc:OCCombobox ID="RadViewCombo" runat="server" ExpandAnimation-Duration="100" CollapseAnimation-Duration="300">
        <Items>
            <oc:OCComboBoxItem Text="Current Page" Value="currentview" />
            <oc:OCComboBoxItem Text="All Pages" Value="completedata" />
        </Items>
    </oc:OCCombobox>
    &nbsp;
    <asp:ImageButton ID="exportBtn" runat="server" ImageAlign="AbsMiddle" OnCommand="exportBtn_Command" />
</div>
<table style="float: right; margin: -22px 0 0 0;">
    <tr>
        <td style="float: right;">
            <asp:LinkButton ID="lnkShowAdm" runat="server" Visible="false" CssClass="rfdLoginControl" OnClick="lnkShowAdm_Click"><img id="imgShowAdm" runat="server" /><asp:Label ID="lblShowAdm" runat="server" /></asp:LinkButton>
        </td>
    </tr>
    <tr>
        <td>
            <table id="tblBulk" runat="server" cellspacing="0" cellpadding="0" style="margin-top: 10px;">
                <tr>
                    <td align="left">
                        <table cellspacing="2" cellpadding="4" class="boxBorder rfdTable">
                            <tr id="trResultMsg" runat="server">
                                <td colspan="2">
                                    <asp:Label ID="lblResult" runat="server" Font-Bold="true" />
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Localize ID="Localize1" runat="server" Text="Check All" />:
                                </td>
                                <td>
                                    <asp:CheckBox ID="chkCheckAll" runat="server" onclick="Checked(this);" />
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Localize ID="loc2" runat="server" Text="Delete" />:
                                </td>
                                <td>
                                    <asp:LinkButton ID="lnkBulkDelete" runat="server" Text="Delete Checked" class="rfdLoginControl" OnClick="lnkBulkDelete_Click" />
                                    <asp:Label ID="lblSeparatorDelete" runat="server" Text="&nbsp;|&nbsp;" />
                                    <asp:LinkButton ID="lnkBulkAllDelete" runat="server" Text="Delete All" class="rfdLoginControl" OnClick="lnkBulkAllDelete_Click" />
                                </td>
                            </tr>

                            <tr>
                                <td>
                                    <asp:Localize ID="loc3" runat="server" Text="Reassign:" />
                                </td>
                                <td>
                                    <oc:OCCombobox ID="ddlBulkReassign" runat="server" />
                                    &nbsp;
                            <asp:LinkButton ID="lnkBulkReassignGo" runat="server" Text="Reassign Checked" class="rfdLoginControl" OnClick="lnkBulkReassignGo_Click" />
                                    <asp:Label ID="lblSeparatorReassign" runat="server" Text="&nbsp;|&nbsp;" />
                                    <asp:LinkButton ID="lnkBulkAllReassign" runat="server" Text="Reassign All" class="rfdLoginControl" OnClick="lnkBulkAllReassign_Click" />
                                    <oc:OCCombobox ID="cmbTagAddRemove" runat="server" Width="80px">
                                        <Items>
                                            <telerik:RadComboBoxItem Text="Add" Value="1" />
                                            <telerik:RadComboBoxItem Text="Remove" Value="2" />
                                        </Items>
                                    </oc:OCCombobox>
                                    &nbsp;
                            <oc:OCCombobox ID="cmbTags" runat="server" EmptyMessage="Choose tag" />
                                    &nbsp;
                            <asp:LinkButton ID="LinkButton1" runat="server" Text="Apply on checked" class="rfdLoginControl" OnClick="lnkBulkAssignTagChecked_Click" />
                                    <asp:Label ID="Label1" runat="server" Text="&nbsp;|&nbsp;" />
                                    <asp:LinkButton ID="LinkButton2" runat="server" Text="Apply on all" class="rfdLoginControl" OnClick="lnkBulkAssignTagAll_Click" />
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
            </table>
        </td>
    </tr>
</table>
<uc:notify ID="notifyError" runat="server" />
<oc:OCGrid ID="grdMeta" runat="server" OnItemCreated="grdMeta_ItemCreated" OnItemDataBound="OnMetaListItemDataBound" OnPageIndexChanged="grdMeta_PageIndexChanged" OnItemCommand="grdMeta_ItemCommand">
    <MasterTableView CommandItemDisplay="Bottom" AllowNaturalSort="true">
        <PagerStyle AlwaysVisible="true" />
        <PagerTemplate>
            <asp:Panel ID="PagerPanel" runat="server" Style="padding: 2px 6px 2px 6px;">
                <div style="float: left; padding-right: 10px;">
                    Page size:
                <oc:OCCombobox ID="OCComboBox1" runat="server" Width="75px" AutoPostBack="false" OnClientSelectedIndexChanged="RadComboBox1_SelectedIndexChanged" DataSource='<%# new object[] { 25, 50, 75, 100 } %>' />
                </div>

                <asp:Panel ID="NumericPagerPlaceHolder" runat="server" />
                <div style="float: right;">
                    <span>Total <%# entityName.ToLower() %>(s):
                    <%# DataBinder.Eval(Container, "Paging.DataSourceCount") %> &nbsp;&nbsp;  Page :
                    <oc:OCNumericTextBox ID="RadNumericTextBox1" runat="server" Width="55px" ToolTip="Go To Page" ShowButton="true" MinValue="1"
                        Value='<%# (int)DataBinder.Eval(Container, "Paging.CurrentPageIndex") + 1 %>'
                        MaxValue='<%# (int)DataBinder.Eval(Container, "Paging.PageCount") %>'>
                        <ClientEvents OnKeyPress="numericTextBox1_keypress" OnButtonClick="numericTextBox1_click" OnValueChanged="RadNumericTextBox1_ValueChanged" />
                        <NumberFormat DecimalDigits="0" />
                    </oc:OCNumericTextBox>
                    of &nbsp;<%# DataBinder.Eval(Container, "Paging.PageCount") %></span>
                </div>
            </asp:Panel>
        </PagerTemplate>
        <CommandItemTemplate>
            <asp:PlaceHolder ID="PlaceHolder1" runat="server" />
        </CommandItemTemplate>
    </MasterTableView>
    <ClientSettings>
        <Selecting AllowRowSelect="true" EnableDragToSelectRows="false" />
        <ClientEvents OnRowSelecting="OnRowSelecting" />
    </ClientSettings>
</oc:OCGrid>
