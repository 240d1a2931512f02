<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="SetAdjustments.aspx.cs" Inherits="LorriLia.TE.TimeOff.Admin.SetAdjustments" EnableEventValidation="false" ValidateRequestMode="Disabled" %>

<%@ Register Src="~/te/timeoff/Admin/menus.ascx" TagName="menus" TagPrefix="uc1" %>
<%@ Register Src="~/te/timesheet/admin/menus.ascx" TagName="menus" TagPrefix="uc2" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="uc3" %>
<%@ Register Src="~/UserControl/Framework/Buttonbar.ascx" TagName="Buttonbar" TagPrefix="uc4" %>
<%@ Register Assembly="LorriLia.CustomControl" Namespace="LorriLia.CustomControl" TagPrefix="cc1" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<!DOCTYPE html>

<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title></title>
</head>
<body id="Body" runat="server">
    <form id="form1" runat="server">
        <cc1:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" />
        <oc:OCScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true" />
        <oc:OCScriptBlock runat="server">
            <script type="text/javascript">
                var defaultText = "Type here to Search...";
                function WaterMark(txt, evt) {
                    if (txt.value.length == 0 && evt.type == "blur") {
                        txt.style.color = "gray";
                        txt.value = defaultText;
                    }
                    if (txt.value == defaultText && evt.type == "focus") {
                        txt.style.color = "black";
                        txt.value = "";
                    }
                }
            </script>
        </oc:OCScriptBlock>
        <uc1:menus ID="menuup" runat="server" />
        <uc2:menus ID="menuTimesheet" runat="server" />
        <table class="topgap" style="width: 700px">
            <tr>
                <td>
                    <uc3:Notify ID="notifyMsg" runat="server" />
                </td>
            </tr>
            <tr>
                <td class="oc-subheader">
                    <asp:Label ID="lblTitle" runat="server"></asp:Label>
                </td>
            </tr>
            <tr>
                <td class="p-t-12">
                    <oc:OcButton ID="btnBulkAdjustments" runat="server" Primary="true" alternatetext="Bulk Adjustments" EnableViewState="false" ButtonType="StandardButton">
                        <ContentTemplate>
                            <i class="icon-oc-save buttonBarIcon"></i>Bulk Adjustments&nbsp;
                        </ContentTemplate>
                    </oc:OcButton>
                </td>
            </tr>
            <tr>
                <td class="p-t-8">
                    <oc:OCGrid ID="grdAdjustments" runat="server" Width="700px" CssClass="ocGrid" AllowFilteringByColumn="true" AllowMultiRowSelection="true">
                        <ClientSettings>
                            <Selecting AllowRowSelect="true" />
                        </ClientSettings>
                        <MasterTableView AllowPaging="true" PageSize="20">
                            <Columns>
                                <oc:OCGridTemplateColumn HeaderText="Name" UniqueName="Name" AllowFiltering="true" SortExpression="name" DataField="name"
                                    AutoPostBackOnFilter="true" CurrentFilterFunction="Contains" ShowFilterIcon="false" FilterControlWidth="250px">
                                    <ItemTemplate>
                                        <asp:HyperLink ID="hypName" runat="server" Text='<%# Eval("name") %>'></asp:HyperLink>
                                    </ItemTemplate>
                                    <HeaderStyle Width="300px" />
                                    <ItemStyle Width="300px" />
                                </oc:OCGridTemplateColumn>
                                <oc:OCGridTemplateColumn AllowFiltering="false" HeaderText="Last Adjustment Date">
                                    <ItemTemplate>
                                        <asp:Label ID="lblAccrualName" runat="server" Text='<%# GetDate(Eval("adjustmentDate")) %>'></asp:Label>
                                    </ItemTemplate>
                                    <HeaderStyle Width="200px" />
                                    <ItemStyle Width="200px" HorizontalAlign="Center" />
                                </oc:OCGridTemplateColumn>
                                <oc:OCGridTemplateColumn AllowFiltering="false" HeaderText="Last Adjustment Amount">
                                    <ItemTemplate>
                                        <asp:Label ID="lblAccrualStartDate" runat="server" Text='<%# GetAdjustmentAmount(Eval("adjustmentAmount")) %>'></asp:Label>
                                    </ItemTemplate>
                                    <HeaderStyle Width="100px" />
                                    <ItemStyle Width="100px" HorizontalAlign="Right" />
                                </oc:OCGridTemplateColumn>
                                <oc:OCGridTemplateColumn HeaderText="Actions">
                                    <ItemTemplate>
                                        <asp:LinkButton ID="btnAdjustments" runat="server" ToolTip="Adjustments"></asp:LinkButton>
                                        <asp:LinkButton ID="btnHistory" runat="server" Style="padding-left: 10px;" ToolTip="Show History"></asp:LinkButton>
                                    </ItemTemplate>
                                    <FilterTemplate>
                                        <oc:OcButton ID="btnShowAll" runat="server" OnClick="btnShowAll_Click">
                                            <ContentTemplate>
                                                <i class="icon-oc-cancel"></i>Clear&nbsp;
                                            </ContentTemplate>
                                        </oc:OcButton>
                                    </FilterTemplate>
                                    <HeaderStyle Width="100px" />
                                    <ItemStyle Width="100px" HorizontalAlign="Center" />
                                </oc:OCGridTemplateColumn>
                            </Columns>
                        </MasterTableView>
                        <GroupingSettings CaseSensitive="false" />
                    </oc:OCGrid>
                </td>
            </tr>
            <tr>
                <td class="f-smaller t-right">Note: All the amounts are in
                    <asp:Label ID="lblPeriod" runat="server"></asp:Label>
                </td>
            </tr>
            <tr>
                <td class="p-t-16">
                    <asp:HyperLink ID="hypCancel" runat="server" EnableViewState="false" CssClass="cancel-link" AutoPostBack="false" OnClientClicking="transferWindow" Text="Cancel"></asp:HyperLink>
                </td>
            </tr>
        </table>
    </form>
</body>
</html>
