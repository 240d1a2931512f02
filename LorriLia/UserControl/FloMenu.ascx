<%@ Control Language="C#" AutoEventWireup="false" CodeBehind="FloMenu.ascx.cs" Inherits="LorriLia.UserControl.FloMenu" %>
<div style="clear:both; font-size: 14px; font-weight:bold;">
    <asp:Literal ID="lit" runat="server" />
</div>
