<%@ Page Language="C#" AutoEventWireup="false" Inherits="LorriLia.TE.Timesheet.ImportTrackTime" ValidateRequestMode="Disabled" %>

<%@ Register Src="~/te/timesheet/Menus.ascx" TagPrefix="uc" TagName="Menus" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagPrefix="uc" TagName="Buttonbar" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagPrefix="uc" TagName="Notify" %>
<%@ Register Src="~/UserControl/TE/cssDropdown.ascx" TagPrefix="uc" TagName="cssDropdown" %>
<%@ Register Src="~/UserControl/GuardWarning.ascx" TagPrefix="uc" TagName="GuardWarning" %>
<%@ Register Assembly="LorriLia.CustomControl" Namespace="LorriLia.CustomControl" TagPrefix="occ" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
</head>
<body id="Body" runat="server">     
    <form id="form1" runat="server">
        <occ:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" />
        <oc:OCScriptManager ID="ScriptManager1" runat="server" />
        <oc:OCFormDecorator runat="server" DecoratedControls="All" />
        <uc:Menus ID="menuup" runat="server" />
        <occ:ZenreNoResource runat="server" IsTimesheet="true" />
        <oc:OCCodeBlock runat="server">
            <script type="text/javascript">
                function toggleDiv(enable) {

                    var lst = document.getElementsByName('<%= rbTimesheets.UniqueID %>');

                    for (i = 0; i < lst.length; i++) {
                        ParentSpanControl = lst[i].parentNode;
                        ParentSpanControl.disabled = !enable;

                        lst[i].disabled = (enable) ? '' : 'disabled';
                        if (!enable)
                            lst[i].checked = false;
                    }
                }
            </script>
        </oc:OCCodeBlock>
        <uc:GuardWarning ID="freeGuardWarning" runat="server" Visible="false" />
        <tablel id="tblTracktime" runat="server">
            <tr>
                <td>

        <div class="topgap">
          
            <uc:Notify ID="notify1" runat="server" Visible="false" />
            <input type="hidden" id="hdnPCData" runat="server" value="" />
            <asp:Panel ID="pnlImport" runat="server">
                <div>
                    <div class="p-b-24">
                        <div class="oc-subheader">
                            Step 1: Set Search Parameters
                        </div>
                        <table class="p-t-12" style="width: 100%;">
                            <tr>
                                <td>
                                    <asp:Localize ID="loc1" runat="server" Text="Application:" />
                                    <oc:OCCombobox ID="ddlApps" runat="server" />
                                    &nbsp&nbsp&nbsp&nbsp;
                                    <asp:Localize ID="Localize1" runat="server" Text="Period Start:" />
                                    <oc:OCCombobox ID="ddlWeekStarting" runat="server" AutoPostBack="true" />
                                </td>
                            </tr>
                        </table>
                    </div>
                    <div class="p-b-24">
                        <div class="oc-subheader">
                            Step 2: Select TrackTime Entries
                        </div>
                        <div class="p-t-4">
                            <div>
                                <asp:CheckBox ID="cbImport" runat="server" Checked="true" AutoPostBack="true" Text="Show entries that are not yet imported" />
                            </div>
                            <oc:OCGrid ID="grdTracktime" runat="server" CssClass="ocGrid" AllowMultiRowSelection="true">
                                <HeaderStyle Wrap="false" />
                                <ClientSettings>
                                    <Selecting AllowRowSelect="true" />
                                    <Scrolling UseStaticHeaders="true" AllowScroll="true" ScrollHeight="200px" />
                                </ClientSettings>
                                <MasterTableView AllowPaging="false">
                                    <Columns>
                                        <oc:OCGridTemplateColumn Display="false">
                                            <ItemTemplate>
                                                <asp:HiddenField ID="hdnTracktimeId" runat="server" Value='<%# Eval("TracktimeId") %>' />
                                            </ItemTemplate>
                                        </oc:OCGridTemplateColumn>
                                        <oc:OCGridClientSelectColumn UniqueName="cbSelect" ItemStyle-HorizontalAlign="Center" HeaderStyle-Width="35px" />
                                        <oc:OCGridTemplateColumn HeaderText="Application" ItemStyle-Wrap="false" HeaderStyle-Width="150px" ItemStyle-Width="150px">
                                            <ItemTemplate>
                                                <%# SetApplicationName(Eval("objectTypeId")) %>
                                            </ItemTemplate>
                                        </oc:OCGridTemplateColumn>
                                        <oc:OCGridTemplateColumn HeaderText="Date" ItemStyle-Wrap="false" HeaderStyle-Width="110px" ItemStyle-Width="110px">
                                            <ItemTemplate>
                                                <asp:Literal ID="litDate" runat="server" />
                                            </ItemTemplate>
                                        </oc:OCGridTemplateColumn>
                                        <oc:OCGridTemplateColumn HeaderText="Duration" ItemStyle-Wrap="false" HeaderStyle-Width="80px" ItemStyle-Width="80px">
                                            <ItemTemplate>
                                                <%# SetDuration(Eval("Duration")) %>
                                            </ItemTemplate>
                                        </oc:OCGridTemplateColumn>
                                        <oc:OCGridTemplateColumn HeaderText="Billable" ItemStyle-Wrap="false" HeaderStyle-Width="150px" ItemStyle-Width="150px">
                                            <ItemTemplate>
                                                <oc:OCCombobox ID="ddlHrs" runat="server" Width="62px" />
                                                :
                                                <oc:OCCombobox ID="ddlMin" runat="server" Width="62px">
                                                    <Items>
                                                        <oc:OCComboBoxItem Text="00" Value="0" />
                                                        <oc:OCComboBoxItem Text="15" Value="15" />
                                                        <oc:OCComboBoxItem Text="30" Value="30" />
                                                        <oc:OCComboBoxItem Text="45" Value="45" />
                                                    </Items>
                                                </oc:OCCombobox>
                                                <span style="padding-left: 1px;">
                                                    <asp:Literal ID="Literal1" runat="server" Text="m" />
                                                </span>
                                            </ItemTemplate>
                                        </oc:OCGridTemplateColumn>
                                        <oc:OCGridTemplateColumn HeaderText="Notes">
                                            <ItemTemplate>
                                                <asp:Literal ID="litNotes" runat="server" />
                                            </ItemTemplate>
                                        </oc:OCGridTemplateColumn>
                                    </Columns>
                                </MasterTableView>
                            </oc:OCGrid>
                        </div>
                    </div>
                    <div id="step3" runat="server" class="p-b-24">

                        <div class="oc-subheader">
                            Step 3: Select Timesheet Details
                        </div>
                        <div  class="p-t-8">                     
                        <table  style="margin: 10px 0 10px 0; clear: both; width: 50%">
                            <tr>
                                <td style="padding-right: 5px;">
                                    <asp:Localize ID="Localize2" runat="server" Text="Customer:Project" />
                                </td>
                                <td>
                                    <uc:cssDropdown ID="pcParent" runat="server" placeholder="Type something..." />
                                </td>
                            </tr>
                            <tr>
                                <td class="p-r-4">
                                    <span class="required">*</span>
                                    <asp:Localize ID="Localize4" runat="server" Text="Service Item:" />
                                </td>
                                <td style="padding: 0 2px;">
                                    <uc:cssDropdown ID="pcChild" runat="server" contenteditable="true" data-placeholder="You can insert & edit content here." />
                                </td>
                            </tr>
                            <tr id="payrollRow" runat="server">
                                <td class="p-r-4">
                                    <asp:Localize ID="Localize5" runat="server" Text="Payroll:" />
                                </td>
                                <td style="padding: 0 2px;">
                                    <oc:OCCombobox ID="ddlPayroll" runat="server" />
                                </td>
                            </tr>
                        </table>  
                        </div>
                        <table style="clear: both;">
                            <tr>
                                <td class="p-r-4">
                                    <asp:CheckBox ID="cbOnlyBillable" runat="server" Checked="false" Text="Include only billable time" />
                                </td>
                            </tr>
                            <tr>
                                <td class="p-r-4">
                                    <asp:CheckBox ID="cbDetail" runat="server" Checked="false" Text="Include the details" />
                                </td>
                            </tr>
                        </table>
                    </div>
                    <div class="p-b-24">
                        <div class="oc-subheader"style="line-height: 20px;">
                            Step 3: Select Timesheet
                        </div>
                        <div class="p-t-8" style="clear: both; width: 50%">
                            <asp:RadioButton ID="rbNew" runat="server" Text="Create a New Timesheet" Value="N" GroupName="selectImport" onclick="toggleDiv(false);" Checked="true" />
                            <br />
                            <asp:RadioButton ID="rbExist" runat="server" Text="Add to Existing Timesheet" Value="E" GroupName="selectImport" onclick="toggleDiv(true);" />
                            <div style="margin-left: 10px; overflow-y: auto;" id="divTime">
                                <asp:RadioButtonList ID="rbTimesheets" runat="server" Enabled="false" />
                            </div>
                        </div>
                    </div>
                    <div class="p-t-24">
                    <oc:OcButton ID="btnImport" runat="server" ButtonType="StandardButton" Primary="true">
                        <ContentTemplate>
                    		<i class="icon-oc-import buttonBarIcon"></i>Import to Timesheet&nbsp;
                    	</ContentTemplate>
                    </oc:OcButton>
                    <asp:HyperLink ID="hypCancel" runat="server" CssClass="cancel-link" Text="Cancel" />
                        </div>
                </div>
            </asp:Panel>
            <asp:Panel ID="pnlSummary" runat="server" Visible="false" CssClass="topgap">
                <div>
                    <div style="width: 65% !important">
                    <h4>
                        <asp:Literal ID="lit1" runat="server" /></h4>
                        </div>
                    <table class="p-t-24">
                        <tr id="customerPrjct" runat="server">
                            <td>
                                <asp:Literal ID="lit2" runat="server" Text="Customer:Project" />
                            </td>
                            <td>
                                <asp:Literal ID="litCustProj" runat="server" />
                            </td>
                        </tr>
                        <tr id="serviceItem" runat="server">
                            <td>
                                <asp:Literal ID="lit3" runat="server" Text="Service Item:" />
                            </td>
                            <td>
                                <asp:Literal ID="litSI" runat="server" />
                            </td>
                        </tr>
                        <tr id="sumPayroll" runat="server" visible="false">
                            <td>
                                <asp:Literal ID="lit4" runat="server" Text="Payroll:" />
                            </td>
                            <td>
                                <asp:Literal ID="litPayroll" runat="server" />
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Literal ID="lit5" runat="server" Text="Hours:" />
                            </td>
                            <td>
                                <asp:Literal ID="litDur" runat="server" />
                            </td>
                        </tr>
                        <tr id="sumNotes" runat="server" visible="false">
                            <td>
                                <asp:Literal ID="lit6" runat="server" Text="Notes:" />
                            </td>
                            <td>
                                <asp:Literal ID="litNotes" runat="server" />
                            </td>
                        </tr>
                    </table>
                    <div class="p-t-32">
                    <oc:OcButton ID="btnAddMore" runat="server" ButtonType="StandardButton">
                        <ContentTemplate>
                    		<i class="icon-oc-add buttonIcon"></i>Add More&nbsp;
                    	</ContentTemplate>
                    </oc:OcButton>
                    <oc:OcButton ID="btnDone" runat="server" Primary="true" ButtonType="StandardButton">
                        <ContentTemplate>
                    		<i class="icon-oc-done buttonIcon"></i>Done&nbsp;
                    	</ContentTemplate>
                    </oc:OcButton>
                        </div>
                </div>
            </asp:Panel>
        </div>
               </td>
            </tr>
        </tablel>
    </form>
</body>
</html>
