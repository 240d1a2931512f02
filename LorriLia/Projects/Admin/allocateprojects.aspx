<%@ Page Language="C#" AutoEventWireup="false" Inherits="LorriLia.Projects.Admin.AllocateProjects" %>
<%@ Register Src="~/Projects/Admin/menus.ascx" TagName="menus" TagPrefix="uc1" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagName="Buttonbar" TagPrefix="uc2" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server"><title></title></head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
    <oc:OCScriptManager ID="ScriptManager1" runat="server" />
    <uc1:menus ID="menuup" runat="server" />
    <table>
        <tr>
            <td>
    <table>
        <tr>
            <td colspan="2">
                <asp:Localize ID="loc1" runat="server" Text="Allocate account and project for each user" />
            </td>
        </tr>
        <tr>
            <td colspan="2">
                <table>
                    <tr>
                        <td>
                            <table>
                                <tr>
                                    <td>
                                        <asp:Localize ID="loc2" runat="server" Text="User" />:
                                    </td>
                                    <td class="light1-m1">
                                        <asp:DropDownList ID="ddlUsers" runat="server" AutoPostBack="true" />
                                    </td>
                                </tr>
                            </table>
                            <asp:Label ID="lblNoCustomers" runat="server" Font-Bold="true" Text="No Customers defined" />
                        </td>
                    </tr>
                    <tr>
                        <td colspan="2" style="padding-top: 5px">
                            <asp:CheckBox ID="chkSendNotify" runat="server" Checked="true" Text=" Send Email Notification to Selected Users" />
                        </td>
                    </tr>
                    <tr>
                        <td colspan="2" style="padding-top: 5px">
                            <asp:Repeater ID="rptAllocate" runat="server">
                                <HeaderTemplate>
                                    <table>
                                        <tr>
                                            <td colspan="2">
                                                <asp:Localize ID="loc3" runat="server" Text="Account: Project" />
                                            </td>
                                        </tr>
                                </HeaderTemplate>
                                <ItemTemplate>
                                    <tr>
                                        <td style="width: 10px">
                                            <input type="hidden" id="hdnValue" runat="server" value='<%# Eval("id") %>' />
                                            <asp:CheckBox ID="chkAllocate" runat="server" />
                                        </td>
                                        <td>
                                            <asp:Label ID="lblAllocate" runat="server" Text='<%# Eval("screenName") %>' />
                                        </td>
                                    </tr>
                                </ItemTemplate>
                                <FooterTemplate>
                                    </table>
                                </FooterTemplate>
                            </asp:Repeater>
                        </td>
                    </tr>
            </td>
        </tr>
        <tr>
            <td colspan="2">
                <asp:LinkButton ID="lnkClear" runat="server" Text="Clear All Boxes" />
                &nbsp;<asp:Label ID="lblSeparator" runat="server" Font-Bold="true" Text="|" />&nbsp;
                <asp:LinkButton ID="lnkSet" runat="server" Text="Check All Boxes" />
            </td>
        </tr>
        <tr>
            <td colspan="2" style="padding-top: 5px">
                <oc:OcSmallButton ID="btnSave" runat="server" AlternateText="Save" EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/Save.gif" Text="Save" />
                <oc:OcSmallButton ID="btnCancel" runat="server" AlternateText="Cancel" EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/cancel.gif" Text="Cancel" />
            </td>
        </tr>
    </table>
    </td> </tr> </table>
    </form>
</body>
</html>
