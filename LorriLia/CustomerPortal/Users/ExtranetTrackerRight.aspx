<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="ExtranetTrackerRight.aspx.cs" Inherits="LorriLia.CustomerPortal.Users.ExtranetTrackerRight" ValidateRequestMode="Disabled" %>
<%@ Register TagPrefix="cc1" Namespace="LorriLia.CustomControl" Assembly="LorriLia.CustomControl" %>
<%@ Register TagPrefix="oc" Namespace="LorriLia.Component.Web.UI" Assembly="LorriLia.Component" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<HEAD id="HEAD1" runat="server"></HEAD>
<body topmargin="0" marginwidth="0" marginheight="0">
		<form id="frmKb" runat="server">
<cc1:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" />
	<oc:OCScriptManager ID="ScriptManager1" runat="server" />

		<script language="javascript">	
		function vspopup(urls) 
		{
				var sealWin;
				sealWin=windowOpen(urls,"vswin","left=100,top=100,width=640,height=450,resizable=yes,scrollbars=yes");
				sealWin.focus();
		}
		</script>
		<table cellpadding="1" cellspacing="1" style="width:100%">
			<tr>
				<td class="kb-right-heading">
					<asp:Label ID="lblHeading" runat="server" CssClass="kb-right-heading"></asp:Label>
				</td>
			</tr>
		</table>
		<br />
		<asp:Repeater ID="rptCase" runat="server"><ItemTemplate>
			<span >
				<%# showOutput(Eval("caseId"), Eval("caseValue"), "", "N") %>
				<%# showOutput(Eval("topicId"), Eval("topicValue"), "", "N") %>
				<%# showOutput(Eval("titleId"), Eval("titleValue"), Eval("caseValue"), "N") %>
				<%# showOutput(Eval("descId"), Eval("descValue"), Eval("caseValue"), "Y") %>
			</span>
				<br />
			</ItemTemplate></asp:Repeater>
		<asp:Label ID="lblNoMatch" runat="server" Text="*** No matched cases found ***"></asp:Label>
		</form>
		</body>
</html>
