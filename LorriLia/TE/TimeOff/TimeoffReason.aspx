<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="TimeoffReason.aspx.cs" Inherits="LorriLia.TE.TimeOff.TimeoffReason" ValidateRequestMode="Disabled" %>

<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagPrefix="uc" TagName="Notify" %>

<!DOCTYPE html>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title></title></head>
<body id="body" runat="server">
    <form id="form1" runat="server">
        <oc:OCScriptManager ID="ScriptManager1" runat="server" />
        <oc:OCScriptBlock ID="scriptBlock" runat="server">
        <script type="text/javascript">
            function GetRadWindow() {
                var oWindow = null;
                if (window.radWindow)
                    oWindow = window.radWindow;
                else if (window.frameElement && window.frameElement.radWindow)
                    oWindow = window.frameElement.radWindow;
                return oWindow;
            }

            function CloseModal(queryStr) {
                debugger;
                var url = GetRadWindow().BrowserWindow.location;
                var urlHref = url.href;
                if (urlHref.indexOf('&') > 0) {
                    urlHref = urlHref.substring(0, urlHref.indexOf('&'));
                }
                if (urlHref.indexOf('?') > 0) {
                    urlHref = urlHref + '&';
                } else {
                    urlHref = urlHref + '?';
                }
                urlHref = urlHref + queryStr;
                GetRadWindow().BrowserWindow.location.href = urlHref;
                GetRadWindow().close();
            }
        </script>
        </oc:OCScriptBlock>

        <div>
            <uc:Notify ID="notifyMsg" runat="server" />


            <table id="tblcomment" style="margin-left: 10px;">
                <tr>
                    <td>
                        <div>
                            <asp:Literal ID="username" runat="server" Text="Requested by:" />
                            <asp:Label ID="lbluserName" runat="server" />
                        </div>
                        <div>
                            <asp:Literal ID="litDate" runat="server" Text="Date:" />
                            <asp:Label ID="lblreqDate" runat="server" />
                        </div>
                    </td>
                </tr>
                <br />
                <tr>
                    <td style="padding-top: 10px">
                        <asp:Literal ID="comments" runat="server" Text="<b>Comments:</b>" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <oc:OCTextBox ID="txtReason" runat="server" TextMode="MultiLine" Width="450px" Height="120px" />
                    </td>

                </tr>      
               
                <tr>
                    <td style="padding-top: 10px">
                        <oc:OcButton ID="btnApprove" runat="server" Primary="true" alternatetext="Approve" EnableViewState="false" ButtonType="StandardButton">
                            <ContentTemplate>
                                <i class="icon-oc-approve buttonIcon"></i>Approve&nbsp;
                            </ContentTemplate>
                        </oc:OcButton>

                        <oc:OcButton ID="btnReject" runat="server" alternatetext="Reject" EnableViewState="false" ButtonType="StandardButton">
                            <ContentTemplate>
                                <i class="icon-oc-reject buttonIcon"></i>Reject&nbsp;
                            </ContentTemplate>
                        </oc:OcButton>
                        <oc:OcButton ID="btnCancelRequest" runat="server" alternatetext="Cancel Time Off" EnableViewState="false" ButtonType="StandardButton">
                            <ContentTemplate>
                                <i class="icon-oc-cancel buttonIcon"></i>Request Cancellation&nbsp;
                            </ContentTemplate>
                        </oc:OcButton>

                    </td>
                </tr>
            </table>
        </div>
    </form>
</body>
</html>
