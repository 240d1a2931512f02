/*
 * Renders a web part funnel chart of opportunity counts by sales stage for a chosen time period.
 * At PreRender, LoadChart gets opportunity rows from ChartDB and narrows them to the date range
 * from GetPeriod. removeExtraRowsAndUpdate then collapses those rows into one counted row per
 * stage, and the stage names are bound to the funnel. When the query returns no rows, a sample
 * image or a localized message is shown instead. Period, ShowAllData and Is3DChart are
 * personalized per user and edited through the editor part from CreateEditorParts.
 */
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Web.UI.DataVisualization.Charting;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace LorriLia.OfficePortal.HomePage.Charts
{
    /// <summary>
    /// IWebEditable lets the web part framework apply the custom editor from CreateEditorParts to
    /// the object WebBrowsableObject returns, which is this control.
    /// </summary>
    public class OpportunityFunnel : ZenreNoPartBase, IWebEditable
    {
        protected Literal litNoData;
        protected Chart Chart1;

        /// <summary>
        /// The initializers below are the defaults until a user personalizes the part: every user's
        /// data, 3D on, and the current year.
        /// </summary>
        private bool showAllData = true;

        private bool is3DChart = true;


        private string period = "This Year";

        protected void Page_Init(object sender, EventArgs e)
        {
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            LoadChart();
        }

        public EditorPartCollection CreateEditorParts()
        {
            var chartDB = new ChartDB();
            var periodList = chartDB.GetTimePeriodList();
            var editorParts = new List<EditorPart>();

            var editorPart = new OpportunityFunnelEditorPart(periodList);
            // Suffixing this part's own ID keeps the editor part's ID unique when several funnels
            // share a page.
            editorPart.ID = ID + "_opportunityFunnelEditorPart";
            editorParts.Add(editorPart);

            return new EditorPartCollection(editorParts);
        }

        public object WebBrowsableObject
        {
            get { return this; }
        }

        /// <summary>
        /// Personalizable stores the value per user, and WebBrowsable(false) leaves editing to the
        /// custom editor part; the same holds for the two properties below.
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
        public bool ShowAllData
        {
            get { return showAllData; }
            set { showAllData = value; }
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
            var cdb = new ChartDB();
            // The first argument is true when the user wants every user's data, not only their own.
            var data = cdb.GetOppurtunityFunnelData(ShowAllData, Period);
            // Only an empty query result takes this branch; if every row falls outside the period,
            // the chart still shows, with no points.
            if (data.Rows.Count == 0)
            {
                Chart1.Visible = false;
                if (IsShowSample())
                {
                    litNoData.Text = EmptyData(b.ImagePath("PortletSamples/opportunity.png"), "opportunity chart");
                }
                else
                {
                    litNoData.Text = b["No data available"];
                }
            }
            else
            {
                DateTime startDate = DateTime.Now;
                DateTime endDate = DateTime.Now;
                // For "All Time" no date filter applies; an unrecognized Period leaves both dates
                // at now, so the filter range is the current day alone.
                var isAllTime = GetPeriod(ref startDate, ref endDate);
                if (!isAllTime)
                {
                    // The dates go into a DataTable filter as invariant-culture date literals
                    // wrapped in #.
                    var arr = data.Select(string.Format(CultureInfo.InvariantCulture, "OppDate >= #{0:MM/dd/yyyy}# AND OppDate <= #{1:MM/dd/yyyy}#", startDate.Date, endDate.Date));
                    // Clone gives an empty table with the same columns, which receives the rows
                    // that survive.
                    data = removeExtraRowsAndUpdate(arr, data.Clone(), isAllTime);
                }
                else
                {
                    // Every row passes, and counts stay as returned, because isAllTime skips the
                    // per-stage recount.
                    data = removeExtraRowsAndUpdate(data.Select(), data.Clone(), isAllTime);
                }
                Chart1.ChartAreas.Add("ChartArea1");

                Chart1.Series.Add("Series1");

                // Stage names become the X values and OppurtunityCount the Y values, one funnel
                // segment per row.
                Chart1.Series["Series1"].Points.DataBindXY(data.DefaultView, "StageName", data.DefaultView, "OppurtunityCount");

                // YIsHeight makes each segment's height proportional to its count, and the labels
                // sit in a column outside the funnel on the right.
                Chart1.Series["Series1"]["FunnelStyle"] = "YIsHeight";
                Chart1.Series["Series1"]["FunnelLabelStyle"] = "OutsideInColumn";
                Chart1.Series["Series1"]["FunnelOutsideLabelPlacement"] = "Right";

                Chart1.Legends.Add("Default");

                Chart1.Legends["Default"].Enabled = false;

                //set the title
                var titleObj = Chart1.Titles.Add(string.Format("{0}({1})", Period, ShowAllData ? b["Data for all Users"] : b["Only My Data"]));
                titleObj.Alignment = ContentAlignment.TopLeft;

                Chart1.Series["Series1"].IsValueShownAsLabel = true;

                // #VALX and #VALY are chart keywords for the point's stage name and count, so a
                // stage with count 3 reads "<stage> (3)".
                Chart1.Series["Series1"].Label = "#VALX (#VALY)";

                Chart1.ChartAreas[0].Area3DStyle.Enable3D = Is3DChart;

                var chartType = SeriesChartType.Funnel;
                Chart1.Series["Series1"].ChartType = chartType;

                Chart1.DataBind();
            }

        }

        /// <summary>
        /// Returns dt filled with the rows of rowArr whose OppurtunityCount is positive; outside
        /// all-time mode, each stage's count is first replaced by its number of rows. Example:
        /// three rows with StageId 4 become one imported row with count 3. An empty rowArr returns
        /// dt empty.
        /// </summary>
        private DataTable removeExtraRowsAndUpdate(DataRow[] rowArr, DataTable dt, bool isAllTime)
        {
            if (rowArr.Length == 0)
            {
                return dt;
            }
            List<int> doneStages = new List<int>();
            DataSet dataSet = new DataSet();
            // Merging the rows into a new DataSet gives a table holding them that Select can query
            // by stage.
            dataSet.Merge(rowArr);
            var dataTable = dataSet.Tables[0];

            if (!isAllTime)
            {
                foreach (DataRow dr in dataTable.Rows)
                {
                    // Rows with a null StageId and stages already counted are skipped, and rows
                    // with a null stage keep their original count.
                    if (IsStageIdNullOrContainsInList(dr["StageId"], doneStages))
                    {
                        continue;
                    }
                    var arr = dataTable.Select("StageId = '" + dr["StageId"]?.ToString() + "'");
                    doneStages.Add((int)dr["StageId"]);
                    // Only the first row of each stage gets the count; later rows of that stage
                    // are set to 0 so they are not imported.
                    foreach (DataRow sameStageRow in arr)
                    {
                        sameStageRow["OppurtunityCount"] = 0;
                    }
                    // The loop above also zeroed dr itself, because arr includes it, so this
                    // assignment must come after that loop.
                    dr["OppurtunityCount"] = arr.Length;
                }
            }
            foreach (DataRow dr in dataTable.Rows)
            {
                // Rows zeroed above drop out here; in all-time mode, this step removes only rows
                // whose stored count is 0 or less.
                if (Convert.ToInt32(dr["OppurtunityCount"]) > 0)
                {
                    dt.ImportRow(dr);
                }
            }
            return dt;
        }

        /// <summary>
        /// DBNull counts as already handled, which keeps the int casts in the caller from running
        /// on a null StageId.
        /// </summary>
        private static bool IsStageIdNullOrContainsInList(object stageId, List<int> stageIdList)
        {
            if (Convert.IsDBNull(stageId))
                return true;

            return stageIdList.Contains((int)stageId);
        }

        /// <summary>
        /// Computes the same ranges as IssueStatusByTime.GetPeriod: true only for "All Time",
        /// calendar-based start and end dates for the other recognized names, and now-to-now for
        /// any other name.
        /// </summary>
        private bool GetPeriod(ref DateTime startDate, ref DateTime endDate)
        {
            string period = Period;
            // Weeks are seven-day blocks counted from 1 January, so day 15 falls in week 3.
            int weekOfYear = ((DateTime.Now.DayOfYear - 1) / 7) + 1;
            bool isAllTime = false;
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
                    var lm = DateTime.Now.AddMonths(-1);
                    startDate = new DateTime(lm.Year, lm.Month, 1);
                    endDate = startDate.AddMonths(1).AddDays(-1);
                    break;
                case "This Month":
                    startDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                    endDate = DateTime.Now;
                    break;
                case "Last Week":
                    // Example: day 15 gives week 3, so last week runs from Jan 8 to Jan 14.
                    startDate = new DateTime(DateTime.Now.Year, 1, 1).AddDays(((weekOfYear) - 2) * 7);
                    endDate = startDate.AddDays(6);
                    break;
                case "This Week":
                    startDate = new DateTime(DateTime.Now.Year, 1, 1).AddDays(((weekOfYear) - 1) * 7);
                    endDate = DateTime.Now;
                    break;
            }

            return isAllTime;
        }


        protected override void OnInit(EventArgs e)
        {
            // The handlers are attached before base.OnInit raises Init; otherwise Page_Init would
            // not run on this request.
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
