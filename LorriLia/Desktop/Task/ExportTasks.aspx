<%@ Page Language="C#" AutoEventWireup="false" ValidateRequestMode="Disabled" CodeBehind="ExportTasks.aspx.cs" Inherits="LorriLia.Desktop.Task.ExportTasks" %>
<%@Register TagPrefix="task" TagName="menus" Src="~/Desktop/task/menus.ascx"%>
<%@ Reference Control="~/UserControl/Framework/Buttonbar.ascx" %>
<%@ Register Src="~/UserControl/FloMenu.ascx" TagPrefix="uc1" TagName="floMenu" %>



<!DOCTYPE html>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server" id="head">
    <title></title>
</head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
        <workflo:ZenreNoResource runat="server" ID="ZenreNoResource1" IsBasicFunctions="true"></workflo:ZenreNoResource>
        <ocuc:OCScriptManager runat="server" ID="ScriptManager1"></ocuc:OCScriptManager>

        <table width="100%" style="width: 100%">
            <tr>
                <td class="buttonbar">
                    <task:menus runat="server" ID="menuup"></task:menus>
                </td>
            </tr>
        </table>
        <table class="topgap leftgap">
            <tr>
                <td colspan="2">
                    <table style="width: 100%">
                        <tr>
                            <td colspan="2">
                                <div style="width: 90%; text-align: right">
                                    <uc1:floMenu runat="server" ID="flo" />
                                </div>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <!-- Error and Success Labels  -->
                <td>
                    <asp:Label ID="errLabel" ForeColor="Red" Font-Bold="true" runat="server" />
                    <asp:Label ID="lblSuccess" ForeColor="Green" Font-Bold="true" runat="server" />
                </td>
            </tr>
            <tr>
                <!-- Export Task Title  -->
                <td class="fw-bold">
                    <asp:Localize ID="loc1" runat="server" Text="Export Task Information to ocXML(LorriLia XML) Format" />
                </td>
            </tr>
            <tr>
                <!-- Depending on the browser ...  -->
                <td>
                    <asp:Localize ID="loc2" runat="server" Text="Depending on the browser and the file type settings on your computer, the exported XML file may be shown on the browser window. You may still copy it in a local file by clicking the right mouse button and selecting view source option (internet explorer)" />.
                    <br />
                    <br />
                    <asp:LinkButton ID="lbSchema" runat="server">Click Here</asp:LinkButton>
                    <asp:Localize ID="loc3" runat="server" Text="to download the Schema of the LorriLia Service XML for the roles" />.
                </td>
            </tr>
            <tr>
                <!-- Export and Cancel Buttons  -->
                <td>
                    <ocuc:OcButton runat="server" ID="btnExport2" Primary="True"
                        CommandName="ExportService" EnableViewState="false" ButtonType="StandardButton">
                        <ContentTemplate>
                            <i class="icon-oc-export buttonIcon"></i>Export&nbsp;
                        </ContentTemplate>
                    </ocuc:OcButton>
                    <ocuc:OcButton runat="server" ID="hypCancel2" EnableViewState="false" AutoPostBack="False" OnClientClicking="transferWindow" ButtonType="StandardButton">
                        <ContentTemplate>
                            <i class="icon-oc-cancel buttonIcon"></i>Cancel&nbsp;
                        </ContentTemplate>
                    </ocuc:OcButton>

                </td>
            </tr>
        </table>
    </form>
</body>
</html>
