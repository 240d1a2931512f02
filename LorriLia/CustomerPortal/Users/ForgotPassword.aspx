<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="ForgotPassword.aspx.cs" Inherits="LorriLia.CustomerPortal.Users.ForgotPassword" ValidateRequestMode="Disabled" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="uc1" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Assembly="LorriLia.CustomControl" Namespace="LorriLia.CustomControl" TagPrefix="cc1" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server"><title></title></head>
<body>
    <form id="form1" runat="server">
    <oc:OCScriptManager ID="ScriptManager1" runat="server" />
    <cc1:ZenreNoResource ID="webRes1" runat="server" IsBasicFunctions="true" />
   <div id="header" runat="server" style="position: relative; top: 0px; left: 0px;
        width: 100%;"></div>

	 <table style="width:100%;padding-top: 20px; " border="0" cellspacing="0" cellpadding="0">
		<tr>
		<td style="width:10px;">&nbsp;</td>
		 <td>
			<asp:HiddenField ID="Email" runat="server" />
			 <table style="width:100%" border="0" cellspacing="0" cellpadding="0">
				<tr>
					<td>
						&nbsp;<asp:Label ID="lblForgotPasswordHeader" runat="server" Font-Bold="true"></asp:Label>
					</td>
				</tr>
                <tr>
                    <td>&nbsp;</td>
                </tr>
				<tr>
				 <td>
					<uc1:Notify ID="notifyMsg" runat="server" Text="*** There is an error, please look below for description" Visible="false" />
					<table border="0" cellpadding="0" cellspacing="0" style="width:610px">
					 <tr>
						<td style="width:100%" align="center" style="height:7px" colspan="2"></td>
					 </tr>
					 <tr>
						<td style="width:20px"></td>
						<td >
						 <asp:Label ID="lblForgotPasswordBody" runat="server"></asp:Label>
						</td>
					 </tr>
					</table>
					<table border="0" cellpadding="0" cellspacing="0" style="width:610px">
					 <tr><td>&nbsp;</td></tr>
					 <tr>
						<td style="white-space: nowrap">
						 <table>
							<tr>
							 <td>
                                 <oc:OcButton ID="btnYes" runat="server" Primary="true" alternatetext="Forgot Password" Visible="true" CommandName="Yes" EnableViewState="false" ButtonType="StandardButton"><ContentTemplate>		
                                         <i class="icon-oc-activate buttonIcon"></i>Yes&nbsp;	
                                     </ContentTemplate></oc:OcButton>
							 </td>
							 <td><asp:HyperLink ID="hypNo" runat="server" Visible="true" Text="Cancel"></asp:HyperLink></td>
							 <td>
                                 <oc:OcButton ID="hypOk" runat="server" Visible="false" CommandName="OK" EnableViewState="false" AutoPostBack="false" OnClientClicking="transferWindow" Text="Ok" />
							 </td>
							</tr>
						 </table>
						</td>
					 </tr>
					</table>
				 </td>
				</tr>
				<tr>
				 <td style="height:40px"></td>
				</tr>
			</table>
		 </td>
		</tr>
	 </table>
<div style="bottom: 0px; left: 0px; position: absolute; width:100%;">
        <div id="footer" runat="server" class="efooter" style="margin-top: 20px;">
        </div>
        <div align="right" style="margin-top: 5px; padding-right: 10px; margin-bottom: 3px;">
            Powered by <a href="http://www.portal-vendor.example/?utm_source=oc-extranet&utm_medium=link&utm_campaign=oc-site-link" target="_blank"><span class="copyright">
                LorriLia</span> </a>
        </div>
    </div>
    </form>
</body>
</html>
