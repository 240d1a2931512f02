/*
 * Draws a stacked-column chart of expense amounts for a chosen period as a web part. On PreRender,
 * LoadChart asks GetPeriod for a date range, fetches rows from ChartDB, and ProcessChartData
 * pivots them into one row per date with a column per expense name. Chart1 binds that table,
 * groups points by year, month, week or day according to Period, and styles axes, tooltips and
 * title. Is3DChart, ShowAllData and Period are stored per user and changed through the
 * ExpenseAmountEditorPart that CreateEditorParts supplies.
 */
namespace LorriLia.OfficePortal.HomePage.Charts
{
    using System;
    using System.Collections.Generic;
    using Utils;
    using BusinessLayer;
    using DBLayer.OfficePortal;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls;
    using System.Web.UI.DataVisualization.Charting;
    using System.Data;
    using System.Collections;
    using System.Web.UI;

    public class ExpenseAmount : ZenreNoPartBase, IWebEditable
    {
        protected Label lblNoData;
        protected System.Web.UI.DataVisualization.Charting.Chart Chart1;

        bool is3DChart = true;
        string period = "This Year";
        bool showAllData = true;

        protected void Page_Init(object sender, EventArgs e)
        {

        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            LoadChart();
        }

        /// <summary>
        /// The web part framework calls this in edit mode. The drop-down's period list comes from
        /// ChartDB, and the ID suffix keeps each chart's editor part ID distinct.
        /// </summary>
        public EditorPartCollection CreateEditorParts()
        {
            ChartDB cdb = new ChartDB();
            ArrayList alTimePeriod = cdb.GetTimePeriodList();
            List<EditorPart> lstEditorPart = new List<EditorPart>();
            ExpenseAmountEditorPart editorpartExpenseAmout = new ExpenseAmountEditorPart(alTimePeriod);
            editorpartExpenseAmout.ID = ID + "_expenseAmountEditorPart";
            lstEditorPart.Add(editorpartExpenseAmout);
            return new EditorPartCollection(lstEditorPart);
        }

        public object WebBrowsableObject
        {
            get { return this; }
        }


