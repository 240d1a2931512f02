<%@ Control Language="C#" AutoEventWireup="true" CodeFile="InvoiceList.ascx_cs.cs" Inherits="LorriLia.CustomerPortal.Users.Control.InvoiceList" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagPrefix="uc" TagName="Notify" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<table class="topgap">
    <tr>
        <td>
            <uc:Notify ID="notifyMsg" runat="server" />
        </td>
    </tr>
    <tr>
        <td colspan="3" style="padding: 5px 0 5px 5px;">
            <table>
                <tr>
                    <td style="width: 60px !important;">
                        <asp:Localize ID="loc3" runat="server" Text="Filter:" />
                    </td>
                    <td style="padding-left: 3px;">
                        <asp:DropDownList ID="ddlFilters" runat="server" AutoPostBack="true">
                            <asp:ListItem Text="-- All Invoices --" Value="0" />
                        </asp:DropDownList>
                    </td>
                </tr>
            </table>
        </td>
    </tr>
    <tr>
        <td colspan="3">
            <oc:OCGrid ID="grdInvoices" runat="server" CssClass="ocGrid" AllowMultiRowSelection="true">
                <ClientSettings>
                    <Selecting AllowRowSelect="true" />
                </ClientSettings>
                <MasterTableView>
                    <Columns>
                        <oc:OCGridTemplateColumn HeaderStyle-Width="45px">
                            <ItemTemplate>
                                <asp:CheckBox ID="chkInvoice" runat="server" />
                            </ItemTemplate>
                        </oc:OCGridTemplateColumn>
                        <oc:OCGridTemplateColumn Display="false">
                            <ItemTemplate>
                                <asp:Label ID="lblInvoiceId" runat="server" Visible="false" Text='<%# Eval("invoice_id") %>' />
                            </ItemTemplate>
                        </oc:OCGridTemplateColumn>
                        <oc:OCGridTemplateColumn HeaderText="Invoice #">
                            <ItemTemplate>
                                <asp:LinkButton ID="hlDetail" runat="server" />
                            </ItemTemplate>
                        </oc:OCGridTemplateColumn>
                        <oc:OCGridTemplateColumn HeaderText="Acount Name">
                            <ItemTemplate>
                                <%# GetAccountName(Eval("account_id")) %>
                            </ItemTemplate>
                        </oc:OCGridTemplateColumn>
                        <oc:OCGridBoundColumn DataField="description" HeaderText="Description" SortExpression="description" />
                        <oc:OCGridTemplateColumn HeaderText="Date" SortExpression="invoice_date">
                            <ItemTemplate>
                                <%# GetDate(Eval("invoice_date")) %>
                            </ItemTemplate>
                        </oc:OCGridTemplateColumn>
                        <oc:OCGridTemplateColumn HeaderText="Total">
                            <ItemTemplate>
                                <%# GetTotal(Eval("total"), Eval("currency"), Eval("discount")) %>
                            </ItemTemplate>
                        </oc:OCGridTemplateColumn>
                        <oc:OCGridTemplateColumn HeaderText="Status" HeaderStyle-HorizontalAlign="Center" ItemStyle-HorizontalAlign="Center">
                            <ItemTemplate>
                                    <%# GetStatus(Eval("invoice_status")) %>
                                </ItemTemplate>
                        </oc:OCGridTemplateColumn>
                    </Columns>
                </MasterTableView>
            </oc:OCGrid>
        </td>
    </tr>
    <tr>
        <td style="height: 20px"></td>
    </tr>
    <tr>
        <td>
            <oc:OcButton ID="btnArchive" runat="server" Primary="true" alternatetext="Archive" EnableViewState="false" ButtonType="StandardButton">
                <ContentTemplate>
            		<i class="icon-oc-archive buttonIcon"></i>Archive&nbsp;
            	</ContentTemplate>
            </oc:OcButton>
        </td>
    </tr>
</table>
