/*
 * Shows the timesheet welcome page and turns clicks on its image map into redirects. On the first
 * load, but not on postbacks, it saves the user's timesheet profile with the welcome screen turned
 * off, clears the first-access flag when it is set, and points both list links at the in/out box.
 * ImWelcome_Click maps each hot-spot value to a page, gated by application access from
 * ValidateApplication, by admin rights or by the reports permission. When the gate fails, it
 * redirects to a script URL instead.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Framework;
using LorriLia.CustomControl;
using LorriLia.DBLayer.Framework;
using LorriLia.General;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Framework.Profile;

namespace LorriLia.TE.Timesheet {

    public class TimesheetWelcomeScreen : OCPage {
        protected Menus menuup;
        protected string helpurl = string.Empty;

        /// <summary>
        /// Read and saved only inside the first-load branch of Page_Load.
        /// </summary>
        private TimesheetUserProfile tup;
        protected OCResources ocr;

        protected HtmlForm form1;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected HtmlTable tblCallList;
        protected HyperLink hypList1;
        protected System.Web.UI.WebControls.ImageMap imWelcome;
        protected HyperLink hypList2;
        protected OCWindow RadWindowManager1;
        protected Label lblMsg;
        protected System.Web.UI.WebControls.CheckBox chkDontShow;
        protected System.Web.UI.WebControls.CheckBox chkDontShow1;
        protected System.Web.UI.HtmlControls.HtmlGenericControl hypAddExpenses;
        protected System.Web.UI.HtmlControls.HtmlGenericControl hypAddReprots;
        protected System.Web.UI.HtmlControls.HtmlGenericControl hypAddRules;
        protected System.Web.UI.HtmlControls.HtmlGenericControl hypAddTimesheet;
        protected System.Web.UI.HtmlControls.HtmlGenericControl hypAllocateProjects;
        protected System.Web.UI.HtmlControls.HtmlGenericControl hypApprovals;
        protected System.Web.UI.HtmlControls.HtmlGenericControl hypCalculateAccruals;
        protected System.Web.UI.HtmlControls.HtmlGenericControl hypCustomizingTimesheet;
        protected System.Web.UI.HtmlControls.HtmlGenericControl hypExport;
        protected System.Web.UI.HtmlControls.HtmlGenericControl hypGetPaid;
        protected System.Web.UI.HtmlControls.HtmlGenericControl hypInvoice;
        protected System.Web.UI.HtmlControls.HtmlGenericControl hypLorriLiaIntroVideo;
        protected System.Web.UI.HtmlControls.HtmlGenericControl hypManageRoles;
        protected System.Web.UI.HtmlControls.HtmlGenericControl hypPeachTree;
        protected System.Web.UI.HtmlControls.HtmlGenericControl hypQuickBooks;
        protected System.Web.UI.HtmlControls.HtmlGenericControl hypShareReports;
        protected System.Web.UI.HtmlControls.HtmlGenericControl hypTimeOff;
        protected System.Web.UI.HtmlControls.HtmlGenericControl hypTimesheetIntroVideo;
        protected System.Web.UI.HtmlControls.HtmlGenericControl hypUsingTimesheet;

        protected void Page_Load(object sender, System.EventArgs e) {
            this.ocr = new OCResources();

            // Menu index 1 is both selected and shown, while the frame title is taken from menu
            // item 2.
            this.menuup.Select(1);
            menuup.Show(1);

            this.helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("timesheet.html#timesheet.understanding_lorrilia_timesheet.welcome_screen");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheet, menuup.GetMenuItem(2).Text, this.helpurl, "");

            // The profile is changed only on the first request, not on postbacks such as image-map
            // clicks.
            if (!this.Page.IsPostBack) {
                ProfileDB prodb = new ProfileDB();
                this.tup = prodb.GetTimesheetUserProfile(SessionSettings.UserId, SessionSettings.GroupId);
                // The welcome flag is cleared and saved at once, before the first-access check may
                // save a second time.
                this.tup.ShowWelcomeScreen = false;
                prodb.SetTimesheetUserProfile(SessionSettings.UserId, SessionSettings.GroupId, this.tup);

                // set to not first time
                if (this.tup.IsFirstTimeTimesheetAccessing) {
                    // A first visit is reset and saved a second time.
                    this.tup.IsFirstTimeTimesheetAccessing = false;
                    prodb.SetTimesheetUserProfile(SessionSettings.UserId, SessionSettings.GroupId, this.tup);
                }

                // Both list links get the same in/out box URL, with isWelcomeScreen=false.
                this.hypList1.NavigateUrl = this.hypList2.NavigateUrl = this.ocr.AppPath("te/timesheet/inoutbox.aspx?isWelcomeScreen=false");
            }
        }

        /// <summary>
        /// determines whether the appl is available for use
        /// </summary>
        private bool ValidateApplication(int aType) {
            // Returns true on the first byte in AppIdByteArray that equals aType, and false when
            // none match or the array is empty; each byte is widened to int for the comparison.
            foreach (byte appid in BusinessLayer.Framework.Constants.ApplicationAccess.AppIdByteArray) {
                if (appid == aType)
                    return true;
            }
            return false;
        }

        private bool IsReportsAllowed() {
            // Returns the REPORTS_MANAGE check, so this is true when that function is allowed.
            return (SessionSettings.IsAllowed(AccessFunction.REPORTS_MANAGE));
        }

        private void ImWelcome_Click(object sender, ImageMapEventArgs e) {
            // PostBackValue selects the branch; a value with no matching case does nothing.
            string tmp = e.PostBackValue;

            switch (tmp) {
                case "AddTimesheet":
                    Response.Redirect(this.ocr.AppPath("te/timesheet/newtimesheet.aspx"));
                    break;
                case "Export":
                    Response.Redirect(this.ocr.AppPath("te/timesheet/sync.aspx"));
                    break;
                case "AddExpense":
                    // The expense, time-off, invoice and get-paid branches test application ids 7,
                    // 32, 31 and 31 through ValidateApplication; get-paid also requires admin.
                    if (ValidateApplication(7))
                        Response.Redirect(this.ocr.AppPath("te/expense/newexpense.aspx"));
                    else {
                        Response.Redirect("javascript:showRadWindow();");
                    }
                    break;
                case "Timeoff":
                    if (ValidateApplication(32))
                        Response.Redirect(this.ocr.AppPath("te/TimeOff/NewTimeOff.aspx"));
                    else {
                        Response.Redirect("javascript:showRadWindow();");
                    }
                    break;
                case "Approvals":
                    // The one-argument Redirect ends the response, so for admins the script
                    // redirect on the next line is never reached; other users get only that script
                    // redirect. The same pattern is used for Accruals, Rules, AllocateProjects and
                    // Roles.
                    if (SessionSettings.IsAdmin)
                        Response.Redirect(this.ocr.AppPath("te/timesheet/admin/workflow.aspx"));
                    Response.Redirect("javascript:showRadWindow();");
                    break;
                case "Reports":
                    if (IsReportsAllowed())
                        Response.Redirect(this.ocr.AppPath("te/timesheet/reports/rdlreports.aspx"));
                    else {
                        Response.Redirect("javascript:showRadWindow();");
                    }
                    break;
                case "ShareReports":
                    if (IsReportsAllowed())
                        Response.Redirect(this.ocr.AppPath("te/timesheet/sharedtimesheet.aspx"));
                    else {
                        Response.Redirect("javascript:showRadWindow();");
                    }
                    break;
                case "Invoice":
                    if (ValidateApplication(31))
                        Response.Redirect(this.ocr.AppPath(string.Format("invoice/invoicelist.aspx?orgid={0}",SessionSettings.UserId.ToString())));
                    else {
                        Response.Redirect("javascript:showRadWindow();");
                    }
                    break;
                case "GetPaid":
                    if (ValidateApplication(31) && SessionSettings.IsAdmin)
                        Response.Redirect(this.ocr.AppPath("invoice/admin/payment.aspx?orgid="+SessionSettings.GroupId.ToString()));
                    else {
                        Response.Redirect("javascript:showRadWindow();");
                    }
                    break;
                case "Accruals":
                    if (SessionSettings.IsAdmin)
                        Response.Redirect(this.ocr.AppPath("te/TimeOff/Admin/AccrualList.aspx"));
                    Response.Redirect("javascript:showRadWindow();");
                    break;
                case "Rules":
                    if (SessionSettings.IsAdmin)
                        Response.Redirect(this.ocr.AppPath("te/timesheet/admin/rulesmain.aspx"));
                    Response.Redirect("javascript:showRadWindow();");
                    break;
                case "AllocateProjects":
                    if (SessionSettings.IsAdmin)
                        Response.Redirect(this.ocr.AppPath("projects/admin/allocateprojects.aspx"));
                    Response.Redirect("javascript:showRadWindow();");
                    break;
                case "Roles":
                    // For admins, the roles page opens through a displayPopup script URL rather
                    // than a normal page redirect.
                    if (SessionSettings.IsAdmin)
                        Response.Redirect("javascript:displayPopup('" + ocr.AppPath("setup/organization/showroles.aspx") + "');");
                    Response.Redirect("javascript:showRadWindow();");
                    break;
            }
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Page_Load and the image-map click handler are attached before base.OnInit.
        /// </summary>
        protected override void OnInit(EventArgs e) {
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
        private void InitializeComponent() {
            this.Load += new System.EventHandler(this.Page_Load);
            this.imWelcome.Click += new System.Web.UI.WebControls.ImageMapEventHandler(this.ImWelcome_Click);
        }
        #endregion
    }
}
