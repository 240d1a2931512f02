<%@ Page Language="C#" MasterPageFile="~/Setup/master/Setting.master" AutoEventWireup="false" CodeBehind="roleusers.aspx.cs" Inherits="LorriLia.Setup.Organization.RoleUsers" ValidateRequestMode="Disabled" %>

<%@ Register Src="~/UserControl/list2list.ascx" TagPrefix="uc" TagName="list2list" %>
<%@ Register Src="~/UserControl/Toast.ascx" TagPrefix="uc" TagName="Toast" %>
<%@ Register Src="~/UserControl/ToolTip.ascx" TagPrefix="uc" TagName="ToolTip" %>
<%@ Register TagPrefix="oc" Namespace="LorriLia.Component.Web.UI" Assembly="LorriLia.Component" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Telerik.Web.UI" %>

<asp:Content ID="cont" ContentPlaceHolderID="detailContent" runat="server">
    <telerik:RadAjaxManager ID="RadAjaxManager1" runat="server">
        <AjaxSettings>
            <telerik:AjaxSetting AjaxControlID="btnFinished">
                <UpdatedControls>
                    <telerik:AjaxUpdatedControl ControlID="toast" LoadingPanelID="RadAjaxLoadingPanel1" />
                </UpdatedControls>
            </telerik:AjaxSetting>
        </AjaxSettings>
    </telerik:RadAjaxManager>
    <telerik:RadAjaxLoadingPanel ID="RadAjaxLoadingPanel1" runat="server" Transparency="25" BackgroundPosition="Center">
    </telerik:RadAjaxLoadingPanel>
    <uc:Toast ID="toast" runat="server" Text="The information is saved" />
    <table class="topgap">
        <tr>
            <td>
                <asp:Label ID="lblErrMessage" runat="server" ForeColor="Red"></asp:Label>
            </td>
        </tr>
        <tr>
            <td>
                <asp:Table runat="server" CssClass="m-b-16">
                    <asp:TableRow ID="trDropdown" runat="server">
                        <asp:TableCell Wrap="false">
                            <asp:Label ID="loc2" runat="server" AssociatedControlID="ddlSelectRole" CssClass="m-r-4">
					            Show Users for Role:
                            </asp:Label><uc:ToolTip ID="toolTipTag" runat="server" />
                        </asp:TableCell>
                        <asp:TableCell Wrap="false" CssClass="p-l-8">
                            <oc:OCCombobox ID="ddlSelectRole" runat="server" AutoPostBack="true" />
                        </asp:TableCell>
                    </asp:TableRow>
                    <asp:TableRow ID="trNoRoles" runat="server" Visible="false">
                        <asp:TableCell ColumnSpan="2">
                            <asp:Label ID="lblErrorMessage" runat="server"></asp:Label>
                        </asp:TableCell>
                    </asp:TableRow>
                </asp:Table>
                <fieldset style="width: 650px !important">
                    <table>
                        <tr>
                            <td>
                                <uc:list2list ID="list2list" runat="server" Visible="true" />
                            </td>
                        </tr>
                        <tr>
                        </tr>
                    </table>
                </fieldset>
            </td>
        </tr>
        <tr>
            <td>
                <oc:OcButton ID="btnSubmit" runat="server" Primary="true" EnableViewState="false" ButtonType="SkinnedButton">
                    <ContentTemplate>
                        <i class="icon-oc-save buttonIcon"></i>Save&nbsp;
                    </ContentTemplate>
                </oc:OcButton>
                <asp:HyperLink ID="hypCancel" runat="server" CssClass="cancel-link" Text="Cancel"></asp:HyperLink>
            </td>
        </tr>
    </table>
</asp:Content>
