<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="selectExpenses.aspx.cs" Inherits="LorriLia.TE.Expense.SelectExpenses" ValidateRequestMode="Disabled" %>

<%@ Register TagPrefix="uc" TagName="Notify" Src="~/UserControl/Notify.ascx" %>
<%@ Register TagPrefix="uc" TagName="SelectUsers" Src="~/te/chkSelectUsers.ascx" %>
<%@ Register TagPrefix="uc" TagName="Menus" Src="~/te/expense/Menus.ascx" %>
<%@ Register TagPrefix="uc" TagName="Buttonbar" Src="~/UserControl/Framework/Buttonbar.ascx" %>
<%@ Register TagPrefix="occ" Namespace="LorriLia.CustomControl" Assembly="LorriLia.CustomControl" %>
<%@ Register TagPrefix="oc" Namespace="LorriLia.Component.Web.UI" Assembly="LorriLia.Component" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server"><title></title></head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
        <occ:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" />
        <oc:OCScriptManager ID="ScriptManager1" runat="server" />
        <uc:Menus ID="menuup" runat="server" />
        <fieldset class="stickyBar">
            <div>
                <div class="d-inline-block">
                    <oc:OcButton ID="btnBack" runat="server" ButtonType="LinkButton" ToolTip="Back to List" CssClass="ocTransparentButton">
                        <ContentTemplate>
                            <i class="icon-oc-arrow-back"></i>
                        </ContentTemplate>
                    </oc:OcButton>
                    <div class="d-inline-block oc-header p-t-2">
                        <asp:Literal ID="litHeader" runat="server" Text="Individual Expense Search"></asp:Literal>
                    </div>
                </div>
                <div class="d-inline-block f-right">
                    <oc:OcButton ID="btnContinue" runat="server" EnableViewState="false" ButtonType="StandardButton" Primary="true">
                        <ContentTemplate>
                            <i class="icon-oc-play buttonIcon"></i>Continue&nbsp;
                        </ContentTemplate>
                    </oc:OcButton>
                </div>
            </div>
        </fieldset>
        <table class="topgap">
            <tr>
                <td>
                    <uc:Notify ID="notifyMsg" runat="server" Visible="false" />
                </td>
            </tr>
            <tr>
                <td>
                    <fieldset class="inputForm w-60 m-t-0">
                        <table>
                            <tr>
                                <td>
                                    <asp:Localize ID="loc2" runat="server" Text="From"></asp:Localize>
                                </td>
                                <td>
                                    <oc:OCDatePicker ID="ocdpFromDate" runat="server" MinDate="1900-01-01" MaxDate="2100-12-31">
                                        <DatePopupButton TabIndex="-1" />
                                    </oc:OCDatePicker>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Localize ID="loc3" runat="server" Text="To"></asp:Localize>
                                </td>
                                <td>
                                    <oc:OCDatePicker ID="ocdpToDate" runat="server" MinDate="1900-01-01" MaxDate="2100-12-31">
                                        <DatePopupButton TabIndex="-1" />
                                    </oc:OCDatePicker>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Localize ID="loc4" runat="server" Text="Users"></asp:Localize>
                                </td>
                                <td>
                                    <fieldset class="innerForm">
                                        <uc:SelectUsers ID="selUsers" runat="server" registeredUsersOnly="true" />
                                        <asp:Label ID="lblUserName" runat="server"></asp:Label>
                                    </fieldset>
                                </td>
                            </tr>
                            <tr id="selApproved" runat="server">
                                <td colspan="2">
                                    <table>
                                        <tr>
                                            <td>
                                                <asp:CheckBox ID="cbOnlyApproved" runat="server" Checked="true" />
                                            </td>
                                            <td class="p-t-16">
                                                <asp:Localize ID="lit1" runat="server" Text="Export only Approved Expenses"></asp:Localize>
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                        </table>
                    </fieldset>
                </td>
            </tr>
            <tr>
                <td>
                    <oc:OcButton ID="btnContinue2" runat="server" EnableViewState="false" ButtonType="StandardButton" Primary="true">
                        <ContentTemplate>
                            <i class="icon-oc-cont buttonIcon"></i>Continue&nbsp;
                        </ContentTemplate>
                    </oc:OcButton>
                    <asp:HyperLink ID="hypCancel" runat="server" CssClass="cancel-link" EnableViewState="false" AutoPostBack="false" OnClientClicking="transferWindow" Text="Cancel" UseSubmitBehavior="False"></asp:HyperLink>
                </td>
            </tr>
        </table>
    </form>
</body>
</html>
