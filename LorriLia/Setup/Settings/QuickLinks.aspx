<%@ Page Language="C#" AutoEventWireup="false" Inherits="LorriLia.Setup.Settings.QuickLinks"
    ValidateRequest="False" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
    <style type="text/css">
       /* td {
            vertical-align: top;
            border: solid 1px #ccc;
        }

        ul {
            list-style-type: circle;
            line-height: 175%;
        }

        div.theme2-m2 {
            border-bottom: solid 1px #ccc;
        }

        a {
            padding: 0px !important;
        } */
    </style>
</head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
        <OCScript:OCScriptManager ID="ScriptManager1" runat="server">
        </OCScript:OCScriptManager>
        <div class="topgap" style="line-height: 175%;">
            <table>
                <tr style="float: left; margin-bottom: 20px;">
                    <td style="width: 450px; padding-left: 10px; vertical-align: top;" id="tdOrganizationSettings" runat="server" class="boxBorder">
                        <div id="divOrganization" runat="server">
                            <div>
                                <h3>Organization settings</h3>
                            </div>
                            <div>
                                <ul style="list-style-type: circle;">
                                    <li>Privileges >>
                        <asp:HyperLink ID="hypOrganizationAdministrators" runat="server"
                            Text="Organization administrators">
                        </asp:HyperLink>
                                    </li>
                                    <li>Users >>
                        <asp:HyperLink ID="hypResetPassword" runat="server" Text="Reset password">
                        </asp:HyperLink>
                                    </li>
                                    <li>Users >>
                        <asp:HyperLink ID="hypAddRemove" runat="server" Text="Add / remove">
                        </asp:HyperLink>
                                    </li>
                                </ul>
                            </div>
                            <div>
                                <div style="text-align: right; margin: 5px; padding-top: 20px;">
                                    <a href="Organization.aspx">
                                        <div id='imageAllOrg' runat="server" style="vertical-align: middle">
                                        </div>
                                    </a>
                                </div>
                            </div>
                        </div>
                    </td>
                    <td style="width: 20px; border: none !important">&nbsp;</td>
                    <td style="width: 450px; padding-left: 10px; vertical-align: top;" id="tdEntireSite" runat="server" class="boxBorder">
                        <div id="divSite" runat="server">
                            <div>
                                <h3>Entire site</h3>
                            </div>
                            <ul style="list-style-type: circle;">
                                <li>Remove Users >>
                    <asp:HyperLink ID="hypRemoveUsers" runat="server" Text="Remove users">
                    </asp:HyperLink>
                                </li>
                                <li>Site Applications >>
                    <asp:HyperLink ID="hySiteApps" runat="server" Text="Site applications">
                    </asp:HyperLink>
                                </li>
                                <li>Email Template >>
                    <asp:HyperLink ID="hypEmailTemplates" runat="server" Text="Email templates">
                    </asp:HyperLink>
                                </li>
                                <li>License >>
                    <asp:HyperLink ID="hypManageLicense" runat="server" Text="Manage license">
                    </asp:HyperLink>
                                </li>
                            </ul>
                            <div style="text-align: right; margin: 5px;">
                                <a href="Site.aspx">
                                    <div id='imgAllSite' runat="server" style="vertical-align: middle">
                                    </div>
                                </a>
                            </div>
                        </div>
                    </td>
                    <td style="width: 20px; border: none !important">&nbsp;</td>
                </tr>
                <tr style="float: left;">
                    <td style="width: 450px; padding-left: 10px; vertical-align: top;" class="boxBorder">
                        <div id="myProfile">
                            <div>
                                <h3>My profile</h3>
                            </div>
                            <div>

                                <ul style="list-style-type: circle;">
                                    <li>
                                        <asp:HyperLink ID="hypChangePassword" runat="server" Text="Change password">
                                        </asp:HyperLink>
                                    </li>
                                </ul>
                            </div>
                            <div style="text-align: right; margin: 5px">
                                <a href="Personal.aspx">
                                    <div id='imgMyProfile' runat="server" style="vertical-align: middle">
                                    </div>
                                </a>
                            </div>
                        </div>
                    </td>
                    <td style="width: 20px; border: none !important">&nbsp;</td>
                    <td style="width: 450px; padding-left: 10px; vertical-align: top;" id="td1" runat="server" class="boxBorder">
                        <div id="div1" runat="server">
                            <div>
                                <h3>Rest API</h3>
                            </div>
                            <div>
                                <ul style="list-style-type: circle;">
                                    <li>
                                        <asp:HyperLink ID="hypRestAPI" runat="server" Text="Rest API Integration">
                                        </asp:HyperLink>
                                    </li>
                                </ul>
                            </div>
                        </div>
                    </td>
                    <td style="width: 20px; border: none !important">&nbsp;</td>

                </tr>
            </table>
        </div>
    </form>
</body>
</html>
