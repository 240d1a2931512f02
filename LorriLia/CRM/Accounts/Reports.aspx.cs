/*
 * Shows the RDL report categories for the accounts area and links to the add-report wizard,
 * scheduled reports, shared reports and Crystal report list pages. Page_Init checks the
 * browse-reporting right first, then reads mid into both the enum field me and the integer mId,
 * and fixes appId at 24. Page_Load then reads the category string from the RDL report XML file
 * into the category grid, sets up quick help and the page frame, and builds every link from mId
 * and the session's group id.
 */
using System;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;
using LorriLia.Utils;
using LorriLia.UserControl;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer.Reports;
using LorriLia.General.Reports;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;

namespace LorriLia.CRM.Accounts
{

	public class RDLReports : General.OCPage
	{

		protected General.QuickHelp quickhelp1;
		protected OCResources ocr;
		MetaConstants.MetaEntity me;
		int mId;
		protected General.Reports.ReportCategories repGrids;
		protected Menus menuup;
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
		protected OCScriptManager ScriptManager1;
		protected OCScriptBlock RadScriptBlock1;
		protected global::LorriLia.Component.Web.UI.OcButton hypAddReport;
		protected global::LorriLia.Component.Web.UI.OcButton hypScheduledReports;
		protected global::LorriLia.Component.Web.UI.OcButton hypSharedReports;
		protected HyperLink hypCrystalReports;
		protected RadWindow radWizardWindow;
		protected string helpurl = string.Empty;
		string repCategories = string.Empty;
		int appId = -1;

		public RDLReports()
		{ }

		protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new OCResources();
			// The access check runs before any query-string parsing, with a message for users who
			// lack the right.
			OCAccessSecurity.ProtectAccess(AccessFunction.BRowseReportingRight, ocr["You do not have permission to access reports. Please contact your System Administrator"]);
			// Both fields come from the same mid value; a missing mid converts to 0.
			me = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["mid"]);
			mId = Convert.ToInt32(Request.QueryString["mid"]);
            // This value is passed to the wizard link and to the category grid. Page_Load uses the
            // same literal 24 for the category lookup and the quick help id.
            appId = 24;
        }

		protected void Page_Load(object sender, EventArgs e)
		{
            ocr = new OCResources();
            // The category XML is loaded from a resource file path on disk on every load,
            // postbacks included.
            ReportXml rxml = new ReportXml(ocr.ResourceDiskPath(Constants.RdlReportXML));
            repGrids.ReportCategoriesStr = rxml.GetCategoryStr(24);
            string pageName = string.Empty;
			pageName = ocr["RDL Reports"];
            menuup.Select(4);
            quickhelp1.Title = "Reports";
            quickhelp1.IsFancyBoxUsed = true;
            quickhelp1.IsTitleAlignRight = true;
            quickhelp1.QuickHelpID = 24;

            BusyBoxActivate = true;
            menuup.Me = me;
			helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("accounts.using_accounts.account_reports.html#accounts.using_accounts.account_reports");
			SetFramework(false, (int)MetaConstants.GetApplicationTypeFromMetaEntity(me), pageName, helpurl, "");
			hypAddReport.NavigateUrl = getNavigationURL();
			// The Crystal reports link is hidden but still receives its target URL.
			hypCrystalReports.Visible = false;
			hypCrystalReports.NavigateUrl = ocr.AppPath(string.Format("crm/accounts/reportlist.aspx?mid={0}&eid={1}", mId, SessionSettings.GroupId));
			hypScheduledReports.NavigateUrl = ocr.AppPath(string.Format("crm/accounts/rdlschedulereports.aspx?mid={0}&eid={1}", mId, SessionSettings.GroupId));
			hypSharedReports.NavigateUrl = ocr.AppPath(string.Format("crm/accounts/sharedaccount.aspx?mid={0}&eid={1}", mId, SessionSettings.GroupId));
			repGrids.AppId = appId;
		}
	
		/// <summary>
		/// For example, appId 24 and mId 5 give
		/// javascript:{openRadWindow('…General/Reports/RDLReportWizard.aspx?file=&amp;appId=24&amp;mid=5',600,800);}.
		/// The file parameter is empty, and the two numbers are passed as the window's size
		/// arguments.
		/// </summary>
		protected string getNavigationURL()
		{
			StringBuilder str = new StringBuilder();
			str.Append("javascript:{openRadWindow('");
			str.AppendFormat("{0}file={1}&appId={2}&mid={3}',600,800);", ocr.AppPath("General/Reports/RDLReportWizard.aspx?"), string.Empty, appId, mId);
			str.Append("}");
			return str.ToString();
		}


		override protected void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			Load += new System.EventHandler(Page_Load);
			base.Init += new System.EventHandler(Page_Init);
		}
	}



}
