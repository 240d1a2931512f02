<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="options.aspx.cs" Inherits="LorriLia.Tracker.Admin.Options" %>
<%@ Register TagPrefix="uc1" TagName="Menus" Src="~/tracker/admin/Menus.ascx" %>
<%@ Register TagPrefix="uc1" TagName="Buttonbar" Src="~/UserControl/Framework/Buttonbar.ascx" %>
<%@ Register TagPrefix="uc1" TagName="Notify" Src="~/UserControl/Notify.ascx" %>
<%@ Register TagPrefix="cc1" Namespace="LorriLia.CustomControl" Assembly="LorriLia.CustomControl" %>
<%@ Register TagPrefix="oc" Namespace="LorriLia.Component.Web.UI" Assembly="LorriLia.Component" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server">
    <title></title>
</head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
 <cc1:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" />
    <oc:OCScriptManager ID="ScriptManager1" runat="server" />
    <uc1:Menus ID="menuup" runat="server" />
    <table class="topgap" border="0">
        <tr>
            <td class="heading">
                <b>
                    <asp:Localize ID="loc1" runat="server" Text="Binder: " /><%= projName %></b>
            </td>
        </tr>
        <tr>
            <td class="clear-s1">
                <asp:Localize ID="loc2" runat="server" Text="This screen specifies how the Tracker case listing template will be set up. This function also allows you to Archive a Tracker Project, Archive cases and Number of Listings per Page." />
            </td>
        </tr>
        <tr>
            <td>
                <uc1:Notify ID="notifyMsg" runat="server" />
                <table border="0">
                    <tr>
                        <td nowrap="nowrap" class="gray11">
                            <asp:Localize ID="loc3" runat="server" Text="Prefix the Cases:" />
                        </td>
                        <td nowrap="nowrap" class="light1-m1">
                            <asp:RadioButton ID="radInitials" runat="server" GroupName="radPrefix" />
                            <asp:Localize ID="loc4" runat="server" Text="<b>User's Initials</b>(First, Last - eg. JS1234)" />
                            <br />
                            <asp:RadioButton ID="radFixed" runat="server" GroupName="radPrefix" />
                            <asp:Localize ID="loc6" runat="server" Text="<b>Fixed 3-letter ID.</b>(Eg. OCL0001) <b>Enter your 3-letter ID</b>" />
                            <asp:TextBox ID="txtPrefix" runat="server" MaxLength="3" Columns="3" />
                        </td>
                    </tr>
                    <tr>
                        <td nowrap="nowrap" class="gray11">
                            <asp:Localize ID="loc8" runat="server" Text="Cases per Page" />:
                        </td>
                        <td nowrap="nowrap" class="light1-m1">
                            <asp:DropDownList ID="ddlNumRec" runat="server">
                                <asp:ListItem Selected="True">10</asp:ListItem>
                                <asp:ListItem>20</asp:ListItem>
                                <asp:ListItem>30</asp:ListItem>
                                <asp:ListItem>50</asp:ListItem>
                                <asp:ListItem>100</asp:ListItem>
                            </asp:DropDownList>
                        </td>
                    </tr>
                    <tr>
                        <td colspan="2" class="light1-m1">
                            <asp:Localize ID="loc9" runat="server" Text="Selected fields will be displayed on Display Case List screen" />
                        </td>
                    </tr>
                    <tr>
                        <td colspan="2">
                            <table border="0">
                                <tr>
                                    <td nowrap="nowrap" class="gray11" rowspan="6">
                                        <asp:Localize ID="loc10" runat="server" Text="Fixed Fields:" />
                                    </td>
                                    <td class="light1-m1">
                                        <asp:Image ID="imgChkBoxGray1" runat="server" />
                                    </td>
                                    <td class="light1-m1" nowrap="nowrap">
                                        <asp:Label ID="lblCaseId" runat="server" class="light1-m1" />
                                    </td>
                                    <td class="light1-m1" nowrap="nowrap">
                                        <asp:Image ID="imgChkBoxGray2" runat="server" />
                                    </td>
                                    <td class="light1-m1" nowrap="nowrap">
                                        <asp:Label ID="lblTitle" runat="server" class="light1-m1" />
                                    </td>
                                </tr>
                                <tr>
                                    <td class="light1-m1" nowrap="nowrap">
                                        <asp:CheckBox ID="chkStatus" runat="server" class="light1-m1" />
                                    </td>
                                    <td class="light1-m1" nowrap="nowrap">
                                        <asp:Label ID="lblStatus" runat="server" class="light1-m1" />
                                    </td>
                                    <td class="light1-m1" nowrap="nowrap">
                                        <asp:CheckBox ID="chkCriticality" runat="server" class="light1-m1" />
                                    </td>
                                    <td class="light1-m1" nowrap="nowrap">
                                        <asp:Label ID="lblCriticality" runat="server" class="light1-m1" />
                                    </td>
                                </tr>
                                <tr>
                                    <td class="light1-m1" nowrap="nowrap">
                                        <asp:CheckBox ID="chkCategory" runat="server" class="light1-m1" />
                                    </td>
                                    <td class="light1-m1" nowrap="nowrap">
                                        <asp:Label ID="lblCategory" runat="server" class="light1-m1" />
                                    </td>
                                    <td class="light1-m1" nowrap="nowrap">
                                        <asp:CheckBox ID="chkKind" runat="server" class="light1-m1" />
                                    </td>
                                    <td class="light1-m1" nowrap="nowrap">
                                        <asp:Label ID="lblKind" runat="server" class="light1-m1" />
                                    </td>
                                </tr>
                                <tr>
                                    <td class="light1-m1" nowrap="nowrap">
                                        <asp:CheckBox ID="chkCreatedBy" runat="server" class="light1-m1" />
                                    </td>
                                    <td class="light1-m1" nowrap="nowrap">
                                        <asp:Label ID="lblCreatedBy" runat="server" class="light1-m1" />
                                    </td>
                                    <td class="light1-m1" nowrap="nowrap">
                                        <asp:CheckBox ID="chkModifiedBy" runat="server" class="light1-m1" />
                                    </td>
                                    <td class="light1-m1" nowrap="nowrap">
                                        <asp:Label ID="lblModifiedBy" runat="server" class="light1-m1" />
                                    </td>
                                </tr>
                                <tr>
                                    <td class="light1-m1" nowrap="nowrap">
                                        <asp:CheckBox ID="chkCreatedDate" runat="server" class="light1-m1" />
                                    </td>
                                    <td class="light1-m1" nowrap="nowrap">
                                        <asp:Label ID="lblCreatedDate" runat="server" class="light1-m1" />
                                    </td>
                                    <td class="light1-m1" nowrap="nowrap">
                                        <asp:CheckBox ID="chkModifiedDate" runat="server" class="light1-m1" />
                                    </td>
                                    <td class="light1-m1" nowrap="nowrap">
                                        <asp:Label ID="lblModifiedDate" runat="server" class="light1-m1" />
                                    </td>
                                </tr>
                                <tr>
                                    <td class="light1-m1" nowrap="nowrap">
                                        <asp:CheckBox ID="chkAssigned" runat="server" class="light1-m1" />
                                    </td>
                                    <td class="light1-m1" nowrap="nowrap">
                                        <asp:Label ID="lblAssigned" runat="server" class="light1-m1" />
                                    </td>
                                    <td class="light1-m1" nowrap="nowrap">
                                    </td>
                                    <td class="light1-m1" nowrap="nowrap">
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                    <tr>
                        <td colspan="2">
                            <table border="0">
                                <asp:Repeater ID="repUdf" runat="server">
                                    <HeaderTemplate>
                                            <tr>
                                                <td id="udfTitle" runat="server" class="gray11">
                                                    <asp:Label ID="lblUdfTitle" runat="server" Text="User Defined Fields" />:
                                                </td>
                                        </HeaderTemplate>
                                    <ItemTemplate>
                                            <td class="light1-m1" nowrap="nowrap">
                                                <asp:Label ID="lblId_1" runat="server" Visible="false" Text='<%# DataBinder.Eval(Container.DataItem, "id1").ToString() %>' />
                                                <asp:CheckBox ID="chkUdf_1" runat="server" class="light1-m1" Checked='<%# Convert.ToBoolean(DataBinder.Eval(Container.DataItem, "check1")) %>' />
                                            </td>
                                            <td class="light1-m1" nowrap="nowrap">
                                                <asp:Label ID="lblUdf_1" runat="server" class="light1-m1" Text='<%# DataBinder.Eval(Container.DataItem, "name1").ToString() %>' />
                                            </td>
                                            <td class="light1-m1" nowrap="nowrap">
                                                <asp:Label ID="lblId_2" runat="server" Visible="false" Text='<%# DataBinder.Eval(Container.DataItem, "id2").ToString() %>' />
                                                <asp:CheckBox ID="chkUdf_2" runat="server" class="light1-m1" Checked='<%# Convert.ToBoolean(DataBinder.Eval(Container.DataItem, "check2")) %>' Visible='<%# showUdfCheckBox(DataBinder.Eval(Container.DataItem, "id2")) %>' />
                                            </td>
                                            <td class="light1-m1" nowrap="nowrap">
                                                <asp:Label ID="lblUdf_2" runat="server" class="light1-m1" Text='<%# DataBinder.Eval(Container.DataItem, "name2").ToString() %>' />
                                            </td>
                                            </tr>
                                            <tr>
                                        </ItemTemplate>
                                    <FooterTemplate>
                                            </tr>
                                        </FooterTemplate>
                                </asp:Repeater>
                            </table>
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
        <tr>
            <td>
            <oc:OcSmallButton ID="btnFinished" runat="server" AlternateText="Save all changes and go to the binder list" CommandName="Finished" EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/save.gif" Text="Save" />
            <oc:OcMediumButton ID="btnSaveCont" runat="server" AlternateText="Save and go to the next screen" CommandName="SaveContinue" EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/saveAndContinue.gif" Text="Save &amp; Next" />
            <oc:OcSmallButton ID="hypCancel" runat="server" Text="Cancel" EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/cancel.gif" AutoPostBack="false" OnClientClicking="transferWindow" AlternateText="Cancel all changes and go to the binder list" />
        </td>
    </tr>
    </table>
    </form>
</body>
</html>
