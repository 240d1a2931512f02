/*
 * Draws project budget amounts as a stacked column chart for a chosen period, and provides the
 * editor part that lets a user pick 3D display and the period. CreateEditorParts loads the period
 * list from ChartDB and passes it to ProjectBudgetByTimeEditorPart. That editor part moves
 * Is3DChart and Period between its controls and the chart through SyncChanges and ApplyChanges. On
 * PreRender, LoadChart asks GetPeriod to turn Period into a date range, queries budget data for
 * the session's group, and either shows the no-data label or binds the data and groups it into
 * years, months, weeks or days. The grouping interval and label format depend on Period.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.UI;
using System.Web.UI.DataVisualization.Charting;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Utils;
using System.Web.UI.HtmlControls;
using System.Collections;
using LorriLia.DBLayer.OfficePortal;
using System.Drawing;


namespace LorriLia.OfficePortal.HomePage.Charts
{
    /// <summary>
    /// The editor part that allow users to edit the settings for chart control
    /// </summary>
    public class ProjectBudgetByTimeEditorPart : EditorPart
    {
        DropDownList dl;
        CheckBox cb;
        /// <summary>
        /// Period names from ChartDB.GetTimePeriodList, passed in by CreateEditorParts.
        /// </summary>
        ArrayList timePeriodLst;

        public ProjectBudgetByTimeEditorPart(ArrayList al)
        {
            Title = "Edit Project Budget Chart";

            timePeriodLst = al;

        }

        /// <summary>
        /// Render Contents in Edit Mode
        /// </summary>
        /// <param name="writer"></param>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.Write("<span editorPart\" style=\"font-size:0.8em;\">");

            cb.RenderControl(writer);
            writer.Write("<br />");

            writer.Write("<span>Period:</span><br />");
            dl.RenderControl(writer);

            


            writer.Write("</span>");
        }

        /// <summary>
        /// Creates all child controls that belong to this editor part.
        /// </summary>
        protected override void CreateChildControls()
        {
            Controls.Clear();

            cb = new CheckBox();
            cb.Text = "3D Chart";
            cb.Checked = true;


            dl = new DropDownList();
            dl.DataSource = timePeriodLst;
            dl.DataBind();

            Controls.Add(cb);
            Controls.Add(dl);



        }



        public override bool ApplyChanges()
        {

            EnsureChildControls();

            GenericWebPart webPart = this.WebPartToEdit as GenericWebPart;
            ProjectBudgetByTime b = webPart.ChildControl as ProjectBudgetByTime;
            b.Is3DChart = cb.Checked;
            // Stored as text, because LoadChart and GetPeriod both switch on these exact strings.
            b.Period = dl.SelectedItem.Text;


            return true;

        }

        public override void SyncChanges()
        {
            EnsureChildControls();
            GenericWebPart webPart = this.WebPartToEdit as GenericWebPart;
            ProjectBudgetByTime b = webPart.ChildControl as ProjectBudgetByTime;
            cb.Checked = b.Is3DChart;

            dl.ClearSelection();
            // Matched by text; if the stored period is missing from the list, no item is selected.
            ListItem li = dl.Items.FindByText(b.Period);

            if (li != null) li.Selected = true;

        }

        
    }
}


namespace LorriLia.OfficePortal.HomePage.Charts
{
    /// <summary>
    /// Chart user control that keeps the 3D flag and period as personalized settings and builds its
    /// chart once per request in PreRender.
    /// </summary>
    public class ProjectBudgetByTime : ZenreNoPartBase, IWebEditable
    {
        bool showAllData = true;
        bool is3DChart = true;
        /// <summary>
        /// Default used until the user personalizes the part; it has to match a case in both
        /// LoadChart and GetPeriod.
        /// </summary>
        string period = "This Year";

        protected Label lblNoData;
        protected Chart Chart1;


        protected void Page_Init(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// PreRender comes after postback events, so settings saved by the editor part's
        /// ApplyChanges in the same request are used in the chart.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            LoadChart();
        }



        /// <summary>
        /// Create the edit interface
        /// </summary>
        /// <returns></returns>
        public EditorPartCollection CreateEditorParts()
        {

            // A new editor part is built each time the framework asks for one, with the period
            // list read fresh from the database.
            ChartDB db = new ChartDB();

            System.Collections.ArrayList al = db.GetTimePeriodList();

            var editorparts = new List<EditorPart>();

            ProjectBudgetByTimeEditorPart ep = new ProjectBudgetByTimeEditorPart(al);
            // Deriving the ID from this part's ID keeps editor IDs unique when several chart parts
            // are on one page.
            ep.ID = ID + "_projectBudgetEditorPart";
            editorparts.Add(ep);

            EditorPartCollection epc = new EditorPartCollection(editorparts);

            return epc;
        }


        /// <summary>
        /// Personalizable lets the web parts framework save the value per user. WebBrowsable(false)
        /// keeps it out of the generic property editor, so only the custom editor part changes it.
        /// </summary>
        [Personalizable()]
        [WebBrowsable(false)]
        public bool Is3DChart
        {
            set { is3DChart = value; }
            get { return is3DChart; }
        }


        [Personalizable()]
        [WebBrowsable(false)]
        public string Period
        {
            set { period = value; }
            get { return period; }
        }


        /// <summary>
        /// Part of IWebEditable; it hands the control itself to the editor parts as the object
        /// being edited.
        /// </summary>
        public object WebBrowsableObject
        {
            get { return this; }
        }

        #region Private helper
        /// <summary>
        /// Load chart according to user selection
        /// </summary>
        private void LoadChart()
        {
            Chart1.Width = 400;
            Chart1.Height = 250;

            // ImageTag makes the chart appear on the page as an img element pointing to the
            // generated image.
            Chart1.RenderType = RenderType.ImageTag;

            // Adds the area every time LoadChart runs; later code finds it both by the name
            // ChartArea1 and by index 0.
            Chart1.ChartAreas.Add("ChartArea1");
            ChartDB db = new ChartDB();


            // Both dates start at now; for "All Time" GetPeriod leaves them as they are and
            // returns true instead.
            DateTime startDate = System.DateTime.Now;
            DateTime endDate = System.DateTime.Now;

            // This local value comes from GetPeriod and is true only for "All Time".
            bool showAllData = GetPeriod(ref startDate, ref endDate);


            // Results are scoped to the group stored in the session settings.
            DataSet ds = db.GetChartProjectBudgetByTimeData(SessionSettings.GroupId, startDate, endDate, showAllData);


            // With no table or no rows, the chart is hidden and only the no-data label is shown.
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                Chart1.Visible = false;
                lblNoData.Visible = true;
            }
            else
            {
                lblNoData.Visible = false;

                // DataBindTable makes one series for each column other than ProjectDate, which
                // becomes the X value of every point.
                Chart1.DataBindTable(ds.Tables[0].DefaultView, "ProjectDate");

                if (Chart1.Series.Count > 0)
                {
                    // This default stays in place if Period matches none of the cases below; in
                    // that case the points are also left ungrouped.
                    string dateFormat = "MMM yyyy";

                    switch (Period)
                    {
                        // Depending on the selection, change the grouping format and x-axis labels date time format

                        case "All Time":
                        case "Last 5 Years":
                            // Sums the points of every series ("*") into one-year intervals. With
                            // "Last 5 Years" in year Y the range starts on 1 January of Y-5, so up
                            // to six yearly columns appear.
                            Chart1.DataManipulator.Group("Sum", 1, IntervalType.Years, 1, IntervalType.Years, "*");
                            dateFormat = "yyyy";
                            break;
                        case "Last Year":
                        case "This Year":
                            Chart1.DataManipulator.Group("Sum", 1, IntervalType.Months, 1, IntervalType.Months, "*");
                            dateFormat = "MMM yyyy";
                            break;
                        case "Last Month":
                        case "This Month":
                            // Month ranges are summed per week, so a month shows about four or
                            // five columns, labelled by the date that starts each interval.
                            Chart1.DataManipulator.Group("Sum", 1, IntervalType.Weeks, 1, IntervalType.Weeks, "*");
                            dateFormat = "dd MMM yyyy";
                            break;
                        case "Last Week":
                        case "This Week":
                            Chart1.DataManipulator.Group("Sum", 1, IntervalType.Days, 1, IntervalType.Days, "*");
                            dateFormat = "dd MMM yyyy";
                            break;

                    }

                    Chart1.Legends.Add("Legend1");
                    Chart1.Legends["Legend1"].Enabled = true;
                    Chart1.Legends["Legend1"].Docking = Docking.Bottom;

                    Chart1.ChartAreas[0].Area3DStyle.Enable3D = Is3DChart;

                    // All series are stacked columns in the same stack group, so the amounts stack
                    // on one column per interval.
                    SeriesChartType type = SeriesChartType.StackedColumn;


                    foreach (Series series in Chart1.Series)
                    {
                        series.ChartType = type;
                        series["StackedGroupName"] = "Group1";
                        // Set X value indexed to true so that the x axis is evenly distributed
                        series.IsXValueIndexed = true;
                        // Known amount columns get friendlier legend text; any other column keeps
                        // its column name as the legend entry.
                        if (series.Name == "BudgetedAmount") series.LegendText = "Total Budget";
                        if (series.Name == "AmountLeft") series.LegendText = "Left Budget";
                        if (series.Name == "AmountOverRun") series.LegendText = "Overrun Budget";

                        // XValue holds the date as an OLE Automation number, which FromOADate
                        // turns back into a DateTime; YValues[0] is the grouped amount.
                        foreach (DataPoint point in series.Points)
                        {
                            // The tool tip shows the time and the actual value for the current point
                            point.ToolTip = String.Format("Period:{0},{1}Amount:{2}",
                                         DateTime.FromOADate(point.XValue).ToString(dateFormat), Environment.NewLine, point.YValues[0]);
                        }

                    }

                     // The title repeats the raw Period text, for example "Data for This Year".
                     Title title = Chart1.Titles.Add(String.Format("Data for {0}", Period));
                    title.Alignment = ContentAlignment.TopLeft;

                    Chart1.ChartAreas["ChartArea1"].AxisX.IsInterlaced = true;
                    Chart1.ChartAreas["ChartArea1"].AxisX.LabelStyle.Format = dateFormat;
                    Chart1.ChartAreas["ChartArea1"].AxisY.LabelStyle.Format = "N0";



                    // Inclination and rotation only have a visible effect when Is3DChart has
                    // turned on Enable3D.
                    Chart1.ChartAreas["ChartArea1"].Area3DStyle.Inclination = 20;
                    Chart1.ChartAreas["ChartArea1"].Area3DStyle.Rotation = 30;
                    Chart1.ChartAreas["ChartArea1"].AxisX.LabelAutoFitStyle = LabelAutoFitStyles.StaggeredLabels | LabelAutoFitStyles.LabelsAngleStep90 | LabelAutoFitStyles.WordWrap;


                    Chart1.AntiAliasing = AntiAliasingStyles.All;
                    Chart1.TextAntiAliasingQuality = TextAntiAliasingQuality.High;

                    // When there are 4 or more series, stagger the x-axis labels
                    Chart1.ChartAreas["ChartArea1"].AxisX.LabelStyle.IsStaggered = Chart1.Series.Count >= 4 ? true : false;
                    Chart1.ChartAreas["ChartArea1"].Area3DStyle.IsClustered = true;
                    Chart1.ChartAreas["ChartArea1"].AxisX.IsMarginVisible = true;

                    // Binds the chart after all series, grouping and style settings are in place.
                    Chart1.DataBind();
                }

            }

        }

        /// <summary>
        /// Determine if showing all data and the start and end date based on the current timer period option
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        private bool GetPeriod(ref DateTime startDate, ref DateTime endDate)
        {
            // Sets startDate and endDate through the ref parameters and leaves them unchanged when
            // no case matches. The return value is true only for "All Time".
            string timePeriod = Period;

            // This is a week index counted from 1 January in 7-day blocks, not a calendar week.
            // For example, day 10 gives (10-1)/7+1 = 2.
            int weekCount = ((System.DateTime.Now.DayOfYear - 1) / 7) + 1;
            bool showAllData = false;

            switch (timePeriod)
            {
                case "All Time":
                    showAllData = true;
                    break;
                case "Last 5 Years":
                    startDate = new DateTime(System.DateTime.Now.Year - 5, 1, 1);
                    endDate = System.DateTime.Now;
                    break;

                case "Last Year":
                    startDate = new DateTime(System.DateTime.Now.Year - 1, 1, 1);
                    // Covers the whole previous calendar year, from 1 January to 31 December.
                    endDate = new DateTime(System.DateTime.Now.Year - 1, 12, 31);
                    break;

                case "This Year":
                    startDate = new DateTime(System.DateTime.Now.Year, 1, 1);
                    // Ranges that end at now include the current time of day.
                    endDate = System.DateTime.Now;
                    break;

                case "Last Month":
                    System.DateTime lastmonth = System.DateTime.Now.AddMonths(-1);
                    startDate = new DateTime(lastmonth.Year, lastmonth.Month, 1);
                    // Adding one month and taking away a day gives the last day of that month. Run
                    // in March this covers 1 February to the last day of February; run in January,
                    // AddMonths moves back to December of the previous year.
                    endDate = startDate.AddMonths(1).AddDays(-1);
                    break;

                case "This Month":
                    startDate = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, 1);
                    endDate = System.DateTime.Now;
                    break;

                case "Last Week":
                    // Covers the 7-day block before the current one. For example, on day 10
                    // the start is 1 January and the end is 7 January.
                    startDate = new DateTime(System.DateTime.Now.Year, 1, 1).AddDays((weekCount - 2) * 7);
                    // In the first block of the year (days 1 to 7) weekCount is 1, so the start is
                    // 25 December of the previous year and the end is 31 December.
                    endDate = startDate.AddDays(6);
                    break;

                case "This Week":
                    // Starts at the beginning of the current 7-day block, so for day 10 the start
                    // is 8 January.
                    startDate = new DateTime(System.DateTime.Now.Year, 1, 1).AddDays((weekCount - 1) * 7);
                    endDate = System.DateTime.Now;
                    break;

            }

            return showAllData;
        }


        #endregion

        protected override void OnInit(EventArgs e)
        {
            // Handlers are attached before base.OnInit raises the Init event, so Page_Init runs
            // for this request.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.PreRender += new EventHandler(Page_PreRender);
        }

    }
}
