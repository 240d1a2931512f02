<%@ Page Language="C#" AutoEventWireup="true" Inherits="LorriLia.Desktop.Task.Admin.EditAttribute" ValidateRequestMode="Disabled" %>

<!DOCTYPE html>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
    <style>
        .pl30 {
            padding-left: 30px;
        }
        .pt10{
            padding-top: 10px;
        }
    </style>
</head>
<body>
    <script type="text/javascript">
        function CheckVisibility(cbReq) {
            if (cbReq.checked) {
                var cbVisibility = document.getElementById("<%=chkVisible.ClientID%>");
                cbVisibility.checked = true;
            }
        }
    </script>
      <oc:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" />
    <form id="form1" runat="server">
        <telerik:RadScriptManager ID="radScriptManager" runat="server"></telerik:RadScriptManager>

        <div class="topgap">
            <table class="boxBorder">
                <tr>
                    <td class="pt10">
                        <div id="divAttr" runat="server" style="font-size: medium">Attribute Name:</div>
                    </td>
                    <td class="pt10 pl30">
                        <asp:Label ID="lblAttributeName" runat="server"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td class="pt10">
                        <div id="divVisible" runat="server" style="font-size: medium">Visible:</div>
                    </td>
                    <td class="pt10 pl30">
                        <asp:CheckBox ID="chkVisible" runat="server" />
                    </td>
                </tr>
                <tr id="trReq" runat="server">
                    <td class="pt10">
                        <div id="divReq" runat="server" style="font-size: medium">Required?:</div>
                    </td>
                    <td class="pt10 pl30">
                        <asp:CheckBox ID="chkRequired" runat="server" onclick="CheckVisibility(this)"/>
                    </td>
                </tr>
                <tr>
                    <td style="padding-top: 25px" colspan="2">
                        <oc:OcButton ID="btnsave" runat="server" AlternateText="Save" Primary="True" EnableViewState="false" ButtonType="SkinnedButton">
                            <ContentTemplate>
                                <i class="icon-oc-save buttonIcon"></i>Save&nbsp;
                            </ContentTemplate>
                        </oc:OcButton>
                        <asp:LinkButton ID="btnCancel" runat="server" Text="Cancel" CssClass="cancel-link"></asp:LinkButton>
                    </td>
                </tr>
            </table>
        </div>
    </form>
</body>
</html>
