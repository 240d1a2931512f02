/*
 * Adds, edits or deletes one time estimate attached to a record, inside a RadWindow that is closed
 * by client script after a change. The query string drives everything: from chooses add (new) or
 * edit (estimateEdit), estimateId selects an existing estimate, and objectId with objectTypeId
 * name the record it belongs to. On the first request Page_Init fills the user drop-down and the
 * form fields, and Page_Load shows the record name and the current total estimate. Saving
 * validates the form, builds an EstimateInfo from the controls and passes it to EstimateDb with
 * the session's configuration, then registers the close script.
 */
using System;
using System.Globalization;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Tracktime;
using LorriLia.Component.Web.UI;
using LorriLia.General;
using LorriLia.UserControl;
using LorriLia.Utils;
using System.Web.UI.HtmlControls;
using static LorriLia.BusinessLayer.BusinessConstants;

namespace LorriLia.Desktop.Task
{
    public class EstimateEdit : OCPage
    {
        private bool isError = false;
        protected Notify notifyMsg;
        protected HtmlForm form1;
        protected OCScriptManager ScriptManager1;
        protected Label lblTask;
        protected Panel pnlTrackTime;
        protected Label Label2;
        protected RadComboBox ddlTracktimeUsers;
        protected HtmlTableRow trDuration;
        protected OCDatePicker rdpDate;
        protected OCNumericTextBox ocTxtFinalHrs;
        protected OCNumericTextBox ocTxtMins;
        protected Label lblCurrentEstimate;
        protected Label Label1;
        protected RadTextBox txtNotes;
        protected HtmlTableRow groupCreatedBy;
        protected Label lblCreatedBy;
        protected Label lblCreatedByValue;
        protected HtmlTableRow groupModifiedBy;
        protected Label lblModifiedBy;
        protected Label lblModifiedByValue;
        protected OcButton btnsave;
        protected OcButton btnDelete;
        protected LinkButton btnCancel;

        /// <summary>
        /// True only when the from query value is exactly "new"; it also hides the Delete button in
        /// Page_Load.
        /// </summary>
        private bool IsRequestForAdd
        {
            get
            {
                var action = Request.GetQueryString("from", "");
                return action == "new";
            }
        }

        /// <summary>
        /// Reads estimateId from the query string, -1 when absent; only values above 0 are loaded
        /// from the database.
        /// </summary>
        private int EstimateId
        {
            get
            {
                return Request.GetQueryInt("estimateId", -1);
            }
        }

        protected int PrimaryId
        {
            get
            {
                return Request.GetQueryInt("objectId", -1);
            }
        }

        /// <summary>
        /// Edit mode requires from=estimateEdit; a request whose from is neither value passes
        /// validation but saves nothing.
        /// </summary>
        private bool IsRequestForEstimateTimeEdit
        {
            get
            {
                var action = Request.GetQueryString("from", "");
                return action == "estimateEdit";
            }
        }

        /// <summary>
        /// A missing objectTypeId is cast from -1.
        /// </summary>
        protected ObjectType ParentType => (ObjectType)Request.GetQueryInt("objectTypeId", -1);

        private void Page_Init(object sender, EventArgs e)
        {
            var userDateFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            // Set on every request, outside the IsPostBack check, so the confirmation is attached
            // whenever Delete is shown.
            btnDelete.SetConfirmAlert("Estimate time will be deleted. Continue?");
            // Controls are filled only on the first request; on postback their posted values are
            // kept for Btnsave_Click to read.
            if (!IsPostBack)
            {
                if (IsRequestForAdd)
                {
                    rdpDate.SelectedDate = DateTime.Today;
                    FillTrackTimeUsersDropDown(SessionSettings.UserId);
                }

                // An id above 0 loads that estimate and refills the drop-down with the estimate's
                // own user selected.
                if (EstimateId > 0)
                {
                    PopulateEstimateTimeData(EstimateId);
                    rdpDate.DateInput.DateFormat = userDateFormat;
                }
            }
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            btnDelete.Visible = !IsRequestForAdd;

            lblTask.Text = GetRegardingName(PrimaryId);

            var estimateDb = new EstimateDb();

            // The total is looked up for whichever user is selected in the drop-down, but it is
            // written to the label only on the first request.
            var totalTime = estimateDb.GetTrackTimeCurrentEstimate(PrimaryId, (int)ParentType, Convert.ToInt32(ddlTracktimeUsers.SelectedValue));
            if (!IsPostBack)
            {
                // Shown as hours:minutes, e.g. 135 minutes gives "2:15".
                lblCurrentEstimate.Text = GetHours(totalTime) + ":" + GetMinutes(totalTime);            
            }
            OCBase.SetBodyStyle(Body);
        }
      
