<%@ Control Language="C#" AutoEventWireup="false" Inherits="LorriLia.Extranet.Users.Control.TrackerListCases" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<table cellspacing="1" cellpadding="0" style="width: 100%">
    <tr>
        <td>
            <telerik:RadToolBar ID="extranetToolBar" runat="server" Width="100%">
                <Items>
                    <telerik:RadToolBarButton Text="New Issue" />
                </Items>
            </telerik:RadToolBar>
        </td>
    </tr>
</table>
<table cellpadding="2" style="width: 95%" border="0">
    <tr style="vertical-align:top">
        <td>
            <oc:OCGrid ID="grdCases" runat="server" AllowSorting="true">
                <MasterTableView ItemStyle-VerticalAlign="Top" AlternateItemStyle-VerticalAlign="Top">
                    <Columns>
                        <telerik:GridTemplateColumn ItemStyle-Width="65px">
                            <ItemStyle HorizontalAlign="Center" />
                            <ItemTemplate>
                                <asp:LinkButton ID="lbCaseId" runat="server" />
                                <asp:Label ID="lblCaseId" runat="server" Visible="false" />
                            </ItemTemplate>
                        </telerik:GridTemplateColumn>
                        <telerik:GridTemplateColumn ItemStyle-Width="39px">
                            <ItemTemplate>
                                <asp:Label ID="lblStatus" runat="server" />
                            </ItemTemplate>
                        </telerik:GridTemplateColumn>
                        <telerik:GridTemplateColumn>
                            <ItemTemplate>
                                <asp:Label ID="lblTitle" runat="server" />
                            </ItemTemplate>
                        </telerik:GridTemplateColumn>
                        <telerik:GridTemplateColumn>
                            <ItemTemplate>
                                <asp:Label ID="lblDescription" runat="server" />
                            </ItemTemplate>
                        </telerik:GridTemplateColumn>
                        <telerik:GridTemplateColumn ItemStyle-Width="82px">
                            <ItemTemplate>
                                <asp:Label ID="lblDate" runat="server" />
                            </ItemTemplate>
                        </telerik:GridTemplateColumn>
                    </Columns>
                </MasterTableView>
            </oc:OCGrid></td>
    </tr>
</table>
