/*
 * Configures the page that lists scheduled reports: Page_Load highlights the fourth menu item,
 * sets the page frame with a help link to the scheduled-reports section, and points the cancel
 * link back to the RDL reports page. The report grid control itself receives no settings here.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.UserControl;
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.General.Extranet;


namespace LorriLia.CRM.Accounts
{
	using LorriLia.General.Reports;

	public class rdlschedulereports : General.OCPage
	{
		protected global::System.Web.UI.WebControls.HyperLink hypCancel;
		protected Menus menuup;
		protected OCResources ocr;
		protected RDLSchedulerGrid repGrid1;
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected string helpurl = string.Empty;


		protected void Page_Load(object sender, EventArgs e)
		{
			menuup.Select(4);
			ocr = new OCResources();
			helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("accounts.using_accounts.account_reports.html#accounts.using_accounts.account_reports.scheduled_reports");
			SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.AccountManager, "Scheduled Reports", helpurl, "");
            // The cancel link uses a fixed mid of 11, and the current session's group id as eid.
            hypCancel.NavigateUrl = ocr.AppPath("crm/accounts/rdlreports.aspx?mid=11&eid=" + SessionSettings.GroupId.ToString());
		}

		/// <summary>
		/// mandatory for web
		/// </summary>
		/// <param name="e"></param>
		override protected void OnInit(EventArgs e)
		{
			// Load must be wired before base.OnInit runs, so that Page_Load is attached for this
			// request.
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			Load += new System.EventHandler(Page_Load);
		}
	}
}
