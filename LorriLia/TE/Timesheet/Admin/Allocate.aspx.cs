/*
 * Wizard page that links to the project allocation screens for the timesheet application.
 * Page_Init checks wizard URL security and sets the cancel link. Page_Load selects menu item 8,
 * builds two links to the allocation pages with the timesheet application type in the query, and
 * sets the page framework title and help link. The Next button redirects to the members page.
 */
using LorriLia.General;
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Security;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.Component;
using LorriLia.DBLayer.TE;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.TE.Timesheet.Admin
{
    public class Allocate : OCPage
    {
        protected OCResources ocr;
        protected string helpurl = string.Empty;
        protected Menus menuup;

        protected ApplicationType ApplicationType;
        protected int isTimesheet;
        protected TimesheetDB tdb = null;

        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected HyperLink hypAllocatePrjct;
        protected HyperLink hypAllocateUser;
        protected LorriLia.Component.Web.UI.OcButton btnNext;
        protected LorriLia.Component.Web.UI.OcSmallButton hypCancel;
        protected Localize loc51;
        protected Localize loc52;
        protected Localize loc53;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            //Check WIZARD SECURITY
            try
            {
                SecurityObjectDB sdb = new SecurityObjectDB();
                sdb.CheckUrlSecurity(BusinessConstants.ObjectType.WIZARD,
                                      SessionSettings.GetConfigureInfo(), -1, -1, true);
            }
            catch (Exception ex)
            {
                // Any failure from the security check is rethrown, so the page stops before the
                // cancel link is set.
                throw ex;
            }
            hypCancel.NavigateUrl = ocr.AppPath("te/timesheet/inoutbox.aspx");
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select(8);

            // Formatting an enum value gives its name, so the link carries appType=Timesheet
            // rather than a number.
            hypAllocatePrjct.NavigateUrl = ocr.AppPath(string.Format("projects/admin/allocateprojects.aspx?appType={0}",
                                                                     ApplicationType.Timesheet));
            hypAllocateUser.NavigateUrl = ocr.AppPath(string.Format("projects/admin/allocateuser.aspx?appType={0}",
                                                                    ApplicationType.Timesheet));
            helpurl = Constants.GetHelpUrl("timesheet.timesheet_administration.allocating_projects.html#timesheet.timesheet_administration.allocating_projects");
            // Here the same application type is passed as its int value, unlike the two links
            // above.
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheet, "Allocate Projects", helpurl, "");
        }

        protected void btnNext_Command(object sender, CommandEventArgs e)
        {
            // Response.Redirect with one argument ends the current response, so nothing after it
            // runs.
            Response.Redirect(ocr.AppPath(string.Format("te/timesheet/admin/members.aspx")));
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Runs before base.OnInit raises Init, so Page_Init is attached in time to run.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            btnNext.Command += new CommandEventHandler(btnNext_Command);
        }

    }
}
