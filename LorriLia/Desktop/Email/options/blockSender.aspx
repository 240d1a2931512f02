<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="blockSender.aspx.cs" Inherits="LorriLia.Desktop.Email.options.blockSender" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="uc1" %>
<%@ Register Src="~/desktop/email/Menus.ascx" TagName="Menus" TagPrefix="uc2" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagName="Buttonbar" TagPrefix="uc3" %>
<%@ Register Assembly="LorriLia.CustomControl" Namespace="LorriLia.CustomControl" TagPrefix="occ" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server">
    <title></title>
</head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
    <occ:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" />
    <oc:OCScriptManager ID="ScriptManager1" runat="server" />
    <uc2:Menus ID="menuup" runat="server" />
    <table class="topgap">
        <tr>
            <td class="heading">
                <asp:Localize ID="loc1" runat="server" Text="Block the delivery of e-mail from specific addresses."></asp:Localize>
            </td>
        </tr>
        <tr>
            <td>
                <asp:Localize ID="loc2" runat="server" Text="Incoming messages from e-mail addresses on your Block Sender List are ignored and not downloaded from your e-mail server."></asp:Localize>
            </td>
        </tr>
        <tr>
            <td>
                <uc1:Notify ID="notifyMsg" runat="server" />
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
                                        <asp:TextBox ID="txtEmailAddress" runat="server" Columns="50" MaxLength="50"></asp:TextBox>
                                        <asp:RegularExpressionValidator ID="emailAddrSyntaxVal" runat="server" ControlToValidate="txtEmailAddress"
                                            Display="Dynamic" EnableClientScript="false" ForeColor="Red"></asp:RegularExpressionValidator>
                                    </td>
                                    <td>
                                        <oc:OcSmallButton ID="btnAdd" runat="server" EnableViewState="false" Text="Block">
                                            <Icon PrimaryIconUrl="~/images/icons/Small/revoke.gif" />
                                        </oc:OcSmallButton>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:ListBox ID="lstBlockSenderList" runat="server" CssClass="light1-m1" Rows="10" SelectionMode="Single"></asp:ListBox>
                                    </td>
                                    <td>
                                        <oc:OcSmallButton ID="btnRemove" runat="server" EnableViewState="false" Text="Unblock">
                                            <Icon PrimaryIconUrl="~/images/icons/Small/success.gif" />
                                        </oc:OcSmallButton>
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
                <oc:OcSmallButton ID="hypOk" runat="server" EnableViewState="false" AutoPostBack="false"
                    OnClientClicking="transferWindow" Text="Finished">
                    <Icon PrimaryIconUrl="~/images/icons/Small/Ok.gif" />
                </oc:OcSmallButton>
            </td>
        </tr>
    </table>
    </form>
</body>
</html>
