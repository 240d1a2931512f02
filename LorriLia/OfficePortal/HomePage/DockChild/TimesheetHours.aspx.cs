/*
 * Draws a stacked column chart of billable and non-billable timesheet hours, grouped by formatted
 * date, for either the current user or, for admins, every user in the group. Page_Load reads the
 * period and scope from the dock's JSON settings on the first request and then calls LoadData.
 * GetData queries the hours. When there are no rows, it shows an empty-state image, hides the
 * chart and returns null, and LoadData stops there. Otherwise ModifyTable totals the hours per
 * date label, the chart is bound and titled, and SetChartParameters colours and stacks each
 * series.
 */
using System;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Utils;
using Telerik.Web.UI;
using Telerik.Web.UI.HtmlChart;
using LorriLia.BusinessLayer.Framework.Dock;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
    public partial class TimesheetHours : DockBase
    {
        private string period = "All Time";
        /// <summary>
        /// False unless the saved settings ask for all users and the session user is an admin.
        /// </summary>
        private bool isAllUsers = false;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                if (ControlInfo != null)
                {
                    dynamic controlInfo = Newtonsoft.Json.JsonConvert.DeserializeObject(ControlInfo);
                    period = controlInfo.Period.ToString();
                    // A non-admin whose settings ask for all users still sees only their own
                    // timesheets.
                    isAllUsers = Convert.ToBoolean(controlInfo.IsAllUsers) && SessionSettings.IsAdmin;
                }

                LoadData();
            }
        }

        private DataSet GetData()
        {
            var startDate = DateTime.Now;
            var endDate = DateTime.Now;
            var periodHasBeenSet = base.GetStartDateEndDateByPeriod(period, ref startDate, ref endDate);

            // In all-users mode, Constants.NotAvailable is passed in place of a user id.
            var userId = isAllUsers ? Constants.NotAvailable : SessionSettings.UserId;
            var ChartDB = new ChartDB();
            var timesheetHoursReportData = ChartDB.GetChartTimesheetHoursData(userId, SessionSettings.GroupId, startDate, endDate, periodHasBeenSet);

            // A data set with no tables is checked before Tables[0] is indexed, so both empty
            // cases show the empty-state image.
            if (timesheetHoursReportData.Tables.Count == 0 || timesheetHoursReportData.Tables[0].Rows.Count == 0)
            {
                litEmptyData.Text = EmptyImage(@"timesheetHours.png");
                columnChart.Visible = false;
                return null;
            }
            else
            {
                // When data exists, the placeholder literal is hidden and the chart stays visible.
                litEmptyData.Visible = false;
                return timesheetHoursReportData;
            }
        }

        private DataTable ModifyTable(DataTable dataTable, string dateFormatString)
        {
            DataTable newTable = new DataTable();
            newTable.Columns.Add("date", typeof(string));
            newTable.Columns.Add("billableDur", typeof(decimal));
            newTable.Columns.Add("nonbillableDur", typeof(decimal));

            // Field<decimal> and Field<DateTime> throw on a DBNull value, so each row must have
            // all three columns filled.
            var modifiedTable = from t in dataTable.AsEnumerable()
                                select new
                                {
                                    billableDur = t.Field<decimal>("billableDur"),
                                    nonbillableDur = t.Field<decimal>("nonbillableDur"),
                                    date = t.Field<DateTime>("date").ToString(dateFormatString)
                                };

            // Rows are grouped by their formatted date string, so dates that format alike are
            // summed. Two rows with the same label and billable 2 and 3 become one row with 5.
            // Groups keep the order in which each label first appears in the query result.
            var fullTable = modifiedTable.GroupBy(x => x.date)
                                    .Select(g =>
                                    {
                                        var row = newTable.NewRow();
                                        row["billableDur"] = g.Sum(c => c.billableDur);
                                        row["nonbillableDur"] = g.Sum(c => c.nonbillableDur);
                                        row["date"] = g.FirstOrDefault().date;
                                        return row;
                                    }).CopyToDataTable();

            return fullTable;
        }

        protected void LoadData()
        {
            var data = GetData();
            if (data == null)
                return;

            // The same period decides how coarse the date labels are, and so how many rows are
            // merged.
            var dateFormatString = base.GetDateFormatBasedOnPeriod(period);  
            var dataTable = ModifyTable(data.Tables[0], dateFormatString);

            columnChart.DataSource = dataTable;
            columnChart.DataBind();
            
            columnChart.ChartTitle.Text = GetTitle();
            
            SetChartParameters();
        }

        private string GetTitle()
        {
            var title = isAllUsers ? "All Timesheets" : "My Timesheets";
            return title + ": " + period;
        }

        private void SetChartParameters()
        {
            // Series are coloured by position, so ChartColors needs at least as many entries as
            // the chart has series.
            for (int indx = 0; indx < columnChart.PlotArea.Series.Count; indx++)
            {
                var series = (ColumnSeries)columnChart.PlotArea.Series[indx];

                series.Appearance.FillStyle.BackgroundColor = ChartColors[indx];
                // Stacking puts each series' values for a date in one column, one on top of the
                // other.
                series.Stacked = true;
            }
        }
    }
}
