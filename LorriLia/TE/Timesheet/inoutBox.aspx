<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="inoutBox.aspx.cs" Inherits="LorriLia.TE.Timesheet.InOutBox" ValidateRequestMode="Disabled" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagPrefix="uc" TagName="Notify" %>
<%@ Register Src="~/te/inboxoutbox.ascx" TagPrefix="uc" TagName="InboxOutbox" %>
<%@ Register Src="~/te/timesheet/Menus.ascx" TagPrefix="uc" TagName="Menus" %>
<%@ Register Src="~/te/ioboxState.ascx" TagPrefix="uc" TagName="IOBoxState" %>
<%@ Register Src="~/general/ActivitiesStream.ascx" TagPrefix="uc" TagName="ActivitiesStream" %>
<%@ Register Src="~/general/NewImportButton.ascx" TagPrefix="uc" TagName="NewImportButton" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagPrefix="uc" TagName="Buttonbar" %>
<%@ Register Src="~/UserControl/notfound.ascx" TagPrefix="uc" TagName="NotFound" %>
<%@ Register Src="~/General/Timesheet/InOutCtrl.ascx" TagPrefix="uc" TagName="InOutCtrl" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server"><title></title>
    <style>
        /* From: https://stackoverflow.com/a/22085269 - Works only for IE11 */
        @media all and (-ms-high-contrast:none) {
            #cellHistory {
                width: 69% !important;
            }
        }
    </style>
</head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
        <oc:OCScriptManager ID="ScriptManager1" runat="server" />
        <uc:IOBoxState ID="iobs" runat="server" />
        <uc:Menus ID="menuup" runat="server" />
        <fieldset id="barSticky" runat="server" class="stickyBar">
            <div>
                <table width="100%">
                    <tr>
                        <td class="p-l-8 p-r-8 oc-header w145">
                            Timesheet List
                        </td>
                        <td class="p-l-8" style="width:586px">
                            <uc:InOutCtrl ID="inoutctrl" runat="server" />
                        </td>
                        <td id="cellProxy" runat="server">
                            <label id="lblProxy" runat="server" class="p-r-4">Proxy</label>
                            <oc:OCCombobox ID="ddlProxy" runat="server" DropDownAutoWidth="Enabled" Width="300px" AutoPostBack="true" />
                        </td>
                        <td>
                            <div id="rightButtons" class="f-right d-flex">
                                <div>
                                    <uc:NewImportButton ID="btnList" runat="server" />
                                </div>
                                <div>
                                    <uc:ActivitiesStream ID="activityStream" runat="server" />
                                </div>
                            </div>
                        </td>
                    </tr>
                </table>
            </div>
        </fieldset>
        <div class="topgap">
            <uc:NotFound ID="notFound" runat="server" Visible="false" />
            <table id="timesheetList" runat="server" class="w-100">
                <tr>
                    <td>
                        <uc:Notify ID="notifyMsg" runat="server" Visible="false" />
                    </td>
                </tr>
                <tr>
                    <td colspan="3">
                        <div>
                            <div class="f-left">
                                <telerik:RadTabStrip ID="rts" runat="server" Style="line-height: 1;" ScrollChildren="true" MultiPageID="RadMultiPage1" SelectedIndex="0" ScrollButtonsPosition="Right">
                                    <Tabs>
                                        <telerik:RadTab Text="Inbox" Width="150px" />
                                        <telerik:RadTab Text="Outbox" Width="150px" />
                                        <telerik:RadTab Text="Archived" Width="150px" />
                                    </Tabs>
                                </telerik:RadTabStrip>
                            </div>
                        </div>
                        <telerik:RadMultiPage ID="RadMultiPage1" runat="server" SelectedIndex="0" CssClass="outerMultiPage">
                            <telerik:RadPageView ID="RadPageView1" runat="server">
                                <uc:InboxOutbox ID="inbox" runat="server" />
                                <div id="divShowArchived" runat="server">
                                    <div id="imgShowAdm" runat="server" visible="false"></div>
                                    <asp:HyperLink ID="hypShowArchived" runat="server" Text="Old Timesheets" NavigateUrl="~/TE/Timesheet/archive.aspx" Visible="false" />
                                    <table class="m-t-16">
                                        <tr>
                                            <td>
                                                <oc:OcButton ID="btnBulkApprove" runat="server" Primary="true" EnableViewState="false" ButtonType="StandardButton">
                                                    <ContentTemplate>
                                                        <i class="icon-oc-bulkapprove buttonIcon"></i>Bulk Approve&nbsp;
                                                    </ContentTemplate>
                                                </oc:OcButton>
                                                <oc:OcButton ID="btnArchive" runat="server" EnableViewState="false" ButtonType="StandardButton">
                                                    <ContentTemplate>
                                                        <i class="icon-oc-archive buttonIcon"></i>Archive&nbsp;
                                                    </ContentTemplate>
                                                </oc:OcButton>
                                                <oc:OcButton ID="btnDelete" runat="server" EnableViewState="false" ButtonType="StandardButton">
                                                    <ContentTemplate>
                                                        <i class="icon-oc-delete buttonIcon"></i>Delete&nbsp;
                                                    </ContentTemplate>
                                                </oc:OcButton>
                                            </td>
                                        </tr>
                                    </table>
                                </div>
                            </telerik:RadPageView>

                            <telerik:RadPageView ID="RadPageView2" runat="server">
                                <uc:InboxOutbox ID="outbox" runat="server" />
                            </telerik:RadPageView>

                            <telerik:RadPageView ID="RadPageView3" runat="server">
                                <uc:InboxOutbox ID="archieved" runat="server" />
                                <table class="m-t-16">
                                    <tr>
                                        <td>
                                            <oc:OcButton ID="btnRestore" runat="server" EnableViewState="false" ButtonType="StandardButton" Primary="true">
                                                <ContentTemplate>
                                                    <i class="icon-oc-accrual buttonIcon"></i>Restore&nbsp;
                                                </ContentTemplate>
                                            </oc:OcButton>
                                            <oc:OcButton ID="btnDeleteArchieve" runat="server" EnableViewState="false" ButtonType="StandardButton">
                                                <ContentTemplate>
                                                    <i class="icon-oc-delete buttonIcon"></i>Delete&nbsp;
                                                </ContentTemplate>
                                            </oc:OcButton>
                                        </td>
                                    </tr>
                                </table>
                            </telerik:RadPageView>
                        </telerik:RadMultiPage>
                    </td>
                </tr>
            </table>
        </div>
    </form>
</body>
</html>
