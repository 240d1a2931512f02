#region Using Directives

using static LorriLia.Utils.SessionSettings;
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.DBLayer.TE;
using LorriLia.Utils;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Account;
using System.Data;
using LorriLia.Component.Web.UI;
using Constants = LorriLia.Utils.Constants;

#endregion

namespace LorriLia.TE.TimeOff.Admin
{
    /// <summary>
    /// Adjustments Form
    /// </summary>
    public partial class Adjustments : General.OCPage
    {

        #region Variable Declarations

        /// <summary> The category id </summary>
        int categoryId = Constants.NotAvailable;
        /// <summary> The user id </summary>
        int userId = Constants.NotAvailable;
        /// <summary> Category name </summary>
        string categoryName = string.Empty;
        /// <summary> Help URL </summary>
        protected string helpurl = string.Empty;
        /// <summary> The is from payroll page </summary>
        protected bool isFromPayrollPage;
        /// <summary> The date pattern </summary>
        string DATE_PATTERN = "MM/dd/yyyy";
        /// <summary> The category type </summary>
        protected string categoryType;
        /// <summary> The redirect URL </summary>
        string redirectURL;
        /// <summary> Notifier </summary>
        protected UserControl.Notify notifyMsg;
        /// <summary> The common database </summary>
        private CommonDB commonDb;
        /// <summary> The time off database </summary>
        private TimeOffDB timeoffDB;
        /// <summary> The user database </summary>
        protected UserDB userDB;
        /// <summary> The user infos </summary>
        protected List<UserInfo> UserInfos;
        /// <summary> The ocr </summary>
        protected Utils.OCResources ocr;
        /// <summary> Menu </summary>
        protected menus menuup;
        /// <summary> The menu timesheet </summary>
        protected Timesheet.Admin.Menus menuTimesheet;
        /// <summary> Indicates whether [is time off day] [the specified is time off day]. </summary>
        bool isTimeOffDay = false;
        /// <summary> The free </summary>
        protected UserControl.GuardWarning free;
        /// <summary> The capability </summary>
        BusinessLayer.Framework.Version.Capability capability;

        #endregion

        #region Page Events

        /// <summary>
        /// Handles the Init event of the Page control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void Page_Init(object sender, EventArgs e)
        {
            // ocr is created here, before Page_Load uses it for the cancel link and the title
            // text.
            ocr = new Utils.OCResources();
            notifyMsg.Visible = false;
            DBLayer.Framework.ProfileDB dBLayerProfileDb = new DBLayer.Framework.ProfileDB();
            // The group's time-off profile decides whether every handler on this page treats
            // amounts as days or as hours.
            BusinessLayer.Framework.Profile.TimeOffGroupProfile groupProfile = dBLayerProfileDb.GetTimeOffGroupProfile(GroupId);

            this.lblPeriod.Text = groupProfile.IsTimeOffDay ? "days" : "hours";
            this.isTimeOffDay = groupProfile.IsTimeOffDay;
            // Built during Init so that Page_Load can check IsAllowed on every request.
            capability = new BusinessLayer.Framework.Version.Capability(GetConfigureInfo(), BusinessLayer
            .Framework.Version.CapabilityName.TimeOffAdjustmentsSetup);

            // In the standard edition neither the grid nor its title is shown.
            grdAdjustments.Visible = !BusinessLayer.Framework.Constants.IsStandardEdition;
            lblTitle.Visible = !BusinessLayer.Framework.Constants.IsStandardEdition;
        }

        /// <summary>
        /// Handles the Load event of the Page control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            commonDb = new CommonDB();
            timeoffDB = new TimeOffDB();

            //Create Instance for User Information
            UserInfos = new List<UserInfo>();
            userDB = new UserDB();

            //getting the query string values
            isFromPayrollPage = Convert.ToBoolean(Request.QueryString["isFromPayrollPage"]);
            categoryType = Request.QueryString["categoryType"];
            categoryName = Request.QueryString["categoryName"];
            // A missing id or userid converts to 0, but a non-numeric value throws a
            // FormatException.
            categoryId = Convert.ToInt32(Request.QueryString["id"]);
            userId = Convert.ToInt32(Request.QueryString["userid"]);
            // Cancel returns to SetAdjustments with the same category and navigation values read
            // above.
            hypCancel.NavigateUrl = ocr.AppPath(String.Format("TE/TimeOff/Admin/SetAdjustments.aspx?id={0}&categoryName={1}&isFromPayrollPage={2}&categoryType={3}", new object[] { categoryId, categoryName, isFromPayrollPage, categoryType }));

