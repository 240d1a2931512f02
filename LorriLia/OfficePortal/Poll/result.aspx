<%@ Page Language="C#" AutoEventWireup="false" Inherits="LorriLia.OfficePortal.Poll.Result" ValidateRequestMode="Disabled" %>
<%@ Register TagPrefix="uc1" TagName="menus" Src="~/OfficePortal/Poll/menus.ascx" %>
<%@ Register TagPrefix="uc1" TagName="Buttonbar" Src="~/UserControl/Framework/Buttonbar.ascx" %>
<%@ Register TagPrefix="uc1" TagName="docattach" Src="~/General/Document/docattach.ascx" %>
<%@ Register TagPrefix="uc1" TagName="OCStatusBar" Src="~/UserControl/OCStatusBar.ascx" %>
<%@ Register TagPrefix="oc" Namespace="LorriLia.Component.Web.UI" Assembly="LorriLia.Component" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server">
    <title></title>
</head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
    <oc:OCScriptManager ID="ScriptManager1" runat="server" />
    <uc1:menus ID="menuup" runat="server" />
    <table width="100%" class="topgap">
        <tr>
            <td class="heading">
                <asp:Label ID="labPollq" runat="server" />
            </td>
        </tr>
        <tr>
            <td>
                <table border="0" cellspacing="2" cellpadding="2" class="boxBorder">
                    <tr>
                        <td >
                            <asp:Localize ID="loc21" runat="server" Text="Choices" />
                        </td>
                        <td >
                            <asp:Localize ID="loc22" runat="server" Text="Votes" />
                        </td>
                        <td  width="50%">
                            <asp:Localize ID="loc23" runat="server" Text="Percentage" />
                        </td>
                        <td >
                            <asp:Localize ID="loc24" runat="server" Text="Users" />
                        </td>
                    </tr>
                    <asp:Repeater ID="repPoll" runat="server">
                        <ItemTemplate>
                            <tr>
                                <td >
                                    <asp:Label ID="lblOptions" runat="server" />
                                </td>
                                <td>
                                    <%# Eval("totalEach") %>
                                </td>
                                <td  width="50%">
                                    <uc1:OCStatusBar ID="bar" runat="server" totalVal="<%# totalPoll %>" statusVal='<%# (int)Eval("totalEach") %>' />
                                </td>
                                <td style="white-space: nowrap">
                                    <%# showMember(Eval("userNames").ToString()) %>
                                </td>
                            </tr>
                        </ItemTemplate>
                    </asp:Repeater>
                    <tr id="rowNotVoted" runat="server">
                        <td colspan="3">
                            *<asp:Localize ID="loc25" runat="server" Text="Members Not Voted" />*
                        </td>
                        <td style="white-space: nowrap">
                            <asp:Label ID="lblNotVoted" runat="server" />
                        </td>
                    </tr>
                    <tr>
                        <td >
                            <asp:Localize ID="loc26" runat="server" Text="Summary" />
                        </td>
                        <td  colspan="3">
                            <asp:Label ID="lblSummary" runat="server" />
                        </td>
                    </tr>
                    <tr>
                        <td >
                            <asp:Localize ID="loc27" runat="server" Text="Attachments" />
                            :
                        </td>
                        <td  colspan="3">
                            <uc1:docattach ID="documentAttachment" runat="server" IsEditable="false" />
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
        <tr>
            <td>
                <oc:OcButton ID="hypOk" runat="server" Primary="true" EnableViewState="false" AutoPostBack="false"
                    OnClientClicking="transferWindow" alternatetext="Finished" ButtonType="StandardButton">
                    <ContentTemplate>
                		<i class="icon-oc-tick buttonIcon"></i>Finished&nbsp;
                	</ContentTemplate>
                </oc:OcButton>
            </td>
        </tr>
    </table>
    </form>
</body>
</html>
