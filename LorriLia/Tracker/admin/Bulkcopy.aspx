<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="Bulkcopy.aspx.cs" Inherits="LorriLia.Tracker.admin.bulkcopy" %>
<%@ Register Src="~/tracker/admin/Menus.ascx" TagName="Menus" TagPrefix="uc1" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="uc1" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagName="Buttonbar" TagPrefix="uc1" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server" id="head"><title></title></head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
    <oc:OCScriptManager ID="ScriptManager1" runat="server" />
    <uc1:Menus ID="menuup" runat="server" />
    <table class="topgap" border="0">
        <tr>
            <td class="heading">
                <b>
                    <asp:Localize ID="loc1" runat="server">Binder:</asp:Localize>
                    <%: projName %>
                </b>
            </td>
        </tr>
        <tr>
            <td>
                <uc1:Notify ID="notifyMsg" runat="server" />
                <asp:Label ID="lblTransfer" runat="server" Visible="false" Font-Bold="true" ForeColor="Green"></asp:Label>
            </td>
        </tr>
        <tr>
            <td>
                <table cellpadding="1" cellspacing="1" class="boxBorder">
                    <tr>
                        <td class="gray11">
                            <asp:Localize ID="loc2" runat="server">Copy Issues:</asp:Localize>
                        </td>
                        <td>
                            <asp:Localize ID="loc21" runat="server">of Binder:</asp:Localize>
                            <%: projName %>
                            <asp:Localize ID="loc31" runat="server">for</asp:Localize>
                            <asp:Label ID="lblStatus" runat="server"></asp:Label>
                            <asp:DropDownList ID="ddlStatus" runat="server" AutoPostBack="true"></asp:DropDownList>
                            <asp:Localize ID="Localize1" runat="server">to</asp:Localize>
                            <asp:DropDownList ID="ddlProjects" runat="server" AutoPostBack="true"></asp:DropDownList>
                        </td>
                    </tr>
                    <tr>
                        <td id="cellComments" runat="server" colspan="2">
                            <ol>
                                <li>
                                    <asp:Localize ID="loc3" runat="server">The Fixed fields from the source project will be copied to the equivalent fields of the destination project.</asp:Localize>
                                </li>
                                <li>
                                    <asp:Localize ID="loc6" runat="server">UDF fields in the source project will copy to the destination project only if both the field types(i.e., datetime, text) are the same and the field <b>Names</b> match.</asp:Localize>
                                </li>
                                <li>
                                    <asp:Localize ID="loc11" runat="server">For list items to be transferred correctly, the list	items names in the source and destination projects should match</asp:Localize>.
                                </li>
                            </ol>
                            <asp:Localize ID="loc13" runat="server">Shown below is mapping of how fields of the source projects will be transferred to the destination project. Entries marked with <b>***</b> will not be mapped.<br />Please press <b>Copy</b> below to copy the issues.</asp:Localize>
                        </td>
                    </tr>
                    <asp:Repeater ID="rptMatch" runat="server">
                        <HeaderTemplate>
                            <tr>
                                <td class="gray11">
                                    <%: projName %>
                                </td>
                                <td class="gray11">
                                    <%: ddlProjects.SelectedItem.Text %>
                                </td>
                            </tr>
                        </HeaderTemplate>
                        <ItemTemplate>
                            <tr>
                                <td class="light-m2">
                                    <%# HttpUtility.HtmlEncode(Convert.ToString(Eval("source"))) %>
                                </td>
                                <td class="light-m2">
                                    <%# HttpUtility.HtmlEncode(Convert.ToString(Eval("dest"))) %>
                                </td>
                            </tr>
                        </ItemTemplate>
                    </asp:Repeater>
                </table>
            </td>
        </tr>
        <tr>
            <td>
                <oc:OcSmallButton ID="btnCopy" runat="server" AlternateText="Copy Issues to Destination" CommandName="Copy" EnableViewState="false" Text="Copy">
                    <Icon PrimaryIconUrl="~/images/icons/Small/Copy.gif" />
                </oc:OcSmallButton>
                <oc:OcSmallButton ID="btnContinue" runat="server" AlternateText="Continue to Next Screen" CommandName="Continue" EnableViewState="false" Text="Next">
                    <Icon PrimaryIconUrl="~/images/icons/Small/next.gif" />
                </oc:OcSmallButton>
                <oc:OcSmallButton ID="btnFinished" runat="server" AlternateText="Go to the binder list" CommandName="Finished" EnableViewState="false" Text="Cancel">
                    <Icon PrimaryIconUrl="~/images/icons/Small/cancel.gif" />
                </oc:OcSmallButton>
            </td>
        </tr>
        <tr>
            <td>
                <table cellpadding="1" cellspacing="1" class="boxBorder">
                    <tr>
                        <td colspan="2">
                            <asp:Label ID="lblArchive" runat="server" Font-Bold="true" Visible="false" ForeColor="Green" Text="Successful"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td nowrap="nowrap" class="gray11">
                            <asp:Localize ID="loc34" runat="server">Bulk Archive:</asp:Localize>
                        </td>
                        <td nowrap="nowrap" class="light1-m1">
                            <asp:Localize ID="loc12" runat="server">Archive issues with Status</asp:Localize>
                            <asp:DropDownList ID="ddlActStatus" runat="server"></asp:DropDownList>
                            <asp:Localize ID="loc33" runat="server">older than</asp:Localize>
                            <asp:DropDownList ID="ddlActTime" runat="server"></asp:DropDownList>
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
        <tr>
            <td>
                <oc:OcSmallButton ID="btnArchive" runat="server" AlternateText="Archive Issues" CommandName="Archive" EnableViewState="false" Text="Archive">
                    <Icon PrimaryIconUrl="~/images/icons/Small/Archive.gif" />
                </oc:OcSmallButton>
                <oc:OcSmallButton ID="btnContinue1" runat="server" AlternateText="Continue to Next Screen" CommandName="Continue" EnableViewState="false" Text="Next">
                    <Icon PrimaryIconUrl="~/images/icons/Small/next.gif" />
                </oc:OcSmallButton>
                <oc:OcSmallButton ID="btnFinished1" runat="server" AlternateText="Go to the binder list" CommandName="Finished" EnableViewState="false" Text="Cancel">
                    <Icon PrimaryIconUrl="~/images/icons/Small/cancel.gif" />
                </oc:OcSmallButton>
            </td>
        </tr>
        <tr>
            <td>
                <table cellpadding="1" cellspacing="1" class="boxBorder">
                    <tr>
                        <td colspan="2">
                            <asp:Label ID="lblDelete" runat="server" Font-Bold="true" Visible="false" ForeColor="Green" Text="Successful"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td nowrap="nowrap" class="gray11">
                            <asp:Localize ID="loc14" runat="server">Delete Issues:</asp:Localize>
                        </td>
                        <td nowrap="nowrap" class="light1-m1">
                            <asp:Localize ID="loc15" runat="server">Delete </asp:Localize>
                            <asp:DropDownList ID="ddlSelectCase" runat="server">
                                <asp:ListItem Text="-- All Cases --" Value="1"></asp:ListItem>
                                <asp:ListItem Text="-- Archieved Cases --" Value="2" Selected="True"></asp:ListItem>
                            </asp:DropDownList>
                            <asp:Localize ID="loc16" runat="server"> that are older than</asp:Localize>
                            <asp:DropDownList ID="ddlDelTime" runat="server"></asp:DropDownList>
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
        <tr>
            <td>
                <oc:OcSmallButton ID="btnDelete" runat="server" AlternateText="Delete Issues" CommandName="Delete" EnableViewState="false" Text="Delete">
                    <Icon PrimaryIconUrl="~/images/icons/Small/delete.gif" />
                </oc:OcSmallButton>
                <oc:OcSmallButton ID="btnContinue2" runat="server" AlternateText="Continue to Next Screen" CommandName="Continue" EnableViewState="false" Text="Next">
                    <Icon PrimaryIconUrl="~/images/icons/Small/next.gif" />
                </oc:OcSmallButton>
                <oc:OcSmallButton ID="btnFinished2" runat="server" AlternateText="Go to the binder list" CommandName="Finished" EnableViewState="false" Text="Cancel">
                    <Icon PrimaryIconUrl="~/images/icons/Small/cancel.gif" />
                </oc:OcSmallButton>
            </td>
        </tr>
    </table>
    </form>
</body>
</html>
