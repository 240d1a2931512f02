/*
 * Lets a user pick tracked time entries for one timesheet period, filtered by source application
 * and import state, and copy them into a new or existing timesheet as detail rows. Page_Init and
 * Page_Load build the filters, the parent-child task selectors and the period list. DoSearch then
 * fills the grid through LoadGrid and sets the new or existing choice through LoadTimesheets. On
 * import, btnImport_Click validates the input and calls ImportIntoTimesheet. That method reads the
 * chosen task, merges each selected entry into detail rows through CreateAndImportTimesheet or
 * UpdateAndImportTimesheet, saves through the workflow lookups and stores the timesheet id in view
 * state. The imported entries are then flagged, and a summary panel replaces the import panel
 * until Add More or Done is clicked.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;
using Telerik.Web.UI;

using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.TE;
using LorriLia.TE;
using LorriLia.BusinessLayer.Framework.TrackTime;
using LorriLia.DBLayer.Account;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework.Workflow;
using LorriLia.BusinessLayer.TE;
using LorriLia.Tools.Utility;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.General;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.UserControl;
using LorriLia.UserControl.TE;
using Constants = LorriLia.Utils.Constants;
using TimesheetInfo = LorriLia.BusinessLayer.TE.Timesheet.TimesheetInfo;

namespace LorriLia.TE.Timesheet
{
    /// <summary>
    /// Per-request state lives in fields rebuilt in Page_Init and Page_Load; the only value this
    /// class itself puts in view state is the timesheet id.
    /// </summary>
    public class ImportTrackTime : OCPage
    {
        #region Declarations

        /// <summary>
        /// Group timesheet settings loaded in Page_Init. They decide payroll visibility, the
        /// duplicate-timesheet rule, the period list range, the row count of a new timesheet and
        /// whether an import comment is added.
        /// </summary>
        protected TimesheetGroupProfile TimesheetGroupProfile;
        /// <summary>
        /// The group timesheet task info.
        /// </summary>
        protected GroupTimesheetTaskInfo GroupTimesheetTaskInfo = null;

        /// <summary>
        /// The tdb.
        /// </summary>
        protected TimesheetDB tdb = null;

        /// <summary>
        /// The UPI.
        /// </summary>
        protected UserPayrollInfo upi;

        /// <summary>
        /// The ocr.
        /// </summary>
        protected OCResources ocr;

        /// <summary>
        /// The helpurl.
        /// </summary>
        protected string helpurl = string.Empty;

        /// <summary>
        /// The desc.
        /// </summary>
        private string desc = string.Empty;

        /// <summary>
        /// The total duration.
        /// </summary>
        private int totalDuration = 0;

        /// <summary>
        /// The imported tracktime ids.
        /// </summary>
        private StringBuilder ImportedTracktimeIds = null;

        /// <summary>
        /// The app access.
        /// </summary>
        private ApplicationAccess AppAccess = null;

        /// <summary>
        /// The capability.
        /// </summary>
        private Capability capability;

        protected Menus menuup;
        protected cssDropdown pcChild;
        protected cssDropdown pcParent;
        protected Notify notify1;
        protected RadToolTipManager ocTooltipMgr;
        protected GuardWarning freeGuardWarning;
        protected HtmlForm form1;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected HtmlGenericControl tblTracktime;
        /// <summary>
        /// Holds the serialized parent-child task tree. Both task dropdowns and the registered
        /// script locate it by its client id.
        /// </summary>
        protected HtmlInputHidden hdnPCData;
        protected Panel pnlImport;
        protected Localize loc1;
        protected OCCombobox ddlApps;
        protected Localize Localize1;
        protected OCCombobox ddlWeekStarting;
        protected CheckBox cbImport;
        protected OCGrid grdTracktime;
        protected HtmlGenericControl step3;
        protected Localize Localize2;
        protected Localize Localize4;
        protected HtmlTableRow payrollRow;
        protected Localize Localize5;
        protected OCCombobox ddlPayroll;
        protected CheckBox cbOnlyBillable;
        protected CheckBox cbDetail;
        protected RadioButton rbNew;
        protected RadioButton rbExist;
        protected RadioButtonList rbTimesheets;
        protected OcButton btnImport;
        protected HyperLink hypCancel;
        protected Panel pnlSummary;
        protected Literal lit1;
        protected HtmlTableRow customerPrjct;
        protected Literal lit2;
        protected Literal litCustProj;
        protected HtmlTableRow serviceItem;
        protected Literal lit3;
        protected Literal litSI;
        protected HtmlTableRow sumPayroll;
        protected Literal lit4;
        protected Literal litPayroll;
        protected Literal lit5;
        protected Literal litDur;
        protected HtmlTableRow sumNotes;
        protected Literal lit6;
        protected Literal litNotes;
        protected OcButton btnAddMore;
        protected OcButton btnDone;

        #endregion

        #region Event Handlers

        /// <summary>
        /// The page_ init.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        protected void Page_Init(object sender, EventArgs e)
        {
            // Runs before Page_Load, so the profile, payroll info, access data and capability
            // loaded here are ready for the load and click handlers.
            this.ocr = new OCResources();
            this.TimesheetGroupProfile = new ProfileDB().GetTimesheetGroupProfile(SessionSettings.GroupId);
            this.upi = new UserInfoDB().GetUserPayrollInfo(SessionSettings.UserId);

            this.AppAccess = BusinessLayer.Framework.Constants.ApplicationAccess;
            this.menuup.Select((int)modTabIndex.IMPORT_TRACKTIME);
            this.tdb = new TimesheetDB();

            this.hypCancel.NavigateUrl = this.ocr.AppPath(@"te/timesheet/inoutbox.aspx");

            // The first filter item means all applications and carries NotAvailable as its value.
            // The other items carry an object type id rather than an app id, because LoadGrid
            // passes the selected value straight to the track time query and SetApplicationName
            // maps it back to a name.
            this.ddlApps.Items.Add(new OCComboBoxItem(this.ocr["All"], Constants.NotAvailable.ToString()));
            var appList = new ArrayList
                              {
                                  BusinessLayer.Framework.Constants.ApplicationType.Account_Management,
                                  BusinessLayer.Framework.Constants.ApplicationType.Contact_Management,
                                  BusinessLayer.Framework.Constants.ApplicationType.Messaging,
                                  BusinessLayer.Framework.Constants.ApplicationType.Calendar
                              };
            // Only the four listed application types that also appear in the session's allowed app
            // ids are added, in list order. For example, if only Messaging and Calendar are
            // allowed, the list reads All, Messaging, Calendar.
            byte[] apps = this.AppAccess.AppIdByteArray;
            foreach (BusinessLayer.Framework.Constants.ApplicationType aType in appList)
            {
                if (!Array.Exists(apps, app => (int)aType == app))
                {
                    continue;
                }
                // The display name comes from the access entry with the same id. The value is the
                // object type mapped from that application type.
                BusinessLayer.Framework.ApplicationItem ai = this.AppAccess.AppNameIdArray.Find(item => item.AppId == (int)aType);
                this.ddlApps.Items.Add(new OCComboBoxItem(ai.AppName, ((int)BusinessConstants.GetObjectTypeFromApplicationType((BusinessLayer.Framework.Constants.ApplicationType)ai.AppId)).ToString()));
            }
            capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.IMPORT_EXPORT_TRACKTIME);
        }

        /// <summary>
        /// The page_ load.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Without the capability the table is hidden and a one-line warning is shown, but the
            // rest of the load still runs.
            if (!capability.IsAllowed)
            {
                freeGuardWarning.Capability = capability;
                freeGuardWarning.Visible = true;
                freeGuardWarning.ShowOneLineAlert = true;
                tblTracktime.Visible = false;
            }

            this.step3.Visible = false;
            // The task info and the parent-child tree are reloaded on every request, postbacks
            // included, so the import handlers see current billable flags and the dropdowns keep
            // their data.
            this.GroupTimesheetTaskInfo = this.tdb.GetActiveTimesheetTasksInfo(SessionSettings.GroupId);
            List<ParentChildInfo> parentChildInfoList = this.tdb.GetParentChildNodes(SessionSettings.GroupId, SessionSettings.UserId, Constants.NotAvailable);
            this.hdnPCData.Value = this.tdb.GetParentChildNodeString(parentChildInfoList);

            // The two cascading dropdowns find each other and the shared data field by client id,
            // so these links are set on every request.
            this.pcParent.PcChildControlId = this.pcChild.ClientID;
            this.pcParent.PcDataControlID = this.hdnPCData.ClientID;
            this.pcParent.IsReadOnly = false;

            this.pcChild.PcParentControlId = this.pcParent.ClientID;
            this.pcChild.PcDataControlID = this.hdnPCData.ClientID;
            this.pcChild.IsReadOnly = false;
            this.payrollRow.Visible = TimesheetGroupProfile.IsShowPayroll;

            // The defaults below apply only on the first request; postbacks keep the user's
            // choices.
            if (!this.IsPostBack)
            {
                // Values take the form text`value, and the parent value is programId:taskId. So
                // "`0:0" selects the root with no program or task, which ImportIntoTimesheet turns
                // into NotAvailable for both.
                this.pcParent.SelectedValue = "`0:0";
                this.pcParent.SelectedText = "";

                // The child defaults to the first child of the root node, written as text`value.
                // With no children it falls back to "`0", which holds no '|', so
                // ImportIntoTimesheet keeps the group's empty task.
                var pi = parentChildInfoList.Find(p => p.Value == "0:0");
                if (pi != null && pi.ChildNodes.Count > 0)
                {
                    this.pcChild.SelectedValue = string.Format("{0}`{1}", pi.ChildNodes[0].Text, pi.ChildNodes[0].Value);
                    this.pcChild.SelectedText = pi.ChildNodes[0].Text;
                }
                else
                {
                    this.pcChild.SelectedValue = "`0";
                    this.pcChild.SelectedText = "";
                }
                // The period list starts from the later of today and the payroll start date, so a
                // user whose payroll starts in the future sees periods from that start.
                var starting = upi.PayrollStartDate;
                if (DateTime.Now >= upi.PayrollStartDate)
                {
                    starting = DateTime.Now;
                }

                // Text and value are both the Desc column, so the selected value is a date string
                // that LoadGrid, LoadTimesheets and ImportIntoTimesheet parse back with
                // Convert.ToDateTime.
                this.ddlWeekStarting.DataSource = LorriLia.BusinessLayer.Utility.GetPeriodStartDates(this.upi.TimesheetPeriod, starting, TimesheetGroupProfile.WeekStartDay, this.upi.PayrollStartDate, TimesheetGroupProfile.NumberOfStartingPeriodForward, TimesheetGroupProfile.NumberOfStartingPeriodBackward).DefaultView;
                this.ddlWeekStarting.DataTextField = "Desc";
                this.ddlWeekStarting.DataValueField = "Desc";
                this.ddlWeekStarting.DataBind();

                // Preselects the period that contains the starting date. The lookup relies on Desc
                // being written in the same medium date format used here.
                DateTime cDate = LorriLia.BusinessLayer.Utility.GetStartDate(starting, TimesheetGroupProfile.WeekStartDay, upi.PayrollStartDate, upi.TimesheetPeriod);
                this.ddlWeekStarting.FindItemByValue(cDate.ToString(DateTimeConst.MediumDateFormat)).Selected = true;

                // Binds an empty array first; DoSearch below rebinds the grid with real rows.
                var list = new TracktimeInfo[0];
                this.grdTracktime.DataSource = list;
                this.grdTracktime.DataBind();

                // Payroll categories for the user. The value column is the category id, which is
                // read back as an int during import when payroll is shown.
                this.ddlPayroll.DataSource = new CommonDB().GetPayrollList(SessionSettings.GroupId, SessionSettings.UserId, Constants.NotAvailable);
                this.ddlPayroll.DataTextField = "PayrollFullName";
                this.ddlPayroll.DataValueField = "PayrollCategoryId";
                this.ddlPayroll.DataBind();

                this.ddlApps.SelectedIndex = 0;
                // Fills the grid and sets the timesheet radios for the default period with the All
                // filter.
                this.DoSearch();
            }
            // Registers the client globals once per page type. The script uses them to find the
            // dropdowns and the data field by id pattern.
            if (!Page.ClientScript.IsClientScriptBlockRegistered(Page.GetType(), "controlsPattern"))
            {
                var control = new StringBuilder();
                control.AppendLine("<script type=\"text/javascript\" language=\"javascript\">");
                control.AppendLine("var pcParentPattern =  'pcParent';");
                control.AppendLine("var pcChildPattern =  'pcChild';");
                control.AppendLine("var cssreadonly = false;");
                control.AppendLine(string.Format("var pcDataPattern = '{0}'; ", this.hdnPCData.ClientID));
                control.AppendLine("</script>");

                Page.ClientScript.RegisterClientScriptBlock(Page.GetType(), "controlsPattern", control.ToString());
            }
            // The help link and the framework header are set on every request, postbacks included.
            this.helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("timesheet.timesheet_import_export.html#timesheet.timesheet_import_export.importing_tracktime");
            this.SetFramework(false, (int)ActiveTabs.TIMESHEETS, this.menuup.GetMenuItem((int)modTabIndex.IMPORT).Text, this.helpurl, string.Empty);
        }

        #endregion

        #region methods

        /// <summary>
        /// The load grid.
        /// </summary>
        /// <param name="isAll">
        /// The is all.
        /// </param>
        /// <returns>
        /// The System.Boolean.
        /// </returns>
        private bool LoadGrid(bool isAll)
        {
            // Queries track time for the chosen app and user from the period start to its end,
            // both shifted to server time, and binds the grid. Returns whether any rows came back.
            DateTime dtStart = Convert.ToDateTime(this.ddlWeekStarting.SelectedValue);
            DateTime dtEnd = BusinessConstants.GetEndDate(this.upi.TimesheetPeriod, dtStart);

            // The caller passes the negated checkbox and this line negates it again, so the last
            // argument equals cbImport.Checked. ImportIntoTimesheet passes the same flag, which
            // keeps the grid rows and the rows looked up at import in step.
            List<TracktimeInfo> tiList = new TrackTimeDB().GetTrackTimesByDateRange(Convert.ToInt32(this.ddlApps.SelectedValue), SessionSettings.UserId, SessionSettings.GroupId, OCDateTime.ConvertToServerTz(dtStart, null), OCDateTime.ConvertToServerTz(dtEnd, null), !isAll);
            this.grdTracktime.DataSource = tiList;
            this.grdTracktime.DataBind();

            return tiList.Count > 0;
        }

        /// <summary>
        /// The load timesheets.
        /// </summary>
        private void LoadTimesheets()
        {
            // Unlike LoadGrid, this range ends one second before the value GetEndDate returns.
            DateTime dtStart = Convert.ToDateTime(this.ddlWeekStarting.SelectedValue);
            DateTime dtEnd = BusinessConstants.GetEndDate(this.upi.TimesheetPeriod, dtStart).AddSeconds(-1);

            // Existence is checked by start date; the range query then supplies the rows to list.
            bool isAlreadyExists = this.tdb.GetTimesheetAlreadyExists(SessionSettings.UserId, SessionSettings.GroupId, dtStart);
            this.rbTimesheets.Items.Clear();

            if (isAlreadyExists)
            {
                DataSet ds = this.tdb.GetTimesheetByRange(SessionSettings.UserId, SessionSettings.GroupId, dtStart, dtEnd);

                int count = ds.Tables[0].Rows.Count;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    string txtVal = string.Format("{0} - {1} ({2}hrs)", ((DateTime)dr["fromDate"]).ToString(DateTimeConst.MediumDateFormat), ((DateTime)dr["toDate"]).ToString(DateTimeConst.MediumDateFormat), dr["duration"].ToString());
                    // Each item reads "from - to (Nhrs)" and has the timesheet id as its value. An
                    // item is marked selected when it matches TimesheetId. DoSearch resets that id
                    // only after this method returns, so after Add More the timesheet just saved
                    // is the one matched.
                    ListItem li = new ListItem(txtVal, dr["timesheetId"].ToString()) { Selected = this.TimesheetId == Convert.ToInt32(dr["timesheetId"]) };
                    this.rbTimesheets.Items.Add(li);
                }

                // With duplicates disallowed, an existing timesheet forces the existing choice
                // with the first listed one selected. If the start-date check found a timesheet
                // but the range returned none, both radios are disabled and an error is shown;
                // ValidateInput then blocks the import too.
                if (!TimesheetGroupProfile.IsAllowDuplicateTimesheets)
                {
                    // If duplicate timesheets are not allowed.
                    //// if the s/he already has a timsheet then
                    //// select the existing timesheet radio and disable the new timesheet radio.
                    //// select the last timesheet in the combobox.
                    if (count != 0)
                    {
                        this.rbNew.Enabled = this.rbNew.Checked = false;
                        this.rbExist.Checked = true;
                        this.rbTimesheets.Items[0].Selected = this.rbTimesheets.Enabled = true;
                    }
                    //// if the s/he does not have any timesheet then
                    //// disable existing and new radio. timsheets
                    else
                    {
                        this.rbNew.Checked = this.rbExist.Checked = false;
                        this.rbNew.Enabled = this.rbExist.Enabled = false;
                        this.SetError("You are not allowed to create duplicate Timesheet for the selected period.");
                    }
                }
                else
                {
                    // If duplicate timesheets are allowed.
                    //// if exists is to be checked else new is checked!
                    this.rbExist.Checked = true;
                    // With duplicates allowed, the existing choice is preselected, and the new
                    // choice stays enabled as DoSearch left it.
                    this.rbTimesheets.Items[0].Selected = this.rbExist.Enabled = this.rbTimesheets.Enabled = true;
                    this.rbNew.Checked = false;
                }
            }
            else
            {
                // No timesheet starts on this date, so only a new one can be created.
                this.rbExist.Enabled = this.rbExist.Checked = false;
                this.rbNew.Checked = true;
            }
        }

        /// <summary>
        /// The ddl week starting list changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void DdlWeekStartingListChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
        {
            // Changing the period reruns the search so the grid and the timesheet choices match
            // the new range.
            this.DoSearch();
        }

        /// <summary>
        /// The do search.
        /// </summary>
        private void DoSearch()
        {
            // The radios are enabled only when the grid has rows. With none, both are cleared, and
            // ValidateInput later rejects an import because nothing is selected. TimesheetId and
            // TotalDuration are reset last, after LoadTimesheets has used the old id.
            bool isAll = this.cbImport.Checked;
            bool isFoundValues = this.LoadGrid(!isAll);
            this.rbExist.Enabled = isFoundValues;
            this.rbNew.Enabled = isFoundValues;

            if (isFoundValues)
            {
                this.LoadTimesheets();
            }
            else
            {
                this.rbNew.Checked = false;
                this.rbExist.Checked = false;
            }
            this.TimesheetId = -1;
            this.TotalDuration = 0;
        }

        /// <summary>
        /// The set duration.
        /// </summary>
        /// <param name="oDur">
        /// The o dur.
        /// </param>
        /// <returns>
        /// The System.String.
        /// </returns>
        protected string SetDuration(object oDur)
        {
            // Formats minutes for the grid: 135 gives "02h 15m" and 5 gives "00h 05m". A null
            // value returns "00:00", which uses a different format.
            if (oDur == null)
            {
                return "00:00";
            }

            int totDur = Convert.ToInt32(oDur);
            int hrs = totDur / 60;
            int min = totDur % 60;
            return string.Format("{0:00}h {1:00}m", hrs, min);
        }

        /// <summary>
        /// The set application name.
        /// </summary>
        /// <param name="appId">
        /// The app id.
        /// </param>
        /// <returns>
        /// The System.String.
        /// </returns>
        protected string SetApplicationName(object appId)
        {
            // The stored value is an object type id, the same kind the application filter uses,
            // converted back to a display name.
            return BusinessConstants.GetObjectNameFromObjectType((BusinessConstants.ObjectType)Convert.ToInt32(appId));
        }

        #endregion

        /// <summary>
        /// The grd tracktime_ item data bound.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        protected void grdTracktime_ItemDataBound(object sender, GridItemEventArgs e)
        {
            // Only data rows carry the hour and minute combos and the labels; header and footer
            // rows are skipped.
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                TracktimeInfo ti = (TracktimeInfo)e.Item.DataItem;
                bool isMarked = ti.IsMarked;

                // Duration is in minutes; for example, 135 splits into 2 hours and 15 minutes.
                int dur = ti.Duration;
                int hrs = dur / 60;
                int min = dur % 60;

                OCCombobox hrsCombo = e.Item.FindControl("ddlHrs") as OCCombobox;
                OCCombobox minCombo = e.Item.FindControl("ddlMin") as OCCombobox;

                // The hour combo lists 00 up to the entry's own hours, with the last one selected,
                // so the hours picked as billable cannot pass the recorded hours. With 135 minutes
                // the items are 00, 01 and 02.
                for (int i = 0; i < hrs; i++)
                {
                    hrsCombo.Items.Add(new OCComboBoxItem(i.ToString("D2"), i.ToString()));
                }

                OCComboBoxItem li = new OCComboBoxItem(hrs.ToString("D2"), hrs.ToString()) { Selected = true };
                hrsCombo.Items.Add(li);

                // When the minute value is not already an item of the combo, for example 17, an
                // item for it is added so it can be selected. A pick above the duration, such as
                // 2h with 45m on a 135 minute entry, is caught by the billable check in the import
                // methods.
                li = (OCComboBoxItem)minCombo.Items.FindItemByValue(min.ToString());
                if (li == null)
                {
                    li = new OCComboBoxItem(min.ToString("D2"), min.ToString());
                    minCombo.Items.Add(li);
                }
                li.Selected = true;

                Literal lit = e.Item.FindControl("litDate") as Literal;
                lit.Text = ti.TrackDate.ToString(DateTimeConst.MediumDateFormat);

                Literal litNotes = e.Item.FindControl("litNotes") as Literal;
                litNotes.Text = ti.Notes;
            }
        }

        #region Search Criteria

        /// <summary>
        /// The cb import_ checked changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void cbImport_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the imported filter reruns the search with the new flag.
            this.DoSearch();
        }

        #endregion

        #region Events

        /// <summary>
        /// The btn add more_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnAddMore_Click(object sender, EventArgs e)
        {
            // Returns to the import panel for another batch into the same timesheet. After the
            // search, the new choice is disabled and the existing choice is forced, overriding
            // what LoadTimesheets set.
            this.pnlImport.Visible = true;
            this.pnlSummary.Visible = false;
            this.DoSearch();
            this.rbNew.Enabled = this.rbNew.Checked = false;
            this.rbExist.Checked = true;
            this.rbTimesheets.Enabled = true;
        }

        /// <summary>
        /// The btn done_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnDone_Click(object sender, EventArgs e)
        {
            // Opens the timesheet saved by the last import. TimesheetId comes from view state, so
            // it survives the postback from the summary panel.
            this.Response.Redirect(string.Format("{0}?id={1}&sid={2}&wid={3}", this.ocr.AppPath(@"te/timesheet/editTimesheet.aspx"), this.TimesheetId, 1, 1));
        }

        /// <summary>
        /// The btn import_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // A validation error stops the handler before the id buffer is created, so nothing is
            // imported or flagged.
            string errMsg = this.ValidateInput();
            if (!errMsg.Equals(string.Empty))
            {
                this.SetError(errMsg);
                return;
            }
            // This buffer must exist before ImportIntoTimesheet runs, because its helpers append
            // ids to it.
            this.ImportedTracktimeIds = new StringBuilder();

            int result = this.ImportIntoTimesheet();
            // On failure the import panel stays, and the timesheet list is enabled only when the
            // existing choice is checked.
            if (result == -1)
            {
                this.rbTimesheets.Enabled = this.rbExist.Checked;
            }
            else
            {
                // Ids are comma-terminated, so the trailing comma is trimmed. An entry split into
                // a billable and a non-billable row appears twice, as in "12,12,15".
                if (this.ImportedTracktimeIds.Length > 0)
                    new TrackTimeDB().UpdateTracktimeMark(true, this.ImportedTracktimeIds.ToString().TrimEnd(','));

                // Cleared so that no later call appends to a stale buffer.
                this.ImportedTracktimeIds = null;

                this.pnlImport.Visible = false;
                this.pnlSummary.Visible = true;

                this.FillSummary();
            }
        }

        /// <summary>
        /// The set error.
        /// </summary>
        /// <param name="msg">
        /// The msg.
        /// </param>
        private void SetError(string msg)
        {
            // Each call replaces the notice text, so only the last message set in a request is
            // shown.
            this.notify1.Text = msg;
            this.notify1.IsError = true;
            this.notify1.Visible = true;
        }

        /// <summary>
        /// The validate input.
        /// </summary>
        /// <returns>
        /// The System.String.
        /// </returns>
        private string ValidateInput()
        {
            // Checks run in order and the first failure wins: no selected rows, then the existing
            // choice with no timesheet picked, then both choices disabled by the duplicate rule.
            if (this.grdTracktime.SelectedItems.Count <= 0)
            {
                return ocr["Please select a tracktime entry to import."];
            }

            if (this.rbExist.Checked && this.rbTimesheets.SelectedIndex == -1)
            {
                return ocr["Please select a timsheet."];
            }

            if (!this.rbExist.Enabled && !this.rbNew.Enabled)
            {
                return ocr["You are not allowed to create duplicate Timesheet for the selected period."];
            }

            return string.Empty;
        }

        /// <summary>
        /// The fill summary.
        /// </summary>
        private void FillSummary()
        {
            // The header text depends on which choice was used; the account and service rows are
            // hidden in both cases.
            if (this.rbNew.Checked)
            {
                this.customerPrjct.Visible = false;
                this.serviceItem.Visible = false;
                this.sumPayroll.Visible = false;
                this.lit1.Text = ocr["A New Timesheet has been created and the following entries have been imported"];
            }
            else
            {
                this.customerPrjct.Visible = false;
                this.serviceItem.Visible = false;
                this.lit1.Text = ocr["An Existing Timesheet has been modified and the following entries have been imported"];
                this.customerPrjct.Visible = false;
                this.serviceItem.Visible = false;
            }

            // TotalDuration is in minutes and was filled by the import in this same request; 135
            // shows as "02hr 15min".
            this.litDur.Text = string.Format("{0:00}hr {1:00}min", this.TotalDuration / 60, this.TotalDuration % 60);
            // With details on, the notes literal takes Description.
            if (this.cbDetail.Checked)
            {
                this.sumNotes.Visible = false;
                this.litNotes.Text = this.Description;
            }
        }

        /// <summary>
        /// The import into timesheet.
        /// </summary>
        /// <returns>
        /// The System.Int32.
        /// </returns>
        protected int ImportIntoTimesheet()
        {
            // Returns -1 after setting an error, or 0 after saving. On success TimesheetId holds
            // the id returned by the insert or the update.
            TimesheetInfo timesheetInfo = null;
            DateTime dtStart = Convert.ToDateTime(this.ddlWeekStarting.SelectedValue);
            DateTime dtEnd = BusinessConstants.GetEndDate(this.upi.TimesheetPeriod, dtStart);
            int parentProgramId = Constants.NotAvailable;
            int parentTaskId = Constants.NotAvailable;

            // The default child task is the group's empty task, used when the child selector
            // yields no key.
            int childTaskId = new TimesheetDB().GetTimesheetsGroupEmptyTask(
                    SessionSettings.GroupId);

            int payrollCategoryId = Constants.NotAvailable;

            // The parent value is key`programId:taskId, and zero parts become NotAvailable. For
            // example, "`12:0" gives program 12 and no task.
            string pcDataParent = this.pcParent.SelectedValue;
            if (!pcDataParent.Equals(string.Empty))
            {
                // note: pattern is - key ` text:value
                string[] keyTextValue = pcDataParent.Split('`');
                // note: value is - programId:taskId
                string val = keyTextValue[1];

                string[] values = val.Split(':');
                string sProgramId = values[0];
                string sTaskId = values[1];

                parentProgramId = int.Parse(sProgramId) > 0 ? int.Parse(sProgramId) : Constants.NotAvailable;
                parentTaskId = int.Parse(sTaskId) > 0 ? int.Parse(sTaskId) : Constants.NotAvailable;
            }

            string pcDataChild = this.pcChild.SelectedValue;
            if (!pcDataChild.Equals(string.Empty))
            {
                int key = Constants.NotAvailable;
                // Check for Remove button in Service Item
                if (pcDataChild.IndexOf('|') > 0)
                {
                    int nStart = pcDataChild.IndexOf('`') + 1;
                    int.TryParse(pcDataChild.Substring(nStart, (pcDataChild.IndexOf('|') - nStart)), out key);
                    // key must be alway greater than 0
                }
                childTaskId = key > 0 ? key : childTaskId;
            }

            // The payroll id is read only when payroll is shown; otherwise it stays NotAvailable.
            if (this.TimesheetGroupProfile.IsShowPayroll)
            {
                payrollCategoryId = Convert.ToInt32(this.ddlPayroll.SelectedValue);
            }

            // Stops when the group has no empty task and the user picked no service item.
            if (childTaskId == Constants.NotAvailable)
            {
                this.SetError(ocr["Please select the Service Item."]);
                return -1;
            }

            // Re-reads the period's entries with the filter values current on this postback, so
            // each selected row's hidden id can be matched to its full record.
            List<TracktimeInfo> tiList = new TrackTimeDB().GetTrackTimesByDateRange(Convert.ToInt32(this.ddlApps.SelectedValue), SessionSettings.UserId, SessionSettings.GroupId, OCDateTime.ConvertToServerTz(dtStart, null), OCDateTime.ConvertToServerTz(dtEnd, null), this.cbImport.Checked);

            // For an existing timesheet this becomes its total before the import; for a new one it
            // stays zero.
            var totDur = 0.0;

            if (this.rbExist.Checked)
            {
                timesheetInfo = this.tdb.GetTimesheetInfo(Convert.ToInt32(this.rbTimesheets.SelectedValue), null, true);
                totDur = timesheetInfo.GetTimeDurationTotal();

                timesheetInfo.TimesheetDetails = this.UpdateAndImportTimesheet(timesheetInfo, tiList, parentProgramId, parentTaskId, childTaskId, payrollCategoryId);
            }
            else
            {
                // A new timesheet spans the whole period, uses the group's default line count and
                // starts with no comments.
                timesheetInfo = new TimesheetInfo
                                    {
                                        UserId = SessionSettings.UserId,
                                        GroupId = SessionSettings.GroupId,
                                        FromDate = dtStart,
                                        ToDate = dtEnd,
                                        NumLines = TimesheetGroupProfile.NumberOfRows,
                                        IsExported = "N",
                                        TimesheetComments = new List<TimesheetCommentInfo>()
                                    };
                timesheetInfo.TimesheetDetails = this.CreateAndImportTimesheet(timesheetInfo, tiList, parentProgramId, parentTaskId, childTaskId, payrollCategoryId);
            }

            // The total must grow. An import that adds nothing fails here, and so does a helper
            // that returned an empty list after a billable pick exceeded its duration.
            if (timesheetInfo.GetTimeDurationTotal() <= totDur)
            {
                this.SetError(ocr["All fields marked * are required, No Tracktimes could be imported with the selected options."]);
                return -1;
            }

            // The same type value selects the workflow definition and the save actions; the
            // route-to user for a save comes from those actions.
            int timesheetType = 8;
            #region Workflow
            WorkflowDB wfdb = new WorkflowDB();
            WorkflowDefinitionInfo wfdi = null;
            WorkflowActions wfas = null;

            wfdi = wfdb.GetWorkflowDefinitionInfo(SessionSettings.GroupId, SessionSettings.UserId, timesheetType);
            wfas = new WorkflowActions(wfdb.GetWorkflowActions(timesheetType, (int)WorkflowAction.Save, wfdi.WorkflowType, timesheetInfo.TimesheetId, wfdi.WorkflowDefinitionId));
            #endregion

            // Groups with the IsDCAA setting get a dated comment noting the import.
            if (this.TimesheetGroupProfile.IsDCAA)
            {
                timesheetInfo.TimesheetComments.Add(new TimesheetCommentInfo { Comment = this.ocr["Imported from Tracktime"], CommentDate = DateTime.Now });
            }

            // Insert or update follows the radio, and the returned id becomes TimesheetId for the
            // summary and for Done.
            if (this.rbNew.Checked)
            {
                this.TimesheetId = this.tdb.InsertTimesheet(timesheetInfo, WorkflowAction.Save, wfas.GetRouteToUserId(WorkflowAction.Save), 1, SessionSettings.GetConfigureInfo());
            }
            else
            {
                this.TimesheetId = this.tdb.UpdateTimesheet(timesheetInfo, WorkflowAction.Save, wfas.GetRouteToUserId(WorkflowAction.Save), 1, this.TimesheetGroupProfile.IsDCAA, SessionSettings.GetConfigureInfo());
            }

            return 0;
        }

        /// <summary>
        /// The create and import timesheet.
        /// </summary>
        /// <param name="ti">
        /// The ti.
        /// </param>
        /// <param name="ttList">
        /// The tt list.
        /// </param>
        /// <param name="accountId">
        /// The account id.
        /// </param>
        /// <param name="projectId">
        /// The project id.
        /// </param>
        /// <param name="taskId">
        /// The task id.
        /// </param>
        /// <param name="payrollCategoryId">
        /// The payroll category id.
        /// </param>
        /// <returns>
        /// The System.Collections.Generic.List`1[T -> TimesheetDetailInfo].
        /// </returns>
        private List<TimesheetDetailInfo> CreateAndImportTimesheet(TimesheetInfo ti, List<TracktimeInfo> ttList, int accountId, int projectId, int taskId, int payrollCategoryId)
        {
            // Entries with the same account, project, task, date, payroll and billable flag
            // collapse into one row whose hours add up. For example, two billable entries of 30
            // and 45 minutes on one date give a row of 0.50 + 0.75 = 1.25. Any billable pick above
            // its entry's duration returns an empty list and drops the rows built so far.
            List<TimesheetDetailInfo> tis = new List<TimesheetDetailInfo>();

            int serialNumber = 0;
            TimesheetDetailInfo tinfo;
            foreach (GridDataItem gdi in this.grdTracktime.SelectedItems)
            {
                serialNumber++;
                tinfo = new TimesheetDetailInfo();

                if (gdi.ItemType == GridItemType.Item || gdi.ItemType == GridItemType.AlternatingItem)
                {
                    OCCombobox cHrs = gdi.FindControl("ddlHrs") as OCCombobox;
                    OCCombobox cMin = gdi.FindControl("ddlMin") as OCCombobox;

                    // Billable minutes come from the row's combos; for example, 1 hour and 30
                    // minutes gives 90.
                    int billableDur = (Convert.ToInt32(cHrs.SelectedValue) * 60) + Convert.ToInt32(cMin.SelectedValue);

                    HiddenField hdnTracktimeId = (HiddenField)gdi.FindControl("hdnTracktimeId");
                    int tracktimeId = Convert.ToInt32(hdnTracktimeId.Value);

                    // The hidden id links the grid row back to the freshly queried entry.
                    TracktimeInfo ttInfo = ttList.Find(tti => tti.TracktimeId == tracktimeId);
                    int dur = ttInfo.Duration;
                    if (billableDur > dur)
                    {
                        this.SetError(this.ocr["Billable cannot be greater than Duration."]);
                        return new List<TimesheetDetailInfo>();
                    }

                    int hrs = dur / 60;
                    int min = dur % 60;
                    bool isExist = false;

                    // Only-billable mode skips entries whose task is not billable, imports the
                    // picked billable minutes and uses the entry's notes as the description.
                    if (this.cbOnlyBillable.Checked)
                    {
                        if (this.GroupTimesheetTaskInfo.IsBillable(taskId) != "Y")
                        {
                            continue;
                        }

                        if (tis.Count > 0)
                        {
                            // Looks for an earlier row with the same keys and a billable flag of
                            // Y; tinfo becomes null when none matches.
                            this.GetPreviousSerialNumber(ttInfo, 0, accountId, projectId, taskId, payrollCategoryId, "Y", tis, out isExist, out tinfo);
                        }

                        // Unless tinfo is a row with the same date and flag, a new row is built;
                        // otherwise the minutes are added to that row.
                        if (tinfo == null || !tinfo.TaskDate.Equals(ttInfo.TrackDate) || tinfo.IsBillable != "Y")
                        {
                            tinfo = new TimesheetDetailInfo { AccountId = accountId, ProjectId = projectId, TaskId = taskId, TaskDate = ttInfo.TrackDate, TimeDuration = this.GetDuration(billableDur), PayrollCategoryId = this.TimesheetGroupProfile.IsShowPayroll ? payrollCategoryId : Constants.NotAvailable };
                        }
                        else
                        {
                            tinfo.TimeDuration += this.GetDuration(billableDur);
                        }

                        tinfo.IsBillable = this.GroupTimesheetTaskInfo.IsBillable(taskId);
                        if (this.cbDetail.Checked)
                        {
                            tinfo.Description += string.Format("{0} \n{1}", tinfo.Description.Trim().Length > 0 ? ", " : string.Empty, ttInfo.Notes);
                        }

                        this.TotalDuration += billableDur;
                        this.ImportedTracktimeIds.AppendFormat("{0},", ttInfo.TracktimeId);
                        // A row found in the list is already there and is only changed in place.
                        if (!isExist)
                            tis.Add(tinfo);
                    }
                    else
                    {
                        // Default mode writes the picked minutes as a billable row and, for tasks
                        // not marked billable, the rest of the entry as a non-billable row. For
                        // example, 90 minutes recorded with 60 picked on such a task gives 1.00
                        // billable and 0.50 non-billable. On a billable task the remaining 30
                        // minutes are left out.
                        int sNum = serialNumber;
                        // Import Billable
                        if (tis.Count > 0)
                        {
                            this.GetPreviousSerialNumber(ttInfo, 0, accountId, projectId, taskId, payrollCategoryId, "Y", tis, out isExist, out tinfo);
                        }

                        if (tinfo == null || !tinfo.TaskDate.Equals(ttInfo.TrackDate) || tinfo.IsBillable != "Y")
                        {
                            tinfo = new TimesheetDetailInfo { AccountId = accountId, ProjectId = projectId, TaskId = taskId, PayrollCategoryId = this.TimesheetGroupProfile.IsShowPayroll ? payrollCategoryId : -1, TimeDuration = this.GetDuration(billableDur), TaskDate = ttInfo.TrackDate };
                        }
                        else
                        {
                            tinfo.TimeDuration += this.GetDuration(billableDur);
                        }

                        tinfo.IsBillable = "Y";
                        if (this.cbDetail.Checked)
                        {
                            // Each detail piece adds the entry's full length and description, with
                            // a comma before every piece after the first. The first piece reads "
                            // (01h 30m)", then a newline and the description.
                            tinfo.Description += string.Format("{0} ({1:00}h {2:00}m)\n{3}", tinfo.Description.Trim().Length > 0 ? ", " : string.Empty, hrs, min, ttInfo.Description);
                        }

                        this.TotalDuration += billableDur;
                        this.ImportedTracktimeIds.AppendFormat("{0},", ttInfo.TracktimeId);
                        if (!isExist)
                            tis.Add(tinfo);

                        if ((ttInfo.Duration - billableDur) > 0)
                        {
                            // Import Non-Billable
                            if (this.GroupTimesheetTaskInfo.IsBillable(taskId) != "Y")
                            {
                                if (tis.Count > 0)
                                {
                                    this.GetPreviousSerialNumber(ttInfo, 0, accountId, projectId, taskId, payrollCategoryId, "N", tis, out isExist, out tinfo);
                                }

                                if (tinfo == null || !tinfo.TaskDate.Equals(ttInfo.TrackDate) || tinfo.IsBillable != "N")
                                {
                                    tinfo = new TimesheetDetailInfo { AccountId = accountId, ProjectId = projectId, TaskId = taskId, PayrollCategoryId = this.TimesheetGroupProfile.IsShowPayroll ? payrollCategoryId : -1, TimeDuration = this.GetDuration(ttInfo.Duration - billableDur), TaskDate = ttInfo.TrackDate };
                                }
                                else
                                {
                                    tinfo.TimeDuration += this.GetDuration(ttInfo.Duration - billableDur);
                                }

                                tinfo.IsBillable = "N";
                                if (this.cbDetail.Checked)
                                {
                                    tinfo.Description += string.Format("{0} ({1:00}h {2:00}m)\n{3}", tinfo.Description.Trim().Length > 0 ? ", " : string.Empty, hrs, min, ttInfo.Description);
                                }

                                // Only the remainder is added to the total, so the whole entry is
                                // counted once.
                                this.TotalDuration += (ttInfo.Duration - billableDur);
                                this.ImportedTracktimeIds.AppendFormat("{0},", ttInfo.TracktimeId);
                                if (!isExist)
                                    tis.Add(tinfo);
                            }
                        }
                    }
                }
            }

            return tis;
        }

        /// <summary>
        /// The update and import timesheet.
        /// </summary>
        /// <param name="timesheetInfo">
        /// The timesheet Info.
        /// </param>
        /// <param name="trackTimeInfoList">
        /// The track time info list.
        /// </param>
        /// <param name="accountId">
        /// The account id.
        /// </param>
        /// <param name="projectId">
        /// The project id.
        /// </param>
        /// <param name="taskId">
        /// The task id.
        /// </param>
        /// <param name="payrollId">
        /// The payroll id.
        /// </param>
        /// <returns>
        /// The System.Collections.Generic.List`1[T -> TimesheetDetailInfo].
        /// </returns>
        private List<TimesheetDetailInfo> UpdateAndImportTimesheet(TimesheetInfo timesheetInfo, List<TracktimeInfo> trackTimeInfoList, int accountId, int projectId, int taskId, int payrollId)
        {
            // Works on the existing timesheet's own detail list, so new rows are appended to it
            // and matched rows change in place; the same list is returned. The split follows
            // CreateAndImportTimesheet with two differences. Tasks that allow billable time also
            // get the non-billable remainder. Only-billable mode accepts tasks that are billable
            // or that allow it. A pick above the duration returns a new empty list.
            var timesheetDetailList = timesheetInfo.TimesheetDetails;

            int serialNumber = 0;
            int totalSerials = 0;

            TimesheetDetailInfo timesheetDetailInfo = new TimesheetDetailInfo();

            foreach (GridDataItem gdi in this.grdTracktime.SelectedItems)
            {
                serialNumber++;

                if (gdi.ItemType == GridItemType.Item || gdi.ItemType == GridItemType.AlternatingItem)
                {
                    OCCombobox cHrs = gdi.FindControl("ddlHrs") as OCCombobox;
                    OCCombobox cMin = gdi.FindControl("ddlMin") as OCCombobox;
                    int billableDur = (Convert.ToInt32(cHrs.SelectedValue) * 60) + Convert.ToInt32(cMin.SelectedValue);

                    HiddenField hdnTracktimeId = (HiddenField)gdi.FindControl("hdnTracktimeId");
                    int tracktimeId = Convert.ToInt32(hdnTracktimeId.Value);

                    TracktimeInfo ttInfo = trackTimeInfoList.Find(tti => tti.TracktimeId == tracktimeId);
                    int dur = ttInfo.Duration;

                    if (billableDur > dur)
                    {
                        this.SetError(this.ocr["Billable cannot be greater than Duration."]);
                        return new List<TimesheetDetailInfo>();
                    }

                    // totalSerials is a running serial, raised to the loop count and to one past
                    // any larger serial found in the details.
                    if (totalSerials < serialNumber)
                    {
                        totalSerials = serialNumber;
                    }

                    int hrs = dur / 60;
                    int min = dur % 60;
                    bool isExist = false;
                    bool isAdd = false;

                    #region Find
                    // This scan matches without the billable flag. When the list has rows,
                    // GetPreviousSerialNumber below replaces its result.
                    foreach (TimesheetDetailInfo tinfo in timesheetInfo.TimesheetDetails)
                    {
                        totalSerials = totalSerials < tinfo.SerialNumber ? tinfo.SerialNumber + 1 : totalSerials;
                        if (tinfo.AccountId == accountId && tinfo.ProjectId == projectId && tinfo.TaskDate == ttInfo.TrackDate && tinfo.TaskId == taskId && tinfo.PayrollCategoryId == payrollId)
                        {
                            timesheetDetailInfo = tinfo;
                            isExist = true;
                            break;
                        }
                    }
                    #endregion

                    if (this.cbOnlyBillable.Checked)
                    {
                        if (this.GroupTimesheetTaskInfo.IsAllowBillable(taskId) != "Y" && this.GroupTimesheetTaskInfo.IsBillable(taskId) != "Y")
                        {
                            continue;
                        }

                        // The lookup returns the raised serial and the row that also matches the
                        // billable flag of Y.
                        if (timesheetDetailList.Count > 0)
                        {
                            totalSerials = this.GetPreviousSerialNumber(ttInfo, totalSerials, accountId, projectId, taskId, payrollId, "Y", timesheetDetailList, out isExist, out timesheetDetailInfo);
                        }

                        // isAdd marks a new row, so only new rows are appended.
                        if (!isExist)
                        {
                            timesheetDetailInfo = new TimesheetDetailInfo { AccountId = accountId, ProjectId = projectId, TaskId = taskId, TaskDate = ttInfo.TrackDate, TimeDuration = this.GetDuration(billableDur), PayrollCategoryId = this.TimesheetGroupProfile.IsShowPayroll ? payrollId : -1 };
                            isAdd = true;
                        }
                        else
                        {
                            timesheetDetailInfo.TimeDuration += this.GetDuration(billableDur);
                        }
                        // The flag follows the task's own billable setting rather than a fixed Y.
                        timesheetDetailInfo.IsBillable = this.GroupTimesheetTaskInfo.IsBillable(taskId);
                        if (this.cbDetail.Checked)
                        {
                            timesheetDetailInfo.Description += string.Format("{0} ({1:00}h {2:00}m)\n{3}", timesheetDetailInfo.Description.Trim().Length > 0 ? ", " : string.Empty, hrs, min, ttInfo.Description);
                        }
                        this.TotalDuration += billableDur;
                        this.ImportedTracktimeIds.AppendFormat("{0},", ttInfo.TracktimeId);
                        if (isAdd)
                            timesheetDetailList.Add(timesheetDetailInfo);
                    }
                    else
                    {
                        // Import Billable
                        if (timesheetDetailList.Count > 0)
                        {
                            totalSerials = this.GetPreviousSerialNumber(ttInfo, totalSerials, accountId, projectId, taskId, payrollId, "Y", timesheetDetailList, out isExist, out timesheetDetailInfo);
                        }

                        if (!isExist)
                        {
                            timesheetDetailInfo = new TimesheetDetailInfo { AccountId = accountId, ProjectId = projectId, TaskId = taskId, TaskDate = ttInfo.TrackDate, TimeDuration = this.GetDuration(billableDur), PayrollCategoryId = this.TimesheetGroupProfile.IsShowPayroll ? payrollId : -1 };
                            isAdd = true;
                        }
                        else
                        {
                            timesheetDetailInfo.TimeDuration += this.GetDuration(billableDur);
                        }
                        timesheetDetailInfo.IsBillable = "Y";
                        if (this.cbDetail.Checked)
                        {
                            timesheetDetailInfo.Description += string.Format("{0} ({1:00}h {2:00}m)\n{3}", timesheetDetailInfo.Description.Trim().Length > 0 ? ", " : string.Empty, hrs, min, ttInfo.Description);
                        }
                        this.TotalDuration += billableDur;
                        this.ImportedTracktimeIds.AppendFormat("{0},", ttInfo.TracktimeId);
                        if (isAdd)
                            timesheetDetailList.Add(timesheetDetailInfo);

                        if ((ttInfo.Duration - billableDur) > 0)
                        {
                            // Import Non-Billable
                            if (this.GroupTimesheetTaskInfo.IsAllowBillable(taskId) == "Y" || this.GroupTimesheetTaskInfo.IsBillable(taskId) != "Y")
                            {
                                // isAdd is reset because the billable step may have set it; the
                                // non-billable row is then found or added on its own.
                                isAdd = false;
                                if (timesheetDetailList.Count > 0)
                                {
                                    totalSerials = this.GetPreviousSerialNumber(ttInfo, totalSerials, accountId, projectId, taskId, payrollId, "N", timesheetDetailList, out isExist, out timesheetDetailInfo);
                                }

                                if (!isExist)
                                {
                                    timesheetDetailInfo = new TimesheetDetailInfo { AccountId = accountId, ProjectId = projectId, TaskId = taskId, TimeDuration = this.GetDuration(ttInfo.Duration - billableDur), TaskDate = ttInfo.TrackDate, PayrollCategoryId = this.TimesheetGroupProfile.IsShowPayroll ? payrollId : -1 };
                                    isAdd = true;
                                }
                                else
                                {
                                    timesheetDetailInfo.TimeDuration += this.GetDuration(ttInfo.Duration - billableDur);
                                }

                                timesheetDetailInfo.IsBillable = "N";
                                if (this.cbDetail.Checked)
                                {
                                    timesheetDetailInfo.Description += string.Format("{0} ({1:00}h {2:00}m)\n{3}", timesheetDetailInfo.Description.Trim().Length > 0 ? ", " : string.Empty, hrs, min, ttInfo.Description);
                                }
                                this.TotalDuration += (ttInfo.Duration - billableDur);
                                this.ImportedTracktimeIds.AppendFormat("{0},", ttInfo.TracktimeId);
                                if (isAdd)
                                    timesheetDetailList.Add(timesheetDetailInfo);
                            }
                        }
                    }
                }
            }
            return timesheetDetailList;
        }

        /// <summary>
        /// The get previous serial number.
        /// </summary>
        /// <param name="tinfo">
        /// The tinfo.
        /// </param>
        /// <param name="serialNumber">
        /// The serial number.
        /// </param>
        /// <param name="accountId">
        /// The account id.
        /// </param>
        /// <param name="projectId">
        /// The project id.
        /// </param>
        /// <param name="taskId">
        /// The task id.
        /// </param>
        /// <param name="payrollId">
        /// The payroll id.
        /// </param>
        /// <param name="billableInfo">
        /// The billable info.
        /// </param>
        /// <param name="tis">
        /// The tis.
        /// </param>
        /// <param name="isExist">
        /// The is exist.
        /// </param>
        /// <param name="tdi">
        /// The tdi.
        /// </param>
        /// <returns>
        /// The System.Int32.
        /// </returns>
        private int GetPreviousSerialNumber(TracktimeInfo tinfo, int serialNumber, int accountId, int projectId, int taskId, int payrollId, string billableInfo, List<TimesheetDetailInfo> tis, out bool isExist, out TimesheetDetailInfo tdi)
        {
            // Scans the rows in order until the first one with equal account, project, date, task,
            // payroll and billable flag. That row is returned through tdi with isExist true; with
            // no match, tdi is null and isExist false. The serial passed in is raised to one past
            // any larger SerialNumber seen before the match: 2 with rows 1 and 4 gives 5. Rows
            // after the match are not counted.
            tdi = null;
            isExist = false;
            foreach (TimesheetDetailInfo tinfo1 in tis)
            {
                serialNumber = serialNumber < tinfo1.SerialNumber ? tinfo1.SerialNumber + 1 : serialNumber;
                if (tinfo1.AccountId == accountId && tinfo1.ProjectId == projectId && tinfo1.TaskDate == tinfo.TrackDate && tinfo1.TaskId == taskId && tinfo1.PayrollCategoryId == payrollId && tinfo1.IsBillable == billableInfo)
                {
                    tdi = tinfo1;
                    isExist = true;
                    break;
                }
            }
            return serialNumber;
        }

        /// <summary>
        /// The timesheet id.
        /// </summary>
        private int TimesheetId
        {
            get
            {
                // Kept in view state under "tid", so the id saved by an import is still known when
                // Done is clicked. Reading it before it is set gives NotAvailable.
                return this.ViewState["tid"] == null ? Constants.NotAvailable : (int)this.ViewState["tid"];
            }
            set
            {
                this.ViewState["tid"] = value;
            }
        }

        /// <summary>
        /// Wraps the plain field; unlike TimesheetId, it does not survive a postback.
        /// </summary>
        private int TotalDuration
        {
            get
            {
                return this.totalDuration;
            }
            set
            {
                this.totalDuration = value;
            }
        }

        /// <summary>
        /// FillSummary reads it for the notes literal.
        /// </summary>
        private string Description
        {
            get
            {
                return this.desc;
            }
            set
            {
                this.desc = value;
            }
        }

        #endregion
        /// <summary>
        /// The get duration.
        /// </summary>
        /// <param name="dur">
        /// The dur.
        /// </param>
        /// <returns>
        /// The System.Double.
        /// </returns>
        private double GetDuration(int dur)
        {
            // Turns minutes into decimal hours by writing the hours and hundredths as text and
            // parsing them with the invariant culture, so the dot parses under any server culture.
            // The minute part is scaled by 1.667 and rounded: 90 gives 1.50, 5 gives 0.08 and 59
            // gives 0.98.
            double d = 0.0;
            int hrs = dur / 60;
            int min = (int)Math.Round(dur % 60 * 1.667);
            string t = hrs + "." + min.ToString("D2");
            double.TryParse(t, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out d);

            return d;
        }

        /// <summary>
        /// Handlers are wired before base.OnInit raises Init, so Page_Init runs in this same
        /// request.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            this.InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Attaches every page and control handler; the private handlers in this class are reached
        /// only through these bindings.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
            this.grdTracktime.ItemDataBound += new GridItemEventHandler(this.grdTracktime_ItemDataBound);
            this.ddlWeekStarting.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(this.DdlWeekStartingListChanged);
            this.cbImport.CheckedChanged += new EventHandler(this.cbImport_CheckedChanged);
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            this.btnAddMore.Click += new EventHandler(this.btnAddMore_Click);
            this.btnDone.Click += new EventHandler(this.btnDone_Click);
        }
    }
}
