<%@ Page Language="C#" MasterPageFile="~/general/popup.master" AutoEventWireup="false" CodeBehind="configureparentchilditems.aspx.cs" Inherits="LorriLia.General.Metabase.Admin.ConfigureParentChildItems" ValidateRequestMode="Disabled" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Telerik.Web.UI" %>
<%@ Register TagPrefix="oc" Namespace="LorriLia.Component.Web.UI" Assembly="LorriLia.Component" %>
<%@ Register TagPrefix="occ" Namespace="LorriLia.CustomControl" Assembly="LorriLia.CustomControl" %>
<%@ Register TagPrefix="uc1" TagName="Notify" Src="~/UserControl/Notify.ascx" %>
<asp:Content ID="cont" ContentPlaceHolderID="popupContent" runat="server">
    <script type="text/javascript" language="javascript">
    function GetRadWindow() {
        var oWindow = null;
        if (window.radWindow)
            oWindow = window.radWindow;
        else if (window.frameElement && window.frameElement.radWindow)
            oWindow = window.frameElement.radWindow;
        return oWindow;
    }
    function CloseModal() {
        setTimeout(function () {
            GetRadWindow().close();
        }, 0);
        GetRadWindow().BrowserWindow.location.reload();
    }
    function CloseWindow() {
        setTimeout(function () {
            GetRadWindow().close();
        }, 0);
    }
   </script>
    <style type="text/css">
        .racRemoveTokenLink
        {
            top: 20% !important;
        }
    </style>
    <occ:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="true" />

    <table class="topgap">
        <tr>
            <td>
                <uc1:Notify ID="notifyMsg" runat="server" Visible="false" />
            </td>
        </tr>
        <tr>
            <td style="padding-bottom:10px;">
                <oc:OcButton ID="btnSave1" runat="server" Primary="true" EnableViewState="false" ButtonType="StandardButton">
                	<ContentTemplate>
                		<i class="icon-oc-save buttonIcon"></i>Save&nbsp;
                	</ContentTemplate>
                </oc:OcButton>
                <oc:OcButton ID="hypClose1" runat="server" alternatetext="Close this window" EnableViewState="false" AutoPostBack="false" OnClientClicking="transferWindow" ButtonType="StandardButton">
                	<ContentTemplate>
                		<i class="icon-oc-cancel buttonIcon"></i>Cancel&nbsp;
                	</ContentTemplate>
                </oc:OcButton>
            </td>
        </tr>
        <tr>
            <td>
                <telerik:RadGrid ID="grdParentChild" runat="server" CssClass="ocGrid" Width="850px" AutoGenerateColumns="false"
                    AllowFilteringByColumn="true" AllowMultiRowEdit="true" PageSize="10" AllowPaging="true">
                    <MasterTableView DataKeyNames="id">
                        <Columns>
                            <telerik:GridTemplateColumn HeaderText="Parent Item" DataField="value" ItemStyle-Width="230px">
                                <ItemTemplate>
                                    <asp:Label ID="lblHidden" runat="server" uniqueName="id" DataField="id" Visible="false" Text='<%# Eval("id") %>'></asp:Label>
                                    <asp:Label ID="lblParentName" runat="server" Text='<%# Eval("value") %>'></asp:Label>
                                </ItemTemplate>
                            </telerik:GridTemplateColumn>
                            <telerik:GridTemplateColumn HeaderText="Child Items" AllowFiltering="false" UniqueName="childId">
                                <ItemTemplate>
                                    <telerik:RadComboBox ID="ACBchildItems" runat="server" CheckBoxes="true" CheckedItemsTexts="DisplayAllInInput"
                                        EnableCheckAllItemsCheckBox="true" Width="590px" Height="200px">
                                    </telerik:RadComboBox>
                                </ItemTemplate>
                            </telerik:GridTemplateColumn>
                        </Columns>
                    </MasterTableView>
                </telerik:RadGrid>
            </td>
        </tr>
        <tr>
            <td style="padding-top:10px;">
                <oc:OcButton ID="btnSave" runat="server" Primary="true" EnableViewState="false" ButtonType="StandardButton">
                	<ContentTemplate>
                		<i class="icon-oc-save buttonIcon"></i>Save&nbsp;
                	</ContentTemplate>
                </oc:OcButton>
                <oc:OcButton ID="hypClose" runat="server" alternatetext="Close this window" EnableViewState="false" AutoPostBack="false" OnClientClicking="transferWindow" ButtonType="StandardButton">
                	<ContentTemplate>
                		<i class="icon-oc-cancel buttonIcon"></i>Cancel&nbsp;
                	</ContentTemplate>
                </oc:OcButton>
            </td>
        </tr>
    </table>
</asp:Content>
