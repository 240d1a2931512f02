/*
 * Lets an administrator give one time-off category's users an accrual policy and an effective
 * date, saving many users at once. Page_Init reads the category id and name from the query string.
 * Page_Load builds the title, cancel link and menu, and on the first request binds the grid to the
 * category's user accruals. As grid rows are created, each date picker gets the current culture's
 * short date format; as rows are bound, each policy dropdown is filled with the category's
 * policies. The save handler walks the grid rows and inserts an accrual for each row that has both
 * a policy and a date.
 */
using System;
using System.Linq;
using System.Web.UI;
using LorriLia.Utils;
using LorriLia.BusinessLayer.TE.TimeOff;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.TE;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework.Version;
using System.Web.UI.WebControls;
using System.Data;
using Telerik.Web.UI;
using LorriLia.General;
using LorriLia.BusinessLayer.Framework;

namespace LorriLia.TE.TimeOff.Admin
{
    public class BulkAccruals : LorriLia.General.OCPage
    {
        /// <summary>
        /// Forwarded unchanged in the cancel link; when empty, Page_Load hides the time-off menu.
        /// </summary>
        protected string categoryType;
        protected bool isFromPayrollPage;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected OCResources ocr;
        protected menus menuup;
        protected LorriLia.TE.Timesheet.Admin.Menus menuTimesheet;
        protected LorriLia.UserControl.GuardWarning free;
        /// <summary>
        /// Built in Page_Init from the session configuration; when not allowed, Page_Load disables
        /// saving and ItemDataBound binds empty dropdowns.
        /// </summary>
        private Capability capability;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected OCAjaxManager RadAjaxManager1;
        protected OCAjaxLoadingPanel OcAjaxLoadingPanel1;
        protected Label lblTitle;
        protected OCGrid grdBulkAccruals;
        protected OcButton btnSave;
        protected HyperLink hypCancel;

        /// <summary>
        /// Replaced in Page_Init by the query string id; Convert.ToInt32 turns a missing id into 0.
        /// </summary>
        private int categoryId = LorriLia.Utils.Constants.NotAvailable;
        private string categoryName = string.Empty;
        /// <summary>
        /// Set to the current culture's short date pattern whenever a grid row is created, so this
        /// starting value only holds until the first row.
        /// </summary>
        private string DATE_PATTERN = "MM/dd/yyyy";
        protected string helpurl = string.Empty;
        /// <summary>
        /// Created anew in Page_Load on each request, which runs before the save click handler that
        /// uses it.
        /// </summary>
        CommonDB commomDB;
        TimeOffDB timeoffDB;
        UserDB userDB;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            categoryId = Convert.ToInt32(Request.QueryString["id"]);
            categoryName = Request.QueryString["categoryName"].ToString();
            notifyMsg.Visible = false;
            // Prepared at Init so that both Page_Load and the row binding can check it later in
            // the same request.
            capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.Timeoff);
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            commomDB = new CommonDB();
            timeoffDB = new TimeOffDB();
            // With paging off, the save loop's MasterTableView.Items holds every user of the
            // category, not just one page.
            grdBulkAccruals.AllowPaging = grdBulkAccruals.AllowSorting = false;
            isFromPayrollPage = Convert.ToBoolean(Request.QueryString["isFromPayrollPage"]);
            categoryType = Request.QueryString["categoryType"];
            // The whole phrase, including the category name, is the resource key, and the result
            // is HTML-encoded before it goes into the label.
            lblTitle.Text = Server.HtmlEncode(ocr["Bulk Accruals for " + categoryName]);
            // Sends the same id, name, origin flag and type back to SetUserAccrual.aspx, so that
            // page reopens on this category.
            hypCancel.NavigateUrl = ocr.AppPath(String.Format("TE/TimeOff/Admin/SetUserAccrual.aspx?id={0}&categoryName={1}&isFromPayrollPage={2}&categoryType={3}", categoryId, categoryName, isFromPayrollPage, categoryType));

