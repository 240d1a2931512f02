/*
 * Builds a stacked column chart of expense amounts for a dock panel, with one bar per date bucket
 * and one colored segment per expense name. On the first request Page_Load reads the panel's JSON
 * settings into the period and isAllUsers fields, then LoadData runs the pipeline. GetData fetches
 * raw rows for the period and user, ModifyTable buckets dates with a period-dependent format and
 * sums amounts per date and name, ProcessChartData pivots the names into columns, and
 * PopulateChartColumnParameters adds one stacked series per column before binding. When there are
 * no rows, GetData shows an empty-state image and the pipeline stops. ExpensesInfo holds one raw
 * expense row built by CreateData.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Newtonsoft.Json;
using LorriLia.BusinessLayer.Framework.Dock;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Utils;
using Telerik.Web.UI;
using Telerik.Web.UI.HtmlChart;
using Telerik.Web.UI.HtmlChart.PlotArea;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
    public partial class ExpenseInformation : DockBase
    {

        #region Private Methods and Variables

        /// <summary>
        /// Default used when ControlInfo is null; the period text also picks the date range, the
        /// date format and the title.
        /// </summary>
        private String period = "All Time";
        /// <summary>
        /// When true, the query gets Constants.NotAvailable rather than the current user's id.
        /// </summary>
        private Boolean isAllUsers = false;

        #endregion

        protected void Page_Load(object sender, EventArgs e)
        {
            // Settings are read and the chart is built only on the first request, not on
            // postbacks.
            if (!IsPostBack)
            {
                if (ControlInfo != null)
                {
                    // ControlInfo holds this panel's JSON settings, read dynamically for their
                    // Period and IsAllUsers values.
                    dynamic jsonDe = JsonConvert.DeserializeObject(ControlInfo);
                    period = Convert.ToString(jsonDe.Period.ToString());
                    // The all-users flag takes effect only for admins; for anyone else it stays
                    // false whatever the settings say.
                    isAllUsers = Convert.ToBoolean(Convert.ToBoolean(jsonDe.IsAllUsers)) && SessionSettings.IsAdmin;
                }

                LoadData();
            }
        }

        private DataSet GetData()
        {
            // get date range
            DateTime startDate = DateTime.Now;
            DateTime endDate = DateTime.Now;
            // The base helper fills startDate and endDate for the period text and returns a flag
            // that is passed unchanged to the query.
            bool keepGoing = GetStartDateEndDateByPeriod(period, ref startDate, ref endDate);
            int userId = isAllUsers ? Constants.NotAvailable : SessionSettings.UserId;

            var chartDB = new ChartDB();
            var ds = chartDB.GetChartExpenseAmountData(userId, SessionSettings.GroupId, startDate, endDate, keepGoing);
            // A missing table and an empty first table both count as no data: the empty-state
            // image is shown, the chart is hidden, and null tells LoadData to stop.
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                litEmptyData.Text = EmptyImage("expenseAmount.png");
                columnChart.Visible = false;

                return null;
            }
            ds.Tables[0].ReplaceSpecialCharactersInColumnNames();
            ds.Tables[0].ReplaceSpecialCharactersInTableData();
            // With data present, the empty-state literal is hidden so only the chart renders.
            litEmptyData.Visible = false;

            return ds;
        }

        /// <summary>
        /// Collapses raw rows to one row per formatted date and expense name with the amounts
        /// summed, so the format string sets the bucket size. For example, two Travel rows of 10
        /// and 15 whose dates format to the same text become one Travel row of 25. The input must
        /// have rows, because CopyToDataTable throws on an empty sequence; LoadData stops before
        /// this when GetData returns null.
        /// </summary>
        private DataTable ModifyTable(DataTable dataTable, string dateFormatString)
        {
            var resultTable = new DataTable();
            resultTable.Columns.Add("ExpenseDate", typeof(string));
            resultTable.Columns.Add("Amount", typeof(decimal));
            resultTable.Columns.Add("ExpenseName", typeof(string));

            var grouped = from expense in
                              dataTable.AsEnumerable().Select(x => new {amount = x.Field<decimal>("Amount"), expenseName = x.Field<String>("ExpenseName"), expenseDate = x.Field<DateTime>("ExpenseDate").ToString(dateFormatString)})
                          group expense by new {expense.expenseDate, expense.expenseName}
                into grp
                          select grp;
            return grouped.Select(g =>
            {
                // resultTable only supplies the schema: rows are created from it but not added to
                // it, and CopyToDataTable builds the returned table.
                var newSummaryRow = resultTable.NewRow();
                newSummaryRow["Amount"] = g.Sum(c => c.amount);
                // Every item in a group shares the same name and date text, so the first item
                // supplies both.
                newSummaryRow["ExpenseName"] = g.FirstOrDefault().expenseName;
                newSummaryRow["ExpenseDate"] = g.FirstOrDefault().expenseDate;
                return newSummaryRow;
            })
            .CopyToDataTable();
        }

        /// <summary>
        /// This method pivots the data table passed as the parameter.
        /// 
        /// The expense chart uses a stacked column chart, so each expense name needs its own column
        /// to create color segments within a single bar.  
        /// Imagine you are turning this table on its side.  In the new table, each expense name column will be
        /// a bar color segment.  The rows will be each expense date.  The cells will be the individual 
        /// amounts on each date.
        /// </summary>
        /// <param name="dataTable">rows of ExpenseDate, ExpenseName and Amount</param>
        /// <param name="hsExpNames">the distinct expense names</param>
        /// <returns>the pivoted table</returns>

        private DataTable ProcessChartData(DataTable dataTable, out HashSet<String> hsExpNames)
        {
            // chart Series names
            HashSet<String> hsExpenseNames = new HashSet<string>();

            // dt1 is the pivoted result: an ExpenseDate column followed by one decimal column per
            // distinct expense name, in first-seen order.
            var dt1 = new DataTable();
            dt1.Columns.Add("ExpenseDate", typeof(string));

            foreach (DataRow dr in dataTable.Rows)
            {
                String expName = (String)dr["ExpenseName"];
                // HashSet.Add returns false for a name already seen, so each name adds exactly one
                // column.
                if (hsExpenseNames.Add(@expName))
                    dt1.Columns.Add(@expName, typeof(Decimal));
            }

            // dt1 filled with date sequence and 0            
            string previousDate = null;
            var ht = new Hashtable();

            // Builds one output row per date. For example, input (D1, Travel, 10), (D1, Food, 5),
            // (D2, Travel, 7) gives columns ExpenseDate, Travel, Food and rows D1: 10, 5 and D2:
            // 7, 0.
            foreach (DataRow dr in dataTable.Rows)
            {

                // A date equal to the previous row's date was already handled in full, because the
                // Select below gathers every row with that date; only directly repeated dates are
                // skipped.
                string expenseDate = (string)dr["ExpenseDate"];

                // handle duplicates
                if (!string.IsNullOrEmpty(previousDate) && previousDate == expenseDate)
                {
                    continue;
                }

                // Gathers every row for this date; after ModifyTable's grouping there is one per
                // expense name.
                DataRow[] rows = dataTable.Select(string.Format("ExpenseDate = '{0}'", expenseDate));


                // prepare new row
                DataRow newRow = dt1.NewRow();
                newRow["ExpenseDate"] = expenseDate;

                // fill up new row
                foreach (DataRow expenseRow in rows)
                {
                    // column of this expense name on the same expense date
                    string eName = expenseRow["ExpenseName"].ToString();
                    // Only the first amount for a name is kept; after ModifyTable each date and
                    // name pair occurs once.
                    if (Convert.IsDBNull(newRow[eName]))
                    {
                        // fill expense amount
                        newRow[eName] = expenseRow["Amount"];
                    }
                }

                // parse new row, set null values to 0
                for (int i = 0; i < newRow.ItemArray.Length; i++)
                {
                    // Names with no expense on this date get 0, so every stacked series has a
                    // value at every date; ExpenseDate is always set, so only amount cells are
                    // filled.
                    if (Convert.IsDBNull(newRow[i]))
                    {
                        newRow[i] = 0.0;
                    }
                }

                dt1.Rows.Add(newRow);
                ht.Add(expenseDate, rows);
                // previousDate drives the repeated-date skip at the top of the loop.
                previousDate = expenseDate;

            }

            hsExpNames = hsExpenseNames;
            return dt1;
        }

        /// <summary>
        /// Each non-date column becomes one stacked ColumnSeries that reads its Y values from the
        /// column of the same name, so the segments stack into one bar per date row.
        /// </summary>
        protected void PopulateChartColumnParameters(DataTable dataTable)
        {
            SeriesCollection columnSeries = columnChart.PlotArea.Series;

            var i = 0;
            foreach (DataColumn colName in dataTable.Columns)
            {
                if (colName.ColumnName == "ExpenseDate")
                    continue;
                ColumnSeries cSeries = new ColumnSeries();
                cSeries.DataFieldY = colName.ColumnName;
                cSeries.Name = colName.ColumnName;
                cSeries.Stacked = true;
                // Colors cycle through ChartColors by index modulo its count; with five colors,
                // the sixth series reuses the first.
                cSeries.Appearance.FillStyle.BackgroundColor = ChartColors[i++ % ChartColors.Count];
                cSeries.LabelsAppearance.Visible = false;
                // A column named Office_Supplies with value 12 shows the tooltip "Office Supplies
                // = 12".
                cSeries.TooltipsAppearance.DataFormatString = colName.ColumnName.Replace("_", " ") + " = {0}";
                columnSeries.Add(cSeries);
            }
        }

        protected void LoadData()
        {
            // get data
            DataSet dataTable = GetData();
            // A null result means GetData already showed the empty-state image, so nothing is
            // bound.
            if (dataTable == null) return;

            //modify data 
            string dateFormat = GetDateFormatBasedOnPeriod(period);
            DataTable table = ModifyTable(dataTable.Tables[0], dateFormat);
            HashSet<String> hsExpNames = null;
            DataTable chartData = ProcessChartData(table, out hsExpNames);
            // Series are created before DataBind so the chart knows which columns to plot.
            PopulateChartColumnParameters(chartData);
            columnChart.DataSource = chartData;
            chartData.ReplaceSpecialCharactersInColumnNames();
            columnChart.DataBind();

            columnChart.ChartTitle.Text = GetTitle();
        }

        /// <summary>
        /// Gives titles such as "My Expenses: All Time", or "All Expenses: " plus the period for an
        /// admin viewing all users.
        /// </summary>
        private String GetTitle()
        {
            String item = isAllUsers ? "All Expenses" : "My Expenses";
            return item + ": " + period;
        }

        /// <summary>
        /// Converts GetData's raw first table into one ExpensesInfo per row, without the date
        /// bucketing or summing done for the chart.
        /// </summary>
        private List<ExpensesInfo> CreateData()
        {
            DataTable table = GetData().Tables[0];

            List<ExpensesInfo> expenses = new List<ExpensesInfo>();

            foreach (DataRow row in table.Rows)
            {
                var expenseInfo = new ExpensesInfo(Convert.ToString(row["ExpenseName"]), Convert.ToDouble(row["Amount"]), Convert.ToDateTime(row["ExpenseDate"]));
                expenses.Add(expenseInfo);
            }

            return expenses;
        }

    }

    /// <summary>
    /// Holds one expense's name, its amount as a double and its date, all set by the constructor.
    /// </summary>
    public class ExpensesInfo
    {
        public string ExpenseName { get; set; }
        public double ExpenseAmount { get; set; }
        public DateTime ExpenseDate { get; set; }

        public ExpensesInfo(string expenseName, double expenseAmount, DateTime expenseDate)
        {
            ExpenseName = expenseName;
            ExpenseAmount = expenseAmount;
            ExpenseDate = expenseDate;
        }
    }
}
