<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="SpentTime.aspx.cs" Inherits="LorriLia.Desktop.Task.SpentTime" ValidateRequestMode="Disabled" %>

<%@ Import Namespace="LorriLia.CustomControl.UI" %>
<%@ Import Namespace="LorriLia.CustomControl.UI.Typography" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
    <style type="text/css">
        .txtNotesStyle {
            padding-left: 60px;
        }

        input::-webkit-outer-spin-button,
        input::-webkit-inner-spin-button {
            -webkit-appearance: none;
            margin: 0;
        }
    </style>

</head>
<body>
    <desktop2020:ocwebresource runat="server" IsBasicFunctions="true" IsTimesheet="true" />
    <form id="form1" runat="server" autocomplete="off">
        <component2020:ocscriptmanager runat="server" id="ScriptManager1" enablepagemethods="True">
            <Scripts>
                <telerik:RadScriptReference Assembly="Telerik.Web.UI" Name="Telerik.Web.UI.Common.Core.js" />
                <telerik:RadScriptReference Assembly="Telerik.Web.UI" Name="Telerik.Web.UI.Common.jQuery.js" />
            </Scripts>
        </component2020:ocscriptmanager>
        <component2020:ocajaxmanager runat="server" id="RadAjaxManager1">
            <AjaxSettings>
                <component2020:ocajaxsetting AjaxControlID="ddlProjects">
                    <UpdatedControls>
                         <component2020:ocajaxupdatedcontrol ControlID="ddlSItems" LoadingPanelID="RadAjaxLoadingPanel1" />
                    </UpdatedControls>
                </component2020:ocajaxsetting>
                <component2020:ocajaxsetting AjaxControlID="ddlSItems">
                    <UpdatedControls>
                         <component2020:ocajaxupdatedcontrol ControlID="cmbBillable" LoadingPanelID="RadAjaxLoadingPanel1" />
                    </UpdatedControls>
                </component2020:ocajaxsetting>
            </AjaxSettings>
        </component2020:ocajaxmanager>
        <component2020:ocajaxloadingpanel runat="server" id="RadAjaxLoadingPanel1">
        </component2020:ocajaxloadingpanel>
        <div class="topgap">
            <usercontrol2020:notify ID="notifyMsg" runat="server" Visible="False" />
            <table>
                <tr>
                    <td class="p-b-8">
                        <component2020:OcLabel runat="server" ID="lblTitle"></component2020:OcLabel>
                        : 
                        <component2020:OcLabel ID="lblTask" runat="server" CssClass="oc-subheader p-l-8"></component2020:OcLabel>
                    </td>
                </tr>
            </table>

            <asp:Panel ID="pnlTrackTime" runat="server">
                <fieldset class="inputForm">
                    <table class="topgap">
                        <tr id="trDuration" runat="server">
                            <td>
                                <localize2020:label runat="server" text="Date:"></localize2020:label>
                            </td>
                            <td>
                                <component2020:ocdatepicker runat="server" id="rdpDate" width="120px" ClientEvents-OnDateSelected="dateSelected" />
                            </td>
                            <td>Duration:</td>
                            <td class="nowrap">

                                <input id="txtHrs" runat="server" type="number" inputmode="numeric" style="width: 30px; height: 20px" onblur="ConvertToDuration(this.id, 99)" />
                                <span>:</span>

                                <input id="txtMins" type="number" inputmode="numeric" style="width: 30px; height: 20px" runat="server" onblur="ConvertToDuration(this.id, 59)" />
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <component2020:OcLabel runat="server" ID="Label1" Text="Notes:"></component2020:OcLabel>
                            </td>
                            <td colspan="3">
                                <component2020:OcRadTextBox runat="server" ID="RadTextBox1" Width="350px" CssClass="txtNotesStyle" EmptyMessage="Add Notes..." EmptyMessageStyle-ForeColor="Gray" TextMode="MultiLine" Rows="3"></component2020:OcRadTextBox>
                            </td>
                        </tr>
                        <tr>
                            <td class="nowrap">
                                <component2020:OcLabel runat="server" CssClass="required" ID="Label2" Font-Bold="true" Text="* Add duration for:"></component2020:OcLabel>
                            </td>
                            <td colspan="3">
                                <component2020:OcRadComboBox ID="ddlTracktimeUsers" OnClientSelectedIndexChanged="dateSelected"  HighlightTemplatedItems="True" MarkFirstMatch="True" Filter="Contains" runat="server" Width="350px"></component2020:OcRadComboBox>
                            </td>
                        </tr>
                        <tr id="groupCreatedBy" runat="server" visible="false">
                            <td class="nowrap">
                                <component2020:OcLabel ID="lblCreatedBy" runat="server" Text="Created By:"></component2020:OcLabel>
                            </td>
                            <td colspan="3" class="p-t-12">
                                <component2020:OcLabel ID="lblCreatedByValue" runat="server"></component2020:OcLabel>
                            </td>
                        </tr>
                        <tr id="groupModifiedBy" runat="server" visible="false">
                            <td class="nowrap">
                                <component2020:OcLabel ID="lblModifiedBy" runat="server" Text="Modified By:"></component2020:OcLabel>
                            </td>
                            <td colspan="3" class="p-t-12">
                                <component2020:OcLabel ID="lblModifiedByValue" runat="server"></component2020:OcLabel>
                            </td>
                        </tr>
                        <tr id="trTimesheet" runat="server">
                            <td class="nowrap">Include in Timesheet
                            </td>
                            <td colspan="3" class="nowrap">
                                <component2020:ocadvancedcheckbox ID="chkIsTimesheetEntry" runat="server" cssclass="p-l-4" onClick="toggleVisibility(this)" />
                                <i id="loading-icon" class="icon-oc-hourglass" style="display:none" />
                                <span id="divDateError" class="p-l-8" style="color: red; display: none">Time entry not allowed for selected date. <a id="aDateErrorHelp" href="#"
                                     accesskey="h">Why?</a></span>
                                <desktop2020:octooltip ID="tooltipWhy" runat="server" Width="300px" ShowEvent="OnClick" RelativeTo="Element" Sticky="True" TargetControlID="aDateErrorHelp" IsClientID="True" Position="TopLeft">
                                    <div>
                                        These are the reasons for not able to create time entry from tracktime:
                                        <br />
                                        1. Because of DCAA complaince, include in timesheet will work if the date field is today's date.
                                        <br />
                                        2. Include in timesheet works only for logged in user.
                                    </div>
                                </desktop2020:octooltip>
                                <span id="divUserError" class="p-l-8" style="color: red; display: none">Time Entry can only be created for the logged in user</span>
                            </td>
                        </tr>
                        <tr>
                            <td colspan="4" style="padding-top: 0px !important">
                                <table id="tblTimesheet" runat="server" class="boxBorder"  style="display: none;">
                                    <tr>
                                        <td>
                                            <component2020:OcLabel ID="Label3" runat="server" Text="Client:Project"></component2020:OcLabel>:
                                        </td>
                                        <td>
                                            <component2020:OcRadComboBox ID="ddlProjects" runat="server" Width="285px" AutoPostBack="True"></component2020:OcRadComboBox>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <component2020:OcLabel ID="lclTask" runat="server" Text="Service Item"></component2020:OcLabel>:                                      
                                        </td>
                                        <td>
                                            <component2020:OcRadComboBox ID="ddlSItems" runat="server" Width="285px" AutoPostBack="True"></component2020:OcRadComboBox>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <Localize2020:Label ID="Localize2" runat="server" Text="
                                            Billable:
                                            "></Localize2020:Label >
                                        </td>
                                        <td>
                                            <component2020:ocrad2020combobox runat="server" id="cmbBillable" HighlightTemplatedItems="True" MarkFirstMatch="True" Width="285px">
                                                <Items>
                                                    <telerik:RadComboBoxItem runat="server" Value="Y" Text="Yes" />
                                                    <telerik:RadComboBoxItem runat="server" Value="N" Text="No" />
                                                </Items>
                                            </component2020:ocrad2020combobox>
                                        </td>
                                    </tr>
                                    <tr id="trCheckIn" runat="server">
                                        <td colspan="2">
                                            <table class="f-right">
                                                <tr>
                                                    <td class="t-left">
                                                        <div>
                                                            <asp:Literal runat="server" ID="litCheckIn" Text="Check-In"></asp:Literal>:
                                                        </div>
                                                        <component2020:OcRadTimePicker runat="server" ID="rtpCheckIn" Width="100px"
                                                            ClientEvents-OnPopupClosing="setDurationFromCheckInAndCheckOut" TimeView-Interval="1:00:00" ClientEvents-OnDateSelected="setDurationFromCheckInAndCheckOut"> </component2020:OcRadTimePicker >
                                                    </td>
                                                    <td class="p-t-12">
                                                        <div>
                                                            <asp:Literal runat="server" ID="Literal1" Text="Check-Out"></asp:Literal>:
                                                        </div>
                                                        <component2020:OcRadTimePicker runat="server" ID="rtpCheckOut" Width="100px"
                                                            ClientEvents-OnPopupClosing="setDurationFromCheckInAndCheckOut" TimeView-Interval="1:00:00" ClientEvents-OnDateSelected="setDurationFromCheckInAndCheckOut"> </component2020:OcRadTimePicker >
                                                    </td>
                                                    <td class="t-left">
                                                        <div>
                                                            <asp:Literal runat="server" ID="Literal2" Text="Break Time"></asp:Literal>:
                                                        </div>
                                                        
                                                        <component2020:OcRadTextBox runat="server" ID="txtBreak" Width="85px" SelectionOnFocus="SelectAll" onchange="alertOnValidationTime(this);" ClientEvents-OnBlur="setDurationFromCheckInAndCheckOut" EmptyMessage="HH:MM"></component2020:OcRadTextBox >
                                                        <div class="screen-description">(hh:mm)</div>
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td colspan="3" class="p-t-4">
                                            <label id="lblError"
                                                style="background-color: #eee8aa; border: 1px solid #daa520; display: none; padding: 5px;">
                                            </label>
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                    </table>
                    <table>
                    </table>
                </fieldset>
            </asp:Panel>

            <table class="p-t-24">
                <tr>
                    <td>
                        <component2020:OcButton runat="server" EnableViewState="false" ID="btnsave" Primary="True" AlternateText="Save" ButtonType="SkinnedButton" SingleClick="True" SingleClickText="Processing...">
                            <ContentTemplate>
                                <i class="icon-oc-save buttonIcon"></i>Save&nbsp;
                            </ContentTemplate>
                        </component2020:OcButton>
                        <component2020:OcButton runat="server" EnableViewState="false" ID="btnDelete" AlternateText="Delete" ButtonType="SkinnedButton" SingleClick="True" SingleClickText="Processing...">
                            <ContentTemplate>
                                <i class="icon-oc-delete buttonIcon"></i>Delete&nbsp;
                            </ContentTemplate>
                        </component2020:OcButton>
                        <asp:LinkButton runat="server" ID="btnCancel" OnClientClick="self.close();" CssClass="cancel-link" Text="Cancel"></asp:LinkButton>
                    </td>
                    <td style="padding-left: 120px !important">
                        <component2020:OcButton runat="server" EnableViewState="false" ID="btnReset" OnClientClicked="ResetTimer" AlternateText="Reset" ButtonType="SkinnedButton">
                            <ContentTemplate>
                                <i class="icon-oc-reset buttonIcon"></i>Reset Timer&nbsp;
                            </ContentTemplate>
                        </component2020:OcButton>
                    </td>
                </tr>
            </table>
        </div>
    </form>
</body>
</html>
