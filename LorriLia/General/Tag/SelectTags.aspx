<%@ Page Language="C#" AutoEventWireup="false" Inherits="LorriLia.General.Tag.SelectTags" %>
<%@ Register Src="~/General/Tag/AddEditTag.ascx" TagName="AddEditTag" TagPrefix="uc1" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="uc2" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server"><title></title></head>
<body id="Body" runat="server">
    <form id="form1" runat="server">
        <oc:OCScriptManager ID="ScriptManager1" runat="server" />
    <div>
        <table>
            <tr>
                <td style="vertical-align: top">
                    <table>
                        <tr>
                            <td>
                                <b><asp:Label ID="lblEntity" runat="server" /></b>:
                                <asp:Label ID="lblName" runat="server" />
                            </td>
                        </tr>
                    </table>
                    <uc1:AddEditTag ID="addEditTag" runat="server" />
                </td>
               <td style="padding-left: 20px; vertical-align: top">
                    <div class="theme1-m1" style="vertical-align:top;margin-bottom:10px">
                    <asp:Literal ID="lit11" runat="server" Text="Select Tag" />:
                    </div>
                    <asp:Repeater ID="rptTag" runat="server">
                        <HeaderTemplate>
                            <table cellpadding="2" cellspacing="0">
                                <tr>
                                    <td>
                                    </td>
                                    <td style="padding-left: 10px">
                                        <asp:Literal ID="lit31" runat="server" Text="Tag Name" />
                                    </td>
                                    <td style="padding-left: 10px">
                                        <asp:Literal ID="lit33" runat="server" Text="Objects Tagged" />
                                    </td>
                                    <td style="padding-left: 10px">
                                        <asp:Literal ID="lit32" runat="server" Text="Tag Group" />
                                    </td>
                                    <td style="padding-left: 10px">
                                    </td>
                                </tr>
                        </HeaderTemplate>
                        <ItemTemplate>
                            <tr style='background-color: <%# Container.ItemType == ListItemType.AlternatingItem ? "#e8e8e8" : "#fff" %>;'>
                                <td>
                                    <asp:HiddenField ID="hdnTagId" runat="server" Value='<%# Eval("TagId") %>' />
                                    <asp:CheckBox ID="chkTag" runat="server" />
                                </td>
                                <td style="padding-left: 10px">
                                    <asp:Literal ID="litTagName" runat="server" Mode="Encode" Text='<%# Eval("TagName") %>' />
                                </td>
                                  <td style="padding-left: 10px">
                                    <asp:Literal ID="litObjectTagged" runat="server" Text='<%# Eval("ObjectTagged") %>' />
                                </td>
                               <td style="padding-left: 10px">
                                    <asp:Literal ID="litGroupName" runat="server" Mode="Encode" Text='<%# Eval("TagGroupName") %>' />
                                </td>
                               <td style="padding-left: 10px">
                                    <asp:ImageButton ID="lnkEdit" runat="server" CommandName="Edit" ToolTip="Edit this Tag"
                                        ImageUrl='<%# GetEditImage() %>' CommandArgument='<%# Eval("TagId") %>'
                                        Visible='<%# IsEditIconVisible(Eval("TagId")) %>' />
                                </td>
                            </tr>
                        </ItemTemplate>
                        <FooterTemplate>
                            </table>
                        </FooterTemplate>
                    </asp:Repeater>
                    <table>
                        <tr>
                            <td>
                                <oc:OcLargeButton ID="btnUpdate" runat="server" AlternateText="Update Tags" EnableViewState="false"
                                    Icon-PrimaryIconUrl="~/images/icons/Small/Update.gif" ToolTip="Update Tags in the Object" />
                                <oc:OcSmallButton ID="btnCancel" runat="server" AlternateText="Cancel" EnableViewState="false"
                                    Icon-PrimaryIconUrl="~/images/icons/Small/cancel.gif" Text="Cancel" ToolTip="Cancel and Return to Object" />
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
        </table>
    </div>
    </form>
</body>
</html>
