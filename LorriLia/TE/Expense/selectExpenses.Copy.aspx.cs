using System;
using System.Web.UI;
using LorriLia.Component.Logging;
using System.Web.UI.WebControls;
using LorriLia.General;
using LorriLia.Common;


namespace LorriLia.TE.Expense
{
    ///<summary>
    /// Represents the functionality of the select expenses page for exporting expenses
    ///</summary>
    public partial class SelectExpenses : OCAppBasePage
    {
        #region Event Wiring
        override protected void OnInit(EventArgs e)
        {
            // Handlers are wired before the base OnInit runs, so the Load handler is attached
            // before the page raises Load.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            this.btnContinue2.Click += new System.EventHandler(this.btnContinue_Click);
        }
        #endregion

        #region Page Init & Load
        ///<summary>
        ///Determines if the page is called for the first time or if it is processed through postback.
        ///If called for the first time, initializes the page components with appropriate default values.           
        ///</summary>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Without view rights the request leaves the page before any control is set up;
                // lacking only approve rights just hides the approved-only row.
                if (this.GetPageBasic().HasViewExpensesRights == false)
                {
                    GetApp().RedirectToAccessDeniedPage(Request.Url.PathAndQuery);
                    return;
                }
                else if (this.GetPageBasic().HasApproveExpensesRights == false)
                {
                    selApproved.Visible = false;
                }

                litHeader.Text = Message.IndividualTitle;
                btnContinue.Attributes["OnClientClicking"] = "disableClientClicking";
                btnContinue2.Attributes["OnClientClicking"] = "disableClientClicking";
                // The message area is hidden by default and shown again only when a notification
                // is pending.
                notifyMsg.Visible = false;
                if (notifyMsg.HasNotification)
                    notifyMsg.Visible = true;
                // Defaults are set on first load only, so postbacks keep the user's chosen dates
                // and checkbox.
                if(!IsPostBack)
                    DisplaySelectionDefaults();
            }
            catch
            {
                GetApp().RedirectToErrorPage();
                
            }
        }
        #endregion

        ///<summary>
        ///Method to display the default selections in screen.
        ///</summary>
        private void DisplaySelectionDefaults()
        {
            ocdpFromDate.SelectedDate = Calendar.GetLastMonthSameday();
            ocdpToDate.SelectedDate = Calendar.GetCurrentDate();
            lblUserName.Text = OCAppUser.GetUserNameWithAudit(this.GetUserBasic().UserId);
            // This overrides the markup's Checked="true", so the page always opens with the
            // approved-only filter off.
            cbOnlyApproved.Checked = false;
            hypCancel.NavigateUrl = ReportData.GetCancelNavigateUrl(Request.QueryString);
        }
        ///<summary>
        ///Method to check the data validation selected by the user
        ///</summary>
        private bool IsValidData()
        {
            // Both null checks must come before the comparison, which reads SelectedDate.Value and
            // would throw on an empty picker.
            if (ocdpFromDate.SelectedDate == null)
            {
                notifyMsg.NotifyError(Resources.Message.DateShouldNotBeEmpty);
                return false;
            }
            else if (ocdpToDate.SelectedDate == null)
            {
                notifyMsg.NotifyError(Resources.Message.DateShouldNotBeEmpty);
                return false;
            }
            else if (Calendar.GetDatePart(ocdpFromDate.SelectedDate.Value) > Calendar.GetDatePart(ocdpToDate.SelectedDate.Value))
            {
                notifyMsg.NotifyError(Resources.Message.StartFromBeforeEnd);
                return false;
            }
            else
                return true;
        }
        ///<summary>
        ///Method invoked when a Continue button is clicked; redirects to the expense summary report
        ///or to the expense print page for the selected dates
        ///</summary>
        protected void btnContinue_Click(Object sender, EventArgs e)
        {
            if (!IsValidData())
                return;

            int? userId = selUsers.UserId;

            // The picker's choice is replaced by what GetPrintValidUser returns; a null result
            // sends the request to the all-employee summary report instead of one person's
            // printout, even when a user was picked.
            userId = GetApp().ExpenseDB.GetPrintValidUser(userId);
            // Both dates go into the target URL in the user's own date format, so the receiving
            // page must parse that same format.
            string fromatDate = GetApp().UserEnv.DateFormat;

            if (userId == null)
                this.GetApp().NavigateToURL(String.Format(Navigation.ExpenseSummaryReport, "ey1A3830YCZyNIYLrr2ul7hVkF6lRpTCGitQQyhq6DM=",
                    ocdpFromDate.SelectedDate.Value.ToString(fromatDate),
                    ocdpToDate.SelectedDate.Value.ToString(fromatDate), cbOnlyApproved.Checked));
            else
            {
                this.GetApp().NavigateToURL(String.Format(Navigation.ExpenseReportsPrint, "ey1A3830YCZyNIYLrr2ul7hVkF6lRpTCGitQQyhq6DM=", 
                    ocdpFromDate.SelectedDate.Value.ToString(fromatDate), 
                    ocdpToDate.SelectedDate.Value.ToString(fromatDate), userId, 
                    cbOnlyApproved.Checked));
            }
        }
    }
}
