namespace ASP {
    
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
    [System.Runtime.CompilerServices.CompilerGlobalScope]
    public class officeportal_homepage_dockchild_projectbudget_ascx : LorriLia.OfficePortal.HomePage.DockChild.ProjectBudget {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public officeportal_homepage_dockchild_projectbudget_ascx() {
            this.AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/ProjectBudget.ascx";
            if ((global::ASP.officeportal_homepage_dockchild_projectbudget_ascx.@__initialized == false)) {
                global::ASP.officeportal_homepage_dockchild_projectbudget_ascx.@__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.BuildProviderCore", "15.0.0.0")]
        private System.Web.UI.WebControls.Label @__BuildControllblNoData() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblNoData = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNoData";
            @__ctrl.Text = "No Data Available";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.BuildProviderCore", "15.0.0.0")]
        private void @__BuildControl__control3(Telerik.Web.UI.HtmlChart.LegendAppearance @__ctrl) {
            @__ctrl.Position = Telerik.Web.UI.HtmlChart.ChartLegendPosition.Bottom;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.BuildProviderCore", "15.0.0.0")]
        private void @__BuildControl__control2(Telerik.Web.UI.HtmlChart.HtmlChartLegend @__ctrl) {
            this.@__BuildControl__control3(@__ctrl.Appearance);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.BuildProviderCore", "15.0.0.0")]
        private void @__BuildControl__control7(Telerik.Web.UI.HtmlChart.PlotArea.SeriesAppearance @__ctrl) {
            ((Telerik.Web.UI.HtmlChart.FillStyleBase)(@__ctrl.FillStyle)).BackgroundColor = System.Drawing.Color.LightGreen;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.BuildProviderCore", "15.0.0.0")]
        private void @__BuildControl__control8(Telerik.Web.UI.HtmlChart.PlotArea.SeriesTooltipsAppearance @__ctrl) {
            @__ctrl.DataFormatString = "Budgeted Amount = {0}";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.BuildProviderCore", "15.0.0.0")]
        private void @__BuildControl__control9(Telerik.Web.UI.HtmlChart.PlotArea.BarColumnSeriesLabelsAppearance @__ctrl) {
            @__ctrl.Visible = global::System.Convert.ToBoolean("False", global::System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.DataFormatString = "{0} Series";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.BuildProviderCore", "15.0.0.0")]
        private Telerik.Web.UI.ColumnSeries @__BuildControl__control6() {
            Telerik.Web.UI.ColumnSeries @__ctrl;
            @__ctrl = new Telerik.Web.UI.ColumnSeries();
            @__ctrl.DataFieldY = "BudgetedAmount";
            @__ctrl.Stacked = global::System.Convert.ToBoolean("True", global::System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Name = "Budgeted Amount";
            this.@__BuildControl__control7(@__ctrl.Appearance);
            this.@__BuildControl__control8(@__ctrl.TooltipsAppearance);
            this.@__BuildControl__control9(@__ctrl.LabelsAppearance);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.BuildProviderCore", "15.0.0.0")]
        private void @__BuildControl__control11(Telerik.Web.UI.HtmlChart.PlotArea.SeriesAppearance @__ctrl) {
            ((Telerik.Web.UI.HtmlChart.FillStyleBase)(@__ctrl.FillStyle)).BackgroundColor = System.Drawing.Color.LightBlue;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.BuildProviderCore", "15.0.0.0")]
        private void @__BuildControl__control12(Telerik.Web.UI.HtmlChart.PlotArea.SeriesTooltipsAppearance @__ctrl) {
            @__ctrl.DataFormatString = "Amount Left = {0}";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.BuildProviderCore", "15.0.0.0")]
        private void @__BuildControl__control13(Telerik.Web.UI.HtmlChart.PlotArea.BarColumnSeriesLabelsAppearance @__ctrl) {
            @__ctrl.Visible = global::System.Convert.ToBoolean("False", global::System.Globalization.CultureInfo.InvariantCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.BuildProviderCore", "15.0.0.0")]
        private Telerik.Web.UI.ColumnSeries @__BuildControl__control10() {
            Telerik.Web.UI.ColumnSeries @__ctrl;
            @__ctrl = new Telerik.Web.UI.ColumnSeries();
            @__ctrl.DataFieldY = "AmountLeft";
            @__ctrl.Stacked = global::System.Convert.ToBoolean("True", global::System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Name = "Amount Left";
            this.@__BuildControl__control11(@__ctrl.Appearance);
            this.@__BuildControl__control12(@__ctrl.TooltipsAppearance);
            this.@__BuildControl__control13(@__ctrl.LabelsAppearance);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.BuildProviderCore", "15.0.0.0")]
        private void @__BuildControl__control15(Telerik.Web.UI.HtmlChart.PlotArea.SeriesTooltipsAppearance @__ctrl) {
            @__ctrl.DataFormatString = "Amount Overrun = {0}";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.BuildProviderCore", "15.0.0.0")]
        private void @__BuildControl__control16(Telerik.Web.UI.HtmlChart.PlotArea.SeriesAppearance @__ctrl) {
            ((Telerik.Web.UI.HtmlChart.FillStyleBase)(@__ctrl.FillStyle)).BackgroundColor = System.Drawing.Color.OrangeRed;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.BuildProviderCore", "15.0.0.0")]
        private void @__BuildControl__control17(Telerik.Web.UI.HtmlChart.PlotArea.BarColumnSeriesLabelsAppearance @__ctrl) {
            @__ctrl.Visible = global::System.Convert.ToBoolean("False", global::System.Globalization.CultureInfo.InvariantCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.BuildProviderCore", "15.0.0.0")]
        private Telerik.Web.UI.ColumnSeries @__BuildControl__control14() {
            Telerik.Web.UI.ColumnSeries @__ctrl;
            @__ctrl = new Telerik.Web.UI.ColumnSeries();
            @__ctrl.DataFieldY = "AmountOverRun";
            @__ctrl.Stacked = global::System.Convert.ToBoolean("True", global::System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Name = "Amount Overrun";
            this.@__BuildControl__control15(@__ctrl.TooltipsAppearance);
            this.@__BuildControl__control16(@__ctrl.Appearance);
            this.@__BuildControl__control17(@__ctrl.LabelsAppearance);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.BuildProviderCore", "15.0.0.0")]
        private void @__BuildControl__control5(Telerik.Web.UI.HtmlChart.PlotArea.SeriesCollection @__ctrl) {
            Telerik.Web.UI.ColumnSeries @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            Telerik.Web.UI.ColumnSeries @__ctrl2 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
            Telerik.Web.UI.ColumnSeries @__ctrl3 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.BuildProviderCore", "15.0.0.0")]
        private void @__BuildControl__control19(Telerik.Web.UI.HtmlChart.PlotArea.AxisLabelsAppearance @__ctrl) {
            @__ctrl.RotationAngle = 320;
            @__ctrl.DataFormatString = "NO";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.BuildProviderCore", "15.0.0.0")]
        private void @__BuildControl__control20(Telerik.Web.UI.HtmlChart.PlotArea.MinorGridLines @__ctrl) {
            @__ctrl.Visible = global::System.Convert.ToBoolean("False", global::System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Color = System.Drawing.Color.Transparent;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.BuildProviderCore", "15.0.0.0")]
        private void @__BuildControl__control18(Telerik.Web.UI.HtmlChart.PlotArea.ChartXAxis @__ctrl) {
            @__ctrl.DataLabelsField = "ProjectName";
            this.@__BuildControl__control19(@__ctrl.LabelsAppearance);
            this.@__BuildControl__control20(@__ctrl.MinorGridLines);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.BuildProviderCore", "15.0.0.0")]
        private void @__BuildControl__control22(Telerik.Web.UI.HtmlChart.PlotArea.AxisLabelsAppearance @__ctrl) {
            @__ctrl.DataFormatString = "N0";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.BuildProviderCore", "15.0.0.0")]
        private void @__BuildControl__control23(Telerik.Web.UI.HtmlChart.PlotArea.AxisTitleAppearance @__ctrl) {
            @__ctrl.Text = "Budget";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.BuildProviderCore", "15.0.0.0")]
        private void @__BuildControl__control24(Telerik.Web.UI.HtmlChart.PlotArea.MinorGridLines @__ctrl) {
            @__ctrl.Visible = global::System.Convert.ToBoolean("False", global::System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Color = System.Drawing.Color.LightBlue;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.BuildProviderCore", "15.0.0.0")]
        private void @__BuildControl__control21(Telerik.Web.UI.HtmlChart.PlotArea.ChartYAxis @__ctrl) {
            this.@__BuildControl__control22(@__ctrl.LabelsAppearance);
            this.@__BuildControl__control23(@__ctrl.TitleAppearance);
            this.@__BuildControl__control24(@__ctrl.MinorGridLines);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.BuildProviderCore", "15.0.0.0")]
        private void @__BuildControl__control4(Telerik.Web.UI.HtmlChart.PlotArea.HtmlChartPlotArea @__ctrl) {
            this.@__BuildControl__control5(@__ctrl.Series);
            this.@__BuildControl__control18(@__ctrl.XAxis);
            this.@__BuildControl__control21(@__ctrl.YAxis);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.BuildProviderCore", "15.0.0.0")]
        private Telerik.Web.UI.RadHtmlChart @__BuildControlchartProj() {
            Telerik.Web.UI.RadHtmlChart @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadHtmlChart();
            this.chartProj = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chartProj";
            this.@__BuildControl__control2(@__ctrl.Legend);
            this.@__BuildControl__control4(@__ctrl.PlotArea);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.BuildProviderCore", "15.0.0.0")]
        private Telerik.Web.UI.RadAjaxPanel @__BuildControlRadAjaxPanel1() {
            Telerik.Web.UI.RadAjaxPanel @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadAjaxPanel();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.RadAjaxPanel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadAjaxPanel1";
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Telerik.Web.UI.RadHtmlChart @__ctrl1 = this.@__BuildControlchartProj();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.BuildProviderCore", "15.0.0.0")]
        private Telerik.Web.UI.RadAjaxLoadingPanel @__BuildControlRadAjaxLoadingPanel1() {
            Telerik.Web.UI.RadAjaxLoadingPanel @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadAjaxLoadingPanel();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.RadAjaxLoadingPanel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadAjaxLoadingPanel1";
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.BuildProviderCore", "15.0.0.0")]
        private void @__BuildControlTree(global::ASP.officeportal_homepage_dockchild_projectbudget_ascx @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblNoData();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            Telerik.Web.UI.RadAjaxPanel @__ctrl2 = this.@__BuildControlRadAjaxPanel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            Telerik.Web.UI.RadAjaxLoadingPanel @__ctrl3 = this.@__BuildControlRadAjaxLoadingPanel1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.BuildProviderCore", "15.0.0.0")]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
