<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="editevent.aspx.cs.cs" Inherits="LorriLia.Mobile.Calendar.EditEvent" MaintainScrollPositionOnPostBack="true" EnableViewStateMac="false" ValidateRequestMode="Disabled" %>
<%@ Register Src="~/Mobile/header.ascx" TagPrefix="uc" TagName="header" %>
<%@ Register Src="~/Mobile/headpart.ascx" TagPrefix="uc" TagName="headpart" %>
<%@ Register Src="~/Mobile/footer.ascx" TagPrefix="uc" TagName="footer" %>
<%@ Register Assembly="LorriLia.Component" Namespace="LorriLia.Component.Web.UI" TagPrefix="oc" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml" id="no-fouc">
<style>
    #lstAttendees-button {
        width: 150px;
    }
    #ddlAttendees-button{
        width: 160px;
    }

    .ui-checkbox input, .ui-radio input {
    position: absolute !important; 
}
    .datetimePicker {
	width: 40%;
}

</style>
    <script type="text/javascript">
        function allDayRBChange() {
            var startTime = document.getElementById('<%= liStartTime.ClientID %>');
            var endTime = document.getElementById('<%= liEndTime.ClientID %>');
            var list = document.getElementById('<%= ddlAllDay.ClientID %>');
            var inputs = list.getElementsByTagName("input");

            var selected;
            for (var i = 0; i < inputs.length; i++) {
                if (inputs[i].checked) {
                    selected = inputs[i];
                    break;
                }
            }
            if (selected) {
                endTime.style.display = startTime.style.display = (selected.value == 'N') ? 'block' : 'none';
            }
        }
        function eventTypeChange() {
            var divObj = document.getElementById('<%= divAttendees.ClientID %>');
            var list = document.getElementById('<%= ddlEventType.ClientID %>');
            var inputs = list.getElementsByTagName("input");
            var selected;
            for (var i = 0; i < inputs.length; i++) {
                if (inputs[i].checked) {
                    selected = inputs[i];
                    break;
                }
            }
            if (selected) {
                divObj.style.display = (selected.value == 2) ? 'block' : 'none';
            }
        }
    </script>

