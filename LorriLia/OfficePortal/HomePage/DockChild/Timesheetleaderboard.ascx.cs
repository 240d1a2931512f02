/*
 * Builds a timesheet chart on the first load only: it requests a monthly summary report for the
 * profile's user from the office-year start date, then either binds the chart to month totals or
 * hides it and shows a No Data placeholder. Postbacks don't fetch or bind again.
 */
using System;

using Cloud.Lib;
using Cloud.Service.Schema;
using Telerik.Web.UI;
using Cloud.Service.Client;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
    public partial class TimesheetLeaderboard : DockUserControlSummary
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Only the first request calls LoadChart.
            if (!IsPostBack)
            {
                LoadChart();
            }
        }

        private void LoadChart()
        {
            var startdate = Cloud.Lib.HelperFunction.OfficeYearStartDate(true);
            var currentYearReport1 = timesheetService.TimesheetGetMonthlySummaryReport(new TimesheetGetMonthlySummaryReportArg
            {
                UserCode = Profile.User_Code,
                IncomingClientTimezone = Profile.IncomingClientTimezone,
                Date = startdate,
            });

            // Any rows show the chart and hide the placeholder; the empty branch swaps the two, so
            // only one is visible.
            if (currentYearReport1.Data.Count > 0)
            {
                litEmptyData.Visible = false;
                myChart.Visible = true;
                // Raw report rows are turned into totals by CalculateMonthlyYearTotals before
                // binding.
                var transformedData = HelperFunction.CalculateMonthlyYearTotals(currentYearReport1.Data);
                myChart.DataSource = transformedData;
                myChart.DataBind();
            }
            else
            {
                myChart.Visible = false;
                litEmptyData.Visible = true;
                // The literal writes this placeholder markup into the page as HTML.
                litEmptyData.Text = "<div id=\"kendoMonthlyTopChart\" style=\"text-align: center; padding: 20px;\">\r\n  <span class=\"fa-stack fa-3x\">\r\n    <i class=\"far fa-chart-bar fa-stack-2x\" style=\"color: gray; font-size: 3em;\"></i>\r\n    <i class=\"fa fa fa-ban fa-stack-2x text-danger\" style=\"z-index: 20000; font-size: 3em;\"></i>\r\n  </span>\r\n  <div style=\"font-size: 1.5em; color:  gray; margin-top: 15px; user-select: none;\">No Data</div>\r\n</div>";
            }
        }
    }
}
