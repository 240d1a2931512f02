<%@ Page Language="C#" AutoEventWireup="false" Inherits="LorriLia.Projects.ImportQuickBooksData" %>
<%@ Register Assembly="LorriLia.CustomControl" Namespace="LorriLia.CustomControl" TagPrefix="cc1" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Src="~/Projects/menus.ascx" TagName="menu" TagPrefix="menu" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="notify" TagPrefix="user" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagName="Buttonbar" TagPrefix="uc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server"><title>
	
    </title></head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
 <cc1:ZenreNoResource ID="ZenreNoResource1" IsBasicFunctions="True" 
                    runat="server" />
    <oc:OCScriptManager ID="ScriptManager1" runat="server">
    </oc:OCScriptManager>
    <menu:menu ID="menuup" runat="server" />
    <table class="topgap">
        <tr>
            <td class="clear-s1">
                <ul>
                    <li>
                        <asp:Localize ID="loc1" runat="server" 
                            Text="From QuickBooks&reg;, Click on File -&gt; Timer -&gt; Export List for Timer..."></asp:Localize>
                    </li>
                    <li>
                        <asp:Localize ID="loc5" runat="server" 
                            Text="Save this file in a temporary directory."></asp:Localize>
                    </li>
                    <li>
                        <asp:Localize ID="loc6" runat="server" 
                            Text="Select this file to import QuickBooks&reg; information"></asp:Localize>.
                    </li>
                </ul>
            </td>
        </tr>
        <tr>
            <td>
                <user:notify ID="notifyMsg" runat="server" Text="There were errors. Import failed" 
                    Visible="False" />
                <table border="0" cellspacing="2" cellpadding="2">
                    <tr id="headerMsgRow" runat="server">
                        <td class="theme1-m1">
                            <asp:Label ID="lblHeaderMsg" runat="server" 
                                Text="Select a QuickBooks® Timer file and click on Import"></asp:Label>
                        </td>
                    </tr>
                    <tr id="uploadFileRow" runat="server">
                        <td class="light1-m1">
                            <input id="inpUploadQuickBooksFile" size="40" type="file" runat="server" />
                        </td>
                    </tr>
                    <tr id="rptClientProjectHeaderRow" runat="server">
                        <td class="theme1-m1">
                            <asp:Label ID="lblClientProjectHeader" runat="server"></asp:Label>
                        </td>
                    </tr>
                    <tr id="rptClientProjectRow" runat="server">
                        <td>
                            <asp:Repeater ID="rptClientProjectList" runat="server">
                                <HeaderTemplate>
                                    <table border="0" cellpadding="2" cellspacing="2">
                                </HeaderTemplate>
                                <ItemTemplate>
                                    <tr>
                                        <td class="light-m2">
                                            <asp:CheckBox ID="chkSelect" runat="server" 
                                                Checked="True" />
                                            <asp:TextBox ID="txtIdx" Css="" runat="server" 
                                                Visible="False" />
                                        </td>
                                        <td class="light1-m1">
                                            <asp:Label ID="lblCustomerProjectName" runat="server"></asp:Label>
                                        </td>
                                    </tr>
                                </ItemTemplate>
                                <FooterTemplate>
                                    </table>
                                </FooterTemplate>
                            </asp:Repeater>
                        </td>
                    </tr>
                    <tr id="rptTaskHeaderRow" runat="server">
                        <td class="theme1-m1">
                            <asp:Label ID="lblTaskHeader" runat="server" 
                                Text="Select Tasks From The List Below"></asp:Label>
                        </td>
                    </tr>
                    <tr id="rptTaskRow" runat="server">
                        <td>
                            <asp:Repeater ID="rptTaskList" runat="server">
                                <HeaderTemplate>
                                    <table border="0" cellpadding="2" cellspacing="2">
                                </HeaderTemplate>
                                <ItemTemplate>
                                    <tr>
                                        <td class="light-m2">
                                            <asp:CheckBox ID="chkSelect" runat="server" 
                                                Checked="True" />
                                            <asp:TextBox ID="txtIdx" Css="" runat="server" 
                                                Visible="False" />
                                        </td>
                                        <td class="light1-m1">
                                            <asp:Label ID="lblTaskCodeAndName" runat="server"></asp:Label>
                                        </td>
                                    </tr>
                                </ItemTemplate>
                                <FooterTemplate>
                                    </table>
                                </FooterTemplate>
                            </asp:Repeater>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <oc:OcSmallButton ID="btnUpload" runat="server" 
                                EnableViewState="False" Icon-PrimaryIconUrl="~/images/icons/Small/Upload.gif" 
                                Text="Upload">
                            </oc:OcSmallButton>
                            <oc:OcSmallButton ID="btnImport" runat="server" 
                                EnableViewState="False" Icon-PrimaryIconUrl="~/images/icons/Small/Import.gif" 
                                Text="Import">
                            </oc:OcSmallButton>
                            <oc:OcSmallButton ID="hypCancel" runat="server" 
                                AutoPostBack="False" EnableViewState="False" Icon-PrimaryIconUrl="~/images/icons/Small/cancel.gif" OnClientClicking="transferWindow" 
                                Text="Cancel">
                            </oc:OcSmallButton>
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
    </table>
    </form>
</body>
</html>
