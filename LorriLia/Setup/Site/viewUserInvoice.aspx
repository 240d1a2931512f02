<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="viewUserInvoice.aspx.cs" Inherits="LorriLia.Setup.Site.viewUserInvoice" ValidateRequestMode="Disabled" %>
<%@ Register Assembly="LorriLia.CustomControl" Namespace="LorriLia.CustomControl" TagPrefix="occ" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="ocw" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/MediumTrustWarning.ascx" TagName="MediumTrustWarning" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagName="Buttonbar" TagPrefix="uc" %>
<%@ Register Src="~/Setup/Settings/menus.ascx" TagName="menus" TagPrefix="uc" %>
<%@ Register Src="~/General/Invoice/ViewInvoice.ascx" TagName="ViewInvoice" TagPrefix="uc" %>

<!DOCTYPE html>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
        <occ:ZenreNoResource ID="ZenreNoResource1" runat="server" IsAjaxClient="true" IsBasicFunctions="true" />
        <ocw:OCScriptManager ID="ScriptManager1" runat="server" />
        <uc:menus ID="menuup" runat="server" />
        <div>
            <table class="topgap">
                <tr>
                    <td>
                        <ocw:OcButton ID="btnback" runat="server" EnableViewState="false" AutoPostBack="false" OnClientClicking="transferWindow" ButtonType="StandardButton">
                            <ContentTemplate>
                		<i class="icon-oc-back buttonBarIcon"></i>Back to List&nbsp;
                	</ContentTemplate>
                        </ocw:OcButton>
                    </td>
                </tr>
                <tr>
                    <td></td>
                </tr>
            </table>
            <uc:ViewInvoice ID="invoicePreview" runat="server" />
        </div>
    </form>
</body>
</html>
