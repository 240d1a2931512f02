<%@ Page Language="C#" AutoEventWireup="false" Inherits="LorriLia.TE.Timesheet.Reports.TEAdmin.ReportSummary" %>
<%@ Register Src="~/UserControl/reports/reportsCrystal.ascx" TagName="reportsCrystal" TagPrefix="uc1" %>
<%@ Register Src="~/UserControl/datetimeui.ascx" TagName="datetimeui" TagPrefix="uc1" %>
<%@ Register Src="~/te/timesheet/Menus.ascx" TagName="Menus" TagPrefix="uc1" %>
<%@ Register Src="~/te/timesheet/ReportHeader.ascx" TagName="ReportHeader" TagPrefix="uc1" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagName="Buttonbar" TagPrefix="uc1" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server"><title></title></head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
    <oc:OCScriptManager ID="ScriptManager1" runat="server" />
    <uc1:ReportHeader ID="rptHeader" runat="server" />
    <table class="topgap">
        <tr>
            <td class="heading">
                <asp:Localize ID="loc1" runat="server" Text="Admin Timesheet Reports"></asp:Localize>
                -
                <%= reportName %>
            </td>
        </tr>
        <tr>
            <td class="clear-s1">
                <asp:Localize ID="loc2" runat="server" Text="All fields marked * are required"></asp:Localize>
            </td>
        </tr>
        <tr>
            <td>
                <table cellpadding="2" cellspacing="2" class="boxBorder">
                    <tr>
                        <td class="gray11">
                            <asp:Localize ID="loc3" runat="server" Text="*From:"></asp:Localize>
                        </td>
                        <td class="light1-m1">
                            <uc1:datetimeui ID="fromDate" runat="server" showTime="false" formName="frmReport" CrtlId="fromDate" />
                        </td>
                    </tr>
                    <tr>
                        <td class="gray11">
                            <asp:Localize ID="loc4" runat="server" Text="*To:"></asp:Localize>
                        </td>
                        <td class="light1-m1">
                            <uc1:datetimeui ID="toDate" runat="server" showTime="false" CrtlId="toDate" formName="frmReport" />
                        </td>
                    </tr>
                    <tr>
                        <td class="gray11">
                            <asp:Localize ID="loc5" runat="server" Text="Billable:"></asp:Localize>
                        </td>
                        <td class="light1-m1">
                            <asp:CheckBox ID="chkBillable" runat="server" Checked="true" />
                        </td>
                    </tr>
                    <tr>
                        <td>
                        </td>
                        <td>
                            <oc:OcSmallButton ID="butSubmit" runat="server" AlternateText="Search" CommandName="Submit"
                                EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/Submit.gif" Text="Next" />
                        </td>
                        <td>
                            <oc:OcSmallButton ID="butCancel" runat="server" AlternateText="Return to the Previous Screen"
                                CommandName="Cancel" EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/cancel.gif"
                                Text="Cancel" />
                        </td>
                        <td style="width: 20px">
                        </td>
                        <td>
                            <asp:DropDownList ID="ddlExport" runat="server"></asp:DropDownList>
                        </td>
                        <td>
                            <oc:OcSmallButton ID="butExport" runat="server" AlternateText="Export" CommandName="Export"
                                EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/Export.gif" Text="Export" />
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
        <tr>
            <td align="left">
                <uc1:reportsCrystal ID="cv2" runat="server" Visible="false" />
            </td>
        </tr>
    </table>
    </form>
</body>
</html>
