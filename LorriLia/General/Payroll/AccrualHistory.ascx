<%@ Control Language="C#" AutoEventWireup="false" CodeFile="AccrualHistory.ascx.cs" Inherits="LorriLia.General.Payroll.AccrualHistory" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<table class="topgap">
    <tr>
        <td>
            <oc:OCGrid ID="grdAccrualHistory" runat="server" Width="80%" AllowPaging="false">
                <MasterTableView>
                    <Columns>
                        <oc:OCGridTemplateColumn HeaderText="Date">
                            <ItemTemplate>
                                <asp:Label ID="lblDate" runat="server" Text='<%# GetDate(Eval("AccrualDate")) %>'></asp:Label>
                            </ItemTemplate>
                            <ItemStyle Width="100px" />
                        </oc:OCGridTemplateColumn>
                        <oc:OCGridTemplateColumn HeaderText="Description">
                            <ItemTemplate>
                                <asp:Label ID="lblDescription" runat="server" Text='<%# GetDescription(Eval("AccrualType"), Eval("Description"), Eval("AccrualPolicyName")) %>'></asp:Label>
                            </ItemTemplate>
                        </oc:OCGridTemplateColumn>
                        <oc:OCGridTemplateColumn HeaderText="Available">
                            <ItemTemplate>
                                <asp:Label ID="lblAccrued" runat="server" Text='<%# Eval("AccrualAmount") %>'></asp:Label>
                            </ItemTemplate>
                            <HeaderStyle HorizontalAlign="Right" />
                            <ItemStyle Width="100px" HorizontalAlign="Right" />
                        </oc:OCGridTemplateColumn>
                        <oc:OCGridTemplateColumn HeaderText="Used">
                            <ItemTemplate>
                                <asp:Label ID="lblUsed" runat="server" Text='<%# Eval("UsedAmount") %>'></asp:Label>
                            </ItemTemplate>
                            <HeaderStyle HorizontalAlign="Right" />
                            <ItemStyle Width="100px" HorizontalAlign="Right" />
                        </oc:OCGridTemplateColumn>
                        <oc:OCGridTemplateColumn HeaderText="Balance">
                            <ItemTemplate>
                                <asp:Label ID="lblBalance" runat="server" Text='<%# Eval("Balance") %>'></asp:Label>
                            </ItemTemplate>
                            <HeaderStyle HorizontalAlign="Right" />
                            <ItemStyle Width="100px" HorizontalAlign="Right" />
                        </oc:OCGridTemplateColumn>
                    </Columns>
                </MasterTableView>
            </oc:OCGrid>
        </td>
    </tr>
    <tr>
        <td style="padding-top: 10px;">
            
            
        </td>
    </tr>
</table>
