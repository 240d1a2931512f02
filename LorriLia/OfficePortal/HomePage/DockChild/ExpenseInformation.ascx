<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="ExpenseInformation.ascx.cs" Inherits="LorriLia.OfficePortal.HomePage.DockChild.ExpenseInformation" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<asp:Literal ID="litEmptyData" runat="server"></asp:Literal>
<div class="demo-container size-thin">
    <telerik:RadAjaxPanel>
        <telerik:RadHtmlChart runat="server" ID="columnChart" Transitions="false">
            <Appearance>
                <FillStyle BackgroundColor="Transparent"></FillStyle>
            </Appearance>
            <Legend>
                <Appearance Position="Bottom"></Appearance>
            </Legend>
            <PlotArea>
                <XAxis DataLabelsField="ExpenseDate">
                    <TitleAppearance Position="Center" Text="Year"></TitleAppearance>
                    <MinorGridLines Visible="false" Color="Transparent"></MinorGridLines>
                    <LabelsAppearance RotationAngle="320" DataFormatString="NO"></LabelsAppearance>
                </XAxis>
                <YAxis>
                    <TitleAppearance Position="Center" Text="Amount Spent"></TitleAppearance>
                    <LabelsAppearance DataFormatString="N0"></LabelsAppearance>
                    <MinorGridLines Visible="false" Color="LightGray"></MinorGridLines>
                </YAxis>
            </PlotArea>
        </telerik:RadHtmlChart>
    </telerik:RadAjaxPanel>
    <telerik:RadAjaxLoadingPanel ID="RadAjaxLoadingPanel1" runat="server">
    </telerik:RadAjaxLoadingPanel>
</div>
