/*
 * Builds the issue tracker's button bar shared by the tracker pages. Page_Init adds nine buttons.
 * Page_Load sets their links from CreateQueryString and hides those the user may not use. Host
 * pages must set CreateQueryString before this control's Load and may select a button or read one
 * through the wrapper methods, which all pass through to buttonBar.
 */
using System;
using System.Data;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Framework;
using LorriLia.UserControl.Framework;

namespace LorriLia.Tracker
{
	public class Menus : System.Web.UI.UserControl
	{
    #region Controls
    protected OCResources ocr;
    protected Buttonbar buttonBar;
    #endregion
    #region User defined objects
    /// <summary>
    /// Must be set by the host page before this control's Load runs; otherwise every link carries
    /// an empty query.
    /// </summary>
    public string CreateQueryString = string.Empty;
    public string IsAppend = "Y";
    /// <summary>
    /// Appended as the mode of the New Issue link.
    /// </summary>
    public string Mode = "new";
    /// <summary>
    /// When false, the New Binder and Shared Reports buttons are hidden.
    /// </summary>
    public bool ShowNewProjectMenu = false;
    #endregion
    /// <summary>
    /// The older main-menu names that the binder list and the shared reports page pass: each
    /// module is the issue tracker bar's button of that page.
    /// </summary>
    public enum Module { ISSUE_TRACKER = OCProducts.IssuesMenu.Binder, SHARED_PROJECTS = OCProducts.IssuesMenu.SharedReports }
    /// <summary>The main menu's entries of other applications, which the issue tracker bar does not hold.</summary>
    public enum Main { INDIVISION_AUDIT_TASK, TIMESLIP, LITLINKS, BILLING_INVOICE, ADMINISTRATIONS, CSS }
    #region Page event handlers
    #region Page_Init handler - Adds the default menu buttons and page specific menu buttons
    /// <summary>
    /// Runs during Init, before the host page's Init and Load, so buttons exist by the time pages
    /// call Select or GetMenuItem.
    /// </summary>
    protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new OCResources();
			buttonBar.ApplicationName = ocr["Issue Tracker"];

			//Page Specific Buttons
			buttonBar.AddFontButton((int)OCProducts.IssuesMenu.Binder,		ocr["Binders"],	"icon-oc-binder buttonBarIcon", string.Empty);
			buttonBar.AddFontButton((int)OCProducts.IssuesMenu.IssueList,	ocr["Issue List"], "icon-oc-list buttonBarIcon", string.Empty);
			buttonBar.AddFontButtonHighlight((int)OCProducts.IssuesMenu.NewIssue,ocr["New Issue"], "icon-oc-add buttonBarIcon", string.Empty);
			buttonBar.AddFontButton((int)OCProducts.IssuesMenu.Reports,		ocr["Reports"], "icon-oc-report buttonBarIcon",  string.Empty);
			buttonBar.AddFontButton((int)OCProducts.IssuesMenu.ImportExport, ocr["Import/Export"], "icon-oc-import-export buttonBarIcon", string.Empty);
			// New Binder and Shared Reports get fixed links here, which Page_Load leaves
			// unchanged.
			buttonBar.AddFontButtonHighlight((int)OCProducts.IssuesMenu.NewBinder, ocr["New Binder"], "icon-oc-add buttonBarIcon", ocr.AppPath("tracker/admin/newproject.aspx"));
			buttonBar.AddFontButton((int)OCProducts.IssuesMenu.SharedReports, ocr["Shared Reports"], "icon-oc-share buttonBarIcon", ocr.AppPath("tracker/sharedprojects.aspx"));
			buttonBar.AddFontButton((int)OCProducts.IssuesMenu.WebForms, ocr["Web Forms"], "icon-oc-invoice buttonBarIcon", string.Empty);
			buttonBar.AddFontButton((int)OCProducts.IssuesMenu.Admin, ocr["Admin"], "icon-oc-admin buttonBarIcon", string.Empty);
		}
		#endregion

