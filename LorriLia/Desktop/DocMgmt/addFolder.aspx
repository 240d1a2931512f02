<%@ Page Language="C#" AutoEventWireup="false" Inherits="LorriLia.Desktop.DocMgmt.addFolder" %>
<%@ Register TagPrefix="oc" Namespace="LorriLia.Component.Web.UI" Assembly="LorriLia.Component" %>
<%@ Register TagPrefix="uc1" TagName="Notify" Src="~/UserControl/Notify.ascx" %>
<%@ Register TagPrefix="uc1" TagName="Menus" Src="~/Desktop/DocMgmt/Menus.ascx" %>
<%@ Register TagPrefix="uc1" TagName="Buttonbar" Src="~/UserControl/Framework/Buttonbar.ascx" %>
<%@ Register TagPrefix="uc1" TagName="diskSpaceBox" Src="~/Desktop/DocMgmt/diskSpaceBox.ascx" %>
<%@ Register TagPrefix="uc1" TagName="groupOrPrivateBar" Src="~/Desktop/DocMgmt/groupOrPrivateBar.ascx" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server"><title></title></head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
    <oc:OCScriptManager ID="ScriptManager1" runat="server" />
    <meta name="GENERATOR" content="Microsoft Visual Studio 7.0">
    <uc1:Menus ID="menuup" runat="server" />
    <div class="topgap">
        <uc1:Notify ID="notifyMsg" runat="server" />
        <table cellpadding="2" cellspacing="0" border="0" style="width: 100%">
            <tr>
                <td class="heading" colspan="2">
                    <b>
                        <asp:Localize ID="loc1" runat="server" Text="Address"></asp:Localize>:</b>&nbsp;<asp:Literal ID="litLocation" runat="server"></asp:Literal>
                </td>
            </tr>
            <tr>
                <td colspan="2">
                    <table cellpadding="2" cellspacing="0" border="0" style="width: 100%">
                        <tr>
                            <td class="light1-m1">
                                <asp:Localize ID="loc2" runat="server" Text="New Folder Name"></asp:Localize>:&nbsp;
                                <asp:TextBox ID="txtFolder" runat="server" Columns="40"></asp:TextBox>
                            </td>
                            <td class="light1-m1">
                                <asp:RequiredFieldValidator ID="valTxtFolderReq" runat="server" ControlToValidate="txtFolder"
                                    EnableClientScript="false" Display="Dynamic"></asp:RequiredFieldValidator>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <td colspan="2">
                    <oc:OcSmallButton ID="btnCreate" runat="server" CommandName="Create" EnableViewState="false" Text="Save">
                        <Icon PrimaryIconUrl="~/images/icons/Small/save.gif" />
                    </oc:OcSmallButton>
                    <oc:OcSmallButton ID="btnCancel" runat="server" CommandName="Cancel" EnableViewState="false" Text="Cancel">
                        <Icon PrimaryIconUrl="~/images/icons/Small/cancel.gif" />
                    </oc:OcSmallButton>
                </td>
            </tr>
            <tr>
                <td style="height: 5px;">
                </td>
            </tr>
            <tr>
                <td>
                    <uc1:diskSpaceBox ID="dsBar" runat="server" />
                </td>
            </tr>
        </table>
        <uc1:groupOrPrivateBar ID="grpBar" runat="server" Visible="false" />
    </div>
    </form>
</body>
</html>
