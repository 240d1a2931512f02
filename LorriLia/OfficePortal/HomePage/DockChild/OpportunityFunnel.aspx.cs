/*
 * Shows an opportunity funnel chart for the current user, or for all users when an admin asks for
 * that, over the period in the widget's JSON settings. It reloads on every request, postbacks
 * included, and falls back to an empty-state image when the query returns no rows.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using Newtonsoft.Json;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework.Dock;
using LorriLia.DBLayer.OfficePortal;
using Telerik.Web.UI;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
	public class OpportunityFunnel : DockBase
	{
		protected Literal litEmptyData;
		protected RadAjaxPanel RadAjaxPanel1;
		protected RadHtmlChart funnelChart;
		protected RadAjaxLoadingPanel RadAjaxLoadingPanel1;
		
		private bool isAllUsers = false;
		private string period = "All Time";

		protected void Page_Load(object sender, EventArgs e)
		{
			if (ControlInfo != null)
			{
				dynamic jsonData = JsonConvert.DeserializeObject(ControlInfo);
				// The all-users view needs both the stored flag and admin rights, so a non-admin
				// always gets false and the "My Opportunities" title.
				isAllUsers = Convert.ToBoolean(jsonData.IsAllUsers) && SessionSettings.IsAdmin;
				period = jsonData.Period.ToString();
			}

			LoadData();
		}

		private void LoadData()
		{
			var dB = new ChartDB();
			DataTable dataSet = dB.GetOppurtunityFunnelData(isAllUsers, period);
			
			if (dataSet.Rows.Count == 0)
			{
				litEmptyData.Text = EmptyImage("opportunity.png");
				funnelChart.Visible = false;
			}
			else
			{
				funnelChart.DataSource = dataSet;
				funnelChart.DataBind();
				funnelChart.ChartTitle.Text = GetTitle();
				funnelChart.ChartTitle.Appearance.TextStyle.FontSize = 16;
				// The tooltip template shows each funnel point's category.
				funnelChart.PlotArea.Series[0].TooltipsAppearance.ClientTemplate = "#= category #";
			}
		}

		private string GetTitle()
		{
			var title = isAllUsers ? "All Opportunities" : "My Opportunities";
			return title + ": "+ period;
		}
	}
}
