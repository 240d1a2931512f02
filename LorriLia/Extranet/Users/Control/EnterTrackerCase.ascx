<%@ Control Language="C#" AutoEventWireup="false" CodeBehind="EnterTrackerCase.ascx.cs" Inherits="LorriLia.Extranet.Users.Control.EnterTrackerCase" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Telerik.Web.UI" %>
<%@ Register TagPrefix="oc" Namespace="LorriLia.Component.Web.UI" Assembly="LorriLia.Component" %>
<%@ Register TagPrefix="uc1" TagName="Notify" Src="~/UserControl/Notify.ascx" %>
<%@ Register TagPrefix="uc2" TagName="DocumentAttach" Src="~/General/Document/DocumentAttach.ascx" %>

<style type="text/css">
    .rcCaptchaAudioLink {
                background: url(<%= CaptchaAudioImage %>) no-repeat;
            }
    .rcRefreshImage {
                background: url(<%= CaptchaRefreshImage %>) no-repeat;
                display: block;
                height: 22px;
                margin-left: 130px;
                margin-top: 10px;
                position: absolute;
                width: 26px;
            }
</style>

<asp:Panel ID="pnlMenu" runat="server">
    <table cellspacing="1" cellpadding="0" style="width: 100%">
        <tr>
            <td>
                <telerik:RadToolBar ID="extranetToolBar" runat="server" Width="100%">
                    <Items>
                        <telerik:RadToolBarButton Text="Issue List" />
                    </Items>
                </telerik:RadToolBar>
            </td>
        </tr>
    </table>
</asp:Panel>
<uc1:Notify ID="ecNotifyMsg" runat="server" Visible="false" />
<asp:Literal ID="inputForm" runat="server" />
<div style="margin-top: 10px">
    <uc2:DocumentAttach ID="docatch1" runat="server" ExpandOnLoad="true" />
</div>
<table id="tblButton" runat="server" cellspacing="2" cellpadding="2" style="margin: 20px 0 0 0">
    <tr>
        <td>
            <table class="boxBorder" width="600px" style="padding-bottom: 35px;">
                <tr id="captcha" runat="server">
                    <td>
                        <span style="color: Red">* </span>
                        <asp:Literal ID="litCaptcha" runat="server" Text="Verify security code" />
                    </td>
                    <td>
                        <asp:TextBox ID="txtCaptcha" runat="server" Width="160px" />
                        <asp:Label ID="lblErrmsg" runat="server" ForeColor="Red" />
                    </td>
                    <td colspan="2">
                        <oc:OCCaptcha ID="OcCaptcha1" runat="server" EnableRefreshImage="true" Display="None"
                            ForeColor="Red" ErrorMessage="*The security code is not valid." CaptchaLinkButtonText=""
                            CaptchaAudioLinkButtonText="Listen Audio" ValidatedTextBoxID="txtCaptcha" ValidationGroup="SubmitInfo">
                            <CaptchaImage EnableCaptchaAudio="true" UseAudioFiles="true" Width="161" Height="31"
                                TextColor="#CADADA" BackgroundColor="#3F4F4F" RenderImageOnly="true" />
                        </oc:OCCaptcha>
                    </td>
                </tr>
            </table>
        </td>
    </tr>
    <tr>
        <td>
        <table style="margin: 20px 0 0 20px;">
            <tr>
        <td id="tdSave" runat="server">
            <oc:OcSmallButton ID="btnSubmit" runat="server" ValidationGroup="SubmitInfo" EnableViewState="false" Text="Submit">
                <Icon PrimaryIconUrl="~/images/icons/Small/Submit.png" />
            </oc:OcSmallButton>
        </td>
        <td style="padding-left: 10px">
            <oc:OcSmallButton ID="btnCancel" runat="server" Text="Clear" EnableViewState="false">
                <Icon PrimaryIconUrl="~/images/icons/Small/clear.png" />
            </oc:OcSmallButton>
        </td>
        <td style="width: 95%">&nbsp;
        </td>
                </tr>
        </table>
        </td>
    </tr>
</table>
<asp:Literal ID="poweredBy" runat="server" />
