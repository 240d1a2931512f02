<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="AuditInfo.aspx.cs" Inherits="LorriLia.Setup.Site.AuditInfo" MasterPageFile="~/Setup/master/Setting.master" ValidateRequestMode="Disabled" %>

<%@ Register Src="~/UserControl/Notify.ascx" TagPrefix="uc" TagName="Notify" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>

<asp:Content ID="contAudit" ContentPlaceHolderID="detailContent" runat="server">

    <style>
        .grdWidth {
            width: 500px;
        }
    </style>
    <div class="topgap">
        <uc:Notify ID="notifyMsg" runat="server" Visible="false" />
        <fieldset class="inputForm w-50">
            <table>
                <tr>
                    <td>
                        <asp:Localize ID="loc5" runat="server" Text="Select User:"></asp:Localize>
                    </td>
                    <td>
                        <oc:OCCombobox ID="cmbUsers" runat="server" Filter="Contains" Width="360px"></oc:OCCombobox>
                    </td>
                </tr>
                <tr>
                    <td>
                        <asp:Localize ID="loc3" runat="server" Text="From:"></asp:Localize>
                    </td>
                    <td>

                        <oc:OCDatePicker ID="ocdpFromDate" runat="server" MinDate="1900-01-01" Width="200px" MaxDate="2100-12-31" DatePopupButton-TabIndex="-1"></oc:OCDatePicker>

                    </td>
                </tr>
                <tr>
                    <td>
                        <asp:Localize ID="loc4" runat="server" Text="To:"></asp:Localize>
                    </td>
                    <td>

                        <oc:OCDatePicker ID="ocdpToDate" runat="server" MinDate="1900-01-01" Width="200px" MaxDate="2100-12-31" DatePopupButton-TabIndex="-1"></oc:OCDatePicker>
                    </td>
                </tr>
            </table>
            <div class="p-l-96">
                <oc:OcButton ID="btnShow" runat="server" Primary="true" alternatetext="Resend failed mails" EnableViewState="false" Visible="true" ButtonType="StandardButton">
                    <ContentTemplate>
                        <i class="icon-oc-show show"></i>Show login&nbsp;
                    </ContentTemplate>
                </oc:OcButton>
            </div>
            <div class="topgap grdWidth">
                <oc:OCGrid ID="grdAuditInfo" runat="server" CssClass="ocGrid f-left">
                    <MasterTableView>
                        <Columns>
                            <telerik:GridTemplateColumn ItemStyle-Wrap="false" HeaderText="User Name">
                                <ItemTemplate>
                                    <%#: Eval("UserName") %>
                                </ItemTemplate>
                            </telerik:GridTemplateColumn>
                            <telerik:GridTemplateColumn ItemStyle-Wrap="false" HeaderText="Logged in">
                                <ItemStyle CssClass="p-t-12" />
                                <ItemTemplate>
                                    <%# GetLoggedInDate(Eval("ActivityTimestamp")) %>
                                </ItemTemplate>
                            </telerik:GridTemplateColumn>
                            <telerik:GridTemplateColumn ItemStyle-Wrap="false" HeaderText="Ip Address">
                                <ItemTemplate>
                                    <%#: Eval("IpAddress") %>
                                </ItemTemplate>
                            </telerik:GridTemplateColumn>
                        </Columns>
                    </MasterTableView>
                </oc:OCGrid>
            </div>

        </fieldset>

    </div>


</asp:Content>
