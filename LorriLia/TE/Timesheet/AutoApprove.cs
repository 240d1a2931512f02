/*
 * Hosts the auto-approve settings table for timesheets. Init checks URL security first. It then
 * points the table at the timesheet application, the current URL and the inbox page as its cancel
 * target. Load selects the menu entry and sets the page frame with its title and help link.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer;
using LorriLia.Utils;
using LorriLia.General.Workflow;
using LorriLia.Component.Web.UI;

namespace LorriLia.TE.Timesheet
{
	public class AutoApprove : LorriLia.General.OCPage
	{
		protected string helpurl = string.Empty;
		protected OCResources ocr;

		protected Menus menuup;
		protected AutoApproveTable aTable;
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected OCScriptManager ScriptManager1;
		protected System.Web.UI.WebControls.Label lblCreateUpdate;

		protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new OCResources();

			try
			{
				LorriLia.DBLayer.Security.SecurityObjectDB sdb = new LorriLia.DBLayer.Security.SecurityObjectDB();                                
				// Runs before the table is configured, and any exception from the check is
				// rethrown, so a failed check stops initialization before any table setting is
				// made.
				sdb.CheckUrlSecurity(BusinessConstants.ObjectType.General, SessionSettings.GetConfigureInfo(), -1, -1, false);
			}
			catch(Exception ex)
			{
				throw ex;
			}

			aTable.AType = BusinessLayer.Framework.Constants.ApplicationType.Timesheet; 
			// RawUrl includes the query string as well as the path.
			aTable.LocationUrl = Request.RawUrl;
			aTable.CancelUrl = getCancelUrl();
		}

		protected void Page_Load(object sender, EventArgs e)
		{	
			menuup.Select(7);
			helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("timesheet.using_timesheet.html#timesheet.using_timesheet.autoapproving_timesheets");
			// The frame title is read from the same menu item selected above, so both indices must
			// change together.
			SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.Timesheet, menuup.GetMenuItem(7).Text, helpurl, String.Empty);
		}

		protected string getCancelUrl()
		{
			return ocr.AppPath("te/timesheet/inoutBox.aspx");
		}

		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}

		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Init += new System.EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);
		}
	}
}