            // Exactly one of the two menus is shown: the timesheet menu when categoryType is
            // absent or empty, the time-off menu otherwise.
            if (string.IsNullOrEmpty(categoryType))
            {
                menuup.Visible = false;
                menuTimesheet.Select(7);
            }
            else
            {
                menuup.Select(2);
                menuTimesheet.Visible = false;
            }

            //Set the title info
            string fullName = userDB.GetFullName(userId);
            // The whole assembled string is used as the resource key. The result is HTML-encoded
            // because the category name comes from the query string.
            lblTitle.Text = Server.HtmlEncode(ocr["Set Adjustment: " + categoryName + ": " + fullName]);

            //If not allowed show warning page.
            if (!capability.IsAllowed)
            {
                free.Capability = capability;
                free.Visible = true;
            }
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Handles the DeleteCommand event of the grdAdjustments control.
        /// </summary>
        /// <param name="source">The source of the event.</param>
        /// <param name="e">The <see cref="Telerik.Web.UI.GridCommandEventArgs"/> instance containing the event data.</param>
        protected void grdAdjustments_DeleteCommand(object source, GridCommandEventArgs e)
        {
            GridEditableItem editItem = (GridEditableItem)e.Item;
            // The row key identifies the adjustment, while the category and the user come from
            // this request's query string.
            int adjustId = Convert.ToInt32(editItem.GetDataKeyValue("adjustmentId"));
            timeoffDB.DelTimeoffAdjustment(adjustId, categoryId, userId);
        }

        /// <summary>
        /// Handles the UpdateCommand event of the grdAdjustments control.
        /// </summary>
        /// <param name="source">The source of the event.</param>
        /// <param name="e">The <see cref="Telerik.Web.UI.GridCommandEventArgs"/> instance containing the event data.</param>
        protected void grdAdjustments_UpdateCommand(object source, GridCommandEventArgs e)
        {
            GridEditableItem editItem = (GridEditableItem)e.Item;
            RadDatePicker datePicker = (RadDatePicker)editItem["AdjustmentDate"].Controls[0];
            // The picked date is turned into text in the current culture and parsed back with
            // Convert.ToDateTime after validation. An empty string means no date was selected.
            string sDate = (datePicker.SelectedDate.HasValue) ? datePicker.SelectedDate.Value.ToString() : "";

            OCNumericTextBox txtAmount = (OCNumericTextBox)e.Item.FindControl("txtAmount");
            TextBox txtDesc = (TextBox)e.Item.FindControl("txtDesc");
            int adjustId = Convert.ToInt32(editItem.GetDataKeyValue("adjustmentId"));

            if (IsInputValid(txtAmount.Text.Trim(), sDate))
            {
                double amount = Convert.ToDouble(txtAmount.Text.Trim());
                // Amounts are stored in hours, and in day mode one day counts as 8 hours, so 1.5
                // days is saved as 12.
                amount = isTimeOffDay ? amount * 8 : amount;
                int resultStatus = timeoffDB.UpdTimeoffAdjustment(adjustId, categoryId
                    , userId
                    , amount
                    , Convert.ToDateTime(sDate)
                    , txtDesc.Text
                    , SessionSettings.UserId
                    , DateTime.Now);
                // -1 is returned when the adjustment clashes with an existing one on the same
                // date.
                if (resultStatus == -1)
                {
                    notifyMsg.Text = "Adjustment with same date cannot be saved.";
                    notifyMsg.Visible = true;
                }
            }
            else
                e.Canceled = true;
        }

