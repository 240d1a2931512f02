/*
 * Hosts the shared Manage control for time-off administration, telling it in Page_Init that it
 * serves the TimeOffAdmin application. Page_Load selects menu item 6 and registers the title and
 * help link with the framework.
 */
using System;

using LorriLia.DBLayer.TE;
using LorriLia.Utils;
using LorriLia.UserControl;
using LorriLia.BusinessLayer;

namespace LorriLia.TE.TimeOff.Admin
{
    public class Manage : LorriLia.General.OCPage
    {
        protected string helpurl = string.Empty;
        protected TimesheetDB tdb = null;
        protected LorriLia.Utils.OCResources ocr;
        protected menus menuup;
        protected LorriLia.TE.Manage manageCtrl;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected void Page_Init(object sender, EventArgs e)
        {
            // Set in Init, so the value is in place before the control's Load, which follows the
            // page's Load.
            manageCtrl.ApplicationId = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TimeOffAdmin;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(6);

            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("timesheet.timesheet_administration.managing_users_timesheets.html#timesheet.timesheet_administration.managing_users_timesheets");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TimeOff, "Manage Individual Timesheet", helpurl, string.Empty); 
        }

        protected override void OnInit(EventArgs e)
        {
            // Wiring first lets base.OnInit raise Init with Page_Init already attached.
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
