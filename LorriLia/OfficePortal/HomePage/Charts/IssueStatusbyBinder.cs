/*
 * Shows issue counts from ChartDB for the chosen Binder as a pie web part, with slices labelled by
 * the result's second column and a hover image for each slice. Page_Init loads the group's
 * projects so CreateEditorParts can hand them to IssueStatusbyBinderEditorPart. Page_PreRender
 * fetches the counts and builds the pie, and UpdateAttrib attaches a mouse-over to each slice that
 * shows an image from IssueStatusbyBinderTooltip.aspx. Binder, BinderName, Is3DChart and
 * ShowAllData are stored per user.
 */
using System.Data;
using System.Web.UI.WebControls.WebParts;
using LorriLia.DBLayer.Tracker;
using LorriLia.DBLayer.OfficePortal;
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using System.Web.UI.DataVisualization.Charting;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.OfficePortal.HomePage.Charts
{
    public class IssueStatusbyBinder : ZenreNoPartBase, IWebEditable
    {
        bool is3DChart = true;
        bool showAllData = true;
        string binderName = "All";
        protected Literal litNoData;
        protected System.Web.UI.DataVisualization.Charting.Chart Chart1;
        /// <summary>
        /// The query receives -1 as the Binder id until the editor sets another value; BinderName
        /// defaults to "All" and becomes the chart title.
        /// </summary>
        int binder = -1;
        DataTable dtProjects = null;
        /// <summary>
        /// Runs during Init because OnInit attaches it before calling base.OnInit, so dtProjects is
        /// filled before CreateEditorParts uses it.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {            
            TrackerDB trackerDB = new TrackerDB();
            DataSet dsDropdownList = trackerDB.GetProjects(SessionSettings.GroupId);
            dtProjects = dsDropdownList.Tables[0];
        }

        public EditorPartCollection CreateEditorParts()
        {
            List<EditorPart> lstEditorPart = new List<EditorPart>();
            // The projects table goes to the editor together with the column names pName and pid.
            IssueStatusbyBinderEditorPart editorpartStatusColor = new IssueStatusbyBinderEditorPart(dtProjects, "pName", "pid");            
            editorpartStatusColor.ID = ID + "_issueStatusbyBinderEditorPart";
            lstEditorPart.Add(editorpartStatusColor);

            return new EditorPartCollection(lstEditorPart);
        }

        public object WebBrowsableObject
        {
            get { return this; }
        }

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
        public int Binder
        {
            get { return this.binder; }
            set
            {
                this.binder = value;
            }
        }

        /// <summary>
        /// Unlike the other settings, this one lacks WebBrowsable(false), but it is still stored
        /// per user.
        /// </summary>
        [Personalizable]
        public string BinderName
        {
            get { return this.binderName; }
            set
            {
                this.binderName = value;
            }
        }       

        

        protected void Page_PreRender(object sender, EventArgs e)
        {
            int bindr = Binder;
            ChartDB chartDB = new ChartDB();

            int iUserId = ShowAllData == true ? Constants.NotAvailable : SessionSettings.UserId;
            DataSet dsBind = chartDB.GetChartIssueDataSet(bindr, iUserId, SessionSettings.GroupId);

            // With no rows, the chart is hidden, litNoData gets a sample image or "No data
            // available", and the method returns before any area or series is added.
            if (dsBind.Tables.Count == 0 || dsBind.Tables[0].Rows.Count == 0)
            {
                Chart1.Visible = false;
                if (IsShowSample()) litNoData.Text = EmptyData(b.ImagePath("PortletSamples/issueStatus.png"), "issue status chart");
                else litNoData.Text = b["No data available"];

                return;
            }            
            Chart1.ChartAreas.Add("ChartArea1");
            Chart1.Series.Add("Series1");
            // Slice labels come from the second column by position, whatever its name, and slice
            // sizes from IssueCount.
            Chart1.Series["Series1"].Points.DataBindXY(dsBind.Tables[0].DefaultView, dsBind.Tables[0].Columns[1].ColumnName, dsBind.Tables[0].DefaultView, "IssueCount");

            Chart1.Width = 400;
            Chart1.Height = 250;
            Chart1.RenderType = System.Web.UI.DataVisualization.Charting.RenderType.ImageTag;
            // Runs after binding, so the points already exist, and relies on each point's
            // AxisLabel matching a value in that second column.
            this.UpdateAttrib(dsBind.Tables[0]);
            Chart1.ImageType = System.Web.UI.DataVisualization.Charting.ChartImageType.Png;            
            Chart1.Series["Series1"].ChartType = SeriesChartType.Pie;
            Chart1.ChartAreas[0].Area3DStyle.Enable3D = Is3DChart;
            Chart1.Series["Series1"].Label = "#VALX (#VALY)";
            Title ChartTitle;
            ChartTitle = Chart1.Titles.Add(binderName);
            ChartTitle.Alignment = System.Drawing.ContentAlignment.TopLeft;

            Chart1.Series["Series1"]["PieLabelStyle"] = "Outside";
        }

        /// <summary>
        /// For each point, finds the rows whose second-column value equals the point's AxisLabel
        /// and builds an img tag pointing at the tooltip page, carrying the statusId of the first
        /// matching row.
        /// </summary>
        public void UpdateAttrib(DataTable dt)
        {
            // Loop through all series
            foreach (Series ser in Chart1.Series)
            {
                // Loop through all points in the series
                for (int index = 0; index < ser.Points.Count; index++)
                {
                    string tooltip = "";
                    string label = ser.Points[index].AxisLabel;
                    DataRow[] drs = null;

                    // Find point matching the series labels
                    if (String.IsNullOrEmpty(label))
                    {
                        // An empty label stands for a null category, so the filter matches rows
                        // where that column is null.
                        drs = dt.Select(String.Format("[{0}] is Null", dt.Columns[1].ColumnName));
                        
                    }
                    else
                    {
                        // Single quotes are doubled so the Select filter remains a valid string
                        // literal; for example, it's becomes it''s.
                        drs = dt.Select(String.Format("[{0}] = '{1}'", dt.Columns[1].ColumnName, label.Replace("'", "''")));
                    }

                    // Set custom tooltip attribute
                    tooltip = "<img src=" + b.AppPath("OfficePortal/HomePage/charts/IssueStatusbyBinderTooltip.aspx") + "?all=" + (showAllData?0:1) + "&id=" + Binder + "&status=" + drs[0]["statusId"] + " />";

                    // The query sends all=0 when showAllData is true and 1 otherwise, and the
                    // tooltip page reads it the same way. Mouse-out calls DisplayTooltip with an
                    // empty string.
                    ser.Points[index].MapAreaAttributes = "onmouseover=\"DisplayTooltip('" + tooltip + "');\" onmouseout=\"DisplayTooltip('');\"";
                }
            }
        }

        /// <summary>
        /// Handlers are attached before base.OnInit raises Init, so Page_Init runs in this same
        /// Init phase.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
            this.PreRender += new EventHandler(this.Page_PreRender);
        }
    }
}
