<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="CHistory.aspx.cs" Inherits="LorriLia.CRM.Campaign.CHistory" EnableEventValidation="false" ValidateRequestMode="Disabled" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="uc1" %>
<%@ Register Src="~/UserControl/FreeGuardWarning.ascx" TagName="FreeGuardWarning" TagPrefix="uc2" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server"><title></title></head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
        <oc:OCScriptManager ID="ScriptManager1" runat="server" />
        <script type="text/javascript">
            function accountChange(elm) {
                var hdnTemp = elm.options[elm.selectedIndex].value;
                $get('<%= hdnAccount.ClientID %>').value = hdnTemp;
            }
            function toggle(isExpand) {
                var tr = $get('trSMTP');
                var imgC = $get('imgCollapse');
                var imgE = $get('imgExp');
                tr.style.display = isExpand ? 'none' : 'block';
                imgC.style.display = !isExpand ? 'none' : 'block';
                imgE.style.display = isExpand ? 'none' : 'block';
                $get('<%= hdnToggle.ClientID %>').value = isExpand;
            }
        </script>
        <fieldset class="stickyBar h-70">
            <div>
                <div class="d-inline-block">
                    <oc:OcButton ID="btnBack" runat="server" ButtonType="StandardButton" ToolTip="Back to Campaign" CssClass="ocTransparentButton">
                        <ContentTemplate>
                            <i class="icon-oc-arrow-back"></i>
                        </ContentTemplate>
                    </oc:OcButton>
                    <div class="d-inline-block oc-header p-t-2">
                        Campaign History:&nbsp;<asp:Label ID="lblTitle" runat="server"></asp:Label>
                    </div>
                </div>
            </div>
            <div class="p-l-12">
                <div class="d-inline-block">
                    <asp:Localize ID="loc7" runat="server" Text="Filter:"></asp:Localize>&nbsp;&nbsp;
                <oc:OCCombobox ID="ddlFilter" runat="server" AutoPostBack="true"></oc:OCCombobox>
                </div>
                <div class="d-inline-block f-right">
                    <oc:OcButton ID="btnRefresh" runat="server" alternatetext="Refresh" EnableViewState="false" Visible="true" ButtonType="SkinnedButton">
                        <ContentTemplate>
                            <i class="icon-oc-refresh buttonIcon"></i>Refresh&nbsp;
                        </ContentTemplate>
                    </oc:OcButton>
                </div>
            </div>
        </fieldset>

        <table class="topgap">
            <tr>
                <td>
                    <uc2:FreeGuardWarning ID="free" runat="server" />
                    <uc1:Notify ID="notifyMsg" runat="server" />
                </td>
            </tr>
            <tr>
                <td>
                    <div style="float: right;">
                    </div>
                </td>
            </tr>
            <tr>
                <td style="height: 1px;">&nbsp;
                </td>
            </tr>
            <tr>
                <td>
                    <oc:OCGrid ID="grdHistory" runat="server" CssClass="ocGrid" AllowFilteringByColumn="true"
                        ClientSettings-Selecting-AllowRowSelect="true" AllowMultiRowSelection="true" Width="1200px">
                        <MasterTableView>
                            <Columns>
                                <oc:OCGridClientSelectColumn UniqueName="Select" />
                                <oc:OCGridTemplateColumn Display="false">
                                    <ItemTemplate>
                                        <asp:Label ID="lblObjectId" runat="server" Visible="false" Text='<%# Eval("objectId") %>'></asp:Label>
                                        <asp:Label ID="lblHistoryId" runat="server" Visible="false" Text='<%# Eval("campaignEmailId") %>'></asp:Label>
                                    </ItemTemplate>
                                </oc:OCGridTemplateColumn>
                                <oc:OCGridTemplateColumn AllowFiltering="true" SortExpression="contactName" DataField="contactName"
                                    AutoPostBackOnFilter="true" CurrentFilterFunction="Contains" ShowFilterIcon="false"
                                    FilterControlWidth="250px" HeaderText="Sent To" UniqueName="contactName">
                                    <ItemTemplate>
                                        <asp:Label ID="lblContactName" runat="server" Text='<%# Eval("contactName") %>'></asp:Label>
                                    </ItemTemplate>
                                </oc:OCGridTemplateColumn>
                                <oc:OCGridTemplateColumn AllowFiltering="true" SortExpression="sentUser" DataField="sentUser"
                                    AutoPostBackOnFilter="true" CurrentFilterFunction="Contains" ShowFilterIcon="false"
                                    FilterControlWidth="250px" HeaderText="Sent By" UniqueName="sentUser">
                                    <ItemTemplate>
                                        <asp:Label ID="lblSentUser" runat="server" Text='<%# Eval("sentUser") %>'></asp:Label>
                                    </ItemTemplate>
                                </oc:OCGridTemplateColumn>
                                <oc:OCGridTemplateColumn AllowFiltering="false" HeaderText="Sent Date" SortExpression="dateSent">
                                    <ItemTemplate>
                                        <%# GetDate(Eval("dateSent")) %>
                                    </ItemTemplate>
                                    <ItemStyle CssClass="nowrap" />
                                </oc:OCGridTemplateColumn>
                                <oc:OCGridTemplateColumn AllowFiltering="false" HeaderText="Last Opened" SortExpression="lastOpened">
                                    <ItemTemplate>
                                        <%# GetDate(Eval("lastOpened")) %>
                                    </ItemTemplate>
                                    <ItemStyle CssClass="nowrap" />
                                </oc:OCGridTemplateColumn>
                                <oc:OCGridTemplateColumn AllowFiltering="false" HeaderText="Final Status" SortExpression="status">
                                    <ItemTemplate>
                                        <div id="imgErrorMsg" runat="server" style="cursor: pointer; float: right; margin-right: 24px" visible="false"></div>
                                        <asp:Label ID="lblStatus" runat="server" Text='<%# Eval("status") %>'></asp:Label>
                                        <oc:OCToolTip ID="OCError" runat="server" TargetControlID="imgErrorMsg" ShowEvent="OnClick"
                                            ShowCallout="true" Position="BottomRight" OnClientBeforeShow="ShowToolTip"
                                            Width="300px" Height="400px" ContentScrolling="Auto">
                                        </oc:OCToolTip>
                                    </ItemTemplate>
                                </oc:OCGridTemplateColumn>
                            </Columns>
                        </MasterTableView>
                        <GroupingSettings CaseSensitive="false" />
                    </oc:OCGrid>
                </td>
            </tr>
            <tr>
                <td style="height: 5px;">&nbsp;
                </td>
            </tr>

        </table>

        <table class="topgap" cellpadding="8" cellspacing="2">
            <tr>
                <td id="tdExpand" runat="server">
                    <div id="imgCollapse" style="cursor: pointer; float: left; display: <%= IsExpand ? "block" : "none" %>" title="Show SMTP Details" onclick="toggle(false)">
                        <i class="icon-oc-right ImgIcon"></i>
                    </div>
                    <div id="imgExp" style="cursor: pointer; display: <%= IsExpand ? "none" : "block" %>; float: left;" title="Hide SMTP Details" onclick="toggle(true)">
                        <i class="icon-oc-short-down-arrow ImgIcon"></i>
                    </div>
                    <asp:Label ID="lbHeading" runat="server">Specify SMTP details to send E-mails</asp:Label>
                    <asp:HiddenField ID="hdnToggle" runat="server" Value="true" />
                </td>
            </tr>
            <tr id="trSMTP" style="display: <%= IsExpand ? "none" : "block" %>">
                <td>
                    <table id="tblFailed" runat="server" class="boxBorder" width="500px" cellpadding="8" cellspacing="2">
                        <tr>
                            <td style="width: 110px">
                                <asp:Localize ID="Localize1" runat="server" Text="Select Account:"></asp:Localize>
                            </td>
                            <td>
                                <oc:OCCombobox ID="ddlAccount" runat="server" AutoPostBack="true" Width="100%" onchange="accountChange(this)"></oc:OCCombobox>
                                <asp:Label ID="lbSpam" runat="server"></asp:Label>
                                <asp:HiddenField ID="hdnAccount" runat="server" />
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Localize ID="loc9" runat="server" Text="Sender Name:"></asp:Localize>
                            </td>
                            <td>
                                <oc:OCTextBox ID="txtSenderName" runat="server" Width="100%"></oc:OCTextBox>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Localize ID="loc10" runat="server" Text="Sender Email:"></asp:Localize>
                            </td>
                            <td>
                                <oc:OCTextBox ID="txtSenderEmail" runat="server" Width="100%"></oc:OCTextBox>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <td>
                    <oc:OcButton ID="btnResend" runat="server" Primary="true" alternatetext="Resend failed mails" EnableViewState="false"
                        Visible="true" onclientclick="alert('Click Refresh to get updated status')" ButtonType="SkinnedButton">
                        <ContentTemplate>
                            <i class="icon-oc-resend buttonBarIcon"></i>Resend Failed&nbsp;
                        </ContentTemplate>
                    </oc:OcButton>
                    <oc:OcButton ID="btnResendChecked" runat="server" alternatetext="Resend Checked mails" EnableViewState="false"
                        Visible="true" onclientclick="alert('Click Refresh to get updated status')" ButtonType="SkinnedButton">
                        <ContentTemplate>
                            <i class="icon-oc-mail-1 buttonBarIcon"></i>Resend Checked&nbsp;
                        </ContentTemplate>
                    </oc:OcButton>
                </td>
            </tr>
        </table>
    </form>
</body>
</html>
