<%@ Page Language="C#" AutoEventWireup="false" Inherits="LorriLia.Desktop.Email.Options.Organize" Codebehind="Organize.aspx.cs" Culture="auto:en-us" UICulture="auto:en-us" ValidateRequestMode="Disabled" %>

<%@ Register Assembly="LorriLia.CustomControl" Namespace="LorriLia.CustomControl" TagPrefix="cc1" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="uc1" %>
<%@ Register Src="~/desktop/email/Menus.ascx" TagName="Menus" TagPrefix="uc2" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagName="Buttonbar" TagPrefix="uc3" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server">
    <title></title>
    <style>
        th {
            font-size: large;
            border-bottom: solid 1px #CCC;
        }
    </style>
</head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
        <cc1:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" />
        <oc:OCScriptManager ID="ScriptManager1" runat="server" />
        <uc2:Menus ID="menuup" runat="server" />
        <table class="topgap">
            <tr>
                <td>
                <uc1:Notify ID="notifyMsg" runat="server" Visible="false" />
                </td>
            </tr>
            <tr>
                <td class="screen-description">
                    <label id="loc1" runat="server">Use Conditions and Functions to process newly arrived email messages.</label>
                </td>
            </tr>
            <tr>
                <td class="screen-description p-b-12">
                    <label id="loc2" runat="server">Use the Move Up and Move Down buttons to change the order in which the rules are applied.</label>
                </td>
            </tr>
            <tr>
                <td>
                    <fieldset class="inputForm">
                        <table>
                            <tr>
                                <td>
                                    <asp:Localize ID="loc3" runat="server">
                                        Condition:
                                    </asp:Localize>
                                </td>
                                <td>
                                    <asp:RadioButton ID="radCondition1" runat="server" GroupName="Conditions" Checked="True" />
                                    <asp:Localize ID="loc4" runat="server">
                                        If
                                    </asp:Localize>
                                    <oc:OCCombobox ID="ddlConditionFields1" runat="server" />
                                    &nbsp;<oc:OCCombobox ID="ddlConditionValues1" runat="server" />
                                    &nbsp;<asp:TextBox ID="txtConditionValue1" runat="server" MaxLength="100" />
                                </td>
                            </tr>
                            <tr>
                                <td></td>
                                <td>
                                    <asp:RadioButton ID="radCondition2" runat="server" GroupName="Conditions" />
                                    <asp:Localize ID="loc5" runat="server">
                                        If
                                    </asp:Localize>
                                    <oc:OCCombobox ID="ddlConditionFields2" runat="server" />
                                    &nbsp;<oc:OCCombobox ID="ddlConditionValues2" runat="server" />
                                    &nbsp;<asp:TextBox ID="txtConditionValue2" runat="server" MaxLength="10" />
                                    <asp:RegularExpressionValidator ID="valConditionValue2Regex" runat="server" ErrorMessage="<br />Condition value has to be numeric"
                                        Font-Bold="True" ForeColor="Red" Display="Dynamic" ControlToValidate="txtConditionValue2" />
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Localize ID="loc6" runat="server">Action:</asp:Localize>
                                </td>
                                <td>
                                    <asp:RadioButton ID="radAction1" runat="server" GroupName="Actions" Checked="True" />
                                    <asp:Localize ID="loc7" runat="server">Move email message to the</asp:Localize>
                                    <oc:OCCombobox ID="ddlFolders" runat="server" />
                                    folder.
                            <br />
                                    <asp:RadioButton ID="radAction2" runat="server" GroupName="Actions" />
                                    <asp:Localize ID="loc8" runat="server">Mark the email message as high priority.</asp:Localize>
                                    <br />
                                    <asp:RadioButton ID="radAction3" runat="server" GroupName="Actions" />
                                    <asp:Localize ID="loc9" runat="server">Notify me about the email in the alerts.</asp:Localize>
                                </td>
                            </tr>
                        </table>
                    </fieldset>
                </td>
            </tr>
            <tr style="display: block;" class="m-t-24 m-b-24">
                <td colspan="2">
                    <oc:OcButton ID="btnSave" runat="server" Primary="true" EnableViewState="false" ButtonType="StandardButton">
                        <ContentTemplate>
                            <i class="icon-oc-save buttonIcon"></i>Save&nbsp;
                        </ContentTemplate>
                    </oc:OcButton>
                    <asp:LinkButton ID="hypCancel" runat="server" CssClass="cancel-link" Text="Cancel" />
                </td>
            </tr>
            <tr id="ruleList" runat="server" visible="false">
                <td>
                    <fieldset style="width: 734px">
                        <table border="0" cellpadding="2" cellspacing="2">
                            <tr>
                                <th>
                                    <asp:Localize ID="loc10" runat="server">Rule</asp:Localize>
                                </th>
                                <th style="width: 11%; padding-right: 20px;">
                                    <asp:Localize ID="loc11" runat="server">Move</asp:Localize>
                                </th>
                                <th style="width: 10%; padding-right: 8px;">
                                    <asp:Localize ID="loc12" runat="server">Remove</asp:Localize>
                                </th>
                            </tr>
                            <asp:Repeater ID="rptRulesList" runat="server">
                                <ItemTemplate>
                                    <tr>
                                        <td nowrap="nowrap" class="history1">
                                            <asp:Label ID="lblRule" runat="server" />
                                        </td>
                                        <td class="history2">
                                            <table>
                                                <tr>
                                                    <td style="width: 20px;" align="center">
                                                        <asp:LinkButton ID="ibMoveUp" ToolTip="Move Up" runat="server" Text="<i class='icon-oc-up-arrow HyperLinkIcon'></i>" />
                                                    </td>
                                                    <td style="width: 20px;" align="center">
                                                        <asp:LinkButton ID="ibMoveDn" ToolTip="Move Down" runat="server" Text="<i class='icon-oc-down-arrow HyperLinkIcon'></i>" />
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                        <td class="history2">
                                            <asp:LinkButton ID="ibDelete" AlternateText="Delete" Text="<i class='icon-oc-delete HyperLinkIcon'></i>" ToolTip="Delete" runat="server" />
                                        </td>
                                    </tr>
                                </ItemTemplate>
                            </asp:Repeater>
                        </table>
                    </fieldset>
                    <asp:Label ID="lblNoRulesDefined" runat="server" Text="No rules defined at present" Visible="False" />
                </td>
            </tr>
        </table>
    </form>
</body>
</html>
