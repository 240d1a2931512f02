/*
 * Hosts the ManageItemsResults control for time-off administration. Page_Init tells the control it
 * serves the TimeOffAdmin application and sets BusyBoxActivate to false. Page_Load selects menu
 * item 6 and registers the page title and help link with the framework.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using LorriLia.DBLayer.TE;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.TE;
using LorriLia.BusinessLayer;
using LorriLia.UserControl;

namespace LorriLia.TE.TimeOff.Admin
{
    public class individualTimeoffAdministration : LorriLia.General.OCPage
    {
        
        protected string helpurl = string.Empty;
        protected menus menuup;
        protected LorriLia.Utils.OCResources ocr;
        protected ManageItemsResults manageItemsResultsCtrl;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();
            // Set during Init, so the value is in place before the control's own Load runs.
            this.manageItemsResultsCtrl.ApplicationId = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TimeOffAdmin;
            this.BusyBoxActivate = false;

        }

        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(6);

            #region SetFrameWork

            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("timesheet.timesheet_administration.manage_users.html#timesheet.timesheet_administration.manage_users");
            // Registered under the TimeOff application, while the control itself is given
            // TimeOffAdmin.
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TimeOff, "Manage Individual Timesheet", helpurl, string.Empty);
            #endregion

        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            // Wiring first lets base.OnInit raise Init with Page_Init already attached.
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
        }
    }
}
