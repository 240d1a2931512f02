/*
 * Lets a time-off administrator list, add, change and delete the accrual policies assigned to one
 * user within one time-off category, each with an effective date. Page_Init reads the category,
 * user and navigation values from the query string. Page_Load then builds the menus, runs the
 * joining-date check and sets the title. The grid's insert, update and delete handlers write
 * through CommonDB and TimeOffDB, and the grid refills itself from NeedDataSource. Edit rows get
 * their policy list in ItemDataBound, and insert and update both validate through IsInputValid,
 * which reports problems through the shared notifyMsg control.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.TE;
using LorriLia.BusinessLayer.TE;
using LorriLia.BusinessLayer.TE.TimeOff;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Account;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.General;
using LorriLia.BusinessLayer.Framework.Version;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.TE.TimeOff.Admin
{
    public class EditAccrual : LorriLia.General.OCPage
    {
        /// <summary>
        /// Set from the "id" query value in Page_Init and passed to every category-scoped database
        /// call on the page.
        /// </summary>
        private int categoryId = Constants.NotAvailable;
        /// <summary>
        /// The user whose accruals are edited, taken from "userid"; a missing value converts to 0.
        /// </summary>
        private int userId = Constants.NotAvailable;
        private string categoryName = string.Empty;
        protected string categoryType;
        private DateTime userJoiningDate;
        protected bool isFromPayrollPage;
        private bool isUSerJoiningDate = false;
        protected string helpurl = string.Empty;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected LorriLia.Utils.OCResources ocr;
        protected menus menuup;
        protected LorriLia.TE.Timesheet.Admin.Menus menuTimesheet;
        private string redirectURL;
        private CommonDB commonDB;
        private TimeOffDB timeoffDB;
        protected UserDB userDB;
        protected List<UserInfo> UserInfos;
        private Capability capability;
        protected LorriLia.UserControl.GuardWarning free;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.Component.Web.UI.OCAjaxManager RadAjaxManager1;
        protected LorriLia.Component.Web.UI.OCAjaxLoadingPanel OCAjaxLoadingPanel1;
        protected System.Web.UI.WebControls.Label lblTitle;
        protected LorriLia.Component.Web.UI.OCGrid grdAccruals;
        protected System.Web.UI.WebControls.HyperLink hypCancel;
        #region Page

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();
            categoryId = Convert.ToInt32(Request.QueryString["id"]);
            // "categoryName" must be present in the query string, because ToString on a missing
            // value throws.
            categoryName = Request.QueryString["categoryName"].ToString();
            userId = Convert.ToInt32(Request.QueryString["userid"]);
            categoryType = Request.QueryString["categoryType"];
            // Convert.ToBoolean of a missing value gives false; the flag is only carried back into
            // the cancel link.
            isFromPayrollPage = Convert.ToBoolean(Request.QueryString["isFromPayrollPage"]);
            notifyMsg.Visible = false;
            capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.TimeOff);
        }

        protected void Page_Load(object sender, EventArgs e)
        {

            // Without the TimeOff capability the page still loads, but it shows the guard warning
            // and edit rows later get an empty policy list.
            if (!capability.IsAllowed)
            {
                free.Capability = capability;
                free.Visible = true;
            }

            commonDB = new CommonDB();
            timeoffDB = new TimeOffDB();
            UserInfos = new List<UserInfo>();
            userDB = new UserDB();
            // The cancel link returns to the category's user list with the same category name,
            // payroll flag and type the page was opened with.
            hypCancel.NavigateUrl = ocr.AppPath(string.Format("TE/TimeOff/Admin/SetUserAccrual.aspx?id={0}&categoryName={1}&isFromPayrollPage={2}&categoryType={3}", categoryId, categoryName, isFromPayrollPage, categoryType));
            // An empty category type means the page was opened from the timesheet side, so the
            // timesheet menu is shown with item 7 selected; otherwise the time-off menu is shown
            // with item 2 selected.
            if (string.IsNullOrEmpty(categoryType))
            {
                this.menuup.Visible = false;
                this.menuTimesheet.Select(7);
            }
            else
            {
                this.menuup.Select(2);
                this.menuTimesheet.Visible = false;
            }

            DataTable dt = new DataTable();
            // The query must return at least one row, since row 0 is read without a check.
            dt = commonDB.GetUserJoiningDate(categoryId, userId);
            isUSerJoiningDate = OCConvert.ReplaceDBNull(dt.Rows[0]["isUserJoiningDate"],false);
            // When the category does not depend on the joining date, the grid and the message keep
            // the visibility set in Page_Init and the markup.
            if (isUSerJoiningDate)
            {
                userJoiningDate = OCConvert.ReplaceDBNull(dt.Rows[0]["joiningDate"], DateTime.MinValue);

                // A DBNull joining date becomes DateTime.MinValue, which hides the grid so no
                // accrual can be edited until the user's joining date is filled in.
                if (userJoiningDate == DateTime.MinValue)
                {
                    notifyMsg.Text = ocr["Note : User Joining Date is not available, please go to users application and add Joining Date."];
                    notifyMsg.Visible = true;
                    grdAccruals.Visible = false;
                }
                else
                {
                    grdAccruals.Visible = true;
                    notifyMsg.Visible = false;
                }
            }

            // The loop keeps the full name of the last member whose id matches userId; if none
            // matches, the title ends with an empty name.
            UserInfos = userDB.GetMembersList(SessionSettings.UserId);
            string user = string.Empty;
            foreach (UserInfo u in UserInfos)
            {
                if (u.UserId == userId)
                {
                    user = OCConvert.ToFullName(u.LastName, u.FirstName);
                }
            }
            // The whole composed text is used as the resource key, then HTML-encoded because it
            // contains a user name and a query string value.
            lblTitle.Text = HttpUtility.HtmlEncode(ocr[categoryName + " Accruals for " + user]);
        }
        #endregion

        #region Private functions

        protected string GetAccrualName(object accrualId)
        {
            // The id must exist among the category's policies, since the name is read from the
            // first matching row without a check.
            DataSet dsAccruals = timeoffDB.GetAccrualPolicyNames(categoryId);
            return dsAccruals.Tables[0].Select("AccrualId = " + (accrualId != null ? accrualId.ToString() : null))[0]["AccrualName"].ToString();
        }

        #endregion

        #region User Accruals Events
        protected void grdAccruals_DeleteCommand(object source, Telerik.Web.UI.GridCommandEventArgs e)
        {
            Telerik.Web.UI.GridEditableItem item = (Telerik.Web.UI.GridEditableItem)e.Item;
            // Both keys come from the clicked row's data keys, while the user id comes from the
            // query string.
            int accrualId = Convert.ToInt32(item.GetDataKeyValue("AccrualPolicyId"));
            int userAccrualId = Convert.ToInt32(item.GetDataKeyValue("userAccrualId"));
            commonDB.DelUserAccrual(userAccrualId, accrualId,userId);

        }

        protected void grdAccruals_UpdateCommand(object source, Telerik.Web.UI.GridCommandEventArgs e)
        {
            Telerik.Web.UI.GridEditableItem item = (Telerik.Web.UI.GridEditableItem)e.Item;
            Telerik.Web.UI.RadDatePicker txtDate = (Telerik.Web.UI.RadDatePicker)item["EffectiveDate"].Controls[0];
            // The picked date travels as text so that IsInputValid can treat an empty string as no
            // date; it is parsed back with Convert.ToDateTime below under the same culture that
            // ToString used.
            string pd = txtDate.SelectedDate.HasValue ? txtDate.SelectedDate.Value.ToString() : "";

            OCCombobox ddlAccruals = (OCCombobox)item.FindControl("ddlAccruals");
            int currentAccrualId = Convert.ToInt32(item.GetDataKeyValue("AccrualPolicyId"));
            int userAccrualId = Convert.ToInt32(item.GetDataKeyValue("userAccrualId"));
            // The row's stored policy and date are kept so that a save which changes nothing can
            // be detected.
            DateTime currentAccrualDate= Convert.ToDateTime(item.GetDataKeyValue("AccrualEffectiveDate"));

            // A failed check sets Canceled on the command, so the edit does not complete and the
            // message stays visible.
            if (!this.IsInputValid(ddlAccruals.SelectedValue, pd))
            {
                e.Canceled = true;
                return;
            }
            // If neither the policy nor the date changed, nothing is written and the message
            // explains why.
            if (currentAccrualId == Convert.ToInt32(ddlAccruals.SelectedValue) && currentAccrualDate == Convert.ToDateTime(pd))
            {
                notifyMsg.Text = "Accrual Name and Effective Date are not changed.";
                notifyMsg.Visible = true;
                return;
            }

            int result = commonDB.UpdUserAccrual(userAccrualId, categoryId, userId, Convert.ToInt32(ddlAccruals.SelectedValue), Convert.ToDateTime(pd),
                SessionSettings.UserId, DateTime.Now);

            // A result of -1 from UpdUserAccrual is treated as a clash with an accrual already
            // saved for the same date.
            if (result == -1)
            {
                notifyMsg.Text = "Accrual Policy with same date cannot be saved.";
                notifyMsg.Visible = true;
                return;
            }

        }

        private bool IsInputValid(string accrualId, string date)
        {
            // "-1" is the value of the "No Accrual Policy" row added in ItemDataBound, so choosing
            // it counts as no selection; the policy is checked before the date, and only the first
            // failure is reported.
            if (accrualId == "-1")
            {
                notifyMsg.Text = "Accrual policy should not be empty.";
                notifyMsg.Visible = true;
                return false;
            }

            if (string.IsNullOrEmpty(date))
            {
                notifyMsg.Text = "Effective date should not be empty.";
                notifyMsg.Visible = true;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs for each bound item, but only rows in edit mode get the date limit and the policy
        /// list.
        /// </summary>
        private void grdAccruals_ItemDataBound(object sender, Telerik.Web.UI.GridItemEventArgs e)
        {
            if (e.Item is Telerik.Web.UI.GridEditableItem)
            {
                if (e.Item.IsInEditMode)
                {
                    Telerik.Web.UI.GridEditableItem item = (Telerik.Web.UI.GridEditableItem)e.Item;
                    Telerik.Web.UI.RadDatePicker txtDate = (Telerik.Web.UI.RadDatePicker)item["EffectiveDate"].Controls[0];
                    // Effective dates later than today cannot be picked.
                    txtDate.MaxDate = System.DateTime.Today.Date;
                    OCCombobox ddlAccruals = (OCCombobox)item.FindControl("ddlAccruals");
                    DataSet dsAccruals = timeoffDB.GetAccrualPolicyNames(categoryId);
                    // A placeholder row with id "-1" is put first so the list offers "No Accrual
                    // Policy", the value IsInputValid rejects.
                    DataRow drNew = dsAccruals.Tables[0].NewRow();
                    drNew["AccrualId"] = "-1";
                    drNew["AccrualName"] = "No Accrual Policy";
                    dsAccruals.Tables[0].Rows.InsertAt(drNew, 0);

                    if (capability.IsAllowed)
                    {
                        ddlAccruals.DataSource = dsAccruals;
                        
                    }
                    else
                    {
                        // Clone copies only the table structure, so without the capability the
                        // combo box binds with no rows at all.
                        ddlAccruals.DataSource = dsAccruals.Clone();
                    }
                    

                    ddlAccruals.DataTextField = "AccrualName";
                    ddlAccruals.DataValueField = "AccrualId";
                    ddlAccruals.DataBind();
                    // Preselects the row's current policy, which must be one of the bound values.
                    ddlAccruals.SelectedValue = DataBinder.Eval(item.DataItem, "AccrualPolicyId").ToString();

                }
            }
        }

        protected void grdAccruals_InsertCommand(object source, Telerik.Web.UI.GridCommandEventArgs e)
        {
            Telerik.Web.UI.GridDataInsertItem item = (Telerik.Web.UI.GridDataInsertItem)e.Item;
            OCCombobox ddlAccruals = (OCCombobox)item.FindControl("ddlAccruals");

            // The save button is looked up so it can be hidden when no policy is chosen.
            ImageButton btnAdd = (ImageButton)item.FindControl("btnUpdate");
            Telerik.Web.UI.RadDatePicker txtDate = (Telerik.Web.UI.RadDatePicker)item["EffectiveDate"].Controls[0];

            string pd = txtDate.SelectedDate.HasValue ? txtDate.SelectedDate.Value.ToString() : "";

            if (!this.IsInputValid(ddlAccruals.SelectedValue, pd))
            {
                e.Canceled = true;
                return;
            }

            // A selection equal to Constants.NotAvailable as text cancels the insert and hides the
            // add button.
            if (ddlAccruals.SelectedValue == Constants.NotAvailable.ToString())
            {
                notifyMsg.Text = "Please select accrual policy.";
                notifyMsg.Visible = true;
                btnAdd.Visible = false;
                e.Canceled = true;
                return;
            }

            // The user's accrual state at the new effective date is read before the insert, so it
            // still describes the previous policy.
            UserAccrualInfo useraccrualInfo = commonDB.GetTimeOffUserAccruals(categoryId, userId, SessionSettings.GroupId, Convert.ToDateTime(pd));

            int result =  commonDB.InsNewUserAccrual(categoryId, userId, Convert.ToInt32(ddlAccruals.SelectedValue.ToString()), Convert.ToDateTime(pd), SessionSettings.UserId, DateTime.Now, SessionSettings.UserId, DateTime.Now);

            // -1 means a policy with the same effective date already exists; the insert is
            // cancelled and no adjustment is written.
            if (result == -1)
            {
                notifyMsg.Text = "Accrual Policy with same date cannot be saved.";
                notifyMsg.Visible = true;
                e.Canceled = true;
                return;
            }

            //adding to timeoff adjustment, if new accrual policy has taken into account
            if (useraccrualInfo._AccrualAmount > 0)
            {
                // The previous policy's balance is carried over as an adjustment dated the day
                // before the new effective date; for example, a policy effective on the 1st of a
                // month gives an adjustment on the last day of the month before, and zero or
                // negative balances are not carried.
                timeoffDB.InsTimeoffAdjustment(categoryId, userId, useraccrualInfo._AccrualAmount, Convert.ToDateTime(pd).AddDays(-1), "Accrual balance of "+ useraccrualInfo.AccrualPolicyName +" (previous policy).", SessionSettings.UserId, DateTime.Now, SessionSettings.UserId, DateTime.Now);
            }
        }

        protected void grdAccruals_NeedDataSource(object source, Telerik.Web.UI.GridNeedDataSourceEventArgs e)
        {
            // Telerik's grid raises this whenever it needs rows, including after its insert,
            // update and delete commands, so the list shows the saved changes.
            grdAccruals.DataSource = commonDB.GetTeAccrualsForUser(categoryId, userId);
        }

        protected bool IsSaveVisible(object isShow)
        {
            // Null converts to false, so a missing flag yields false.
            return Convert.ToBoolean(isShow);
        }

        protected bool IsUpdateVisible(object count)
        {
            // Null or 0 give false; any positive count gives true.
            return Convert.ToInt32(count) > 0;
        }
        #endregion

        protected override void OnInit(EventArgs e)
        {
            // Handlers are wired before base.OnInit raises the Init event; otherwise Page_Init
            // would not run.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
            grdAccruals.NeedDataSource += new Telerik.Web.UI.GridNeedDataSourceEventHandler(grdAccruals_NeedDataSource);
            grdAccruals.InsertCommand += new Telerik.Web.UI.GridCommandEventHandler(grdAccruals_InsertCommand);
            grdAccruals.UpdateCommand += new Telerik.Web.UI.GridCommandEventHandler(grdAccruals_UpdateCommand);
            grdAccruals.DeleteCommand += new Telerik.Web.UI.GridCommandEventHandler(grdAccruals_DeleteCommand);
            grdAccruals.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(grdAccruals_ItemDataBound);
        }
    }
}
