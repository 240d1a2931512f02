<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="rates.aspx.cs" Inherits="LorriLia.TE.Timesheet.Admin.Rates" ValidateRequest="true" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="uc" %>
<%@ Register Src="~/te/timesheet/admin/menus.ascx" TagName="menus" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagName="Buttonbar" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/datetimeui.ascx" TagName="datetimeui" TagPrefix="uc" %>
<%@ Register Assembly="LorriLia.CustomControl" Namespace="LorriLia.CustomControl" TagPrefix="occ" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server"><title></title></head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
 <occ:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" />
    <oc:OCScriptManager ID="ScriptManager1" runat="server" />
    <uc:menus ID="menuup" runat="server" />
    <table id="tblTop" runat="server" class="topgap">
        <tr>
            <td>
                <uc:Notify ID="notifyMsg" runat="server" Visible="false" />
            </td>
        </tr>
        <tr>
            <td class="clear-s1">
                <asp:Localize ID="loc22" runat="server">
									Set up the cost per hour and billing rate per hour
									for all the members in the group. The effective date
									is the date from when the rate will be effective.
									If the rate is not specified for a particular user,
									customer or date, it will be default to 0.0. All fields marked *
									are required.
                </asp:Localize>
            </td>
        </tr>
        <tr>
            <td>
                <table cellspacing="2" cellpadding="2" class="boxBorder">
                    <tr>
                        <td class="gray11">
                            <asp:Localize ID="loc23" runat="server" Text="* User:" />
                        </td>
                        <td class="light1-m1">
                            <asp:DropDownList ID="ddlUsers" runat="server" />
                        </td>
                    </tr>
                    <tr>
                        <td class="gray11">
                            <asp:Localize ID="loc24" runat="server" Text="* Customer:" />
                        </td>
                        <td class="light1-m1">
                            <asp:DropDownList ID="ddlCustomers" runat="server" />
                        </td>
                    </tr>
                    <tr>
                        <td class="gray11">
                            <asp:Localize ID="loc25" runat="server" Text="* Effective Date:" />
                        </td>
                        <td class="light1-m1">
                            
                            <oc:OCDatePicker ID="ocdpFromDate" runat="server" MinDate="1900-01-01" Skin="Outlook" MaxDate="2100-12-31" DatePopupButton-TabIndex="-1" />
                        </td>
                    </tr>
                    <tr>
                        <td class="gray11">
                            <asp:Localize ID="loc26" runat="server" Text="Cost (per hour):" />
                        </td>
                        <td class="light1-m1">
                            <asp:TextBox ID="txtCost" runat="server" Columns="10" />
                        </td>
                    </tr>
                    <tr>
                        <td class="gray11">
                            <asp:Localize ID="loc27" runat="server" Text="Billing Rate (per hour):" />
                        </td>
                        <td class="light1-m1">
                            <asp:TextBox ID="txtBillingRate" runat="server" Columns="10" />
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
        <tr>
            <td style="height:4px"></td>
        </tr>
        <tr>
            <td>
                <oc:OcLargeButton ID="btnSave" runat="server" EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/Save.gif" Text="Save & Add More" />
                <oc:OcMediumButton ID="btnSaveContinue" runat="server" EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/saveAndContinue.gif" Text="Save & Next" />
                <oc:OcSmallButton ID="btnNext" runat="server" EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/Next.gif" Text="Next" />
                <oc:OcSmallButton ID="hypCancel" runat="server" EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/cancel.gif" AutoPostBack="false" OnClientClicking="transferWindow" Text="Cancel" />
            </td>
        </tr>
        <tr>
            <td style="height:4px"></td>
        </tr>
        <tr>
            <td>
                <table style="width: 100%" border="0" cellspacing="0" cellpadding="0">
                    <tr>
                        <td>
                            <asp:Label runat="server" Text="Current Cost and Billing Rates" />
                            &nbsp;&nbsp;
                            <asp:LinkButton ID="lnkLatest" runat="server" Text="Show Latest" />
                            &nbsp;
                            <asp:Label runat="server" Font-Bold="true" Text="|" />
                            &nbsp;
                            <asp:LinkButton ID="lnkAll" runat="server" Text="Show All" />
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <oc:OCGrid ID="grdRates" runat="server">
                                <MasterTableView>
                                    <Columns>
                                        <oc:OCGridBoundColumn Visible="false" DataField="id" />
                                        <telerik:GridTemplateColumn HeaderText="User">
                                            <ItemTemplate>
                                                <%# GetUserFullName(Eval("lastName"), Eval("firstName")) %>
                                            </ItemTemplate>
                                        </telerik:GridTemplateColumn>
                                        <oc:OCGridBoundColumn HeaderText="Customer" DataField="accountName" />
                                        <oc:OCGridBoundColumn HeaderText="Effective Date" DataField="effectiveDate" />
                                        <oc:OCGridBoundColumn HeaderText="Cost (per hour)" DataField="cost" />
                                        <oc:OCGridBoundColumn HeaderText="Billing Rate (per hour)" DataField="rate" />
                                        <telerik:GridTemplateColumn HeaderText="Actions">
                                            <ItemTemplate>
                                                <asp:HyperLink ID="hypDelete" runat="server" ToolTip="Delete this rate" NavigateUrl='<%# GetDeleteUrl(Eval("id")) %>' />
                                            </ItemTemplate>
                                        </telerik:GridTemplateColumn>
                                    </Columns>
                                </MasterTableView>
                            </oc:OCGrid>
                        </td>
                    </tr>
                    <tr id="trNoData" runat="server" visible="false">
                        <td class="light-m2" colspanpan="2">
                            <br />
                            <b>
                                <asp:Localize ID="loc31" runat="server" Text="There are currently no rates configured for any members for the selected view." /></b>
                            <br />
                            <br />
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
    </table>
    </form>
</body>
</html>
