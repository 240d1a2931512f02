<%@ Page Language="C#" AutoEventWireup="false" Inherits="LorriLia.Extranet.Users.Control.RequestEvent" Debug="true" %>

<%@ Import Namespace="System" %>
<%@ Import Namespace="System.Data" %>
<%@ Import Namespace="System.Globalization" %>
<%@ Import Namespace="System.Collections.Generic" %>
<%@ Import Namespace="System.Text" %>
<%@ Import Namespace="System.Text.RegularExpressions" %>
<%@ Import Namespace="System.IO" %>
<%@ Import Namespace="System.Web.UI.WebControls" %>
<%@ Import Namespace="System.Drawing" %>
<%@ Import Namespace="LorriLia.Component" %>
<%@ Import Namespace="LorriLia.Component.Web.UI" %>
<%@ Import Namespace="Telerik.Web.UI" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title>
        <asp:Localize ID="loc21" runat="server" Text="Request New Appointment" />
    </title>
</head>
<body id="Body" runat="server" style="font: 12px Tahoma,Verdana,Arial,sans-serif">
    <form id="Form1" runat="server">
        <oc:OCScriptManager ID="ScriptManager1" runat="server" />
        <asp:HiddenField ID="hdnNonWorkingDays" runat="server" />
        <table style="width: 100%;" id="tblHeader" runat="server">
            <tr>
                <td>
                    <h4 class="telerikHeader metaSection">New Appointment Request</h4>
                </td>
            </tr>
            <tr>
                <td style="padding-left: 10px; font-style: italic; font-size: 11px;">
                    <asp:Literal ID="litDescription" runat="server"></asp:Literal>
                </td>
            </tr>
        </table>
        <table id="tblMain" runat="server" style="width: 550px;" class="topgap boxBorder">
            <tr>
                <td style="width: 300px">
                    <span class="required">*</span><asp:Localize ID="loc6" runat="server" Text="Name:" />
                </td>
                <td style="width: 250px">
                    <asp:TextBox ID="txtFromName" runat="server" MaxLength="100" Width="300px"></asp:TextBox>
                    <asp:RequiredFieldValidator ID="rfvTxtFromName" runat="server" ErrorMessage="<br />Please enter your name"
                        ControlToValidate="txtFromName" ForeColor="Red" Display="Dynamic" EnableClientScript="False"></asp:RequiredFieldValidator>
                </td>
            </tr>
            <tr>
                <td>
                    <span class="required">*</span><asp:Localize ID="loc4" runat="server" Text="Your Email Address:" />
                </td>
                <td>
                    <asp:TextBox ID="txtFromEmail" runat="server" MaxLength="100" Width="300px"></asp:TextBox>
                    <asp:RequiredFieldValidator ID="rfvTxtFromEmail" runat="server" ErrorMessage="<br />Please enter the email address"
                        ControlToValidate="txtFromEmail" ForeColor="Red" Display="Dynamic" EnableClientScript="False"></asp:RequiredFieldValidator>
                    <asp:RegularExpressionValidator ID="revTxtFromEmail" runat="server" ErrorMessage="<br />The email address you have entered is not valid"
                        ControlToValidate="txtFromEmail" ForeColor="Red" Display="Dynamic" EnableClientScript="False"></asp:RegularExpressionValidator>
                </td>
            </tr>
            <tr>
                <td style="padding-bottom: 10px">
                    <asp:Localize ID="loc9" runat="server" Text="Telephone #:" />
                </td>
                <td style="padding-bottom: 10px">
                    <asp:TextBox ID="txtTelephone" runat="server" MaxLength="50" Width="300px"></asp:TextBox>

                </td>
            </tr>
            <tr>
                <td colspan="2" style="border-top: 1px solid #EEE"></td>
            </tr>
            <tr>
                <td>
                    <asp:Localize ID="loc12" runat="server" Text="Duration:" /><br />
                </td>
                <td nowrap="true">
                    <asp:Label ID="lblDuration" runat="server" MaxLength="30" Columns="20"></asp:Label>
                </td>
            </tr>
            <tr>
                <td style="padding-bottom: 10px">
                    <span class="required">*</span><asp:Localize ID="loc11" runat="server" Text="Appointment Time:" />
                </td>
                <td style="white-space: nowrap; padding-bottom: 10px">
                    <oc:OCDatePicker ID="ocdpStart" runat="server" MinDate="1/1/1900" MaxDate="12/31/2100"
                        EnableTyping="False">
                        <DatePopupButton TabIndex="-1" />
                        <Calendar OnDayRender="Calendar_OnStartDayRender"></Calendar>
                    </oc:OCDatePicker>
                    <oc:OCTimePicker ID="octpStart" runat="server" Width="100px" EnableTyping="False" ForeColor="Red">
                        <TimeView Columns="4" AlternatingTimeStyle-Wrap="false" AlternatingTimeStyle-BackColor="#F1F7F5"
                            Width="300px" HeaderText="Select Start Time" TimeStyle-Wrap="false" HorizontalAlign="Center"></TimeView>
                        <TimePopupButton TabIndex="-1" />
                    </oc:OCTimePicker>
                    &nbsp;<asp:Label ID="lblStartTimezone" runat="server"></asp:Label>
                    <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ErrorMessage="<br />Please Select the date"
                        ValidationGroup="SubmitInfo" ControlToValidate="ocdpStart" ForeColor="Red" Display="Dynamic"
                        EnableClientScript="False" />
                    <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ErrorMessage="<br />Please select the time"
                        ValidationGroup="SubmitInfo" ControlToValidate="octpStart" ForeColor="Red"
                        Display="Dynamic" EnableClientScript="False" />
                </td>
            </tr>
            <tr>
                <td style="padding-bottom: 10px">
                    <asp:Localize ID="locAlternateTime" runat="server" Text="Alternate Time:" />
                </td>
                <td style="white-space: nowrap; padding-bottom: 10px">
                    <oc:OCDatePicker ID="OCDateAlternateDate" runat="server" MinDate="1/1/1900" MaxDate="12/31/2100"
                        EnableTyping="False">
                        <DatePopupButton TabIndex="-1" />
                    </oc:OCDatePicker>
                    <oc:OCTimePicker ID="OCTimeAlternateTime" runat="server" Width="100px" EnableTyping="False" ForeColor="Red">
                        <TimeView Columns="4" AlternatingTimeStyle-Wrap="false" AlternatingTimeStyle-BackColor="#F1F7F5"
                            Width="300px" HeaderText="Select Start Time" TimeStyle-Wrap="false" HorizontalAlign="Center"></TimeView>
                        <TimePopupButton TabIndex="-1" />
                    </oc:OCTimePicker>
                    &nbsp;<asp:Label ID="lblTimeZoneAlternate" runat="server"></asp:Label>
                </td>
            </tr>
            <tr>
                <td colspan="2" style="border-top: 1px solid #EEE"></td>
            </tr>
            <tr>
                <td>
                    <asp:Localize ID="loc10" runat="server" Text="Notes:<br />" />
                    <span style="color: #999">
                        <asp:Localize ID="Localize1" runat="server" Text="(up to" />
                        <%= maxDescLen %>
                        <asp:Localize ID="Localize2" runat="server" Text="characters)" /></span>
                    <br />
                    <oc:OCSpell ID="speller" runat="server" ControlToCheck="txtDescription" ButtonType="None" />
                </td>
                <td>
                    <asp:TextBox ID="txtDescription" runat="server" TextMode="MultiLine" Width="300px" Rows="3"></asp:TextBox>
                    <asp:CustomValidator ID="valEventDescCustom" runat="server" ErrorMessage="*<br />(Description is too long!)"
                        ControlToValidate="txtDescription" Display="Dynamic" ForeColor="Red" EnableClientScript="False"
                        OnServerValidate="sLenDescription"></asp:CustomValidator>
                </td>
            </tr>
            <tr>
                <td>
                    <span style="color: Red">* </span>
                    <asp:Literal ID="litCaptcha" runat="server" Text="Verify security code" />
                </td>
                <td>
                    <asp:TextBox ID="txtCaptcha" runat="server" Width="160px"></asp:TextBox>
                    <asp:Label ID="lblErrmsg" runat="server" ForeColor="Red"></asp:Label>
                    <oc:OCCaptcha ID="OcCaptcha1" runat="server" EnableRefreshImage="True"
                        Display="None" ForeColor="Red"
                        ErrorMessage="*The security code is not valid." CaptchaLinkButtonText=""
                        CaptchaAudioLinkButtonText="Listen Audio"
                        ValidatedTextBoxID="txtCaptcha" ValidationGroup="SubmitInfo">
                        <CaptchaImage EnableCaptchaAudio="True" UseAudioFiles="True" Width="161"
                            Height="31" TextColor="#CADADA" BackgroundColor="#3F4F4F"
                            RenderImageOnly="True" />
                    </oc:OCCaptcha>

                </td>
            </tr>
        </table>
        <table class="topgap" id="tblButtons" runat="server">
            <tr>
                <td>
                    <oc:OcSmallButton ID="btnSend" runat="server" EnableViewState="False" ValidationGroup="SubmitInfo" Text="Submit">
                        <Icon PrimaryIconUrl="~/images/icons/Small/Send.png" />
                    </oc:OcSmallButton>
                    <oc:OcSmallButton ID="btnClose" runat="server" EnableViewState="False" Text="Cancel">
                        <Icon PrimaryIconUrl="~/images/icons/Small/Close.png" />
                    </oc:OcSmallButton>
                </td>
            </tr>
        </table>
        <table id="tblMsg" runat="server" style="width: 100%" border="0" cellspacing="2" cellpadding="4">
            <tr>
                <td class="clear-l2">
                    <asp:Localize ID="loc13" runat="server" Text="Your request has been sent successfully" />
                </td>
            </tr>
            <tr>
                <td>
                    <oc:OcSmallButton ID="btnOk" runat="server" EnableViewState="False" Text="Ok">
                        <Icon PrimaryIconUrl="~/images/icons/Small/Ok.png" />
                    </oc:OcSmallButton>
                </td>
            </tr>
        </table>
        <span style="text-align: center">
            <asp:Literal ID="poweredBy" runat="server"></asp:Literal>
        </span>
    </form>
</body>
</html>
