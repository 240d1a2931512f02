/*
 * Renders a column chart of issue counts for the current group over a chosen period, either for
 * the signed-in user or for all users. On the first request only, PreRender reads the period and
 * all-users flag from the ControlInfo JSON. LoadData then fetches the data set through GetData,
 * converts its first table into column series, binds the chart and sets the title from GetTitle.
 * The period and isAllUsers fields are shared state: both GetData and GetTitle read them, so they
 * must be set before LoadData runs. Postbacks load nothing.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI.HtmlChart;
using Telerik.Web.UI;

using LorriLia.BusinessLayer.Framework.Dock;
using LorriLia.Utils;
using LorriLia.DBLayer.OfficePortal;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
    public partial class IssueStatusByTime : DockBase
    {
        /// <summary>
        /// Used when ControlInfo is null, giving for example the title "My Issues: All Time".
        /// </summary>
        private string period = "All Time";
        private bool isAllUsers = false;
        OCResources ocr = new OCResources();

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                if (ControlInfo != null)
                {
                    dynamic json = Newtonsoft.Json.JsonConvert.DeserializeObject(ControlInfo);
                    this.period = json.Period.ToString();
                    // The all-users view needs both the JSON flag and an admin session, so a
                    // non-admin whose flag is true still sees only their own issues.
                    this.isAllUsers = Convert.ToBoolean(json.IsAllUsers) && SessionSettings.IsAdmin;
                }
                LoadData();
            }
        }

        private DataSet GetData()
        {
            ChartDB chartDB = new ChartDB();

            // In all-users mode, Constants.NotAvailable is passed instead of the session user id.
            int userId = isAllUsers ? Constants.NotAvailable : SessionSettings.UserId;

            DataSet ds = chartDB.GetChartBinderDataSet(userId, SessionSettings.GroupId, period);

            return ds;
        }

        protected void LoadData()
        {
            DataSet ds = GetData();

            // A null data set leaves the chart unbound and without a title.
            if (ds == null)
                return;

            issueStatusByTime.Legend.Appearance.Position = ChartLegendPosition.Top;
            // Only the first table is charted, and it is converted into column series for this
            // chart.
            issueStatusByTime.DataSource = SeriesConverter.Converter(ds.Tables[0], issueStatusByTime, "ColumnSeries");
            issueStatusByTime.DataBind();
            issueStatusByTime.PlotArea.XAxis.LabelsAppearance.RotationAngle = 320;
            issueStatusByTime.PlotArea.XAxis.MinorGridLines.Visible = false;
            issueStatusByTime.PlotArea.YAxis.MinorGridLines.Visible = false;
            issueStatusByTime.ChartTitle.Text = GetTitle();
        }

        private string GetTitle()
        {
            string title = isAllUsers ? "All Issues" : "My Issues";
            title = title + ": " + period;

            return title;
        }

        #region Web Form Designer generated code

        /// <summary>
        /// InitializeComponent must run before base.OnInit raises Init, or Page_Init would not be
        /// attached in time to run.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.PreRender += new EventHandler(Page_PreRender);
        }

        #endregion
    }
}
