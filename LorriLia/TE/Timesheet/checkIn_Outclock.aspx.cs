/*
 * Runs a modal page that completes a clock check-in entry on one timesheet date by supplying its
 * out time, task details, payroll and custom fields. Page_Init runs first and picks the effective
 * user, which is the proxy user when a proxy for application 8 is in the session. It also loads
 * the group's timesheet profile and six custom field definitions, and hides rows for inactive
 * fields. Page_Load reads tId, tdId, taskDate, inTime and outTime from the query string, rebuilds
 * the parent/child list on every request, and fills the controls on the first request only. The
 * check-out command turns the selections into a TimesheetDetailInfo and saves it through
 * TimesheetDB, while reset deletes the entry; both then close the modal through a client script.
 */
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Custom;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.TE;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Framework.Custom;
using LorriLia.DBLayer.TE;
using LorriLia.General;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;
using TimesheetInfo = LorriLia.BusinessLayer.TE.Timesheet.TimesheetInfo;


namespace LorriLia.TE.Timesheet
{
    public class checkIn_Outclock : OCPage
    {

        /// <summary>
        /// Copied from the profile's IsColonBased setting in Page_Init.
        /// </summary>
        protected bool isColon;
        /// <summary>
        /// Separates the name part from the id part of a parent entry string in GetParentInfo.
        /// </summary>
        private const string NameValueDelimiter = "`";
        /// <summary>
        /// Separates account from project, both in parent names and in GetAccountProjectName
        /// output.
        /// </summary>
        private const string ParentChildDelimiter = ":";
        /// <summary>
        /// Parent (account:project) entries with their child task nodes, reloaded in every
        /// Page_Load so that cmbParent_SelectedIndexChanged, which runs after Load on a postback,
        /// can search it.
        /// </summary>
        private List<ParentChildInfo> pcList;
        private TimesheetDB tdb;
        /// <summary>
        /// Effective user for loading data and saving; may be a proxy user rather than the
        /// logged-in one.
        /// </summary>
        private int UserId;
        /// <summary>
        /// Taken from the tId query value; Convert.ToInt32 turns a missing value into 0.
        /// </summary>
        int timesheetId;
        /// <summary>
        /// Taken from the tdId query value; identifies the detail row that check-out updates and
        /// reset deletes.
        /// </summary>
        int timesheetDetailId;
        /// <summary>
        /// The six custom controls each receive their definition in Page_Init when that definition
        /// is active.
        /// </summary>
        public LorriLia.UserControl.customUserControl custom_1Ctrl;
        public LorriLia.UserControl.customUserControl custom_2Ctrl;
        public LorriLia.UserControl.customUserControl custom_3Ctrl;
        public LorriLia.UserControl.customUserControl custom_4Ctrl;
        public LorriLia.UserControl.customUserControl custom_5Ctrl;
        public LorriLia.UserControl.customUserControl custom_6Ctrl;
        /// <summary>
        /// The only source read by GetParentInfo; while it is null, GetParentInfo returns an empty
        /// table.
        /// </summary>
        public List<ParentChildInfo> pcString = null;
        /// <summary>
        /// True whenever the page was opened with an outTime query value, which LoadData then uses
        /// to prefill the out time.
        /// </summary>
        public bool isAutoCheckOut;
        /// <summary>
        /// Header-level definitions supply custom_1 to custom_3, and the row-level list in the next
        /// field supplies custom_4 to custom_6.
        /// </summary>
        private List<CustomDefinitionInfo> customDefinitionInfoList;
        private List<CustomDefinitionInfo> customDefinitionInfoListRowlevel;
        private CustomDefinitionInfo custom1_DefinitionInfo;
        private CustomDefinitionInfo custom2_DefinitionInfo;
        private CustomDefinitionInfo custom3_DefinitionInfo;
        private CustomDefinitionInfo custom4_DefinitionInfo;
        private CustomDefinitionInfo custom5_DefinitionInfo;
        private CustomDefinitionInfo custom6_DefinitionInfo;
        /// <summary>
        /// Drives payroll row visibility, the colon flag and the DCAA check before saving.
        /// </summary>
        private TimesheetGroupProfile profileInfo;
        private CustomFieldsDB customFieldsDb;
        public bool IsShowPayroll = false;

        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected RadCodeBlock radCodeBlock;
        protected OCAjaxManager RadAjaxManager1;
        protected OCAjaxLoadingPanel RadAjaxLoadingPanel1;
        protected Label lblalert;
        protected HtmlTable tblCheckoutDtls;
        protected Localize Localize3;
        protected Label lblTaskDate;
        protected Label lclClientProject;
        protected RadComboBox cmbParent;
        protected Label lclTask;
        protected RadComboBox cmbChild;
        protected Localize Localize2;
        protected RadComboBox cmbBillable;
        protected HtmlTableRow trPayroll;
        protected Localize loc9;
        protected RadComboBox cmbPayroll;
        protected Localize Localize1;
        protected TextBox txtdescription;
        protected HtmlTableRow trCustom1;
        protected Label Customfield1;
        protected HtmlTableCell rowCustom_1;
        protected HtmlTableRow trCustom2;
        protected Label Customfield2;
        protected HtmlTableCell rowCustom_2;
        protected HtmlTableRow trCustom3;
        protected Label Customfield3;
        protected HtmlTableCell rowCustom_3;
        protected HtmlTableRow trCustom4;
        protected Label Customfield4;
        protected HtmlTableRow trCustom5;
        protected Label Customfield5;
        protected HtmlTableRow trCustom6;
        protected Label Customfield6;
        protected Localize IN;
        protected Localize @out;
        protected Localize Break;
        protected RadTimePicker dpInTime;
        protected RadTimePicker dpOutTime;
        protected RadTextBox rtbBreakTime;
        protected Localize ttlTimr;
        protected HiddenField hdnIsPostBack;
        protected Label lblDuration;
        protected OcButton btnCheckOut;
        protected OcButton btnCancel;
        protected OcButton btnReset;

