<%@ Page Language="C#" CodeBehind="test1.aspx.cs" Inherits="LorriLia.test1" EnableEventValidation="false" ValidateRequestMode="Disabled" %>
<%@ Register src="./UserControl/Notify.ascx" tagname="Notify" tagprefix="usercontrol" %>


<!DOCTYPE html>

<html>
<head runat="server">
    <telerik:RadCodeBlock ID="RadCodeBlock1" runat="server">
        <asp:PlaceHolder runat="server"><%: System.Web.Optimization.Styles.Render("~/css/slider") %></asp:PlaceHolder>
    </telerik:RadCodeBlock>
</head>
<body runat="server" id="Body">
    <form id="myform" runat="server">
        <oc:OCScriptManager ID="ScriptManager1" runat="server">
            <Scripts>
                <asp:ScriptReference Assembly="Telerik.Web.UI" Name="Telerik.Web.UI.Common.Core.js" />
                <asp:ScriptReference Assembly="Telerik.Web.UI" Name="Telerik.Web.UI.Common.jQuery.js" />
                <asp:ScriptReference Assembly="Telerik.Web.UI" Name="Telerik.Web.UI.Common.jQueryInclude.js" />
            </Scripts>
        </oc:OCScriptManager>
         <oc:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" />
       <div>
            <usercontrol:Notify ID="notify" runat="server" />
        </div>
        <table>
            <tr>
                <td>
                    <table border="1">
                        <asp:Repeater ID="rptApp" OnItemDataBound="rptApp_ItemDataBound" runat="server">
                            <HeaderTemplate>
                                <tr>
                                    <td colspan="2"></td>
                                    <td colspan="<%= allRolesForOrg.Count + 2 %>">Roles</td>
                                </tr>
                                <tr>
                                    <th>Application</th>
                                    <th></th>
                                    <th>Administrator</th>
                                    <th>All Users</th>
                                    <asp:Repeater ID="rptRoleHeader" runat="server" OnItemDataBound="rptRoleHeader_ItemDataBound">
                                        <ItemTemplate>
                                            <th>
                                                <asp:Literal ID="litRoleHead" runat="server"></asp:Literal>
                                            </th>
                                        </ItemTemplate>
                                    </asp:Repeater>
                                </tr>
                            </HeaderTemplate>
                            <ItemTemplate>
                                <tr>
                                    <td>
                                        <asp:Literal ID="litApps" runat="server"></asp:Literal>
                                        <div id="divDisabled" runat="server" class="f-x-small ocError-text"></div>
                                    </td>
                                    <td>
                                        <label class="oc-switch">
                                            <asp:CheckBox ID="chkOnOff" onclick="appOnOffClicked(this)" runat="server" Checked="true" />
                                            <span class="oc-slider round"></span>
                                        </label>
                                    </td>
                                    <td>
                                        <asp:CheckBox ID="chkAdm" runat="server" Checked="true" Enabled="false" />
                                    </td>
                                    <td>
                                        <asp:CheckBox ID="chkAllUsers" runat="server" Checked="true" onclick="allUserClicked(this)" />
                                    </td>
                                    <asp:Repeater ID="rptRoleItem" runat="server" OnItemDataBound="rptRoleItem_ItemDataBound">
                                        <ItemTemplate>
                                            <td>
                                                <asp:CheckBox onclick="roleOnOffClicked(this)" ID="chkRoleOnOff" Enabled="false" runat="server" />
                                            </td>
                                        </ItemTemplate>
                                    </asp:Repeater>
                                </tr>
                            </ItemTemplate>
                        </asp:Repeater>
                    </table>
                </td>
                <td style="padding-left: 100px; vertical-align: top">
                    <div>
                        <asp:DropDownList ID="ddlusers" OnSelectedIndexChanged="ddlusers_SelectedIndexChanged" AutoPostBack="true" runat="server">
                        </asp:DropDownList>
                    </div>
                    <div>
                        <asp:DataList ID="dlUsers" runat="server">
                            <ItemTemplate>
                                <itemtemplate>
                                    <%#: Convert.ToString(Container.DataItem)%>
                                </itemtemplate>
                            </ItemTemplate>
                        </asp:DataList>
                    </div>
                </td>
            </tr>
        </table>
        <center style="margin-top: 16px">
            <asp:Button ID="Button1" Text="Save" Onclick="Save" runat="server" />
        </center>
        <table>
        </table>
    </form>
    <script type="text/javascript">
        let $ = $telerik.$
        $(document).ready(function () {
            startScript();
        });

        function setValueAppOnOff(appId, isOn) {
            let $ = $telerik.$
            let chkSelector =
                '[id*="rptApp_chkOnOff_"][value = "' + appId + '"]'
            $(chkSelector).prop("checked", isOn)
            appOnOffClicked($(chkSelector)[0])
        }

        function setValueAllUsers(appId, isOn) {
            let $ = $telerik.$
            let chkSelector =
                '[id*="rptApp_chkAllUsers_"][value = "' + appId + '"]'
            if (!$(chkSelector).prop('disabled')) {
                $(chkSelector).prop("checked", isOn)
                allUserClicked($(chkSelector)[0])
            }
        }

        function setBlockedRole(appId, roleId) {
            let $ = $telerik.$
            let chkSelectorRole =
                '[id*="rptApp_rptRoleItem_"][value = "' + appId + ',' + roleId + '"]'
            if (!$(chkSelectorRole).prop('disabled')) {
                $(chkSelectorRole).prop("checked", true)
            }
        }

        // Have to do it temporarily because database stores blocked roles
        function doRoleAppReverseCorrection() {
            let $ = $telerik.$
            let chkSelectorRole =
                '[id*="rptApp_rptRoleItem_"]:enabled'
            // From: https://stackoverflow.com/a/26710200
            $(chkSelectorRole).each(function () {
                this.checked = !this.checked;
            });
        }

        function setDisabled(appId) {
            let $ = $telerik.$
            let appSelector =
                '[id*="rptApp_divDisabled_"][value = "' + appId + '"]'
            $(appSelector).text("(disabled by Site Admin)")
            $(appSelector).parent().parent().css("opacity", "0.5")
            let chkSelector =
                '[id*="rptApp_chkOnOff_"][value = "' + appId + '"]'
            $(chkSelector).prop("disabled", true)
        }

        function roleOnOffClicked(chkRoleOnOff) {
            let $ = $telerik.$
            let attributeValues = chkRoleOnOff.getAttribute("value").split(",");
            let rptAllUsersIdSelector =
                '[id*="rptApp_chkAllUsers_"][value = "' + attributeValues[0] + '"]'
            if (chkRoleOnOff.checked) {
                $(rptAllUsersIdSelector).prop("checked", false);
            }
        }

        function appOnOffClicked(chkAppOnOff) {
            let $ = $telerik.$
            let attributeValue = chkAppOnOff.getAttribute("value");
            let rptAdmIdSelector =
                '[id*="rptApp_chkAdm_"][value = "' + attributeValue + '"]'
            $(rptAdmIdSelector).prop("checked", chkAppOnOff.checked)
            let rptAllUsersIdSelector =
                '[id*="rptApp_chkAllUsers_"][value = "' + attributeValue + '"]'
            let rptRoleidSelector =
                '[id*="rptApp_rptRoleItem_"][value ^= "' + attributeValue + ',"]'

            if (!chkAppOnOff.checked) {
                $(rptAllUsersIdSelector).prop("disabled", true)
                $(rptAllUsersIdSelector).prop("checked", false)
                $(rptRoleidSelector).prop("disabled", true)
                $(rptRoleidSelector).prop("checked", false)
            }
            else {
                $(rptAllUsersIdSelector).prop("checked", true)
                $(rptAllUsersIdSelector).prop("disabled", false)
                $(rptRoleidSelector).prop("disabled", false)
            }
        }

        function allUserClicked(chkAllUsers) {
            let $ = $telerik.$
            let attributeValue = chkAllUsers.getAttribute("value");
            let rptRoleidSelector =
                '[id*="rptApp_rptRoleItem_"][value ^= "' + attributeValue + ',"]'
            if (chkAllUsers.checked) {
                $(rptRoleidSelector).prop("disabled", true)
                $(rptRoleidSelector).prop("checked", false)
            } else {
                $(rptRoleidSelector).prop("disabled", false)
            }
        }
    </script>
</body>
</html>
