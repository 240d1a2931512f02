/*
 * Renders a web part chart of issue counts per status over a chosen time period, with the statuses
 * stacked. At PreRender, LoadChart turns the personalized Period into a date range with GetPeriod
 * and fetches rows of date, status and count through ChartDB. ProcessChartData then pivots those
 * rows into one row per day, with one numeric column per status. The chart binds that table so
 * each status becomes a series, then sums the points into years, months, weeks or days depending
 * on Period. Period, ShowAllData and Is3DChart are personalized per user and edited through the
 * editor part that CreateEditorParts supplies.
 */
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Web.UI.DataVisualization.Charting;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace LorriLia.OfficePortal.HomePage.Charts
{
    /// <summary>
    /// IWebEditable lets the web part framework ask CreateEditorParts for a custom editor and apply
    /// it to the object WebBrowsableObject returns, which is this control itself.
    /// </summary>
    public class IssueStatusByTime : ZenreNoPartBase, IWebEditable
    {
        protected Label lblNoData;
        protected System.Web.UI.DataVisualization.Charting.Chart Chart1;

        /// <summary>
        /// The initializers below are the defaults until a user personalizes the part: 3D on, every
        /// user's data, and the current year.
        /// </summary>
        private bool is3DChart = true;


        private string period = "This Year";

        private bool showAllData = true;

        protected void Page_Init(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The chart is built at PreRender, after postback events, so property values the editor
        /// part changes during the same request are already in place.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            LoadChart();
        }

        public EditorPartCollection CreateEditorParts()
        {
            // The period names offered to the editor come from the database, but the switch
            // statements in this class recognize only the eight literal names they list.
            var chartDB = new ChartDB();
            var periodList = chartDB.GetTimePeriodList();
            var editorParts = new List<EditorPart>();

            var editorPart = new IssueStatusByTimeEditorPart(periodList);
            // Suffixing this part's own ID keeps the editor part's ID unique when several of these
            // charts share a page.
            editorPart.ID = ID + "_issueStatusByTimeEditorPart";
            editorParts.Add(editorPart);

            return new EditorPartCollection(editorParts);
        }

        public object WebBrowsableObject
        {
            get { return this; }
        }

        /// <summary>
        /// Personalizable stores the value per user, and WebBrowsable(false) keeps it out of the
        /// generic property grid, so it is edited only through the custom editor part; the same
        /// holds for the two properties below.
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
            // The area and legend are added in code under fixed names, and the later lookups by
            // "ChartArea1" and "Legend1" depend on those names.
            Chart1.Width = 400;
            Chart1.Height = 250;
            Chart1.RenderType = RenderType.ImageTag;
            Chart1.ChartAreas.Add("ChartArea1");
            Chart1.Legends.Add("Legend1");
            var cdb = new ChartDB();

            // Both dates start at now and are overwritten only by GetPeriod for a recognized
            // period; for "All Time" the isAllTime flag goes to the query instead.
            var startDate = DateTime.Now;

            var endDate = DateTime.Now;

            var isAllTime = GetPeriod(ref startDate, ref endDate);

            string dateformat = "MMM yyyy";
            // GetInterval also sets dateformat, but the switch on Period below overwrites it for
            // every recognized period.
            var interval = GetInterval(out dateformat);
            // With ShowAllData set, the query gets Constants.NotAvailable in place of the session
            // user id.
            var id = ShowAllData ? Constants.NotAvailable : SessionSettings.UserId;
            var ds = cdb.GetChartBinderDataSet(id, SessionSettings.GroupId, startDate, endDate, isAllTime);
            HashSet<string> hsExpNames = null;
            // A query with no rows yields a table with columns but no rows, which hides the chart
            // and shows lblNoData instead.
            var data = ProcessChartData(ds, out hsExpNames);
            if (data == null || data.Rows.Count == 0)
            {
                Chart1.Visible = false;
                lblNoData.Visible = true;
            }
            else
            {
                lblNoData.Visible = false;
                Chart1.Visible = true;
                // DataBindTable uses caseDate as the X value and creates one series for each
                // remaining column, that is, one series per status.
                Chart1.DataBindTable(data.DefaultView, "caseDate");
                if (Chart1.Series.Count > 0)
                {
                    switch (Period)
                    {
                        case "All Time":
                        case "Last 5 Years":
                            // Group sums every series ("*") into one-year buckets, and the cases
                            // below do the same by month, week or day; an unrecognized Period
                            // skips grouping and keeps the format GetInterval set.
                            Chart1.DataManipulator.Group("Sum", 1, IntervalType.Years, 1, IntervalType.Years, "*");
                            dateformat = "yyyy";
                            break;
                        case "Last Year":
                        case "This Year":
                            Chart1.DataManipulator.Group("Sum", 1, IntervalType.Months, 1, IntervalType.Months, "*");
                            dateformat = "MMM yyyy";
                            break;
                        case "Last Month":
                        case "This Month":
                            Chart1.DataManipulator.Group("Sum", 1, IntervalType.Weeks, 1, IntervalType.Weeks, "*");
                            dateformat = "dd MMM yyyy";
                            break;
                        case "Last Week":
                        case "This Week":
                            Chart1.DataManipulator.Group("Sum", 1, IntervalType.Days, 1, IntervalType.Days, "*");
                            dateformat = "dd MMM yyyy";
                            break;
                    }

                    foreach (var series in Chart1.Series)
                    {
                        series.ChartType = SeriesChartType.StackedColumn;
                        series.XValueType = ChartValueType.Date;
                        // Indexed X values space the grouped points evenly by position, so a
                        // period with no point leaves no gap on the axis.
                        series.IsXValueIndexed = true;
                        foreach (var point in series.Points)
                        {
                            // After grouping, YValues[0] is the summed count for that bucket, and
                            // the tooltip shows that sum.
                            point.ToolTip = string.Format("{0}", point.YValues[0]);
                        }
                    }

                    //set the legend docking to Bottom
                    Chart1.Legends["Legend1"].Docking = Docking.Bottom;
                    //make the chart look 3D
                    Chart1.ChartAreas[0].Area3DStyle.Enable3D = Is3DChart;

                    //set the title
                    var titleObj = Chart1.Titles.Add(string.Format("{0}({1})", Period, ShowAllData ? b["Data for all Users"] : b["Only My Data"]));
                    titleObj.Alignment = ContentAlignment.TopLeft;
                    //setting the x-axis
                    Chart1.ChartAreas["ChartArea1"].AxisX.IsInterlaced = true;
                    // The format chosen by the switch labels the axis; for example, "yyyy" under
                    // "Last 5 Years" shows each yearly bucket as a year only.
                    Chart1.ChartAreas["ChartArea1"].AxisX.LabelStyle.Format = dateformat;
                    Chart1.ChartAreas["ChartArea1"].Area3DStyle.Inclination = 20;
                    Chart1.ChartAreas["ChartArea1"].Area3DStyle.Rotation = 30;
                    Chart1.ChartAreas["ChartArea1"].AxisX.LabelAutoFitStyle = LabelAutoFitStyles.StaggeredLabels | LabelAutoFitStyles.LabelsAngleStep90 | LabelAutoFitStyles.WordWrap;
                    // Labels are staggered only when there are three or more series, that is,
                    // three or more statuses.
                    Chart1.ChartAreas["ChartArea1"].AxisX.LabelStyle.IsStaggered = Chart1.Series.Count >= 3;
                    Chart1.ChartAreas["ChartArea1"].Area3DStyle.IsClustered = true;
                    Chart1.ChartAreas["ChartArea1"].AxisX.IsMarginVisible = true;
                    Chart1.AntiAliasing = AntiAliasingStyles.All;
                    Chart1.TextAntiAliasingQuality = TextAntiAliasingQuality.High;
                    Chart1.DataBind();
                }
            }
        }

        /// <summary>
        /// Maps Period to an axis interval and a label format; an unrecognized period keeps Auto
        /// and "MMM yyyy".
        /// </summary>
        private DateTimeIntervalType GetInterval(out string dateFormat)
        {
            var period = Period;
            var interval = DateTimeIntervalType.Auto;
            dateFormat = "MMM yyyy";
            switch (period)
            {
                case "All Time":
                case "Last 5 Years":
                    interval = DateTimeIntervalType.Years;
                    dateFormat = "MMM yyyy";
                    break;
                case "Last Year":
                case "This Year":
                    interval = DateTimeIntervalType.Months;
                    dateFormat = "MMM yyyy";
                    break;
                case "Last Month":
                case "This Month":
                    interval = DateTimeIntervalType.Weeks;
                    dateFormat = "MMM dd yyyy";
                    break;
                case "Last Week":
                case "This Week":
                    interval = DateTimeIntervalType.Days;
                    dateFormat = "MMM dd yyyy";
                    break;
            }

            return interval;
        }

        /// <summary>
        /// Returns true only for "All Time" and leaves the dates untouched in that case; other
        /// recognized periods set a start and end, and a range that runs up to the present ends at
        /// DateTime.Now.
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
                    // The range covers the five previous calendar years plus the current year to
                    // date.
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
                    // Example: on 15 March, lm is 15 February, so the range runs from 1 February
                    // to the day before 1 March, the last day of February in a leap or common
                    // year.
                    var lm = DateTime.Now.AddMonths(-1);
                    startDate = new DateTime(lm.Year, lm.Month, 1);
                    endDate = startDate.AddMonths(1).AddDays(-1);
                    break;
                case "This Month":
                    startDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                    endDate = DateTime.Now;
                    break;
                case "Last Week":
                    // Example: on day 20 weekOfYear is 3, so the start is Jan 1 plus 7 days,
                    // which is Jan 8.
                    startDate = new DateTime(DateTime.Now.Year, 1, 1).AddDays(((weekOfYear) - 2) * 7);
                    endDate = startDate.AddDays(6);
                    break;
                case "This Week":
                    // Example: on day 20 this start is Jan 1 plus 14 days (Jan 15).
                    startDate = new DateTime(DateTime.Now.Year, 1, 1).AddDays(((weekOfYear) - 1) * 7);
                    endDate = DateTime.Now;
                    break;
            }

            return isAllTime;
        }

        /// <summary>
        /// Pivots rows of casedate, status and statusCount into one row per day: caseDate holds the
        /// day as an OLE Automation date number for the chart's X axis, and each distinct status
        /// gets its own decimal column.
        /// </summary>
        private DataTable ProcessChartData(DataSet ds, out HashSet<string> hsExpNames)
        {
            HashSet<string> expNames = new HashSet<string>();
            DataTable dt = new DataTable();
            dt.Columns.Add("caseDate", typeof(double));
            DateTime? prevDate = null;
            Hashtable htDateToRow = new Hashtable();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                var name = (string)dr["status"];
                // HashSet.Add returns false for a status already seen, so each status adds exactly
                // one column.
                if (!expNames.Add(name))
                {
                    continue;
                }
                dt.Columns.Add(name, typeof(decimal));
            }

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                var date = (DateTime)dr["casedate"];
                // A row is skipped when its day equals the previous row's day, so each run of
                // same-day rows yields one table row.
                if (prevDate != null && prevDate.Value.Date == date.Date)
                {
                    continue;
                }
                // Select fetches every row for that day from the whole source table, not only the
                // adjacent run.
                var rowArr = ds.Tables[0].Select(string.Format("casedate = '{0}'", date.Date));
                var ndr = dt.NewRow();
                ndr["caseDate"] = date.ToOADate();
                foreach (DataRow row in rowArr)
                {
                    var name = row["status"].ToString();
                    // If a status appears twice on one day, only the first count is kept.
                    if (Convert.IsDBNull(ndr[name]))
                    {
                        ndr[name] = row["statusCount"];
                    }
                }

                for (int i = 0; i < ndr.ItemArray.Length; i++)
                {
                    // A status with no row that day gets 0, so every series has a value at every
                    // date.
                    if (Convert.IsDBNull(ndr[i]))
                    {
                        ndr[i] = 0d;
                    }
                }
                dt.Rows.Add(ndr);
                htDateToRow.Add(date.Date, rowArr);
                prevDate = date.Date;
            }
            hsExpNames = expNames;
            return dt;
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
