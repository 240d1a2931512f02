<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Authorize.aspx.cs" Inherits="LorriLia.General.OAuth2.Slack.Authorize" ValidateRequestMode="Disabled" %>

<!DOCTYPE html>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
</head>
<body>
    <script type="text/javascript">
        function updateParent() {
            var oVal = document.getElementById("<%= hid.ClientID %>").value;
            window.opener.setPopupValues(oVal);
            window.close();
            return false;
        }
    </script>
    <form id="form1" runat="server">
        <div style="color: red">
            <asp:Literal ID="litError" runat="server"></asp:Literal>
        </div>
        <div>
            Access Token (from Authorization Code):
            <asp:Literal ID="litAccessToken" runat="server"></asp:Literal>
        </div>
        <div>
            <strong>Connected to: </strong>
            <asp:Literal ID="litTeamName" runat="server"></asp:Literal> &nbsp;
            <label> -- </label>
            <asp:Literal ID="litChannelName" runat="server"></asp:Literal>
        </div>
       <div>
            <strong>Webhook url: </strong>
            <asp:Literal ID="litWebhook" runat="server"></asp:Literal> &nbsp;
           <input type="hidden" id="hid" runat="server" />
        </div>
    </form>
</body>
</html>
