<%@ Page Title="" Language="C#" MasterPageFile="~/Setup/master/Setting.master" AutoEventWireup="false" CodeBehind="TwoStepSetupUser.aspx.cs" Inherits="LorriLia.Setup.Personal.TwoStepSetupUser" ValidateRequestMode="Disabled" %>

<%@ Register Src="~/UserControl/Notify.ascx" TagPrefix="uc1" TagName="Notify" %>
<%@ Register Src="~/General/Login/TwoFaSetup.ascx" TagPrefix="uc1" TagName="TwoFaSetup" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>

<asp:Content ID="cont" ContentPlaceHolderID="detailContent" runat="server">
    <script language="javascript" type="text/javascript">

        function OpenDisableWindow(sender, args) {
            var oWnd = $find('<%= radWindow2.ClientID %>');
            oWnd.show();
            return false;
        }
    </script>
    <table class="topgap">
        <tr>
            <td>
                <uc1:Notify ID="notifyMsg" runat="server" />
            </td>
        </tr>
        <tr>
            <td>
                <fieldset id="fsMain" runat="server" class="w700">
                    <table>
                        <tr>
                            <td>
                                <table>
                                    <tr>
                                        <td>
                                            <span class="p-t-16 heading">2-Setup Verification
                                            </span>
                                            <asp:Literal ID="litStatus" runat="server" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td class="p-t-16 o-60 f-small">2-Step verification improves the security of your account. In addition to your user credentials, you'll also need to provide an authentication code when logging in.
                                        </td>
                                    </tr>
                                    <tr>
                                        <td class="p-t-16">
                                            <telerik:RadButton ID="btnSetup2Fa" runat="server" Text="Setup" Primary="true" />
                                            <telerik:RadButton ID="btnDisable" runat="server" CssClass="semi-bold" Text="Disable" />
                                        </td>
                                    </tr>
                                </table>
                            </td>
                            <td>
                                <asp:Image ID="img2Fa" runat="server" />
                            </td>
                        </tr>

                    </table>
                </fieldset>
            </td>
        </tr>
        <tr>
            <td></td>
        </tr>
    </table>
    <div class="topgap">
        <uc1:TwoFaSetup ID="ctrl2Fa" runat="server" Visible="false" />
    </div>

    <telerik:RadWindow ID="radWindow2" runat="server" RenderMode="Native" Title="Disable 2-Step verification" Width="500px" Height="200px" Behaviors="Close, Move" Modal="true" VisibleStatusbar="false">
        <ContentTemplate>
            <uc1:Notify ID="notifyMsg1" runat="server" />
            <fieldset>
                <div class="f-small o-60">Please provide your password to disable 2-Step verification</div>
                <div class="p-t-16">
                    <asp:TextBox ID="txtPassword" runat="server" TextMode="Password" />
                    <telerik:RadButton ID="btnConfirmDisable" runat="server" Text="Confirm" Primary="true" />
                </div>
            </fieldset>
            <div id="divNote" runat="server" style="color:red;" class="p-t-12 p-l-12">Note: 2-step verification will be disabled only for next 24 hours.</div>
        </ContentTemplate>
    </telerik:RadWindow>
</asp:Content>
