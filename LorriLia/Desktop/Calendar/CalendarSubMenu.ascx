<%@ Control Language="C#" AutoEventWireup="false" Inherits="LorriLia.Desktop.Calendar.CalendarSubMenu" %>
<%@ Register TagPrefix="uc" TagName="ButtonBar" Src="~/UserControl/Framework/ButtonBar.ascx" %>
<uc:ButtonBar ID="subMenuBar" runat="server" SeparatorWidth="30" SeparatorHeight="1" />
