/*
 * Builds the child controls of a user control that shows billable and non-billable hours per task
 * as a bar chart inside an AJAX panel. FrameworkInitialize calls __BuildControlTree, which adds,
 * in order, an empty-data literal, a div opening, an AJAX panel wrapping the chart, a loading
 * panel and the closing markup. The chart is configured through nested helpers: chart appearance,
 * then legend, then plot area, which in turn sets up the series, the X axis and the Y axis. Each
 * helper that creates a named control also assigns it to a member of the base class (litEmptyData,
 * barChart, RadAjaxPanel1, RadAjaxLoadingPanel1), so code in that class can reach it. A factory
 * class in a second namespace creates new instances of the control.
 */
namespace ASP
{
    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Telerik.Web.UI;
    using Telerik.Web.UI.HtmlChart;
    
    
    [CompilerGlobalScopeAttribute()]
    public class officeportal_homepage_dockchild_mytimesheetservicehours_ascx : LorriLia.OfficePortal.HomePage.DockChild.MyTimesheetServiceHours {
        
        /// <summary>
        /// Static flag shared by all instances; it is set on the first construction and nothing
        /// shown here reads it apart from the constructor.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public officeportal_homepage_dockchild_mytimesheetservicehours_ascx() {
            // Virtual path of the markup this control was built from, used when resolving relative
            // URLs and paths inside the control.
            this.AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/MyTimesheetServiceHours.ascx";
            // The first construction only flips the flag; no other one-time setup happens here.
            if ((global::ASP.officeportal_homepage_dockchild_mytimesheetservicehours_ascx.@__initialized == false)) {
                global::ASP.officeportal_homepage_dockchild_mytimesheetservicehours_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// Direct cast, so a profile that is not a DefaultProfile throws InvalidCastException,
        /// while a null profile returns null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running application object to the global_asax type; a different application
        /// type would throw InvalidCastException.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllitEmptyData() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litEmptyData = @__ctrl;
            @__ctrl.ID = "litEmptyData";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::Telerik.Web.UI.HtmlChart.HtmlChartAppearance @__ctrl) {
            ((global::Telerik.Web.UI.HtmlChart.FillStyleBase)(@__ctrl.FillStyle)).BackgroundColor = global::System.Drawing.Color.Transparent;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::Telerik.Web.UI.HtmlChart.LegendAppearance @__ctrl) {
            // Puts the legend, which lists the two series by name, above the plot area.
            @__ctrl.Position = global::Telerik.Web.UI.HtmlChart.ChartLegendPosition.Top;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::Telerik.Web.UI.HtmlChart.HtmlChartLegend @__ctrl) {
            // Only forwards the legend's Appearance object to the helper that sets its position.
            this.@__BuildControl__control4(@__ctrl.Appearance);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(global::Telerik.Web.UI.HtmlChart.PlotArea.SeriesTooltipsAppearance @__ctrl) {
            // The {0} placeholder receives the bar's value, so a billableDur of 7.5 shows
            // "Billable Duration = 7.5".
            @__ctrl.Color = global::System.Drawing.Color.White;
            @__ctrl.DataFormatString = "Billable Duration = {0}";
        }
        
        /// <summary>
        /// Hides the value labels drawn on the bars, leaving the tooltip as the only place a bar's
        /// exact number appears.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(global::Telerik.Web.UI.HtmlChart.PlotArea.BarColumnSeriesLabelsAppearance @__ctrl) {
            ((global::Telerik.Web.UI.HtmlChart.PlotArea.AppearanceBase)(@__ctrl)).Visible = new System.Nullable<bool>(false);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.BarSeries @__BuildControl__control7() {
            global::Telerik.Web.UI.BarSeries @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.BarSeries();
            ((global::Telerik.Web.UI.SeriesBase)(@__ctrl)).Name = "Billable";
            ((global::Telerik.Web.UI.SeriesBase)(@__ctrl)).DataFieldY = "billableDur";
            ((global::Telerik.Web.UI.SeriesBase)(@__ctrl)).ColorField = "ColorValue";
            // Tooltip settings are applied to the series' own appearance object rather than a new
            // one, so they take effect without further assignment.
            this.@__BuildControl__control8(((global::Telerik.Web.UI.SeriesBase)(@__ctrl)).TooltipsAppearance);
            this.@__BuildControl__control9(@__ctrl.LabelsAppearance);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(global::Telerik.Web.UI.HtmlChart.PlotArea.SeriesTooltipsAppearance @__ctrl) {
            @__ctrl.Color = global::System.Drawing.Color.White;
            @__ctrl.DataFormatString = "Non-Billable Duration = {0}";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(global::Telerik.Web.UI.HtmlChart.PlotArea.BarColumnSeriesLabelsAppearance @__ctrl) {
            ((global::Telerik.Web.UI.HtmlChart.PlotArea.AppearanceBase)(@__ctrl)).Visible = new System.Nullable<bool>(false);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.BarSeries @__BuildControl__control10() {
            global::Telerik.Web.UI.BarSeries @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.BarSeries();
            ((global::Telerik.Web.UI.SeriesBase)(@__ctrl)).Name = "Non-Billable";
            ((global::Telerik.Web.UI.SeriesBase)(@__ctrl)).DataFieldY = "nonbillableDur";
            ((global::Telerik.Web.UI.SeriesBase)(@__ctrl)).ColorField = "ColorValue";
            // Same white tooltip text as the billable series, with its own label in the format
            // string.
            this.@__BuildControl__control11(((global::Telerik.Web.UI.SeriesBase)(@__ctrl)).TooltipsAppearance);
            this.@__BuildControl__control12(@__ctrl.LabelsAppearance);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::Telerik.Web.UI.HtmlChart.PlotArea.SeriesCollection @__ctrl) {
            global::Telerik.Web.UI.BarSeries @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
            global::Telerik.Web.UI.BarSeries @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(global::Telerik.Web.UI.HtmlChart.PlotArea.MinorGridLines @__ctrl) {
            ((global::Telerik.Web.UI.HtmlChart.PlotArea.GridLinesBase)(@__ctrl)).Visible = new System.Nullable<bool>(false);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(global::Telerik.Web.UI.HtmlChart.PlotArea.ChartXAxis @__ctrl) {
            // Category labels come from taskName, so the data bound to the chart must expose
            // taskName, billableDur, nonbillableDur and ColorValue under exactly these names.
            @__ctrl.DataLabelsField = "taskName";
            this.@__BuildControl__control14(((global::Telerik.Web.UI.HtmlChart.PlotArea.AxisBase)(@__ctrl)).MinorGridLines);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(global::Telerik.Web.UI.HtmlChart.PlotArea.AxisLabelsAppearance @__ctrl) {
            ((global::Telerik.Web.UI.HtmlChart.PlotArea.AppearanceBase)(@__ctrl)).RotationAngle = 320;
            ((global::Telerik.Web.UI.HtmlChart.PlotArea.LabelsAppearanceBase)(@__ctrl)).DataFormatString = "N0";
        }
        
        /// <summary>
        /// Turns off minor grid lines on the Y axis as well.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(global::Telerik.Web.UI.HtmlChart.PlotArea.MinorGridLines @__ctrl) {
            ((global::Telerik.Web.UI.HtmlChart.PlotArea.GridLinesBase)(@__ctrl)).Visible = new System.Nullable<bool>(false);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(global::Telerik.Web.UI.HtmlChart.PlotArea.AxisTitleAppearance @__ctrl) {
            @__ctrl.Position = global::Telerik.Web.UI.HtmlChart.AxisTitlePosition.Left;
            ((global::Telerik.Web.UI.HtmlChart.PlotArea.AppearanceBase)(@__ctrl)).RotationAngle = 0;
            @__ctrl.Text = "Hours";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(global::Telerik.Web.UI.HtmlChart.PlotArea.ChartYAxis @__ctrl) {
            this.@__BuildControl__control16(((global::Telerik.Web.UI.HtmlChart.PlotArea.AxisBase)(@__ctrl)).LabelsAppearance);
            this.@__BuildControl__control17(((global::Telerik.Web.UI.HtmlChart.PlotArea.AxisBase)(@__ctrl)).MinorGridLines);
            this.@__BuildControl__control18(((global::Telerik.Web.UI.HtmlChart.PlotArea.AxisBase)(@__ctrl)).TitleAppearance);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::Telerik.Web.UI.HtmlChart.PlotArea.HtmlChartPlotArea @__ctrl) {
            this.@__BuildControl__control6(@__ctrl.Series);
            this.@__BuildControl__control13(@__ctrl.XAxis);
            this.@__BuildControl__control15(@__ctrl.YAxis);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadHtmlChart @__BuildControlbarChart() {
            global::Telerik.Web.UI.RadHtmlChart @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadHtmlChart();
            this.barChart = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "barChart";
            // Enables animated transitions when the chart renders.
            @__ctrl.Transitions = true;
            this.@__BuildControl__control2(@__ctrl.Appearance);
            this.@__BuildControl__control3(@__ctrl.Legend);
            this.@__BuildControl__control5(@__ctrl.PlotArea);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadAjaxPanel @__BuildControlRadAjaxPanel1() {
            global::Telerik.Web.UI.RadAjaxPanel @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadAjaxPanel();
            this.RadAjaxPanel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "RadAjaxPanel1";
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace literals reproduce the markup's line breaks and indentation around the
            // chart inside the panel.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Telerik.Web.UI.RadHtmlChart @__ctrl1;
            // The chart is the panel's only non-literal child, so AJAX updates of this panel
            // refresh the chart.
            @__ctrl1 = this.@__BuildControlbarChart();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadAjaxLoadingPanel @__BuildControlRadAjaxLoadingPanel1() {
            global::Telerik.Web.UI.RadAjaxLoadingPanel @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadAjaxLoadingPanel();
            this.RadAjaxLoadingPanel1 = @__ctrl;
            // As with the other controls, the theme skin is applied before the ID is set.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "RadAjaxLoadingPanel1";
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.officeportal_homepage_dockchild_mytimesheetservicehours_ascx @__ctrl) {
            global::System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.@__BuildControllitEmptyData();
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // This literal opens the demo-containers div, which the final literal below closes
            // around both panels.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"demo-containers\">\r\n    "));
            global::Telerik.Web.UI.RadAjaxPanel @__ctrl2;
            @__ctrl2 = this.@__BuildControlRadAjaxPanel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Telerik.Web.UI.RadAjaxLoadingPanel @__ctrl3;
            @__ctrl3 = this.@__BuildControlRadAjaxLoadingPanel1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    /// <summary>
    /// Holds a creation method for the control; its private constructor keeps the factory itself
    /// from being instantiated from outside.
    /// </summary>
    internal class FastObjectFactory_app_web_mytimesheetservicehours_ascx_389a9108 {
        
        private FastObjectFactory_app_web_mytimesheetservicehours_ascx_389a9108() {
        }
        
        /// <summary>
        /// Returns a brand-new control instance on each call, running the constructor above every
        /// time.
        /// </summary>
        private static object Create_ASP_officeportal_homepage_dockchild_mytimesheetservicehours_ascx() {
            return new ASP.officeportal_homepage_dockchild_mytimesheetservicehours_ascx();
        }
    }
}
