/*
 * Shows per-assignee task counts for the session's group as a pie chart. Page_Load calls LoadData
 * on the first request only; LoadData fetches the counts and either builds the chart or hides it
 * and shows a no-data message. CreateChart turns each ChartInfo into one named slice sized by its
 * Count and adds the series to the chart.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework.Dock;

using LorriLia.DBLayer.Desktop;

using LorriLia.Utils;

using Telerik.Web.UI;
using Telerik.Web.UI.HtmlChart;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
    public class TasksByAssignees : DockBase
    {
        #region Protected Variables
        protected Literal litNoData;
        protected RadAjaxPanel RadAjaxPanel1;
        protected RadHtmlChart pieChart;
        protected RadAjaxLoadingPanel RadAjaxLoadingPanel1;
        #endregion

        #region Page events
        protected void Page_Load(object sender, EventArgs e)
        {
            
            // The chart is built only on the first request; postbacks do not call LoadData.
            if (!this.Page.IsPostBack)
            {
                LoadData();
            }
            
        }
        #endregion

        #region Private and protected methods

        protected void LoadData()
        {
            TaskDB objTaskDB = new TaskDB();
            List<ChartInfo> chartInfoList = objTaskDB.GetChartTaskAssigneesCount(SessionSettings.GroupId);
            // An empty list hides the chart and puts the message in litNoData, so no empty pie is
            // drawn.
            if (chartInfoList.Count != 0)
            {

                this.CreateChart(chartInfoList);
            }
            else
            {
                this.pieChart.Visible = false;
                litNoData.Text = "No tasks in the chart";
            }
        }

        private void CreateChart(List<ChartInfo> chartInfoList)
        {
            // StartAngle 90 sets where the first slice begins.
            var pieSeries1 = new PieSeries
            {
                StartAngle = 90
            };

            // Set up a customized tooltip
            pieSeries1.TooltipsAppearance.ClientTemplate = "#=category# = #=value#";

            // Specify what data the labels will display - the 'Value' property in this case
            pieSeries1.LabelsAppearance.DataField = "Value";

            // Additional customizations of the labels' position and format
            pieSeries1.LabelsAppearance.Position = PieAndDonutLabelsPosition.Circle;
            // The format {0} prints the raw value, so a slice with Count 7 is labelled 7.
            pieSeries1.LabelsAppearance.DataFormatString = "{0}";

            // One slice per entry, in list order; its tooltip reads the Name, an equals sign and
            // the Count, for example a name followed by = 7.
            foreach (ChartInfo chartInfo in chartInfoList)
            {
                PieSeriesItem pieSeriesItem1 = new PieSeriesItem
                {
                    Name = chartInfo.Name,
                    Y = chartInfo.Count
                };

                pieSeries1.SeriesItems.Add(pieSeriesItem1);
            }

            this.pieChart.PlotArea.Series.Add(pieSeries1);

            this.pieChart.ChartTitle.Text = "Incomplete tasks by Assigned To";
        }
        #endregion

    }
}
