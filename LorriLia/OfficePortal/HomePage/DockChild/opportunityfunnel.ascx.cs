/*
 * Shows a funnel chart of opportunity counts per sales stage. Page_Load sends users without a
 * session to the logout page. Otherwise, on the first request only, it sets a theme-specific CSS
 * class and calls BindFunnelChart. That method loads data through LoadHomePageFunnelChart, builds
 * one funnel series over the first table's StageName and OppurtunityCount columns, and binds it,
 * or shows a no-records message when the table is empty.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using Telerik.Web.UI;
using Telerik.Web.UI.HtmlChart;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
    public partial class OpportunityFunnel : System.Web.UI.UserControl
    {
        double OpportunityAmount = 0;
        double WinRatio = 0;

        /// <summary>
        /// Fill opens and closes the connection itself, so the connection is never opened here;
        /// each result set becomes one table, and callers read only the first.
        /// </summary>
        private DataSet LoadHomePageFunnelChart()
        {          
            DataSet ds = new DataSet();
            using (SqlConnection conn = new SqlConnection(SessionLibrary.GetConnectionString()))
            {
                using (SqlCommand cmd = new SqlCommand("sp_MD_LoadHomePageFunnelChart"))
                {
                    // A timeout of zero lets the procedure run with no time limit.
                    cmd.CommandTimeout = 0;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Connection = conn;
                    using (SqlDataAdapter adp = new SqlDataAdapter(cmd))
                    {
                        adp.Fill(ds);
                    }
                }
            }

            return ds;
        }


        protected void Page_Load(object sender, EventArgs e)
        {
            if (SessionLibrary.HasSession == false)
            {
                // Passing false does not end the response, so this return is what stops the rest
                // of the load.
                Response.Redirect("../../OfficeUI/BasePages/LogOut.aspx", false);
                return;
            }

            if (!this.IsPostBack)
            {
                // A theme value of 2, for example, yields the class funnelChart_02.
                funnelChart.CssClass = "funnelChart_0" + SessionLibrary.CurrentTheme;
                BindFunnelChart();
            }
        }

        private void BindFunnelChart()
        {
            DataSet ds = LoadHomePageFunnelChart();

            int oppCount = ds.Tables[0].Rows.Count;
            DataView dv = new DataView(ds.Tables[0]);
            dv.RowFilter = "OppurtunityCount = '" + oppCount + "'";
            DataTable distinctValues = dv.ToTable(true, "OppurtunityCount");



            DataTable StageNames = ds.Tables[0];

            funnelChart.PlotArea.Series.Clear();

            funnelChart.PlotArea.Series.Clear();
            FunnelSeries funnelSeries = new FunnelSeries();
            funnelSeries.DynamicHeightEnabled = true; // If true, heights match number of values
            funnelSeries.DynamicSlopeEnabled = false; // Shape of funnel
            funnelSeries.DataFieldY = "OppurtunityCount";
            funnelSeries.DataNameField = "StageName";
            funnelSeries.DataVisibleInLegendField = "true";
            funnelSeries.SegmentSpacing = 0;
            funnelSeries.NeckRatio = 0.000003M;
            funnelChart.PlotArea.Series.Add(funnelSeries);
            funnelChart.Legend.Appearance.Visible = true;
            // Each legend label shows the stage name followed by its count in parentheses, such as
            // Qualify(5).
            funnelChart.Legend.Appearance.LegendLabelsAppearance.ClientTemplate = "\r\n                         #=text#(#=value#)\r\n                         ";
            // An empty first table skips binding and shows the message in the literal instead.
            if (StageNames.Rows.Count > 0)
            {
                funnelSeries.DataSource = StageNames;
                funnelChart.DataBind();
            }
            else
                litEmptyData.Text = "<h6>No records found</h6>";
        }

       
        }
    }
