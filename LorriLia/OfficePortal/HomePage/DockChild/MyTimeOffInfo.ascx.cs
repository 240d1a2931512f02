/*
 * Shows the signed-in user's time off as a stacked bar chart, with one bar per payroll category
 * split into used and remaining hours. On the first request, Page_PreRender calls LoadData.
 * LoadData gets per-category hours from GetData, merges duplicate categories with ModifyTable,
 * binds the result to barChart and then styles the bound series. When the data is empty, the chart
 * is hidden and a text message is shown instead.
 */
using System;
using System.Data;
using System.Linq;
using LorriLia.BusinessLayer.Framework.Dock;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.DBLayer.TE;
using LorriLia.Utils;
using Telerik.Web.UI;
using Telerik.Web.UI.HtmlChart;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
    public partial class MyTimeOffInfo : DockBase
    {
        #region PAGE EVENTS

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Data is loaded and bound only on the initial request, and postbacks skip it.
            if (Page.IsPostBack) return;
            LoadData();
        }

        #endregion

        #region METHODS

        private DataTable GetData()
        {
            ChartDB cdb = new ChartDB();
            var dt = new DataTable();
            dt.Columns.Add("Category", typeof (string));
            dt.Columns.Add("Used", typeof (decimal));
            dt.Columns.Add("Left", typeof (decimal));
            // Categories come from the time-off accrual query for the session's group and user,
            // and only the first table of the result is read.
            var d = new TimeOffDB().GetTimeOffCategoriesWithAccruals(SessionSettings.GroupId, SessionSettings.UserId);
            foreach (DataRow categoriesrow in d.Tables[0].Rows)
            {
                double usedHours;
                double leftHours;
                // Used and remaining hours come back as doubles through out parameters, and they
                // are stored into the decimal columns when the row is added.
                cdb.GetPayrollDetailForCategory(Convert.ToInt32(categoriesrow["payroll_category_id"]), Convert.ToInt32(SessionSettings.UserId), Convert.ToInt32(SessionSettings.GroupId), out usedHours, out leftHours);

                // Categories with neither used nor remaining hours are skipped.
                if (usedHours == 0 && leftHours == 0) continue;
                dt.Rows.Add(categoriesrow["payroll_full_name"], usedHours, leftHours);
            }
            return dt;
        }

        private DataTable ModifyTable(DataTable dataTable)
        {
            var result = new DataTable();
            result.Columns.Add("Category", typeof(string));
            result.Columns.Add("Used", typeof(decimal));
            result.Columns.Add("Left", typeof(decimal));
            // Sorting by Used before grouping makes the groups come out ordered by their largest
            // Used value, because GroupBy keeps the order in which each key first appears.
            // Example: rows A 5/3, B 8/0 and A 2/1 sort to B, A, A and give B 8/0 and then A 7/4.
            return dataTable
                .AsEnumerable()
                .Select(x => new
                {
                    Category = x.Field<string>("Category"),
                    Used = x.Field<decimal>("Used"),
                    Left = x.Field<decimal>("Left"),
                })
                .OrderByDescending(x => x.Used)
                .GroupBy(x => new { x.Category })
                .Select(g =>
                {
                    var row = result.NewRow();
                    row["Category"] = g.FirstOrDefault().Category;
                    row["Used"] = g.Sum(c => c.Used);
                    row["Left"] = g.Sum(c => c.Left);
                    return row;
                }).CopyToDataTable();
        }

        protected void LoadData()
        {
            var data = GetData();

            if (data.IsEmpty())
            {
                barChart.Visible = false;
                litEmptyData.Text = "No TimeOff in the chart";
                return;
            }

            var modifiedDataTable = ModifyTable(data);

            barChart.DataSource = modifiedDataTable;
            barChart.DataBind();

            // Styling runs after DataBind so that it applies to the series the chart holds once it
            // is bound.
            SetChartParameters();
        }

        private void SetChartParameters()
        {
            for (int i = 0; i < barChart.PlotArea.Series.Count; i++)
            {
                // Each series is cast to BarSeries, takes the color at its own index in
                // ChartColors, and is stacked so that the series share one bar per category.
                var barSeries = (BarSeries)barChart.PlotArea.Series[i];
                barSeries.Appearance.FillStyle.BackgroundColor = ChartColors[i];
                barSeries.Stacked = true;
            }
        }
        #endregion
    }
}
