<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="ComposeEmailOption.aspx.cs" Inherits="LorriLia.Desktop.Email.options.composeEmailOption" %>
<%@ Register Src="~/desktop/email/Menus.ascx" TagName="Menus" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagName="Buttonbar" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="uc" %>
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
        
    <uc:Menus ID="menuup" runat="server" />
    <table class="topgap">
        <tr>
            <td>
               <h6>Setup Compose Email Option</h6>
            </td>
        </tr>
        <tr>
            <td>
                <uc:Notify ID="notifyMsg" runat="server" Text="There was an error saving the compose email options." Visible="false" />
            </td>
        </tr>
        <tr>
            <td>
                <table>
                    <tr>
                        <td>
                            <asp:Localize ID="loc2" runat="server" Text="Compose Email" />:
                        </td>
                        <td>
                            <asp:RadioButtonList ID="lstComposeHtmlOrText" runat="server" RepeatDirection="Vertical" />
                        </td>
                    </tr>
                    <tr>
                        <td>
                        </td>
                        <td>
                            <oc:OCCombobox ID="ddlAccounts" runat="server" />
                        </td>
                    </tr>
                    <tr>
                        <td>
                        </td>
                        <td>
                            <asp:CheckBox ID="chkStart" runat="server" />
                        </td>
                    </tr>
                    <tr>
                        <td>
                        </td>
                        <td>
                            <asp:CheckBox ID="chkCopySent" runat="server" />
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
        <tr>
            <td>
                <oc:OcSmallButton ID="btnSave" runat="server" EnableViewState="false" Text="Save" AlternateText="Save">
                    <Icon PrimaryIconUrl="~/images/icons/Small/Save.png" />
                </oc:OcSmallButton>
                <oc:OcSmallButton ID="hypCancel" runat="server" EnableViewState="false" Text="Cancel" OnClientClicking="transferWindow" CssClass="p20">
                    <Icon PrimaryIconUrl="~/images/icons/Small/cancel.png" />
                </oc:OcSmallButton>
               
            </td>
        </tr>
    </table>
    </form>
</body>
</html>
