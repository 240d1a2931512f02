<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="Timesheetleaderboard.ascx.cs" Inherits="LorriLia.OfficePortal.HomePage.DockChild.TimesheetLeaderboard" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Telerik.Web.UI" %><asp:Literal ID="litEmptyData" runat="server"></asp:Literal>

<div class="demo-containers">
    <telerik:RadAjaxPanel ID="RadAjaxPanel1" runat="server" LoadingPanelID="RadAjaxLoadingPanel1">
        <telerik:RadHtmlChart runat="server" ID="myChart" Transitions="true"><Appearance><FillStyle BackgroundColor="Transparent" /></Appearance><PlotArea><XAxis><TitleAppearance Position="Center" Text="Year" /><MinorGridLines Visible="false" Color="LightBlue" /></XAxis><YAxis><TitleAppearance Position="Center" Text="Hours" /><MinorGridLines Visible="false" Color="LightBlue" /></YAxis></PlotArea></telerik:RadHtmlChart>
    </telerik:RadAjaxPanel>
    <telerik:RadAjaxLoadingPanel ID="RadAjaxLoadingPanel1" runat="server">
    </telerik:RadAjaxLoadingPanel>
</div>