            //if navigating to categories admin page then display TO menu, or display timesheet menu
            if (string.IsNullOrEmpty(categoryType))
            {
                menuup.Visible = false;
                menuTimesheet.Select(6);  // index of the Payroll menu
            }
            else
            {
                menuup.Select((int)TimeOffMenu.Admin);
                menuTimesheet.Visible = false;
            }
            if (!IsPostBack)
            {
                // Bound only on the first request; on postback the rows and their controls come
                // back from view state, so the user's choices survive until btnSave_Click reads
                // them.
                grdBulkAccruals.DataSource = commomDB.GetTeUserAccruals(SessionSettings.GroupId, categoryId, SessionSettings.UserId, DateTime.Now);
                grdBulkAccruals.DataBind();
            }
            // Without the time-off capability, the guard warning is shown for it and saving is
            // turned off, but the grid still lists the users.
            if (!capability.IsAllowed)
            {
                free.Capability = capability;
                free.Visible = true;
                btnSave.Enabled = false;
            }
        }
        /// <summary>
        /// Each call makes a fresh UserDB and converts the bound value with Convert.ToInt32, so the
        /// value must hold a numeric user id.
        /// </summary>
        protected string GetName(object userId)
        {

            userDB = new UserDB();
            return userDB.GetFullName(Convert.ToInt32(userId), null);

        }

        /// <summary>
        /// Checks the policy before the date and reports only the first empty one; with both empty,
        /// only the policy message is shown.
        /// </summary>
        private bool IsInputValid(string accrualId, string date)
        {
            if (string.IsNullOrEmpty(accrualId))
            {
                notifyMsg.Text = "Accrual policy should not be empty.";
                notifyMsg.Visible = true;
                return false;
            }
            else if (string.IsNullOrEmpty(date))
            {
                notifyMsg.Text = "Effective date should not be empty.";
                notifyMsg.Visible = true;
                return false;
            }
            return true;

        }

        /// <summary>
        /// Queries the category's policies once per data row and puts an entry with id -1, shown as
        /// No Accrual Policy, at the top. Its value -1 is non-empty, so btnSave_Click saves it like
        /// any other choice.
        /// </summary>
        private void grdBulkAccruals_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                GridDataItem item = (GridDataItem)e.Item;
                OCCombobox ddlAccruals = (OCCombobox)item.FindControl("ddlAccruals");
                DataSet accrualPolicies = timeoffDB.GetAccrualPolicyNames(categoryId);
                DataRow dr = accrualPolicies.Tables[0].NewRow();
                dr["AccrualId"] = "-1";
                dr["AccrualName"] = "No Accrual Policy";
                accrualPolicies.Tables[0].Rows.InsertAt(dr, 0);

                if (capability.IsAllowed)
                {
                    ddlAccruals.DataSource = accrualPolicies;
                }
                else
                {
                    // DataSet.Clone copies only the table structure, with no rows, so the dropdown
                    // has no entries to pick.
                    ddlAccruals.DataSource = accrualPolicies.Clone();
                }

                ddlAccruals.DataTextField = "AccrualName";
                ddlAccruals.DataValueField = "AccrualId";
                ddlAccruals.DataBind();
            }
        }

        private void grdBulkAccruals_ItemCreated(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                GridDataItem item = (GridDataItem)e.Item;
                // Runs for each row as it is created, on first requests and on postbacks, so the
                // format is set again when rows are rebuilt from view state.
                DATE_PATTERN = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
                OCDatePicker ocdpStartDate = (OCDatePicker)item.FindControl("ocdpStartDate");
                ocdpStartDate.DateInput.DateFormat = DATE_PATTERN;
            }
        }
        /// <summary>
        /// Saves the rows one at a time in grid order. A row with no policy or no date is skipped
        /// without a message, and a later failure does not undo earlier inserts.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            bool hasFailure = false;
            for (int i = 0; i < grdBulkAccruals.MasterTableView.Items.Count; i++)
            {
                Label lbluserId = (Label)grdBulkAccruals.MasterTableView.Items[i].FindControl("lbluserId");
                Label lblAccrualPolicyId = (Label)grdBulkAccruals.MasterTableView.Items[i].FindControl("lblAccrualPolicyId");
                OCCombobox ddlAccruals = (OCCombobox)grdBulkAccruals.MasterTableView.Items[i].FindControl("ddlAccruals");
                OCDatePicker ocdpStartDate = (OCDatePicker)grdBulkAccruals.MasterTableView.Items[i].FindControl("ocdpStartDate");
                // An empty string stands for no date, so the check below treats it like an
                // unselected policy; Convert.ToDateTime then reads it back using the current
                // culture.
                string effdate = ocdpStartDate.SelectedDate.HasValue ? ocdpStartDate.SelectedDate.Value.ToString() : "";

                if (!string.IsNullOrEmpty(ddlAccruals.SelectedValue) && !string.IsNullOrEmpty(effdate))
                {
                    int result = commomDB.InsNewUserAccrual(categoryId, Convert.ToInt32(lbluserId.Text), Convert.ToInt32(ddlAccruals.SelectedValue), Convert.ToDateTime(effdate), SessionSettings.UserId, DateTime.Now, SessionSettings.UserId, DateTime.Now);
                    // A result of -1 is reported as a conflict with an accrual that has the same
                    // date.
                    if (result == -1)
                    {
                        notifyMsg.IsError = true;
                        notifyMsg.Text = "Accrual Policy with same date cannot be saved.";
                        notifyMsg.Visible = true;
                        hasFailure = true;

                    }
                    else if (!hasFailure)
                    {
                        notifyMsg.IsError = false;
                        notifyMsg.Text = "Accrual policies are saved.";
                        notifyMsg.Visible = true;
                    }
                }
            }
        }

        protected override void OnInit(EventArgs e)
        {
            // Handlers must be attached before base.OnInit raises Init, or Page_Init would not run
            // for this request.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
            grdBulkAccruals.ItemCreated += new GridItemEventHandler(grdBulkAccruals_ItemCreated);
            grdBulkAccruals.ItemDataBound += new GridItemEventHandler(grdBulkAccruals_ItemDataBound);
            btnSave.Click += new EventHandler(btnSave_Click);
        }
    }
}
