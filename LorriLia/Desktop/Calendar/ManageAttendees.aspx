<%@ Page Language="C#" MasterPageFile="~/General/popup.master" AutoEventWireup="false" CodeFile="ManageAttendees.aspx.cs" Inherits="LorriLia.Desktop.Calendar.ManageAttendees" %>

<%@ Register Src="~/UserControl/FloMenu.ascx" TagName="FloMenu" TagPrefix="uc3" %>
<%@ Register Src="~/general/calendar/availabilityCell.ascx" TagName="AvailabilityCell" TagPrefix="uc2" %>
<%@ Register Src="~/UserControl/Notify.ascx" TagName="Notify" TagPrefix="uc1" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<asp:Content ID="cont" ContentPlaceHolderID="popupContent" runat="server">
    <oc:OCScriptManager ID="ScriptManager1" runat="server" />
    <table cellspacing="0" cellpadding="2" style="width: 100%" border="0">
        <tr>
            <td style="height: 12px">
                <uc1:Notify ID="notifyMsg" runat="server" />
            </td>
        </tr>
        <tr>
            <td>
                <table cellspacing="0" cellpadding="2" width="100%" border="0">
                    <tr>
                        <td class="gray11">
                            <asp:Localize ID="loc4" runat="server" Text="Select attendees and click on the Invite button to add in the list."></asp:Localize>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <table cellspacing="0" cellpadding="2" border="0">
                                <tr>
                                    <td class="gray11" nowrap="nowrap">
                                        <asp:RadioButton ID="radMembers" runat="server" GroupName="Names" Checked="true"
                                            Text="LorriLia User:" AutoPostBack="true" />
                                    </td>
                                    <td colspan="3">
                                        <asp:DropDownList ID="ddlUsers" runat="server" AutoPostBack="true">
                                        </asp:DropDownList>
                                    </td>
                                </tr>
                                <tr>
                                    <td class="gray11" nowrap="nowrap">
                                        <asp:RadioButton ID="radOther" runat="server" GroupName="Names" Text="External Attendee:"
                                            AutoPostBack="true" />
                                    </td>
                                    <td valign="top">
                                        <asp:TextBox ID="txtExternalMemberName" runat="server"></asp:TextBox>
                                        <span class="light-s1">
                                            <br />
                                            *<asp:Localize ID="loc7" runat="server" Text="Name"></asp:Localize></span>
                                    </td>
                                    <td valign="top">
                                        <asp:TextBox ID="txtExternalMemberEmailAddress" runat="server"></asp:TextBox>
                                        <span class="light-s1">
                                            <br />
                                            *<asp:Localize ID="loc8" runat="server" Text="Email"></asp:Localize></span>
                                    </td>
                                    <td valign="top">
                                        <oc:OcSmallButton ID="hypFind" runat="server" EnableViewState="false" AutoPostBack="false"
                                            OnClientClicking="transferWindow" Text="Find...">
                                            <Icon PrimaryIconUrl="~/images/icons/Small/Find.gif" />
                                        </oc:OcSmallButton>
                                    </td>
                                </tr>
                                <tr>
                                    <td colspan="4">
                                        <oc:OcSmallButton ID="btnInvite" runat="server" Text="Invite" EnableViewState="false"
                                            CommandName="Invite">
                                            <Icon PrimaryIconUrl="~/images/icons/Small/Invite.gif" />
                                        </oc:OcSmallButton>
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                    <tr>
                        <td class="gray11">
                            <asp:Localize ID="lcl1" runat="server" Text="Adjust Date to view the schedule"></asp:Localize>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <table cellspacing="0" cellpadding="2" border="0">
                                <tr>
                                    <td>
                                        <table cellspacing="0" cellpadding="2" border="0">
                                            <tr>
                                                <td class="gray11" nowrap="nowrap">
                                                    <asp:Localize ID="lclStartDate" runat="server" Text="Start Time:"></asp:Localize>
                                                </td>
                                                <td>
                                                    <oc:OCDatePicker ID="ocdpStart" runat="server" MinDate="1900-01-01" Skin="Outlook"
                                                        MaxDate="2100-12-31" AutoPostBack="true">
                                                        <DateInput ClientEvents-OnFocus="popupCal" />
                                                    </oc:OCDatePicker>
                                                    <oc:OCTimePicker ID="octpStart" runat="server" Skin="Outlook">
                                                        <TimeView Columns="4" Interval="00:15:00" Width="300px" HeaderText="Select Start Time"
                                                            HorizontalAlign="Center">
                                                            <AlternatingTimeStyle Wrap="false" BackColor="#F1F7F5" />
                                                            <TimeStyle Wrap="false" />
                                                        </TimeView>
                                                        <DateInput ClientEvents-OnFocus="popupTime" />
                                                    </oc:OCTimePicker>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td class="gray11" nowrap="nowrap">
                                                    <asp:Localize ID="lclEndDate" runat="server" Text="End Time:"></asp:Localize>
                                                </td>
                                                <td>
                                                    <oc:OCDatePicker ID="ocdpEnd" runat="server" MinDate="1900-01-01" Skin="Outlook"
                                                        MaxDate="2100-12-31">
                                                        <DateInput ClientEvents-OnFocus="popupCal" />
                                                    </oc:OCDatePicker>
                                                    <oc:OCTimePicker ID="octpEnd" runat="server" Skin="Outlook">
                                                        <TimeView Columns="4" Interval="00:15:00" Width="300px" HeaderText="Select End Time"
                                                            HorizontalAlign="Center">
                                                            <AlternatingTimeStyle Wrap="false" BackColor="#F1F7F5" />
                                                            <TimeStyle Wrap="false" />
                                                        </TimeView>
                                                        <DateInput ClientEvents-OnFocus="popupTime" />
                                                    </oc:OCTimePicker>
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <table cellspacing="0" cellpadding="0" width="100%" class="boxBorder">
                                <tr>
                                    <td class="theme-m2">
                                        &nbsp;
                                    </td>
                                    <td class="theme-m2" colspan="48">
                                        <b>
                                            <asp:Localize ID="Localize1" runat="server" Text="AM"></asp:Localize></b>
                                    </td>
                                    <td class="theme-m2" colspan="48">
                                        <b>
                                            <asp:Localize ID="loc5" runat="server" Text="PM"></asp:Localize></b>
                                    </td>
                                </tr>
                                <tr>
                                    <td class="theme1-m1">
                                        &nbsp;<asp:Localize ID="loc6" runat="server" Text="Name"></asp:Localize>
                                    </td>
                                </tr>
                                <asp:Repeater ID="rptUsers" runat="server">
                                    <ItemTemplate>
                                        <tr>
                                            <td nowrap="nowrap" class="light1-m1">
                                                &nbsp;
                                                <asp:Label ID="lblUserName" runat="server" Text='<%# DataBinder.Eval(Container.DataItem, "name") %>'
                                                    ToolTip='<%# DataBinder.Eval(Container.DataItem, "EmailAddress") %>'></asp:Label>
                                                &nbsp;
                                            </td>
                                            <uc2:AvailabilityCell ID="availUser" runat="server" />
                                        </tr>
                                    </ItemTemplate>
                                </asp:Repeater>
                                <tr>
                                    <td class="theme1-m1">
                                        &nbsp;<asp:Localize ID="Localize2" runat="server" Text="Resources"></asp:Localize>
                                    </td>
                                </tr>
                                <asp:Repeater ID="rptResources" runat="server">
                                    <ItemTemplate>
                                        <tr>
                                            <td nowrap="nowrap" class="light1-m1">
                                                &nbsp;
                                                <asp:Label ID="lblResourceName" runat="server" Text='<%# DataBinder.Eval(Container.DataItem, "resourceName") %>'></asp:Label>
                                                &nbsp;
                                            </td>
                                            <uc2:AvailabilityCell ID="availResource" runat="server" />
                                        </tr>
                                    </ItemTemplate>
                                </asp:Repeater>
                            </table>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <table cellspacing="0" cellpadding="2" border="0">
                                <tr>
                                    <td class="gray11">
                                        <b>
                                            <asp:Localize ID="Localize3" runat="server" Text="Legends"></asp:Localize></b>
                                    </td>
                                    <td class="gray11">
                                        <asp:Localize ID="loc9" runat="server" Text="Busy"></asp:Localize>
                                    </td>
                                    <td class="gray11">
                                        <asp:Localize ID="loc10" runat="server" Text="Out-Of-Office"></asp:Localize>
                                    </td>
                                    <td class="gray11">
                                        <asp:Localize ID="loc11" runat="server" Text="Tentative"></asp:Localize>
                                    </td>
                                    <td class="gray11">
                                        <asp:Localize ID="loc12" runat="server" Text="Free"></asp:Localize>
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                    <tr>
                        <td class="gray11">
                            <b>
                                <asp:Localize ID="loc61" runat="server" Text="Current Attendees"></asp:Localize></b>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <table cellpadding="1" cellspacing="1" width="100%" class="boxBorder">
                                <asp:Repeater ID="rptAttendees" runat="server">
                                    <HeaderTemplate>
                                        <tr>
                                            <td class="gray11">
                                            </td>
                                            <td class="gray11">
                                                <asp:Localize ID="loc21" runat="server" Text="Name"></asp:Localize>
                                            </td>
                                            <td class="gray11">
                                                <asp:Localize ID="loc22" runat="server" Text="Email Address"></asp:Localize>
                                            </td>
                                            <td class="gray11">
                                                <asp:Localize ID="loc23" runat="server" Text="Type"></asp:Localize>
                                            </td>
                                            <td class="gray11">
                                            </td>
                                        </tr>
                                    </HeaderTemplate>
                                    <ItemTemplate>
                                        <tr>
                                            <td>
                                                <b>
                                                    <%# GetPermit(Eval("UserId")) %></b>
                                            </td>
                                            <td class="light1-m1">
                                                <%# Server.HtmlEncode(Convert.ToString(Eval("Name"))) %>
                                            </td>
                                            <td class="light1-m1">
                                                <%# Server.HtmlEncode(Convert.ToString(Eval("EmailAddress"))) %>
                                            </td>
                                            <td class="light1-m1">
                                                <%# GetType(Eval("UserId")) %>
                                            </td>
                                            <td class="light1-m1">
                                                <asp:ImageButton ID="img" runat="server" CommandName="Remove" CommandArgument='<%# Eval("EmailAddress") %>'
                                                    Visible='<%# IsDeleteButtonVisible(Eval("UserId")) %>' />
                                            </td>
                                        </tr>
                                    </ItemTemplate>
                                </asp:Repeater>
                            </table>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <oc:OcSmallButton ID="btnFinished" runat="server" Text="Finished" AlternateText="Finished"
                                CommandName="finished" EnableViewState="false">
                                <Icon PrimaryIconUrl="~/images/icons/Small/Finished.gif" />
                            </oc:OcSmallButton>
                            <oc:OcSmallButton ID="hypCancel" runat="server" Text="Cancel" AutoPostBack="false"
                                OnClientClicking="transferWindow" EnableViewState="false" NavigateUrl="javascript:self.close();">
                                <Icon PrimaryIconUrl="~/images/icons/Small/cancel.gif" />
                            </oc:OcSmallButton>
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
    </table>
</asp:Content>
