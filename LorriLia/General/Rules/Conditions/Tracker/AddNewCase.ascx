<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="AddNewCase.ascx.cs" Inherits="LorriLia.General.Rules.Conditions.Tracker.AddNewCase" %>
<asp:Localize ID="loc22" runat="server" Text="If a new case is added"></asp:Localize>
