/*
 * Home-page dock control that draws a pie chart of issue counts for one project and field. On the
 * first request only, it reads the project and field ids and names from the JSON in ControlInfo.
 * If ControlInfo is null, the ids stay -1 and the names stay empty. It then queries the counts and
 * either shows a no-data message or builds one pie series with a slice per returned row. The chart
 * title repeats the project and field names.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Newtonsoft.Json;
using LorriLia.BusinessLayer.Framework.Dock;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Utils;
using Telerik.Web.UI;
using Telerik.Web.UI.HtmlChart;
using Telerik.Web.UI.HtmlChart.PlotArea.Series;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
    public class IssuesByBinder : DockBase
    {
        protected Literal litNoData;
        protected RadAjaxPanel RadAjaxPanel1;
        protected RadHtmlChart pieChart;
        protected RadAjaxLoadingPanel RadAjaxLoadingPanel1;
        private int projectId = -1;
        private int fieldId = -1;
        private string projectName = string.Empty;
        private string fieldName = string.Empty;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.Page.IsPostBack)
            {
                if (ControlInfo != null)
                {
                    dynamic resultSet = JsonConvert.DeserializeObject(ControlInfo);
                    // An empty ProjectId string becomes null, which Convert.ToInt32 turns into 0,
                    // so a blank id queries with 0 rather than -1. FieldId below is handled the
                    // same way.
                    projectId = Convert.ToInt32(resultSet.ProjectId == "" ? null : resultSet.ProjectId);
                    fieldId = Convert.ToInt32(resultSet.FieldId == "" ? null : resultSet.FieldId);
                    projectName = resultSet.ProjectName.ToString();
                    fieldName = resultSet.FieldName.ToString();
                }
                LoadData();
            }
        }

        private void LoadData()
        {
            ChartDB chartDB = new ChartDB();
            System.Data.DataSet resultSet = chartDB.GetChartIssueCount(projectId, fieldId);
            // Both a result with no tables and a table with no rows count as no data, which hides
            // the chart.
            if (resultSet.Tables.Count == 0 || resultSet.Tables[0].Rows.Count == 0)
            {
                pieChart.Visible = false;
                litNoData.Text = "No Issues in the chart";
            }
            else
            {
                CreateChart(resultSet.Tables[0]);
            }

        }

        private void CreateChart(System.Data.DataTable dataTable)
        {
            PieSeries series = new PieSeries
            {
                StartAngle = 90
            };
            // The tooltip template is evaluated in the browser and shows each slice's category and
            // value.
            series.TooltipsAppearance.ClientTemplate = "#=category# = #=value#";
            series.LabelsAppearance.DataField = "Value";
            series.LabelsAppearance.Position = PieAndDonutLabelsPosition.OutsideEnd;
            series.LabelsAppearance.DataFormatString = "{0}";
            series.DataFieldY = "IssueCount";
            series.NameField = "Value";

            int i = 0;
            foreach (System.Data.DataRow dr in dataTable.Rows)
            {
                PieSeriesItem item = new PieSeriesItem
                {
                    Name = dr.SafeDbString("Value", "None")
                };
                item.Y = Convert.ToDecimal(dr["IssueCount"]);
                // Slice colors cycle through ChartColors by row index, e.g. with five colors the
                // sixth row reuses the first.
                item.BackgroundColor = ChartColors[i++ % ChartColors.Count];
                // Only a slice named exactly "Open" is pulled out of the pie.
                if (item.Name == "Open")
                {
                    item.Exploded = true;
                }
                series.SeriesItems.Add(item);
            }

            pieChart.PlotArea.Series.Add(series);
            pieChart.ChartTitle.Text = GetTitle();
        }

        private string GetTitle()
        {
            // Without ControlInfo the title is empty, because the names were never read.
            return (ControlInfo == null ? string.Empty : "For "+ projectName+": " + fieldName);
        }


    }
}
