<%@ Page Language="C#" AutoEventWireup="false" Inherits="LorriLia.TE.Timesheet.Reports.Custom.Daterange" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register TagPrefix="uc" TagName="Notify" Src="~/UserControl/Notify.ascx" %>
<%@ Register TagPrefix="uc" TagName="ReportsCrystal" Src="~/UserControl/reports/reportsCrystal.ascx" %>
<%@ Register TagPrefix="uc" TagName="Datetimeui" Src="~/UserControl/datetimeui.ascx" %>
<%@ Register TagPrefix="uc" TagName="ChkSelectUsers" Src="~/general/chkSelectUsers.ascx" %>
<%@ Register TagPrefix="uc" TagName="Menus" Src="~/te/timesheet/Menus.ascx" %>
<%@ Register TagPrefix="uc" TagName="ReportHeader" Src="~/te/timesheet/ReportHeader.ascx" %>
<%@ Register TagPrefix="uc" TagName="Buttonbar" Src="~/UserControl/Framework/Buttonbar.ascx" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server"><title></title></head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
    <oc:OCScriptManager ID="ScriptManager1" runat="server" />
    <uc:ReportHeader ID="rptHeader" runat="server" />
    <table class="topgap">
        <tr>
            <td class="heading">
                <%= reportName %>
            </td>
        </tr>
        <tr>
            <td>
                <table>
                    <tr>
                        <td>
                            <asp:Label ID="lblHdrMsg" runat="server" />
                        </td>
                    </tr>
                    <tr>
                        <td class="clear-s1">
                            <asp:Localize ID="loc1" runat="server" Text="Select the Date Range that contains the Week starting Date(s) you wish to report." />
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <uc:Notify ID="notifyMsg" runat="server" />
                            <table border="0" cellspacing="2" cellpadding="2">
                                <tr>
                                    <td class="gray11">
                                        <asp:Localize ID="loc2" runat="server" Text="From" />:
                                    </td>
                                    <td class="light1-m1">
                                        <uc:Datetimeui ID="fromDate" runat="server" CrtlId="fromDate" showTime="false" formName="selectExpensesForm" />
                                    </td>
                                </tr>
                                <tr>
                                    <td class="gray11">
                                        <asp:Localize ID="loc3" runat="server" Text="To" />:
                                    </td>
                                    <td class="light1-m1">
                                        <uc:Datetimeui ID="toDate" runat="server" CrtlId="toDate" showTime="false" formName="selectExpensesForm" />
                                    </td>
                                </tr>
                                <tr>
                                    <td class="gray11">
                                        <asp:Localize ID="loc4" runat="server" Text="Users" />:
                                    </td>
                                    <td class="light1-m1">
                                        <uc:ChkSelectUsers ID="selUsers" runat="server" registeredUsersOnly="true" />
                                        <asp:Label ID="lblUserName" runat="server" />
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <table>
                                <tr>
                                    <td>
                                        <table>
                                            <tr>
                                                <td>
                                                    <oc:OcSmallButton ID="butContinue" runat="server" CommandName="Submit" EnableViewState="false" Text="Continue" OnCommand="butCommand">
                                                        <Icon PrimaryIconUrl="~/images/icons/Small/Continue.gif" />
                                                    </oc:OcSmallButton>
                                                </td>
                                                <td>
                                                    <oc:OcSmallButton ID="butCancel" runat="server" CommandName="Cancel" EnableViewState="false" Text="Cancel" OnCommand="butCommand">
                                                        <Icon PrimaryIconUrl="~/images/icons/Small/cancel.gif" />
                                                    </oc:OcSmallButton>
                                                </td>
                                                <td>
                                                    <asp:DropDownList ID="ddlExport" runat="server" Css="" />
                                                </td>
                                                <td>
                                                    <oc:OcSmallButton ID="butExport" runat="server" CommandName="Export" EnableViewState="false" Text="Export" OnCommand="butCommand">
                                                        <Icon PrimaryIconUrl="~/images/icons/Small/Export.gif" />
                                                    </oc:OcSmallButton>
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
        <tr>
            <td>
                <uc:ReportsCrystal ID="cv2" runat="server" Visible="false" />
            </td>
        </tr>
    </table>
    </form>
</body>
</html>
