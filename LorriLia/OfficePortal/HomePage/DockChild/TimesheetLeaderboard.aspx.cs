/*
 * Renders a dock panel that charts timesheet hours per user, as line series for the current group
 * over a chosen period. On the first request, Page_PreRender reads the period from the dock's JSON
 * settings and then calls LoadData. LoadData fetches the dataset through GetData, binds the chart,
 * and labels the title and X axis from that same period. The period field is shared state that
 * both the query and the labels depend on, so it must be set before LoadData runs.
 */
namespace LorriLia.OfficePortal.HomePage.DockChild
{
	using System;
	using System.Data;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using LorriLia.BusinessLayer.Framework.Dock;
	using LorriLia.Utils;
	using LorriLia.DBLayer.Desktop;
	using Newtonsoft.Json;
	using Telerik.Web.UI.HtmlChart;
  using LorriLia.DBLayer.OfficePortal;

	/// <summary>
	///		Dock control that charts the timesheet hours of the users.
	/// </summary>
	public class TimesheetLeaderboard : DockBase
	{
    protected System.Web.UI.WebControls.Literal litEmptyData;
    protected Telerik.Web.UI.RadAjaxPanel RadAjaxPanel1;
    protected Telerik.Web.UI.RadHtmlChart myChart;
    protected Telerik.Web.UI.RadAjaxLoadingPanel RadAjaxLoadingPanel1;
		/// <summary>
		/// Used when the dock has no settings string; it also sends both the query and the X axis
		/// title down the "Year" path.
		/// </summary>
		private string period = "All Time";
    private bool isAllUsers = false;
    private OCResources ocr = new OCResources();

    protected void Page_PreRender(object sender, EventArgs e)
    {
      // Settings are read and the chart is loaded only on the first request, never on postbacks.
      if (!Page.IsPostBack)
      {
        #region DockParams
        if (this.ControlInfo != null)
        {
          //
          // Parameter: Period
          //
          dynamic d = JsonConvert.DeserializeObject(this.ControlInfo);
          this.period = d.Period.ToString();

          // 
          // Parameter: IsAllUsers
          //
          this.isAllUsers = Convert.ToBoolean(d.IsAllUsers);

        }
        #endregion
        this.LoadData();
      }
    }

		/// <summary>
		/// Get timelog leaderboard dataset
		/// </summary>
		private DataSet GetData()
		{
			ChartDB oDb = new ChartDB();
			return oDb.GetChartTimesheetUserHoursData(SessionSettings.GroupId,this.period);
		}
		/// <summary>
		/// Load diagram data and details info
		/// </summary>
    protected void LoadData()
    {
      DataSet ds = GetData();
      // A null dataset ends loading with the chart unbound and its legend, title and axis labels
      // left as they were.
      if (ds == null)
      {
        return;
      }

      this.myChart.Legend.Appearance.Position = ChartLegendPosition.Bottom;
      this.myChart.DataSource = SeriesConverter.Converter(ds.Tables[0], myChart, "LineSeries");
      this.myChart.DataBind();

      this.myChart.PlotArea.XAxis.LabelsAppearance.RotationAngle = 320;
      this.myChart.ChartTitle.Text = "Timesheet: " + this.period;
      // The axis title follows the period, e.g. "This Week" gives the title "Timesheet: This Week"
      // and the axis title "Day". Any period outside these eight values leaves the X axis title
      // unset.
      switch (this.period)
      {
        case "This Year":
          this.myChart.PlotArea.XAxis.TitleAppearance.Text = "Month";
          break;
        case "Last Year":
        case "Last 5 Years":
        case "All Time":
          this.myChart.PlotArea.XAxis.TitleAppearance.Text = "Year";
          break;
        case "This Month":
        case "Last Month":
          this.myChart.PlotArea.XAxis.TitleAppearance.Text = "Week";
          break;
        case "This Week":
        case "Last Week":
          this.myChart.PlotArea.XAxis.TitleAppearance.Text = "Day";
          break;
      }
    }
	}
}
