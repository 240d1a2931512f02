<%@ Page Language="C#" MasterPageFile="~/Setup/setup.master" AutoEventWireup="false" CodeBehind="changePassword.aspx.cs" Inherits="LorriLia.Setup.Personal.ChangePassword" %>

<%@ Register Src="~/UserControl/FloMenu.ascx" TagName="FloMenu" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="uc" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<asp:Content ID="cont" ContentPlaceHolderID="detailContent" runat="server">
    <tr>
        <td colspan="2" align="left">
            <uc:FloMenu ID="flo" runat="server" />
        </td>
    </tr>
    <table style="width: 60%" cellspacing="0" cellpadding="2" border="0" class="topgap">
        <tr>
            <td>
                <label runat="server">In the interest of security we strongly recommend that you do not share your password with anyone.</label>
            </td>
        </tr>
        <tr>
            <td>
                <label runat="server">Change your password at regular intervals.</label>
            </td>
        </tr>
        <tr>
            <td>
                <uc:Notify ID="notifyMsg" runat="server" />
            </td>
        </tr>
        <tr>
            <td>
                <table>
                    <tr>
                        <td nowrap="nowrap" >
                            <asp:Localize ID="loc3" runat="server" Text="Your email:" />
                        </td>
                        <td nowrap="nowrap" >
                            <b>
                                <asp:Label ID="lblEmailAddress" runat="server" />
                            </b>
                        </td>
                    </tr>
                    <tr>
                        <td nowrap="nowrap" >
                            <asp:Localize ID="loc4" runat="server" Text="Current Password:" />
                        </td>
                        <td nowrap="nowrap" >
                            <input type="password" id="inpCurrPassword" maxlength="20" runat="server" />
                            <asp:RequiredFieldValidator ID="valInpCurrPasswordReq" runat="server" ErrorMessage="*<br />Old password cannot be empty!"
                                ControlToValidate="inpCurrPassword" Display="Dynamic" EnableClientScript="false" />
                            <asp:CustomValidator ID="ValInpCurrPasswordCust" runat="server" ErrorMessage="*<br />The old password entered is not correct"
                                ControlToValidate="inpCurrPassword" Display="Dynamic" EnableClientScript="false" OnServerValidate="sOldPasswordOkay" />
                        </td>
                    </tr>
                    <tr>
                        <td nowrap="nowrap" >
                            <asp:Localize ID="loc5" runat="server" Text="New Password:" />
                        </td>
                        <td nowrap="nowrap" >
                            <input type="password" id="inpNewPassword" maxlength="20" runat="server" />
                            <asp:RequiredFieldValidator ID="valInpNewPasswordReq" runat="server" ErrorMessage="*<br />New password cannot be empty!"
                                ControlToValidate="inpNewPassword" Display="Dynamic" EnableClientScript="false" />
                            <asp:CustomValidator ID="valInpNewPasswordCust" runat="server" ErrorMessage="*<br />Old Password and New Password should be distinct"
                                ControlToValidate="inpNewPassword" Display="Dynamic" EnableClientScript="false" OnServerValidate="sPasswordDistinct" />
                        </td>
                    </tr>
                    <tr>
                        <td nowrap="nowrap" >
                            <asp:Localize ID="loc7" runat="server" Text="Re-enter Password:" />
                        </td>
                        <td nowrap="nowrap" >
                            <input type="password" id="inpReEnPassword" maxlength="20" runat="server" />
                            <asp:CustomValidator ID="valInpReEnPasswordCust" runat="server" ErrorMessage="*<br />The new password and reentered password should match"
                                ControlToValidate="inpReEnPassword" Display="Dynamic" EnableClientScript="false" OnServerValidate="sComparePassword" />
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
        <tr>
            <td>
                <table cellpadding="2" cellspacing="2" style="width: 100%" id="Table2" runat="server">
                    <tr>
                        <td>
                            <oc:OcSmallButton ID="btnSubmit" runat="server" AlternateText="Save password" EnableViewState="false"
                                Icon-PrimaryIconUrl="~/images/icons/Small/save.png" Text="Save" />
                            <oc:OcSmallButton ID="hypCancel" runat="server" EnableViewState="false"
                                Icon-PrimaryIconUrl="~/images/icons/Small/cancel.png" Text="Cancel" />
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
    </table>
</asp:Content>
