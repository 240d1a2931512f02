<%@ Page Language="C#" MasterPageFile="~/Setup/setup.master" AutoEventWireup="false" Inherits="LorriLia.Setup.Organization.ResetPassword" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="uc" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<asp:Content ID="cont" ContentPlaceHolderID="detailContent" runat="server">
    
    <table style="width: 98%" cellspacing="0" cellpadding="2" border="0" class="topgap">
        <tr>
            <td>
                <asp:Localize ID="loc2" runat="server" Text="Resets the personal password for a user. The user will be asked to change the password the next time he/she logs in."></asp:Localize>
            </td>
        </tr>
        <tr>
            <td>
                <uc:Notify ID="notifyMsg" runat="server" />
            </td>
        </tr>
        <tr>
            <td>
                <table border="0" cellpadding="2" cellspacing="2" class="boxBorder">
                    <tr>
                        <td class="gray11">
                            <asp:Localize ID="loc4" runat="server" Text="Selected Group:"></asp:Localize>
                        </td>
                        <td class="light1-m1">
                            <asp:Label ID="lblGroupName" runat="server"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td class="gray11">
                            <asp:Localize ID="loc5" runat="server" Text="Select User:"></asp:Localize>
                        </td>
                        <td class="light1-m1">
                            <asp:DropDownList ID="ddlUsrList" runat="server"></asp:DropDownList>
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
        <tr>
            <td>
                <table border="0" cellpadding="2" cellspacing="2" class="boxBorder">
                    <tr>
                        <td class="light-m3">
                            <asp:RadioButton ID="radAuto" runat="server" GroupName="Password" Checked="true" AutoPostBack="true" />
                        </td>
                        <td class="gray11">
                            <asp:Localize ID="loc6" runat="server" Text="Automatically create password and email to user"></asp:Localize>
                        </td>
                    </tr>
                    <tr>
                        <td class="light-m3">
                            <asp:RadioButton ID="radManual" runat="server" GroupName="Password" AutoPostBack="true" />
                        </td>
                        <td>
                            <table border="0" cellpadding="0" cellspacing="0">
                                <tr>
                                    <td class="gray11">
                                        <asp:Localize ID="loc7" runat="server" Text="Set password manually"></asp:Localize>
                                    </td>
                                </tr>
                                <tr>
                                    <td class="light1-m1">
                                        &nbsp;<asp:Localize ID="loc8" runat="server" Text="Password:"></asp:Localize>
                                        <asp:TextBox ID="txtPassword" runat="server" Columns="25"></asp:TextBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td class="light1-m1">
                                        &nbsp;<asp:CheckBox ID="chkPwEmail" runat="server" Checked="true" />
                                        <asp:Localize ID="loc9" runat="server" Text="Email password to user"></asp:Localize>
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
        <tr>
            <td>
                <oc:OcSmallButton ID="btnReset" runat="server" CommandName="Reset" EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/Reset.gif" Text="Reset" AlternateText="Reset User Password" />
                <oc:OcSmallButton ID="btnCancel" runat="server" AlternateText="Cancel" CommandName="Cancel" EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/cancel.gif" Text="Cancel" />
            </td>
        </tr>
    </table>
</asp:Content>