        private string GetRegardingName(int primaryId)
        {
            return new MetaDB().GetMetaRegardingName(this.ParentType,primaryId);
        }

        protected void FillTrackTimeUsersDropDown(int userId)
        {
            var userdb = new UserDB();
            // Binds the regular users of the session's group, sorted by first name, showing
            // FullNameWithEmail and keeping UserId as the value.
            ddlTracktimeUsers.DataSource = userdb.GetUsersByGroup(SortByName.FirstName, SessionSettings.GroupId, UserType.Regular, null);
            ddlTracktimeUsers.DataTextField = "FullNameWithEmail";
            ddlTracktimeUsers.DataValueField = "UserId";
            ddlTracktimeUsers.SelectedValue = Convert.ToString(userId);
            ddlTracktimeUsers.DataBind();
            // The blank item carries NotAvailable as its value and is inserted at index 0 after
            // the bind, above the bound users; IsPageValid treats that value as no user chosen.
            ddlTracktimeUsers.Items.Insert(0, new RadComboBoxItem(" ", Constants.NotAvailable.ToString()));
        }

        private void PopulateEstimateTimeData(int estimateId)
        {
            var db = new EstimateDb();
            if (estimateId > 0)
            {
                // Takes the first row returned for the id.
                var estimate = db.GetEstimateInfo(estimateId)[0];
                ocTxtFinalHrs.Text = GetHours(estimate.FirstEstimate);
                ocTxtMins.Text = GetMinutes(estimate.FirstEstimate);

                txtNotes.Text = estimate.Notes;
                FillTrackTimeUsersDropDown(estimate.UserId);
                // DateTime.MinValue means no date was stored (GetEstimateInfo writes MinValue for
                // an empty picker), so the picker keeps its current value.
                if (estimate.CreatedDate != DateTime.MinValue)
                {
                    rdpDate.SelectedDate = estimate.CreatedDate;
                }
                groupCreatedBy.Visible = true;
                groupModifiedBy.Visible = true;
                // User names are HTML-encoded before being joined with the literal label markup,
                // because a Label renders its Text as HTML.
                lblCreatedByValue.Text = Server.HtmlEncode(estimate.CreatedUserName) + "<label class='p-l-8 p-r-8 v-align-top'>On</label>" + estimate.CreatedTimeStamp.ToString();
                lblModifiedByValue.Text = Server.HtmlEncode(estimate.ModifiedUserName) + "<label class='p-l-8 p-r-8 v-align-top'>On</label>" + estimate.LastUpdatedTimeStamp.ToString();                
            }
        }

        /// <summary>
        /// Whole hours, truncated: 135 minutes is a TotalHours of 2.25, shown as "2"; 1500 minutes
        /// gives "25", with no wrap at a day.
        /// </summary>
        protected string GetHours(int durationInMinutes)
        {
            var remainTimespan = TimeSpan.FromMinutes(durationInMinutes);
            return string.Format("{0}", (int)remainTimespan.TotalHours);
        }

        /// <summary>
        /// Only the minutes left after whole hours, padded to two digits: 135 gives "15" and 65
        /// gives "05".
        /// </summary>
        protected string GetMinutes(int durationInMinutes)
        {
            var remainTimespan = TimeSpan.FromMinutes(durationInMinutes);
            return string.Format("{0:D2}", remainTimespan.Minutes);
        }

