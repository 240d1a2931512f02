<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="Error.aspx.cs" Inherits="LorriLia.General.OAuth2.Error" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagPrefix="uc" TagName="Notify" %>
<%@ Register Src="~/General/OAuth2/Header.ascx" TagPrefix="uc" TagName="Header" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<!DOCTYPE html>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
</head>
<body id="Body" runat="server">
    <oc:OCCodeBlock runat="server">
        <div id="pageBody">
            <uc:Header runat="server" />
            <form id="form1" runat="server">
                <oc:OCScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true" />
                <table id="tblnotify" runat="server" style="margin: 25px 0 25px 20px; width: 800px;">
                    <tr>
                        <td>
                            <uc:Notify ID="notifyMsg" runat="server" />
                        </td>
                    </tr>
                    <tr>
                        <td style="padding-top: 20px;">
                            <asp:Button ID="btnTopCancel" runat="server" Text="Cancel" />
                        </td>
                    </tr>
                </table>
            </form>
        </div>
    </oc:OCCodeBlock>
</body>
</html>
