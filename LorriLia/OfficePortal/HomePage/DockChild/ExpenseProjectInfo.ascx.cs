/*
 * Builds an area chart of total expenses per date bucket for a dock panel. In PreRender on the
 * first request it reads the period and all-users settings from the panel's JSON, then LoadData
 * asks GetData for rows. GetData fetches raw expense rows for the period and user, and ModifyTable
 * sums them per formatted date. An empty result leaves the chart unbound; otherwise the table is
 * passed through SeriesConverter with "AreaSeries" and bound under a period title.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Newtonsoft.Json;
using LorriLia.BusinessLayer.Framework.Dock;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Utils;
using Telerik.Web.UI;
using Telerik.Web.UI.HtmlChart;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
    public partial class ExpenseProjectInfo : DockBase
    {

        #region Private Methods and Variables

        private String period = "All Time";
        private OCResources ocr = new OCResources();
        private Boolean isAllUsers = false;

        #endregion

        protected void Page_PreRender(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                if (ControlInfo != null)
                {
                    dynamic jsonDe = JsonConvert.DeserializeObject(ControlInfo);
                    period = Convert.ToString(jsonDe.Period.ToString());
                    // Non-admins never get the all-users view, whatever the settings say.
                    isAllUsers = Convert.ToBoolean(Convert.ToBoolean(jsonDe.IsAllUsers)) && SessionSettings.IsAdmin;
                }
                LoadData();
            }
        }

        private DataTable GetData()
        {
            // get date range
            DateTime startDate = DateTime.Now;
            DateTime endDate = DateTime.Now;

            bool keepGoing = GetStartDateEndDateByPeriod(period, ref startDate, ref endDate);

            // When all users are charted, Constants.NotAvailable is passed instead of the current
            // user's id.
            int userId = isAllUsers ? Constants.NotAvailable : SessionSettings.UserId;

            // get chart data for display
            var chartDB = new ChartDB();
            var ds = chartDB.GetChartExpenseAmountData(userId, SessionSettings.GroupId, startDate, endDate, keepGoing);
            DataTable emptyData = new DataTable();

            // Returning an empty table here keeps ModifyTable's CopyToDataTable from running on an
            // empty sequence, where it would throw; LoadData checks the row count.
            if (ds.Tables[0].Rows.Count == 0)
            {
                return emptyData;
            }

            string dateFormat = GetDateFormatBasedOnPeriod(period);
            var chartData = ModifyTable(ds.Tables[0], dateFormat);


            return chartData;
        }

        /// <summary>
        /// Groups only by formatted date, so each row totals every expense name in that bucket, and
        /// ExpenseName is just the first row's name. For example, Travel 10 and Food 5 on the same
        /// date text become one row of 15 labelled Travel.
        /// </summary>
        private DataTable ModifyTable(DataTable dataTable, string dateFormatString)
        {
            var resultTable = new DataTable();
            resultTable.Columns.Add("ExpenseName", typeof(string));
            resultTable.Columns.Add("Amount", typeof(decimal));
            resultTable.Columns.Add("ExpenseDate", typeof(string));

            var grouped = from expense in
                              dataTable.AsEnumerable().Select(x => new {ExpenseName = x.Field<String>("ExpenseName"), Amount = x.Field<decimal>("Amount"), ExpenseDate = x.Field<DateTime>("ExpenseDate").ToString(dateFormatString)})
                          group expense by new {expense.ExpenseDate}
                into grp
                          select grp;
            return grouped.Select(
                g =>
                {
                    var newSummaryRow = resultTable.NewRow();
                    newSummaryRow["ExpenseName"] = g.FirstOrDefault().ExpenseName;
                    newSummaryRow["Amount"] = g.Sum(c => c.Amount);
                    newSummaryRow["ExpenseDate"] = g.FirstOrDefault().ExpenseDate;

                    return newSummaryRow;
                })
                .CopyToDataTable();
        }

        protected void LoadData()
        {
            var chartData = GetData();
            // With no rows, nothing is bound and the title stays unset.
            if (chartData.Rows.Count == 0)
            {
                return;
            }

            myChart.Legend.Appearance.Position = ChartLegendPosition.Right;
            myChart.DataSource = SeriesConverter.Converter(chartData, myChart, "AreaSeries");
            myChart.DataBind();
            // Gives titles such as "Expense for: All Time".
            myChart.ChartTitle.Text = "Expense for: " + period;
        }
    }
}
