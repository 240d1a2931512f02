<%@ Page Language="C#" MasterPageFile="~/general/popup.master" AutoEventWireup="false" CodeBehind="contact.aspx.cs" Inherits="LorriLia.General.QuickCreate.Contact" ValidateRequestMode="Disabled" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="uc1" %>
<%@ Register Assembly="LorriLia.CustomControl" Namespace="LorriLia.CustomControl" TagPrefix="cc1" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<asp:Content ID="Content1" ContentPlaceHolderID="popupContent" runat="server">
    <cc1:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" />
    <asp:Literal ID="litCloseWindow" runat="server"></asp:Literal>
    <div class="topgap">
        <uc1:Notify ID="error" runat="server" Visible="false" />
        <fieldset class="inputForm">
        <table>
            <tr>
                <td >
                    <asp:Localize ID="loc22" runat="server" Text="Salutation:"></asp:Localize>
                </td>
                <td >
                    <asp:TextBox ID="txtSalut" runat="server" Columns="5" Width="245px"></asp:TextBox>
                </td>
            </tr>
            <tr>
                <td >
                    <asp:Localize ID="loc23" runat="server" Text="First Name:"></asp:Localize>
                </td>
                <td >
                    <asp:TextBox ID="txtFirstName" runat="server" Columns="50" Width="245px"></asp:TextBox>
                </td>
            </tr>
            <tr>
                <td >
                    <asp:Localize ID="loc31" runat="server" Text="Last Name:"></asp:Localize>
                </td>
                <td >
                    <asp:TextBox ID="txtLastName" runat="server" Columns="50" Width="245px"></asp:TextBox>
                </td>
            </tr>
            <tr>
                <td >
                    <asp:Localize ID="loc24" runat="server" Text="Company:"></asp:Localize>
                </td>
                <td >
                    <asp:TextBox ID="txtCompany" runat="server" Columns="50" Width="245px"></asp:TextBox>
                </td>
            </tr>
            <tr>
                <td >
                    <asp:Localize ID="Localize1" runat="server" Text="Work Phone:"></asp:Localize>
                </td>
                <td >
                    <asp:TextBox ID="txtPhone" runat="server" Columns="50" Width="245px"></asp:TextBox>
                </td>
            </tr>
            <tr>
                <td >
                    <asp:Localize ID="Localize2" runat="server" Text="Email Address:"></asp:Localize>
                </td>
                <td >
                    <asp:TextBox ID="txtEmail" runat="server" Columns="50" Width="245px"></asp:TextBox>
                </td>
            </tr>
            <tr>
                <td >
                    <asp:Localize ID="loc25" runat="server" Text="Notes:"></asp:Localize>
                </td>
                <td >
                    <asp:TextBox ID="txtMessage" runat="server" TextMode="MultiLine" Rows="3" Columns="50" Width="245px"></asp:TextBox>
                </td>
            </tr>
        </table>
            </fieldset>
        <table class="p-t-24">
            <tr>
                <td>
                    <oc:OcButton ID="btnSubmit" runat="server" Primary="true" alternatetext="Save and Submit the Event" EnableViewState="false" ButtonType="StandardButton">
                        <ContentTemplate>
                            <i class="icon-oc-save buttonIcon"></i>Save&nbsp;
                        </ContentTemplate>
                    </oc:OcButton>
                    <asp:LinkButton ID="hypCancel" runat="server" CssClass="cancel-link" Text="Cancel"></asp:LinkButton>
                </td>
            </tr>
            <tr>
                <td class="p-t-8">
                    <label id="loc41" runat="server"><b>Note:</b> The Contact List screen may need to be refreshed to view this contact.</label>
                </td>
            </tr>
        </table>
    </div>
</asp:Content>
