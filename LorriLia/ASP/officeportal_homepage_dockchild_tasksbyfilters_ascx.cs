/*
 * Builds the child-control tree of the tasks-by-filters widget. The tree holds an empty-data
 * literal and then a div, and the div holds an AJAX panel wrapping a column chart, followed by
 * that panel's loading panel. FrameworkInitialize starts the build. Each builder assigns its new
 * control to an inherited field (litEmptyData, columnChart, RadAjaxPanel1, RadAjaxLoadingPanel1)
 * so the base class can fill or toggle them. The chart reads each bound item's Name for the X-axis
 * labels, Count for the column height and ColorValue for the column colour.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.OfficePortal.HomePage.DockChild;
    using Telerik.Web.UI;
    using Telerik.Web.UI.HtmlChart;
    using Telerik.Web.UI.HtmlChart.PlotArea;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class officeportal_homepage_dockchild_tasksbyfilters_ascx : LorriLia.OfficePortal.HomePage.DockChild.TasksByFilters {
        
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public officeportal_homepage_dockchild_tasksbyfilters_ascx() {
            // Sets the app-relative path this control reports, which is used to resolve relative
            // URLs inside it.
            this.AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/TasksByFilters.ascx";
            if ((global::ASP.officeportal_homepage_dockchild_tasksbyfilters_ascx.__initialized == false)) {
                global::ASP.officeportal_homepage_dockchild_tasksbyfilters_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile, so an InvalidCastException is thrown if it is not a
        /// DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running application object in the same way, failing if it is of a different
        /// type.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the literal the base class can fill when there is nothing to chart, and stores
        /// it in the inherited field before returning it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitEmptyData() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litEmptyData = @__ctrl;
            @__ctrl.ID = "litEmptyData";
            return @__ctrl;
        }
        
        /// <summary>
        /// A transparent chart background lets the surrounding container's background show through.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::Telerik.Web.UI.HtmlChart.HtmlChartAppearance @__ctrl) {
            ((global::Telerik.Web.UI.HtmlChart.FillStyleBase)(@__ctrl.FillStyle)).BackgroundColor = global::System.Drawing.Color.Transparent;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(global::Telerik.Web.UI.HtmlChart.LegendAppearance @__ctrl) {
            // Places the legend above the plot area.
            @__ctrl.Position = Telerik.Web.UI.HtmlChart.ChartLegendPosition.Top;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(global::Telerik.Web.UI.HtmlChart.HtmlChartLegend @__ctrl) {

            // Only the legend's position is changed. Every other legend setting keeps its default.
            this.__BuildControl__control4(@__ctrl.Appearance);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(global::Telerik.Web.UI.HtmlChart.PlotArea.MinorGridLines @__ctrl) {
            ((global::Telerik.Web.UI.HtmlChart.PlotArea.GridLinesBase)(@__ctrl)).Color = global::System.Drawing.Color.Transparent;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(global::Telerik.Web.UI.HtmlChart.PlotArea.ChartXAxis @__ctrl) {
            // Each bound item's Name property becomes its category label under its column.
            @__ctrl.DataLabelsField = "Name";
            // The X-axis minor grid lines are made transparent, which hides them.
            this.__BuildControl__control7(((global::Telerik.Web.UI.HtmlChart.PlotArea.AxisBase)(@__ctrl)).MinorGridLines);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(global::Telerik.Web.UI.HtmlChart.PlotArea.AxisLabelsAppearance @__ctrl) {
            ((global::Telerik.Web.UI.HtmlChart.PlotArea.LabelsAppearanceBase)(@__ctrl)).DataFormatString = "N0";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(global::Telerik.Web.UI.HtmlChart.PlotArea.MinorGridLines @__ctrl) {
            ((global::Telerik.Web.UI.HtmlChart.PlotArea.GridLinesBase)(@__ctrl)).Color = global::System.Drawing.Color.LightGray;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(global::Telerik.Web.UI.HtmlChart.PlotArea.ChartYAxis @__ctrl) {
            // The Y axis shows whole numbers with group separators, for example 1234 as 1,234, and
            // has light-gray minor grid lines.
            this.__BuildControl__control9(((global::Telerik.Web.UI.HtmlChart.PlotArea.AxisBase)(@__ctrl)).LabelsAppearance);
            this.__BuildControl__control10(((global::Telerik.Web.UI.HtmlChart.PlotArea.AxisBase)(@__ctrl)).MinorGridLines);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(global::Telerik.Web.UI.HtmlChart.PlotArea.SeriesTooltipsAppearance @__ctrl) {
            // For a column whose Count is 7, the tooltip reads "Tasks = 7".
            @__ctrl.DataFormatString = "Tasks = {0}";
        }
        
        /// <summary>
        /// Labels on the columns are hidden, so values are shown only by the tooltip and the Y
        /// axis.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(global::Telerik.Web.UI.HtmlChart.PlotArea.BarColumnSeriesLabelsAppearance @__ctrl) {
            ((global::Telerik.Web.UI.HtmlChart.PlotArea.AppearanceBase)(@__ctrl)).Visible = false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.ColumnSeries __BuildControl__control12() {

            global::Telerik.Web.UI.ColumnSeries @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.ColumnSeries();
            // Each column takes its colour from the item's ColorValue field, so items can be
            // coloured one by one.
            @__ctrl.ColorField = "ColorValue";
            @__ctrl.Name = "";
            // The column height comes from the item's Count field. The Y-axis format and the
            // tooltip above apply to this value.
            @__ctrl.DataFieldY = "Count";
            this.__BuildControl__control13(((global::Telerik.Web.UI.SeriesBase)(@__ctrl)).TooltipsAppearance);
            this.__BuildControl__control14(((global::Telerik.Web.UI.BarSeries)(@__ctrl)).LabelsAppearance);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(global::Telerik.Web.UI.HtmlChart.PlotArea.SeriesCollection @__ctrl) {

            global::Telerik.Web.UI.ColumnSeries @__ctrl1;
            @__ctrl1 = this.__BuildControl__control12();
            // The chart holds exactly this one column series.
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(global::Telerik.Web.UI.HtmlChart.PlotArea.HtmlChartPlotArea @__ctrl) {
            // The axes and the series are configured on the chart's existing plot-area objects
            // rather than being replaced.
            this.__BuildControl__control6(@__ctrl.XAxis);
            this.__BuildControl__control8(@__ctrl.YAxis);
            this.__BuildControl__control11(@__ctrl.Series);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadHtmlChart __BuildControlcolumnChart() {
            global::Telerik.Web.UI.RadHtmlChart @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadHtmlChart();
            // The field is assigned before any configuration, so it refers to this same chart
            // instance while it is being set up.
            this.columnChart = @__ctrl;
            // Applying the page's stylesheet skin first lets the explicit property values set
            // below override it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "columnChart";
            // Turns on the chart's animated transitions.
            @__ctrl.Transitions = true;
            this.__BuildControl__control2(@__ctrl.Appearance);
            this.__BuildControl__control3(@__ctrl.Legend);
            this.__BuildControl__control5(@__ctrl.PlotArea);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadAjaxPanel __BuildControlRadAjaxPanel1() {
            global::Telerik.Web.UI.RadAjaxPanel @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadAjaxPanel();
            this.RadAjaxPanel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadAjaxPanel1";
            // Must match the ID given to the loading panel below, which is looked up by this
            // string to show progress during this panel's AJAX requests.
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace literals keep the markup layout around the chart when it is rendered.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // The chart is placed inside the AJAX panel so it refreshes with that panel's
            // requests.
            global::Telerik.Web.UI.RadHtmlChart __ctrl1 = this.__BuildControlcolumnChart();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadAjaxLoadingPanel __BuildControlRadAjaxLoadingPanel1() {
            global::Telerik.Web.UI.RadAjaxLoadingPanel @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadAjaxLoadingPanel();
            this.RadAjaxLoadingPanel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadAjaxLoadingPanel1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.officeportal_homepage_dockchild_tasksbyfilters_ascx __ctrl) {
            // Children are rendered in the order they are added, so the empty-data literal comes
            // before the div.
            global::System.Web.UI.WebControls.Literal @__ctrl1 = this.__BuildControllitEmptyData();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // Opens the container div. It is closed by the last literal, so both panels render
            // inside it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"demo-containers\">\r\n    "));
            global::Telerik.Web.UI.RadAjaxPanel @__ctrl2 = this.__BuildControlRadAjaxPanel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // The loading panel sits outside the AJAX panel, as a sibling inside the same div.
            global::Telerik.Web.UI.RadAjaxLoadingPanel @__ctrl3 = this.__BuildControlRadAjaxLoadingPanel1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n   "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialisation runs first, then the tree is built, so the inherited fields
            // are set before later page-lifecycle stages use them.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
