/*
 * Draws a per-project budget chart for a home-page dock. Before rendering, the period is read from
 * the dock's JSON settings and turned into a date range. Project rows for the session's group in
 * that range are fetched, merged per project name and bound to the chart; when there are none, a
 * no-data label is shown instead. The period field is shared state: Page_PreRender sets it before
 * LoadChart and GetTitle read it.
 */
using System;
using System.Data;
using System.Linq;
using System.Web.UI.WebControls;
using Newtonsoft.Json;
using LorriLia.BusinessLayer.Framework.Dock;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Utils;
using Telerik.Web.UI;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
    public class ProjectBudget : DockBase
    {
        protected Label lblNoData;
        protected RadAjaxPanel RadAjaxPanel1;
        protected RadHtmlChart chartProj;
        protected RadAjaxLoadingPanel RadAjaxLoadingPanel1;

        /// <summary>
        /// Default used when the dock has no saved settings; the chart title also shows this text.
        /// </summary>
        private string period = "All Time";
        protected void Page_Init(object sender, EventArgs e)
        {
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            if (ControlInfo != null)
            {
                // ControlInfo is expected to be JSON with a Period property; if that property is
                // missing, period becomes null and the title ends after the colon.
                dynamic jsonObj = JsonConvert.DeserializeObject(ControlInfo);
                period = jsonObj.Period;
             }
            LoadChart();
        }

        private void LoadChart()
        {
            ChartDB chartDB = new ChartDB();

            DateTime fromDate = DateTime.Now;
            DateTime toDate = DateTime.Now;

            // GetPeriod fills both dates from the period text; the flag it returns is passed
            // unchanged to the query with them.
            bool result = chartDB.GetPeriod(period, ref fromDate, ref toDate);

            DataSet ds = chartDB.GetChartProjectDataSet(SessionSettings.GroupId, fromDate, toDate, result);

            // This check also guarantees that ModifyTable gets at least one row, since
            // CopyToDataTable throws on an empty sequence.
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                lblNoData.Visible = true;
                return;
            }
            lblNoData.Visible = false;

            DataTable dtr = ModifyTable(ds.Tables[0]);
            chartProj.DataSource = dtr;
            chartProj.DataBind();
            chartProj.ChartTitle.Text = GetTitle();
        }

        private string GetTitle()
        {
            return "Project Budget for: " + period;
        }

        private DataTable ModifyTable(DataTable dataTable)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ProjectName", typeof(string));
            dt.Columns.Add("BudgetedAmount", typeof(decimal));
            dt.Columns.Add("AmountLeft", typeof(decimal));
            dt.Columns.Add("AmountOverRun", typeof(decimal));


            // Rows are grouped by the source "name" column, so a project with several rows becomes
            // one bar. Each amount must be non-null, because Field<decimal> throws on DBNull.
            var groups = from x in dataTable.AsEnumerable()
                select new
                {
                    AmountOverRun = x.Field<decimal>("AmountOverRun"),
                    AmountLeft = x.Field<decimal>("AmountLeft"),
                    BudgetedAmount = x.Field<decimal>("BudgetedAmount"),
                    ProjectName = x.Field<string>("name")
                }
                into project
                group project by project.ProjectName
                into g
                select g.ToList();

            var result = groups.Select(myGroup =>
                    {
                        DataRow dr = dt.NewRow();
                        dr["AmountOverRun"] = myGroup.Sum(c => c.AmountOverRun);
                        dr["AmountLeft"] = myGroup.Sum(c => c.AmountLeft);
                        dr["BudgetedAmount"] = myGroup.Sum(c => c.BudgetedAmount);
                        dr["ProjectName"] = myGroup.FirstOrDefault().ProjectName;

                        // Only the larger of the two remainders is kept per project. For example,
                        // overrun 50 and left 40 keeps the overrun of 50 and sets left to 0; a tie
                        // of 20 and 20 zeroes the overrun.
                        if (Convert.ToDecimal(dr["AmountOverRun"]) > Convert.ToDecimal(dr["AmountLeft"]))
                        {
                            dr["AmountLeft"] = 0;
                        }
                        else
                        {
                            dr["AmountOverRun"] = 0;
                        }

                        return dr;
                    });


            // The rows come from dt.NewRow but are never added to dt; CopyToDataTable copies them
            // into a new table with dt's columns.
            return result.CopyToDataTable();
        }
    }
}
