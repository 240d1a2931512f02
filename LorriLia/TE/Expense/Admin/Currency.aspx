<%@ Page Language="C#" AutoEventWireup="false" Inherits="LorriLia.TE.Expense.Admin.Currency" ValidateRequestMode="Disabled" %>

<%@ Register Src="~/UserControl/Notify.ascx" TagPrefix="oc" TagName="Notify" %>
<%@ Register TagPrefix="oc" TagName="Menus" Src="~/te/expense/admin/Menus.ascx" %>
<%@ Register TagPrefix="oc" TagName="Buttonbar" Src="~/UserControl/Framework/Buttonbar.ascx" %>
<%@ Register TagPrefix="oc" Namespace="LorriLia.Component.Web.UI" Assembly="LorriLia.Component" %>
<%@ Register TagPrefix="occ" Namespace="LorriLia.CustomControl" Assembly="LorriLia.CustomControl" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Telerik.Web.UI" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server">
    <title></title>
</head>
<body id="Body" runat="server">
    <form id="ocform" runat="server">
        <occ:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" />
        <oc:OCScriptManager ID="ScriptManager1" runat="server" />
        <oc:Menus ID="menuup" runat="server" />
        <fieldset class="stickyBar">
            <div>
                <div class="d-inline-block">
                    <oc:OcButton ID="btnBack" runat="server" ButtonType="LinkButton" ToolTip="Back to List" CssClass="ocTransparentButton">
                        <contenttemplate>
                            <i class="icon-oc-arrow-back"></i>
                        </contenttemplate>
                    </oc:OcButton>
                    <div class="d-inline-block oc-header p-t-2">
                        Set Currency
                    </div>
                </div>
                <div class="d-inline-block f-right">
                    <oc:OcButton ID="btnSaveAndNext" runat="server" CommandName="SaveNext" EnableViewState="false" ButtonType="StandardButton">
                        <contenttemplate>
                            <i class="icon-oc-saveandcontinue buttonBarIcon"></i>Save & Next&nbsp;
                        </contenttemplate>
                    </oc:OcButton>
                    <oc:OcButton ID="btnSetupUserCurrency" runat="server" CommandName="SetupUserCurrency" EnableViewState="false" ButtonType="StandardButton" Primary="true">
                        <contenttemplate>
                            <i class="icon-oc-checks buttonBarIcon" style="margin-right: 3px;"></i>Setup User Currency&nbsp;
                        </contenttemplate>
                    </oc:OcButton>
                </div>
            </div>
        </fieldset>

        <table class="topgap">
            <tr>
                <td>
                    <oc:Notify ID="notifyMsg" runat="server" />
                </td>
            </tr>
            <tr id="defaultCurrencyRow" runat="server">
                <td>
                    <fieldset class="w-75 m-t-0">
                        <table>
                            <tr>
                                <td>
                                    <label id="loc2" runat="server" class="screen-description">
                                        Use this screen to setup the default currency of the group.<br />
                                        Please note that the default currency cannot be changed and all existing expense reports will be set to the default currency.</label>
                                </td>
                            </tr>
                            <tr>
                                <td class="p-t-32">
                                    <label id="loc4" runat="server" class="p-r-8">Choose Default Currency</label>
                                    <asp:DropDownList ID="ddldefaultCurrency" runat="server">
                                    </asp:DropDownList>
                                </td>
                            </tr>
                        </table>
                    </fieldset>
                    <div>
                        <oc:OcButton ID="btnSaveDefault" runat="server" CommandName="SaveDefault" EnableViewState="false" ButtonType="StandardButton" Primary="true">
                            <contenttemplate>
                                <i class="icon-oc-save buttonIcon"></i>Save Default
                            </contenttemplate>
                        </oc:OcButton>
                        <asp:HyperLink ID="hypCancelDefault" runat="server"
                            EnableViewState="false" AutoPostBack="false"
                            OnClientClicking="transferWindow" Text="Back to List"
                            UseSubmitBehavior="False">
                        </asp:HyperLink>
                    </div>
                </td>
            </tr>

            <tr id="addCurrencyRow" runat="server">
                <td>
                    <asp:Label ID="lblDuplicateErrorMsg" runat="server"
                        ForeColor="Red" Visible="False">
                    </asp:Label>
                    <table id="tblCurrency">
                        <tr>
                            <td>
                                <label id="loc5" runat="server">Use this screen to create a list of currencies and conversion rates for this Group.</label>
                            </td>
                        </tr>
                        <tr>
                            <td style="justify-content: space-between" class="d-flex p-t-16">
                                <div class="p-t-4">
                                    <asp:Label runat="server">Default Currency:</asp:Label>
                                    <asp:Label ID="lblDefault" runat="server" Font-Bold="true"></asp:Label>
                                </div>
                                <div>
                                    <oc:OCCombobox ID="ddlCurrency" runat="server" Width="298px" DropDownAutoWidth="Enabled" />
                                    <asp:LinkButton ID="btnAddCurrency" runat="server" Text="Add" OnCommand="Add_Command" Font-Bold="true"></asp:LinkButton>
                                </div>
                            </td>
                        </tr>

                        <tr>
                            <td class="p-t-16">
                                <oc:OCGrid ID="grdCurrency" runat="server" CssClass="ocGrid">
                                    <MasterTableView>
                                        <Columns>
                                            <telerik:GridTemplateColumn>
                                                <ItemTemplate>
                                                    <%#Eval("name")%>
                                                </ItemTemplate>
                                            </telerik:GridTemplateColumn>
                                            <telerik:GridTemplateColumn>
                                                <ItemTemplate>
                                                    1
                                                <%# GetDefaultCode() %>
                                                =
                                                <asp:TextBox ID="txtRate" runat="server" Style="vertical-align: middle" Columns="5" Text='<%# GetRate(Eval("rate")) %>'></asp:TextBox>
                                                    <%#Eval("code")%>
                                                    <asp:RegularExpressionValidator ID="valTextReq" runat="server" ErrorMessage="<br />Rate is not in correct format, please use decimal point e.g. 2.03" ForeColor="Red" Display="Dynamic" EnableClientScript="false"></asp:RegularExpressionValidator>
                                                    <asp:RequiredFieldValidator ID="valText" runat="server" ErrorMessage="<br />Rate is not entered" ForeColor="red" Display="Dynamic" EnableClientScript="false"></asp:RequiredFieldValidator>
                                                </ItemTemplate>
                                            </telerik:GridTemplateColumn>
                                            <telerik:GridTemplateColumn>
                                                <ItemTemplate>
                                                    <asp:LinkButton ID="btnDelete" runat="server" OnCommand="Delete_Command" ToolTip="Delete this Currency" CommandArgument='<%#Eval("code")%>'></asp:LinkButton>
                                                </ItemTemplate>
                                            </telerik:GridTemplateColumn>
                                        </Columns>
                                    </MasterTableView>
                                </oc:OCGrid>
                            </td>
                        </tr>
                        <tr>
                            <td id="rwNoData" runat="server" visible="false">
                                <span class="oc-header">
                                    <label id="loc6" runat="server">No Currencies</label>
                                </span>
                            </td>
                        </tr>
                        <tr>
                            <td class="p-t-16">
                                <label id="loc7" runat="server">Note: Press Save and Continue to change the currency for individual users</label>
                            </td>
                        </tr>
                        
                    </table>
                </td>
            </tr>
        </table>
    </form>
</body>
</html>
