<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="ResetPassword.aspx.cs" Inherits="LorriLia.General.ResetPassword" %>
<%@ Register Assembly="LorriLia.CustomControl" Namespace="LorriLia.CustomControl" TagPrefix="occ" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="uc" %>
<%@ Register Src="~/general/changePassword.ascx" TagName="ChangePassword" TagPrefix="uc" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"></head>
<body id="Body" runat="server">    
    <form id="form1" runat="server">
         <occ:ZenreNoResource runat="server" IsBasicFunctions="true" />
         <oc:OCScriptManager ID="ScriptManager1" runat="server" />
        <uc:Notify ID="notifyMsg" runat="server" Visible="false" />
        <table class="topgap rfdTable">
            <tr>
                <td>
                    <table class="topgap">
                         <tr>
                            <td colspan="2">
                                 <asp:Label ID="litEmailTitle" runat="server">
                                    <b>For:</b>
                                </asp:Label>
                                <asp:Label ID="litEmail" runat="server" />        
                            </td>
                        </tr>
                        <tr>
                            <td colspan="2">
                                <uc:ChangePassword ID="changePassword" runat="server" />        
                            </td>
                        </tr>
                        <tr>
                            <td colspan="2" style="text-align: center">
                                <oc:OcSmallButton ID="btnSave" runat="server" AlternateText="Save" EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/Save.png" Text="Save" />
                               &nbsp;
                                <telerik:RadButton ID="btnCancel" runat="server" AlternateText="Cancel" EnableViewState="false" Width="60px" CssClass="rfdLoginControl" Text="Cancel" ButtonType="LinkButton" />
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
       
    </table>

    </form>
</body>
</html>
