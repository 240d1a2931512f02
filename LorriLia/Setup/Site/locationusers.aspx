<%@ Page Language="C#" MasterPageFile="~/Setup/master/Setting.master" AutoEventWireup="false" Inherits="LorriLia.Setup.Site.LocationUsers" ValidateRequestMode="Disabled" %>
<%@ Register Src="~/UserControl/FloMenu.ascx" TagName="FloMenu" TagPrefix="uc1" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="uc1" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<asp:Content ID="Content1" ContentPlaceHolderID="detailContent" runat="server">
    <table class="topgap w-auto">
        <tr>
            <td colspan="2" class="oc-subheader p-b-12">
                <asp:Label ID="lblLocationName" runat="server">Location:</asp:Label>
            </td>
        </tr>
        <tr>
            <td>
                <uc1:Notify ID="notifyMsg" runat="server" />
            </td>
        </tr>
        <tr>
            <td colspan="2" class="p-t-12">
                <asp:Label ID="loc1" runat="server" AssociatedControlID="ddlUsrList">Select User:</asp:Label>
                <oc:OCCombobox ID="ddlUsrList" runat="server" MarkFirstMatch="true" Filter="Contains" Width="350px" />
                <oc:OcButton ID="btnSave" runat="server" EnableViewState="false" alternatetext="Add User" ButtonType="StandardButton" Primary="true" CssClass="m-t-0">
                    <ContentTemplate>
                        <i class="icon-oc-add buttonIcon"></i>Add User &nbsp;
                    </ContentTemplate>
                </oc:OcButton>
            </td>
        </tr>
        <tr>
            <td colspan="2" class="p-t-12">
                <oc:OCGrid ID="grdMembers" runat="server" CssClass="ocGrid" AllowFilteringByColumn="true">
                    <MasterTableView DataKeyNames="LocationId,UserId" TableLayout="Auto" NoMasterRecordsText="No users are defined">
                        <Columns>
                            <oc:OCGridTemplateColumn HeaderText="Name" HeaderStyle-Width="170px">
                                <ItemTemplate>
                                    <asp:Label ID="lbName" runat="server" Text='<%# Eval("Name") %>'></asp:Label>
                                </ItemTemplate>
                                <ItemStyle VerticalAlign="Top" />
                            </oc:OCGridTemplateColumn>
                            <oc:OCGridTemplateColumn HeaderText="Email Address" HeaderStyle-Width="65px">
                                <ItemTemplate>
                                    <asp:Label ID="lblAddress" runat="server" Width="230px" Text='<%# Eval("EmailAddress") %>'></asp:Label>
                                </ItemTemplate>
                                <ItemStyle VerticalAlign="Top" />
                            </oc:OCGridTemplateColumn>
                            <oc:OCGridButtonColumn HeaderText="Actions" ConfirmText="Delete this Item?" ConfirmDialogType="RadWindow" ConfirmTitle="Delete" ButtonType="FontIconButton" CommandName="Delete" />
                        </Columns>
                    </MasterTableView>
                </oc:OCGrid>
            </td>
        </tr>
        <tr>
            <td class="p-t-24">
                <asp:HyperLink ID="hypInviteCancel" runat="server" CssClass="cancel-link" Text="Done"></asp:HyperLink>
            </td>
        </tr>
    </table>
</asp:Content>
