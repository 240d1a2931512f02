/*
 * Builds the timesheet-hours user control's child controls in code: an empty Literal, then a div
 * holding a Telerik RadAjaxPanel that wraps a RadHtmlChart with two column series, then a
 * RadAjaxLoadingPanel. FrameworkInitialize calls __BuildControlTree, which creates each child
 * through its own builder method and adds them in page order. The chart is configured by a chain
 * of small methods, each given one sub-object (appearance, legend, plot area, axis, series) on
 * which it sets properties. As each named control is created it is stored in an inherited field,
 * so the TimesheetHours code behind can reach litEmptyData, columnChart, RadAjaxPanel1 and
 * RadAjaxLoadingPanel1. Data bound to the chart must supply the fields "date", "billableDur" and
 * "nonbillableDur", because the X axis and the two series read those names.
 */
namespace ASP
{
    #line 3 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
    using LorriLia.OfficePortal.HomePage.DockChild;
    
    #line default
    #line hidden
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Telerik.Web.UI;
    using Telerik.Web.UI.HtmlChart;
    using Telerik.Web.UI.HtmlChart.PlotArea;
    
    
    /// <summary>
    /// Derives from TimesheetHours, so the inherited logic runs against the controls this class
    /// creates and assigns to inherited fields.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class officeportal_homepage_dockchild_timesheethours_ascx : LorriLia.OfficePortal.HomePage.DockChild.TimesheetHours {
        
        #line default
        #line hidden

