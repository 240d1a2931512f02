<%@ Page Language="C#" AutoEventWireup="false" Inherits="LorriLia.Extranet.Admin.ChangePassword" %>
<%@ Register TagPrefix="uc1" TagName="notify" Src="~/UserControl/Notify.ascx" %>
<%@ Register TagPrefix="oc" Namespace="LorriLia.Component.Web.UI" Assembly="LorriLia.Component" %>

<html>
<head id="Head1" runat="server"><title><asp:Localize ID="Localize1" runat="server" Text="Extranet Change Password"></asp:Localize></title>
    <style type="text/css">
        .tableSettings {
            margin:20px; 
            border:solid 1px #CCC;
            padding: 10px;
        }

    </style>
</head>
<body>
    <form runat="server">
    <oc:OCScriptManager ID="ScriptManager1" runat="server" />
    <table class="tableSettings">
        <tr>
            <td>
                <asp:Localize ID="loc1" runat="server" Text="In the interest of security we strongly recommend that you"></asp:Localize>
            </td>
        </tr>
        <tr>
            <td>
                <ol>
                    <li>
                        <asp:Localize ID="loc21" runat="server" Text="Do not share your password with anyone."></asp:Localize>
                    </li>
                    <li>
                        <asp:Localize ID="loc2" runat="server" Text="Change your password at regular intervals."></asp:Localize>
                    </li>
                </ol>
            </td>
        </tr>
        <tr>
            <td>
                <uc1:notify ID="notifyMsg" runat="server" />
            </td>
        </tr>
        <tr>
            <td>
                <table border="0" cellpadding="4" cellspacing="2">
                    <tr>
                        <td nowrap="nowrap" >
                            <asp:Localize ID="loc3" runat="server" Text="Your email:"></asp:Localize>
                        </td>
                        <td nowrap="nowrap" >
                            <b>
                                <asp:Label ID="lblEmailAddress" runat="server"></asp:Label>
                            </b>
                        </td>
                    </tr>
                    <tr>
                        <td nowrap="nowrap" >
                            <asp:Localize ID="loc4" runat="server" Text="Current Password:"></asp:Localize>
                        </td>
                        <td nowrap="nowrap" >
                            <input type="password" id="inpCurrPassword" name="inpCurrPassword" maxlength="20" runat="server" />
                            <asp:RequiredFieldValidator ID="valInpCurrPasswordReq" runat="server" ErrorMessage="<br />(Value is required!)"
                                ControlToValidate="inpCurrPassword" Display="Dynamic" EnableClientScript="false"></asp:RequiredFieldValidator>
                            <asp:CustomValidator ID="ValInpCurrPasswordCust" runat="server" ErrorMessage="*<br />Password does not match current password"
                                ControlToValidate="inpCurrPassword" Display="Dynamic" EnableClientScript="false" ForeColor="Red"
                                OnServerValidate="compareOldPassword"></asp:CustomValidator>
                        </td>
                    </tr>
                    <tr>
                        <td nowrap="nowrap" >
                            <asp:Localize ID="loc5" runat="server" Text="New Password:"></asp:Localize>
                        </td>
                        <td nowrap="nowrap" >
                            <input type="password" id="inpNewPassword" name="inpNewPassword" maxlength="20" runat="server" />
                            <asp:RequiredFieldValidator ID="valInpNewPasswordReq" runat="server" ErrorMessage="<br />(Value is required!)"
                                ControlToValidate="inpNewPassword" Display="Dynamic" EnableClientScript="false"></asp:RequiredFieldValidator>
                            <asp:CustomValidator ID="valInpNewPasswordCust" runat="server" ErrorMessage="*<br />Password and the confirmation should be same"
                                ControlToValidate="inpNewPassword" ForeColor="Red" Display="Dynamic" EnableClientScript="false"
                                OnServerValidate="comparePassword"></asp:CustomValidator>
                        </td>
                    </tr>
                    <tr>
                        <td nowrap="nowrap" >
                            <asp:Localize ID="loc6" runat="server" Text="Re-enter Password:"></asp:Localize>
                        </td>
                        <td nowrap="nowrap" >
                            <input type="password" id="inpReEnPassword" name="inpReEnPassword" maxlength="20" runat="server" />
                            <asp:RequiredFieldValidator ID="valInpReEnPasswordReq" runat="server" ErrorMessage="<br />(Value is required!)"
                                ControlToValidate="inpReEnPassword" Display="Dynamic" EnableClientScript="false"></asp:RequiredFieldValidator>
                            <asp:CustomValidator ID="valInpReEnPasswordCust" runat="server" ErrorMessage="*<br />Password and the confirmation should be same"
                                ControlToValidate="inpReEnPassword" Display="Dynamic" EnableClientScript="false" ForeColor="Red"
                                OnServerValidate="comparePassword"></asp:CustomValidator>
                        </td>
                    </tr>
                    <tr>
                        <td nowrap="nowrap" colspan="2">
                            <oc:OcSmallButton ID="btnSubmit" runat="server" AlternateText="Set New Password" CommandName="Submit"
                                EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/Submit.png" Text="Save" />
                            <oc:OcSmallButton ID="btnCancel" runat="server" AlternateText="Clear the form" CommandName="Cancel"
                                EnableViewState="false" Icon-PrimaryIconUrl="~/images/icons/Small/cancel.png" Text="Cancel" />
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
    </table>
    </form>
</body>
</html>
