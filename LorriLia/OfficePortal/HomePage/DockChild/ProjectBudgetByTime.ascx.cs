/*
 * Draws project budget totals bucketed by date for a home-page dock. The period from the dock's
 * JSON settings sets both the date range of the query and the date format that decides the bucket
 * size. Rows whose dates format to the same text are summed into one bar. When nothing comes back,
 * an empty-data message is written to a literal instead of binding the chart.
 */
using System;
using System.Data;
using LorriLia.DBLayer.OfficePortal;
using System.Linq;
using System.Web.UI.WebControls;
using Newtonsoft.Json;
using LorriLia.BusinessLayer.Framework.Dock;
using LorriLia.Utils;
using Telerik.Web.UI;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
    public class ProjectBudgetByTime : DockBase
    {
        protected Label lblNoData;
        protected Literal litEmptyData;
        protected RadAjaxPanel RadAjaxPanel1;
        protected RadHtmlChart chartProj;
        protected RadAjaxLoadingPanel RadAjaxLoadingPanel1;

        private string period = "All Time";

        protected void Page_PreRender(object sender, EventArgs e)
        {
            if (ControlInfo != null)
            {
                dynamic jsonObj = JsonConvert.DeserializeObject(ControlInfo);
                // If the settings lack a Period property, period becomes null; the title then ends
                // after the colon.
                period = jsonObj.Period;
             }
            LoadChart();
        }

        private void LoadChart()
        {
            ChartDB chartDB = new ChartDB();

            DateTime fromDate = DateTime.Now;
            DateTime toDate = DateTime.Now;

            // The date range is derived from the period, and the returned flag goes to the query
            // unchanged.
            bool periodResult = GetStartDateEndDateByPeriod(period, ref fromDate, ref toDate);

            DataSet ds = chartDB.GetChartProjectBudgetByTimeData(SessionSettings.GroupId, fromDate, toDate,  periodResult);
            // Returning here also keeps ModifyTable from calling CopyToDataTable on an empty
            // sequence. Only the literal is used for this message; lblNoData is not touched.
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                litEmptyData.Text = EmptyData("No current data");
                return;
            }

            // The literal is hidden only once data exists, so a stale message does not sit beside
            // the chart.
            litEmptyData.Visible = false;

            // The format string sets the bucket width: if it keeps only month and year, for
            // instance, every day in a month merges into one bar.
            string dateFormatString = GetDateFormatBasedOnPeriod(period);
            DataTable tableData = ModifyTable(ds.Tables[0], dateFormatString);
            chartProj.DataSource = tableData;
            chartProj.DataBind();
            chartProj.ChartTitle.Text = GetTitle();
        }

        private string GetTitle()
        {
            return "Project Budget for: " + period;
        }

        private DataTable ModifyTable(DataTable dataTable, string dateFormatString)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ProjectDate", typeof(string));
            dt.Columns.Add("BudgetedAmount", typeof(decimal));
            dt.Columns.Add("AmountLeft", typeof(decimal));
            dt.Columns.Add("AmountOverRun", typeof(decimal));

            // The grouping key is the formatted date text, not the date. Buckets keep the order in
            // which they first appear in the query results, because GroupBy preserves first
            // occurrence and nothing sorts them afterwards.
            var groups = from x in dataTable.AsEnumerable()
                        select new
                        {
                            AmountOverRun = x.Field<decimal>("AmountOverRun"),
                            AmountLeft = x.Field<decimal>("AmountLeft"),
                            BudgetedAmount = x.Field<decimal>("BudgetedAmount"),
                            ProjectDate = x.Field<DateTime>("ProjectDate").ToString(dateFormatString)
                        }
                        into project
                    group project by project.ProjectDate
                        into g
                    select g.ToList();

            var result = groups.Select(myGroup =>
                        {
                            DataRow dr = dt.NewRow();
                            dr["AmountOverRun"] = myGroup.Sum(c => c.AmountOverRun);
                            dr["AmountLeft"] = myGroup.Sum(c => c.AmountLeft);
                            dr["BudgetedAmount"] = myGroup.Sum(c => c.BudgetedAmount);
                            dr["ProjectDate"] = myGroup.FirstOrDefault().ProjectDate;

                            // Per bucket, only the larger remainder is kept. Overrun 30 against
                            // left 10 zeroes left; equal values zero the overrun.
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


            // The new rows were never added to dt; CopyToDataTable builds a fresh table from them
            // using dt's schema.
            return result.CopyToDataTable();
        }
    }
}
