<%@ Page Language="C#" AutoEventWireup="false" Inherits="LorriLia.CRM.Contacts.DailyCallList" %>
<%@ Register TagPrefix="oc" Namespace="LorriLia.Component.Web.UI" Assembly="LorriLia.Component" %>
<%@ Register TagPrefix="occ" Namespace="LorriLia.CustomControl" Assembly="LorriLia.CustomControl" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Telerik.Web.UI" %>
<%@ Register TagPrefix="uc1" TagName="menus" Src="~/crm/contacts/menus.ascx" %>
<%@ Register TagPrefix="uc1" TagName="Buttonbar" Src="~/UserControl/Framework/Buttonbar.ascx" %>
<%@ Register TagPrefix="uc1" TagName="QuickHelp" Src="~/general/QuickHelp.ascx" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
</head>
<body id="Body" runat="server">
    <occ:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" />
    <form id="form1" runat="server">
    <oc:OCScriptBlock ID="OCScriptBlock1" runat="server"><%= Page.ClientScript.GetWebResourceUrl(grdDailyCall.GetType(), string.Format("Telerik.Web.UI.Skins.{0}.Grid.{0}.css", grdDailyCall.Skin)) %>';
                sh = '<%= Page.ClientScript.GetWebResourceUrl(grdDailyCall.GetType(), "Telerik.WebControls.RadControls.Grid.Skins.Default.Styles.css") %>';
                sh = sh.replace("&t", "&amp;t");
                var styleStr = "<html><head><link href = '" + sh + "' rel='stylesheet' type='text/css'></link></head>";
                var grid = $find('<%= grdDailyCall.ClientID %>');
                var combo = $find('<%= cmbDate.ClientID %>
<%= grdDailyCall.ClientID %>
    </oc:OCScriptBlock>
    <oc:OCScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true" />
    <uc1:menus ID="menuup" runat="server" />
    <oc:OCAjaxManager ID="RadAjaxManager1" runat="server">
        <AjaxSettings>
            <oc:OCAjaxSetting AjaxControlID="btnPrevious">
                <UpdatedControls>
                    <oc:OCAjaxUpdatedControl ControlID="tblCallList" LoadingPanelID="OCAjaxLoadingPanel1" />
                </UpdatedControls>
            </oc:OCAjaxSetting>
            <oc:OCAjaxSetting AjaxControlID="OcdpNextCallDate">
                <UpdatedControls>
                    <oc:OCAjaxUpdatedControl ControlID="tblCallList" LoadingPanelID="OCAjaxLoadingPanel1" />
                </UpdatedControls>
            </oc:OCAjaxSetting>
            <oc:OCAjaxSetting AjaxControlID="btnNext">
                <UpdatedControls>
                    <oc:OCAjaxUpdatedControl ControlID="tblCallList" LoadingPanelID="OCAjaxLoadingPanel1" />
                </UpdatedControls>
            </oc:OCAjaxSetting>
        </AjaxSettings>
    </oc:OCAjaxManager>
    <oc:OCAjaxLoadingPanel ID="OCAjaxLoadingPanel1" runat="server" />
    <table id="tblCallList" runat="server" class="topgap">
        <tr>
            <td>
                <table style="float: right; padding: 10px 0px;">
                    <tr>
                        <td>
                            <oc:OCCombobox ID="cmbDate" runat="server" AutoPostBack="true">
                                <Items>
                                    <oc:OCComboBoxItem Text="Daily" />
                                    <oc:OCComboBoxItem Text="Last 7 days" />
                                    <oc:OCComboBoxItem Text="Next 7 days" />
                                </Items>
                            </oc:OCCombobox>
                        </td>
                        <td>
                            <oc:OcSmallButton ID="btnPrint" runat="server" EnableViewState="false" AutoPostBack="false"
                                OnClientClicking="doPrint" ButtonType="ToggleButton">
                                <Icon PrimaryIconUrl="~/images/icons/Small/print.gif" />
                            </oc:OcSmallButton>
                        </td>
                    </tr>
                </table>
                <asp:Panel ID="pnlDaily" runat="server" Style="padding: 10px 0px; text-align: center;">
                    <asp:ImageButton ID="btnPrevious" runat="server" CommandName="Previous" Style="vertical-align: -1px;" />&nbsp;
                    <asp:Label ID="lbldate" runat="server" Font-Size="Large" />
                    <telerik:RadDateTimePicker ID="OcdpNextCallDate" runat="server" DatePopupButton-Height="24px"
                        Width="27px" AutoPostBackControl="Calendar" CssClass="HiddenPicker">
                        <DateInput ID="DateInput1" CssClass="HiddenTextBox" AutoPostBack="true" />
                        <TimePopupButton Visible="false" />
                        <DatePopupButton Style="vertical-align: -1px;" />
                    </telerik:RadDateTimePicker>
                    &nbsp;
                    <asp:ImageButton ID="btnNext" runat="server" CommandName="Next" Style="vertical-align: -2px;" />
                </asp:Panel>
            </td>
        </tr>
        <tr>
            <td>
                <oc:OCGrid ID="grdDailyCall" runat="server">
                    <MasterTableView AllowSorting="false">
                        <Columns>
                            <oc:OCGridTemplateColumn HeaderStyle-Width="45px">
                                <ItemTemplate>
                                    <asp:HiddenField ID="hdnContactId" runat="server" Value='<%# Eval("contact_id") %>' />
                                    <asp:HyperLink ID="hypDetail" runat="server" ImageUrl="~/images/icons/Small/detail.gif" />
                                </ItemTemplate>
                                <ItemStyle HorizontalAlign="Center" />
                            </oc:OCGridTemplateColumn>
                            <oc:OCGridTemplateColumn HeaderText="Call Date">
                                <ItemTemplate>
                                    <%# GetDate(Eval("call_date")) %>
                                </ItemTemplate>
                            </oc:OCGridTemplateColumn>
                            <oc:OCGridTemplateColumn UniqueName="FirstName">
                                <ItemTemplate>
                                    <%# Eval("first_name") %>
                                </ItemTemplate>
                            </oc:OCGridTemplateColumn>
                            <oc:OCGridTemplateColumn UniqueName="LastName">
                                <ItemTemplate>
                                    <%# Eval("last_name") %>
                                </ItemTemplate>
                            </oc:OCGridTemplateColumn>
                            <oc:OCGridTemplateColumn UniqueName="CompanyName">
                                <ItemTemplate>
                                    <%# Eval("company_name") %>
                                </ItemTemplate>
                            </oc:OCGridTemplateColumn>
                            <oc:OCGridTemplateColumn UniqueName="WorkPhone">
                                <ItemTemplate>
                                    <%# Eval("work_phone") %>
                                </ItemTemplate>
                            </oc:OCGridTemplateColumn>
                            <oc:OCGridTemplateColumn UniqueName="EmailAddress">
                                <ItemTemplate>
                                    <%# Eval("email_address") %>
                                </ItemTemplate>
                            </oc:OCGridTemplateColumn>
                            <oc:OCGridTemplateColumn HeaderText="Modified by">
                                <ItemTemplate>
                                    <%# GetModifiedString(Eval("modified_by_date_time"), Eval("last_name1"), Eval("first_name1")) %>
                                </ItemTemplate>
                            </oc:OCGridTemplateColumn>
                            <oc:OCGridTemplateColumn HeaderText="Actions">
                                <ItemTemplate>
                                    <oc:OCCombobox ID="cmbActions" runat="server" Skin="Vista" Width="120px"
                                        OnClientSelectedIndexChanged="openWinContentTemplate" />
                                </ItemTemplate>
                                <ItemStyle Width="60px" />
                            </oc:OCGridTemplateColumn>
                        </Columns>
                    </MasterTableView>
                    <ClientSettings>
                        <Selecting AllowRowSelect="true" />
                        <ClientEvents OnRowDblClick="RowDblClick" />
                    </ClientSettings>
                </oc:OCGrid>
            </td>
        </tr>
    </table>
    <div style="margin: 45px 5px 10px 5px; clear: both;">
        <uc1:QuickHelp ID="quickhelp1" runat="server" Width="650px" />
    </div>
    <oc:OCWindow ID="RadWindowManager1" runat="server" Modal="true" InitialBehaviors="Maximize"
        Behaviors="Close, Move" RestrictionZoneID="NavigateUrlZone" VisibleStatusbar="false"
        Width="524px" Height="400px" />
    </form>
</body>
</html>
