/*
 * Sets up the shared-reports page for the accounts area. Page_Load points the item list control at
 * the Reports application, with a secondary id of 24 and public sharing enabled, and sends its
 * cancel action back to the RDL reports page.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.General.Extranet;

namespace LorriLia.CRM.Accounts
{
	public class SharedAccount : LorriLia.General.OCPage
	{
		protected eItemList eItemCtrl;
		protected int folderId;
		protected Menus menuup;
		protected OCResources ocr;
		protected HtmlForm form1;
		protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected string helpurl = string.Empty;

		protected void Page_Load(object sender, EventArgs e)
		{
			ocr = new OCResources();
			menuup.Select(4);
            helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("accounts.using_accounts.account_reports.html#accounts.using_accounts.account_reports.shared_reports");

            // The frame title comes from the sixth menu item, even though the fourth item is the
            // one selected above.
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.AccountManager, menuup.GetMenuItem(6).Text, "", "");

			eItemCtrl.AppId = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Reports;
			eItemCtrl.SecondaryId = 24.ToString();
			eItemCtrl.IsPublicEnabled = true;
			// As on the scheduled page, the cancel link uses mid 11 and the session's group id as
			// eid.
			eItemCtrl.CancelUrl = ocr.AppPath("crm/accounts/rdlreports.aspx?mid=11&eid=" + SessionSettings.GroupId.ToString());
		}

		override protected void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			Load += new System.EventHandler(Page_Load);
		}
	}
}
