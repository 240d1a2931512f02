/*
 * Sets up the shared-projects page of the issue tracker. It selects the shared-projects menu
 * entry, hides several main menu entries and shows the new-project menu only to admins. It then
 * configures the embedded shared-item list control with application id 14, the FILES desktop
 * module as secondary id, public sharing enabled and a cancel link back to the binder list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.UI;
using LorriLia.General;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace LorriLia.Tracker
{
	/// <summary>
	/// Summary description for sharedprojects.
	/// </summary>
	public class SharedProjects : OCPage
	{
		protected LorriLia.General.Extranet.eItemList eItemCtrl;
	
		protected int folderId;
		protected Menus menuup;
		
		protected Utils.OCResources ocr;

		protected HtmlForm form1;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

		protected void Page_Load(object sender, System.EventArgs e)
		{
			// Created first because the cancel URL below needs it.
			ocr = new Utils.OCResources();
			menuup.Select(Menus.Module.SHARED_PROJECTS);
			menuup.Hide(Menus.Main.INDIVISION_AUDIT_TASK);
			menuup.Hide(Menus.Main.TIMESLIP);
			menuup.Hide(Menus.Main.LITLINKS);
			menuup.Hide(Menus.Main.BILLING_INVOICE);
			menuup.Hide(Menus.Main.ADMINISTRATIONS);
			menuup.Hide(Menus.Main.CSS);
			menuup.ShowNewProjectMenu = (Utils.SessionSettings.IsAdmin);
			menuup.SetSeparatorWidth(1);
			
			string helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("issue_tracker.issue_tracker_reports.html#issue_tracker.issue_tracker_reports.shared_reports");
						// The module title comes from the selected menu item.
						SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.ISSUE_TRACKER, menuup.GetMenuItem(Menus.Module.SHARED_PROJECTS).Text, "", "");

			eItemCtrl.AppId = 14;
			eItemCtrl.SecondaryId = ((int)DeskTop.Module.FILES).ToString();
			eItemCtrl.IsPublicEnabled = true;
			// Cancel returns to the binder list page.
			eItemCtrl.CancelUrl = ocr.AppPath("Tracker/projects.aspx");
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
