/*
 * Lets an administrator set which regular users of the session's group are active in one payroll
 * or time-off category and, for time-off categories, which accrual policy and available balance
 * each user has. Page_Init checks URL security, reads the category id and new flag from the query
 * string, styles the grid and loads the group's users. Page_Load chooses payroll or time-off mode
 * from whether a categoryType query value is present and, on the first request only, binds either
 * a fresh table of all users or the stored overhead rows, caching the latter in ViewState for
 * later postbacks. SaveUsersPolicyNames reads the grid back row by row, and the private accrual
 * helpers turn a policy into an accrued amount, a true initial date and a next reset date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.TE.TimeOff;
using LorriLia.BusinessLayer.TimeOff;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.TE;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.TE.Timesheet;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General.Payroll
{
    /// <summary>
    /// A Web Forms user control whose event handlers are attached by hand in InitializeComponent,
    /// which OnInit calls before the base Init runs.
    /// </summary>
    public class SetAccrual : System.Web.UI.UserControl
    {
        /// <summary>
        /// Null means payroll mode and any other value, even an empty string, means time-off mode.
        /// Page_Load refills it on every request, so postback handlers see the current mode.
        /// </summary>
        protected string categoryType;
        /// <summary>
        /// Schema is built in Page_Init, but rows are added only by DefaultPayrollInfo when the
        /// category is new.
        /// </summary>
        protected DataTable finaltbl;
        /// <summary>
        /// Resource and path lookups. It is created first in Page_Init because every header, label
        /// and message after that goes through it.
        /// </summary>
        protected OCResources ocr;
        /// <summary>
        /// Stored per-user rows for the category. FillPayrollInfo reads Rows[i] for grid item i, so
        /// row order must match the grid's item order.
        /// </summary>
        protected DataTable overheadtbl;
        /// <summary>
        /// Set by InitialValuesForPayrollTrack to the payroll list page, with a TimeOff query value
        /// in time-off mode.
        /// </summary>
        private string redirectURL;
        private CommonDB tdb;
        /// <summary>
        /// Created in Page_Load rather than Page_Init, so it is null during Init and filled for
        /// Load and the postback handlers that follow.
        /// </summary>
        private TimeOffDB todb;
        private UserDB udb;
        protected List<UserInfo> uis;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected LorriLia.Component.Web.UI.OCAjaxManager ocAjaxManager1;
        protected LorriLia.Component.Web.UI.OCAjaxLoadingPanel OcAjaxLoadingPanel1;
        protected Localize lclTitle;
        protected HtmlTable tblAccrualPolicy;
        protected LorriLia.Component.Web.UI.OCToolTip RadToolTip1;
        protected Localize loc21;
        protected HtmlGenericControl imgDetails;
        protected DropDownList ddlDefaultAccrual;
        protected Label lblName;
        protected LorriLia.Component.Web.UI.OCGrid grdOverhead;
        protected HtmlTableRow trAvailableTime;
        /// <summary>
        /// Upper bound on description length that sLenDescription enforces.
        /// </summary>
        private readonly int maxDescLen = MetaConstants.TextCharacterSize;
        /// <summary>
        /// Starts as NotAvailable and is overwritten in Page_Init from the "id" query value.
        /// </summary>
        private int categoryId = Constants.NotAvailable;
        private string categoryName = string.Empty;
        protected string helpurl = string.Empty;
        /// <summary>
        /// Only the exact, case-sensitive value "Y" makes the first request bind a fresh table of
        /// users instead of stored rows.
        /// </summary>
        private string isNewFlag = string.Empty;

        /// <summary>
        /// Runs through the Init handler attached in InitializeComponent, so it precedes Page_Load
        /// and every grid event of the request.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            try
            {
                // Check url security
                var securityObjectDb = new SecurityObjectDB();
                // Runs before any query-string value is read or any data is loaded. Any exception
                // from the check is rethrown, so the rest of initialisation never runs.
                securityObjectDb.CheckUrlSecurity(BusinessConstants.ObjectType.LorriLia, SessionSettings.GetConfigureInfo(), Constants.NotAvailable, Constants.NotAvailable, true);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // With paging off every overhead row becomes a grid item, which keeps grid item index
            // i and overheadtbl.Rows[i] pointing at the same user.
            grdOverhead.AllowPaging = false;
            tdb = new CommonDB();
            udb = new UserDB();

            // Convert.ToInt32 turns a missing "id" value into 0 and throws FormatException on
            // non-numeric text.
            categoryId = Convert.ToInt32(Request.QueryString["id"]);
            isNewFlag = Convert.ToString(Request.QueryString["isNew"]);
            // Regular users of the session's group, sorted by last name. DefaultPayrollInfo builds
            // one grid row from each of them.
            uis = udb.GetUsersByGroup(SortByName.LastName, SessionSettings.GroupId, UserType.Regular, null);
            grdOverhead.Columns[2].ItemStyle.Width = Unit.Percentage(1);
            // Columns 1 to 5 get left-aligned headers. Columns 4 and 5, Available and Accrual
            // Policy, are hidden again by Page_Load in payroll mode.
            SetupGridHeader(1, ocr["Active"], HorizontalAlign.Left, HorizontalAlign.Left, false);
            SetupGridHeader(2, ocr["Name"], HorizontalAlign.Left, HorizontalAlign.Left, false);
            SetupGridHeader(3, ocr["Email"], HorizontalAlign.Left, HorizontalAlign.Left, false);
            SetupGridHeader(4, ocr["Available**"], HorizontalAlign.Left, HorizontalAlign.Center, false);
            SetupGridHeader(5, ocr["Accrual Policy"], HorizontalAlign.Left, HorizontalAlign.Center, false);
            // Columns mirror the fields DefaultPayrollInfo fills. Type.GetType resolves each name
            // to the matching System type.
            finaltbl = new DataTable();
            finaltbl.Columns.Add("userId", Type.GetType("System.Int32"));
            finaltbl.Columns.Add("userName", Type.GetType("System.String"));
            finaltbl.Columns.Add("emailAddress", Type.GetType("System.String"));
            finaltbl.Columns.Add("availableTime", Type.GetType("System.Decimal"));
            finaltbl.Columns.Add("usedTime", Type.GetType("System.Decimal"));
            finaltbl.Columns.Add("isActive", Type.GetType("System.Boolean"));
            imgDetails.InnerHtml = "<i class=\"icon-oc-help ImgIcon\"></i>";
            // Gives the field a non-null empty table until FillPayrollInfo replaces it with stored
            // rows.
            overheadtbl = new DataTable();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            todb = new TimeOffDB();
            categoryType = Request.QueryString["categoryType"];
            categoryName = Request.QueryString["categoryName"];

            // The presence of categoryType alone picks the mode. Its value is never compared with
            // anything here.
            if (categoryType != null)
            {
                // The category name comes straight from the query string, so it is HTML-encoded
                // before it reaches the label.
                lblName.Text = ocr["Time Off Category : "] + HttpUtility.HtmlEncode(categoryName);
            }
            else
            {
                lblName.Text = ocr["Payroll Category : "] + HttpUtility.HtmlEncode(categoryName);
                // Payroll mode has no accrual data, so the policy table, the available-time row
                // and the Available and Accrual Policy grid columns are hidden.
                tblAccrualPolicy.Visible = false;
                trAvailableTime.Visible = false;
                grdOverhead.Columns[4].Visible = false;
                grdOverhead.Columns[5].Visible = false;
            }
            // Binding happens only on the first request. Postbacks keep the values the grid
            // restored from view state, so user edits are not overwritten before
            // SaveUsersPolicyNames reads them.
            if (!(IsPostBack))
            {
                if (isNewFlag == "Y")
                {
                    DefaultPayrollInfo();
                }
                else
                {
                    FillPayrollInfo();
                }
            }
        }

        /// <summary>
        /// Sets redirectURL to the payroll list, adding categoryType=TimeOff in time-off mode, and
        /// in that mode also queries the category's default policy and policy names.
        /// </summary>
        protected void InitialValuesForPayrollTrack()
        {
            if (categoryType != null)
            {
                redirectURL = ocr.AppPath("te/timesheet/admin/payroll.aspx?categoryType=TimeOff");
                var defaultPolicyIdSchedule = todb.GetDefaultPolicyId(categoryId);
                var ds = todb.GetAccrualPolicyNames(categoryId);
            }
            else
            {
                redirectURL = ocr.AppPath("te/timesheet/admin/payroll.aspx");
            }
        }
        /// <summary>
        /// Formats a full name in last-name order. The casts accept only string or null, so a
        /// DBNull value throws InvalidCastException.
        /// </summary>
        protected string GetName(object lastName, object firstName)
        {
            return OCConvert.ToFullName((string)lastName, (string)firstName, SortByName.LastName);
        }
        /// <summary>
        /// For a new category, each user in uis becomes a row with zero available and used time and
        /// an active flag of true. The name is built as "Last, First" directly rather than through
        /// GetName.
        /// </summary>
        protected void DefaultPayrollInfo()
        {
            DataRow row;
            foreach (UserInfo ui in uis)
            {
                row = finaltbl.NewRow();
                row["userId"] = ui.UserId;
                row["userName"] = ui.LastName + ", " + ui.FirstName;
                row["emailAddress"] = ui.EmailAddress;
                row["availableTime"] = 0;
                row["usedTime"] = 0;
                row["isActive"] = true;
                finaltbl.Rows.Add(row);
            }
            grdOverhead.DataSource = finaltbl;
            grdOverhead.DataBind();
        }

        /// <summary>
        /// Loads the stored rows, binds the grid, then walks grid items by index and sets each
        /// row's policy list, hidden dates and active state from the row at the same index.
        /// </summary>
        protected void FillPayrollInfo()
        {
            PayrollCategoryInfo[] category = null;
            category = tdb.GetPayrollList(SessionSettings.GroupId, Constants.NotAvailable, categoryId);
            overheadtbl = tdb.GetPayrollOverheads(SessionSettings.GroupId, categoryId);
            // The cached copy lets ddlAccrualList_SelectedIndexChanged find a row's stored policy
            // by item index on a later postback without querying again.
            ViewState["overheadtbl"] = overheadtbl;
            grdOverhead.DataSource = overheadtbl;
            grdOverhead.DataBind();
            DataSet accrualList = todb.GetAccrualPolicyNames(categoryId);
            DataSet defaultPolicyId = todb.GetDefaultPolicyId(categoryId);
            // Only time-off mode binds the default dropdown. Payroll mode leaves it empty.
            if (categoryType != null)
            {
                ddlDefaultAccrual.DataValueField = "PolicyId";
                ddlDefaultAccrual.DataTextField = "PolicyName";
                // The "No Accrual Policy" entry goes at position 0 of the same table that every
                // row's dropdown binds to below, so each list starts with it.
                var row = accrualList.Tables[0].NewRow();
                row["PolicyId"] = "-1";
                row["PolicyName"] = "No Accrual Policy";
                accrualList.Tables[0].Rows.InsertAt(row, 0);
                ddlDefaultAccrual.DataSource = accrualList.Tables[0];
                ddlDefaultAccrual.DataBind();
            }
            
            // Relies on grid items and overheadtbl rows sharing order and count. A sort or filter
            // at bind time would pair a control with another user's row.
            for (var i = 0; i < grdOverhead.Items.Count; i++)
            {
                var ddlAccrualList = (DropDownList)grdOverhead.Items[i].FindControl("ddlAccrualList");
                var txtTotal = (RadNumericTextBox)grdOverhead.Items[i].FindControl("txtTotal");

                if (categoryType != null)
                {
                    // Only data items get their list bound, but SelectedValue is assigned for
                    // every item the loop visits.
                    if (grdOverhead.Items[i].ItemType == GridItemType.Item || grdOverhead.Items[i].ItemType == GridItemType.AlternatingItem)
                    {
                        ddlAccrualList.DataSource = accrualList.Tables[0];
                        ddlAccrualList.DataTextField = "PolicyName";
                        ddlAccrualList.DataValueField = "PolicyId";
                        ddlAccrualList.DataBind();
                        ddlAccrualList.EnableViewState = true;
                    }
                    // DropDownList throws ArgumentOutOfRangeException if the stored policy id is
                    // not among the bound values.
                    ddlAccrualList.SelectedValue = overheadtbl.Rows[i]["AccrualPolicy"].ToString();
                }
                else
                {
                    ddlAccrualList.Visible = false;
                    txtTotal.Visible = false;
                }

                // The hidden fields carry each user's last accrual date and next reset date into
                // the postback, where SaveUsersPolicyNames parses them back.
                HiddenField hdnLastAccrualDate = (HiddenField)grdOverhead.Items[i].FindControl("hdnLastAccrualDate");
                HiddenField hdnNextResetDate = (HiddenField)grdOverhead.Items[i].FindControl("hdnNextResetDate");
                hdnLastAccrualDate.Value = overheadtbl.Rows[i]["lastAccrualDate"].ToString();
                hdnNextResetDate.Value = overheadtbl.Rows[i]["nextResetDate"].ToString();

                var chkActive = (CheckBox)grdOverhead.Items[i].FindControl("chkActive");
                // Convert.ToBoolean throws InvalidCastException when isActive is DBNull.
                chkActive.Checked = Convert.ToBoolean(overheadtbl.Rows[i]["isActive"]);
                // An inactive user's balance and policy are locked. chkActive_CheckedChanged
                // unlocks them again when the box is checked.
                if (!chkActive.Checked)
                {
                    txtTotal.Enabled = false;
                    ddlAccrualList.Enabled = false;
                }
                // The same first row of the first result table is read on each pass. An empty
                // result throws IndexOutOfRangeException once the grid has any items.
                ddlDefaultAccrual.SelectedValue = defaultPolicyId.Tables[0].Rows[0]["default_policy_id"].ToString();
            }
        }


        /// <summary>
        /// Returns true after every data row passes, and false after showing a notify message on
        /// the first invalid row. Payroll mode writes each user's active flag, and time-off mode
        /// stores the default policy and then validates each row's available time.
        /// </summary>
        public bool SaveUsersPolicyNames()
        {
            int defaultPolicyIdForUsers;
            if (categoryType == null)
            {
                
                // Each data row is written separately with its user id, the category id and the
                // checkbox state, and no validation applies in this mode.
                foreach (GridDataItem row in grdOverhead.Items)
                {
                    if (row.ItemType == GridItemType.Item || row.ItemType == GridItemType.AlternatingItem)
                    {
                        var userIdLbl = (Label)row.FindControl("userId");
                        var userId = Convert.ToInt32(userIdLbl.Text);
                        var chkActive = (CheckBox) row.FindControl("chkActive");
                        var timesheetDb = new TimesheetDB();
                        timesheetDb.UpdateTimesheetPayrollCategoryMapping(userId,categoryId,chkActive.Checked);
                    }
                }
                return true;
            }
            else
            {
                // Convert.ToInt32 throws if the selected value is not an integer.
                defaultPolicyIdForUsers=Convert.ToInt32(ddlDefaultAccrual.SelectedValue);
                DataSet policyListInfo = todb.GetAccrualPolicyForUser(categoryId);
                // The default policy is stored before any row is checked, so it stays saved even
                // when a later row makes the method return false.
                todb.SaveDefaultPolicy(defaultPolicyIdForUsers, categoryId);
                foreach (GridDataItem row in grdOverhead.Items)
                {
                    if (row.ItemType == GridItemType.Item || row.ItemType == GridItemType.AlternatingItem)
                    {
                        var userIdLbl = (Label)row.FindControl("userId");
                        var userId = Convert.ToInt32(userIdLbl.Text);
                        var ddlAccrualList = (DropDownList)row.FindControl("ddlAccrualList");
                        var txtTotal = (RadNumericTextBox)row.FindControl("txtTotal");
                        var chkActive = (CheckBox)row.FindControl("chkActive");
                        var hdnLastAccrualDate = (HiddenField)row.FindControl("hdnLastAccrualDate");
                        var hdnNextResetDate = (HiddenField)row.FindControl("hdnNextResetDate");

                        // TryParse runs first, but the empty check comes first, which decides the
                        // message. "" shows the empty message, "abc" the numeric message, and
                        // "7.5" passes with availableBalance 7.5.
                        var availableBalance = 0.0;
                        var isAmountValid = Double.TryParse(txtTotal.Text, out availableBalance);
                        if (string.IsNullOrEmpty(txtTotal.Text))
                        {
                            notifyMsg.Text = ocr["Available Time can not be empty"];
                            notifyMsg.Visible = true;
                            return false;
                        }
                        if (isAmountValid == false)
                        {
                            notifyMsg.Text = ocr["Fill only numeric value in Available Time"];
                            notifyMsg.Visible = true;
                            return false;
                        }

                        var accrualPolicyId = Convert.ToInt32(ddlAccrualList.SelectedValue);
                        if (policyListInfo.Tables.Count > 0)
                        {
                            // The filter text becomes, for example, "user_id =42" for user 42,
                            // picking that user's rows from the policy table.
                            var userPolicyList = policyListInfo.Tables[0].Select("user_id =" + userId.ToString());
                            // A blank hidden field becomes DateTime.MinValue. Otherwise
                            // Convert.ToDateTime parses the text with the current culture.
                            var initialDay = hdnLastAccrualDate.Value.Trim() == string.Empty ? DateTime.MinValue : Convert.ToDateTime(hdnLastAccrualDate.Value);
                            var resetDate = hdnNextResetDate.Value.Trim() == string.Empty ? DateTime.MinValue : Convert.ToDateTime(hdnNextResetDate.Value);
                        }
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// This method returns the user's current accrual amount and true accrual Date, if the Accrual reset happens.
        /// </summary>
        /// <param name="timeOffAccrualPolicy"></param>
        /// <param name="user_id"></param>
        /// <returns></returns>
        private TimeOffUserAccruals CalculateAccrualAmount(TimeOffAccrualPolicy timeOffAccrualPolicy, int user_id)
        {
            // Non-prorated policies add up period amounts from the initial date to today and scale
            // them down when the user joined after that date. Prorated policies count whole
            // elapsed periods from an initial date moved back a year if it lies ahead. Both paths
            // then apply CalculateReset and add the policy's Balance.
            var userPayrollInfo = new UserInfoDB().GetUserPayrollInfo(user_id);
            var nextResetDay = DateTime.Now;
            // Either January 1 or the joining day and month, always in the current year.
            var AccrualInitialDate = GetInitialDateForAccrual(timeOffAccrualPolicy, userPayrollInfo);
            var noOfAccumulationDays = Constants.NotAvailable;
            double accrualAmount = 0;
            var TrueInitialDate = DateTime.Now;
            if (!timeOffAccrualPolicy.Prorate)
            {
                if (timeOffAccrualPolicy.AccrualPeriod == PolicyPeriod.Yearly.ToString())
                {
                    TrueInitialDate = AccrualInitialDate;
                    accrualAmount = timeOffAccrualPolicy.AccrualAmount;
                    // Joining after the initial date prorates the yearly amount by days left in
                    // the year. Amount 10, a 365-day year and joining on day 100 give 10 × 265 /
                    // 365 ≈ 7.26.
                    if (userPayrollInfo.JoiningDate > AccrualInitialDate)
                    {
                        var totalDays = OCDateTime.DaysInYear(DateTime.Now);
                        var promotionalDays = totalDays - userPayrollInfo.JoiningDate.DayOfYear;
                        accrualAmount = (promotionalDays * accrualAmount) / totalDays;
                    }
                }
                else if (timeOffAccrualPolicy.AccrualPeriod == PolicyPeriod.Quarterly.ToString())
                {
                    // Counts whole quarters elapsed. Initial January 1 and now May give 4 months,
                    // 1 quarter, TrueInitialDate April 1 and twice AccrualAmount. Initial July and
                    // now March give −4 / 3 = −1 and an amount of 0.
                    noOfAccumulationDays = AccrualInitialDate.Year < DateTime.Now.Year ? 12 - (AccrualInitialDate.Month - DateTime.Now.Month) : DateTime.Now.Month - AccrualInitialDate.Month;
                    noOfAccumulationDays /= 3;
                    if (noOfAccumulationDays > 0)
                    {
                        TrueInitialDate = AccrualInitialDate.AddMonths(noOfAccumulationDays * 3);
                    }
                    // Steps back a quarter when the day of month lands past today. Initial January
                    // 20 and today April 10 give April 20, which becomes January 20.
                    TrueInitialDate = (TrueInitialDate.Date > DateTime.Now.Date) ? TrueInitialDate.AddMonths(-3) : TrueInitialDate;
                    accrualAmount = timeOffAccrualPolicy.AccrualAmount * (noOfAccumulationDays + 1);
                    if (userPayrollInfo.JoiningDate > AccrualInitialDate)
                    {
                        // Quarter totals come from GetTotalDaysTilltoCurrentQuarter, called with
                        // the elapsed quarters plus one.
                        var totalDays = GetTotalDaysTilltoCurrentQuarter(noOfAccumulationDays + 1);
                        var promotionalDays = totalDays - userPayrollInfo.JoiningDate.DayOfYear;
                        accrualAmount = (promotionalDays * accrualAmount) / totalDays;
                    }
                }
                else if (timeOffAccrualPolicy.AccrualPeriod == PolicyPeriod.Monthly.ToString())
                {
                    // Initial January 1 and now March give 2 months, TrueInitialDate March 1 and
                    // three times AccrualAmount, counting the current month.
                    noOfAccumulationDays = AccrualInitialDate.Year < DateTime.Now.Year ? 12 - (AccrualInitialDate.Month - DateTime.Now.Month) : DateTime.Now.Month - AccrualInitialDate.Month;
                    if (noOfAccumulationDays > 0)
                    {
                        TrueInitialDate = AccrualInitialDate.AddMonths(noOfAccumulationDays);
                    }
                    accrualAmount = timeOffAccrualPolicy.AccrualAmount * (noOfAccumulationDays + 1);
                    if (userPayrollInfo.JoiningDate > AccrualInitialDate)
                    {
                        // A partial first month plus each full month since joining. Joining March
                        // 11 (31 days), now May and amount 2 give 2 × 20 / 31 ≈ 1.29 plus 2 × 2 =
                        // 4, about 5.29.
                        var totalDays = DateTime.DaysInMonth(userPayrollInfo.JoiningDate.Year, userPayrollInfo.JoiningDate.Month);
                        accrualAmount = (timeOffAccrualPolicy.AccrualAmount * (totalDays - userPayrollInfo.JoiningDate.Day)) / totalDays;
                        accrualAmount += timeOffAccrualPolicy.AccrualAmount * (DateTime.Now.Month - userPayrollInfo.JoiningDate.Month);
                    }
                }

                // Counts weeks including the current one. Initial January 1 and today January 20
                // give 19 / 7 = 2, plus 1, so 3 × AccrualAmount.
                if (timeOffAccrualPolicy.AccrualPeriod == PolicyPeriod.Weekly.ToString())
                {
                    var accrualWeekDay = (DayOfWeek)timeOffAccrualPolicy.AccrualWeekDay;
                    TrueInitialDate = OCDateTime.GetStartOfCurrentWeek(accrualWeekDay, DateTime.Now.Date);
                    accrualAmount = timeOffAccrualPolicy.AccrualAmount * ((DateTime.Now.Date - AccrualInitialDate.Date).Days / 7 + 1);
                    if (userPayrollInfo.JoiningDate > AccrualInitialDate)
                    {
                        accrualAmount = timeOffAccrualPolicy.AccrualAmount * ((DateTime.Now.Date - userPayrollInfo.JoiningDate.Date).Days / 7 + 1);
                    }
                }
                // The reset cap is applied before Balance is added, so the carried Balance is
                // never cut by the reset.
                CalculateReset(timeOffAccrualPolicy, ref accrualAmount, ref nextResetDay, AccrualInitialDate);
                accrualAmount += timeOffAccrualPolicy.Balance;
            }
            else
            {
                // A join-based date later this year moves to last year. September 5 with today
                // March 1 becomes September 5 of the previous year.
                AccrualInitialDate = AccrualInitialDate.Date > DateTime.Today ? AccrualInitialDate.AddYears(-1) : AccrualInitialDate;
                TrueInitialDate = AccrualInitialDate;
                if (timeOffAccrualPolicy.AccrualPeriod == PolicyPeriod.Weekly.ToString())
                {
                    var accrualWeekDay = (DayOfWeek)timeOffAccrualPolicy.AccrualWeekDay;
                    TrueInitialDate = OCDateTime.GetStartOfCurrentWeek(accrualWeekDay, DateTime.Now.Date);
                    // Whole weeks from the initial date to the start of the current week.
                    noOfAccumulationDays = (TrueInitialDate - AccrualInitialDate).Days / 7;
                }
                if (timeOffAccrualPolicy.AccrualPeriod == PolicyPeriod.Monthly.ToString())
                {
                    // Initial September 5 of last year and now March give 12 − (9 − 3) = 6 months
                    // and TrueInitialDate March 5. If today is March 1, that is ahead, so it
                    // becomes February 5.
                    noOfAccumulationDays = AccrualInitialDate.Year < DateTime.Now.Year ? 12 - (AccrualInitialDate.Month - DateTime.Now.Month) : DateTime.Now.Month - AccrualInitialDate.Month;
                    if (noOfAccumulationDays > 0)
                    {
                        TrueInitialDate = AccrualInitialDate.AddMonths(noOfAccumulationDays);
                    }
                    TrueInitialDate = (TrueInitialDate.Date > DateTime.Now.Date) ? TrueInitialDate.AddMonths(-1) : TrueInitialDate;
                }
                if (timeOffAccrualPolicy.AccrualPeriod == PolicyPeriod.Quarterly.ToString())
                {
                    noOfAccumulationDays = AccrualInitialDate.Year < DateTime.Now.Year ? 12 - (AccrualInitialDate.Month - DateTime.Now.Month) : DateTime.Now.Month - AccrualInitialDate.Month;
                    noOfAccumulationDays /= 3;
                    if (noOfAccumulationDays > 0)
                    {
                        TrueInitialDate = AccrualInitialDate.AddMonths(noOfAccumulationDays * 3);
                    }
                    TrueInitialDate = (TrueInitialDate.Date > DateTime.Now.Date) ? TrueInitialDate.AddMonths(-3) : TrueInitialDate;
                }
                if (timeOffAccrualPolicy.AccrualPeriod == PolicyPeriod.Yearly.ToString())
                {
                    TrueInitialDate = AccrualInitialDate;
                    // Whole years by integer division. 200 days ÷ 365 gives 0.
                    noOfAccumulationDays = (DateTime.Now.Date - AccrualInitialDate.Date).Days / OCDateTime.DaysInYear(DateTime.Now);
                }
                // The current period counts once its start has passed. Six monthly periods with
                // TrueInitialDate February 5 and today March 1 give 7 × AccrualAmount.
                accrualAmount = TrueInitialDate.Date < DateTime.Now.Date ? (noOfAccumulationDays + 1) * timeOffAccrualPolicy.AccrualAmount : noOfAccumulationDays * timeOffAccrualPolicy.AccrualAmount;
                CalculateReset(timeOffAccrualPolicy, ref accrualAmount, ref nextResetDay, AccrualInitialDate);
                accrualAmount += timeOffAccrualPolicy.Balance;
            }
            // nextResetDay stays at the time this method started unless CalculateReset set it for
            // a matching ResetPer.
            return new TimeOffUserAccruals(accrualAmount, TrueInitialDate, nextResetDay);
        }

        /// <summary>
        /// This method will return the start date of the accrual.
        /// </summary>
        /// <param name="timeOffAccrualPolicy"></param>
        /// <param name="userPayrollInfo"></param>
        /// <returns></returns>
        private static DateTime GetInitialDateForAccrual(TimeOffAccrualPolicy timeOffAccrualPolicy, UserPayrollInfo userPayrollInfo)
        {
            // A joining date of February 29 with a non-leap current year makes the DateTime
            // constructor throw ArgumentOutOfRangeException.
            int day = 1;
            int month = 1;
            if (timeOffAccrualPolicy.AccrualDay == PolicyStartDay.UserStartDate.ToString())
            {
                day = userPayrollInfo.JoiningDate.Day;
                month = userPayrollInfo.JoiningDate.Month;
            }
            DateTime date = new DateTime(DateTime.Now.Year, month, day);
            return date;
        }

        /// <summary>
        /// Returns the listed day count for quarters 1 to 4, one higher in leap years. Any other
        /// input gets the quarter 1 value.
        /// </summary>
        private int GetTotalDaysTilltoCurrentQuarter(int currentQuarter)
        {
            switch (currentQuarter)
            {
                case 1: return DateTime.IsLeapYear(DateTime.Now.Year) ? 90 : 89;
                case 2: return DateTime.IsLeapYear(DateTime.Now.Year) ? 182 : 181;
                case 3: return DateTime.IsLeapYear(DateTime.Now.Year) ? 274 : 273;
                case 4: return DateTime.IsLeapYear(DateTime.Now.Year) ? 366 : 365;
                default: return DateTime.IsLeapYear(DateTime.Now.Year) ? 90 : 89;
            }
        }

        /// <summary>
        /// Adjusts availableBal in place and sets nextResetDay according to ResetPer. A ResetPer
        /// that matches none of the four periods leaves both as the caller passed them.
        /// </summary>
        private void CalculateReset(TimeOffAccrualPolicy accrualInfo, ref double availableBal, ref DateTime nextResetDay, DateTime InitialDate)
        {

            if (accrualInfo.ResetPer == PolicyPeriod.Weekly.ToString())
            {
                var resetDay = (DayOfWeek)accrualInfo.ResetWeekDay;
                // The reset day in the current week, moved ahead a week if it has already passed,
                // so it is today or later.
                nextResetDay = OCDateTime.GetStartOfCurrentWeek(resetDay, DateTime.Now.Date);
                if (nextResetDay.Date < DateTime.Now.Date)
                {
                    nextResetDay = nextResetDay.AddDays(7);
                }
                if (nextResetDay.Date > DateTime.Now.Date)
                {
                    // Periods accrued from InitialDate up to the last reset are eligible to move,
                    // and newEditAmount is what accrued after that reset. Balance 12, 5 periods of
                    // 2 and ResetAmount 8 give 10 ≥ 8, so 8 + 2 = 10. With ResetAmount 15, 10 + 2
                    // = 12 is kept.
                    var previousResetDate = nextResetDay.AddDays(-6);
                    var AccrualPeriodsTillTo = GetAccrualPeriodsTillTo(InitialDate, previousResetDate, accrualInfo.AccrualPeriod, accrualInfo.AccrualWeekDay);
                    var availableToMove = AccrualPeriodsTillTo * accrualInfo.AccrualAmount;
                    var newEditAmount = availableBal - availableToMove;
                    var zeroMovement = availableToMove >= accrualInfo.ResetAmount ? true : false;
                    if (zeroMovement)
                    {
                        availableBal = previousResetDate.Date == DateTime.Now.Date ? accrualInfo.ResetAmount : accrualInfo.ResetAmount + newEditAmount;
                    }
                    else
                    {
                        availableBal = availableToMove + newEditAmount;
                    }
                }
            }
            else if (accrualInfo.ResetPer == PolicyPeriod.Monthly.ToString())
            {
                // The reset falls on the last day of each accrual month. InitialDate January 1 and
                // today March 10 give January 31, shifted 2 months to March 31, with the previous
                // reset on the last day of February because AddMonths clamps the day.
                var AccrualPeriodLastDate = InitialDate.AddMonths(1).AddDays(-1);
                var resetMonth = AccrualPeriodLastDate.Year < DateTime.Now.Year ? 12 - (InitialDate.Month - DateTime.Now.Month) : DateTime.Now.Month - InitialDate.Month;
                nextResetDay = AccrualPeriodLastDate.AddMonths(resetMonth);
                if (nextResetDay.Date < DateTime.Now.Date)
                {
                    nextResetDay = nextResetDay.AddMonths(1);
                }
                if (nextResetDay.Date > DateTime.Now.Date)
                {
                    var previousResetDate = nextResetDay.AddMonths(-1);
                    var AccrualPeriodsTillTo = GetAccrualPeriodsTillTo(InitialDate, previousResetDate, accrualInfo.AccrualPeriod, accrualInfo.AccrualWeekDay);
                    // A negative or zero period count moves nothing.
                    var availableToMove = AccrualPeriodsTillTo > 0 ? AccrualPeriodsTillTo * accrualInfo.AccrualAmount : 0;
                    var newEditAmount = availableBal - availableToMove;
                    var zeroMovement = availableToMove >= accrualInfo.ResetAmount ? true : false;
                    if (zeroMovement)
                    {
                        availableBal = previousResetDate.Date == DateTime.Now.Date ? accrualInfo.ResetAmount : accrualInfo.ResetAmount + newEditAmount;
                    }
                    else
                    {
                        availableBal = availableToMove + newEditAmount;
                    }
                }
                else if (nextResetDay.Date == DateTime.Now.Date)
                {
                    // On the reset day itself the balance is capped at ResetAmount.
                    availableBal = availableBal >= accrualInfo.ResetAmount ? accrualInfo.ResetAmount : availableBal;
                }
            }
            else if (accrualInfo.ResetPer == PolicyPeriod.Quarterly.ToString())
            {
                // Same scheme as the monthly branch, but the reset falls on the last day of each
                // accrual quarter and the months are counted in threes.
                var AccrualQuarterLastDate = InitialDate.AddMonths(3).AddDays(-1);
                var resetMonth = AccrualQuarterLastDate.Year < DateTime.Now.Year ? 12 - (InitialDate.Month - DateTime.Now.Month) : DateTime.Now.Month - InitialDate.Month;
                resetMonth /= 3;
                nextResetDay = AccrualQuarterLastDate.AddMonths(resetMonth * 3);

                if (nextResetDay < DateTime.Now)
                {
                    nextResetDay = nextResetDay.AddMonths(3);
                }
                if (nextResetDay.Date > DateTime.Now.Date)
                {
                    var previousResetDate = nextResetDay.AddMonths(-3);
                    var AccrualPeriodsTillTo = GetAccrualPeriodsTillTo(InitialDate, previousResetDate, accrualInfo.AccrualPeriod, accrualInfo.AccrualWeekDay);
                    var availableToMove = AccrualPeriodsTillTo * accrualInfo.AccrualAmount;
                    var newEditAmount = availableBal - availableToMove;
                    if (availableToMove >= accrualInfo.ResetAmount)
                    {
                        availableBal = previousResetDate.Date == DateTime.Now.Date ? accrualInfo.ResetAmount : accrualInfo.ResetAmount + newEditAmount;
                    }
                    else
                    {
                        availableBal = availableToMove + newEditAmount;
                    }
                }
                else if (nextResetDay.Date == DateTime.Now.Date)
                {
                    availableBal = availableBal >= accrualInfo.ResetAmount ? accrualInfo.ResetAmount : availableBal;
                }
            }
            else if (accrualInfo.ResetPer == PolicyPeriod.Yearly.ToString())
            {
                // One day before the anniversary of InitialDate, so January 1 gives December 31 of
                // the same year. From that day on the balance is capped at ResetAmount.
                nextResetDay = InitialDate.AddYears(1).AddDays(-1);
                if (nextResetDay.Date <= DateTime.Now.Date)
                {
                    availableBal = availableBal >= accrualInfo.ResetAmount ? accrualInfo.ResetAmount : availableBal;
                }
            }
        }
        /// <summary>
        /// Counts accrual periods from startDate to previousResetDate for the given period type. An
        /// unmatched type returns NotAvailable, and yearly always returns 1.
        /// </summary>
        private int GetAccrualPeriodsTillTo(DateTime startDate, DateTime previousResetDate, string AccrualPer, int AccrualWeekDay)
        {
            var noOfAccumulationDays = Constants.NotAvailable;
            var AccrualPeriodDate = startDate;
            if (AccrualPer == PolicyPeriod.Weekly.ToString())
            {
                var accrualWeekDay = (DayOfWeek)AccrualWeekDay;
                AccrualPeriodDate = OCDateTime.GetStartOfCurrentWeek(accrualWeekDay, previousResetDate);
                noOfAccumulationDays = (AccrualPeriodDate - startDate).Days / 7;
            }

            if (AccrualPer == PolicyPeriod.Monthly.ToString())
            {
                // Month difference across at most one year boundary. A start in a later year than
                // the reset gives 0.
                noOfAccumulationDays = startDate.Year < previousResetDate.Year ? 12 - (startDate.Month - previousResetDate.Month) :
                    startDate.Year == previousResetDate.Year ? previousResetDate.Month - startDate.Month : 0;
                if (noOfAccumulationDays > 0)
                {
                    AccrualPeriodDate = startDate.AddMonths(noOfAccumulationDays);
                }
                // Adjusts by day of month. Start January 10 and reset March 20 give 2, then 3
                // because 20 > 10. Start January 25 and reset March 20 give March 25, past the
                // reset, so 1.
                noOfAccumulationDays = AccrualPeriodDate.Date > previousResetDate.Date ? noOfAccumulationDays - 1 : (previousResetDate.Day > AccrualPeriodDate.Day) ? noOfAccumulationDays + 1 : noOfAccumulationDays;
            }

            if (AccrualPer == PolicyPeriod.Quarterly.ToString())
            {
                noOfAccumulationDays = startDate.Year < previousResetDate.Year ? 12 - (startDate.Month - previousResetDate.Month) : previousResetDate.Month - startDate.Month;
                noOfAccumulationDays /= 3;
                if (noOfAccumulationDays > 0)
                {
                    AccrualPeriodDate = startDate.AddMonths(3 * noOfAccumulationDays);
                }
                noOfAccumulationDays = AccrualPeriodDate.Date > previousResetDate.Date ? noOfAccumulationDays - 1 : (previousResetDate.Day > AccrualPeriodDate.Day) ? noOfAccumulationDays + 1 : noOfAccumulationDays;
            }
            if (AccrualPer == PolicyPeriod.Yearly.ToString())
            {
                AccrualPeriodDate = startDate;
                noOfAccumulationDays = 1;
            }
            return noOfAccumulationDays;
        }

        /// <summary>
        /// Start of the current week for the given day, plus six days.
        /// </summary>
        private DateTime GetEndOfCurrentWeek(DayOfWeek startDayOfWeek)
        {
            DayOfWeek accrualWeekDay = startDayOfWeek;
            DateTime resetDay = DateTime.Now;
            resetDay = OCDateTime.GetStartOfCurrentWeek(accrualWeekDay, resetDay.Date);
            return resetDay.AddDays(6);
        }
        /// <summary>
        /// Server validator that passes when the value's length is at most maxDescLen.
        /// </summary>
        protected void sLenDescription(object Sender, ServerValidateEventArgs args)
        {
            args.IsValid = (args.Value.Length <= maxDescLen);
        }

        /// <summary>
        /// Either hides the column or styles it. The header text is looked up through ocr with name
        /// as the key.
        /// </summary>
        protected void SetupGridHeader(int colNum, string name, HorizontalAlign headerHor, HorizontalAlign itemHor, bool isHide)
        {
            if (isHide)
            {
                grdOverhead.Columns[colNum].Visible = false;
            }
            else
            {
                grdOverhead.Columns[colNum].HeaderStyle.HorizontalAlign = headerHor;
                grdOverhead.Columns[colNum].ItemStyle.HorizontalAlign = itemHor;
                grdOverhead.Columns[colNum].ItemStyle.VerticalAlign = VerticalAlign.Middle;
                grdOverhead.Columns[colNum].ItemStyle.Wrap = false;
                grdOverhead.Columns[colNum].HeaderStyle.Wrap = false;
                grdOverhead.Columns[colNum].HeaderText = ocr[name];
            }
        }
        /// <summary>
        /// Unboxes the bound value. Null or DBNull throws.
        /// </summary>
        protected bool CheckBoxChecked(object isActive)
        {
            return (bool)isActive;
        }
        protected string GetIds(object userId)
        {
            return userId.ToString();
        }

        /// <summary>
        /// Any default other than NotAvailable is copied into every row's policy list and locks
        /// those lists. Choosing NotAvailable unlocks them.
        /// </summary>
        protected void ddlDefaultAccrual_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sSelectedId = ddlDefaultAccrual.SelectedValue;
            string sSelectedName = ddlDefaultAccrual.SelectedItem.Text;
            
            for (var i = 0; i < grdOverhead.Items.Count; i++)
            {
                if (grdOverhead.Items[i].ItemType == GridItemType.Item || grdOverhead.Items[i].ItemType == GridItemType.AlternatingItem)
                {
                    var ddlAccrualList = (DropDownList)grdOverhead.Items[i].FindControl("ddlAccrualList");
                    string sSelectedId1 = ddlDefaultAccrual.SelectedValue;
                    if (sSelectedId1 != Constants.NotAvailable.ToString())
                    {
                        // Works because both the default list and each row list were bound from
                        // the same policy table.
                        ddlAccrualList.SelectedValue = sSelectedId;
                        ddlAccrualList.DataTextField= sSelectedName;
                        ddlAccrualList.Enabled = false;
                    }
                    else
                    {
                        ddlAccrualList.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Attached to every row's list in grdOverhead_ItemCreated. For a real policy it finds the
        /// row through its naming container and reads that row's stored policy, hidden dates and
        /// user id.
        /// </summary>
        protected void ddlAccrualList_SelectedIndexChanged(object sender, EventArgs e)
        {
            var accrualPolicy = Convert.ToInt32(((DropDownList)sender).SelectedValue);
            if (accrualPolicy != Constants.NotAvailable)
            {
                var ret = (sender as DropDownList).NamingContainer as GridDataItem;
                
                // The cached table exists only after FillPayrollInfo ran on an earlier request.
                // The ItemIndex lookup assumes the grid order it was bound in.
                overheadtbl = (DataTable)ViewState["overheadtbl"];
                var timeSheetPayrollID = OCConvert.ReplaceDBNull(overheadtbl.Rows[ret.ItemIndex]["AccrualPolicy"], Constants.NotAvailable);
                var LastAccrualDate = (HiddenField)ret.FindControl("hdnLastAccrualDate");
                var nextResetDate = (HiddenField)ret.FindControl("hdnNextResetDate");
                var userId = Convert.ToInt32(((Label)ret.FindControl("userId")).Text);
            }
        }

        /// <summary>
        /// Runs whenever grid items are created, including when they are rebuilt from view state,
        /// so the row handlers are attached again on every request.
        /// </summary>
        protected void grdOverhead_ItemCreated(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                DropDownList ddlAccrualList = (DropDownList)e.Item.FindControl("ddlAccrualList");
                ddlAccrualList.SelectedIndexChanged += ddlAccrualList_SelectedIndexChanged;

                CheckBox chkActive = (CheckBox)e.Item.FindControl("chkActive");
                // Reads the query string directly because this can run before Page_Load assigns
                // categoryType. Payroll rows also turn off auto-postback on the checkbox.
                if (Request.QueryString["categoryType"] != null)
                {
                    chkActive.CheckedChanged += chkActive_CheckedChanged;
                }
                else
                {
                    chkActive.AutoPostBack = false;
                }
            }
            if (e.Item is GridHeaderItem)
            {
                var headerItem = (GridHeaderItem)e.Item;
                CheckBox checkAll = ((CheckBox)(headerItem.FindControl("checkAll")));
            }
        }
        
        /// <summary>
        /// For each data item, scans overheadtbl for the matching userId and sets the checkbox from
        /// isActive. When only the fresh user table was bound, overheadtbl is empty and nothing
        /// changes.
        /// </summary>
        private void grdRequests_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                var twovalues = new DataView(overheadtbl);
                if (twovalues.ToTable().Rows.Count > 0)
                {
                    foreach (DataRow dr in twovalues.ToTable().Rows)
                    {
                        var userIdLbl = (Label)e.Item.FindControl("userId");
                        var userId = Convert.ToInt32(userIdLbl.Text);
                        var dataUserId = Convert.ToInt32(dr["userId"]);
                        if (userId == dataUserId)
                        {
                            var chkActive = (CheckBox)e.Item.FindControl("chkActive");
                            chkActive.Checked = (bool)dr["isActive"];
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Unchecking locks the row, resets its policy to NotAvailable and its available time to
        /// 0.00. Checking only unlocks, without restoring earlier values.
        /// </summary>
        protected void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            var ret = (sender as CheckBox).NamingContainer as GridDataItem;
            var ddlAccrualList = (DropDownList)ret.FindControl("ddlAccrualList");
            var chkActive = (CheckBox)ret.FindControl("chkActive");
            var txtTotal = (RadNumericTextBox)ret.FindControl("txtTotal");

            if (!chkActive.Checked)
            {
                txtTotal.Enabled = false;
                ddlAccrualList.Enabled = false;
                ddlAccrualList.SelectedValue = Constants.NotAvailable.ToString();
                txtTotal.Text = "0.00";
            }
            else
            {
                txtTotal.Enabled = true;
                ddlAccrualList.Enabled = true;
            }
        }

        /// <summary>
        /// Clears the table's filter expression and the current filter of every bound and template
        /// column, then Rebind makes the grid request data again.
        /// </summary>
        protected void btnShowAll_Click(object sender, EventArgs e)
        {
            grdOverhead.MasterTableView.FilterExpression = string.Empty;
            foreach (GridColumn column in grdOverhead.MasterTableView.RenderColumns)
            {
                if (column is GridBoundColumn)
                {
                    GridBoundColumn boundColumn = column as GridBoundColumn;
                    boundColumn.CurrentFilterValue = string.Empty;
                }
                else if (column is GridTemplateColumn)
                {
                    GridTemplateColumn templateColumn = column as GridTemplateColumn;
                    templateColumn.CurrentFilterValue = string.Empty;
                }
            }
            grdOverhead.MasterTableView.FilterExpression = string.Empty;
            grdOverhead.MasterTableView.Rebind();
        }

        /// <summary>
        /// Adds a new GridSortExpression with no field set and binds the master table view on every
        /// request, just before rendering.
        /// </summary>
        private void grdOverhead_PreRender(object sender, EventArgs e)
        {
            GridSortExpression sortExpr = new GridSortExpression();
            grdOverhead.MasterTableView.SortExpressions.AddSortExpression(sortExpr);
            grdOverhead.MasterTableView.DataBind();
        }
        /// <summary>
        /// Supplies fresh overhead rows from the database whenever the grid asks, for example after
        /// btnShowAll_Click calls Rebind.
        /// </summary>
        private void grdOverhead_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
            grdOverhead.DataSource = tdb.GetPayrollOverheads(SessionSettings.GroupId, categoryId);
        }

        protected override void OnInit(EventArgs e)
        {
            // Must run before base.OnInit, which raises Init. Attaching Page_Init afterwards would
            // miss that event.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Wires the page and grid events. The ItemDataBound event goes to
        /// grdRequests_ItemDataBound.
        /// </summary>
        private void InitializeComponent()
        {
            Load += Page_Load;
            Init += Page_Init;
            grdOverhead.ItemCreated += grdOverhead_ItemCreated;
            grdOverhead.PreRender += grdOverhead_PreRender;
            grdOverhead.NeedDataSource += grdOverhead_NeedDataSource;
            grdOverhead.ItemDataBound += grdRequests_ItemDataBound;
        }
    }
}
