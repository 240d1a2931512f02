<%@ Page Language="c#" Inherits="LorriLia.General.QuickCreate.Email" MasterPageFile="~/general/popup.master" %>
<%@ Register TagPrefix="uc1" TagName="Notify" Src="~/UserControl/Notify.ascx" %>

<asp:Content ID="popupContent" ContentPlaceHolderID="popupContent" Runat="Server">
<oc:ZenreNoResource IsBasicFunctions="true" ID="ZenreNoResource1" runat="server"></oc:ZenreNoResource>
    <oc:OCScriptManager ID="ScriptManager1" runat="server"></oc:OCScriptManager>
    <asp:Literal ID="litCloseWindow" runat="server"></asp:Literal>
    <div class="topgap">
        <uc1:Notify ID="error" runat="server" Visible="False" />
        <table cellpadding="1" cellspacing="1" class="boxBorder">
            <tr>
                <td class="gray11">
                    <asp:Localize ID="loc22" Runat="server">From:</asp:Localize>
                </td>
                <td class="light1-m1">
                    <asp:Literal ID="litFrom" runat="server"></asp:Literal>
                </td>
            </tr>
            <tr>
                <td class="gray11">
                    <asp:Localize ID="loc23" Runat="server">To:</asp:Localize>
                </td>
                <td class="light1-m1">
                    <asp:TextBox ID="txtTo" runat="server" Columns="68"></asp:TextBox>
                </td>
            </tr>
            <tr>
                <td class="gray11">
                    <asp:Localize ID="loc24" Runat="server">Subject:</asp:Localize>
                </td>
                <td class="light1-m1">
                    <asp:TextBox ID="txtSubject" runat="server" Columns="68"></asp:TextBox>
                </td>
            </tr>
            <tr>
                <td class="gray11">
                    <asp:Localize ID="loc25" Runat="server">Message:</asp:Localize>
                </td>
                <td class="light1-m1">
                    <asp:TextBox ID="txtMessage" runat="server" TextMode="MultiLine" Rows="8" Columns="50"></asp:TextBox>
                </td>
            </tr>
        </table>
    </div>
    <table>
        <tr>
            <td>
                <oc:OcSmallButton Icon-PrimaryIconUrl="~/images/icons/Small/Submit.gif" AlternateText="Save and Submit the Event" ID="btnSubmit" runat="server" EnableViewState="false" Text="Send"></oc:OcSmallButton>
                <oc:OcSmallButton Icon-PrimaryIconUrl="~/images/icons/Small/cancel.gif" AlternateText="Cancel and Close this Window" ID="hypCancel" runat="server" EnableViewState="false" AutoPostBack="false" OnClientClicking="transferWindow" Text="Cancel" NavigateUrl="javascript:{self.close();}">
                </oc:OcSmallButton>
            </td>
        </tr>
        <tr>
            <td class="clear-s1">
                <asp:Localize ID="loc41" Runat="server"><b>Note:</b> The Email List screen may need to be refreshed to view this Email.</asp:Localize>
            </td>
        </tr>
    </table>
</asp:Content>