        private EstimateInfo GetEstimateInfo()
        {
            var estimateInfo = new EstimateInfo();
            estimateInfo.GroupId = SessionSettings.GroupId;
            estimateInfo.Notes = txtNotes.Text;
            estimateInfo.FirstEstimate = GetDurationInMinutes();
            estimateInfo.LastUpdatedUserId = SessionSettings.UserId;
            estimateInfo.PrimaryId = PrimaryId;
            estimateInfo.ObjectTypeId = (int)ParentType;
            estimateInfo.EstimateId = EstimateId;
            // An empty date picker is stored as DateTime.MinValue.
            estimateInfo.CreatedDate = rdpDate.SelectedDate == null ? DateTime.MinValue : Convert.ToDateTime(rdpDate.SelectedDate);
            estimateInfo.UserId = Convert.ToInt32(ddlTracktimeUsers.SelectedValue);
            return estimateInfo;
        }

        /// <summary>
        /// A blank box counts as 00, and the total is hours*60+minutes, e.g. 2 and 15 give 135, 2
        /// and blank give 120, 1 and 90 give 150. Text that is not an integer makes Convert.ToInt32
        /// throw.
        /// </summary>
        private int GetDurationInMinutes()
        {
            var finalMins = ocTxtMins.Text.Trim()?.Length == 0 ? "00" : ocTxtMins.Text;
            var finalHrs = ocTxtFinalHrs.Text.Trim()?.Length == 0 ? "00" : ocTxtFinalHrs.Text;
            var minutes = Convert.ToInt32(finalMins);
            var hours = Convert.ToInt32(finalHrs);
            var totalMinutes = hours * 60;
            totalMinutes += minutes;
            return totalMinutes;
        }

        private void Btncancel_Click(object sender, System.EventArgs e)
        {
            ClosePage();
        }

        /// <summary>
        /// The parameter shadows the isError field; when true no script is registered and the
        /// window stays open. RegisterStartupScript keeps one script per type and key, so repeated
        /// calls in one request emit the close call once.
        /// </summary>
        private void ClosePage(bool isError = false)
        {
            if (!isError)
            {
                ClientScript.RegisterStartupScript(Page.GetType(), "mykey",
                    "CloseAndRebindRadWindow('Create Shortcut');", true);
            }
        }

        private void UpdateEstimateTime(EstimateDb estimateDb)
        {
            var estimateInfo = GetEstimateInfo();
            var configureInfo = SessionSettings.GetConfigureInfo();
            estimateDb.UpdateEstimateTimeByEstimateId(estimateInfo, configureInfo);
            ClosePage();
        }

        private void InsertEstimateInfo(EstimateDb estimateDb)
        {
            var estimateInfo = GetEstimateInfo();
            estimateInfo.PrimaryId = PrimaryId;
            var configureInfo = SessionSettings.GetConfigureInfo();
            estimateDb.InsertEstimatesInfo(estimateInfo, configureInfo);
            ClosePage();
        }

        private bool IsPageValid(ref string errorMsg)
        {
            // The user check comes first, so a form missing both user and duration reports only
            // the user message.
            if (ddlTracktimeUsers.SelectedValue == Constants.NotAvailable.ToString())
            {
                errorMsg = "Please select the user first";
                return false;
            }
            else if (GetDurationInMinutes() == 0)
            {
                errorMsg = "Please enter a valid estimate";
                return false;
            }

            return true;
        }

        private void Btnsave_Click(object sender, EventArgs e)
        {
            var estimateDb = new EstimateDb();
            var err = string.Empty;
            if (!IsPageValid(ref err))
            {
                notifyMsg.Text = err;
                notifyMsg.Visible = true;
                return;
            }


            // Edit is checked before add; when neither mode applies the click does nothing after
            // validation.
            if (IsRequestForEstimateTimeEdit)
            {
                UpdateEstimateTime(estimateDb);
                if (!isError)
                {
                    ClosePage();
                }
            }
            else if (IsRequestForAdd)
            {
                InsertEstimateInfo(estimateDb);
                if (!isError)
                {
                    ClosePage();
                }
            }
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            var estimateDb = new EstimateDb();
            // Deletes by EstimateId alone and then closes the window.
            estimateDb.DeleteEstimateByEstimateId(EstimateId);
            ClosePage();
        }

        #region Web Form Designer generated code

        /// <summary>
        /// Handlers must be hooked before base.OnInit raises Init, or Page_Init would not run.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            Load += this.Page_Load;
            Init += this.Page_Init;
            btnsave.Click += this.Btnsave_Click;
            btnDelete.Click += this.BtnDelete_Click;
            btnCancel.Click += this.Btncancel_Click;
        }

        #endregion
    }
}
