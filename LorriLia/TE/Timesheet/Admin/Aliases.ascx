<%@ Control Language="C#" AutoEventWireup="false" CodeBehind="Aliases.ascx.cs" Inherits="LorriLia.TE.Timesheet.Admin.Aliases" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Src="~/UserControl/Toast.ascx" TagName="Toast" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/ToolTip.ascx" TagName="ToolTip" TagPrefix="uc" %>
<oc:OCAjaxManager ID="RadAjaxManager1" runat="server">
    <AjaxSettings>
        <oc:OCAjaxSetting AjaxControlID="btnFinished btnSave">
            <UpdatedControls>
                <oc:OCAjaxUpdatedControl ControlID="toast" LoadingPanelID="OCAjaxLoadingPanel1" />
                <oc:OCAjaxUpdatedControl ControlID="btnFinished" />
                <oc:OCAjaxUpdatedControl ControlID="btnSave" />
            </UpdatedControls>
        </oc:OCAjaxSetting>
    </AjaxSettings>
</oc:OCAjaxManager>
<oc:OCAjaxLoadingPanel ID="OCAjaxLoadingPanel1" runat="server" />
<uc:Toast ID="toast" runat="server" Text="The information is saved" />
<table class="topgap">
    <tr>
        <td>
            <label class="screen-description" runat="server">Aliases are the alternate names for various entities in the timesheet.</label>
        </td>
    </tr>
    <tr>
        <td>
            <fieldset class="inputForm w-50">
                <table>
                    <tr>
                        <td class="nowrap">
                            <uc:ToolTip ID="toolTipCustomers" runat="server" />
                            <asp:Localize ID="loc7" runat="server" Text="Customer Alias" />
                        </td>
                        <td>
                            <asp:TextBox ID="txtClientAlias" runat="server" MaxLength="100" Size="30" />
                            <asp:RequiredFieldValidator ID="valClientAliasReq" runat="server" ErrorMessage="Account alias can not be empty" ControlToValidate="txtClientAlias" ForeColor="Red" />
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <uc:ToolTip ID="toolTipProject" runat="server" />
                            <asp:Localize ID="loc8" runat="server" Text="Project Alias" />
                        </td>
                        <td>
                            <asp:TextBox ID="txtProjectAlias" runat="server" MaxLength="100" Size="30" />
                            <asp:RequiredFieldValidator ID="valProjectAliasReq" runat="server" ErrorMessage="Project alias can not be empty" ControlToValidate="txtProjectAlias" ForeColor="Red" />
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <uc:ToolTip ID="toolTipTask" runat="server" />
                            <asp:Localize ID="loc9" runat="server" Text="Task Alias" />
                        </td>
                        <td>
                            <asp:TextBox ID="txtTaskAlias" runat="server" MaxLength="100" Size="30" />
                            <asp:RequiredFieldValidator ID="valTaskAliasReq" runat="server" ErrorMessage="Service Item alias can not be empty" ControlToValidate="txtTaskAlias" ForeColor="Red" />
                        </td>
                    </tr>
                </table>
            </fieldset>
        </td>
    </tr>
    <tr>
        <td>
            <oc:OcButton ID="btnPrevious" runat="server" EnableViewState="false" Visible="false" ButtonType="StandardButton">
                <ContentTemplate>
                    <i class="icon-oc-previous buttonIcon"></i>Previous&nbsp;
                </ContentTemplate>
            </oc:OcButton>
            <oc:OcButton ID="btnFinished" runat="server" EnableViewState="false" alternatetext="Save and go back to the list view" ButtonType="StandardButton" Primary="true">
                <ContentTemplate>
                    <i class="icon-oc-save buttonIcon"></i>Save&nbsp;
                </ContentTemplate>
            </oc:OcButton>
            <oc:OcButton ID="btnSave" runat="server" EnableViewState="false" alternatetext="Save and Continue to Next screen" ButtonType="StandardButton">
                <ContentTemplate>
                    <i class="icon-oc-saveandcontinue buttonIcon"></i>Save & Next&nbsp;
                </ContentTemplate>
            </oc:OcButton>
            <asp:HyperLink ID="hypCancel" runat="server" CssClass="cancel-link" Text="Cancel" />
        </td>
    </tr>
</table>
