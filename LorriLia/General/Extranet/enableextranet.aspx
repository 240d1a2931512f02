<%@ Page Language="C#" AutoEventWireup="false" CodeFile="enableextranet.aspx.cs" Inherits="LorriLia.General.Extranet.EnableExtranet" %>
<%@ Register Src="~/general/changePassword.ascx" TagName="ChangePassword" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="uc" %>
<%@ Register Assembly="LorriLia.CustomControl" Namespace="LorriLia.CustomControl" TagPrefix="cc" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"></head>
<body id="Body" runat="server">    
    <cc:ZenreNoResource runat="server" IsBasicFunctions="true" />
    <form id="form1" runat="server">
         <oc:OCScriptManager ID="ScriptManager1" runat="server" />
        <div id="pnlError" runat="server">
            <uc:Notify ID="notifyMsg" runat="server" />
            <br/>
            <oc:OcSmallButton ID="btnDone" runat="server" AlternateText="Cancel" EnableViewState="false"
                Icon-PrimaryIconUrl="~/images/icons/Small/done.png" Text="Done" />
        </div>
       <div id="pnlChangePassword" runat="server" style="margin:10px">
        <table>
        <tr>
            <td colspan="2">
                 <asp:Literal ID="litEmailTitle" runat="server">
                    <b>Email:</b>
                </asp:Literal>
                <asp:Literal ID="litEmail" runat="server" />        
            </td>
        </tr>
        <tr>
            <td colspan="2">
                <uc:ChangePassword ID="changePassword" runat="server" />        
            </td>
        </tr>
        <tr>
            <td>
                <oc:OcSmallButton ID="btnSave" runat="server" AlternateText="Save" EnableViewState="false"
                    Icon-PrimaryIconUrl="~/images/icons/Small/Save.png" Text="Save" />
            </td>
            <td>
                <oc:OcSmallButton ID="btnCancel" runat="server" AlternateText="Cancel" EnableViewState="false"
                    Icon-PrimaryIconUrl="~/images/icons/Small/Cancel.png" Text="Cancel" />
            </td>
        </tr>
    </table>
    </div>
    </form>
</body>
</html>
