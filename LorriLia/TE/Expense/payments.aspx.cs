/*
 * Lists reimbursement payment totals per expense report for one user over a date range, with each
 * row linking to an edit page. Page_Init sets a default range of the last seven days and reads the
 * optional uid, frmDate and toDate parameters for a preload. It also binds the user combo on every
 * request. Page_Load shows a capability warning when reimbursement is not allowed, and on the
 * first non-postback request with uid it loads the data and preselects that user. Submit reloads
 * from the controls, and Cancel returns to the inbox.
 */
using System;
using System.Web.UI;
using System.Data;
using System.Collections.Generic;

using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.General;
using LorriLia.DBLayer.TE;
using LorriLia.BusinessLayer.TE.Expense;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Account;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.TE.Expense
{
    public partial class payments : OCPage
    {
        #region Private Members
        /// <summary>
        /// userId, fromDate and toDate are set only when the uid parameter is present.
        /// </summary>
        private int userId;
        private DateTime fromDate;
        private DateTime toDate;
        private Capability capability;
        protected string helpurl = string.Empty;
        private List<UserInfo> UserList = null;
        private List<ReimbursementPaymentInfo> mExpInfoList = null;
        private bool isQueryStringExists = false;
        #endregion

        #region Page Events
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            ocdpToDate.SelectedDate = DateTime.Now;
            // The default range runs from seven days before now to now.
            ocdpFromDate.SelectedDate = DateTime.Now.AddDays(-7);
            ocdpFromDate.IsRequired = true;
            ocdpFromDate.IsDateFormatNextToIcon = true;
            ocdpToDate.IsRequired = true;
            ocdpToDate.IsDateFormatNextToIcon = true;
            isQueryStringExists = !string.IsNullOrEmpty(Request.QueryString["uid"]);
            if (isQueryStringExists)
            {
                userId = Convert.ToInt32(Request.QueryString["uid"]);
                // frmDate and toDate are parsed with Convert.ToDateTime, which uses the current
                // culture.
                fromDate = Convert.ToDateTime(Request.QueryString["frmDate"]);
                toDate = Convert.ToDateTime(Request.QueryString["toDate"]);
            }
            // The user list is rebuilt and rebound on every request, postbacks included, during
            // Init.
            loadUsersList();
            capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.Reimbursement);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select((int)MenuItem.Reimbursements);
            helpurl = Constants.GetHelpUrl("expenses.using_expense.html#expenses.using_expense.reimbursements");
            // When the capability is missing, the warning is shown and the payment template is
            // hidden, but the rest of Load still runs.
            if (!capability.IsAllowed)
            {
                free.Capability = capability;
                free.Visible = true;
                free.ShowOneLineAlert = true;
                paymentTeamplate.Visible = false;
            }
            // The preload from the query string happens only on the first request. Later Submit
            // clicks read the pickers and the combo instead.
            if (isQueryStringExists && !IsPostBack)
            {
                LoadData(userId, fromDate, toDate);
                Telerik.Web.UI.RadComboBoxItem userItem = ddlUsers.Items.FindItemByValue(userId.ToString());
                // The selection is cleared first, so at most the matching user is selected. If uid
                // has no matching item, nothing is selected.
                ddlUsers.ClearSelection();
                if (userItem != null)
                {
                    userItem.Selected = true;
                }
            }
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Expense, menuup.GetMenuItem((int)MenuItem.Reimbursements).Text, helpurl, "");
        }
        #endregion

        #region Script FunctionS

        #region Click Event

        #region btnCommand
        /// <summary>
        /// Submit reloads using the current control values. Cancel redirects to the expense inbox.
        /// </summary>
        protected void btnCommand(object o, System.Web.UI.WebControls.CommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "Submit":
                    LoadData();
                    break;

                case "Cancel":
                    Response.Redirect(ocr.AppPath(@"te/expense/inoutbox.aspx"));
                    break;
            }
        }

        #endregion

        #endregion

        #region method getPaymentUrl
        protected string getPaymentUrl(string id, string frmDate, string tDate)
        {
            // Combines the row's id and dates with the text and value of the user currently
            // selected in ddlUsers.
            return ocr.AppPath(string.Format("te/expense/editPayments.aspx?expid={0}&uname={1}&uid={2}&frmDate={3}&toDate={4}", id,
                                                           ddlUsers.SelectedItem.Text, ddlUsers.SelectedItem.Value, frmDate, tDate));
        }
        #endregion

        #endregion

        #region Private Functions
        private void loadUsersList()
        {
            UserDB db = new UserDB();
            // Fetches the group's users of type Normal, sorted by first name.
            UserList = db.GetUsersByGroup(SortByName.FirstName, SessionSettings.GroupId, UserType.Normal, null);

            DataRow dataRow;
            DataTable dataTable;
            // A two-column table supplies the combo's display text (userName) and value (userId).
            dataTable = new DataTable();
            dataTable.Columns.Add("userName");
            dataTable.Columns.Add("userId");
            for (int i = 0; i < UserList.Count; i++)
            {
                dataRow = dataTable.NewRow();
                dataRow["userName"] = UserList[i].FullName;
                dataRow["userId"] = UserList[i].UserId;
                dataTable.Rows.Add(dataRow);
            }

            ddlUsers.DataTextField = "userName";
            ddlUsers.DataValueField = "userId";
            ddlUsers.DataSource = dataTable;
            ddlUsers.DataBind();
        }

        private void LoadData()
        {
            // The selected value is parsed as an int user id, and the picker dates are passed as
            // given.
            LoadData(System.Convert.ToInt32(ddlUsers.SelectedValue), Convert.ToDateTime(ocdpFromDate.SelectedDate), Convert.ToDateTime(ocdpToDate.SelectedDate));
        }

        private void LoadData(int userId, DateTime frm_Date, DateTime to_Date)
        {
            // Standard and Professional editions get a notice and return before the table is shown
            // or any data is fetched.
            if (Constants.IsStandardEdition || Constants.IsProfessionalEdition)
            {
                notifyMsg.Text = "The feature is not available for your Edition of LorriLia.";
                notifyMsg.Visible = true;
                return;
            }

            rptPayment.Visible = true;
            tblPayment.Visible = true;
            PaymentsDB paymentsDB = new PaymentsDB();
            // The result is stored in mExpInfoList, which createDataSet reads next.
            mExpInfoList = paymentsDB.GetExpsBetweenDateRange(userId, SessionSettings.GroupId, frm_Date, to_Date);
            rptPayment.DataSource = createDataSet();
            rptPayment.DataBind();
            // The pickers are set to the loaded range so they match a range that came from the
            // query string.
            ocdpToDate.SelectedDate = to_Date;
            ocdpFromDate.SelectedDate = frm_Date;
        }

        /// <summary>
        /// Builds a single table with one row per ReimbursementPaymentInfo. The columns are added
        /// without a type, so they default to string.
        /// </summary>
        private DataSet createDataSet()
        {
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add();
            dataSet.Tables[0].Columns.Add("ExpenseId");
            dataSet.Tables[0].Columns.Add("fromDate");
            dataSet.Tables[0].Columns.Add("toDate");
            dataSet.Tables[0].Columns.Add("Total");
            dataSet.Tables[0].Columns.Add("Reimbursed");
            dataSet.Tables[0].Columns.Add("Paid");

            foreach (ReimbursementPaymentInfo expenseInfo in mExpInfoList)
            {
                DataRow row = dataSet.Tables[0].NewRow();
                row["ExpenseId"] = expenseInfo.ExpenseId;
                // Dates are formatted with the fixed pattern "dd MMM, yyyy" rather than a culture
                // format.
                row["fromDate"] = expenseInfo.FromDate.ToString("dd MMM, yyyy");
                row["toDate"] = expenseInfo.ToDate.ToString("dd MMM, yyyy");
                row["Total"] = expenseInfo.TotalAmount;
                row["Reimbursed"] = expenseInfo.TotalReimbursed;
                row["Paid"] = expenseInfo.TotalPaid;
                dataSet.Tables[0].Rows.Add(row);
            }

            return dataSet;
        }
        #endregion

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            btnSubmit.Command += new System.Web.UI.WebControls.CommandEventHandler(btnCommand);
            btnCancel.Command += new System.Web.UI.WebControls.CommandEventHandler(btnCommand);
        }
        #endregion
    }
}