        /// <summary>
        /// Static flag shared by every instance in the application domain; the first constructor
        /// call sets it to true, and in the shown code only the constructor reads it.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public officeportal_homepage_dockchild_timesheethours_ascx() {
            // Records where the control lives within the application, which ASP.NET uses to
            // resolve "~"-relative paths for this control.
            this.AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/TimesheetHours.ascx";
            // Only the first instance sees false here; every later construction skips the block.
            if ((global::ASP.officeportal_homepage_dockchild_timesheethours_ascx.@__initialized == false)) {
                global::ASP.officeportal_homepage_dockchild_timesheethours_ascx.@__initialized = true;
            }
        }
        
        #line 6 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
        /// <summary>
        /// Casts the request's profile to DefaultProfile; the cast throws InvalidCastException if
        /// the configured profile object is of another type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        #line default
        #line hidden
        
        #line 14 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
        /// <summary>
        /// Gives typed access to the running application object by casting
        /// Context.ApplicationInstance to global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        #line default
        #line hidden
        
        #line 12 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
        /// <summary>
        /// Creates the Literal that becomes the control's first child; its Text is not set here, so
        /// it renders nothing unless other code fills it after the tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllitEmptyData() {
            #line 12 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();

            #line default
            #line hidden
            
            #line 12 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            // Stored in the inherited field before anything else is set, so the code behind can
            // reach the same instance that is added to the tree.
            this.litEmptyData = @__ctrl;
            
            #line default
            #line hidden
            
            #line 12 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            @__ctrl.ID = "litEmptyData";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Called by the legend builder with the legend's Appearance object; places the series
        /// legend below the plot area.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(Telerik.Web.UI.HtmlChart.LegendAppearance @__ctrl) {
            #line 24 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            @__ctrl.Position = Telerik.Web.UI.HtmlChart.ChartLegendPosition.Bottom;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Only forwards the legend's Appearance to the method that sets its position.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(Telerik.Web.UI.HtmlChart.HtmlChartLegend @__ctrl) {
            #line 25 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            this.@__BuildControl__control4(@__ctrl.Appearance);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Tooltip for the "Non-Billable" series; {0} is replaced by the point's Y value, so
        /// hovering a column whose nonbillableDur is 3.5 shows the text with 3.5 in place of {0}.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(Telerik.Web.UI.HtmlChart.PlotArea.SeriesTooltipsAppearance @__ctrl) {
            #line 31 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            @__ctrl.DataFormatString = "Non-Billable Duration = {0}";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Hides the value label that would otherwise be drawn on each Non-Billable column; the
        /// value is still shown through the tooltip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(Telerik.Web.UI.HtmlChart.PlotArea.BarColumnSeriesLabelsAppearance @__ctrl) {
            #line 34 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the second series: Name is the legend text and DataFieldY is the field read from
        /// each bound data item for the column height, so renaming the data field requires changing
        /// this string too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.ColumnSeries @__BuildControl__control15() {
            #line 29 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            Telerik.Web.UI.ColumnSeries @__ctrl;
            @__ctrl = new Telerik.Web.UI.ColumnSeries();
            
            #line default
            #line hidden
            
            #line 29 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            @__ctrl.Name = "Non-Billable";
            
            #line default
            #line hidden
            
            #line 29 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            @__ctrl.DataFieldY = "nonbillableDur";
            
            #line default
            #line hidden
            
            #line 30 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            this.@__BuildControl__control16(@__ctrl.TooltipsAppearance);
            
            #line default
            #line hidden
            
            #line 33 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            // Labels are configured after the tooltip; both only set properties on sub-objects of
            // the new series, so their order has no effect.
            this.@__BuildControl__control17(@__ctrl.LabelsAppearance);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Hides the value label on each Billable column, matching the Non-Billable series.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(Telerik.Web.UI.HtmlChart.PlotArea.BarColumnSeriesLabelsAppearance @__ctrl) {
            #line 15 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Tooltip for the "Billable" series; {0} takes the point's billableDur value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(Telerik.Web.UI.HtmlChart.PlotArea.SeriesTooltipsAppearance @__ctrl) {
            #line 12 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            @__ctrl.DataFormatString = "Billable Duration = {0}";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the first series, which reads column heights from each data item's billableDur
        /// field and shows "Billable" in the legend.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.ColumnSeries @__BuildControl__control12() {
            #line 10 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            Telerik.Web.UI.ColumnSeries @__ctrl;
            @__ctrl = new Telerik.Web.UI.ColumnSeries();
            
            #line default
            #line hidden
            
            #line 10 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            @__ctrl.Name = "Billable";
            
            #line default
            #line hidden
            
            #line 10 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            @__ctrl.DataFieldY = "billableDur";
            
            #line default
            #line hidden
            
            #line 11 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            this.@__BuildControl__control13(@__ctrl.TooltipsAppearance);
            
            #line default
            #line hidden
            
            #line 14 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            this.@__BuildControl__control14(@__ctrl.LabelsAppearance);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds Billable first and Non-Billable second, so Series[0] is Billable and Series[1] is
        /// Non-Billable for any code that addresses the series by index.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(Telerik.Web.UI.HtmlChart.PlotArea.SeriesCollection @__ctrl) {
            #line 9 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            Telerik.Web.UI.ColumnSeries @__ctrl1 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 28 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            Telerik.Web.UI.ColumnSeries @__ctrl2 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Configures the X axis minor grid lines: hidden, with a transparent color that would
        /// still draw nothing if Visible were later set to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(Telerik.Web.UI.HtmlChart.PlotArea.MinorGridLines @__ctrl) {
            #line 20 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 20 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            @__ctrl.Color = System.Drawing.Color.Transparent;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Configures the Y axis minor grid lines: hidden, but with a LightGray color that takes
        /// effect only if Visible is set to true elsewhere.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(Telerik.Web.UI.HtmlChart.PlotArea.MinorGridLines @__ctrl) {
            #line 24 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 24 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            @__ctrl.Color = System.Drawing.Color.LightGray;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// The Y axis gets only its minor grid-line settings; range and step are left to the
        /// chart's defaults.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(Telerik.Web.UI.HtmlChart.PlotArea.ChartYAxis @__ctrl) {
            #line 21 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            this.@__BuildControl__control10(@__ctrl.MinorGridLines);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets how X axis labels are drawn: RotationAngle 320 tilts each label 40 degrees back
        /// from horizontal, which keeps long date labels from overlapping.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(Telerik.Web.UI.HtmlChart.PlotArea.AxisLabelsAppearance @__ctrl) {
            #line 17 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            @__ctrl.RotationAngle = 320;
            
            #line default
            #line hidden
            
            #line 17 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            // Format string handed to the chart for each category label value.
            @__ctrl.DataFormatString = "NO";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Configures the category axis: DataLabelsField makes each column group's label come from
        /// the bound item's "date" field, then label appearance and minor grid lines are set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(Telerik.Web.UI.HtmlChart.PlotArea.ChartXAxis @__ctrl) {
            #line 18 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            @__ctrl.DataLabelsField = "date";
            
            #line default
            #line hidden
            
            #line 19 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            this.@__BuildControl__control7(@__ctrl.LabelsAppearance);
            
            #line default
            #line hidden
            
            #line 20 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            this.@__BuildControl__control8(@__ctrl.MinorGridLines);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Configures the plot area: X axis first, Y axis next, then the series collection. Each
        /// call works on a separate sub-object, so the order has no effect on the result.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(Telerik.Web.UI.HtmlChart.PlotArea.HtmlChartPlotArea @__ctrl) {
            #line 16 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            this.@__BuildControl__control6(@__ctrl.XAxis);
            
            #line default
            #line hidden
            
            #line 23 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            this.@__BuildControl__control9(@__ctrl.YAxis);
            
            #line default
            #line hidden
            
            #line 8 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            this.@__BuildControl__control11(@__ctrl.Series);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Makes the chart background transparent so the surrounding dock container's background
        /// shows through.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(Telerik.Web.UI.HtmlChart.HtmlChartAppearance @__ctrl) {
            #line 27 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            ((Telerik.Web.UI.HtmlChart.FillStyleBase)(@__ctrl.FillStyle)).BackgroundColor = System.Drawing.Color.Transparent;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the chart, stores it in the inherited columnChart field, and applies its
        /// settings. The order matters: the page's style-sheet skin is applied before the explicit
        /// properties, so the values set below override any the skin supplies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadHtmlChart @__BuildControlcolumnChart() {
            #line 7 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            Telerik.Web.UI.RadHtmlChart @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadHtmlChart();
            
            #line default
            #line hidden
            
            #line 7 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            this.columnChart = @__ctrl;
            
            #line default
            #line hidden
            
            #line 7 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 7 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            @__ctrl.ID = "columnChart";
            
            #line default
            #line hidden
            
            #line 7 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            // Enables the chart's animated transitions when it is drawn.
            @__ctrl.Transitions = true;
            
            #line default
            #line hidden
            
            #line 27 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            // Whole-chart appearance, legend, then plot area; each builder receives a different
            // sub-object of this chart.
            this.@__BuildControl__control2(@__ctrl.Appearance);
            
            #line default
            #line hidden
            
            #line 25 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            this.@__BuildControl__control3(@__ctrl.Legend);
            
            #line default
            #line hidden
            
            #line 16 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            this.@__BuildControl__control5(@__ctrl.PlotArea);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the AJAX panel that wraps the chart. Its children are a whitespace literal, the
        /// chart and a closing whitespace literal, added in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadAjaxPanel @__BuildControlRadAjaxPanel1() {
            #line 6 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            Telerik.Web.UI.RadAjaxPanel @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadAjaxPanel();
            
            #line default
            #line hidden
            
            #line 6 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            this.RadAjaxPanel1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 6 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 6 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            @__ctrl.ID = "RadAjaxPanel1";
            
            #line default
            #line hidden
            
            #line 6 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            // Refers to the loading panel by ID string; it must match the ID set in
            // __BuildControlRadAjaxLoadingPanel1, or the panel will not find its loading
            // indicator.
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            
            #line default
            #line hidden
            // AddParsedSubObject appends each object to the panel's child controls in call order,
            // which is the order they render in.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 6 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 7 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            Telerik.Web.UI.RadHtmlChart @__ctrl1 = this.@__BuildControlcolumnChart();

            #line default
            #line hidden
            
            #line 7 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden

            #line 35 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the loading panel referred to by RadAjaxPanel1's LoadingPanelID; its only
        /// content is whitespace, so any visual indicator comes from the skin or the code behind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadAjaxLoadingPanel @__BuildControlRadAjaxLoadingPanel1() {
            #line 37 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            Telerik.Web.UI.RadAjaxLoadingPanel @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadAjaxLoadingPanel();
            
            #line default
            #line hidden
            
            #line 37 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            this.RadAjaxLoadingPanel1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 37 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 37 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            @__ctrl.ID = "RadAjaxLoadingPanel1";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 37 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the top-level children in render order: litEmptyData, the text opening the div, the
        /// AJAX panel with the chart, whitespace, the loading panel, then the text closing the div.
        /// The div's opening and closing tags sit in separate literals, so controls moved in or out
        /// of it must stay between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(officeportal_homepage_dockchild_timesheethours_ascx @__ctrl) {
            #line 12 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControllitEmptyData();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 12 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden

            #line 12 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            // Literal markup; the "demo-containers" class ties the wrapper to the page's CSS.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"demo-containers\">\r\n    "));
            
            #line default
            #line hidden
            
            #line 6 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            Telerik.Web.UI.RadAjaxPanel @__ctrl2 = this.@__BuildControlRadAjaxPanel1();

            #line default
            #line hidden
            
            #line 6 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden

            #line 36 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 37 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            Telerik.Web.UI.RadAjaxLoadingPanel @__ctrl3 = this.@__BuildControlRadAjaxLoadingPanel1();

            #line default
            #line hidden
            
            #line 37 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden

            #line 38 "..\..\OfficePortal\HomePage\DockChild\TimesheetHours.ascx"
            // Closes the div opened at the second literal; both must stay paired.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// ASP.NET calls this before the control's lifecycle events, so the child controls and
        /// inherited fields exist by the time the code behind's handlers run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first; the control tree is built on top of it.
            base.FrameworkInitialize();
            @__BuildControlTree(this);
        }
    }
}