<uc:header runat="server" />
<body>
    
    <form id="form1" runat="server">
        <oc:OCScriptManager runat="server" />
        <div data-role="page">
            <uc:headpart ID="headPart" runat="server" />
            <div id="content" data-role="content">
                <div style="font-size: 80%; margin-bottom: 10px">
                    <div class="ui-grid-b center buttonHeight" data-role="controlgroup" data-type="horizontal">
                        <button id="btnSave" runat="server" class="ui-btn ui-btn-raised margin-right" data-inline="true" data-mini="true">
                            <i class="zmdi zmdi-check-circle"></i>&nbsp;Save</button>
                        <button id="btnCancel" runat="server" class="ui-btn ui-btn-raised ">
                            <i class="zmdi zmdi-close-circle"></i>&nbsp; Cancel</button>
                    </div>
                </div>

                <div>
                    <asp:Label ID="lblError" runat="server" Visible="false" ForeColor="Red">&nbsp;Event type is not selected. </asp:Label>
                </div>
                <ul 
                    class="edit" 
                    style="margin:10px 0 !important"
                    data-role="listview" 
                    data-inset="true">
                    <li data-role="fieldcontain" data-inline="true">
                        <div class="name red">
                            Select Event Type
                        </div>
                        <asp:RadioButtonList ID="ddlEventType" runat="server" RepeatDirection="Horizontal" EnableViewState="true" onChange="eventTypeChange()" data-mini="true">
                            <asp:ListItem Text="Group" Value="1" />
                            <asp:ListItem Text="Meeting" Value="2" />
                            <asp:ListItem Text="Personal" Value="3" />
                        </asp:RadioButtonList>
                    </li>
                    <li data-role="fieldcontain">
                        <div class="name red">
                            Event Name
                        </div>
                        <div>
                            <asp:TextBox ID="txtEventName" runat="server" data-mini="true" />
                        </div>
                    </li>
                    <li data-role="fieldcontain">
                        <div class="name">Location</div>
                        <div>
                            <asp:TextBox ID="txtLocation" runat="server" data-mini="true" />
                        </div>
                    </li>

                    <li data-role="fieldcontain">
                        <div class="name">Start Date</div>
                        <div class="datetimePicker">
                            <asp:TextBox ID="txtStartDate" runat="server" data-mini="true" type="date" />
                        </div>
                    </li>
                    <li id="liStartTime" runat="server" data-role="fieldcontain">
                        <div class="name">Start Time</div>
                        <div class="datetimePicker">
                            <asp:TextBox ID="txtStartTime" runat="server" data-mini="true" type="time" />
                        </div>
                    </li>
                    <li data-role="fieldcontain">
                        <div class="name">End Date</div>
                        <div class="datetimePicker">
                            <asp:TextBox ID="txtEndDate" runat="server" type="date" data-mini="true" />
                        </div>
                    </li>
                    <li id="liEndTime" runat="server" data-role="fieldcontain">
                        <div class="name">End Time</div>
                        <div class="datetimePicker">
                            <asp:TextBox ID="txtEndTime" runat="server" data-mini="true" type="time" />
                        </div>
                    </li>
                    <li data-role="fieldcontain">
                        <div class="">All Day Event</div>
                        <div>
                            <asp:RadioButtonList ID="ddlAllDay" runat="server" RepeatDirection="Horizontal" EnableViewState="true" onChange="allDayRBChange()" data-mini="true">
                                <asp:ListItem Text="Yes" Value="Y" />
                                <asp:ListItem Text="No" Value="N" Selected="True" />
                            </asp:RadioButtonList>
                        </div>
                    </li>
                    <li data-role="fieldcontain">
                        <div class="name">
                            Description
                        </div>
                        <div>
                            <asp:TextBox ID="txtDesc" runat="server" TextMode="MultiLine" Rows="3" Columns="22" data-mini="true" Font-Size="16px" />
                        </div>
                    </li>
                </ul>
                <div id="divAttendees" runat="server">
                    <span class="bold">Meeting Attendees</span>
                    <ul 
                        data-role="listview" 
                        data-inset="true"
                        style="margin:10px 0 !important" >
                        <li data-role="fieldcontain">
                            <asp:Label ID="lblDefaultAttendee" runat="server" Enabled="false" />
                            <br />
                            <br />
                            <span class="name">
                                <b>Add Guests</b></span>
                            <br />
                            <asp:DropDownList ID="ddlAttendees" runat="server" EnableViewState="true" data-mini="true" data-inline="true" />
                            <button id="btnAddAttendee" runat="server" class="margin-right" type="button" data-inline="true" data-mini="true">
                                <i class="zmdi zmdi-plus"></i>
                                &nbsp;Add</button>
                        </li>
                        <li class="editdefault">
                            <br />
                            <span class="name">
                                <b>Remove Attendees:</b></span>
                            <br />
                            <asp:Label ID="lblErrorAttendee" runat="server" Visible="false" ForeColor="Red" Text="* No User(s) selected." />
                            <asp:DropDownList ID="lstAttendees" runat="server" data-inline="true" data-mini="true" EnableViewState="true" />
                            <button id="btnRemoveAttendee" runat="server" class="margin-right" type="button" data-inline="true" data-mini="true">
                                <i class="zmdi zmdi-close"></i>
                                &nbsp;Remove</button>

                        </li>
                    </ul>
                </div>
                <div class="ui-grid-b center buttonHeight" data-role="controlgroup" data-type="horizontal">
                    <button id="btnBottomSave" runat="server" class="ui-btn ui-btn-raised margin-right" data-inline="true" data-mini="true">
                        <i class="zmdi zmdi-check-circle"></i>&nbsp;Save</button>
                    <button id="btnBottomCancel" runat="server" class="ui-btn ui-btn-raised ">
                        <i class="zmdi zmdi-close-circle"></i>&nbsp; Cancel</button>
                </div>
            </div>
            <uc:footer runat="server" />
        </div>
    </form>
    <script type="text/javascript">


    </script>        
</body>
</html>
