/*
 * Edits a time-off category through the embedded payroll editor control, then returns to the
 * category list or to the category's view page. Page_Init sets the title from the control, selects
 * menu item 2 and checks the URL against the security rules. It then points the cancel and back
 * links at the category list when the id is 0, meaning a new category, or at the category's view
 * page otherwise. Both save buttons share one handler, which redirects to the saved category's
 * view page unless the control reports -1.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using LorriLia.Component.Web.UI;
using LorriLia.Utils;

namespace LorriLia.TE.TimeOff.Admin
{
    public class EditCategory : LorriLia.General.OCPage
    {
        protected string helpurl = string.Empty;
        protected menus menuup;
        protected LorriLia.Utils.OCResources ocr;
        protected LorriLia.General.Payroll.EditPayroll categoryInformation;
        protected menus menuTimeOff;
        private string redirectURL;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.Component.Web.UI.OcButton btnBack;
        protected System.Web.UI.WebControls.Label lblTitle;
        protected LorriLia.Component.Web.UI.OcButton btnTopSave;
        protected LorriLia.Component.Web.UI.OcButton btnSave;
        protected System.Web.UI.WebControls.HyperLink hypCancel;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();
            lblTitle.Text = categoryInformation.lblTitle;

            menuup.Select(2);

            // Check url manipulation
            try
            {
                LorriLia.DBLayer.Security.SecurityObjectDB securityDB = new LorriLia.DBLayer.Security.SecurityObjectDB();
                // Any exception from the URL check is rethrown, so the page stops loading when the
                // check fails.
                securityDB.CheckUrlSecurity(LorriLia.BusinessLayer.BusinessConstants.ObjectType.WEP, Utils.SessionSettings.GetConfigureInfo(), -1, -1, true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // A missing or empty "id" converts to 0, which is treated as a new category.
            int payrollId = Convert.ToInt32(Request.QueryString["id"]);
            // "categoryType" must be in the query string, since ToString on a missing value
            // throws.
            redirectURL = ocr.AppPath(String.Format("te/timesheet/admin/viewpayroll.aspx?id={0}&pgNo=0&isNew=N&categoryType={1}", payrollId, Request.QueryString["categoryType"].ToString()));

            if (payrollId == 0)
            {
                hypCancel.NavigateUrl = ocr.AppPath("TE/Timesheet/Admin/payroll.aspx?categoryType=TimeOff");
                btnBack.NavigateUrl = ocr.AppPath("TE/Timesheet/Admin/payroll.aspx?categoryType=TimeOff");
            }
            else
            {
                hypCancel.NavigateUrl = redirectURL;
                btnBack.NavigateUrl = redirectURL;
            }
            // Registers the page with the framework under the TimeOffAdmin application with the
            // title "Category" and no help link.
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TimeOffAdmin, "Category", string.Empty, string.Empty);
        }

        protected void btnSave_Command(object sender, CommandEventArgs e)
        {
            // On success SaveCategoryInformation returns the category id used in the redirect; -1
            // keeps the user on this page.
            int result = this.categoryInformation.SaveCategoryInformation();
            //if result is -1,then save is cancelled.If successful
            //it redirects to appropriate page by Id
            if (result != -1)
                Response.Redirect(ocr.AppPath(String.Format("te/timesheet/admin/viewpayroll.aspx?categoryType={0}&id={1}", "TimeOff", result)));
        }

        protected override void OnInit(EventArgs e)
        {
            // Wiring first lets base.OnInit raise Init with Page_Init already attached.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            btnSave.Command += new CommandEventHandler(btnSave_Command);
            btnTopSave.Command += new CommandEventHandler(btnSave_Command);
            this.Init += new EventHandler(Page_Init);
        }
    }
}