		#region Page_Load handler - Assigns Uri to menu buttons and hides the ones that are not allowed
		protected void Page_Load(object sender, EventArgs e)
		{			
			SetNavigateUrl((int)OCProducts.IssuesMenu.Binder, string.Format("{0}?{1}", ocr.AppPath("tracker/Projects.aspx"), CreateQueryString));
			SetNavigateUrl((int)OCProducts.IssuesMenu.IssueList, string.Format("{0}?{1}", ocr.AppPath("tracker/caseList.aspx"), CreateQueryString));
			SetNavigateUrl((int)OCProducts.IssuesMenu.NewIssue, string.Format("{0}?{1}&mode={2}", ocr.AppPath("tracker/editCase.aspx"), CreateQueryString, Mode));

			string urlStr;
			// Under medium or low trust the Reports button leads to a warning page instead of the
			// report designer.
			if(ocr.IsMediumOrLowTrust())
				urlStr = ocr.AppPath("general/mediumtrustwarning.aspx");
			else
				urlStr = string.Format("{0}?{1}", ocr.AppPath("tracker/reports/rdlreports.aspx"), CreateQueryString);

			SetNavigateUrl((int)OCProducts.IssuesMenu.Reports, urlStr);
				
			SetNavigateUrl((int)OCProducts.IssuesMenu.ImportExport, string.Format("{0}?{1}", ocr.AppPath("tracker/ImportExport.aspx"),CreateQueryString));
			SetNavigateUrl((int)OCProducts.IssuesMenu.WebForms, string.Format("{0}?{1}&isPublic=1", ocr.AppPath("tracker/WebForms.aspx"), CreateQueryString));
			// Splits the query into pairs and keeps the text after pNum= and projName= for the
			// Admin link. For example, pNum=12&projName=Alpha gives
			// confFixedFields.aspx?id=12&name=Alpha. If a name appears twice, the later pair wins.
			string[] qs = CreateQueryString.Split("&".ToCharArray());
			string pNum = string.Empty;
			string projName = string.Empty;
			int i;
			foreach(string s in qs)
			{
				i = s.IndexOf("pNum=");
				if (i >- 1)
					pNum = s.Substring(i+5);

				i = s.IndexOf("projName=");
				if (i >- 1)
					projName = s.Substring(i+9);
			}
			SetNavigateUrl((int)OCProducts.IssuesMenu.Admin, ocr.AppPath(string.Format("tracker/admin/confFixedFields.aspx?id={0}&name={1}",pNum, projName)));
			
			//hide new project if neccessary
			if (!ShowNewProjectMenu)
			{
				Hide((int)OCProducts.IssuesMenu.NewBinder);
				Hide((int)OCProducts.IssuesMenu.SharedReports);
			}
			
			// Each remaining button is hidden unless the session holds the matching right: adding
			// cases, admin status, CSV import or report design.
			if(!SessionSettings.IsAllowed(AccessFunction.TrackerCaseAdd))
				Hide((int)OCProducts.IssuesMenu.NewIssue);

			if(!SessionSettings.IsAdmin)
				Hide((int)OCProducts.IssuesMenu.Admin);

			if(!SessionSettings.IsAllowed(AccessFunction.ImportCSV))
				Hide((int)OCProducts.IssuesMenu.ImportExport);
			if(!SessionSettings.IsAllowed(AccessFunction.RDLReportDesign))
				Hide((int)OCProducts.IssuesMenu.Reports);
		}
		#endregion
		#endregion
		
		#region Used Defined Methods

		public void SetSeparatorWidth(int width)
		{
			 
		}

		public void Show(int item)
		{
			buttonBar.Show(item);
		}

		/// <summary>
		/// Module values equal the matching IssuesMenu values, so the cast selects the same button
		/// as the int overload.
		/// </summary>
		public void Select(Module item)
		{
			Select((int)item);
		}

		public LorriLia.BusinessLayer.Framework.ButtonbarItem GetMenuItem(Module item)
		{
			return GetMenuItem((int)item);
		}

		/// <summary>The bar holds none of the main menu's entries, so there is none to hide.</summary>
		public void Hide(Main item)
		{
		}

		public void Hide(int item)
		{
			buttonBar.Hide(item);
		}

		public void Select(int item)
		{
			buttonBar.Select(item);
		}

		public void SetNavigateUrl(int item, string urlStr)
		{
			buttonBar.SetUrl(item, urlStr);
		}
		
		public void SetText(int item, string txtStr)
		{
			buttonBar.SetText(item, txtStr);
		}
		
		public void SetAlternateText(int item, string txtStr)
		{
			buttonBar.SetAlternateText(item, txtStr);
		}

		public ButtonbarItem GetMenuItem(int item)
		{
			return buttonBar.GetMenuItem(item);
		}

		#endregion


		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}
		
		private void InitializeComponent()
		{    
			this.Init += new System.EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
