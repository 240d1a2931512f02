/*
 * Shows the issue tracker's scheduled-reports page. Page_Init builds a REPORTS capability check,
 * and Page_Load reads it. When reports are not allowed, a one-line warning replaces the
 * scheduled-reports table. Page_Load also passes the inherited isAppend and case-list query string
 * to the menu and to the cancel link back to rdlreports.aspx.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Utils;
using LorriLia.UserControl;
using LorriLia.BusinessLayer.Framework.Version;

namespace LorriLia.Tracker
{
	/// <summary>
	/// Summary description for rdlschedulereports.
	/// </summary>
	public class rdlschedulereports : CaseListState
	{
		protected HyperLink hypCancel;
		protected Menus menuup;
		protected string helpurl = string.Empty;
		protected OCResources ocr;
		protected General.Reports.RDLSchedulerGrid repGrid1;
		protected GuardWarning free;
		private Capability capability;
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected HtmlTable tblScheduledRpts;

		protected void Page_Init(object sender, System.EventArgs e)
		{
			// Built in Init so the capability is ready when Page_Load tests IsAllowed.
			capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.REPORTS);
		}

		protected void Page_Load(object sender, System.EventArgs e)
		{
			menuup.Select(4);
			// Hiding the table removes the scheduler grid from view, while the rest of the page
			// still loads.
			if (!capability.IsAllowed) 
			{
				free.Capability = capability;
				free.Visible = true;
				free.ShowOneLineAlert = true;
				tblScheduledRpts.Visible = false;
			}

			menuup.IsAppend = isAppend;
			menuup.CreateQueryString = createQueryString();
			// Created before hypCancel needs ocr.AppPath.
			ocr = new OCResources();
			helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("issue_tracker.issue_tracker_reports.html#issue_tracker.issue_tracker_reports.scheduled_reports");
			SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.ISSUE_TRACKER, "Scheduled Reports", helpurl, "");
			// Carries the current case-list state back to the reports page.
			hypCancel.NavigateUrl = ocr.AppPath("tracker/reports/rdlreports.aspx?" + createQueryString());
		}
		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent must attach Page_Init before base.OnInit raises Init.
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);
		}
		#endregion
	}
}
