/*
 * Shows the accrual history of one time-off category for one user, as of a date the viewer can
 * change. Page_Init reads the ids and flags from the query string and decides which user to show:
 * the signed-in user when the page is opened from the category list, otherwise the userid
 * parameter. It then fills the user combo box with that user preselected. On every request,
 * Page_Load copies the category, user, date and group into the accrualHistory control, sets the
 * title, and calls SetCancelUrl, which picks the visible menu and the back link from the flags.
 * Changing the user or the date pushes the new value into the control and calls its
 * LoadAccrualData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.Component;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Framework;
using LorriLia.TE.Timesheet.Admin;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;


namespace LorriLia.TE.TimeOff
{
    public class CategoryHistory : LorriLia.General.OCPage
    {
        #region 'Variable Declaration'

        /// <summary>
        /// These defaults only last until Page_Init, which overwrites them from the query string.
        /// </summary>
        int categoryId = LorriLia.Utils.Constants.NotAvailable;

        int userId = LorriLia.Utils.Constants.NotAvailable;

        int TempUserId = LorriLia.Utils.Constants.NotAvailable;

        string categoryName = String.Empty;

        /// <summary>
        /// Page_Init replaces this default with the raw query value, which is null when the
        /// parameter is absent, so any comparison with "Y" then fails.
        /// </summary>
        string isFromCategoryList = "Y";

        string isFromAdjustmentList = "Y";

        string isFromAvailability = String.Empty;
        #endregion


        protected OCCombobox ddlUsrList;
        protected string categoryType;
        protected bool isFromPayrollPage;
        protected Timesheet.Admin.Menus menuTimesheet;
        protected LorriLia.TE.TimeOff.Menus menuup;
        protected LorriLia.TE.TimeOff.Admin.menus menuAdmin;
        protected OCResources ocr;
        protected LorriLia.General.Payroll.AccrualHistory accrualHistory;
        protected LorriLia.DBLayer.Account.UserDB userDB;
        protected List<UserInfo> UserInfos;
        protected HtmlHead Head1;
        protected HtmlForm form1;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected Label lblCategoryTitle;
        protected Label loc1;
        protected Label Label1;
        protected OCDatePicker ocdpEndDate;
        protected HyperLink hypCancel;
        #region 'Intialize Page Events'

        /// <summary>
        /// Handles the Init event of the Page control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            UserInfos = new List<UserInfo>();
            userDB = new LorriLia.DBLayer.Account.UserDB();

            // Convert.ToInt32 turns a missing parameter (null) into 0 and throws FormatException
            // on non-numeric text.
            categoryId = Convert.ToInt32(Request.QueryString["id"]);

            userId = Convert.ToInt32(Request.QueryString["userid"]);

            isFromCategoryList = Request.QueryString["isFromCategoryList"];

            isFromAdjustmentList = Request.QueryString["isFromAdjustmentList"];

            categoryName = Request.QueryString["categoryName"];
            // Example: isFromCategoryList=Y shows the signed-in user; any other value shows the
            // user given by userid.
            TempUserId = isFromCategoryList == "Y" ? SessionSettings.UserId : userId;
            // Runs during Init on every request, postbacks included, so the combo box is rebuilt
            // each time before Load.
            LoadData();
        }

        /// <summary>
        /// Handles the Load event of the Page control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            
            if (!IsPostBack)
            {
                
                // Today becomes the as-of date only on the first request; postbacks keep the date
                // the user picked.
                ocdpEndDate.SelectedDate = DateTime.Today;
            }

            accrualHistory.categoryId = categoryId;

            // Reset on every Load; on a postback, the change handlers run after Load and replace
            // the user and date with the posted choice before reloading.
            accrualHistory.userId = TempUserId;

            accrualHistory.CurrentDate = Convert.ToDateTime(ocdpEndDate.SelectedDate);

            accrualHistory.groupId = SessionSettings.GroupId;
            accrualHistory.IsNewCalculation = true;
            UserInfos = userDB.GetMembersList(SessionSettings.UserId);
            string fullName = string.Empty;
            foreach (var item in UserInfos)
            {
                if (item.UserId == TempUserId)
                {
                    fullName = OCConvert.ToFullName(item.LastName, item.FirstName);
                }
            }
            // Only admins see the user picker and its label.
            loc1.Visible = ddlUsrList.Visible = SessionSettings.IsAdmin;

            // The category name is HTML-encoded because it comes straight from the query string.
            // From the category list, a name "Vacation" gives "Vacation for (" + current year +
            // ")"; from any other source it gives "Vacation for  ".
            lblCategoryTitle.Text = String.Format("{0} for {1}", HttpUtility.HtmlEncode(categoryName), isFromCategoryList == "Y"? "(" + DateTime.Now.Year.ToString() + ")" : " ");

            // The current-period mode is tied to the same category-list flag that chose the user.
            accrualHistory.isGetCurrentPeriod = isFromCategoryList == "Y";

            // A missing parameter gives false, while any text other than true/false throws
            // FormatException.
            isFromPayrollPage = Convert.ToBoolean(Request.QueryString["isFromPayrollPage"]);

            isFromAvailability = Request.QueryString["isFromAvailability"];

            categoryType = Request.QueryString["categoryType"];
            // Must run after the three flags above are read, because every branch in it depends on
            // them.
            SetCancelUrl();
        }

        /// <summary>
        /// Sets the cancel URL.
        /// </summary>
        private void SetCancelUrl()
        {
            // All three menus are hidden first so that only one stays visible. The branches are
            // checked in order: category list, availability, payroll page (with or without
            // categoryType), a non-null categoryType, and finally the adjustment or user-accrual
            // page.
            menuAdmin.Visible = false;
            menuup.Visible = false;
            menuTimesheet.Visible = false;
            if (isFromCategoryList == "Y")
            {
                menuup.Visible = true;
                menuup.Select((int)TimeOffMenu.List);

                hypCancel.NavigateUrl = ocr.AppPath(String.Format("TE/TimeOff/List.aspx?pageType=myRequests"));
            }
            else
            {
                menuAdmin.Select(2);
                menuAdmin.Visible = true;
                if (isFromAvailability == "Y")
                {
                    hypCancel.NavigateUrl = ocr.AppPath(String.Format("TE/TimeOff/Admin/Availability.aspx?id={0}&categoryName={1}&isFromPayrollPage={2}&categoryType={3}", categoryId, categoryName, isFromPayrollPage, categoryType));
                }
                else if (isFromPayrollPage)
                {
                    // An empty categoryType counts as missing here. The later branch only tests
                    // for null.
                    if (!String.IsNullOrEmpty(categoryType))
                    {
                        hypCancel.NavigateUrl = ocr.AppPath(String.Format("te/timesheet/admin/payroll.aspx?categoryType={0}", categoryType));
                    }
                    else
                    {
                        menuTimesheet.Visible = true;
                        menuAdmin.Visible = false;
                        menuup.Visible = false;
                        menuTimesheet.Select(7);
                        hypCancel.NavigateUrl = ocr.AppPath(String.Format("TE/Timesheet/Admin/payroll.aspx"));
                    }
                }
                else if (categoryType != null)
                {
                    hypCancel.NavigateUrl = ocr.AppPath(String.Format("te/timesheet/admin/viewpayroll.aspx?categoryType={0}&id={1}", categoryType, categoryId));
                }
                else
                {
                    // Placeholder {4} picks the page. isFromAdjustmentList="Y" gives
                    // SetAdjustments.aspx, and anything else gives SetUserAccrual.aspx.
                    // isFromPayrollPage is written as "False" or "True".
                    hypCancel.NavigateUrl = ocr.AppPath(String.Format("TE/TimeOff/Admin/{4}.aspx?id={0}&categoryName={1}&isFromPayrollPage={2}&categoryType={3}", categoryId, categoryName, isFromPayrollPage, categoryType, isFromAdjustmentList == "Y" ? "SetAdjustments" : "SetUserAccrual"));
                }
            }

        }

        #endregion


        #region 'User Defined Methods'
        private void ddlUsrList_SelectedIndexChanged(object sender, Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventArgs e)
        {
            // Converts the chosen item's value, which LoadData set to the user id.
            accrualHistory.userId = Convert.ToInt32(ddlUsrList.SelectedItem.Value);
            accrualHistory.CurrentDate = Convert.ToDateTime(ocdpEndDate.SelectedDate);
            accrualHistory.LoadAccrualData();
        }

        /// <summary>
        /// Lists the group's active users sorted by full name. The list is cleared first, so
        /// rebuilding it on each Init does not duplicate entries.
        /// </summary>
        private void LoadData()
        {
            LorriLia.DBLayer.Account.UserDB userDB = new UserDB();
            List<UserInfo> userInfolist = userDB.GetUsersByGroup(SortByName.FullName, SessionSettings.GroupId, UserType.Active, null);
            ddlUsrList.Items.Clear();

            foreach (UserInfo UsersData in userInfolist)
            {
                OCComboBoxItem item = new OCComboBoxItem(UsersData.FullNameWithEmail, UsersData.UserId.ToString());
                // Preselects the user who was chosen in Page_Init; if that user is not an active
                // group member, nothing is preselected.
                if (UsersData.UserId == TempUserId)

                    item.Selected = true;

                ddlUsrList.Items.Add(item);
            }
        }
        #endregion


        private void ocdpEndDate_SelectedDateChanged(object sender, Telerik.Web.UI.Calendar.SelectedDateChangedEventArgs e)
        {
      
            // Reads the user from the combo box so that a date change keeps whichever user is
            // currently picked.
            accrualHistory.userId = Convert.ToInt32(ddlUsrList.SelectedValue);

            accrualHistory.CurrentDate = Convert.ToDateTime(ocdpEndDate.SelectedDate);
            accrualHistory.LoadAccrualData();
       
        }

        #region 'Web Form Designer generated code'

        #region OnInit
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.ddlUsrList.SelectedIndexChanged += new Telerik.Web.UI.RadComboBoxSelectedIndexChangedEventHandler(this.ddlUsrList_SelectedIndexChanged);
            this.ocdpEndDate.SelectedDateChanged += new Telerik.Web.UI.Calendar.SelectedDateChangedEventHandler(this.ocdpEndDate_SelectedDateChanged);
        }
        #endregion

        #endregion
    }
}
