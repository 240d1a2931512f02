/*
 * Builds a stacked column chart of each project's budget figures for the current group over the
 * personalized Period, with 3D look and period set through a custom editor part. Period and
 * Is3DChart are stored per user through web part personalization. The chart is built in PreRender:
 * GetPeriod turns Period into a date range and an all-time flag, the database returns one row per
 * project, and each numeric column becomes a series stacked into one column per project.
 */
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Web.UI.DataVisualization.Charting;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace LorriLia.OfficePortal.HomePage.Charts
{
    /// <summary>
    /// Web part with stacked columns for each project's budget, remaining amount and overrun; there
    /// is no ShowAllData option and data is read per group only.
    /// </summary>
    public class ProjectBudget : ZenreNoPartBase, IWebEditable
    {
        protected Label lblNoData;
        protected Chart Chart1;

        private bool showAllData = true;

        /// <summary>
        /// Defaults apply until a personalized value is loaded: 3D on and the current year.
        /// </summary>
        private bool is3DChart = true;


        private string period = "This Year";

        protected void Page_Init(object sender, EventArgs e)
        {
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Building here, after Init and Load, means personalization and editor changes from
            // the postback are already applied.
            LoadChart();
        }

        /// <summary>
        /// The editor part is given the period list from the database, so the Period values offered
        /// to the user come from there.
        /// </summary>
        public EditorPartCollection CreateEditorParts()
        {
            var chartDB = new ChartDB();
            var periodList = chartDB.GetTimePeriodList();
            var editorParts = new List<EditorPart>();

            var editorPart = new ProjectBudgetEditorPart(periodList);
            // The ID is built from this web part's ID, so each instance's editor part gets its own
            // ID.
            editorPart.ID = ID + "_projectBudgetEditorPart";
            editorParts.Add(editorPart);

            return new EditorPartCollection(editorParts);
        }
        public object WebBrowsableObject
        {
            // Returning the web part itself lets the editor part read and write the personalized
            // properties directly.
            get { return this; }
        }

        /// <summary>
        /// Personalizable stores the value per user; WebBrowsable(false) keeps it out of the
        /// generic property grid, so it is edited only through the custom editor part.
        /// </summary>
        [Personalizable]
        [WebBrowsable(false)]
        public bool Is3DChart
        {
            get { return is3DChart; }
            set { is3DChart = value; }
        }

        [Personalizable]
        [WebBrowsable(false)]
        public string Period
        {
            get { return period; }
            set { period = value; }
        }

        private void LoadChart()
        {
            Chart1.Width = 400;
            Chart1.Height = 250;
            Chart1.RenderType = RenderType.ImageTag;
            // Later lines look this area up by the name given here.
            Chart1.ChartAreas.Add("ChartArea1");
            var cdb = new ChartDB();
            var startDate = DateTime.Now;
            var endDate = DateTime.Now;
            // Both dates start at now; for "All Time" or an unrecognized Period they keep that
            // value, and isAllTime is true only for "All Time".
            var isAllTime = GetPeriod(ref startDate, ref endDate);
            // Only the group ID filters the data; no user ID is passed.
            var ds = cdb.GetChartProjectDataSet(SessionSettings.GroupId, startDate, endDate, isAllTime);
            // The chart is not hidden here, so an empty chart area can render along with the
            // message.
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                lblNoData.Visible = true;
            }
            else
            {
                lblNoData.Visible = false;
                // Each column other than "name" becomes a series; the names checked below only get
                // friendlier legend text if they match column names exactly.
                Chart1.DataBindTable(ds.Tables[0].DefaultView, "name");
                Chart1.Legends.Add("Legend1");
                Chart1.Legends["Legend1"].Enabled = true;
                Chart1.Legends["Legend1"].Docking = Docking.Bottom;
                Chart1.ChartAreas[0].Area3DStyle.Enable3D = Is3DChart;

                var chartType = SeriesChartType.StackedColumn;
                foreach (Series series in Chart1.Series)
                {
                    series.ChartType = chartType;
                    // All series share one stack group, so they pile into a single column per
                    // project.
                    series["StackedGroupName"] = "Group1";
                    // Indexed X values place points by position, so projects sit side by side with
                    // no gaps.
                    series.IsXValueIndexed = true;
                    if (series.Name == "BudgetedAmount")
                        series.LegendText = "Total Budget";
                    if (series.Name == "AmountLeft")
                        series.LegendText = "Left Budget";
                    if (series.Name == "AmountOverRun")
                        series.LegendText = "Overrun Budget";
                    foreach (var point in series.Points)
                    {
                        // For example, a project "Alpha" with 12500 in this series gives the
                        // tooltip "Alpha(12500)".
                        point.ToolTip = string.Format("{0}({1})", point.AxisLabel, point.YValues[0]);
                    }
                }

                //set the title
                var titleObj = Chart1.Titles.Add(string.Format("Data for {0}", Period));
                titleObj.Alignment = ContentAlignment.TopLeft;

                // Inclination and rotation only change the picture when Enable3D is true.
                Chart1.ChartAreas["ChartArea1"].Area3DStyle.Inclination = 30;
                Chart1.ChartAreas["ChartArea1"].Area3DStyle.Rotation = 20;
                Chart1.ChartAreas["ChartArea1"].AxisX.LabelStyle.IsStaggered = Chart1.Series.Count >= 3;
                // N0 shows Y values as whole numbers with group separators, for example 12,500.
                Chart1.ChartAreas["ChartArea1"].AxisY.LabelStyle.Format = "N0";
                Chart1.ChartAreas["ChartArea1"].Area3DStyle.IsClustered = true;
                Chart1.ChartAreas["ChartArea1"].AxisX.IsMarginVisible = true;
                // X labels are hidden; the project name appears in each point's tooltip.
                Chart1.ChartAreas["ChartArea1"].AxisX.LabelStyle.Enabled = false;
                Chart1.DataBind();
            }
        }

        /// <summary>
        /// Returns true only for "All Time"; every other known Period sets a range, and an unknown
        /// one leaves the dates unchanged.
        /// </summary>
        private bool GetPeriod(ref DateTime startDate, ref DateTime endDate)
        {
            var period = Period;
            // Days 1 to 7 give week 1 and day 8 gives week 2, so each week is a block of seven
            // days from 1 January.
            int weekOfYear = ((DateTime.Now.DayOfYear - 1) / 7) + 1;
            var isAllTime = false;
            switch (period)
            {
                case "All Time":
                    isAllTime = true;
                    break;
                case "Last 5 Years":
                    startDate = new DateTime(DateTime.Now.Year - 5, 1, 1);
                    endDate = DateTime.Now;
                    break;
                case "Last Year":
                    startDate = new DateTime(DateTime.Now.Year - 1, 1, 1);
                    endDate = new DateTime(DateTime.Now.Year - 1, 12, 31);
                    break;
                case "This Year":
                    startDate = new DateTime(DateTime.Now.Year, 1, 1);
                    endDate = DateTime.Now;
                    break;
                case "Last Month":
                    // Example: on 15 March, lm is 15 February, so the range is 1 February to 1
                    // March minus one day, that is 28 or 29 February.
                    var lm = DateTime.Now.AddMonths(-1);
                    startDate = new DateTime(lm.Year, lm.Month, 1);
                    endDate = startDate.AddMonths(1).AddDays(-1);
                    break;
                case "This Month":
                    startDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                    endDate = DateTime.Now;
                    break;
                case "Last Week":
                    // Example: on day 20, weekOfYear is 3, so the range is 8 to 14 January; in
                    // week 1 the start is 25 December of the previous year.
                    startDate = new DateTime(DateTime.Now.Year, 1, 1).AddDays(((weekOfYear) - 2) * 7);
                    endDate = startDate.AddDays(6);
                    break;
                case "This Week":
                    // Example: on day 20 the start is 15 January and the range runs to now.
                    startDate = new DateTime(DateTime.Now.Year, 1, 1).AddDays(((weekOfYear) - 1) * 7);
                    endDate = DateTime.Now;
                    break;
            }

            return isAllTime;
        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers are attached before base.OnInit raises Init, so Page_Init is called for
            // this request.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            Init += Page_Init;
            PreRender += Page_PreRender;
        }

    }
}
