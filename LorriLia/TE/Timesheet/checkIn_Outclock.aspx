<%@ Page Language="C#" AutoEventWireup="false" Inherits="LorriLia.TE.Timesheet.checkIn_Outclock" ValidateRequestMode="Disabled" %>

<%@ Register TagPrefix="ZenreNo" Namespace="LorriLia.Component.Web.UI" Assembly="LorriLia.Component" %>
<%@ Register TagPrefix="OC" Namespace="LorriLia.CustomControl" Assembly="LorriLia.CustomControl" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Telerik.Web.UI" %>
<%@ Register Src="~/UserControl/customUserControl.ascx" TagName="customUserControl" TagPrefix="uc2" %>
<%@ Import Namespace="LorriLia.General" %>
<%@ Import Namespace="LorriLia.Web" %>
<%@ Import Namespace="System.Data" %>
<%@ Import Namespace="System" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server">
    <title></title>
    <script type="text/javascript">
        isTime = true;
    </script>
</head>

<body id="Body" runat="server">
    <form id="ocform" runat="server">
        <ZenreNo:OCScriptManager ID="ScriptManager1" runat="server"></ZenreNo:OCScriptManager>
        <OC:ZenreNoResource ID="ZenreNoResource1" runat="server" IsBasicFunctions="True" />
        <OC:ZenreNoResource runat="server" IsTimesheet="True" />
        <telerik:RadCodeBlock runat="server" ID="radCodeBlock">
            <script type="text/javascript">
                var isColon = <%= isColon.ToString().ToLower()%>;
                function noFunction(sender, args) {
                    calculateDuration();
                    return false;
                }
                function calculateDuration() {
                    var dpCheckInTime = $find('<%= dpInTime.ClientID %>');
                    var dpCheckOutTime = $find('<%= dpOutTime.ClientID %>');
                    var tbBreak = $find('<%=rtbBreakTime.ClientID %>');
                    var labelDuration = document.getElementById('<%=lblDuration.ClientID%>');
                    var lblAlert = document.getElementById('<%=lblalert.ClientID%>');
                    if (dpCheckInTime != null && dpCheckInTime.get_timeView() != null) {
                        var breakTime = new TimeDuration(tbBreak.get_value(), isColon);
                        var checkInTime = dpCheckInTime.get_timeView().getTime();
                        var checkOutTime = dpCheckOutTime.get_timeView().getTime();
                        var diff = getTimeDiff(checkInTime, checkOutTime);
                        var diffTime = new TimeDuration(diff, true);

                        if ((diffTime.toDuration() > 12.00)) {
                            labelDuration.innerText = '';
                            document.getElementById("lblalert").innerText = "Duration should be less than or equal to 12 hours ";
                            return;
                        }

                        var finalDuration = new TimeDuration(diffTime.toDuration() - breakTime.toDuration());                       
                        if (isColon) {
                            labelDuration.innerText = finalDuration.toColon();

                        }
                        else {
                            labelDuration.innerText = finalDuration.toDecimalString();
                        }

                    }
                }

                function getTimeDiff(t1, t2) {
                    var t1val = Number(t1.getHours() * 60 + t1.getMinutes());
                    var t2val = Number(t2.getHours() * 60 + t2.getMinutes());
                    var oneHour = (1000 * 60 * 60);

                    var min = Math.floor(((t2val - t1val) % 60 + 60) % 60);
                    min = (min <= 0) ? 0 : min;
                    var hours = parseInt((t2 - t1) / oneHour);

                    if (hours < 0) {
                        t2 = new Date(t2.setHours(t2.getHours() + 24));
                        return getTimeDiff(t1, t2);
                    }
                    return hours + ':' + ((min < 10) ? '0' + min : min);
                }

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
                    top.location.href = top.location.href;
                }

                function CloseWindow() {
                    setTimeout(function () {
                        GetRadWindow().close();
                    }, 0);
                }
                /// vor validate message
                function filterSearch(sender, args) {
                    if (document.getElementById("cmbChild").value == "") {
                        var lclTaskAlias = document.getElementById("<%=lclTask.ClientID%>").innerText;
                        document.getElementById("txtdescription").disabled = true;
                        document.getElementById("txtdescription").innerText = "please select " + lclTaskAlias;
                        document.getElementById("lblalert").innerText = "Please select " + lclTaskAlias;
                        return false;

                    }
                }

                function chkoutError(sender, args) {
                    if (document.getElementById("cmbChild").value == "") {
                        var lclTaskAlias = document.getElementById("<%=lclTask.ClientID%>").innerText;
                        document.getElementById("lblalert").innerText = "Please select " + lclTaskAlias + " and fill the Description";
                        args.set_cancel(true);
                    }
                }

                var $ = $telerik.$;
                $(document).ready(function () {
                    var isAutoCheckedOut = '<%=isAutoCheckOut%>';
                    if (isAutoCheckedOut === 'False') {
                        if (!isPostBack()) {
                            var dpCheckOutTime = $find('<%= dpOutTime.ClientID %>');
                            var checkoutTime = new Date();
                            dpCheckOutTime.get_timeView().setTime(checkoutTime.getHours(), checkoutTime.getMinutes(), 0, checkoutTime);
                        }
                    }
                    calculateDuration();
                });

                //Code to check whether postback happened from client side
                //Check: https://stackoverflow.com/a/4219596
                function isPostBack() {
                    var ispostBack = document.getElementById('<%=hdnIsPostBack.ClientID%>').value;
                    if (ispostBack == 'true')
                        return true;
                    else return false;
                }
            </script>
        </telerik:RadCodeBlock>

        <ZenreNo:OCAjaxManager ID="RadAjaxManager1" runat="server">
            <AjaxSettings>

                <ZenreNo:OCAjaxSetting AjaxControlID="cmbParent">
                    <UpdatedControls>
                        <ZenreNo:OCAjaxUpdatedControl ControlID="cmbChild" LoadingPanelID="RadAjaxLoadingPanel1" />
                    </UpdatedControls>
                </ZenreNo:OCAjaxSetting>
                <ZenreNo:OCAjaxSetting AjaxControlID="cmbChild">
                    <UpdatedControls>
                        <ZenreNo:OCAjaxUpdatedControl ControlID="cmbBillable" LoadingPanelID="RadAjaxLoadingPanel1" />
                        <ZenreNo:OCAjaxUpdatedControl ControlID="txtdescription" LoadingPanelID="RadAjaxLoadingPanel1" />
                    </UpdatedControls>
                </ZenreNo:OCAjaxSetting>

            </AjaxSettings>
        </ZenreNo:OCAjaxManager>
        <ZenreNo:OCAjaxLoadingPanel ID="RadAjaxLoadingPanel1"
            runat="server">
        </ZenreNo:OCAjaxLoadingPanel>


        <div class="topgap">
            <asp:Label ID="lblalert" runat="server" Style="color: red"></asp:Label>
        </div>
        <div>
            <table id="tblCheckoutDtls" runat="server">
                <tr>
                    <td class="p-l-12">
                        <fieldset class="inputForm">
                        <table>
                            <tr>
                                <td>
                                    <asp:Localize ID="Localize3" runat="server" Text="Task Date:"></asp:Localize>
                                </td>
                                <td class="p-t-12">
                                    <asp:Label ID="lblTaskDate" runat="server"></asp:Label>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="lclClientProject" runat="server"></asp:Label>:
                                </td>
                                <td>
                                    <telerik:RadComboBox ID="cmbParent" runat="server" HighlightTemplatedItems="true"
                                        MarkFirstMatch="true" Width="285px" AutoPostBack="True">
                                    </telerik:RadComboBox>
                                </td>
                            </tr>
                            <tr>
                                <td class="required">
                                    <asp:Label ID="lclTask" runat="server"></asp:Label>:
                                </td>
                                <td>
                                    <telerik:RadComboBox ID="cmbChild" runat="server" HighlightTemplatedItems="true"
                                        MarkFirstMatch="true" Width="285px" AutoPostBack="True">
                                    </telerik:RadComboBox>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Localize ID="Localize2" runat="server" Text=" Billable:"></asp:Localize>
                                </td>
                                <td>
                                    <telerik:RadComboBox ID="cmbBillable" runat="server" HighlightTemplatedItems="true"
                                        MarkFirstMatch="true" Width="285px">
                                        <Items>
                                            <telerik:RadComboBoxItem Value="Y" Text="Yes"></telerik:RadComboBoxItem>
                                            <telerik:RadComboBoxItem Value="N" Text="No"></telerik:RadComboBoxItem>
                                        </Items>
                                    </telerik:RadComboBox>
                                </td>
                            </tr>
                            <tr id="trPayroll" runat="server">
                                <td>
                                    <asp:Localize ID="loc9" runat="server" Text="Payroll:"></asp:Localize>
                                </td>
                                <td>
                                    <telerik:RadComboBox ID="cmbPayroll" runat="server" Width="285px"
                                        DropDownAutoWidth="Enabled"
                                        HighlightTemplatedItems="true"
                                        MarkFirstMatch="true">
                                    </telerik:RadComboBox>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Localize ID="Localize1" runat="server" Text="Details:"></asp:Localize>
                                </td>
                                <td>
                                    <asp:TextBox ID="txtdescription" runat="server" TextMode="MultiLine"
                                        Rows="3" Width="285px" onclick="javascript: filterSearch();">

                                    </asp:TextBox>
                                </td>

                            </tr>
                            <tr id="trCustom1" runat="server">
                                <td>
                                    <asp:Label ID="Customfield1" runat="server"></asp:Label>
                                </td>
                                <td id="rowCustom_1" runat="server">
                                    <uc2:customUserControl ID="custom_1Ctrl" runat="server" />
                                </td>

                            </tr>
                            <tr id="trCustom2" runat="server">
                                <td>
                                    <asp:Label ID="Customfield2" runat="server"></asp:Label>
                                </td>
                                <td id="rowCustom_2" runat="server">
                                    <uc2:customUserControl ID="custom_2Ctrl" runat="server" />
                                </td>

                            </tr>
                            <tr id="trCustom3" runat="server">
                                <td>
                                    <asp:Label ID="Customfield3" runat="server"></asp:Label>
                                </td>
                                <td id="rowCustom_3" runat="server">
                                    <uc2:customUserControl ID="custom_3Ctrl" runat="server" />
                                </td>

                            </tr>
                            <tr id="trCustom4" runat="server">
                                <td>
                                    <asp:Label ID="Customfield4" runat="server"></asp:Label></td>
                                <td>
                                    <uc2:customUserControl ID="custom_4Ctrl" runat="server" />
                                </td>

                            </tr>
                            <tr id="trCustom5" runat="server">
                                <td>
                                    <asp:Label ID="Customfield5" runat="server"></asp:Label>
                                </td>
                                <td>
                                    <uc2:customUserControl ID="custom_5Ctrl" runat="server" />
                                </td>


                            </tr>
                            <tr id="trCustom6" runat="server">
                                <td>
                                    <asp:Label ID="Customfield6" runat="server"></asp:Label>
                                </td>
                                <td>
                                    <uc2:customUserControl ID="custom_6Ctrl" runat="server" />
                                </td>


                            </tr>
                        </table>
                            </fieldset>
                    </td>
                </tr>
                <tr>
                    <td class="p-l-12">
                        <div class="boxBorder">
                            <table id="tblDetais" class="topgap">
                                <tr>
                                    <td>
                                        <asp:Localize ID="IN" runat="server" Text="In:"></asp:Localize>
                                    </td>
                                    <td>
                                        <asp:Localize ID="out" runat="server" Text="Out:"></asp:Localize>
                                    </td>
                                    <td>
                                        <asp:Localize ID="Break" runat="server" Text="Break:"></asp:Localize>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <telerik:RadTimePicker ID="dpInTime" Style="display: inline-block; width: 115px;" runat="server" ClientEvents-OnPopupClosing="noFunction" TimeView-Interval="01:00:00" ClientEvents-OnDateSelected="noFunction">
                                        </telerik:RadTimePicker>
                                    </td>



                                    <td>
                                        <telerik:RadTimePicker ID="dpOutTime" Style="display: inline-block; width: 115px;" runat="server" ClientEvents-OnPopupClosing="noFunction" TimeView-Interval="01:00:00" ClientEvents-OnDateSelected="noFunction">
                                        </telerik:RadTimePicker>
                                    </td>



                                    <td>
                                        <telerik:RadTextBox ID="rtbBreakTime" Width="85px" runat="server"
                                            onchange="alertOnValidationTime(this,'');" ClientEvents-OnBlur="noFunction" EmptyMessage="HH:MM">
                                        </telerik:RadTextBox>
                                    </td>
                                </tr>

                            </table>
                        </div>
                    </td>
                </tr>
                <tr>
                    <td class="p-l-12">
                        <div class="boxBorder">
                            <table id="tblAction">
                                <tr>

                                    <td style="white-space: nowrap">
                                        <asp:Localize ID="ttlTimr" runat="server" Text=" Total Time:"></asp:Localize>
                                        <asp:HiddenField ID="hdnIsPostBack" runat="server" />
                                    </td>

                                    <td style="font-weight: bold; font-size: 16px; padding-left: 5px; font-family: 'Leelawadee UI'">
                                        <asp:Label ID="lblDuration" runat="server" />
                                    </td>

                                    <td style="padding-left: 16px">
                                        <ZenreNo:OcButton ID="btnCheckOut" CssClass="m-8" runat="server" Primary="True"
                                            alternatetext="Check out"
                                            EnableViewState="True" AutoPostBack="True" ButtonType="StandardButton" OnClientClicked="chkoutError">
                                            <ContentTemplate>
                                                <i class="icon-oc-checkout buttonIcon"></i>Check out&nbsp;
                                            </ContentTemplate>
                                        </ZenreNo:OcButton>

                                        <ZenreNo:OcButton ID="btnCancel" CssClass="m-8" runat="server" AlternateText="Cancel and Close this Window"
                                            EnableViewState="False" AutoPostBack="True" OnClientClicked="CloseWindow">
                                            <ContentTemplate>
                                                <i class="icon-oc-close buttonIcon"></i>Close&nbsp;
                                            </ContentTemplate>
                                        </ZenreNo:OcButton>

                                        <ZenreNo:OcButton ID="btnReset" CssClass="m-8" runat="server" AlternateText="Remove the Check-In Timesheet " OnClientClicked="CloseWindow"
                                            EnableViewState="False" AutoPostBack="True">
                                            <ContentTemplate>
                                                <i class="icon-oc-delete buttonIcon"></i>Delete&nbsp;
                                            </ContentTemplate>
                                        </ZenreNo:OcButton>
                                    </td>
                                </tr>
                            </table>
                        </div>
                    </td>
                </tr>
            </table>
        </div>
    </form>
</body>
</html>
