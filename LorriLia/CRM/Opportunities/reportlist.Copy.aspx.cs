/*
 * Lists reports in a grid on first load, showing a no-data row when it is empty, and then loads
 * the time-tracking report list; the other overrides hide the security element, register popups
 * and wire help to the menu.
 */
using System;
using System.Web.UI;
using LorriLia.General;
using Save = LorriLia.CRM.UI.Save;

namespace LorriLia.CRM.Opportunities
{
	public partial class ReportList : OCPage
	{
		#region[Class Members]

		#endregion

		#region[Page Events]

		protected void Page_Load(object sender, EventArgs e)
		{

			// Fetching only on first load stops postbacks from rebinding the grid.
			if (!IsPostBack)
			{
				OnFetchData();
			}

		}

		#endregion

		#region[Methods]

		public override void GetResources()
		{
			JSSecurity.Visible = false;
		}

		public override void GetHelp()
		{
			Save.GetHelp(this, menuup, base.GetModuleID());
		}

		public override void SetResources()
		{
			ScriptManager1.RegisterForPopup(this);
		}

		public override void SetHelpProperties()
		{
			Save.SetHelpProperties(this, menuup);
		}

		public override void FetchData()
		{
			grdReportList.DataSource = base.PageController.ReportsList();
			grdReportList.DataBind();

			ProcessReportType();

			// The no-data row shows only when binding produced zero grid items.
			if (grdReportList.Items.Count == 0)
			{
				trNoData.Visible = true;
			}
			else
			{
				trNoData.Visible = false;
			}

			// The controller is assigned before LoadReportsList is called.
			itmTrackTime.PageController = TimeReportController;
			itmTrackTime.LoadReportsList();

		}
		#endregion

	}
}
