using System;
using System.Web.UI;
using LorriLia.Utils;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.Framework;
using static LorriLia.BusinessLayer.BusinessConstants;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.General;
using ApplicationType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;

namespace LorriLia.TE.Timesheet.Admin
{
    public partial class IndividualTimesheetAdministration : OCPage
    {
        protected OCResources ocr;
        protected string helpurl = string.Empty;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            // Set during Init so the results control knows its application before its own Load
            // runs.
            manageItemsResultsCtrl.ApplicationId = (short)ApplicationType.Timesheet;
            BusyBoxActivate = false;
        }
        
        /// <summary>
        /// Handles the Load event of the Page control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Index 7 in Menus is Manage, which links to manage.aspx.
            menuup.Select(7);  // index of manage items menu
            // Help Url Binding
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("timesheet.timesheet_administration.manage_users.html#timesheet.timesheet_administration.manage_users");
            // Page Framework Starts from here
            SetFramework(false, (int)ApplicationType.Timesheet, "Manage Individual Timesheet", helpurl, "");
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
