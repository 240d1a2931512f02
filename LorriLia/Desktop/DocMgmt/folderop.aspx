<%@ Page Language="C#" MasterPageFile="~/general/popup.master" AutoEventWireup="false" CodeBehind="folderop.aspx.cs" Inherits="LorriLia.Desktop.DocMgmt.folderop" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="uc1" %>
<%@ Register Src="~/UserControl/FloMenu.ascx" TagName="FloMenu" TagPrefix="uc1" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<asp:Content ID="cont" ContentPlaceHolderID="popupContent" runat="server">
<oc:OCScriptManager ID="ocsManager1" runat="server" />
    <table border="0" cellspacing="0" cellpadding="0" width="100%">
        <tr>
            <td>
                <uc1:Notify ID="notifyMsg" runat="server" />
            </td>
        </tr>
        <tr>
            <td>
                <table border="0" cellspacing="2" cellpadding="2">
                    <tr>
                        <td colspan="2" class="clear-l1">
                            <asp:Localize ID="loc1" runat="server" Text="Folder Properties"></asp:Localize>
                        </td>
                    </tr>
                    <tr>
                        <td class="gray11" style="width: 25%">
                            <asp:Localize ID="loc2" runat="server" Text="Name"></asp:Localize>:
                        </td>
                        <td class="light1-m1" style="width: 75%">
                            <asp:Label ID="labFile" runat="server"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td class="gray11">
                            <asp:Localize ID="loc3" runat="server" Text="Type"></asp:Localize>:
                        </td>
                        <td class="light1-m1">
                            <asp:Label ID="labType" runat="server" Text="Folder"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td class="gray11">
                            <asp:Localize ID="loc4" runat="server" Text="Path"></asp:Localize>:
                        </td>
                        <td class="light1-m1">
                            <asp:Label ID="labPath" runat="server"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td class="gray11">
                            <asp:Localize ID="loc5" runat="server" Text="Size"></asp:Localize>:
                        </td>
                        <td class="light1-m1">
                            <asp:Label ID="labSize" runat="server"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td class="gray11" valign="top">
                            <asp:Localize ID="loc6" runat="server" Text="Owner"></asp:Localize>:
                        </td>
                        <td class="light1-m1">
                            <asp:Label ID="lblOwner" runat="server"></asp:Label>
                            &nbsp;
                            <asp:HyperLink ID="hypPermission" runat="server" Font-Bold="true"></asp:HyperLink>
                        </td>
                    </tr>
                    <tr>
                        <td class="gray11">
                            <asp:Localize ID="loc7" runat="server" Text="Created Date"></asp:Localize>:
                        </td>
                        <td class="light1-m1">
                            <asp:Label ID="labCreatedDate" runat="server"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td class="gray11">
                            <asp:Localize ID="loc8" runat="server" Text="Modified By"></asp:Localize>:
                        </td>
                        <td class="light1-m1">
                            <asp:Label ID="labModifiedBy" runat="server"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td class="gray11">
                            <asp:Localize ID="loc9" runat="server" Text="Modified Date"></asp:Localize>:
                        </td>
                        <td class="light1-m1">
                            <asp:Label ID="labModifiedDate" runat="server"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td class="light-m2" colspan="2">
                            <oc:OcSmallButton ID="butCancel" runat="server" CommandName="Cancel" EnableViewState="false"
                                Text="Close" AlternateText="Close the Document">
                                <Icon PrimaryIconUrl="~/images/icons/Small/cancel.gif" />
                            </oc:OcSmallButton>
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
    </table>
</asp:Content>