        /// <summary>
        /// Personalizable stores the value per user, and WebBrowsable(false) keeps it out of the
        /// generic property editor, so the custom editor part is the way to change it.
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
                return this.showAllData;
            }
            set
            {
                this.showAllData = value;
            }
        }
        [Personalizable(), WebBrowsable(false)]
        public String Period
        {
            get { return this.period; }
            set
            {
                this.period = value;
            }
        }

        /// <summary>
        /// Builds the chart anew on each PreRender; the area is added under the name "ChartArea1",
        /// which the styling lines look up later.
        /// </summary>
        private void LoadChart()
        {
            Chart1.Width = 400;
            Chart1.Height = 250;
            Chart1.RenderType = System.Web.UI.DataVisualization.Charting.RenderType.ImageTag;

            ChartDB cdb = new ChartDB();

            // Both dates stay at now when GetPeriod leaves them unset, as for "All Time" or a
            // period string it does not match.
            DateTime startDate = DateTime.Now;
            DateTime endDate = DateTime.Now;
            bool allTime = this.GetPeriod(ref startDate, ref endDate);
            string strDateLable = "MMM yyyy"; ;
            // When ShowAllData is true, Constants.NotAvailable is passed in place of the session
            // user's id; the group id is passed either way.
            int iUserId = ShowAllData == true ? Constants.NotAvailable : SessionSettings.UserId;
            DataSet ds = cdb.GetChartExpenseAmountData(iUserId, SessionSettings.GroupId, startDate, endDate, allTime);

            HashSet<string> hsExpNames = null;
            DataTable dt = null;

            dt = ProcessChartData(ds, out hsExpNames);

            // With no rows, the chart is hidden and the label shows a sample image or "No data
            // available", and the method returns before any area or legend is added.
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                Chart1.Visible = false;
                lblNoData.Visible = true;
                if (IsShowSample()) lblNoData.Text = EmptyData(b.ImagePath("PortletSamples/expenseAmount.png"), "expense amount chart");
                else lblNoData.Text = b["No data available"];
                return;
            }

            Chart1.ChartAreas.Add("ChartArea1");
            Chart1.Legends.Add("Legend1");

            // DataBindTable creates one series per column other than eDate, so each expense name
            // becomes its own stacked series, with the OLE Automation date as X.
            Chart1.DataBindTable(dt.DefaultView, "eDate");

            if (Chart1.Series.Count > 0)
            {
                // Group sums each series' Y values into one point per interval. For example, under
                // "This Year", daily amounts of 10 and 15 in one month become a single point of
                // 25. Any other Period leaves the daily points as they are, labelled with "MMM
                // yyyy".
                switch (Period)
                {
                    case "All Time":
                    case "Last 5 Years":
                        Chart1.DataManipulator.Group("Sum", 1, IntervalType.Years, 1, IntervalType.Years, "*");
                        strDateLable = "yyyy";
                        break;

                    case "This Year":
                    case "Last Year":
                        Chart1.DataManipulator.Group("Sum", 1, IntervalType.Months, 1, IntervalType.Months, "*");
                        strDateLable = "MMM yyyy";
                        break;
                    case "This Month":
                    case "Last Month":
                        Chart1.DataManipulator.Group("Sum", 1, IntervalType.Weeks, 1, IntervalType.Weeks, "*");
                        strDateLable = "dd MMM yyyy";
                        break;
                    case "This Week":
                    case "Last Week":
                        Chart1.DataManipulator.Group("Sum", 1, IntervalType.Days, 1, IntervalType.Days, "*");
                        strDateLable = "dd MMM yyyy";
                        break;
                    default:
                        break;
                }

                foreach (Series s in Chart1.Series)
                {

                    s.ChartType = SeriesChartType.StackedColumn;
                    s.XValueType = ChartValueType.Date;
                    // Indexed X values place points side by side in order, so an interval with no
                    // point leaves no gap on the axis.
                    s.IsXValueIndexed = true;
                    foreach (DataPoint dp in s.Points)
                    {
                        // XValue holds the OLE Automation date written by ProcessChartData.
                        // FromOADate turns it back into a date, formatted with the label chosen
                        // for the period.
                        dp.ToolTip = string.Format("Period:{0},{1}Amount:{2}", System.DateTime.FromOADate(dp.XValue).ToString(strDateLable), System.Environment.NewLine, dp.YValues[0]);
                    }
                }

                Chart1.Legends["Legend1"].Enabled = true;
                Chart1.Legends["Legend1"].Docking = Docking.Bottom;
                Chart1.ChartAreas[0].Area3DStyle.Enable3D = Is3DChart;
                Title ChartTitle;
                ChartTitle = Chart1.Titles.Add(string.Format("{0}({1})", Period, ShowAllData == false ? b["Only My Data"] : b["Data for all Users"]));
                ChartTitle.Alignment = System.Drawing.ContentAlignment.TopLeft;

                Chart1.ChartAreas["ChartArea1"].AxisX.IsInterlaced = true;
                Chart1.ChartAreas["ChartArea1"].AxisX.LabelStyle.Format = strDateLable;
                Chart1.ChartAreas["ChartArea1"].AxisY.LabelStyle.Format = "N0";
                Chart1.ChartAreas["ChartArea1"].Area3DStyle.Inclination = 20;
                Chart1.ChartAreas["ChartArea1"].Area3DStyle.Rotation = 30;
                Chart1.ChartAreas["ChartArea1"].AxisX.LabelAutoFitStyle = LabelAutoFitStyles.StaggeredLabels | LabelAutoFitStyles.LabelsAngleStep90 | LabelAutoFitStyles.WordWrap;
                // Labels are staggered only when there are four or more series, that is, four or
                // more expense names.
                Chart1.ChartAreas["ChartArea1"].AxisX.LabelStyle.IsStaggered = Chart1.Series.Count >= 4 ? true : false;
                Chart1.ChartAreas["ChartArea1"].Area3DStyle.IsClustered = true;
                Chart1.ChartAreas["ChartArea1"].AxisX.IsMarginVisible = true;

            }
        }

        /// <summary>
        /// Pivots rows of ExpenseDate, ExpenseName and Amount into a table. eDate is a Double
        /// column holding the OLE Automation date, and each distinct expense name gets a decimal
        /// column, in order of first appearance.
        /// </summary>
        private DataTable ProcessChartData(DataSet ds, out HashSet<string> hsExpNames)
        {

            HashSet<string> hs = new HashSet<string>();
            DataTable dt = new DataTable();
            dt.Columns.Add("eDate", typeof(Double));

            // HashSet.Add returns false for a repeated name, so each name gets exactly one column.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string expName = (string)dr["ExpenseName"];
                if (hs.Add(expName))
                    dt.Columns.Add(expName, typeof(decimal));
            }

            DateTime? currentDate = null;
            Hashtable hashtable = new Hashtable();


            for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
            {
                DateTime date = (DateTime)ds.Tables[0].Rows[j]["ExpenseDate"];


                // A row dated the same day as the row before it is skipped, because the first row
                // of that day has already gathered every row for it through Select.
                if (currentDate.HasValue && currentDate.Value.Date == date.Date)
                {

                    continue;

                }


                DataRow[] drCurrentCategory = ds.Tables[0].Select(string.Format("ExpenseDate = '{0}'", date.Date));
                DataRow drNew = dt.NewRow();
                drNew["eDate"] = date.ToOADate();

                foreach (DataRow item in drCurrentCategory)
                {
                    string expName = item["ExpenseName"].ToString();

                    // Only the first amount for a name on a given date is kept; later rows with
                    // the same name and date are ignored.
                    if (Convert.IsDBNull(drNew[expName]))
                    {
                        drNew[expName] = item["Amount"];
                    }
                }
                // Any expense with no row on this date gets 0.0, so every series has a value at
                // every date and the stacks line up.
                for (int k = 0; k < drNew.ItemArray.Length; k++)
                {
                    if (Convert.IsDBNull(drNew[k]))
                    {
                        drNew[k] = 0.0;
                    }
                }
                dt.Rows.Add(drNew);
                hashtable.Add(date.Date, drCurrentCategory);
                currentDate = date.Date;
            }

            hsExpNames = hs;
            return dt;
        }

        /// <summary>
        /// Gets the period.
        /// </summary>
        /// <param name="startDate">The start date.</param>
        /// <param name="endDate">The end date.</param>
        private bool GetPeriod(ref DateTime startDate, ref DateTime endDate)
        {
            String expensesPeriod = this.Period;
            // Week number counted from 1 January in blocks of seven days, e.g. day 15 gives ((15 -
            // 1) / 7) + 1 = 3.
            int weekOfTheYear = (((DateTime.Now.DayOfYear - 1) / 7) + 1);
            // Stays false except for "All Time", which leaves both dates untouched. An unmatched
            // period also leaves the dates unchanged and returns false.
            bool isAllTime = false;

            switch (expensesPeriod)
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
                    // For example, when now is in March, startDate is 1 February and endDate is 1
                    // March minus one day, the last day of February.
                    DateTime dateMonth = DateTime.Now.AddMonths(-1);
                    startDate = new DateTime(dateMonth.Year, dateMonth.Month, 1);
                    endDate = startDate.AddMonths(1).AddDays(-1);
                    break;

                case "This Month":
                    startDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                    endDate = DateTime.Now;
                    break;

                case "Last Week":
                    // Start of the block before weekOfTheYear, e.g. day 15 gives 1 January plus
                    // 7 days = 8 January.
                    startDate = new DateTime(DateTime.Now.Year, 1, 1).AddDays((weekOfTheYear - 2) * 7);
                    // The range covers one seven-day block. In week 1 the offset is -7 days, which
                    // puts the range at 25 to 31 December of the previous year.
                    endDate = startDate.AddDays(6);
                    break;

                case "This Week":
                    // For example, day 15 falls in week 3, which gives 1 January plus 14 days, 15
                    // January, through now.
                    startDate = new DateTime(DateTime.Now.Year, 1, 1).AddDays((weekOfTheYear - 1) * 7);
                    endDate = DateTime.Now;
                    break;
            }

            return isAllTime;
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.PreRender += new EventHandler(this.Page_PreRender);
        }
    }
}
