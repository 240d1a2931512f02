<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="vote.aspx.cs" Inherits="LorriLia.OfficePortal.Poll.Vote" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Src="~/OfficePortal/Poll/menus.ascx" TagPrefix="uc" TagName="menus" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagPrefix="uc" TagName="Buttonbar" %>
<%@ Register Src="~/general/docattach.ascx" TagPrefix="uc" TagName="docattach" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server">
    <title></title>
</head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
    <oc:OCScriptManager ID="ScriptManager1" runat="server" />
    <uc:menus ID="menuup" runat="server" />
    <table width="100%" class="topgap">
        <tr>
            <td>
                <asp:Label ID="lblPollq" runat="server" CssClass="heading" />
                <asp:Label ID="lblErrorMsg" runat="server" ForeColor="Red" />
                <table width="100%">
                    <tr>
                        <td class="light1-m1" colspan="2">
                            <asp:RadioButtonList ID="rblRPollOpt" runat="server" CssClass="gray11" Visible='<%# isVisible("N") %>' />
                            <asp:CheckBoxList ID="cblCPollOpt" runat="server" CssClass="gray11" Visible='<%# isVisible("Y") %>' />
                        </td>
                    </tr>
                    <tr>
                        <td class="light1-m1" colspan="2">
                            <ul>
                                <li>
                                    <asp:Label ID="lblAnon" runat="server" />
                                </li>
                                <li>
                                    <asp:Label ID="lblResult" runat="server" />
                                </li>
                                <li>
                                    <asp:Label ID="lblClosed" runat="server" />
                                </li>
                            </ul>
                        </td>
                    </tr>
                    <tr>
                        <td class="gray-t1">
                            <%= ocr["Attachments:"] %>
                        </td>
                        <td class="light1-m1">
                            <uc:docattach ID="documentAttachment" runat="server" isEditable="false" />
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
        <tr>
            <td>
                <oc:OcSmallButton ID="btnVote" runat="server" EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/Vote.gif"
                    Text="Vote" AlternateText="Vote" CommandName="Vote" />
                <oc:OcSmallButton ID="btnResult" runat="server" EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/Result.gif"
                    Text="Results" AlternateText="Results" CommandName="Result" />
                <oc:OcSmallButton ID="hypCancel" runat="server" EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/cancel.gif"
                    AutoPostBack="false" OnClientClicking="transferWindow" Text="Cancel" AlternateText="Cancel" />
            </td>
        </tr>
    </table>
    </form>
</body>
</html>
