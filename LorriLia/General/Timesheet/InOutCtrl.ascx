<%@ Control Language="C#" AutoEventWireup="false" CodeBehind="InOutCtrl.ascx.cs" Inherits="LorriLia.General.Timesheet.InOutCtrl" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<!DOCTYPE html>
<telerik:RadCodeBlock ID="radCodeBlock12" runat="server">
    <script type="text/javascript">
        function openCheckOutWindow(sender, args) {
            var navigationUrl = sender.get_navigateUrl();
            var oWnd = $find('<%= checkoutDetails.ClientID %>');
            if (oWnd != null) {
                oWnd.SetTitle('Check Out Details');
                oWnd.setUrl(navigationUrl);
                oWnd.show();
            }
            args.set_cancel(true);
        }
        function GetRadWindow() {
            var oWindow = null;
            if (window.radWindow)
                oWindow = window.radWindow;
            else if (window.frameElement && window.frameElement.radWindow)
                oWindow = window.frameElement.radWindow;
            return oWindow;
        }
        function CloseModal() {
            setTimeout(function () {
                GetRadWindow().close();
            }, 0);
            top.location.href = top.location.href;
        }

        function RadWindowClose(sender, args) {
            window.location = window.location;
        }

        function onCheckInButtonClicking(sender, args) {
            //see https://stackoverflow.com/a/15304657
            var tz = new Date().toString().match(/([A-Z]+[\+-][0-9]+)/)[1];  // GMT-0530
            var currentClientTime = getIsoDateTime(new Date()) + ' ' + tz;   // 05/07/2018 19:32 GMT-0530
            __doPostBack("CheckIn", currentClientTime);
            return;
        }

        function getIsoDateTime(date){
            var year = date.getFullYear().toString();
            var month = ('0' + (date.getMonth() + 1)).slice(-2);
            var day = ('0' + date.getDate()).slice(-2);
            var hour = ('0' + date.getHours()).slice(-2);     // yields hours 
            var minute = ('0' + date.getMinutes()).slice(-2); // yields minutes

            return year + month + day + hour + minute;
        }
    </script>
</telerik:RadCodeBlock>
<style>
    .align{
        vertical-align: middle !important;
    }
</style>
<table width="586px">
    <tr>
        <td>
            <asp:HiddenField ID="hdnTimesheetDtls" runat="server" />
        </td>
    </tr>
    <tr>
        <td id="tdCheckIn" runat="server">
            <oc:OcButton ID="btnCheckIn" runat="server" alternatetext="Check In" OnClientClicking="onCheckInButtonClicking"
                EnableViewState="false" AutoPostBack="false" ButtonType="StandardButton" Primary="true"
                SingleClick="true" SingleClickText="Please wait...">
                <ContentTemplate>
                    <i class="icon-oc-checkin buttonIcon"></i><span class="p-r-8">Check In</span>
                </ContentTemplate>
            </oc:OcButton>
        </td>
    </tr>
    <tr>
        <td id="tdCheckOut" runat="server">
            <asp:Label ID="lblCheckOut" runat="server" ForeColor="Green" CssClass="v-align-middle"></asp:Label>
            <oc:OcButton ID="btnCheckOut" runat="server" AlternateText="Check Out" EnableViewState="false"
                ButtonType="StandardButton" OnClientClicking="openCheckOutWindow" Primary="true">
                <ContentTemplate>
                    <i class="icon-oc-checkout buttonIcon p-r-4"></i><span class="p-r-8">Check Out</span>
                </ContentTemplate>
            </oc:OcButton>
        </td>
    </tr>

</table>
<oc:OCWindow ID="checkoutDetails" runat="server" Modal="true" Behaviors="Close, Move" AutoSize="true" VisibleStatusbar="false"></oc:OCWindow>
