/*
 * Draws a personalizable web-part chart of timesheet hours over a chosen period. At PreRender,
 * LoadChart first calls GetPeriod to turn the Period text into a start and end date. It then
 * fetches rows for either the current user or all users in the session's group, and binds them
 * into two series labelled Billable and Non-Billable. Next it sums the points into years, months,
 * weeks or days to match the period. Is3DChart, ShowAllData and Period are the per-user settings,
 * and they are changed through the editor part built in CreateEditorParts.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

using LorriLia.Utils;
using LorriLia.DBLayer.OfficePortal;
using System.Web.UI.DataVisualization.Charting;

namespace LorriLia.OfficePortal.HomePage.Charts
{
    /// <summary>
    /// Implements IWebEditable so the web part framework can show the custom editor part, with this
    /// control as the object being edited.
    /// </summary>
    public class TimesheetHours : ZenreNoPartBase, IWebEditable
    {
        protected Literal litNoData;
        protected Chart Chart1;

        /// <summary>
        /// These defaults apply until personalization supplies stored values. Period must equal one
        /// of the case labels in GetPeriod and LoadChart, or no date range or grouping is applied.
        /// </summary>
        private bool showAllData = true;
        private bool is3DChart = true;
        private string period = "This Year";

        protected void Page_Init(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The chart is built here because PreRender runs after postback events, so property values
        /// changed earlier in the same request are already in place.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            LoadChart();
        }


        #region IWebEditable Members
        /// <summary>
        /// The editor part receives the selectable periods from ChartDB. Its ID is derived from
        /// this control's ID so that each instance on a page gets a distinct editor ID.
        /// </summary>
        public EditorPartCollection CreateEditorParts()
        {
            ChartDB chartDB = new ChartDB();
            ArrayList periodList = chartDB.GetTimePeriodList();

            List<EditorPart> editors = new List<EditorPart>();
            TimesheetHoursEditorPart editor = new TimesheetHoursEditorPart(periodList);
            editor.ID = this.ID + "_projectBudgetEditorPart";
            editors.Add(editor);
            EditorPartCollection editorParts = new EditorPartCollection(editors);
            return editorParts;
        }

        public object WebBrowsableObject
        {
            get { return this; }
        }

        /// <summary>
        /// Personalizable stores the value per user, and WebBrowsable(false) keeps it out of the
        /// default property grid, so it is set only through the custom editor part.
        /// </summary>
        [Personalizable(), WebBrowsable(false)]
        public bool Is3DChart
        {
            get
            {
                return is3DChart;
            }
            set
            {
                is3DChart = value;
            }
        }

        [Personalizable(), WebBrowsable(false)]
        public bool ShowAllData
        {
            get
            {
                return showAllData;
            }
            set
            {
                showAllData = value;
            }
        }

        [Personalizable(), WebBrowsable(false)]
        public string Period
        {
            get
            {
                return period;
            }
            set
            {
                period = value;
            }
        }
        #endregion
        private void LoadChart()
        {
            DateTime startDate = DateTime.Now;
            DateTime endDate = DateTime.Now;
            // Both dates start as now, and GetPeriod overwrites them by ref. If Period matches no
            // case, both stay at now and showAll is false.
            bool showAll = GetPeriod(ref startDate, ref endDate);

            ChartDB chartdb = new ChartDB();

            // With ShowAllData set, Constants.NotAvailable is passed in place of a user id, while
            // the group id is always the session's.
            int fetchUserId = ShowAllData ? Constants.NotAvailable : SessionSettings.UserId;
            DataSet dsRevenuePerCompany = chartdb.GetChartTimesheetHoursData(fetchUserId, SessionSettings.GroupId, startDate, endDate, showAll);
            // A missing table or an empty first table hides the chart and shows text in the
            // literal instead.
            if (dsRevenuePerCompany.Tables.Count == 0 || dsRevenuePerCompany.Tables[0].Rows.Count == 0)
            {
                Chart1.Visible = false;
                if (IsShowSample())
                {
                    litNoData.Text = EmptyData(b.ImagePath("PortletSamples/timesheetHours.png"), "timesheet hours chart");
                }
                else
                {
                    litNoData.Text = b["No data available"];
                }

            }
            else
            {
                Chart1.Width = 400;
                Chart1.Height = 250;
                Chart1.RenderType = RenderType.ImageTag;
                // The area is added by name, and later lines look it up as "ChartArea1", so the
                // two names must stay the same.
                Chart1.ChartAreas.Add("ChartArea1");

                // DataBindTable uses the "date" column for X and creates one series per remaining
                // column. The code below relies on the first two series being billable and
                // non-billable hours, in that order.
                Chart1.DataBindTable(dsRevenuePerCompany.Tables[0].DefaultView, "date");

                Chart1.Legends.Add("Legend1");
                Chart1.Legends["Legend1"].Enabled = true;
                Chart1.Legends["Legend1"].Docking = Docking.Bottom;

                Chart1.ChartAreas[0].Area3DStyle.Enable3D = Is3DChart;

                if (Chart1.Series.Count > 0)
                {
                    SeriesChartType chartType = SeriesChartType.Column;

                    Series series1 = Chart1.Series[0];
                    Series series2 = Chart1.Series[1];

                    series1.XValueType = ChartValueType.Date;
                    series2.XValueType = ChartValueType.Date;

                    // Indexed X values space the points evenly by position, so dates with no rows
                    // leave no gaps on the axis.
                    series1.IsXValueIndexed = true;
                    series2.IsXValueIndexed = true;

                    series1.ChartType = chartType;
                    series2.ChartType = chartType;

                    series1.LegendText = "Billable";
                    series2.LegendText = "Non-Billable";

                    series1["StackedGroupName"] = "Group1";
                    series2["StackedGroupName"] = "Group2";


                    string dateformat = "MMM yyyy";
                    // The Sum grouping merges all series ("*") into one point per interval. For
                    // example, with "This Year", rows of 4 hours on 3 January and 5 hours on 20
                    // January become a single January point of 9. Each date format matches the
                    // interval, and any other Period leaves the points ungrouped with "MMM yyyy"
                    // labels.
                    switch (Period)
                    {
                        case "All Time":
                        case "Last 5 Years":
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
                        default:
                            break;
                    }

                   

                  // Tooltips are set after grouping, so each one shows the summed hours of its
                  // interval rather than a single row.
                  foreach (DataPoint point in series1.Points)
                  {
                      point.ToolTip = string.Format("{0}", point.YValues[0]);
                  }


                  foreach (DataPoint point in series2.Points)
                  {
                      point.ToolTip = string.Format("{0}", point.YValues[0]);
                  }


                    // The title is the period followed by the scope in brackets, for example "This
                    // Year(" plus the scope text and ")".
                    Title title = Chart1.Titles.Add(string.Format("{0}({1})",
                        Period,
                        !ShowAllData ? b["Only My Data"] : b["Data for all Users"]));

                    title.Alignment = ContentAlignment.TopLeft;

                    Chart1.ChartAreas["ChartArea1"].AxisX.IsInterlaced = true;

                    Chart1.ChartAreas["ChartArea1"].AxisX.LabelStyle.Format = dateformat;

                    Chart1.ChartAreas["ChartArea1"].AxisX.IsMarginVisible = true;
                    Chart1.ChartAreas["ChartArea1"].Area3DStyle.IsClustered = true;

                    // With the two series built above, this is true only if binding produced three
                    // or more columns besides the date.
                    Chart1.ChartAreas["ChartArea1"].AxisX.LabelStyle.IsStaggered = Chart1.Series.Count >= 3;
                    Chart1.ChartAreas["ChartArea1"].AxisX.LabelAutoFitStyle = LabelAutoFitStyles.StaggeredLabels | LabelAutoFitStyles.LabelsAngleStep90 | LabelAutoFitStyles.WordWrap;

                    // These angles only show when Is3DChart has enabled 3D on the area.
                    Chart1.ChartAreas["ChartArea1"].Area3DStyle.Inclination = 20;
                    Chart1.ChartAreas["ChartArea1"].Area3DStyle.Rotation = 30;

                    Chart1.AntiAliasing = AntiAliasingStyles.All;
                    Chart1.TextAntiAliasingQuality = TextAntiAliasingQuality.High;
                }
            }
        }

        /// <summary>
        /// Returns true only for "All Time", which tells the data call to ignore the dates.
        /// Otherwise it fills the range through the refs. For example, "Last Month" on 15 March
        /// gives 1 March minus a month = 1 February, ending the day before 1 March. "Last Year"
        /// ends on 31 December at midnight.
        /// </summary>
        private bool GetPeriod(ref DateTime startDate, ref DateTime endDate)
        {
            // Week number counts from January 1, not from a calendar week start: day of year 15
            // gives (15-1)/7+1 = 3, so "This Week" starts 14 days after January 1 whatever weekday
            // that is.
            int week = ((DateTime.Now.DayOfYear - 1) / 7) + 1;
            bool showAll = false;
            switch (Period)
            {
                case "All Time":
                    showAll = true;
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
                    DateTime month = DateTime.Now.AddMonths(-1);
                    startDate = new DateTime(month.Year, month.Month, 1);
                    endDate = startDate.AddMonths(1).AddDays(-1);
                    break;
                case "This Month":
                    startDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                    endDate = DateTime.Now;
                    break;
                case "Last Week":
                    // The block of seven days before "This Week".
                    startDate = new DateTime(DateTime.Now.Year, 1, 1).AddDays((week - 2) * 7);
                    endDate = startDate.AddDays(6);
                    break;
                case "This Week":
                    startDate = new DateTime(DateTime.Now.Year, 1, 1).AddDays((week - 1) * 7);
                    endDate = DateTime.Now;
                    break;
                default:
                    break;
            }
            return showAll;
        }

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs before base.OnInit because the base call raises Init. The
            // handlers must already be attached for Page_Init to receive it.
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new EventHandler(this.Page_PreRender);
        }
    }
}
