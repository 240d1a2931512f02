/*
 * Creates, edits or deletes a time-off accrual policy, reached either from a pay-category page or
 * from the accrual list. Page_Init reads the group profile to learn whether time off is counted in
 * days. Page_Load then uses the query string (id, CategoryId, isFromAccrualList, categoryName) to
 * pick edit or create mode and the page to return to. On first load the combos are filled and,
 * when editing, PopulateData copies the stored AccrualInfo into the controls. btnSubmit_Click
 * validates the form, copies it back onto accrualInfo and updates or inserts before redirecting.
 * Amounts are kept in hours: in day mode the page divides by 8 for display and multiplies by 8 on
 * save.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Net.Mail;
using System.Web.UI.HtmlControls;
using LorriLia.DBLayer.TE;
using LorriLia.Component.Web.UI;
using System.Data.SqlClient;
using LorriLia.Utils;
using LorriLia.General;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.TE.TimeOff;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Framework;

namespace LorriLia.TE.TimeOff.Admin
{
    public partial class NewAccrualPolicy : OCPage
    {
        #region Global Declarations
        protected TimeOffDB todb;
        protected AccrualInfo accrualInfo;
        /// <summary>
        /// Both ids start as Utils.Constants.NotAvailable and are set again from the query string
        /// on every request, because fields do not survive between postbacks.
        /// </summary>
        int categoryId = Utils.Constants.NotAvailable;
        int accrualId = Utils.Constants.NotAvailable;
        string categoryName = String.Empty;
        protected menus menuup;
        protected OCResources ocr;
        protected UserControl.Notify notifyMsg;
        protected UserControl.GuardWarning free;
        /// <summary>
        /// Checked at the end of Page_Load; when the TimeOffPolicy capability is not allowed, the
        /// submit button is locked.
        /// </summary>
        Capability capability;
        /// <summary>
        /// Set in Page_Init so that Page_Load, PopulateData and the save path all use the same
        /// unit; true means amounts are shown in days of 8 hours.
        /// </summary>
        bool isTimeOffDay = false;
        #endregion

        private void Page_Init(object sender, System.EventArgs e)
        {
            ClientScriptManager scriptManager = this.Page.ClientScript;
            // The key check keeps the confirm function from being registered twice for this page
            // type; StandardConfirm cancels the client event when the user declines the prompt.
            if (!scriptManager.IsClientScriptBlockRegistered(GetType(), "DeleteAccrualConfirm"))
            {
                string script = @"
                        function StandardConfirm(sender, args)
                            {
                                args.set_cancel(!window.confirm('Are you sure you want to delete the accrual?')); 
                            }
                    ";
                scriptManager.RegisterClientScriptBlock(GetType(), "DeleteAccrualConfirm", script, true);
            }
            capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.TimeOffPolicy);
            var profileDb = new DBLayer.Framework.ProfileDB();
            var timeOffGroupProfile = profileDb.GetTimeOffGroupProfile(SessionSettings.GroupId);
            isTimeOffDay = timeOffGroupProfile.IsTimeOffDay;
        }
        protected void Page_Load(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            imgDetailsProrate.InnerHtml = imgDetailsCalculated.InnerHtml = "<i class=\"icon-oc-help ImgIcon\"></i>";
            todb = new TimeOffDB();
            menuup.Select((int)TimeOffAdmin.Category);
            string redirectPath;

            // Convert.ToInt32 throws on a non-numeric id or CategoryId; an absent value leaves the
            // NotAvailable default.
            if (!string.IsNullOrEmpty(Request.QueryString["id"]))
                accrualId = Convert.ToInt32(Request.QueryString["id"]);
            if (!string.IsNullOrEmpty(Request.QueryString["CategoryId"]))
                categoryId = Convert.ToInt32(Request.QueryString["CategoryId"]);
            // Any non-empty isFromAccrualList sends the user back to the accrual list; otherwise
            // the return link goes to the category page with the category and accrual ids.
            if (!string.IsNullOrEmpty(Request.QueryString["isFromAccrualList"]))
                redirectPath = ocr.AppPath("te/TimeOff/Admin/AccrualList.aspx");
            else
                redirectPath = ocr.AppPath(string.Format("te/timesheet/admin/viewpayroll.aspx?id={0}&&pgNo=0&isNew=N&categoryType=TimeOff&accrualId={1}", categoryId, accrualId));
            hypCancel.NavigateUrl = redirectPath;
            categoryName = HttpUtility.HtmlEncode(Request.QueryString["categoryName"]);
            // Reloaded from the database on every request when editing, so on submit the handler
            // changes the stored policy and keeps the fields the form does not set; a new blank
            // AccrualInfo is used when id is absent or not positive.
            accrualInfo = accrualId > 0 ? todb.GetPolicyDetailsForEdit(accrualId) : new AccrualInfo();
            lblName.Text =  categoryName;
            btnDelete.Visible = accrualId > 0;
            lblCarryOverStr.Text = lblMaxAccrualStr.Text = lblPeridStr.Text = isTimeOffDay ? "day(s)" : "hr(s)";
            // Combos are built only on first load; on postback their selections come back from
            // posted state, which btnSubmit_Click reads.
            if (!IsPostBack)
            {
                ddlCarryOver.Items.Clear();
                OCComboBoxItem item1 = new OCComboBoxItem("-- Select Carry over --", "0");
                OCComboBoxItem item2 = new OCComboBoxItem("No Limit", "-1");
                // Value "2" means a set limit and "-1" means no limit; setDropDown and
                // btnSubmit_Click test these same strings, so they must change together.
                OCComboBoxItem item3 = new OCComboBoxItem("Limit", "2");
                ddlCarryOver.Items.Add(item1);
                ddlCarryOver.Items.Add(item2);
                ddlCarryOver.Items.Add(item3);

                ddlMaxAccruals.Items.Clear();
                OCComboBoxItem item4 = new OCComboBoxItem("-- Select Maximum Accrual --", "0");
                OCComboBoxItem item5 = new OCComboBoxItem("No Limit", "-1");
                OCComboBoxItem item6 = new OCComboBoxItem("Limit", "2");
                ddlMaxAccruals.Items.Add(item4);
                ddlMaxAccruals.Items.Add(item5);
                ddlMaxAccruals.Items.Add(item6);

                // The category name label is hidden only when the page is opened from the accrual
                // list without a CategoryId.
                if (!string.IsNullOrEmpty(Request.QueryString["isFromAccrualList"]) && categoryId == Utils.Constants.NotAvailable)
                {
                    lblName.Visible = false;
                }
                else
                {
                    lblName.Visible = true;
                }
                PopulateAccrualPeriods();
                if (accrualId > 0)
                {
                    lblName.Text = categoryName;
                    btnSubmit.Text = ocr["Update"];
                    PopulateData();
                }
            }
            string helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("time_off.time_off_administration.category.html#time_off.time_off_administration.category");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TimeOff, menuup.GetMenuItem((int)TimeOffAdmin.Category).Text, helpurl, "");
            // Without the capability the page still renders, but the guard warning is shown and
            // submit is disabled.
            if (!capability.IsAllowed)
            {
                free.Capability = capability;
                free.Visible = true;
                btnSubmit.Enabled = false;
            }
        }
        /// <summary>
        /// Lists each AccrualPeriod enum member except PerPayPeriod, with the enum name as text and
        /// its integer as value, after a -1 placeholder that ValidateAccrual rejects.
        /// </summary>
        private void PopulateAccrualPeriods()
        {
            OCComboBoxItem item = new OCComboBoxItem("-- Select Accrual Period --", "-1");
            ddlAccrualPeriod.Items.Add(item);
            foreach (int value in Enum.GetValues(typeof(BusinessLayer.TE.TimeOff.Constants.AccrualPeriod)))
            {
                if (value == (int)BusinessLayer.TE.TimeOff.Constants.AccrualPeriod.PerPayPeriod)
                {
                    continue;
                }
                ddlAccrualPeriod.Items.Add(new OCComboBoxItem(Enum.GetName(typeof(BusinessLayer.TE.TimeOff.Constants.AccrualPeriod), value), value.ToString()));

            }
        }
      
        /// <summary>
        /// Fills the form from accrualInfo; it must run after PopulateAccrualPeriods and after the
        /// carry-over and maximum combos are built, because it selects items by value.
        /// </summary>
        private void PopulateData()
        {
            txtAccrualName.Text = accrualInfo.AccrualName;
            txtdescription.Text = accrualInfo.Description;
            chkProrate.Checked = accrualInfo.Prorate;
            int value = (int)accrualInfo.AccrualPeriod;
            RadComboBoxItem items = ddlAccrualPeriod.Items.FindItemByValue(value.ToString());
            ddlAccrualPeriod.ClearSelection();
            if (items != null) items.Selected = true;
            double amountHr = accrualInfo.AccrualPerPeriod;
            // Stored amounts are hours; in day mode 12 hours display as 1.5.
            txtAccrualAmount.Text = isTimeOffDay ? (amountHr / 8d).ToString() : amountHr.ToString();


            // Any value other than Beginning selects the end-of-period radio button.
            if (accrualInfo.AccrualAvailableAtBeginOrEndOfPeriod == BusinessLayer.TE.TimeOff.Constants.AccrualAvailabilty.Beginning)
            {
                rbBeginingOfPeriod.Checked = true;
            }
            else
            {
                rbEndOfPeriod.Checked = true;
            }

            setDropDown(ddlCarryOver, spnCarryOver, txtAllowedCarryOver, accrualInfo.CarryOverAmount);
            setDropDown(ddlMaxAccruals, spnMaxAccruals, txtMaximumAccrual, accrualInfo.MaximumAccrualHours);

            // The stored expiry is the number and the unit combo value joined by one space, as
            // btnSubmit_Click writes it, so splitting on the space recovers both parts.
            if (String.IsNullOrEmpty(accrualInfo.CarryOverExpiresAfter))
            {
                cmpExpiresInDaysOrMonths.SelectedValue = String.Empty;
            }
            else
            {
                string[] values = accrualInfo.CarryOverExpiresAfter.Split(' ');
                cmpExpiresInDaysOrMonths.SelectedValue = values[1];
                txtExpiresNum.Text = values[0];
            }
        }
        /// <summary>
        /// Maps a stored limit onto a combo, its span and its textbox. -1 selects No Limit and
        /// hides the span; zero or more selects Limit, shows the span and fills the amount; any
        /// other negative leaves the placeholder selected. In day mode, 20 hours show as 2.5.
        /// </summary>
        private void setDropDown(OCCombobox ddl, HtmlGenericControl span, TextBox txtBox, double value) {
            if (value == -1)
            {
                ddl.SelectedValue = "-1";
                span.Style.Add("display", "none");
            }
            else if (value >= 0)
            {
                ddl.SelectedValue = "2";
                span.Style.Add("display", "");
                txtBox.Text = isTimeOffDay ? (value / 8d).ToString("#.##") : value.ToString("#.##");
            }
            else
            {
                ddl.SelectedValue = "0"; //select
            }
            // The "#.##" format renders zero as an empty string, so zero is written back
            // explicitly as "0".
            if (value == 0) {
                txtBox.Text = "0";
            }
        }
        protected void btnSubmit_Click(object sender, System.EventArgs e)
        {
            // Checks run in the order period, name, accrual amount; the first failure is shown and
            // nothing is saved.
            string validation = ValidateAccrual();
            if (validation != string.Empty)
            {
                notifyMsg.Text = validation;
                notifyMsg.Visible = true;
                return;
            }
            accrualInfo.AccrualName = txtAccrualName.Text.Trim();
            var accrualAmount = Convert.ToDouble(txtAccrualAmount.Text.Trim());
            // Days are converted to hours before storing: 1.5 entered in day mode saves 12.
            accrualInfo.AccrualPerPeriod = isTimeOffDay ? (accrualAmount * 8) : accrualAmount;
            accrualInfo.AccrualPeriod = (BusinessLayer.TE.TimeOff.Constants.AccrualPeriod)(Convert.ToInt32(ddlAccrualPeriod.SelectedValue));
            accrualInfo.Prorate = chkProrate.Checked;

            // The placeholder "0" means no choice was made, which counts as a missing required
            // field.
            if (ddlCarryOver.SelectedValue == "0")
            {
                notifyMsg.Text = ocr["Error: All fields marked * are required"];
                notifyMsg.Visible = true;
                return;

            }
            double value = 0;
            if (ddlCarryOver.SelectedValue != "-1")
            {
                string valiCarryOver = validateDecimal(txtAllowedCarryOver);
                if (valiCarryOver != string.Empty)
                {
                    notifyMsg.Text = valiCarryOver;
                    notifyMsg.Visible = true;
                    return;
                }
                value = Convert.ToDouble(txtAllowedCarryOver.Text);
            }
            // No Limit is stored as -1; a Limit value is converted to hours in day mode, so 2 days
            // becomes 16.
            accrualInfo.CarryOverAmount = ddlCarryOver.SelectedValue == "-1" ? -1 : (isTimeOffDay ? (value * 8) : value);

            if (ddlMaxAccruals.SelectedValue == "0")
            {
                notifyMsg.Text = ocr["Error: All fields marked * are required"];
                notifyMsg.Visible = true;
                return;

            }
            double value1 = 0;
            if (ddlMaxAccruals.SelectedValue != "-1")
            {
                string valMaxAccruals = validateDecimal(txtMaximumAccrual);
                if (valMaxAccruals != string.Empty)
                {
                    notifyMsg.Text = valMaxAccruals;
                    notifyMsg.Visible = true;
                    return;
                }
                value1 = Convert.ToDouble(txtMaximumAccrual.Text);
            }
            // Same rule as carry-over: -1 for No Limit, otherwise the value in hours.
            accrualInfo.MaximumAccrualHours = ddlMaxAccruals.SelectedValue == "-1" ? -1 : (isTimeOffDay ? (value1 * 8) : value1);
            accrualInfo.AccrualAvailableAtBeginOrEndOfPeriod = rbBeginingOfPeriod.Checked ? BusinessLayer.TE.TimeOff.Constants.AccrualAvailabilty.Beginning : BusinessLayer.TE.TimeOff.Constants.AccrualAvailabilty.End;
            // Created and modified user and time are set in UTC on both the update and the insert
            // path.
            accrualInfo.CreatedUserId = SessionSettings.UserId;
            accrualInfo.CreatedTimeStamp = System.DateTime.UtcNow;
            accrualInfo.ModifiedUserId = SessionSettings.UserId;
            accrualInfo.ModifiedTimeStamp = System.DateTime.UtcNow;
            accrualInfo.Description = txtdescription.Text;
            // An empty unit clears the expiry whatever the number is; a unit with no number is
            // rejected; otherwise the two are joined with one space, the form PopulateData splits.
            if (cmpExpiresInDaysOrMonths.SelectedValue == string.Empty)
            {
                accrualInfo.CarryOverExpiresAfter = string.Empty;
            }
            else if (!String.IsNullOrEmpty(cmpExpiresInDaysOrMonths.SelectedValue) && String.IsNullOrEmpty(txtExpiresNum.Text))
            {
                notifyMsg.Text = ocr["Error: Enter the values in the Text Field"];
                notifyMsg.Visible = true;
                return;
            }
            else
            {
                accrualInfo.CarryOverExpiresAfter = txtExpiresNum.Text + " " + cmpExpiresInDaysOrMonths.SelectedValue;

            }
            // The update path runs only when editing with a category id other than 0;
            // Response.Redirect ends the response, so the insert below is not reached after an
            // update.
            if (categoryId != 0 && accrualId > 0)
            {
                todb.UpdateAccrualPolicy(accrualInfo, accrualId);
                string redirectPath;
                if (!string.IsNullOrEmpty(Request.QueryString["isFromAccrualList"]))
                    redirectPath = ocr.AppPath("te/TimeOff/Admin/AccrualList.aspx") ;
                else
                    redirectPath = ocr.AppPath (string.Format("te/timesheet/admin/viewpayroll.aspx?id={0}&pgNo=0&isNew=N&categoryType=TimeOff&accrualId={1}",categoryId, accrualId));
                Response.Redirect(redirectPath);
            }

            // Reached for new policies, and also for edits when categoryId is 0; when the returned
            // id equals NotAvailable, the page renders again with no redirect and no message.
            int newAccrualId = todb.InsertNewAccrualPolicy(accrualInfo, categoryId);
            if (newAccrualId != Utils.Constants.NotAvailable)
            {
                string redirectUrl;
                // A new policy returns to its category page with the new id when a CategoryId was
                // given, otherwise to the accrual list.
                if (categoryId != Utils.Constants.NotAvailable) {
                    redirectUrl = ocr.AppPath(string.Format("te/timesheet/admin/viewpayroll.aspx?id={0}&pgNo=0&isNew=N&categoryType=TimeOff&accrualId={1}", categoryId, newAccrualId));
                }
                else redirectUrl = ocr.AppPath("te/TimeOff/Admin/AccrualList.aspx") ;
                Response.Redirect(redirectUrl);
            }
        }
        protected void btnDelete_Click(object sender, System.EventArgs e)
        {
            // The button is visible only when accrualId > 0, because Page_Load hides it otherwise;
            // the return target follows the same isFromAccrualList rule as Cancel.
            todb.DeleteAccrualPolicy(accrualId);
            string redirectUrl;
            if (!String.IsNullOrEmpty(Request.QueryString["isFromAccrualList"])) {
                redirectUrl = ocr.AppPath("te/TimeOff/Admin/AccrualList.aspx");
            }
            else {
                redirectUrl = ocr.AppPath(string.Format("te/timesheet/admin/viewpayroll.aspx?id={0}&&pgNo=0&isNew=N&categoryType=TimeOff&accrualId={1}", categoryId, accrualId));
            }
            Response.Redirect(redirectUrl);

        }
        /// <summary>
        /// Returns an empty string when the trimmed text parses as a double under the current
        /// culture, otherwise an error message; blank input gets its own message. The parsed value
        /// is discarded, and callers convert the text again.
        /// </summary>
        protected string validateDecimal(TextBox txtCtrl)
        {
            string strValid = string.Empty;
            if (txtCtrl.Text.Trim() != string.Empty)
            {
                try
                {
                    var accrualAmount = Convert.ToDouble(txtCtrl.Text.Trim());
                }
                catch
                {
                    strValid = ocr["Error: Entered number not valid according to the format"];
                }
            }
            else
            {
                strValid = ocr["Error: Enter the values in the Text Field"];
            }
            return strValid;
        }
        /// <summary>
        /// Returns the first error found, or an empty string when all three checks pass.
        /// </summary>
        protected string ValidateAccrual()
        {
            if (ddlAccrualPeriod.SelectedValue == "-1")
                return ocr["Error : Accrual Period is not selected."];
            if (txtAccrualName.Text.Trim() == string.Empty)
            {
                return ocr["Error: All fields marked * are required"];
            }
            return validateDecimal(txtAccrualAmount);  //accrual amount
        }
        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new EventHandler(Page_Init);
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
        }
        #endregion
    }
}
