<%@ Page Language="C#" AutoEventWireup="false" Inherits="LorriLia.CRM.Campaign.CSendEmail" ValidateRequestMode="Disabled" %>
<%@ Register TagPrefix="uc" TagName="Notify" Src="~/UserControl/Notify.ascx" %>
<%@ Register TagPrefix="oc" Namespace="LorriLia.Component.Web.UI" Assembly="LorriLia.Component" %>
<%@ Register TagPrefix="occ" Namespace="LorriLia.CustomControl" Assembly="LorriLia.CustomControl" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server"><title></title></head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
    <oc:OCScriptManager ID="ScriptManager1" runat="server" />
    <occ:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" />
        <table class="topgap">
            <tr>
                <td>
                    <uc:Notify ID="notifyMsg" runat="server" />
                    <asp:Label ID="lblConfirmation" runat="server" Text="Confirmation" class="oc-header" />
                </td>
            </tr>
            <tr>
                <td class="p-t-12">
                    <asp:Label ID="lbRetMsg" runat="server" CssClass="screen-description">
                Emails are queued to be sent. <br /><br />
                Please click on <b>Email History</b> button to see the realtime status of the sent emails.
                    </asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Label ID="lblNoResult" runat="server" Visible="false" Font-Bold="true" />
                </td>
            </tr>
            <tr>
                <td class="p-t-24 d-flex">
                    <oc:OcButton ID="imgDone" runat="server" EnableViewState="false" ButtonType="StandardButton">
                        <ContentTemplate>
                            <i class="icon-oc-tick buttonIcon"></i>Ok&nbsp;                
                        </ContentTemplate>
                    </oc:OcButton>
                    &nbsp;&nbsp;
                    <div class="p-t-12">
                <asp:HyperLink ID="hypEmailHistory" runat="server" Text="Email History" style="cursor:pointer" /></div>
                    <oc:OcButton ID="btnSend" runat="server" Primary="true" EnableViewState="false" ButtonType="StandardButton">
                        <ContentTemplate>
                            <i class="icon-oc-resend buttonIcon"></i>Send Anyway&nbsp;                       
                        </ContentTemplate>
                    </oc:OcButton>
                    <asp:HyperLink ID="hypCancel" runat="server" CssClass="cancel-link" Text="Cancel" />
                </td>
            </tr>
        </table>
        <script type="text/javascript">
        function displayPopup(url) {
            prop = 'toolbar=0,location=0,scrollbars=1,height=560,width=880,left=50,top=100,resizable=yes';
            window.open(url, 'tasks', prop).focus();
        }
    </script>
    </form>
</body>
</html>
