/*
 * Lets an administrator pick users and a date range, then opens the individual administration page
 * for expenses, timesheets or time off, passing the choice in the query string. Page_Load maps
 * ApplicationId to the object type, back link, target URLs, button caption and label on every
 * request, because the command handlers that run after Load read redirectUrl and nextUrl. It then
 * sets the default range on first load and runs the URL security check for the chosen object type.
 * OnContinueCommand builds the redirect from selUsers and the two date pickers. btnNext_Command
 * redirects to the allocation page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace LorriLia.TE
{
    public class Manage : System.Web.UI.UserControl
    {
        protected LorriLia.Utils.OCResources ocr;
        protected System.Web.UI.WebControls.Localize loc1;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected LorriLia.Component.Web.UI.OcButton btnBack;
        /// <summary>
        /// Supplies the comma-separated ids of the checked users that OnContinueCommand puts in the
        /// uil parameter.
        /// </summary>
        protected LorriLia.General.ChkSelectUsers selUsers;
        protected LorriLia.Component.Web.UI.OcButton btnContinue;
        protected LorriLia.Component.Web.UI.OcButton btnNext;
        protected LorriLia.Component.Web.UI.OCDatePicker ocdpFromDate;
        protected LorriLia.Component.Web.UI.OCDatePicker ocdpToDate;
        protected LorriLia.Component.Web.UI.OcButton btnContinue2;
        protected System.Web.UI.WebControls.Label appName;
        protected System.Web.UI.WebControls.Label lblAppName;
        protected System.Web.UI.WebControls.Label lblGroupName;
        protected System.Web.UI.WebControls.Localize loc2;
        protected System.Web.UI.WebControls.Localize loc3;
        protected System.Web.UI.WebControls.Localize loc4;
        protected System.Web.UI.WebControls.Localize loc5;
        protected string helpurl = string.Empty;
        /// <summary>
        /// Set by the hosting page and chooses the branch in Page_Load. A value outside the three
        /// cases keeps objectType as Expense and leaves both target URLs null.
        /// </summary>
        public int ApplicationId;
        /// <summary>
        /// These are not kept across requests, so they are refilled in every Page_Load before any
        /// command handler reads them.
        /// </summary>
        private string redirectUrl, nextUrl;
        protected LorriLia.DBLayer.TE.ExpenseDB tdb = null;
        

        protected void Page_Init(object sender, EventArgs e)
        {
            this.ocr = new Utils.OCResources();
            lblGroupName.Text = Utils.SessionSettings.GroupName;
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            LorriLia.BusinessLayer.BusinessConstants.ObjectType objectType = BusinessLayer.BusinessConstants.ObjectType.Expense;
            switch (ApplicationId)
            {
                case (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Expenses:
                    objectType = BusinessLayer.BusinessConstants.ObjectType.Expense;
                    this.btnBack.NavigateUrl = ocr.AppPath("te/expense/inoutbox.aspx");
                    redirectUrl = ocr.AppPath("te/expense/admin/individualExpenseAdministration.aspx");
                    nextUrl = ocr.AppPath("te/expense/admin/allocate.aspx");
                    // One template instance is assigned to both continue buttons, so they always
                    // show the same caption.
                    btnContinue.ContentTemplate = btnContinue2.ContentTemplate = new LorriLia.Component.Web.UI.OCImageButtonTemplate("icon-oc-play", "Show Expenses&nbsp;");
                    lblAppName.Text = "Expense";
                    break;
                case (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheets:
                    objectType = BusinessLayer.BusinessConstants.ObjectType.Timesheet;
                    this.btnBack.NavigateUrl = ocr.AppPath("te/timesheet/inoutbox.aspx");
                    redirectUrl = ocr.AppPath("te/timesheet/admin/individualTimesheetAdministration.aspx");
                    nextUrl = ocr.AppPath("te/timesheet/admin/allocate.aspx");
                    btnContinue.ContentTemplate = btnContinue2.ContentTemplate = new LorriLia.Component.Web.UI.OCImageButtonTemplate("icon-oc-play", "Show Timesheets&nbsp;");
                    lblAppName.Text = "Timesheet";
                    break;
                case (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TimeOff:
                    objectType = BusinessLayer.BusinessConstants.ObjectType.Timeoff;
                    this.btnBack.NavigateUrl = ocr.AppPath("te/timeoff/list.aspx");
                    redirectUrl = ocr.AppPath("te/timeoff/admin/individualTimeOffAdministration.aspx");
                    // Time off has no allocation page: nextUrl stays null and the next button is
                    // hidden.
                    btnNext.Visible = false;
                    btnContinue.ContentTemplate = btnContinue2.ContentTemplate = new LorriLia.Component.Web.UI.OCImageButtonTemplate("icon-oc-play", "Show Time Offs&nbsp;");
                    lblAppName.Text = "Time Off";
                    break;

            }

            if (!IsPostBack)
            {
                // Defaults the range to today through seven days later, for example from the 1st
                // to the 8th. This happens only on the first request, so a postback does not
                // overwrite the user's choice.
                ocdpFromDate.SelectedDate = DateTime.Now;
                ocdpToDate.SelectedDate = DateTime.Now.AddDays(7);

                this.ocdpFromDate.IsRequired = this.ocdpFromDate.IsDateFormatNextToIcon = true;
                this.ocdpToDate.IsRequired = this.ocdpToDate.IsDateFormatNextToIcon = true;

            }
            try
            {
                LorriLia.DBLayer.Security.SecurityObjectDB securityObjectDB = new DBLayer.Security.SecurityObjectDB();
                // Runs on every request after the switch has picked objectType, so the check
                // matches the application being managed.
                securityObjectDB.CheckUrlSecurity(objectType, Utils.SessionSettings.GetConfigureInfo(), -1, -1, true);
            }
            catch (Exception ex) { throw ex; }
        }

        protected void OnContinueCommand(object source, CommandEventArgs e)
        {
            // Nothing happens when page validation fails.
            if (Page.IsValid)
            {
                string usersList = selUsers.getSelectedUsersStr();
                // With no user checked, the notification is shown and no redirect happens.
                if (usersList == string.Empty)
                {
                    this.notifyMsg.Visible = true;
                }
                else
                {
                    // Dates are written in MediumDateFormat and URL-encoded. ManageItemsResults
                    // parses fd and td back with ParseExact in this same format, so the two must
                    // stay in step.
                    string fromDate = HttpUtility.UrlEncode(Convert.ToDateTime(ocdpFromDate.SelectedDate).ToString(Utils.DateTimeConst.MediumDateFormat));
                    string toDate = HttpUtility.UrlEncode(Convert.ToDateTime(ocdpToDate.SelectedDate).ToString(Utils.DateTimeConst.MediumDateFormat));
                    // For users 4 and 9 the result is redirectUrl followed by
                    // ?uil=4,9&fd=...&td=.... The id list is not encoded, and the results page
                    // reparses it as integers.
                    string url = redirectUrl + "?uil=" + usersList + "&fd=" + fromDate + "&td=" + toDate;
                    Response.Redirect(url);
                }
            }
        }

        protected void btnNext_Command(object sender, CommandEventArgs e)
        {
            // nextUrl is set only for expenses and timesheets; for time off this button is hidden.
            Response.Redirect(nextUrl);
        }
        #region Web Form Designer generated code

        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            // InitializeComponent attaches the handlers before base.OnInit raises Init, so
            // Page_Init runs.
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.btnContinue.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnContinueCommand);
            this.btnContinue2.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnContinueCommand);
            this.btnNext.Command += new System.Web.UI.WebControls.CommandEventHandler(this.btnNext_Command);
        }
        #endregion
    }
}
