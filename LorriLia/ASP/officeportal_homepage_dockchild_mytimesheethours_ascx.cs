/*
 * Builds the fixed control tree for the MyTimesheetHours user control on top of the
 * MyTimesheetHours class it inherits. FrameworkInitialize calls __BuildControlTree, which creates
 * a Literal, an AJAX panel holding a RadHtmlChart, and a loading panel. Each is assigned to an
 * inherited field and added, with static markup between them, in render order. The chart builder
 * works down through small helper methods, one for each nested settings object, to set the
 * appearance, legend, axes and two column series bound to the date, billableDur and nonbillableDur
 * fields. A separate class in __ASP creates instances through a static method that returns object.
 */
#pragma warning disable 1591

namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using global::System;
    using System.Web.Profile;
    using System.Drawing;
    using LorriLia.OfficePortal.HomePage.DockChild;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class officeportal_homepage_dockchild_mytimesheethours_ascx : LorriLia.OfficePortal.HomePage.DockChild.MyTimesheetHours {
        
        /// <summary>
        /// Set to true the first time any instance is constructed and never reset. Being static, it
        /// is shared by all instances in the application domain, so the assignment inside the check
        /// happens once per domain.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Returns the current request's profile typed as DefaultProfile. The cast throws
        /// InvalidCastException if Context.Profile is some other type; a null profile comes back as
        /// null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returns the running application object typed as global_asax. The same cast rules apply
        /// as for Profile: a mismatched type throws.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public officeportal_homepage_dockchild_mytimesheethours_ascx() {
            // Tells the page framework which .ascx markup path this instance belongs to. It is set
            // on every construction, not only on the first.
            this.AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/MyTimesheetHours.ascx";
            if ((global::ASP.officeportal_homepage_dockchild_mytimesheethours_ascx.__initialized == false)) {
                global::ASP.officeportal_homepage_dockchild_mytimesheethours_ascx.__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControllitEmptyData() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litEmptyData = @__ctrl;
            @__ctrl.ID = "litEmptyData";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(Telerik.Web.UI.HtmlChart.HtmlChartAppearance @__ctrl) {
            // A transparent chart background lets whatever is behind the control show through.
            @__ctrl.FillStyle.BackgroundColor = System.Drawing.Color.Transparent;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(Telerik.Web.UI.HtmlChart.LegendAppearance @__ctrl) {
            // Puts the legend, which lists the two series by Name, above the plot area.
            @__ctrl.Position = Telerik.Web.UI.HtmlChart.ChartLegendPosition.Top;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(Telerik.Web.UI.HtmlChart.HtmlChartLegend @__ctrl) {
            this.__BuildControl__control4(@__ctrl.Appearance);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(Telerik.Web.UI.HtmlChart.PlotArea.AxisLabelsAppearance @__ctrl) {
            // Tilts each date label on the X axis to a rotation angle of 320 instead of drawing it
            // level.
            @__ctrl.RotationAngle = 320;
            @__ctrl.DataFormatString = "NO";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(Telerik.Web.UI.HtmlChart.PlotArea.MinorGridLines @__ctrl) {
            @__ctrl.Color = System.Drawing.Color.Transparent;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(Telerik.Web.UI.HtmlChart.PlotArea.ChartXAxis @__ctrl) {
            // Category labels come from each data item's date field. Both series share these
            // categories, so each date gets a pair of columns.
            @__ctrl.DataLabelsField = "date";
            this.__BuildControl__control7(@__ctrl.LabelsAppearance);
            this.__BuildControl__control8(@__ctrl.MinorGridLines);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(Telerik.Web.UI.HtmlChart.PlotArea.AxisLabelsAppearance @__ctrl) {
            // N0 is the standard numeric format with zero decimals, so a Y value of 12.4 is shown
            // as 12.
            @__ctrl.DataFormatString = "N0";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(Telerik.Web.UI.HtmlChart.PlotArea.MinorGridLines @__ctrl) {
            // Y-axis minor grid lines are light gray, while the X axis's are transparent and so
            // not visible.
            @__ctrl.Color = System.Drawing.Color.LightGray;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(Telerik.Web.UI.HtmlChart.PlotArea.ChartYAxis @__ctrl) {
            this.__BuildControl__control10(@__ctrl.LabelsAppearance);
            this.__BuildControl__control11(@__ctrl.MinorGridLines);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(Telerik.Web.UI.HtmlChart.PlotArea.SeriesTooltipsAppearance @__ctrl) {
            // {0} is replaced by the point's billableDur value; for example, a value of 6 shows
            // "Billable Duration = 6".
            @__ctrl.DataFormatString = "Billable Duration = {0}";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(Telerik.Web.UI.HtmlChart.PlotArea.BarColumnSeriesLabelsAppearance @__ctrl) {
            // Column value labels are hidden, so a value appears only in the tooltip and against
            // the Y axis.
            @__ctrl.Visible = false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.ColumnSeries __BuildControl__control13() {
            Telerik.Web.UI.ColumnSeries @__ctrl;
            @__ctrl = new Telerik.Web.UI.ColumnSeries();
            @__ctrl.Name = "Billable";
            @__ctrl.DataFieldY = "billableDur";
            this.__BuildControl__control14(@__ctrl.TooltipsAppearance);
            this.__BuildControl__control15(@__ctrl.LabelsAppearance);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(Telerik.Web.UI.HtmlChart.PlotArea.SeriesTooltipsAppearance @__ctrl) {
            // {0} is replaced by the point's nonbillableDur value, in the same way as the billable
            // tooltip.
            @__ctrl.DataFormatString = "Non-Billable Duration = {0}";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control18(Telerik.Web.UI.HtmlChart.PlotArea.BarColumnSeriesLabelsAppearance @__ctrl) {
            @__ctrl.Visible = false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.ColumnSeries __BuildControl__control16() {
            Telerik.Web.UI.ColumnSeries @__ctrl;
            @__ctrl = new Telerik.Web.UI.ColumnSeries();
            @__ctrl.Name = "Non-Billable";
            @__ctrl.DataFieldY = "nonbillableDur";
            this.__BuildControl__control17(@__ctrl.TooltipsAppearance);
            this.__BuildControl__control18(@__ctrl.LabelsAppearance);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(Telerik.Web.UI.HtmlChart.PlotArea.SeriesCollection @__ctrl) {
            // Series are added in this order, so Billable sits first in the collection and
            // Non-Billable second.
            Telerik.Web.UI.ColumnSeries @__ctrl1 = this.__BuildControl__control13();
            @__ctrl.Add(@__ctrl1);
            Telerik.Web.UI.ColumnSeries @__ctrl2 = this.__BuildControl__control16();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(Telerik.Web.UI.HtmlChart.PlotArea.HtmlChartPlotArea @__ctrl) {
            // Configures the X axis, then the Y axis, then adds the series, each through its own
            // helper on the plot area's existing sub-objects.
            this.__BuildControl__control6(@__ctrl.XAxis);
            this.__BuildControl__control9(@__ctrl.YAxis);
            this.__BuildControl__control12(@__ctrl.Series);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadHtmlChart __BuildControlcolumnChart() {
            Telerik.Web.UI.RadHtmlChart @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadHtmlChart();
            this.columnChart = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "columnChart";
            @__ctrl.Transitions = true;
            this.__BuildControl__control2(@__ctrl.Appearance);
            this.__BuildControl__control3(@__ctrl.Legend);
            this.__BuildControl__control5(@__ctrl.PlotArea);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadAjaxPanel __BuildControlRadAjaxPanel1() {
            Telerik.Web.UI.RadAjaxPanel @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadAjaxPanel();
            this.RadAjaxPanel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadAjaxPanel1";
            // Points to the loading panel by its ID string. It must match the ID set in
            // __BuildControlRadAjaxLoadingPanel1, so renaming either one alone breaks the link.
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Telerik.Web.UI.RadHtmlChart @__ctrl1 = this.__BuildControlcolumnChart();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadAjaxLoadingPanel __BuildControlRadAjaxLoadingPanel1() {
            Telerik.Web.UI.RadAjaxLoadingPanel @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadAjaxLoadingPanel();
            this.RadAjaxLoadingPanel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadAjaxLoadingPanel1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.officeportal_homepage_dockchild_mytimesheethours_ascx @__ctrl) {
            System.Web.UI.WebControls.Literal litEmptyData1;
            litEmptyData1 = this.__BuildControllitEmptyData();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(litEmptyData1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"demo-containers\">\r\n    "));
            Telerik.Web.UI.RadAjaxPanel RadAjaxPanel11 = this.__BuildControlRadAjaxPanel1();
            @__parser.AddParsedSubObject(RadAjaxPanel11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Telerik.Web.UI.RadAjaxLoadingPanel RadAjaxLoadingPanel11 = this.__BuildControlRadAjaxLoadingPanel1();
            @__parser.AddParsedSubObject(RadAjaxLoadingPanel11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first and then the tree is built, so the inherited control
            // fields are assigned before the later page lifecycle stages run.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    // Factory to create instances of type ASP.officeportal_homepage_dockchild_mytimesheethours_ascx, deriving from LorriLia.OfficePortal.HomePage.DockChild.MyTimesheetHours.
    internal class FastObjectFactory_app_web_mytimesheethours_ascx_389a9108 {
        /// <summary>
        /// A private constructor means the class only holds its static creation method and is never
        /// instantiated itself.
        /// </summary>
        private FastObjectFactory_app_web_mytimesheethours_ascx_389a9108() {
        }
        
        /// <summary>
        /// Returns a new control instance typed as object. Each call runs the control's
        /// constructor, which sets AppRelativeVirtualPath.
        /// </summary>
        private static object Create_ASP_officeportal_homepage_dockchild_mytimesheethours_ascx() {
            object @__o;
            @__o = new ASP.officeportal_homepage_dockchild_mytimesheethours_ascx();
            return @__o;
        }
    }
}
#pragma warning restore 1591
