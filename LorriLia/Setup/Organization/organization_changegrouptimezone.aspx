<%@ Page Title="" Language="C#" MasterPageFile="~/Setup/master/Setting.master" AutoEventWireup="false" CodeBehind="organization_changegrouptimezone.aspx.cs" Inherits="LorriLia.Setup.Organization.ChangeGroupTimezone" ValidateRequestMode="Disabled" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Src="~/UserControl/Toast.ascx" TagPrefix="uc" TagName="Toast" %>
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
    <telerik:RadAjaxLoadingPanel ID="RadAjaxLoadingPanel1" runat="server" Transparency="25" BackgroundPosition="None">
    </telerik:RadAjaxLoadingPanel>
    <uc:Toast ID="toast" runat="server" Text="The information is saved" />
    <table class="topgap">
        <tr>
            <td class="screen-description">
                <label id="loc2" runat="server">Allows you to change your group's default timezone.</label>
                <br />
                Default timezone of a group determines the initial timezone of a new group user.  
            </td>
        </tr>
        <tr>
            <td>
                <fieldset class="inputForm w-60">
                    <table>
                        <tr>
                            <td>
                                <asp:Localize ID="loc4" runat="server" Text="Current timezone:" />
                            </td>
                            <td class="p-t-12">
                                <asp:Label ID="currTimezone" runat="server" />
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Localize ID="loc5" runat="server" Text="New timezone" />
                            </td>
                            <td>
                                <asp:DropDownList ID="ddlNewGroupList" runat="server" Width="350px" />
                            </td>
                        </tr>
                        <tr>
                            <td colspan="2" class="t-left oc-subheader p-t-24">Organization Custom Fields</td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Literal ID="lit21" runat="server" Text="Custom 1" />
                            </td>
                            <td>
                                <asp:TextBox ID="txtCustom1" runat="server" MaxLength="40" />
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Literal ID="lit22" runat="server" Text="Custom 2" />
                            </td>
                            <td>
                                <asp:TextBox ID="txtCustom2" runat="server" MaxLength="40" />
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Literal ID="lit23" runat="server" Text="Custom 3" />
                            </td>
                            <td>
                                <asp:TextBox ID="txtCustom3" runat="server" MaxLength="40" />
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Literal ID="lit24" runat="server" Text="Custom 4" />
                            </td>
                            <td>
                                <asp:TextBox ID="txtCustom4" runat="server" MaxLength="40" />
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Literal ID="lit25" runat="server" Text="Custom 5" />
                            </td>
                            <td>
                                <asp:TextBox ID="txtCustom5" runat="server" MaxLength="40" />
                            </td>
                        </tr>
                    </table>
                </fieldset>
            </td>
        </tr>
        <tr>
            <td>
                <oc:OcButton ID="btnSubmit" runat="server" Primary="true" CommandName="Submit" EnableViewState="false" ButtonType="StandardButton">
                    <ContentTemplate>
                        <i class="icon-oc-save buttonIcon"></i>Save&nbsp;
                    </ContentTemplate>
                </oc:OcButton>
                <asp:HyperLink ID="hypCancel" runat="server" Text="Cancel" CssClass="cancel-link" />
            </td>
        </tr>
    </table>
</asp:Content>
