<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="opportunityfunnel.ascx.cs" Inherits="LorriLia.OfficePortal.HomePage.DockChild.OpportunityFunnel" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<asp:Literal ID="litEmptyData" runat="server"></asp:Literal>
   <div class="demo-containers">
         <telerik:RadAjaxPanel ID="RadAjaxPanel1" runat="server" LoadingPanelID="RadAjaxLoadingPanel1">
             <telerik:RadHtmlChart runat="server" ID="funnelChart" Width="420px" Height="320px">
                 <Legend>
                     <Appearance>
                         <LegendLabelsAppearance>
                             <ClientTemplate>
                         #=text#(#=value#)
                         </ClientTemplate>
                         </LegendLabelsAppearance>
                     </Appearance>
                 </Legend>
                 <Legend>
                     <Appearance Visible="true">
                     </Appearance>
                 </Legend>
                 <PlotArea>
                     <Series>
                         <telerik:FunnelSeries DynamicHeightEnabled="true" DynamicSlopeEnabled="false" DataVisibleInLegendField="true" SegmentSpacing="0" NeckRatio="0.3" DataFieldY="OppurtunityCount" DataNameField="StageName">
                         </telerik:FunnelSeries>
                     </Series>
                 </PlotArea>
             </telerik:RadHtmlChart>
         </telerik:RadAjaxPanel>
            <telerik:RadAjaxLoadingPanel ID="RadAjaxLoadingPanel1" runat="server">
            </telerik:RadAjaxLoadingPanel>
        </div>
