/*
 * Edits or creates a single call log entry inside a page. Page_Init reads the query string to tell
 * a new call (no calllog_id) from an existing one, and a CRM launch (mid above zero) from a
 * desktop one. It then builds the status-setup and cancel links and prepares the regarding
 * relation control. Page_Load and PopulateData fill the statuses and, for an existing call, the
 * stored record, and they lock the form unless the user is an admin or the record's creator.
 * PreRender binds phone choices from the regarding parent, and SaveClicked validates the input,
 * converts the start time to UTC, writes through CallLogDB and redirects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Metabase;
using LorriLia.General.Relation;
using LorriLia.UserControl;
using LorriLia.Utils;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;

namespace LorriLia.General.Metabase
{
    public class CallLog : System.Web.UI.UserControl
    {
        private CallLogInfo callLogInfo;
        protected OCResources ocr;
        private MetaQueryString metaQueryString;
        protected Notify notifyMsg;
        public string ResponseUrl = "";
        /// <summary>
        /// Read from calllog_id in Page_Init, where a missing value gives -1 and marks a new call.
        /// Only values above zero are loaded from the database or updated there.
        /// </summary>
        private int callLogId = Constants.NotAvailable;
        /// <summary>
        /// Parent record id from pkey. On the first request Page_Load hands it to regarding, and
        /// for an existing call LoadDataFromDB replaces it with the stored call's parent.
        /// </summary>
        public int objectId = Constants.NotAvailable;
        /// <summary>
        /// Public so the host can set the parent type before Load. Together with FromCallList, a
        /// value other than -1 decides whether Page_Load locks regarding.
        /// </summary>
        public int objectTypeId = Constants.NotAvailable;
        /// <summary>
        /// Read from mid. A positive value makes the status link go through metaQueryString instead
        /// of a plain desktop URL.
        /// </summary>
        private int metaEntityObjectId = Constants.NotAvailable;
        /// <summary>
        /// The phone_num query value. When present, PopulateData writes it into the phone combo on
        /// every request.
        /// </summary>
        private string dailyCallPhoneNumber = String.Empty;
        public OCRegarding regarding;
        /// <summary>
        /// Host-supplied lock. LoadDataFromDB overwrites it with the computed read-only state and
        /// also copies it into ViewState.
        /// </summary>
        public bool ReadOnly = false;
        public bool FromCallList = false;
        private bool isNewCall;
        private bool isFromCrm;
        /// <summary>
        /// Both flags come from the query string, and either one hides the Cancel link in
        /// Page_Init.
        /// </summary>
        private bool isNotFromCallLog;
        private bool notIsFromTask;

        protected System.Web.UI.WebControls.HyperLink hypCancel;
        protected System.Web.UI.WebControls.Label lblRegarding;
        protected System.Web.UI.WebControls.Label lblType;
        protected OCCombobox cmbPhoneNumber;
        protected System.Web.UI.WebControls.RequiredFieldValidator reqPhoneNumber;
        protected System.Web.UI.WebControls.HyperLink hypTelClick;
        protected System.Web.UI.WebControls.Label lblCallType;
        protected System.Web.UI.WebControls.RadioButton radReceived;
        protected System.Web.UI.WebControls.RadioButton radCalled;
        protected System.Web.UI.HtmlControls.HtmlGenericControl errorDiv;
        protected System.Web.UI.WebControls.Label lblStartTime;
        protected OCDateTimePicker startDateTime;
        protected System.Web.UI.WebControls.Label lblDuration;
        protected System.Web.UI.HtmlControls.HtmlInputText txtHrs;
        protected System.Web.UI.HtmlControls.HtmlInputText txtMins;
        protected System.Web.UI.HtmlControls.HtmlInputText txtSecs;
        protected System.Web.UI.WebControls.Label lblStatus;
        protected OCCombobox cmbStatus;
        protected System.Web.UI.WebControls.HyperLink hypStatusAdd;
        protected System.Web.UI.WebControls.Label lblSubject;
        protected OCTextBox txtSubject;
        protected System.Web.UI.WebControls.Label lblDescription;
        protected OCTextBox txtDescription;
        protected OcButton btnSave;

        public List<PhoneInfo> PhoneNumbers { get; set; }

        /// <summary>
        /// Runs as the Init handler wired in InitializeComponent, so the query values it reads are
        /// ready before Page_Load and PopulateData use them.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            callLogId = Request.GetQueryInt("calllog_id", -1);
            objectId = Request.GetQueryInt("pkey", -1);
            metaEntityObjectId = Request.GetQueryInt("mid", -1);
            dailyCallPhoneNumber = Request.QueryString["phone_num"];
            FromCallList = Request.GetQueryBool("fromCallList", false);
            // Only the -1 fallback counts as new, so calllog_id=42 gives isNewCall false and
            // selects the edit paths.
            isNewCall = callLogId == -1;
            isFromCrm = metaEntityObjectId > 0;

            // Has to be built before SetStatusLink and SetCancelLink, because both read it.
            metaQueryString = new MetaQueryString(Page, SessionSettings.GroupId);
            SetStatusLink();
            SetCancelLink();

            // The object type is set before LoadRelationControl so the relation control loads for
            // call records.
            regarding.CurrentObjectType = BusinessConstants.ObjectType.Call;
            regarding.LoadRelationControl();

            isNotFromCallLog = Request.GetQueryBool("isNotFromCallLog", false);
            notIsFromTask = Request.GetQueryBool("notIsFromTask", false);

            if (isNotFromCallLog || notIsFromTask)
            {
                hypCancel.Visible = false;
            }
        }

        /// <summary>
        /// The icon markup goes into Text as raw HTML. Outside CRM the setup page gets
        /// isNewCall=true for new calls and fromCallList=true otherwise, while a CRM launch passes
        /// the bare setup URL through metaQueryString.ToString.
        /// </summary>
        private void SetStatusLink()
        {
            hypStatusAdd.Text = "<i class=\"icon-oc-setup-2 HyperLinkIcon\"></i>";
            if (!isFromCrm)
            {
                hypStatusAdd.NavigateUrl = isNewCall
                    ? ocr.AppPath("desktop/call/admin/statusconfigure.aspx?isNewCall=true")
                    : ocr.AppPath("desktop/call/admin/statusconfigure.aspx?fromCallList=true");
            }
            else
            {
                hypStatusAdd.NavigateUrl = metaQueryString.ToString(ocr.AppPath("desktop/call/admin/statusconfigure.aspx"));
            }
        }

        /// <summary>
        /// Returns to the ResponseUrl carried by metaQueryString when it has one, and otherwise to
        /// the desktop call list.
        /// </summary>
        private void SetCancelLink()
        {
            if (!string.IsNullOrEmpty(metaQueryString.ResponseUrl))
            {
                hypCancel.NavigateUrl = metaQueryString.ResponseUrl;
            }
            else
                hypCancel.NavigateUrl = ocr.AppPath("desktop/call/calllist.aspx?fromCallList=true");
        }

        /// <summary>
        /// On the first request only, the host-set objectTypeId and objectId become regarding's
        /// parent. Regarding is locked when a parent type was given (not -1) and the page was not
        /// opened from the call list.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                regarding.ParentObjectType = (BusinessConstants.ObjectType)objectTypeId;
                regarding.ParentObjectId = objectId;
                if (objectTypeId != -1 && FromCallList == false)
                    regarding.IsReadOnly = true;
            }
            // Runs on every request. For an existing call, LoadDataFromDB inside it overwrites the
            // parent set just above with the stored one.
            PopulateData();
        }

        /// <summary>
        /// Starts locked and unlocks only when the ReadOnly flag is off, callLogId differs from
        /// Constants.NotAvailable, and the session user is an admin or the record's
        /// CreatedByUserId. SaveClicked calls it again on a freshly read record, so hiding the Save
        /// button is not the only check.
        /// </summary>
        private bool IsReadOnly(CallLogInfo callLogInfo)
        {
            bool isReadOnly = true;

            if (!ReadOnly && callLogId != Constants.NotAvailable)
            {
                if (SessionSettings.IsAdminOrCreator(callLogInfo.CreatedByUserId))
                {
                    isReadOnly = false;
                }
            }
            return isReadOnly;
        }

        /// <summary>
        /// Disables every input and hides Save, the status setup link, the tel link and regarding's
        /// buttons, so a locked call is shown view-only.
        /// </summary>
        private void SetControlsToReadOnly()
        {
            txtHrs.Disabled = true;
            txtMins.Disabled = true;
            txtSecs.Disabled = true;
            cmbStatus.Enabled = false;
            txtSubject.Enabled = false;
            txtDescription.Enabled = false;
            startDateTime.Enabled = false;
            cmbPhoneNumber.Enabled = false;
            radReceived.Enabled = false;
            radCalled.Enabled = false;

            hypStatusAdd.Visible = false;
            hypTelClick.Visible = false;
            btnSave.Visible = false;
            regarding.IsReadOnly = true;
            regarding.divBtns.Visible = false;
        }

        private void PopulateData()
        {
            if (!IsPostBack)
            {
                // Defaults the start time to now; LoadDataFromDB replaces it for existing calls.
                startDateTime.SelectedDate = DateTime.Now;

                // Statuses are bound before LoadDataFromDB so that the stored status can be
                // selected in cmbStatus.
                LoadStatusValues();

                if (callLogId > 0)
                {
                    LoadDataFromDB();
                }
            }

            // Runs on postbacks too. Because it comes after LoadDataFromDB, a non-empty phone_num
            // takes precedence over the stored number.
            if (string.IsNullOrEmpty(dailyCallPhoneNumber))
            {
                if (Convert.ToBoolean(Request.QueryString["isNewCall"]))
                {
                    dailyCallPhoneNumber = string.Empty;
                }
            }
            else
            {
                cmbPhoneNumber.Text = dailyCallPhoneNumber;
            }
        }

        private void LoadDataFromDB()
        {
            // The read-only state is decided before any field is filled, so the controls are
            // already locked when the stored values go in.
            callLogInfo = new CallLogDB().GetCallLogInfoById(callLogId);
            ViewState["ReadOnly"] = ReadOnly = IsReadOnly(callLogInfo);
            if (ReadOnly)
            {
                SetControlsToReadOnly();
            }

            // The stored parent replaces any objectId or objectTypeId supplied by the host.
            objectId = callLogInfo.ParentObjectId;
            objectTypeId = callLogInfo.ParentObjectTypeId;
            txtSubject.Text = callLogInfo.Subject;
            txtDescription.Text = callLogInfo.Description;
            cmbPhoneNumber.Text = callLogInfo.PhoneNumber;
            cmbStatus.SelectedValue = callLogInfo.Status.ToString();
            // Duration is stored as total seconds, as produced by GetDurationInSeconds, and
            // OCDateTime splits it into the three boxes.
            txtHrs.Value = OCDateTime.GetHours(callLogInfo.Duration);
            txtMins.Value = OCDateTime.GetMinutes(callLogInfo.Duration);
            txtSecs.Value = OCDateTime.GetSeconds(callLogInfo.Duration);
            // The timestamp is kept in UTC and shown in the user's time zone; SaveClicked converts
            // it back with ConvertToUtc.
            startDateTime.SelectedDate = OCDateTime.ConvertFromUtc(callLogInfo.CallTimestamp, SessionSettings.UserTzInfo);
            regarding.ParentObjectType = (BusinessConstants.ObjectType)callLogInfo.ParentObjectTypeId;
            regarding.ParentObjectId = callLogInfo.ParentObjectId;

            // CallType true means a received call and false an outgoing one, matching isReceived
            // in SaveClicked.
            if (callLogInfo.CallType)
            {
                radReceived.Checked = true;
            }
            else
            {
                radCalled.Checked = true;
            }
        }

        /// <summary>
        /// Tables[0] maps column names to an id and a display name, and row 0 of Tables[1] holds
        /// the record's values in columns named by that id. For example, work_phone with id 12 is
        /// read from Tables[1].Rows[0]["12"]. A number is added only when exactly one mapping
        /// matches and the trimmed value is not empty.
        /// </summary>
        private void SetPhoneInfo(DataSet dataSet, string name, ref List<PhoneInfo> phoneInfos)
        {
            DataRow[] result = dataSet.Tables[0].Select("columnName = '" + name + "'");
            string phone = string.Empty;

            if (result.Length == 1)
            {
                int id = (int)result[0]["id"];
                string displayName = (string)result[0]["name"];
                phone = dataSet.Tables[1].Rows[0][id.ToString()].ToString().Trim();

                if (phone != String.Empty)
                {
                    PhoneInfo phoneInfo = new PhoneInfo(phone, displayName);
                    phoneInfos.Add(phoneInfo);
                }
            }
        }

        /// <summary>
        /// Returns the record's meta data for contacts and companies only, and null for any other
        /// type. LoadPhoneNumberValues reads the result only in those two cases.
        /// </summary>
        private DataSet GetData(BusinessConstants.ObjectType objectType, int objectId)
        {
            DataSet dataSet = null;

            if (objectType == BusinessConstants.ObjectType.Contact || objectType == BusinessConstants.ObjectType.Company)
            {
                MetaConstants.MetaEntity metaEntity = MetaConstants.GetEntityFromObjectType(objectType);
                dataSet = new MetaDB().GetDataByPk(metaEntity,
                                                   SessionSettings.GroupId, Convert.ToInt32(objectId), false,
                                                   SessionSettings.GetConfigureInfo());
            }

            return dataSet;
        }

        /// <summary>
        /// Nothing is bound when there is no parent type or the id is 0. Contacts offer work,
        /// mobile, alternate work and home numbers in that order, companies offer main and other,
        /// and any other type binds an empty list.
        /// </summary>
        private void LoadPhoneNumberValues(BusinessConstants.ObjectType objectType, int objectId)
        {
            List<PhoneInfo> phoneNumbers = new List<PhoneInfo>();

            if (objectType == BusinessConstants.ObjectType.None || objectId == 0)
            {
                return;
            }

            DataSet dataSet = GetData(objectType, objectId);

            switch (objectType)
            {
                case BusinessConstants.ObjectType.Contact:
                    SetPhoneInfo(dataSet, "work_phone", ref phoneNumbers);
                    SetPhoneInfo(dataSet, "mobile_phone", ref phoneNumbers);
                    SetPhoneInfo(dataSet, "alt_work_phone", ref phoneNumbers);
                    SetPhoneInfo(dataSet, "home_phone", ref phoneNumbers);
                    break;
                case BusinessConstants.ObjectType.Company:
                    SetPhoneInfo(dataSet, "main_phone", ref phoneNumbers);
                    SetPhoneInfo(dataSet, "other_phone", ref phoneNumbers);
                    break;
            }

            // RadComboBox1_ItemDataBound sets each item's text and value from
            // PhoneInfo.PhoneNumber.
            cmbPhoneNumber.DataSource = phoneNumbers;
            cmbPhoneNumber.DataBind();
        }

        private void LoadStatusValues()
        {
            // Binds the group's call statuses, with Value shown as text and Id used as the value.
            List<CallLogStatusInfo> callLogStatusValues = new CallLogDB().GetCallLogStatusValues(SessionSettings.GroupId);
            cmbStatus.DataSource = callLogStatusValues;
            cmbStatus.DataTextField = "Value";
            cmbStatus.DataValueField = "Id";
            cmbStatus.DataBind();

            // A blank entry with value -1 goes first, so Save stores -1 as the status when none is
            // chosen.
            cmbStatus.Items.Insert(0, new OCComboBoxItem("", "-1"));

            // Only new calls get the default status preselected; existing calls take their stored
            // status in LoadDataFromDB.
            if (!(callLogId > 0))
            {
                foreach (CallLogStatusInfo info in callLogStatusValues)
                {
                    if (info.IsDefault)
                        cmbStatus.SelectedValue = callLogStatusValues.Find(x => x.IsDefault)
                            .Id.ToString();
                }
            }
        }

        /// <summary>
        /// Blank boxes count as "00", and the parts are joined as h:m:s and parsed with
        /// TimeSpan.TryParse. For example, "1", "2" and "5" become 1:2:5, which is 3725 seconds.
        /// Input that does not parse, such as 75 minutes or letters, shows an error and returns -1,
        /// and SaveClicked stops on that value.
        /// </summary>
        private int GetDurationInSeconds(string hours, string minutes, string seconds)
        {
            if (hours == string.Empty)
            {
                hours = "00";
            }
            if (minutes == string.Empty)
            {
                minutes = "00";
            }
            if (seconds == string.Empty)
            {
                seconds = "00";
            }

            string tempTime = hours + ":" + minutes + ":" + seconds;

            int duration = 0;

            if (TimeSpan.TryParse(tempTime, out TimeSpan result))
            {
                duration = (int)result.TotalSeconds;
            }
            else
            {
                notifyMsg.Text = "Incorrect time format.";
                notifyMsg.IsError = true;
                notifyMsg.Visible = true;
                duration = -1;
            }
            return duration;
        }

        protected void SaveClicked(object sender, EventArgs e)
        {
            // Edit rights are checked again against the stored record, so a missing or locked call
            // is never written, even when the form posts back.
            if (callLogId > 0)
            {
                CallLogInfo existingCallLog = new CallLogDB().GetCallLogInfoById(callLogId);
                if (existingCallLog == null || IsReadOnly(existingCallLog))
                {
                    return;
                }
            }

            // One of the two radios must be checked; otherwise the message goes to errorDiv and
            // nothing is saved.
            bool isReceived;
            if (radReceived.Checked)
            {
                isReceived = true;
            }
            else if (radCalled.Checked)
            {
                isReceived = false;
            }
            else
            {
                errorDiv.InnerText = "*Call type should be selected.";
                return;
            }

            int duration = GetDurationInSeconds(txtHrs.Value, txtMins.Value, txtSecs.Value);
            if (duration == -1)
            {
                return;
            }

            if (startDateTime.SelectedDate == null)
            {
                errorDiv.InnerText = "*Start time should be selected.";
                return;
            }

            // The picker holds local time in the user's zone, and the value is stored in UTC.
            DateTime timestamp = (DateTime)startDateTime.SelectedDate;
            timestamp = OCDateTime.ConvertToUtc(timestamp, SessionSettings.UserTzInfo);
            // The parent comes from regarding rather than the query string, so any change made
            // there is what gets saved.
            CallLogInfo info = new CallLogInfo
            {
                UserId = SessionSettings.UserId,
                OrgId = SessionSettings.GroupId,
                ParentObjectId = regarding.ParentObjectId,
                ParentObjectTypeId = (int)regarding.ParentObjectType,
                CallTimestamp = timestamp,
                Subject = txtSubject.Text,
                PhoneNumber = cmbPhoneNumber.Text,
                CallType = isReceived,
                Status = Convert.ToInt32(cmbStatus.SelectedValue),
                Duration = duration,
                Description = txtDescription.Text,
            };

            // A positive id updates the existing row; anything else inserts a new one.
            if (callLogId > 0)
            {
                new CallLogDB().UpdateCallLog(callLogId, info);
            }
            else
            {
                new CallLogDB().InsertCallLog(info);
            }

            // When the page was opened with mid, metaQueryString is rebuilt from the current page
            // and its ResponseUrl is used. Otherwise the desktop call list opens.
            if (Request.QueryString["mid"] != null)
            {
                metaQueryString = new MetaQueryString(Page, SessionSettings.GroupId);
                Response.Redirect(metaQueryString.ResponseUrl);
            }
            else
            {
                Response.Redirect(ocr.AppPath("desktop/call/calllist.aspx?fromCallList=true"));
            }
        }

        /// <summary>
        /// Shows and submits the bare number for each PhoneInfo, leaving out its display name.
        /// </summary>
        protected void RadComboBox1_ItemDataBound(object sender, RadComboBoxItemEventArgs e)
        {
            e.Item.Text = ((PhoneInfo)e.Item.DataItem).PhoneNumber;
            e.Item.Value = ((PhoneInfo)e.Item.DataItem).PhoneNumber;
        }

        /// <summary>
        /// Runs on every request, after Load and any postback handlers, so the phone choices are
        /// bound against regarding's parent as it stands at that point.
        /// </summary>
        private void CallLog_PreRender(object sender, EventArgs e)
        {
            if (metaEntityObjectId == -1)
            {
                metaEntityObjectId = (int)MetaConstants.GetEntityFromObjectType(regarding.ParentObjectType);
            }

            // The phone list is skipped when regarding has no parent.
            if (regarding.ParentObjectId != Constants.NotAvailable)
            {
                LoadPhoneNumberValues(regarding.ParentObjectType, regarding.ParentObjectId);
            }
        }

        /// <summary>
        /// Handlers are attached before base.OnInit raises Init, which is what lets Page_Init run.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
            this.PreRender += new EventHandler(CallLog_PreRender);
            btnSave.Click += new EventHandler(SaveClicked);
            cmbPhoneNumber.ItemDataBound += new RadComboBoxItemEventHandler(RadComboBox1_ItemDataBound);
        }
    }
}
