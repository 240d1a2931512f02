<%@ Page Language="C#" AutoEventWireup="false" EnableEventValidation="false" ValidateRequestMode="Disabled" CodeBehind="CallLog.aspx.cs" Inherits="LorriLia.Desktop.Call.CallLog" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagPrefix="uc1" TagName="Buttonbar" %>
<%@ Register Src="~/general/relation/ocregarding.ascx" TagPrefix="uc1" TagName="ocregarding" %>
<%@ Register Src="~/General/Metabase/CallLog.ascx" TagPrefix="uc1" TagName="CallLog" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagPrefix="uc1" TagName="Notify" %>
<%@ Register Src="~/desktop/call/Menus.ascx" TagPrefix="uc1" TagName="Menus" %>

<!DOCTYPE html>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
    <script language="javascript">
        function GetRadWindow() {
            var oWindow = null;
            if (window.radWindow)
                oWindow = window.radWindow;
            else if (window.frameElement && window.frameElement.radWindow)
                oWindow = window.frameElement.radWindow;
            return oWindow;
        }

        function onCallLogWindowClose(sender, args) {
            var redirectUrl = document.getElementById('hdnCallLogId').value;
            GetRadWindow().BrowserWindow.location.href = redirectUrl;
            GetRadWindow().close();
        }

        function CloseRadWindow() {
            GetRadWindow().close();
        }
    </script>
</head>
<body id='Body' runat="server">
    <form id="ocform" runat="server">
        <oc:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" />
        <oc:OCScriptManager ID="ScriptManager1" runat="server" />
        <uc1:Menus runat="server" ID="menuup"/>
        <fieldset id="fieldTitle" runat="server" class="stickyBar">
            <div class="d-inline-block">
                <oc:OcButton ID="btnBack" runat="server" ButtonType="ToolbarButton" ToolTip="Back to List" CssClass="ocTransparentButton">
                    <ContentTemplate>
                        <i class="icon-oc-arrow-back"></i>
                    </ContentTemplate>
                </oc:OcButton>
                <div class="oc-header d-inline-block p-t-2">
                    <asp:Label ID="lblCallLog" runat="server" />
                </div>
            </div>
        </fieldset>
        <div id="divDetailLnkBtn" runat="server" class="p-l-24 p-t-24" visible="false">
            <asp:LinkButton ID="lnkBtnDetail" runat="server" OnClick="itemClicked">Go to Details</asp:LinkButton>
        </div>
        <table class="topgap">
            <tr>
                <td>
                    <asp:HiddenField ID="hdnCallLogId" runat="server" />
                    <uc1:CallLog runat="server" id="callLogCtrl" />
                </td>
            </tr>
        </table>
        <div id="divLnkBtns" runat="server" class="p-l-24" visible="false">
            <asp:LinkButton ID="lnkBtnDetail1" runat="server" OnClick="itemClicked" CssClass="p-r-24">Go to Details</asp:LinkButton>
            <asp:LinkButton ID="lnkCancel" runat="server" OnClick="BtnCancel_Click">Cancel</asp:LinkButton>
        </div>
    </form>
</body>
</html>
