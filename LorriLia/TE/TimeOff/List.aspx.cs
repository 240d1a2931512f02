/*
 * Code-behind for a time-off list page with tabs for the user's own requests, an approver inbox
 * and archived requests. Each request reads the group's time-off profile to choose days or hours,
 * tags every embedded ListControl with its list type, and rebinds an accrual-balance grid. On
 * first load LoadGrid fills the selected tab, and it switches to the inbox when pending items turn
 * up elsewhere. Tab clicks and the archive, delete and restore buttons reload through the same
 * LoadGrid. LoadGrid and LoadApproverList return the page title and set helpurl, which Page_Load
 * hands to SetFramework.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Telerik.Web.UI;
using Telerik.Web.UI.Grid;

using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.General;
using LorriLia.UserControl;
using LorriLia.Component.Web.UI;

using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using LorriLia.DBLayer.TE;
namespace LorriLia.TE.TimeOff
{
    public class List : OCPage
    {
        protected Notify notifyMsg;
        protected ActivitiesStream activityStream;
        protected NewImportButton btnList;
        protected LorriLia.General.QuickHelp quickhelp1;
        protected Menus menuup;
        protected HtmlForm form1;
        protected OCScriptManager ScriptManager1;
        protected OCAjaxManager ajaxManagerList;
        protected OCAjaxLoadingPanel loadingPanel;
        protected HtmlGenericControl barSticky;
        protected OcButton btnMyTimeOff;
        protected HtmlTable timesheetList;
        protected RadTabStrip rts;
        protected RadMultiPage RadMultiPage1;
        protected RadPageView RadPageView0;
        protected ListControl myRequests;
        protected OcButton btnArchive;
        protected OcButton btnDelete;
        protected RadPageView RadPageView1;
        protected ListControl approveList;
        protected ListControl myApprovalList;
        protected RadPageView RadPageView2;
        protected ListControl archievedList;
        protected OcButton btnRestore;
        protected HtmlGenericControl QHTimeoffList;
        protected OCWindow RadWindowManager1;
        protected OCGrid grdCategories;
        protected OCWindow CommentsWindow;

        /// <summary>
        /// Set in Page_Load from the group profile and read by GetPayrollDetails during grid
        /// binding to pick a day or hour display.
        /// </summary>
        private bool isTimeOffDay = false;
        /// <summary>
        /// Set by whichever tab loader ran last; SetFramework gets a value only on first load,
        /// since Page_Load calls LoadGrid only when not posting back.
        /// </summary>
        private string helpurl;
        private OCResources ocr;
      
        #region  Form Events

        /// <summary>
        /// Page Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();
            var pdb = new ProfileDB();
            // The profile is per group, so every user in SessionSettings.GroupId sees balances in
            // the same unit.
            var timeOffGroupProfile = pdb.GetTimeOffGroupProfile(SessionSettings.GroupId);
            isTimeOffDay = timeOffGroupProfile.IsTimeOffDay;
   
            // These strings pick which set of requests each shared ListControl loads; they must be
            // set before any LoadGrid call, here or in the event handlers that run later.
            myRequests.ListType = "mylist";
            approveList.ListType = "approveList";
            myApprovalList.ListType = "approvedByMe";
            archievedList.ListType = "archiveList";
            
            string appTitle = string.Empty;
            menuup.Select((int)TimeOffMenu.List);
            SetLastVisitedApplicationId(ApplicationType.TimeOff);
            // Hidden on every request, so a message shows only when this request sets one.
            notifyMsg.Visible = false;
            if (!IsPostBack)
            {
                // Only the first load fills the lists here; postbacks refill them through the tab
                // and button handlers.
                appTitle = LoadGrid();

                // Any non-empty value counts as set, and the first matching flag in this chain
                // decides the message.
                if (!string.IsNullOrEmpty(Request.QueryString["isCancel"]))
                {
                    notifyMsg.Text = ocr["Cancellation request email sent to your approver."];
                    notifyMsg.IsError = false;
                    notifyMsg.Visible = true;
                }
                else if (!string.IsNullOrEmpty(Request.QueryString["isApprove"]))
                {
                    notifyMsg.Text = ocr["Selected time off approved."];
                    notifyMsg.IsError = false;
                    notifyMsg.Visible = true;
                }
                else if (!string.IsNullOrEmpty(Request.QueryString["isCancel"]))
                {
                    notifyMsg.Text = ocr["Selected time off rejected."];
                    notifyMsg.IsError = false;
                    notifyMsg.Visible = true;
                }
  
            }
            quickhelp1.Title = "TimeOff List";
            quickhelp1.QuickHelpID = 17;
            SetFramework(true, (int)ApplicationType.TimeOff, appTitle, helpurl, "");
            activityStream.ApplicationType = (int)ApplicationType.TimeOffSummary;

            //Accrual Grid
            grdCategories.DataSource = new TimeOffDB().GetTimeOffCategoriesWithAccruals(SessionSettings.GroupId, SessionSettings.UserId);
            grdCategories.DataBind();
            btnDelete.SetConfirmAlert("Delete all Checked time off(s)");
            // The new-request link carries the session group as orgid, with isNew left empty.
            btnList.AddNavigateUrl = ocr.AppPath(string.Format("TE/TimeOff/NewTimeOff.aspx?orgid={0}&isNew=", SessionSettings.GroupId));
            btnList.ImportButtonVisible = false;
            btnList.AddButtonTooltip = "Create a New Request";
            menuup.SetText(2, "New");
        }

        /// <summary>
        /// Load Grid
        /// </summary>
        /// <returns></returns>
        private string LoadGrid()
        {
            // The counters go by ref into each ListControl, which may add to them; the first-load
            // check below reads the total.
            string appTitle = string.Empty;
            int pendingCount = 0;
            int approvedCount = 0;

            if (rts.SelectedTab.Value == "myRequests")
            {
                myRequests.LoadGrid(ref pendingCount, ref approvedCount);
                myRequests.ajaxManagerList = ajaxManagerList;

                appTitle = "My Time Off List";
                helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("time_off.using_time_off.html#time_off.using_time_off");
                btnArchive.Visible = true;
                btnList.Visible = true;
            }

            // The inbox has no archive or add actions, so those buttons are hidden here and shown
            // again by the other two tabs.
            if (rts.SelectedTab.Value == "inbox")
            {
                btnArchive.Visible = false;
                btnList.Visible = false;
                appTitle = LoadApproverList(ref pendingCount, ref approvedCount);
            }

            if (rts.SelectedTab.Value == "archived")
            {
                btnArchive.Visible = true;
                btnList.Visible = true;
                archievedList.LoadGrid(ref pendingCount, ref approvedCount);
                archievedList.ajaxManagerList = ajaxManagerList;
                archievedList.loadingPanel = loadingPanel;

                appTitle = "Archived Time Off List";
                helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("time_off.using_time_off.html#time_off.using_time_off.archiving_time_off_requests");
            }

            // Example: with My Requests selected, if myRequests reports pendingCount 3, the tab
            // strip and multipage both move to index 1, the approver lists load into the same
            // counters, and the title becomes "Approve Time Off List".
            if (!IsPostBack) //On first time load of page
            {
                if (pendingCount > 0 && rts.SelectedTab.Value != "inbox")
                {
                    rts.SelectedIndex = 1;
                    RadMultiPage1.SelectedIndex = 1;
                    appTitle = LoadApproverList(ref pendingCount, ref approvedCount);

                }
            }

            return appTitle;
        }
        /// <summary>
        /// Loads both inbox lists, items awaiting approval and items approved by this user, into
        /// the caller's counters, gives each the shared ajax manager and loading panel, sets the
        /// approving help link and returns the inbox title.
        /// </summary>
        private string LoadApproverList(ref int pendingCount, ref int approvedCount)
        {
            approveList.LoadGrid(ref pendingCount,ref approvedCount);

            approveList.ajaxManagerList = ajaxManagerList;
            approveList.loadingPanel = loadingPanel;

            myApprovalList.LoadGrid(ref pendingCount, ref approvedCount);
            myApprovalList.ajaxManagerList = ajaxManagerList;
            myApprovalList.loadingPanel = loadingPanel;

            string appTitle = "Approve Time Off List";
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("time_off.using_time_off.html#time_off.using_time_off.approving_time_off_requests");


            return appTitle;
        }

        #endregion // End of Form Events

        #region Menu Events

        /// <summary>
        /// Rts Tab Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rts_TabClick(object sender, RadTabStripEventArgs e)
        {
            // The returned title is dropped, because postback events run after Page_Load has
            // already called SetFramework.
            LoadGrid();
        }
        /// <summary>
        /// BtnDelete Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Acts only on myRequests; a non-empty returned message is shown, and LoadGrid then
            // refills whichever tab is selected so the lists reflect the change.
            notifyMsg.Visible = false;

            btnDelete.Text = "Processing...";
            String notifyMsgText = myRequests.DeleteClick();
            if (!string.IsNullOrEmpty(notifyMsgText))
            {
                notifyMsg.Text = notifyMsgText;
                notifyMsg.Visible = true;
            }
            btnDelete.Text = "Delete";
            LoadGrid();
        }
        /// <summary>
        /// Btn Archive Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnArchive_Click(object sender, EventArgs e)
        {
            notifyMsg.Visible = false;

            btnArchive.Text = "Processing...";
            // Archives the checked items in myRequests; an empty returned string leaves the
            // message hidden.
            String notifyMsgText = myRequests.ArchieveClick();
            if (!string.IsNullOrEmpty(notifyMsgText))
            {
                notifyMsg.Text = notifyMsgText;
                notifyMsg.Visible = true;
            }
            btnArchive.Text = "Archive";
            LoadGrid();
        }

        /// <summary>
        /// Btn Restore Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            notifyMsg.Visible = false;

            btnRestore.Text = "Processing...";
            // Restores the checked items from archievedList back to the user's active requests,
            // then refreshes the selected tab.
            String notifyMsgText = archievedList.RestoreClick();
            if (!string.IsNullOrEmpty(notifyMsgText))
            {
                notifyMsg.Text = notifyMsgText;
                notifyMsg.Visible = true;
            }
            btnRestore.Text = "Restore";
            LoadGrid();
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Takes untyped values such as fields from a bound row, converts them with
        /// Convert.ToInt32, and returns the balance as text with two decimals and a unit.
        /// </summary>
        protected string GetPayrollDetails(object categoryId,object userId, object groupId)
        {
            var db = new CommonDB();
            double timeOffHour = 0;
            // A category of "0" or empty skips the lookup, so the result stays "0.00" with the
            // unit.
            if (categoryId.ToString() != "0" && !string.IsNullOrEmpty(categoryId.ToString()))
            {
                // The balance comes back through the ref timeOffHour argument.
                var dtAccrualHistory = db.GetAccrualHistory(Convert.ToInt32(categoryId), Convert.ToInt32(userId), Convert.ToInt32(groupId),ref timeOffHour);
            }
            // Days assume 8 hours each: a 20-hour balance gives "2.50 days" when isTimeOffDay is
            // true and "20.00 hrs" otherwise.
            timeOffHour = (isTimeOffDay == true) ? timeOffHour / 8 : timeOffHour;
            string TimeOff = (isTimeOffDay == true) ? "days" : "hrs";
            return timeOffHour.ToString("0.00") + " " + TimeOff;
        }
        #endregion

        private void grdCategories_ItemDataBound(object sender, GridItemEventArgs e)
        {
            ocr = new OCResources();
            // Only data rows carry a DataRowView, so header, footer and other row types are
            // skipped.
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                var row = (DataRowView)e.Item.DataItem;
               var hyp_payroll_name = (HyperLink)e.Item.FindControl("hypPayrollName");

                // Rows whose template has no hypPayrollName control keep no link.
                if (hyp_payroll_name != null)
                {
                    // The category name is URL-encoded so spaces or ampersands in it don't break
                    // the query string, and isFromCategoryList=Y is passed to the history page.
                    hyp_payroll_name.NavigateUrl = $"{ocr.AppPath("TE/TimeOff/CategoryHistory.aspx")}?id={row["payroll_category_id"]}&isFromCategoryList=Y&categoryName={HttpUtility.UrlEncode(row["payroll_full_name"].ToString())}";
                }
            }
        }

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            // The custom tab template is set before the handlers are wired and before base.OnInit
            // runs the remaining init steps.
            rts.TabTemplate = new OcCustomTabTemplate();
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            rts.TabClick += new RadTabStripEventHandler(rts_TabClick);
            btnArchive.Click += new EventHandler(btnArchive_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnRestore.Click += new EventHandler(btnRestore_Click);
            grdCategories.ItemDataBound += new GridItemEventHandler(grdCategories_ItemDataBound);
        }
        #endregion
    }

   
}
