/*
 * Builds the page's fixed control tree: a single pie chart named Chart1, followed by a line break.
 * When the framework initializes the page, BuildControlTree asks BuildChart for the chart.
 * BuildChart styles the chart and attaches one series and one chart area, whose two axes each get
 * their own grid. The chart is stored in the inherited Chart1 field, so page code can fill the
 * series with data at run time.
 */
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.DataVisualization.Charting;
using System.Web.UI.WebControls;
using LorriLia.OfficePortal.HomePage.Charts;

namespace ASP
{
    public class officeportal_homepage_charts_issuestatusbybindertooltip_aspx : IssueStatusbyBinderTooltip, IRequiresSessionState, IHttpHandler
    {
        public officeportal_homepage_charts_issuestatusbybindertooltip_aspx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/HomePage/charts/IssueStatusbyBinderTooltip.aspx";
            Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Returning false means the framework does not automatically wire handlers such as
        /// Page_Load by method name.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        /// <summary>
        /// The base setup runs first, so the control tree is built before any later page life-cycle
        /// stage reads controls.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree();
        }

        private void BuildControlTree()
        {
            InitializeCulture();
            Chart chart = BuildChart();
            IParserAccessor parser = this;
            // The chart is added as a parsed child, so it renders as page content in the order it
            // is added, before the literal.
            parser.AddParsedSubObject(chart);
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        private Chart BuildChart()
        {
            Chart chart = new Chart();
            // Assigning the inherited field lets the base class find this chart without a control
            // lookup.
            Chart1 = chart;
            // The theme's stylesheet skin is applied first, so the explicit property values set
            // below override it.
            chart.ApplyStyleSheetSkin(this);
            chart.ID = "Chart1";
            chart.BackColor = Color.FromArgb(211, 223, 240);
            chart.Palette = ChartColorPalette.BrightPastel;
            ((IAttributeAccessor)chart).SetAttribute("borderdashstyle", "Solid");
            chart.BackGradientStyle = GradientStyle.TopBottom;
            chart.BorderWidth = new Unit(2d, UnitType.Pixel);
            chart.BorderColor = Color.FromArgb(26, 59, 105);
            chart.Series.Add(BuildSeries());
            chart.ChartAreas.Add(BuildChartArea());
            return chart;
        }

        private static Series BuildSeries()
        {
            Series series = new Series();
            series.Name = "Series1";
            // The alpha value 180 of 255 makes slice borders partly transparent.
            series.BorderColor = Color.FromArgb(180, 26, 59, 105);
            series.ChartType = SeriesChartType.Pie;
            return series;
        }

        private static ChartArea BuildChartArea()
        {
            ChartArea area = new ChartArea();
            area.Name = "ChartArea1";
            // With alpha 64, this grey border is mostly transparent, and the axes and grids use
            // the same value.
            area.BorderColor = Color.FromArgb(64, 64, 64, 64);
            area.BorderDashStyle = ChartDashStyle.Solid;
            area.BackSecondaryColor = Color.White;
            area.BackColor = Color.OldLace;
            area.ShadowColor = Color.Transparent;
            area.BackGradientStyle = GradientStyle.TopBottom;
            area.AxisY = BuildAxisY();
            area.AxisX = BuildAxisX();
            return area;
        }

        private static Axis BuildAxisY()
        {
            Axis axis = new Axis();
            axis.LineColor = Color.FromArgb(64, 64, 64, 64);

            LabelStyle labelStyle = new LabelStyle();
            labelStyle.Font = new Font("Trebuchet MS", 8.25f, FontStyle.Bold);
            // The comma before the format's end divides by 1000: a value of 12345 gives 12.345,
            // rounded by "#0" to 12, so the label reads "$12k".
            labelStyle.Format = "$#0,k";
            axis.LabelStyle = labelStyle;

            axis.MajorGrid = BuildGrid();
            return axis;
        }

        private static Axis BuildAxisX()
        {
            Axis axis = new Axis();
            axis.LineColor = Color.FromArgb(64, 64, 64, 64);
            axis.IsLabelAutoFit = false;

            LabelStyle labelStyle = new LabelStyle();
            labelStyle.Font = new Font("Trebuchet MS", 8.25f, FontStyle.Bold);
            // Disabling the labels hides X-axis text, so turning off auto-fit on the line above
            // changes nothing visible.
            labelStyle.Enabled = false;
            axis.LabelStyle = labelStyle;

            axis.MajorGrid = BuildGrid();
            return axis;
        }

        /// <summary>
        /// Each call creates a separate Grid instance, so the two axes never share one grid object.
        /// </summary>
        private static Grid BuildGrid()
        {
            Grid grid = new Grid();
            grid.LineColor = Color.FromArgb(64, 64, 64, 64);
            return grid;
        }
    }
}
