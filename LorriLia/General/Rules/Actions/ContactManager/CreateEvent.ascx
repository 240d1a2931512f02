<%@ Control Language="C#" AutoEventWireup="false" CodeFile="CreateEvent.ascx.cs" Inherits="LorriLia.General.Rules.Actions.ContactManager.CreateEvent" %>
<asp:Localize ID="loc22" runat="server" Text="Create Event with Subject:"/>
<asp:TextBox ID="txtTitle" runat="server" Columns="65" Text="Event for {{FullName}}" /> <br />
and starting <asp:TextBox ID="txtDays" runat="server" Columns="3" Text="7" /> days later and
duration <asp:TextBox ID="txtDuration" runat="server" Columns="3" Text="30" /> minutes
<asp:RangeValidator runat="server" EnableClientScript="True" ControlToValidate="txtDays" Display="Dynamic"  MinimumValue="0" MaximumValue="999" Text="<br/>Error: Starting days must be between 0 and 999" ForeColor="Red"/>
<asp:RangeValidator runat="server" EnableClientScript="True" ControlToValidate="txtDuration" Display="Dynamic"  MinimumValue="1" MaximumValue="999" Text="<br/>Error: Duration must be between 1 and 999" ForeColor="Red"/>
<asp:RequiredFieldValidator runat="server" EnableClientScript="True" Display="Dynamic" ControlToValidate="txtTitle" Text="<br/>Error: Subject should not be empty." ForeColor="Red"/>
 <asp:RequiredFieldValidator runat="server" EnableClientScript="True" Display="Dynamic" ControlToValidate="txtDays" Text="<br/>Error: Starting days must be entered" ForeColor="Red"/>
 <asp:RequiredFieldValidator runat="server" EnableClientScript="True" Display="Dynamic" ControlToValidate="txtDuration" Text="<br/>Error: Duration must be entered" ForeColor="Red"/>
