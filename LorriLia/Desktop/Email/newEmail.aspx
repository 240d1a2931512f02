<%@ Page Language="C#" AutoEventWireup="false" Inherits="LorriLia.Desktop.Email.NewEmail" EnableEventValidation="false" ValidateRequestMode="Disabled" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Src="~/desktop/email/Menus.ascx" TagPrefix="uc" TagName="Menus" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagPrefix="uc" TagName="Notify" %>
<%@ Register Src="~/general/email/NewEmail.ascx" TagPrefix="uc" TagName="NewEmail" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server">
    <title></title>
</head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
    <oc:OCScriptManager ID="ScriptManager1" runat="server" />
    <input name="hdnCommandType" type="hidden" value="1" />
    <uc:Menus ID="menuup" runat="server" />
    <fieldset class="stickyBar h-32">
        <div>
            <div class="d-inline-block">
                <oc:OcButton ID="btnBack" runat="server" ButtonType="LinkButton" ToolTip="Back to List" CssClass="ocTransparentButton">
                    <ContentTemplate>
                        <i class="icon-oc-arrow-back"></i>
                    </ContentTemplate>
                </oc:OcButton>
                <div class="d-inline-block oc-header p-t-2">
                    <asp:Literal ID="lblMain" runat="server" />
                </div>
            </div>
            <div class="d-inline-block f-right">
                <oc:OcButton ID="btnSave" runat="server" CommandArgument="1" EnableViewState="false" alternatetext="Save Draft" ButtonType="StandardButton">
                    <ContentTemplate>
                        <i class="icon-oc-save buttonIcon"></i>Save&nbsp;
                    </ContentTemplate>
                </oc:OcButton>
                <oc:OcButton ID="btnSend" runat="server" CommandArgument="0" EnableViewState="false" alternatetext="Send Email" ButtonType="StandardButton" Primary="true">
                    <ContentTemplate>
                        <i class="icon-oc-send buttonIcon"></i>Send&nbsp;
                    </ContentTemplate>
                </oc:OcButton>
            </div>
        </div>
    </fieldset>
    <table class="topgap">
        <tr>
            <td>
                <uc:Notify ID="notifyMsg" runat="server" Visible="false" />
            </td>
        </tr>
        <tr>
            <td>
                <uc:NewEmail ID="newEmailCtrl" runat="server" />
            </td>
        </tr>
    </table>
    </form>
</body>
</html>
