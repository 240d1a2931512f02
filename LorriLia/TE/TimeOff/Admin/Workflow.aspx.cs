/*
 * Configures the WorkflowTable control for time-off approver routing. During Init it runs a URL
 * security check for the timesheet object type against the session configuration. It then tells
 * the table it is working for TimeOff, gives it the current raw URL as its location, and sets its
 * continue and cancel targets. During Load it highlights the AssignApprover menu entry and passes
 * that entry's text and a timesheet workflow help page to SetFramework.
 */
using System;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.General.Workflow;
using LorriLia.DBLayer.Security;

namespace LorriLia.TE.TimeOff.Admin
{
    public class Workflow : OCPage
    {
        protected menus menuup;
        protected LorriLia.Utils.OCResources ocr;
        protected WorkflowTable wfTable;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected string helpurl = string.Empty;

        protected void Page_Init(object sender,EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();

            try
            {
                SecurityObjectDB db = new SecurityObjectDB();
                // Any exception from this check propagates, which stops Page_Init before the
                // workflow table is configured.
                db.CheckUrlSecurity(LorriLia.BusinessLayer.BusinessConstants.ObjectType.Timesheet, SessionSettings.GetConfigureInfo(), -1, -1, true);
            }
            catch(Exception er)
            {
                throw er;
            }

            // The table is configured during Init, so it has these values before its own Load
            // runs.
            wfTable.AType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TimeOff;
            // RawUrl includes the query string, so the table's location keeps the current
            // request's parameters.
            wfTable.LocationUrl = Request.RawUrl;
            wfTable.ContinueUrl = getContinueUrl();
            wfTable.CancelUrl = getCancelUrl();
        }
        protected void Page_Load(object sender,EventArgs e)
        {
            // The same TimeOffAdmin value selects the menu entry and supplies its title, which
            // keeps the two matched.
            menuup.Select((int)TimeOffAdmin.AssignApprover);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("timesheet.timesheet_administration.setting_up_workflow_routing.html#timesheet.timesheet_administration.setting_up_workflow_routing");
            // This time-off page passes the timesheet's application id (Timesheet, 8), not TimeOff
            // (32) as the other time-off admin pages do.
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheet, menuup.GetMenuItem((int)TimeOffAdmin.AssignApprover).Text, helpurl, "");
        }

        protected string getCancelUrl()
        {
            // Cancel sends the user to their own time-off requests list.
            return ocr.AppPath("TE/TimeOff/List.aspx?pageType=myRequests");
        }

        protected string getContinueUrl()
        {
            // Continue leads to the timesheet payroll admin page, filtered to the TimeOff
            // category.
            return ocr.AppPath("te/timesheet/admin/payroll.aspx?categoryType=TimeOff");
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
        }
    }
}
