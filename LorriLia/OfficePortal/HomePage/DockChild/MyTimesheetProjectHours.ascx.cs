/*
 * Shows project hours from timesheets in a chart for a period read from the ControlInfo JSON,
 * defaulting to "All Time". On the first request, Page_PreRender reads the settings and calls
 * LoadData. LoadData fetches the data through GetData and binds the converted first table to
 * myChart.
 */
using System;
using System.Data;
using Newtonsoft.Json;
using LorriLia.BusinessLayer.Framework.Dock;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Utils;
using Telerik.Web.UI;
using Telerik.Web.UI.HtmlChart;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
    public partial class MyTimesheetProjectHours : DockBase
    {
        private string period = "All Time";
        private bool isAllUsers = false;
        OCResources ocr = new OCResources();

        #region PAGE EVENTS

        protected void Page_PreRender(object sender, EventArgs e)
        {
            if (Page.IsPostBack) return;
            if (ControlInfo != null)
            {
                dynamic item = JsonConvert.DeserializeObject(ControlInfo);
                period = item.Period.ToString();
                isAllUsers = Convert.ToBoolean(item.IsAllUsers);
            }
            LoadData();
        }

        #endregion

        #region METHODS

        private DataSet GetData()
        {
            DateTime startDate = DateTime.Now;
            DateTime endDate = DateTime.Now;
            // The helper fills startDate and endDate for the period and returns whether the query
            // should filter by them.
            bool useDateRange = GetStartDateEndDateByPeriod(period, ref startDate, ref endDate);

            ChartDB cdb = new ChartDB();
            return cdb.GetChartTimesheetProjectHoursData(SessionSettings.UserId, SessionSettings.GroupId, startDate, endDate, useDateRange);
        }

        protected void LoadData()
        {
            var data = GetData();
            if (data == null)
                return;
            myChart.Legend.Appearance.Position = ChartLegendPosition.Left;
            // SeriesConverter.Converter receives the first table, the chart and the series type
            // name, and its return value becomes the data source. The legend position is set
            // before binding.
            myChart.DataSource = SeriesConverter.Converter(data.Tables[0], myChart, "BarSeries");
            myChart.DataBind();
            

            myChart.ChartTitle.Text = "Timesheet: " + period;
        }
        #endregion
    }
}
