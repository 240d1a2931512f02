<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="ProjectBudgetByTime.ascx.cs" Inherits="LorriLia.OfficePortal.HomePage.DockChild.ProjectBudgetByTime" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<asp:Label ID="lblNoData" runat="server" Text="No Data Available" Visible="false"></asp:Label>
<asp:Literal ID="litEmptyData" runat="server"></asp:Literal>

<telerik:RadAjaxPanel ID="RadAjaxPanel1" runat="server" LoadingPanelID="RadAjaxLoadingPanel1">
    <telerik:RadHtmlChart ID="chartProj" runat="server">
        <Legend>
            <Appearance Position="Top" />
        </Legend>
        <PlotArea>
            <Series>
                <telerik:ColumnSeries DataFieldY="BudgetedAmount" Stacked="true" Name="Budgeted Amount">
                    <Appearance>
                        <FillStyle BackgroundColor="LightGreen" />
                    </Appearance>
                    <TooltipsAppearance DataFormatString="Budgeted Amount = {0}" />
                    <LabelsAppearance Visible="false" DataFormatString="{0} Series" />
                </telerik:ColumnSeries>
                <telerik:ColumnSeries DataFieldY="AmountLeft" Stacked="true" Name="Amount Left">
                    <Appearance>
                        <FillStyle BackgroundColor="LightBlue" />
                    </Appearance>
                    <TooltipsAppearance DataFormatString="Amount Left = {0}" />
                    <LabelsAppearance Visible="false" />
                </telerik:ColumnSeries>
                <telerik:ColumnSeries DataFieldY="AmountOverRun" Stacked="true" Name="Amount Overrun">
                    <TooltipsAppearance DataFormatString="Amount Overrun = {0}" />
                    <Appearance>
                        <FillStyle BackgroundColor="OrangeRed" />
                    </Appearance>
                    <LabelsAppearance Visible="false" />
                </telerik:ColumnSeries>
            </Series>
            <XAxis DataLabelsField="ProjectDate">
                <MinorGridLines Visible="false" Color="LightBlue" />
            </XAxis>
            <YAxis>
                <LabelsAppearance DataFormatString="N0" />
                <TitleAppearance Text="Budget" />
                <MinorGridLines Visible="false" Color="LightBlue" />
            </YAxis>
        </PlotArea>
    </telerik:RadHtmlChart>
</telerik:RadAjaxPanel>
<telerik:RadAjaxLoadingPanel ID="RadAjaxLoadingPanel1" runat="server">
</telerik:RadAjaxLoadingPanel>
