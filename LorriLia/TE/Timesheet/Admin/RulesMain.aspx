<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="RulesMain.aspx.cs" Inherits="LorriLia.TE.Timesheet.Admin.RulesMain" ValidateRequestMode="Disabled" %>

<%@ Register Assembly="LorriLia.CustomControl" Namespace="LorriLia.CustomControl" TagPrefix="cc1" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Src="~/te/timesheet/admin/menus.ascx" TagPrefix="uc1" TagName="menus" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagPrefix="uc1" TagName="Buttonbar" %>
<%@ Register Src="~/general/Rules/RuleGroups.ascx" TagPrefix="uc1" TagName="RuleGroups" %>
<%@ Register Src="~/UserControl/GuardWarning.ascx" TagPrefix="uc1" TagName="GuardWarning" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagPrefix="uc1" TagName="Notify" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server">
    <title></title>
</head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
        <cc1:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" />
        <oc:OCScriptManager ID="ScriptManager1" runat="server" />

        <script language="javascript" type="text/javascript">
            function displayRulesPopup(url, height) {
                prop = 'toolbar=0,location=0,scrollbars=1,height=' + height;
                prop += ',width=618,left=200,top=200,resizable=yes';
                windowOpen(url, 'trackerRules', prop).focus();
            }
        </script>

        <uc1:menus ID="menuup" runat="server" />
        <uc1:GuardWarning ID="free" runat="server" />
        <fieldset class="stickyBar">
    <div>
        <div class="d-inline-block">
            <oc:OcButton ID="btnBack" runat="server" ButtonType="LinkButton" ToolTip="Back to List" CssClass="ocTransparentButton">
                <ContentTemplate>
                    <i class="icon-oc-arrow-back"></i>
                </ContentTemplate>
            </oc:OcButton>
            <div class="d-inline-block oc-header p-t-2">
                Timesheet Rules
            </div>
        </div>
        <div class="d-inline-block f-right">
            <oc:OcButton ID="hypNext" runat="server" EnableViewState="false" AutoPostBack="false" OnClientClicking="transferWindow" ButtonType="StandardButton">
                <ContentTemplate>
                    <i class="icon-oc-next buttonIcon"></i>Next&nbsp; 
                </ContentTemplate>
            </oc:OcButton>
        </div>
    </div>
</fieldset>
        <table class="topgap">
            <tr>
                <td>
                    <uc1:RuleGroups ID="ruleGroup" runat="server" />
                </td>
            </tr>
        </table>
    </form>
</body>
</html>
