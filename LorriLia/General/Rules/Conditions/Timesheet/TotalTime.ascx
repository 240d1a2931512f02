<%@ Control Language="C#" AutoEventWireup="false" CodeBehind="TotalTime.ascx.cs" Inherits="LorriLia.General.Rules.Conditions.Timesheet.TotalTime" %>
<asp:Localize ID="loc23" runat="server" Text="If the total amount of time worked in a day is"></asp:Localize>
<asp:DropDownList ID="ddlTotalInDay" runat="server">
    <asp:ListItem Value="LT" Text="less than"></asp:ListItem>
    <asp:ListItem Value="GT" Text="more than"></asp:ListItem>
    <asp:ListItem Value="LE" Text="less than or equal"></asp:ListItem>
    <asp:ListItem Value="GE" Text="more than or equal"></asp:ListItem>
</asp:DropDownList>
<asp:TextBox ID="txtDayHour" runat="server" Columns="4"></asp:TextBox>
hour(s)
<asp:RegularExpressionValidator ID="regIsNumeric3" runat="server" ControlToValidate="txtDayHour" Display="Dynamic" ValidationExpression="^\d+(\.\d{1,2})?$" EnableClientScript="true" ErrorMessage="<br />*Only numeric values are accepted"></asp:RegularExpressionValidator>
 
 <asp:RequiredFieldValidator ID="validateDayHour" runat="server" ControlToValidate="txtDayHour" ForeColor="Red" ErrorMessage="<br />*Total amount of time worked cannot be empty!" Display="Dynamic"></asp:RequiredFieldValidator>