        /// <summary>
        /// Determines whether [is input valid] [the specified amount].
        /// </summary>
        /// <param name="amount">The amount.</param>
        /// <param name="date">The date.</param>
        /// <returns>
        ///   <c>true</c> if [is input valid] [the specified amount]; otherwise, <c>false</c>.
        /// </returns>
        private bool IsInputValid(string amount, string date)
        {
            // The date is checked first, so only one message is shown even when both inputs are
            // bad.
            if (string.IsNullOrEmpty(date))
            {
                notifyMsg.Text = "Date should not be empty";
                notifyMsg.Visible = true;
                return false;
            }

            double adjustmentAmount;
            // Zero is rejected with the same message as text that is not a number. Negative values
            // pass.
            if (string.IsNullOrEmpty(amount) || !double.TryParse(amount, out adjustmentAmount) || adjustmentAmount == 0)
            {
                notifyMsg.Text = "Adjustment amount should be numeric";
                notifyMsg.Visible = true;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Handles the InsertCommand event of the grdAdjustments control.
        /// </summary>
        /// <param name="source">The source of the event.</param>
        /// <param name="e">The <see cref="Telerik.Web.UI.GridCommandEventArgs"/> instance containing the event data.</param>
        protected void grdAdjustments_InsertCommand(object source, GridCommandEventArgs e)
        {
            GridDataInsertItem item = (GridDataInsertItem)e.Item;
            RadDatePicker datePicker = (RadDatePicker)((GridEditableItem)item)["AdjustmentDate"].Controls[0];
            string sDate = (datePicker.SelectedDate.HasValue) ? datePicker.SelectedDate.Value.ToString() : "";

            OCNumericTextBox txtAmount = (OCNumericTextBox)e.Item.FindControl("txtAmount");
            TextBox txtDesc = (TextBox)e.Item.FindControl("txtDesc");

            if (IsInputValid(txtAmount.Text.Trim(), sDate))
            {
                // This uses the same hours conversion as the update path, so 2 days become 16
                // hours.
                double amount = Convert.ToDouble(txtAmount.Text.Trim());
                amount = isTimeOffDay ? amount * 8 : amount;
                // The session user and the current time are passed twice, once for each user and
                // time pair that the method takes.
                int resultStatus = timeoffDB.InsTimeoffAdjustment(categoryId, userId, amount, Convert.ToDateTime(sDate)
                    , txtDesc.Text
                    , SessionSettings.UserId
                    , DateTime.Now
                    , SessionSettings.UserId
                    , DateTime.Now);
                if (resultStatus == -1)
                {
                    notifyMsg.Text = "Adjustment with same date cannot be saved.";
                    notifyMsg.Visible = true;
                }
            }
            else
                e.Canceled = true;

        }

        /// <summary>
        /// Handles the NeedDataSource event of the grdAdjustments control.
        /// </summary>
        /// <param name="source">The source of the event.</param>
        /// <param name="e">The <see cref="Telerik.Web.UI.GridNeedDataSourceEventArgs"/> instance containing the event data.</param>
        protected void grdAdjustments_NeedDataSource(object source, GridNeedDataSourceEventArgs e)
        {
            // The grid raises this whenever it needs rows, including after an insert, update or
            // delete.
            grdAdjustments.DataSource = timeoffDB.GetTimeoffAdjustmentsForUser(categoryId, userId);
        }

        /// <summary>
        /// Called when [adjustment grid item data bond].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="Telerik.Web.UI.GridItemEventArgs"/> instance containing the event data.</param>
        private void OnAdjustmentGridItemDataBond(object sender, Telerik.Web.UI.GridItemEventArgs e)
        {
        }

        #endregion

        #region Other Functions

        /// <summary>
        /// Gets the adjustment amount.
        /// </summary>
        /// <param name="adjustmentAmount">The adjustment amount.</param>
        /// <returns></returns>
        protected string GetAdjustmentAmount(object adjustmentAmount)
        {
            // A database null becomes 0.0, which is shown as "0.00".
            double ammount = Utils.OCConvert.ReplaceDBNull(adjustmentAmount, 0.0);
            // This reverses the storage conversion: 12 stored hours show as "1.50" in day mode and
            // "12.00" in hour mode.
            return isTimeOffDay ? (ammount / 8).ToString("0.00") : ammount.ToString("0.00");
        }
        #endregion
        #region Web Form Designer generated code

        /// <summary>
        /// OnInit
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent must run first so that Page_Init is attached before base.OnInit
            // raises the Init event.
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new EventHandler(Page_Init);
            this.grdAdjustments.NeedDataSource += new GridNeedDataSourceEventHandler(this.grdAdjustments_NeedDataSource);
            this.grdAdjustments.InsertCommand += new GridCommandEventHandler(this.grdAdjustments_InsertCommand);
            this.grdAdjustments.UpdateCommand += new GridCommandEventHandler(this.grdAdjustments_UpdateCommand);
            this.grdAdjustments.DeleteCommand += new GridCommandEventHandler(this.grdAdjustments_DeleteCommand);
            this.grdAdjustments.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(OnAdjustmentGridItemDataBond);
        }
        #endregion

    }
}
