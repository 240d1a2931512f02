<%@ Page language="c#" Codebehind="RulesMain.aspx.cs" AutoEventWireup="false" ValidateRequestMode="Disabled" Inherits="LorriLia.Tracker.Admin.RulesMain" %>
<%@ Register TagPrefix="uc1" TagName="menu" Src="~/tracker/admin/Menus.ascx" %>
<%@ Register TagPrefix="usercontrol" TagName="Buttonbar" Src="~/UserControl/Framework/Buttonbar.ascx" %>
<%@ Register TagName="RuleGroups" TagPrefix="usercontrol" src="~/general/Rules/RuleGroups.ascx" %>
<%@ Register TagName="Guardwarning" TagPrefix="usercontrol" src="~/UserControl/GuardWarning.ascx"  %>
<%@ Register TagPrefix="usercontrol" TagName="Notifyer" src="~/UserControl/Notify.ascx" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server">
    <title></title>
</head>
<body id="Body" runat="server">
<form id="ocform" runat="server">
<LorriLia_CustomControl:ocwebresource IsBasicFunctions="true" runat="server" ID="ZenreNoResource1"/>
<LorriLia_Component_Web_UI:ocscriptmanager runat="server" ID="ScriptManager1"/>


 <script language="javascript" type="text/javascript">
function displayRulesPopup(url, height)
{
	prop =  'toolbar=0,location=0,scrollbars=1,height=' + height;
	prop += ',width=650,left=150,top=150,resizable=yes';
	windowOpen(url, 'trackerRules', prop).focus();
}
 </script>

 <uc1:menu id="menuup" runat="server"></uc1:menu>
    <fieldset class="stickyBar">
		<div>
			<div class="d-inline-block">
				<oc_compui:ocbutton id="btnBack" runat="server" ButtonType="StandardButton" ToolTip="Back to List" Cssclass="ocTransparentButton">
					<ContentTemplate>
						<i class="icon-oc-arrow-back"></i>
					</ContentTemplate>
				</oc_compui:ocbutton>
				<div class="d-inline-block oc-header p-t-2">
					Binder:&nbsp;<asp:Literal ID="litProjectName" runat="server"></asp:Literal>
				</div>
			</div>
			<div class="d-inline-block f-right">
				<oc_compui:ocbutton id="hypNext" runat="server" EnableViewState="false" Autopostback="false" OnClientClicking="transferWindow" alternatetext="Go to the next admin screen" ButtonType="SkinnedButton">
            		<ContentTemplate>
            				<i class="icon-oc-next buttonIcon"></i>Next&nbsp;
            			</ContentTemplate>
		</oc_compui:ocbutton>
			</div>
		</div>
    </fieldset>
    <usercontrol:Guardwarning  runat="server" ID="free"/>
    <table class="topgap">
		 <tr>
			<td>
                <usercontrol:rulegroups id="ruleGroup" runat="server"></usercontrol:rulegroups>
			</td>
		 </tr>

		</table>
</form>
</body>
</html>
