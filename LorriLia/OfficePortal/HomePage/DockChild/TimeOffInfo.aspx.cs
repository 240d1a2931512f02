/*
 * Draws a chart of time-off hours per user for the current group over a configured period. On the
 * first request, Page_PreRender reads the period from the dock's JSON settings and calls LoadData.
 * LoadData calls GetData, which turns the period into a date range, queries the database and
 * passes any rows to ModifyTable. ModifyTable collapses the rows into one total per user. The
 * chart is bound only when that table has rows; otherwise it is left unbound.
 */
using System;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;

using Telerik.Web.UI;
using Telerik.Web.UI.HtmlChart;

using LorriLia.DBLayer.OfficePortal;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework.Dock;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
    public partial class TimeOffInfo : DockBase
    {
        /// <summary>
        /// Default period, kept when the dock has no saved settings or on postbacks, which skip the
        /// settings read.
        /// </summary>
        private string period = "All Time";
        private bool isAllUsers = false;
        OCResources ocr = new OCResources();

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Settings are read and the chart is bound only on the first request, not on
            // postbacks.
            if (!Page.IsPostBack)
            {
                if (ControlInfo != null)
                {
                    // ControlInfo is parsed as dynamic JSON, so a missing Period or IsAllUsers
                    // property throws at runtime rather than at compile time.
                    dynamic controlInfo = Newtonsoft.Json.JsonConvert.DeserializeObject(ControlInfo);
                    period = controlInfo.Period.ToString();
                    isAllUsers = Convert.ToBoolean(controlInfo.IsAllUsers);
                }

                LoadData();
            }
        }

        private DataTable GetData()
        {
            var startDate = DateTime.Now;
            var endDate = DateTime.Now;
            // The base class replaces both dates with the range for the period; its return value
            // tells the query whether that range should be applied.
            var periodHasBeenSet = base.GetStartDateEndDateByPeriod(period, ref startDate, ref endDate);

            var ChartDB = new ChartDB();
            var timeoffHours = ChartDB.GetChartTimeoffHoursData(SessionSettings.GroupId, startDate, endDate, periodHasBeenSet);

            var timeoffData = new DataTable();
            // ModifyTable is called only when rows exist, because CopyToDataTable throws on an
            // empty sequence; otherwise an empty table with no columns is returned.
            if (timeoffHours.Tables[0].Rows.Count != 0)
            {
                var dateFormatString = base.GetDateFormatBasedOnPeriod(period);
                timeoffData = ModifyTable(timeoffHours.Tables[0], dateFormatString);
            }

            return timeoffData;
        }

        private DataTable ModifyTable(DataTable dataTable, string dateFormatString)
        {
            DataTable newTable = new DataTable();
            newTable.Columns.Add("Users", typeof(string));
            newTable.Columns.Add("Hours", typeof(decimal));
            newTable.Columns.Add("TimeoffDate", typeof(string));

            var modifiedTable = from t in dataTable.AsEnumerable()
                                select new
                                {
                                    Users = t.Field<string>("Users"),
                                    Hours = t.Field<decimal>("Hours")
                                };

            // Sorting before grouping orders users by their single largest row, not by their
            // total: rows A 2, B 5, A 4 sort to B 5, A 4, A 2, giving B (5) before A (6).
            var fullTable = modifiedTable.OrderByDescending(x => x.Hours).GroupBy(x => x.Users)
                                    .Select(g =>
                                    {
                                        var row = newTable.NewRow();
                                        row["Users"] = g.FirstOrDefault().Users;
                                        row["Hours"] = g.Sum(c => c.Hours);
                                        // Every row gets an empty TimeoffDate, so the output keeps
                                        // only Users and Hours values.
                                        row["TimeoffDate"] = "";
                                        return row;
                                    }).CopyToDataTable();

            return fullTable;
        }

        protected void LoadData()
        {
            var dataTable = GetData();
            // An empty table leaves the chart with no data source, legend change or title.
            if (dataTable.Rows.Count != 0)
            {
                timeoffInfo.Legend.Appearance.Position = ChartLegendPosition.Top;
                timeoffInfo.DataSource = SeriesConverter.Converter(dataTable, timeoffInfo, "ColumnSeries");
                timeoffInfo.DataBind();

                timeoffInfo.ChartTitle.Text = "TimeOff for: " + period;
            }
        }
    }
}
