/*
 * Renders the session user's timesheet hours as a stacked bar chart in a dock widget. On first
 * load the period comes from the widget's JSON settings. GetData then fetches rows for that
 * period, or shows an empty-state image when there are none. ModifyTable sums billable and
 * non-billable hours per task name, and SetChartParameters colours and stacks the bound series.
 * Postbacks load nothing.
 */
using System;
using System.Data;
using System.Linq;
using System.Web.UI.WebControls;
using Newtonsoft.Json;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework.Dock;
using LorriLia.DBLayer.OfficePortal;
using Telerik.Web.UI;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
	public class MyTimesheetServiceHours : DockBase
	{
		protected Literal litEmptyData;
		protected RadAjaxPanel RadAjaxPanel1;
		protected RadHtmlChart barChart;
		protected RadAjaxLoadingPanel RadAjaxLoadingPanel1;

		/// <summary>
		/// Default used when ControlInfo is null, and shown verbatim in the chart title.
		/// </summary>
		private string period = "All Time";

		protected void Page_Load(object sender, EventArgs e)
		{
			if (!Page.IsPostBack)
			{
				if (ControlInfo != null)
				{
					dynamic jsonData = JsonConvert.DeserializeObject(ControlInfo);
					period = jsonData.Period.ToString();
				}

				LoadData();
			}
		}

		private DataSet GetData()
		{
			var startDate = DateTime.Now;
			var endDate = DateTime.Now;
			// Start and end are overwritten by reference from the period, and the returned flag
			// goes to the query along with them.
			var isDateRangeFilter = GetStartDateEndDateByPeriod(period, ref startDate, ref endDate);

			var dB = new ChartDB();
			DataSet ds = dB.GetChartTimesheetTasksData(SessionSettings.UserId, SessionSettings.GroupId, startDate,
				endDate, isDateRangeFilter);

			// Returning null here keeps LoadData from reaching ModifyTable, whose CopyToDataTable
			// throws on an empty sequence.
			if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
			{
				litEmptyData.Text = EmptyImage("timesheetHours.png");
				barChart.Visible = false;
				return null;
			}
			else
			{
				litEmptyData.Visible = false;
			}

			return (ds);
		}

		private DataTable ModifyTable(DataTable dataTable)
		{
			var dt = new DataTable();
			dt.Columns.Add("taskName", typeof(string));
			dt.Columns.Add("billableDur", typeof(decimal));
			dt.Columns.Add("nonbillableDur", typeof(decimal));

			return dataTable.AsEnumerable()
				.Select(x => new
				{
					billableDur = x.Field<decimal>("billableDur"),
					nonbillableDur = x.Field<decimal>("nonbillableDur"),
					taskName = x.Field<string>("taskName")

				}).GroupBy(x => new { x.taskName }).Select(g =>
			{
				var row = dt.NewRow();

				// Rows sharing a task name collapse into one: two rows for the same task with
				// billable 1.5 and 2.0 give 3.5.
				row["billableDur"] = g.Sum(c => c.billableDur);
				row["nonbillableDur"] = g.Sum(c => c.nonbillableDur);

				if (string.IsNullOrEmpty(g.FirstOrDefault().taskName))
				{
					row["taskName"] = "Other";
				}
				else
				{
					row["taskName"] = g.FirstOrDefault().taskName;
				}

				return row;
			}).CopyToDataTable();
		}

		protected void LoadData()
		{
			var data = GetData();
			if (data == null) return;

			var dateFormat = GetDateFormatBasedOnPeriod(period);
			var chartDataSet = ModifyTable(data.Tables[0]);

			barChart.DataSource = chartDataSet;
			barChart.DataBind();
			barChart.ChartTitle.Text = "My Hours for: " + period;

			SetChartParameters();
		}

		private void SetChartParameters()
		{
			for (var i = 0; i < barChart.PlotArea.Series.Count; i++)
			{
				// Each series must be a BarSeries or the cast throws, and its colour is taken from
				// ChartColors by series position.
				var barSeries = (BarSeries)barChart.PlotArea.Series[i];
				barSeries.Appearance.FillStyle.BackgroundColor = ChartColors[i];
				barSeries.Stacked = true;
			}
		}
	}
}
