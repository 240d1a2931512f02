<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="ConvertToProject.aspx.cs" Inherits="LorriLia.CRM.Opportunities.ConvertToProject" ValidateRequestMode="Disabled" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagPrefix="uc" TagName="Notify" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server"><title></title>
    <script type="text/javascript">
        function GetRadWindow() {
            var oWindow = null;
            if (window.radWindow)
                oWindow = window.radWindow;
            else if (window.frameElement.radWindow)
                oWindow = window.frameElement.radWindow;
            return oWindow;
        }

        function Close(sender, args) {
            var oWindow = GetRadWindow();
            oWindow.argument = null;
            oWindow.close();
            return false;
        }
    </script>
</head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
    <oc:OCScriptManager ID="ScriptManager1" runat="server" />
    <uc:Notify ID="notifyMsg" runat="server" />
    <table style="width: 380px;" class="topgap boxBorder">
        <tr>
            <td>
                <asp:Literal ID="litProjectName" runat="server" Text="Project Name" />
            </td>
            <td style="text-align: right;">
                <oc:OCTextBox ID="txtProjectName" runat="server" />
            </td>
        </tr>
         <tr>
            <td>
                <asp:Literal ID="litScreenName" runat="server" Text="Screen Name" />
            </td>
            <td style="text-align: right;">
                <oc:OCTextBox ID="txtScreenName" runat="server" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Literal ID="litAccount" runat="server" Text="Account Name" />
            </td>
            <td style="text-align: right;">
                <oc:OCCombobox ID="cmbAccounts" runat="server" />
            </td>
        </tr>
        
    </table>
        <table class="topgap">
            <tr>
            <td>
                <oc:OcButton ID="btnSave" runat="server" Primary="true" ButtonType="StandardButton" Text="Save" />
                <asp:LinkButton ID="btnCancel" runat="server" OnClientClick="self.close();" CssClass="cancel-link" Text="Cancel" />
            </td>
        </tr>
        </table>
    </form>
</body>
</html>
