<%@ Control Language="C#" AutoEventWireup="false" CodeBehind="GoogleSyncOptions.ascx.cs" Inherits="LorriLia.General.DeviceSync.GoogleSyncOptions" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="uc" %>
<%@ Register Src="~/UserControl/ToolTip.ascx" TagName="ToolTip" TagPrefix="uc" %>
<style type="text/css">
    .subHeading {
        color: Gray;
        font-size: 12px;
        font-style: italic;
        font-weight: bold;
        padding-left: 35px;
    }

    .rtbInner {
        margin: 0px !important;
    }
    fieldset.inputForm table tr td:nth-child(odd){
        padding-top: 8px !important;
      text-align: right;
    }
</style>
<oc:OCScriptManager ID="ScriptManager1" runat="server" EnablePageMethods="true" />
<script type="text/javascript">
    function OnAcctEditClicking(sender, args) {
        if (!confirm('All the synchronized data will be lost.\nDo you want to continue?')) {
            args.set_cancel(true);
        }
    }
    function OnContactSaveClicking(sender, args) {
        if (!confirm('All the synchronized data for contacts will be lost.\nDo you want to continue?')) {
            args.set_cancel(true);
        }
    }
    function OnCalendarSaveClicking(sender, args) {
        if (!confirm('All the synchronized data for calendar events will be lost.\nDo you want to continue?')) {
            args.set_cancel(true);
        }
    }

    function OnResetClicking(sender, args) {
        if (!confirm('Previous synchronized information will be lost.\nDo you want to continue?')) {
            args.set_cancel(true);
        }
    }

    function OnClientButtonClicked(sender, args) {
        var ocPolicy = $find("<%= rbOCPolicy.ClientID %>");
        var googlePolicy = $find("<%= rbGooglePolicy.ClientID %>");

        var deleteInGoogle = $find("<%= cbDeleteInGoogle.ClientID %>");
        var deleteInOC = $find("<%= cbDeleteInOC.ClientID %>");
        var g2Oc = $find("<%= rbSyncGoogle2OC.ClientID %>");
        var oc2G = $find("<%= rbSyncOC2Google.ClientID %>");
        var both = $find("<%= rbSyncBoth.ClientID %>");

        if (g2Oc.get_checked() === true) {
            ocPolicy.set_checked(false);
            ocPolicy.set_enabled(false);
            googlePolicy.set_checked(true);
            googlePolicy.set_enabled(true);
            deleteInGoogle.set_checked(false);
            deleteInGoogle.set_enabled(false);
            deleteInOC.set_enabled(true);
        }
        else if (oc2G.get_checked() === true) {
            ocPolicy.set_checked(true);
            ocPolicy.set_enabled(true);
            googlePolicy.set_checked(false);
            googlePolicy.set_enabled(false);
            deleteInOC.set_checked(false);
            deleteInOC.set_enabled(false);
            deleteInGoogle.set_enabled(true);
        }
        else {
            googlePolicy.set_checked(false);
            ocPolicy.set_checked(true);
            ocPolicy.set_enabled(true);
            googlePolicy.set_enabled(true);
            deleteInOC.set_enabled(true);
            deleteInGoogle.set_enabled(true);
        }
    }

