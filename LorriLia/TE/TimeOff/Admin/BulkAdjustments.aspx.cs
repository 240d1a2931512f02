/*
 * Lists one time-off category's adjustments and lets an administrator add, edit and delete them in
 * a grid. On the first request, Page_Load stores the current UTC time in view state, and on every
 * request it reads the group's time-off profile. The profile's IsTimeOffDay flag decides whether
 * amounts are typed in days. Grid commands write through TimeOffDB, and data is loaded through
 * LoadGrid, which always filters by the stored time, so every postback lists the same set. Amounts
 * are stored as hours: entered days are multiplied by 8, and stored hours are divided by 8 for
 * display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.TE;
using LorriLia.BusinessLayer.TE.TimeOff;
using LorriLia.Utils;
using LorriLia.DBLayer.Account;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.Framework;
using LorriLia.General;
using LorriLia.BusinessLayer.Framework;

namespace LorriLia.TE.TimeOff.Admin
{
    public class BulkAdjustments : LorriLia.General.OCPage
    {
        protected OCResources ocr;
        protected menus menuup;
        protected LorriLia.UserControl.Notify notifyMsg;
        private LorriLia.BusinessLayer.Framework.Profile.TimeOffGroupProfile timeOffGroupProfile;
        /// <summary>
        /// Set in Page_Load on every request; grid command and binding events fire after Load, so
        /// the flag is current when amounts are converted.
        /// </summary>
        private bool isTimeOffDay;
        protected System.Web.UI.HtmlControls.HtmlHead Head1;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected OCAjaxManager RadAjaxManager1;
        protected OCAjaxLoadingPanel OCAjaxLoadingPanel1;
        protected OcButton btnBack;
        protected OCGrid grdAdjustments;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            menuup.Select((int)TimeOffMenu.Admin);
            int categoryId = Convert.ToInt32(Request.QueryString["id"]);
            string categoryType = Request.QueryString["categoryType"];
            string categoryName = Request.QueryString["categoryName"];
            // Returns to SetAdjustments.aspx with the same category id, type and name, so that
            // page reopens on this category.
            btnBack.NavigateUrl = ocr.AppPath(String.Format("TE/TimeOff/Admin/SetAdjustments.aspx?id={0}&categoryType={1}&categoryName={2}", categoryId, categoryType, categoryName));
            notifyMsg.Visible = false;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Stored only on the first request, so later postbacks reuse that time instead of
            // taking a new one.
            if (!IsPostBack)
            {
                // Use current server datetime to set default date in this page.  
                ViewState["currentDate"] = DateTime.UtcNow;
            }

            string helpUrl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("time_off.time_off_administration.category.html#time_off.time_off_administration.category.adjustments");

            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TimeOffAdmin, menuup.GetMenuItem((int)TimeOffMenu.Admin).Text, helpUrl, "");

            // Read on every load rather than kept in view state, so a change to the group's
            // setting applies from the next request.
            timeOffGroupProfile = new ProfileDB().GetTimeOffGroupProfile(SessionSettings.GroupId);
            isTimeOffDay = timeOffGroupProfile.IsTimeOffDay;
        }

        protected void grdAdjustments_DeleteCommand(object source, GridCommandEventArgs e)
        {
            // The delete uses the grid's AdjustmentId key, the category from the query string and
            // the user id kept in the row's hidden field; this handler does no rebind of its own.
            int adjId = Convert.ToInt32(((GridEditableItem)e.Item).GetDataKeyValue("AdjustmentId"));
            int categoryId = Convert.ToInt32(Request.QueryString["id"]);
            HiddenField hfUserId = (HiddenField)e.Item.FindControl("hfUserId");
            TimeOffDB db = new TimeOffDB();
            db.DelTimeoffAdjustment(adjId, categoryId, Convert.ToInt32(hfUserId.Value));
        }

        protected void grdAdjustments_UpdateCommand(object source, GridCommandEventArgs e)
        {
            GridEditableItem editedItem = (GridEditableItem)e.Item;
            OCCombobox cmbUser = (OCCombobox)e.Item.FindControl("cmbUser");
            OCDatePicker dpAdjustDate = (OCDatePicker)e.Item.FindControl("ocdpAdjustDate");
            OCNumericTextBox ntAdjustHours = (OCNumericTextBox)e.Item.FindControl("ocntAmount");
            OCTextBox txtDescription = (OCTextBox)e.Item.FindControl("txtDescription");

            int categoryId = Convert.ToInt32(Request.QueryString["id"]);
            int adjId = Convert.ToInt32(editedItem.GetDataKeyValue("AdjustmentId"));
            double amount = Convert.ToDouble(ntAdjustHours.Text);
            // For example, with IsTimeOffDay set, 1.5 typed becomes 12 stored hours; without it,
            // 1.5 is stored as 1.5 hours.
            amount = isTimeOffDay ? (amount * 8) : amount;

            TimeOffDB db = new TimeOffDB();
            // The blank user entry passes -1 unchanged, and a picker with no date gives
            // DateTime.MinValue through Convert.ToDateTime.
            db.UpdTimeoffAdjustment(adjId, categoryId, Convert.ToInt32(cmbUser.SelectedValue),
                                    amount, Convert.ToDateTime(dpAdjustDate.SelectedDate),
                                    txtDescription.Text, SessionSettings.UserId, DateTime.UtcNow);
            // Reloads the stored-date data source and binds it explicitly, so the saved change
            // shows in the same response.
            LoadGrid();
            grdAdjustments.DataBind();
        }

        protected void grdAdjustments_InsertCommand(object source, GridCommandEventArgs e)
        {
            GridDataInsertItem insertedItem = (GridDataInsertItem)e.Item;
            OCCombobox cmbUser = (OCCombobox)e.Item.FindControl("cmbUser");
            OCDatePicker dpAdjustDate = (OCDatePicker)e.Item.FindControl("ocdpAdjustDate");
            OCNumericTextBox ntAdjustHours = (OCNumericTextBox)e.Item.FindControl("ocntAmount");
            OCTextBox txtDescription = (OCTextBox)e.Item.FindControl("txtDescription");

            int categoryId = Convert.ToInt32(Request.QueryString["id"]);
            double amount = Convert.ToDouble(ntAdjustHours.Text);
            amount = isTimeOffDay ? (amount * 8) : amount;

            TimeOffDB db = new TimeOffDB();
            // Follows the update path but with no key; the session user and the current UTC time
            // are recorded as both creator and last modifier.
            db.InsTimeoffAdjustment(categoryId, Convert.ToInt32(cmbUser.SelectedValue),
                                    amount, Convert.ToDateTime(dpAdjustDate.SelectedDate),
                                    txtDescription.Text, SessionSettings.UserId,
                                    DateTime.UtcNow, SessionSettings.UserId, DateTime.UtcNow);
            LoadGrid();
            grdAdjustments.DataBind();
        }

        protected void grdAdjustments_NeedDataSource(object source, GridNeedDataSourceEventArgs e)
        {
            // The grid raises this whenever it needs data and binds the result itself, so this
            // handler only sets DataSource.
            LoadGrid();
        }

        private void LoadGrid()
        {
            int categoryID = Convert.ToInt32(Request.QueryString["id"]);

            // Uses the time saved on the first request, so every rebind filters by the same date.
            DateTime currentDate = Convert.ToDateTime(ViewState["currentDate"]);

            grdAdjustments.DataSource = new TimeOffDB().GetTimeOffAdjustmentsForCategory(categoryID, currentDate);
        }

        private void grdAdjustments_ItemDataBound(object sender, GridItemEventArgs e)
        {
            // The insert form also passes this EditItem check; both forms list the group's active
            // users by full name, with a blank first entry of id -1.
            if (e.Item.ItemType == GridItemType.EditItem)
            {
                OCCombobox cmbUser = (OCCombobox)e.Item.FindControl("cmbUser");
                List<UserInfo> membersList = new UserDB().GetUsersByGroup(SortByName.First, SessionSettings.GroupId, UserType.Active, null);
                membersList.Insert(0, new UserInfo { UserId = -1, FirstName = string.Empty, LastName = string.Empty, EmailAddress = string.Empty });
                cmbUser.DataSource = membersList;
                cmbUser.DataValueField = "UserId";
                cmbUser.DataTextField = "FullName";
                cmbUser.DataBind();
                // Reads as (e.Item is GridDataInsertItem) == false; only an existing row has an
                // AdjustmentInfo to copy from, so the insert form keeps its fields empty.
                if (e.Item is GridDataInsertItem == false)
                {
                    OCDatePicker dpAdjustDate = (OCDatePicker)e.Item.FindControl("ocdpAdjustDate");
                    OCNumericTextBox ntAdjustHours = (OCNumericTextBox)e.Item.FindControl("ocntAmount");
                    OCTextBox txtDescription = (OCTextBox)e.Item.FindControl("txtDescription");

                    AdjustmentInfo adjInfo = e.Item.DataItem as AdjustmentInfo;
                    cmbUser.SelectedValue = adjInfo.UserId.ToString();
                    dpAdjustDate.SelectedDate = adjInfo.AdjustmentDate;
                    // Shows stored hours in the unit the user types, so saving unchanged values
                    // keeps the same hours; 12 stored hours appear as 1.5 days.
                    ntAdjustHours.Text = GetAdjustmentAmount(adjInfo.AdjustmentHours);
                    txtDescription.Text = adjInfo.Description;
                }
            }
        }


        protected string GetAdjustmentAmount(object adjAmount)
        {
            if (string.IsNullOrEmpty(adjAmount.ToString()))
            {
                return string.Empty;
            }

            double dblAdjAmount = Convert.ToDouble(adjAmount);
            // For example, with IsTimeOffDay set, 20 hours returns 2.5; the text uses the current
            // culture's number format.
            dblAdjAmount = isTimeOffDay ? (dblAdjAmount / 8) : dblAdjAmount;
            return dblAdjAmount.ToString();
        }

        protected override void OnInit(EventArgs e)
        {
            // Attaches the page and grid handlers before base.OnInit raises Init, so Page_Init
            // runs for this request.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
            grdAdjustments.NeedDataSource += new GridNeedDataSourceEventHandler(grdAdjustments_NeedDataSource);
            grdAdjustments.InsertCommand += new GridCommandEventHandler(grdAdjustments_InsertCommand);
            grdAdjustments.UpdateCommand += new GridCommandEventHandler(grdAdjustments_UpdateCommand);
            grdAdjustments.DeleteCommand += new GridCommandEventHandler(grdAdjustments_DeleteCommand);
            grdAdjustments.ItemDataBound += new GridItemEventHandler(grdAdjustments_ItemDataBound);
        }
    }
}
