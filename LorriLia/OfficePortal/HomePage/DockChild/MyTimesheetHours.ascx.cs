/*
 * Charts the signed-in user's billable and non-billable timesheet hours as stacked columns for a
 * chosen period. Page_Load reads the period from the ControlInfo JSON, defaulting to "All Time",
 * and then LoadData asks GetData for the rows in that period. GetData also sets up the empty
 * state: with no rows it shows an image, hides the chart and returns null, and LoadData stops
 * there. Otherwise, ModifyTable groups the rows by their date formatted for the period, and the
 * result is bound, titled and styled.
 */
using System;
using System.Data;
using System.Linq;
using Newtonsoft.Json;
using LorriLia.BusinessLayer.Framework.Dock;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Utils;
using Telerik.Web.UI;
using Telerik.Web.UI.HtmlChart;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
    public partial class MyTimesheetHours : DockBase
    {
        private string period = "All Time";

        #region PAGE EVENTS

        protected void Page_Load(object sender, EventArgs e)
        {
            if (Page.IsPostBack) return;
            if (ControlInfo != null)
            {
                dynamic item = JsonConvert.DeserializeObject(ControlInfo);
                // The Period value sets the date range in GetData and the date label format in
                // LoadData, and it also appears in the chart title.
                period = item.Period.ToString();
            }
            LoadData();
        }

        #endregion

        #region METHODS

        private DataSet GetData()
        {
            DateTime startDate = DateTime.Now;
            DateTime endDate = DateTime.Now;
            // The helper fills startDate and endDate for the period, and the flag it returns tells
            // the query whether to filter by them at all.
            bool useDateRange = GetStartDateEndDateByPeriod(period, ref startDate, ref endDate);

            ChartDB cdb = new ChartDB();
            var dt = cdb.GetChartTimesheetHoursData(SessionSettings.UserId, SessionSettings.GroupId, startDate, endDate, useDateRange);
            if (dt.Tables.Count == 0 || dt.Tables[0].Rows.Count == 0)
            {
                litEmptyData.Text = EmptyImage("timesheetHours.png");
                columnChart.Visible = false;
                // Returning null here also keeps ModifyTable from running on an empty table, where
                // CopyToDataTable would throw.
                return null;
            }
            litEmptyData.Visible = false;
            return dt;
        }

        private DataTable ModifyTable(DataTable dataTable, string dateFormatString)
        {
            var result = new DataTable();
            result.Columns.Add("date", typeof(string));
            result.Columns.Add("billableDur", typeof(decimal));
            result.Columns.Add("nonbillableDur", typeof(decimal));
            // Grouping is by the formatted date string, so rows whose dates give the same label
            // are merged. Example: with a format that keeps only month and year, two rows in the
            // same month with billable 2 and 3 become one row with billable 5.
            return dataTable
                .AsEnumerable()
                .Select(x => new
                    {
                        billableDur = x.Field<decimal>("billableDur"),
                        nonbillableDur = x.Field<decimal>("nonbillableDur"),
                        date = x.Field<DateTime>("date").ToString(dateFormatString),
                    })
                .GroupBy(x => new { x.date })
                .Select(g =>
                {
                    var row = result.NewRow();
                    row["billableDur"] = g.Sum(c => c.billableDur);
                    row["nonbillableDur"] = g.Sum(c => c.nonbillableDur);
                    row["date"] = g.FirstOrDefault().date;
                    return row;
                }).CopyToDataTable();
        }

        protected void LoadData()
        {
            var data = GetData();
            if (data == null)
                return;

            // The format is chosen from the same period as the date range, so the labels match the
            // span being shown.
            string dateFormatString = GetDateFormatBasedOnPeriod(period);

            var modifiedDataTable = ModifyTable(data.Tables[0], dateFormatString);

            columnChart.DataSource = modifiedDataTable;
            columnChart.DataBind();
            
            columnChart.ChartTitle.Text = "My Timesheets for: " + period;

            SetChartParameters();
        }

        private void SetChartParameters()
        {
            for (int i = 0; i < columnChart.PlotArea.Series.Count; i++)
            {
                // Each column series takes the color at its index in ChartColors and is stacked,
                // so the series form one column per date label.
                var barSeries = (ColumnSeries)columnChart.PlotArea.Series[i];
                barSeries.Appearance.FillStyle.BackgroundColor = ChartColors[i];
                barSeries.Stacked = true;
            }
        }
        #endregion
    }
}
