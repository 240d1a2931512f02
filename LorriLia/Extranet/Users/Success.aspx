<%@ Assembly Name="LorriLia.Extranet" %>
<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Success.aspx.cs" Inherits="LorriLia.Extranet.Users.Success" meta:resourcekey="PageResource2" %>
<%@ Register src="~/UserControl/Notify.ascx" tagname="notify" tagprefix="uc2" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
    <div>
        <table class="topgap">
            <tr>
                <td>
                    <uc2:notify ID="notifyMsg" runat="server" Visible="false" />
                </td>
            </tr>
            <tr>
                <td>
                   
                    <asp:Button ID="btnBack" runat="server" Text="OK" meta:resourcekey="btnBackResource1" />
                </td>
            </tr>
        </table>
    </div>
    </form>
</body>
</html>