        protected void Page_Init(object sender, EventArgs e)
        {
            UserId = SessionSettings.UserId;
            // A proxy object for another application id is removed from the session, so only
            // application 8 proxies change UserId.
            if (Session["TE-Proxy-Obj"] != null)
            {
                ProxyUserDetails pud = (ProxyUserDetails)Session["TE-Proxy-Obj"];
                if (pud.ProxyApplicationId == 8)
                {
                    UserId = pud.ProxyUserId;
                }
                else
                {
                    Session["TE-Proxy-Obj"] = null;
                }
            }
            // The timesheet profile sets the task label, and the project profile sets the parent
            // label as "AccountAlias:ProjectAlias".
            profileInfo = new ProfileDB().GetTimesheetGroupProfile(SessionSettings.GroupId);
            ProjectGroupProfile ProfileInfo = new ProfileDB().GetProjectGroupProfile(SessionSettings.GroupId);
            lclClientProject.Text = ProfileInfo.AccountAlias + ":" + ProfileInfo.ProjectAlias;
            lclTask.Text = profileInfo.ServiceItemAlias;
            isColon = profileInfo.IsColonBased;
            // Only hides the payroll row with CSS, so the payroll combo is still bound and its
            // value is still read on check-out.
            if (!profileInfo.IsShowPayroll)
            {
                trPayroll.Style.Add("display", "none");
            }

            //---Custom Definition----
            customFieldsDb = new CustomFieldsDB();
            // Definitions are fetched for the effective user, so a proxy sees the proxied user's
            // custom fields.
            customDefinitionInfoList = customFieldsDb.GetCustomFields(LorriLia.BusinessLayer.Framework.Custom.Constants.CategoryId.TimesheetDetailHeader, SessionSettings.GroupId, UserId, LorriLia.BusinessLayer.Framework.Constants.IsStandardEdition);
            // Each inactive field has its row hidden; each active one gets its label text and
            // definition passed to its control. Page_Load later tests IsActive again before
            // building choices, so this must run first.
            custom1_DefinitionInfo = Util.GetMatchingCustomDefinition("custom_1", customDefinitionInfoList);
            custom2_DefinitionInfo = Util.GetMatchingCustomDefinition("custom_2", customDefinitionInfoList);
            custom3_DefinitionInfo = Util.GetMatchingCustomDefinition("custom_3", customDefinitionInfoList);
            customDefinitionInfoListRowlevel = customFieldsDb.GetCustomFields(LorriLia.BusinessLayer.Framework.Custom.Constants.CategoryId.TimesheetDetailRow, SessionSettings.GroupId, UserId, LorriLia.BusinessLayer.Framework.Constants.IsStandardEdition);
            custom4_DefinitionInfo = Util.GetMatchingCustomDefinition("custom_4", customDefinitionInfoListRowlevel);
            custom5_DefinitionInfo = Util.GetMatchingCustomDefinition("custom_5", customDefinitionInfoListRowlevel);
            custom6_DefinitionInfo = Util.GetMatchingCustomDefinition("custom_6", customDefinitionInfoListRowlevel);
            //custom1
            if (!custom1_DefinitionInfo.IsActive)
                trCustom1.Style.Add("display", "none");
            else
            {
                Customfield1.Text = custom1_DefinitionInfo.Name;
                custom_1Ctrl.customDefinitionInfo = custom1_DefinitionInfo;
            }
            //custom2
            if (!custom2_DefinitionInfo.IsActive)
                trCustom2.Style.Add("display", "none");
            else
            {
                Customfield2.Text = custom2_DefinitionInfo.Name;
                custom_2Ctrl.customDefinitionInfo = custom2_DefinitionInfo;
            }
            //custom3
            if (!custom3_DefinitionInfo.IsActive)
                trCustom3.Style.Add("display", "none");
            else
            {
                Customfield3.Text = custom3_DefinitionInfo.Name;
                custom_3Ctrl.customDefinitionInfo = custom3_DefinitionInfo;
            }
            //custom4
            if (!custom4_DefinitionInfo.IsActive)
                trCustom4.Style.Add("display", "none");
            else
            {
                Customfield4.Text = custom4_DefinitionInfo.Name;
                custom_4Ctrl.customDefinitionInfo = custom4_DefinitionInfo;
            }
            //custom5
            if (!custom5_DefinitionInfo.IsActive)
                trCustom5.Style.Add("display", "none");
            else
            {
                Customfield5.Text = custom5_DefinitionInfo.Name;
                custom_5Ctrl.customDefinitionInfo = custom5_DefinitionInfo;
            }
            //custom6
            if (!custom6_DefinitionInfo.IsActive)
                trCustom6.Style.Add("display", "none");
            else
            {
                Customfield6.Text = custom6_DefinitionInfo.Name;
                custom_6Ctrl.customDefinitionInfo = custom6_DefinitionInfo;
            }

            // A blank first entry leaves billability unset until a task selection fills it in.
            cmbBillable.Items.Insert(0, "");
            // Sets a confirmation message shown before the delete triggered by btnReset.
            btnReset.SetConfirmAlert("Are you sure you want to delete this Check-In time ?");
        }
        protected void Page_Load(object sender, System.EventArgs e)
        {

            // Cancel only runs client script and causes no server round trip.
            btnCancel.NavigateUrl = "javascript:CloseWindow();";
            TimesheetInfo iri = new TimesheetInfo();
            isAutoCheckOut = Request.QueryString["outTime"] != null;
            // Lowercase "true" or "false" lets client script tell whether this response comes from
            // a postback.
            hdnIsPostBack.Value = IsPostBack.ToString().ToLower();
            // HTML-encoded because the date comes straight from the query string.
            lblTaskDate.Text = Server.HtmlEncode(Request.QueryString["taskDate"]);
            tdb = new TimesheetDB();
            timesheetId = Convert.ToInt32(Request.QueryString["tId"]);
            timesheetDetailId = Convert.ToInt32(Request.QueryString["tdId"]);
            // Loaded before the IsPostBack test because the selection handler needs it on
            // postbacks too.
            pcList = tdb.GetParentChildNodes(SessionSettings.GroupId, UserId, LorriLia.Utils.Constants.NotAvailable);
            // On postbacks the combos and pickers keep their state from view state, so rebinding
            // here would discard the user's choices.
            if (!IsPostBack)
            {
                LoadData();
                if (custom1_DefinitionInfo.IsActive)
                {
                    // iri is a fresh TimesheetInfo, so choices are built from its default Custom_n
                    // values, not from a stored entry.
                    List<string> custom1choiceValues = Util.GetChoices(iri.Custom_1, custom1_DefinitionInfo);
                    custom_1Ctrl.SetupCustomCombo(custom1choiceValues);
                }
                if (custom2_DefinitionInfo.IsActive)
                {
                    List<string> custom2choiceValues = Util.GetChoices(iri.Custom_2, custom2_DefinitionInfo);
                    custom_2Ctrl.SetupCustomCombo(custom2choiceValues);
                }
                if (custom3_DefinitionInfo.IsActive)
                {
                    List<string> custom3choiceValues = Util.GetChoices(iri.Custom_3, custom3_DefinitionInfo);
                    custom_3Ctrl.SetupCustomCombo(custom3choiceValues);
                }
                if (custom4_DefinitionInfo.IsActive)
                {
                    List<string> custom4choiceValues = Util.GetChoices(iri.Custom_4, custom4_DefinitionInfo);
                    custom_4Ctrl.SetupCustomCombo(custom4choiceValues);
                }
                if (custom5_DefinitionInfo.IsActive)
                {
                    List<string> custom5choiceValues = Util.GetChoices(iri.Custom_5, custom5_DefinitionInfo);
                    custom_5Ctrl.SetupCustomCombo(custom5choiceValues);
                }
                if (custom6_DefinitionInfo.IsActive)
                {
                    List<string> custom6choiceValues = Util.GetChoices(iri.Custom_6, custom6_DefinitionInfo);
                    custom_6Ctrl.SetupCustomCombo(custom6choiceValues);
                }

            }
        }
        protected void cmbParent_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
        {
            // Relies on the selected value existing in pcList, which holds because cmbParent is
            // bound from that list.
            ParentChildInfo pcInfo = pcList.Find(pi => pi.Value == cmbParent.SelectedValue);
            cmbChild.DataSource = pcInfo.ChildNodes;
            cmbChild.DataValueField = "Value";
            cmbChild.DataTextField = "Text";
            cmbChild.DataBind();
            // Preselects the first child of the newly chosen parent.
            cmbChild.SelectedIndex = 0;
        }
        /// <summary>
        /// A child value holds pipe-separated parts: task id, billable value and a Y/N editability
        /// flag. For example, "15|1|Y" selects billable item "1" and enables the combo, while a
        /// last part of "N" locks it.
        /// </summary>
        protected void cmbChild_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] billabilityInfo = cmbChild.SelectedValue.Split(new char[] { '|' });
            cmbBillable.SelectedValue = billabilityInfo[1];
            cmbBillable.Enabled = (billabilityInfo[2] == "Y");
            // Choosing a task re-enables the description and clears any earlier text.
            txtdescription.Enabled = true;
            txtdescription.Text = string.Empty;
        }
        /// <summary>
        /// Binds all lists and pickers for the first request; Page_Load calls it only when
        /// IsPostBack is false.
        /// </summary>
        private void LoadData()
        {
            cmbParent.DataSource = pcList;
            cmbParent.DataValueField = "Value";
            cmbParent.DataTextField = "Text";
            cmbParent.DataBind();

            // "0:0" is the entry with neither account nor project; BtnCheckOut later stores both
            // zeros as -1. The Find below relies on pcList containing it.
            cmbParent.SelectedValue = "0:0";
            ParentChildInfo pcInfo = pcList.Find(pi => pi.Value == "0:0");
            cmbChild.DataSource = pcInfo.ChildNodes;
            cmbChild.DataValueField = "Value";
            cmbChild.DataTextField = "Text";
            cmbChild.DataBind();

            cmbChild.SelectedIndex = 0;

            // Payroll choices come from the first table of the result, using its id and name
            // columns.
            DataTable ds = tdb.GetTimesheetPayrolls(SessionSettings.GroupId, UserId, LorriLia.Utils.Constants.NotAvailable, true).Tables[0];
            cmbPayroll.DataSource = ds;
            cmbPayroll.DataValueField = "id";
            cmbPayroll.DataTextField = "name";
            cmbPayroll.DataBind();

            // Only the time of day is kept; the date is taken from taskDate when the entry is
            // saved.
            DateTime stTime = Convert.ToDateTime(Request.QueryString["inTime"]);
            dpInTime.SelectedTime = stTime.TimeOfDay;
            // For an auto check-out, the recorded out time is prefilled and an alert asks the user
            // to confirm it.
            if (isAutoCheckOut)
            {
                lblalert.Text = "Timesheet is  auto check out, user action required.";
                DateTime edTime = Convert.ToDateTime(Request.QueryString["outTime"]);
                dpOutTime.SelectedTime = edTime.TimeOfDay;
            }
        }
        /// <summary>
        /// Builds "Account:Project" from a row, or just the account when Project is empty. For
        /// example, "A" and "P" give "A:P", and "A" with "" gives "A".
        /// </summary>
        private string GetAccountProjectName(DataRow accountProjectRow)
        {
            string acctProjectName = accountProjectRow["Account"].ToString();
            if (accountProjectRow["Project"].ToString() != string.Empty)
            {
                acctProjectName += ParentChildDelimiter + accountProjectRow["Project"]?.ToString();
            }
            return acctProjectName;
        }

        private void BtnCheckOut_Command(object sender, CommandEventArgs e)
        {

            // The parent value has the form "account:project", and a zero id becomes -1. For
            // example, "12:0" gives account 12 and project -1.
            int acctId = Convert.ToInt32(cmbParent.SelectedValue.Split(new char[] { ':' })[0]);
            acctId = (acctId == 0) ? -1 : acctId;
            int prjId = Convert.ToInt32(cmbParent.SelectedValue.Split(new char[] { ':' })[1]);
            prjId = (prjId == 0) ? -1 : prjId;
            int payrollCatId = -1;
            // TryParse sets the value to 0 on failure, so it is reset to -1 when the payroll value
            // is empty or not a number.
            if (!int.TryParse(cmbPayroll.SelectedValue, out payrollCatId))
            {
                payrollCatId = -1;
            }
            int taskId = Convert.ToInt32(cmbChild.SelectedValue.Split(new char[] { '|' })[0]);

            TimeSpan brkTime = new TimeSpan();
            TimeSpan totalDuration = new TimeSpan();
            string tempBreakTime = "0:0";
            // A value with a decimal point is treated as decimal hours and converted through
            // GetDurationColon. Any other value is parsed directly, so "1:30" becomes 1 h 30 min.
            if(rtbBreakTime.Text.Contains("."))
            {
                tempBreakTime = OCDateTime.GetDurationColon(Convert.ToDouble(rtbBreakTime.Text));
            }
            else
            {
                tempBreakTime = rtbBreakTime.Text;
            }

            // Empty or unparsable break text counts as no break.
            if (!TimeSpan.TryParse(tempBreakTime, out brkTime))
            {
                brkTime = new TimeSpan(0,0,0);
            }

            DateTime taskDate = Convert.ToDateTime(Request.QueryString["taskDate"]).Date;
            // The out time is required, and the method returns before anything is saved.
            if (dpOutTime.SelectedDate == null)
            {
                lblalert.Text = "Please select the out time.";
                return;
            }
            DateTime checkInTime = Convert.ToDateTime(dpInTime.SelectedDate);
            DateTime checkOutTime = Convert.ToDateTime(dpOutTime.SelectedDate);

            // Rewrites both times onto the task date, moving the out time to the next day for
            // overnight spans, before the duration is computed.
            totalDuration = getTotalDuration(ref checkInTime, ref checkOutTime, brkTime);
            // A span longer than 12 hours only shows an alert and saves nothing; exactly 12 hours
            // is accepted because the test is strict.
            if (totalDuration > new TimeSpan(12, 0, 0))
            {
                lblalert.Text = "Total time should not be more than 12 hours";

            }
            else
            {

                string customValue1;
                string customValue2;
                string customValue3;
                string customValue4;
                string customValue5;
                string customValue6;
                customValue1 = custom_1Ctrl.SelectedValue;
                customValue2 = custom_2Ctrl.SelectedValue;
                customValue3 = custom_3Ctrl.SelectedValue;
                customValue4 = custom_4Ctrl.SelectedValue;
                customValue5 = custom_5Ctrl.SelectedValue;
                customValue6 = custom_6Ctrl.SelectedValue;
                // Break and duration are stored as decimal hours, so 7 h 30 min becomes 7.5. The
                // entry is saved with IsAutoCheckout false even when the page was opened for an
                // auto check-out.
                TimesheetDetailInfo tdInfo = new TimesheetDetailInfo
                {
                    TimesheetId = timesheetId,
                    TimesheetDetailId = timesheetDetailId,
                    AccountId = acctId,
                    ProjectId = prjId,
                    IsBillable = cmbBillable.SelectedValue,
                    PayrollCategoryId = payrollCatId,
                    TaskId = taskId,
                    Description = txtdescription.Text,
                    TaskDate = taskDate,
                    CheckIntime = checkInTime,
                    CheckOuttime = checkOutTime,
                    BreakTime = brkTime.TotalHours,
                    TimeDuration = totalDuration.TotalHours,
                    Custom_1 = customValue1,
                    Custom_2 = customValue2,
                    Custom_3 = customValue3,
                    Custom_4 = customValue4,
                    Custom_5 = customValue5,
                    Custom_6 = customValue6,
                    IsAutoCheckout = false
                };
                // For DCAA profiles, a true result from CheckDCAARelaxation for the task date
                // blocks the save and leaves the modal open with a message.
                if (profileInfo.IsDCAA)
                {
                    if (tdb.CheckDCAARelaxation(tdInfo.TaskDate, profileInfo.DCAARelaxation, null))
                    {
                        lblalert.Text = "Timesheet for this date is not allowed, please Delete and add the time from edit timesheet";
                        return;
                    }
                }
                // Initialised to MinValue because UpdateTimesheetDetailInfo takes it by ref.
                DateTime original = DateTime.MinValue;
                tdb.UpdateTimesheetDetailInfo(tdInfo, UserId,ref original);
                // The modal is closed only after a successful update; every validation failure
                // above leaves it open.
                RadAjaxManager1.ResponseScripts.Add("CloseModal();");
            }
        }
        /// <summary>
        /// Moves both times onto the task date and returns out minus in minus break; the caller
        /// sees the adjusted times through ref. For example, in 22:00, out 06:00 and break 0:30
        /// give a negative span, so out moves to the next day and the result is 8 h - 0.5 h = 7.5
        /// h.
        /// </summary>
        private TimeSpan getTotalDuration(ref DateTime checkinTime, ref DateTime checkOutTime, TimeSpan breakTime)
        {
            DateTime taskDate = Convert.ToDateTime(Request.QueryString["taskDate"]).Date;
            checkinTime = taskDate.Add(checkinTime.TimeOfDay);
            checkOutTime = taskDate.Add(checkOutTime.TimeOfDay);
           
            // Only a negative span moves the out time forward, so equal in and out times yield
            // zero minus the break.
            if (checkOutTime - checkinTime < new TimeSpan(0))
            {
                checkOutTime = checkOutTime.AddDays(1);
            }
            return (checkOutTime - checkinTime) - breakTime;
        }
        /// <summary>
        /// Splits each entry's ToString on "`" into a name and an id, then splits the name on ":"
        /// into account and project. "A:B:C" gives account "A" and project "B:C", because
        /// everything after the first colon is joined back together.
        /// </summary>
        private DataTable GetParentInfo()
        {
            DataTable dtParentInfo = ParentInformationTable();

            if (pcString != null)
            {
                foreach (ParentChildInfo pcInfo in pcString)
                {
                    DataRow accountProjectRow = dtParentInfo.NewRow();

                    string[] namevalues = pcInfo.ToString().Split(NameValueDelimiter.ToCharArray());

                    string customerProject = namevalues[0];
                    string customerProjectID = namevalues[1];

                    string[] customerProjectNameArray = customerProject.Split(ParentChildDelimiter.ToCharArray());

                    accountProjectRow["Account"] = customerProjectNameArray[0];

                    if (IsProjectPresentInCustomerProjectName(customerProject))
                    {
                        accountProjectRow["Project"] = string.Join(ParentChildDelimiter, customerProjectNameArray, 1, customerProjectNameArray.Length - 1).Trim();
                    }
                    else
                    {
                        accountProjectRow["Project"] = string.Empty;
                    }
                    // The Value column rejoins name and id with "`", dropping trailing '~'
                    // characters from the id.
                    accountProjectRow["Value"] = customerProject + NameValueDelimiter + customerProjectID.TrimEnd(new char[] { '~' });
                    dtParentInfo.Rows.Add(accountProjectRow);
                }
            }
            return dtParentInfo;
        }

        /// <summary>
        /// The presence of ":" is what marks a name as carrying a project part.
        /// </summary>
        private static bool IsProjectPresentInCustomerProjectName(string customerProjectName)
        {
            return customerProjectName.Contains(ParentChildDelimiter);
        }
        /// <summary>
        /// Creates an empty table with Account, Project and Value columns, all holding strings.
        /// </summary>
        private static DataTable ParentInformationTable()
        {
            DataTable tbl = new DataTable();
            DataColumn colAccount = new DataColumn("Account");
            DataColumn colProject = new DataColumn("Project");
            DataColumn colValue = new DataColumn("Value");
            colAccount.DataType = Type.GetType("System.String");
            colProject.DataType = Type.GetType("System.String");
            tbl.Columns.Add(colAccount);
            tbl.Columns.Add(colProject);
            tbl.Columns.Add(colValue);
            return tbl;
        }
        /// <summary>
        /// Runs for each bound parent item and strips U+001E record separator characters from its
        /// display text; the item value is left unchanged.
        /// </summary>
        private void CmbParent_ItemDataBound(object sender, RadComboBoxItemEventArgs e)
        {
            //Remove the Rs symbol displayed in project name
            string itemText = e.Item.Text;
            string newstring = System.Text.RegularExpressions.Regex.Replace(itemText, "[\u001e]", "");
            e.Item.Text = newstring;

        }

        /// <summary>
        /// Deletes the detail row using the logged-in SessionSettings.UserId, not the proxy-aware
        /// UserId, then closes the modal.
        /// </summary>
        protected void BtnReset_Click(object sender, EventArgs e)
        {
            tdb.DeleteTimesheetDetailsByDetailId(timesheetId, timesheetDetailId, SessionSettings.UserId);
            RadAjaxManager1.ResponseScripts.Add("CloseModal();");
        }

        /// <summary>
        /// InitializeComponent must run before base.OnInit, because base.OnInit raises Init and
        /// Page_Init would be missed if it were not yet attached.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Load += new System.EventHandler(this.Page_Load);
            Init += new EventHandler(Page_Init);
            cmbParent.SelectedIndexChanged += this.cmbParent_SelectedIndexChanged;
            cmbChild.SelectedIndexChanged += this.cmbChild_SelectedIndexChanged;
            btnCheckOut.Command += this.BtnCheckOut_Command;
            cmbParent.ItemDataBound += this.CmbParent_ItemDataBound;
            btnReset.Click += this.BtnReset_Click;
        }
        #endregion
    }
}
