/*
 * Runs the timesheet workflow-routing admin page. Init creates the resource helper, runs the URL
 * security check for the application-admin object type, and then sets up the workflow table with
 * the application type, the current URL and the continue and cancel targets. Load highlights menu
 * entry 3 and takes the frame title from menu item 4. ocr must exist before getContinueUrl and
 * getCancelUrl run, because both resolve their paths through it.
 */
using System;
using System.Data;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Security;

namespace LorriLia.TE.Timesheet.Admin
{
	/// <summary>
	/// Summary description for Workflow_All.
	/// </summary>
	public class Workflow : OCPage
	{
		protected string helpurl=string.Empty;
		protected Menus menuup;
		protected OCResources ocr;
		protected LorriLia.General.Workflow.WorkflowTable wfTable;
		protected System.Web.UI.HtmlControls.HtmlHead head;
		protected System.Web.UI.HtmlControls.HtmlForm ocform;
		protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

		protected void Page_Init(object sender, System.EventArgs e)
		{
            ocr = new OCResources();
            // Any exception from the security check is thrown again, which stops the rest of Init,
            // so the workflow table is never set up.
            try
            {
                SecurityObjectDB dbSecObj = new SecurityObjectDB();
                dbSecObj.CheckUrlSecurity(BusinessConstants.ObjectType.ApplicationAdmin, SessionSettings.GetConfigureInfo(), -1, -1, true);
            }
            catch (Exception ne)
            {
                throw ne;
            }
            
			wfTable.AType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheet;
			// RawUrl includes the query string, so the table gets back the exact address of this
			// request.
			wfTable.LocationUrl = Request.RawUrl;
			wfTable.ContinueUrl = getContinueUrl();
			wfTable.CancelUrl = getCancelUrl();
		}
		    

		protected void Page_Load(object sender, System.EventArgs e)
		{
            menuup.Select(3);
           helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("timesheet.timesheet_administration.setting_up_workflow_routing.html#timesheet.timesheet_administration.setting_up_workflow_routing");  
           // The highlighted entry is 3 and the title comes from item 4, so the two indexes change
           // separately.
           SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheet, menuup.GetMenuItem(4).Text, helpurl,"");
      }
		protected string getCancelUrl()
		{
          return ocr.AppPath("te/timesheet/inoutBox.aspx");
		}
		protected string getContinueUrl()
		{
			return ocr.AppPath("te/timesheet/admin/rates.aspx");
		}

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
