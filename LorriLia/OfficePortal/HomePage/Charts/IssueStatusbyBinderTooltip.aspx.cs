/*
 * Serves the small pie image for IssueStatusbyBinder's hover tooltip, streamed straight into the
 * response. Page_Load reads the id, all and status query values, fetches issue counts for that
 * binder, user filter and status, and binds them to Series1 as a 3D pie.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using LorriLia.DBLayer.OfficePortal;
using System.Web.UI.WebControls;
using System.Web.UI.DataVisualization.Charting;
using LorriLia.Utils;

namespace LorriLia.OfficePortal.HomePage.Charts
{
    public class IssueStatusbyBinderTooltip : System.Web.UI.Page
    {
        protected System.Web.UI.DataVisualization.Charting.Chart Chart1;

        protected void Page_Load(object sender, EventArgs e)
        {
            ChartDB cdb = new ChartDB();
            int id = Convert.ToInt32(Request.QueryString["id"]);
            // all=0, which is also what Convert.ToInt32 returns for a missing value, selects
            // Constants.NotAvailable in place of the session user id.
            bool showme = Convert.ToInt32(Request.QueryString["all"]) == 0;
            // -2 is passed when status is absent or empty.
            int statusId = -2;

            if (!String.IsNullOrEmpty(Request.QueryString["status"])) statusId = Convert.ToInt32(Request.QueryString["status"]);
            int iUserId = showme == true ? Constants.NotAvailable : SessionSettings.UserId;
            DataSet dsBind = cdb.GetChartIssueDataSet(id, iUserId, SessionSettings.GroupId, statusId);

            // BinaryStreaming writes the image bytes as the response, so this page's URL can serve
            // as an img src. Series1 and ChartAreas[0] must already exist on Chart1, since nothing
            // here adds them.
            Chart1.RenderType = RenderType.BinaryStreaming;
            Chart1.Height = 152;
            Chart1.Width = 160;
            Chart1.ImageType = System.Web.UI.DataVisualization.Charting.ChartImageType.Png;
            Chart1.Series["Series1"].ChartType = SeriesChartType.Pie;
            Chart1.ChartAreas[0].Area3DStyle.Enable3D = true;
            Chart1.Series["Series1"].Label = "#VALX (#VALY)";
            Chart1.Series["Series1"]["PieLabelStyle"] = "Inside";
            Chart1.Series["Series1"].Points.DataBindXY(dsBind.Tables[0].DefaultView, dsBind.Tables[0].Columns[1].ColumnName, dsBind.Tables[0].DefaultView, "IssueCount");
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(this.Page_Load);
        }
    }
}
