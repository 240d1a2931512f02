<%@ Page Language="C#" AutoEventWireup="false" EnableEventValidation="false"
    ValidateRequest="false" Inherits="LorriLia.TE.Timesheet.TimesheetPreview"
    EnableSessionState="True" MasterPageFile="~/general/popup.master" %>

<%@ Register Src="~/General/Timesheet/TimeoffList.ascx" TagName="TimeoffList" TagPrefix="user" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagName="Buttonbar" TagPrefix="uc1" %>
<%@ Register Src="~/UserControl/FloMenu.ascx" TagName="FloatMenu" TagPrefix="uc2" %>
<%@ Register Src="~/General/menus.ascx" TagName="menu" TagPrefix="uc3" %>
<asp:Content ID="cont" ContentPlaceHolderID="popupContent" runat="server">
    <oc:ZenreNoResource ID="ZenreNoResource1" IsBasicFunctions="true" runat="server" />
    <table border="0" cellpadding="1" cellspacing="0">
        <tr>
            <td style="vertical-align:top;">
                <table id="dataSummary" border="0" style="width: 100%; font-size: x-small; background-color: #FEFDE3">
                    <tr>
                        <td colspan="3" style="vertical-align: top; background-color: #FFF8C6;">
                            <b><asp:Label ID="lblUserName" AssociatedControlID="lblGroup" runat="server"></asp:Label></b>
                            <label>(</label>
                            <asp:Label ID="lblGroup" AssociatedControlID="lblFromDate" runat="server"></asp:Label>
                            <label>)</label>
                            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; <b>
                                <asp:Label ID="lblFrom" AssociatedControlID="lblTo" runat="server"></asp:Label>
                                <label id="loc44" runat="server">-</label>
                                <asp:Label ID="lblTo" AssociatedControlID="loc44" runat="server"></asp:Label>
                            </b>
                        </td>
                    </tr>
                    <tr>
                        <td colspan="3">
                            <table border="0" cellpadding="0" cellspacing="0">
                                <tr>
                                    <td>
                                        <table border="0" cellpadding="1" cellspacing="0">
                                            <tr>
                                                <td style="background-color: #EEE;">
                                                    <b><asp:Label ID="lblTotalBillableAmount" Text="Total Billable Hours:" runat="server"></asp:Label></b>
                                                </td>
                                                <td style="width: 25px"></td>
                                                <td>
                                                    <asp:Label ID="lblBillable" runat="server"></asp:Label>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td style="background-color: #EEE;">
                                                    <b><asp:Label ID="lblTotalNonBillableAmount" Text="Total Non-Billable Hours:" runat="server"></asp:Label></b>
                                                </td>
                                                <td></td>
                                                <td>
                                                    <asp:Label ID="lblNonBillable" runat="server"></asp:Label>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td style="background-color: #EEE;">
                                                    <b><asp:Label ID="lblTotalGrandTotal" 
                                    Text="Grand Total:" runat="server"></asp:Label></b>
                                                </td>
                                                <td></td>
                                                <td>
                                                    <asp:Label ID="lblGrandTotalAmount" runat="server"></asp:Label>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td style="background-color: #EEE;">
                                                    <b><asp:Localize ID="loc5" runat="server" Text="Last Action:" ></asp:Localize></b>
                                                </td>
                                                <td></td>
                                                <td>
                                                    <asp:Label ID="lblLastActions" runat="server"></asp:Label>
                                                </td>
                                            </tr>
                                            <tr id="rowComments" runat="server">
                                                <td>
                                                    <b>
                                                        <asp:Localize ID="Localize3" runat="server" Text="Comments:"></asp:Localize></b>
                                                </td>
                                                <td></td>
                                                <td>
                                                    <asp:Literal ID="lblComments" runat="server"></asp:Literal>
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                    <tr>
                        <td colspan="3">
                            <h6>
                                <asp:Label ID="detHeading" AssociatedControlID="rptBottom" Style="margin-left: 3px"
                                    runat="server" Text="Details"></asp:Label></h6>
                        </td>
                    </tr>
                    <tr>
                        <td style="background-color: #EEE;">Designation:
                        </td>
                        <td>
                            <asp:Label ID="lblDesignation" runat="server"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td style="background-color: #EEE;">Organization:
                        </td>
                        <td>
                            <asp:Label ID="lblOrganization" AssociatedControlID="lblToDate" runat="server"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td style="background-color: #EEE;">Group:
                        </td>
                        <td>
                            <asp:Label ID="lblGroupName" runat="server"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td style="background-color: #EEE;">Week:
                        </td>
                        <td>
                            <asp:Label ID="lblFromDate" AssociatedControlID="lblToDate" runat="server"></asp:Label>
                            <label id="loc4" runat="server">&nbsp;To</label><br />
                            <asp:Label ID="lblToDate" AssociatedControlID="loc4" runat="server"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td style="background-color: #EEE;">Total Billable Hours:
                        </td>
                        <td>
                            <asp:Label ID="lblBillableAmount" runat="server"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td style="background-color: #EEE;">Total Non-Billable Hours:
                        </td>
                        <td>
                            <asp:Label ID="lblNonBillableAmount" runat="server"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td style="background-color: #EEE;">Grand Total:
                        </td>
                        <td>
                            <asp:Label ID="lblGrandTotal" runat="server"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td colspan="3">
                            <asp:Repeater ID="rptTimesheetDetails" runat="server">
                                <HeaderTemplate>
                                    <table border="1" cellpadding="1" cellspacing="0" class="previewTable">
                                        <tr style="background-color: #CCC; font-size: 10px; font-family: Verdana,Geneva,Arial,Helvetica,sans-serif">
                                            <td class="previewTdBorder"><asp:Label ID="lblAcntProject" runat="server"></asp:Label>&nbsp;
                                            </td>
                                            <td class="previewTdBorder"><asp:Label ID="lblTask" runat="server"></asp:Label>&nbsp;
                                            </td>
                                            <td id="TDpayColumn" runat="server" class="previewTdBorder">
                                                <asp:Label ID="lblPayroll" runat="server" Text="Payroll"></asp:Label>&nbsp;
                                            </td>

                                            <asp:Repeater ID="rptInner" runat="server">
                                                <ItemTemplate>
                                                    <td class="previewTdBorder" style="text-align: center; empty-cells: show">
                                                        <asp:Label ID="lblDate" runat="server"></asp:Label>&nbsp;
                                                    </td>
                                                </ItemTemplate>
                                            </asp:Repeater>
                                        </tr>
                                </HeaderTemplate>
                                <ItemTemplate>
                                    <tr style="border-style: solid; border-width: thin;">
                                        <td class="previewTdBorder">
                                            <asp:Label ID="lblAcntProjectName" runat="server"></asp:Label>&nbsp;
                                        </td>
                                        <td class="previewTdBorder">
                                            <asp:Label ID="lblTaskName" runat="server"></asp:Label>&nbsp;
                                        </td>
                                        <td id="TDpayValue" runat="server" class="previewTdBorder">
                                            <asp:Label ID="lblPayrollValue" runat="server"></asp:Label>&nbsp;
                                        </td>
                                        <asp:Repeater ID="rptInnerHours" runat="server">
                                            <ItemTemplate>
                                                <td class="previewTdBorder" align="center">
                                                    <asp:Label ID="lblHrs" runat="server"></asp:Label>&nbsp;
                                                </td>
                                            </ItemTemplate>
                                        </asp:Repeater>
                                    </tr>
                                </ItemTemplate>
                                <FooterTemplate>
                                    </table>
                                </FooterTemplate>
                            </asp:Repeater>
                            <asp:Repeater ID="rptBottom" runat="server">
                                <HeaderTemplate>
                                    <table border="1" cellpadding="1" cellspacing="0"
                                        class="previewTable">
                                        <tr style="background-color: #CCC; font-size: 10px; font-family: Verdana,Geneva,Arial,Helvetica,sans-serif">
                                            <td class="previewTdBorder"><asp:Localize ID="loc1" runat="server" Text="Dates"></asp:Localize>
                                            </td>
                                            <td class="previewTdBorder"><asp:Label ID="lblHours" runat="server" Text="Hours"></asp:Label>
                                            </td>
                                            <td class="previewTdBorder"><asp:Label ID="lblAcntProject" runat="server"></asp:Label>
                                            </td>
                                            <td class="previewTdBorder"><asp:Label ID="lblTask" runat="server"></asp:Label>
                                            </td>
                                            <td id="TDpayColumn" runat="server" class="previewTdBorder">
                                                <asp:Label ID="lblPayroll" runat="server" Text="Payroll"></asp:Label>
                                            </td>
                                            <td class="previewTdBorder"><asp:Label ID="lblDetails" runat="server" Text="Details"></asp:Label>
                                            </td>
                                            <td class="previewTdBorder" align="center" style="text-align: center"><asp:Label ID="lblBillable" runat="server" Text="Billables"></asp:Label>
                                            </td>
                                        </tr>
                                </HeaderTemplate>
                                <ItemTemplate>
                                    <tr>
                                        <td class="previewTdBorder" nowrap="nowrap" align="center" style="text-align: center">
                                            <asp:Label ID="lblTaskDate" runat="server"></asp:Label>&nbsp;
                                        </td>
                                        <td class="previewTdBorder">
                                            <asp:Label ID="lblHoursValue" runat="server"></asp:Label>&nbsp;
                                        </td>
                                        <td class="previewTdBorder">
                                            <asp:Label ID="lblAcntProjectName" runat="server"></asp:Label>&nbsp;
                                        </td>
                                        <td class="previewTdBorder">
                                            <asp:Label ID="lblTaskName" runat="server"></asp:Label>&nbsp;
                                        </td>
                                        <td id="TDpayValue" runat="server" class="previewTdBorder">
                                            <asp:Label ID="lblPayrollValue" runat="server"></asp:Label>&nbsp;
                                        </td>
                                        <td class="previewTdBorder" style="width: 375px; white-space: pre-line">
                                            <asp:Label ID="lblTimesheetDetails" runat="server"></asp:Label>&nbsp;
                                        </td>
                                        <td class="previewTdBorder" align="center">
                                            <asp:Label ID="lblIsBillable" runat="server"></asp:Label>&nbsp;
                                        </td>
                                    </tr>
                                </ItemTemplate>
                                <FooterTemplate>
                                    </table>
                                </FooterTemplate>
                            </asp:Repeater>
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
        <tr id="rptAttachmentHeading" runat="server" visible="false">
            <td colspan="3">
                <h6>
                    <asp:Label ID="attHeading" runat="server" Text="Attachments" Style="margin-left: 3px"></asp:Label></h6>
            </td>
        </tr>
        <tr>
            <td colspan="3">
                <asp:Label ID="lblDocumentErrorMsg" runat="server" ForeColor="Red" Visible="False"></asp:Label>
            </td>
        </tr>
        <tr id="rptAttachmentRow" runat="server">
            <td colspan="3">
                <asp:Repeater ID="rptAttachments" runat="server">
                    <HeaderTemplate>
                        <table border="1" cellpadding="1" cellspacing="0" class="previewTable">
                            <tr style="background-color: #CCC; font-size: 10px; font-family: Verdana,Geneva,Arial,Helvetica,sans-serif">
                                <td class="previewTdBorder" align="center" style="text-align: center; width: 400px;">
                                    <asp:Label ID="lblFileName" runat="server" Text="File Name"></asp:Label>
                                </td>
                                <td class="previewTdBorder">
                                    <asp:Label ID="lblCreatedBy" runat="server" Text="Created By"></asp:Label>
                                </td>
                                <td class="previewTdBorder">
                                    <asp:Label ID="lblModifiedDate" runat="server" Text="Modified Date"></asp:Label>
                                </td>
                            </tr>
                    </HeaderTemplate>
                    <ItemTemplate>
                        <tr>
                            <td class="previewTdBorder" nowrap="nowrap" align="center" style="text-align: left; width: 400px;">
                                <asp:LinkButton ID="hypFileVal" runat="server"></asp:LinkButton>&nbsp;
                            </td>
                            <td class="previewTdBorder">
                                <asp:Label ID="lblCreatedByVal" runat="server"></asp:Label>&nbsp;
                            </td>
                            <td class="previewTdBorder">
                                <asp:Label ID="lblModifiedVal" runat="server"></asp:Label>&nbsp;
                            </td>
                        </tr>
                    </ItemTemplate>
                    <FooterTemplate>
                        </table>
                    </FooterTemplate>
                </asp:Repeater>
            </td>
        </tr>
        <tr>
            <td>&nbsp;
            </td>
        </tr>
        <tr>
            <td colspan="3">
                <div id="timeOffDiv" runat="server">
                    <user:TimeoffList ID="ctrlTimeOffList" runat="server" />
                </div>
            </td>
        </tr>
        <tr>
            <td colspan="3">
                <table border="0" cellpadding="1" cellspacing="0">
                <tr>
                    <td colspan="2">
                        <asp:Label ID="lblLastAction" runat="server"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td  class="previewTdBorder">Comments
                    </td>
                    <td class="previewTdBorder">
                        <asp:Literal ID="litComments" runat="server"></asp:Literal>
                    </td>
                </tr>
                </table>
            </td>
        </tr>
        <tr>
            <td>
                <oc:OcSmallButton ID="hypCancel" EnableViewState="false" CssClass="submitBtn" runat="server" 
                    AlternateText="Cancel and Close this Window" Text="Close" AutoPostBack="False" Icon-PrimaryIconUrl="~/images/icons/Small/cancel.png"
                    OnClientClicking="transferWindow"></oc:OcSmallButton>
                <oc:OcSmallButton ID="hypCancel1" EnableViewState="false" CssClass="submitBtn" runat="server" 
                    AlternateText="Cancel and Close this Window" Visible="False" 
                    Text="Close"  AutoPostBack="False" 
                    Icon-PrimaryIconUrl="~/images/icons/Small/Cancel1.png" 
                    OnClientClicking="transferWindow">
                        
                </oc:OcSmallButton>
            </td>
        </tr>
    </table>
</asp:Content>