</script>
<table class="topgap">
    <tr>
        <td>
            <uc:Notify ID="notifyMsg" runat="server" />
        </td>
    </tr>
    <tr>
        <td class="oc-header">Synchronization Options
        </td>
    </tr>
    <tr>
        <td>
            <fieldset class="inputForm w-60">
                <table>
                    <tr>
                        <td>
                            <table>
                                <tr>
                                    <td class="oc-subheader">Status :
                                    </td>
                                    <td colspan="2">
                                        <asp:Label ID="lblLastSync" runat="server" />&nbsp;&nbsp;
                                   <uc:ToolTip ID="statusTooltipErrorMsg" runat="server" />

                                        <telerik:RadButton ID="imgRefresh" runat="server" Text="Refresh" CssClass="m-t-0 m-l-0">
                                            <Icon PrimaryIconCssClass="rbRefresh" PrimaryIconLeft="4px" PrimaryIconTop="3px" />
                                        </telerik:RadButton>
                                    </td>
                                </tr>
                                <tr>
                                    <td>Google Account :
                                    </td>
                                    <td>
                                        <asp:Label ID="lblGoogleAc" runat="server" />
                                    </td>
                                    <td class="f-left">
                                        <asp:LinkButton ID="btnAcctEdit" runat="server" OnClientClick="OnAcctEditClicking" Text="Edit" />
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                    <tr>
                        <td class="oc-subheader f-left" style="padding-top: 24px !important">Google Folder to Sync
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <table>
                                <tr>
                                    <td style="padding-left: 54px !important">Contact :
                                    </td>
                                    <td>
                                        <asp:Label ID="lblContact" runat="server" EnableViewState="true" />
                                        <asp:HiddenField ID="hdnContact" runat="server" EnableViewState="true" />
                                    </td>
                                    <td class="f-left">
                                        <asp:LinkButton ID="btnContactEdit" runat="server" OnClientClick="OnContactSaveClicking" Text="Edit" />
                                        &nbsp;&nbsp;
                                        
                                    </td>
                                </tr>
                                <tr id="trCalendar" runat="server">
                                    <td>Calendar :
                                    </td>
                                    <td>
                                        <asp:Label ID="lblCalendar" runat="server" EnableViewState="true" />
                                        <asp:HiddenField ID="hdnCalendar" runat="server" EnableViewState="true" />
                                    </td>
                                    <td class="f-left">
                                        <asp:LinkButton ID="btnCalendarEdit" runat="server" OnClientClick="OnCalendarSaveClicking" Text="Edit" />
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                    <tr>
                        <td class="oc-subheader f-left">Direction
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <telerik:RadButton ID="rbSyncGoogle2OC" runat="server" AutoPostBack="false" OnClientClicked="OnClientButtonClicked"
                                Value="G2OC" ToggleType="Radio" ButtonType="StandardButton" GroupName="SyncDirection" CssClass="m-t-0">
                                <ToggleStates>
                                    <telerik:RadButtonToggleState Text="Google → LorriLia (1-way)" PrimaryIconCssClass="p-i-radio-checked" />
                                    <telerik:RadButtonToggleState Text="Google → LorriLia (1-way)" PrimaryIconCssClass="p-i-radio" />
                                </ToggleStates>
                            </telerik:RadButton>
                            <telerik:RadButton ID="rbSyncOC2Google" runat="server" AutoPostBack="false" OnClientClicked="OnClientButtonClicked"
                                Value="OC2G" ToggleType="Radio" ButtonType="StandardButton" GroupName="SyncDirection" CssClass="m-t-0">
                                <ToggleStates>
                                    <telerik:RadButtonToggleState Text="LorriLia → Google (1-way)" PrimaryIconCssClass="p-i-radio-checked" />
                                    <telerik:RadButtonToggleState Text="LorriLia → Google (1-way)" PrimaryIconCssClass="p-i-radio" />
                                </ToggleStates>
                            </telerik:RadButton>
                            <telerik:RadButton ID="rbSyncBoth" runat="server" AutoPostBack="false" OnClientClicked="OnClientButtonClicked"
                                Value="Both" ToggleType="Radio" ButtonType="StandardButton" GroupName="SyncDirection" CssClass="m-t-0">
                                <ToggleStates>
                                    <telerik:RadButtonToggleState Text="Google ⇄ LorriLia (2-way)" PrimaryIconCssClass="p-i-radio-checked" />
                                    <telerik:RadButtonToggleState Text="Google ⇄ LorriLia (2-way)" PrimaryIconCssClass="p-i-radio" />
                                </ToggleStates>
                            </telerik:RadButton>
                        </td>
                    </tr>
                    <tr>
                        <td class="oc-subheader f-left" style="padding-top: 24px !important">Policy
                        </td>
                    </tr>
                    <tr>
                        <td class="subHeading f-left">Same Item is changed in both Google and LorriLia
                        </td>
                    </tr>
                    <tr>
                        <td class="f-left">
                            <telerik:RadButton ID="rbOCPolicy" runat="server" AutoPostBack="false" ToggleType="Radio"
                                ButtonType="StandardButton" GroupName="SyncPolicy" CssClass="m-t-0">
                                <ToggleStates>
                                    <telerik:RadButtonToggleState Text="LorriLia overwrites Google" PrimaryIconCssClass="p-i-radio-checked" />
                                    <telerik:RadButtonToggleState Text="LorriLia overwrites Google" PrimaryIconCssClass="p-i-radio" />
                                </ToggleStates>
                            </telerik:RadButton>
                            <telerik:RadButton ID="rbGooglePolicy" runat="server" AutoPostBack="false" ToggleType="Radio"
                                ButtonType="StandardButton" GroupName="SyncPolicy" CssClass="m-t-0">
                                <ToggleStates>
                                    <telerik:RadButtonToggleState Text="Google overwrites LorriLia" PrimaryIconCssClass="p-i-radio-checked" />
                                    <telerik:RadButtonToggleState Text="Google overwrites LorriLia" PrimaryIconCssClass="p-i-radio" />
                                </ToggleStates>
                            </telerik:RadButton>

                        </td>
                    </tr>
                    <tr>
                        <td class="subHeading f-left" style="padding-top: 24px !important">An item is deleted in LorriLia
                        </td>
                    </tr>
                    <tr>
                        <td class="f-left">
                            <telerik:RadButton ID="cbDeleteInGoogle" runat="server" AutoPostBack="false" ToggleType="CheckBox"
                                ButtonType="StandardButton" CssClass="m-t-0">
                                <ToggleStates>
                                    <telerik:RadButtonToggleState Text="Delete the same item in Google" PrimaryIconCssClass="p-i-checkbox-checked" />
                                    <telerik:RadButtonToggleState Text="Delete the same item in Google" PrimaryIconCssClass="p-i-checkbox" />
                                </ToggleStates>
                            </telerik:RadButton>

                        </td>
                    </tr>
                    <tr>
                        <td class="subHeading f-left" style="padding-top: 24px !important">An item is deleted in Google
                        </td>
                    </tr>
                    <tr>
                        <td class="f-left">
                            <telerik:RadButton ID="cbDeleteInOC" runat="server" AutoPostBack="false" ToggleType="CheckBox"
                                ButtonType="StandardButton" CssClass="m-t-0">
                                <ToggleStates>
                                    <telerik:RadButtonToggleState Text="Delete the same item in LorriLia" PrimaryIconCssClass="p-i-checkbox-checked" />
                                    <telerik:RadButtonToggleState Text="Delete the same item in LorriLia" PrimaryIconCssClass="p-i-checkbox" />
                                </ToggleStates>
                            </telerik:RadButton>

                        </td>
                    </tr>
                    <tr>
                        <td>
                            <table>
                                <tr>
                                    <td class="oc-subheader">Auto Sync Every:
                                    </td>
                                    <td>
                                        <oc:OCCombobox ID="cmbSyncEvery" runat="server" Width="100%">
                                            <Items>
                                                <oc:OCComboBoxItem Text="-- Do not Auto Sync --" Value="-1" />
                                                <oc:OCComboBoxItem Text="30 Mins" Value="0.5" />
                                                <oc:OCComboBoxItem Text="1 Hour" Value="1" />
                                                <oc:OCComboBoxItem Text="4 Hours" Value="4" />
                                                <oc:OCComboBoxItem Text="12 Hours" Value="12" />
                                                <oc:OCComboBoxItem Text="Daily" Value="24" />
                                                <oc:OCComboBoxItem Text="Weekly" Value="168" />
                                            </Items>
                                        </oc:OCCombobox>
                                    </td>
                                </tr>
                                <tr id="freeGuardMsg" runat="server">
                                    <td colspan="3">
                                        <span style="color: Red">* Auto Sync is <b>not</b> available in your Standard Edition of LorriLia</span>
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                </table>
            </fieldset>
        </td>
    </tr>
    <tr>
        <td>
            <table>
                <tr>
                    <td>
                        <oc:OcButton ID="btnSyncNow" runat="server" Primary="true" ButtonType="StandardButton">
                            <ContentTemplate>
                                <i class="icon-oc-run buttonIcon"></i>Sync Now&nbsp;
                            </ContentTemplate>
                        </oc:OcButton>
                        <oc:OcButton ID="btnSave" runat="server" ButtonType="StandardButton">
                            <ContentTemplate>
                                <i class="icon-oc-save buttonIcon"></i>Save Settings&nbsp;
                            </ContentTemplate>
                        </oc:OcButton>
                    </td>
                    <td>
                        <oc:OcButton ID="btnReset" runat="server" OnClientClicking="OnResetClicking" ButtonType="StandardButton">
                            <ContentTemplate>
                                <i class="icon-oc-reset buttonIcon"></i>Reset&nbsp;
                            </ContentTemplate>
                        </oc:OcButton>
            
                        <asp:LinkButton ID="btnCancel" runat="server" CssClass="cancel-link" Text="Cancel" />
                    </td>
                </tr>
            </table>

        </td>
        
    </tr>
</table>
