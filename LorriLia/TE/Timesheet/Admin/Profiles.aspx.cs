/*
 * Lets an administrator view and edit the current group's timesheet, project-alias and calendar
 * settings on one page. Page_Init checks URL security and loads the timesheet profile. Page_Load
 * loads the calendar and project profiles. On the first request it copies every profile value into
 * the controls; on every request it then enables or disables dependent options and applies edition
 * limits. OnSaveCommand compares each control with the loaded profiles and writes back only the
 * values that differ, naming each changed field. It saves the profiles, emails the group's admins
 * the list of changed fields, keeps the active timesheet task line count in step with the row
 * setting, and then either redirects or shows a toast.
 */
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Template;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.Component;
using LorriLia.Component.EMail;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.Template;
using LorriLia.DBLayer.TE;
using LorriLia.UserControl;
using LorriLia.Utils;
using System;
using System.Collections;
using System.Text;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.TE.Timesheet.Admin
{
    /// <summary>
    /// Page class whose handlers are attached in InitializeComponent; the three profile fields
    /// below carry data from loading through to saving within a single request.
    /// </summary>
    public class Profiles : LorriLia.General.OCPage
    {
        #region definitions
        /// <summary>
        /// Created at the start of Page_Init and used for application-relative URLs and for looking
        /// up the localized validation message.
        /// </summary>
        protected OCResources ocr;
        protected Menus menuup;
        /// <summary>
        /// Built in Page_Load from a fixed help topic and passed to SetFramework.
        /// </summary>
        protected string helpurl = string.Empty;
        /// <summary>
        /// Reloaded from the database in Page_Init on every request. It both fills the controls on
        /// first load and serves as the baseline that OnSaveCommand compares against and then
        /// mutates and saves.
        /// </summary>
        protected TimesheetGroupProfile timesheetGroupProfile;
        /// <summary>
        /// Shown by OnSaveCommand when page validation fails.
        /// </summary>
        protected Notify error;
        /// <summary>
        /// Shown after a save whose command name is "Save".
        /// </summary>
        protected Toast toast;
        /// <summary>
        /// Loaded in Page_Load. Its WorkDays string feeds the work-day repeater, and its start and
        /// end times feed the time combos.
        /// </summary>
        protected CalendarGroupProfile calendarGroupProfile;
        /// <summary>
        /// Loaded in Page_Load and read for the customer and project aliases.
        /// </summary>
        protected ProjectGroupProfile projectGroupProfile;
        /// <summary>
        /// Upper bound used by sLenDescription. A value of exactly 1000 characters passes and 1001
        /// fails.
        /// </summary>
        private int maxDescLen = 1000;

        protected LorriLia.UserControl.ToolTip toolTipCustomers;
        protected LorriLia.UserControl.ToolTip toolTipProject;
        protected LorriLia.UserControl.ToolTip toolTipTask;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected OCAjaxManager RadAjaxManager1;
        protected OCAjaxLoadingPanel OCAjaxLoadingPanel1;
        protected OcButton btnBack;
        protected OcButton btnSaveAndContinue;
        protected OcButton btnTopFinished;
        protected Localize loc71;
        protected HtmlGenericControl divContent;
        protected OCTabStrip tabStrip;
        protected OCMultiPage multiPage;
        protected OCPageView pageViewMode;
        protected Localize Localize28;
        protected RadComboBox ddlmodeofTimesheet;
        protected Localize Localize29;
        protected HtmlGenericControl spnFreeError8;
        protected Localize Localize30;
        protected RadComboBox ddlAutochkout;
        protected Localize locAutochkout;
        protected HtmlGenericControl spnFreeError9;
        protected OCPageView OCPageView1;
        protected Localize Localize32;
        protected TextBox txtClientAlias;
        protected Localize Localize33;
        protected TextBox txtProjectAlias;
        protected Localize loc9;
        protected TextBox txtTaskAlias;
        protected OCPageView pageViewLayout;
        protected Localize loc5;
        protected RadComboBox ddlNumberOfRows;
        protected Localize locShowRowsColsTotal;
        protected Localize loc33;
        protected RadComboBox ddlIsTotals;
        protected Localize Localize6;
        protected RegularExpressionValidator timeHeaderValidate;
        protected CustomValidator valHeaderTextCustom;
        protected TextBox tbTSHeaderText;
        protected Localize Localize8;
        protected RegularExpressionValidator timeFooterValidate;
        protected CustomValidator valFooterTextCustom;
        protected TextBox tbTSFooterText;
        protected OCPageView pageViewFeatures;
        protected Localize loc7;
        /// <summary>
        /// The Yes/No combos are set by index (0 for true, 1 for false) but some are read back by
        /// value "Y", so item 0 must carry value "Y" for the two sides to agree.
        /// </summary>
        protected RadComboBox ddlAllowSelfApproval;
        protected Localize Localize2;
        protected Localize loc31;
        protected RadComboBox ddlIsDetail;
        protected Localize locDetailLimit;
        protected RadComboBox ddlDescLimit;
        protected Localize loc45;
        protected RadComboBox ddlIsAttachment;
        /// <summary>
        /// The spnFreeError spans start hidden in the markup and are made visible by
        /// SetControlsState for limited editions.
        /// </summary>
        protected HtmlGenericControl spnFreeError;
        protected Localize loc38;
        protected RadComboBox ddlPayroll;
        protected HtmlTableRow Tr1;
        protected Localize loc40;
        protected RadComboBox ddlHistory;
        protected HtmlGenericControl spnFreeError2;
        protected Localize Localize19;
        protected RadComboBox ddlRememberPreviousTimesheet;
        protected Localize loc8;
        protected Localize Localize21;
        protected RadComboBox ddlTimeOff;
        protected Localize Localize22;
        protected HtmlGenericControl Div1;
        protected OCPageView pageViewFunctions;
        protected Localize loc36;
        protected RadComboBox ddlTimeFormat;
        protected Localize Localize9;
        protected Localize loc81;
        protected RadComboBox ddlPeriodForward;
        protected Localize Localize10;
        protected Localize loc83;
        protected RadComboBox ddlPeriodBackward;
        protected Localize Localize11;
        protected Localize Localize1;
        /// <summary>
        /// Its state is recomputed on every request in Page_Load: it is disabled and forced to No
        /// whenever DCAA mode is selected.
        /// </summary>
        protected RadComboBox ddlBulkApprove;
        protected Localize Localize12;
        protected HtmlGenericControl spnFreeError3;
        protected Localize Localize4;
        protected RadComboBox ddlAutoApprove;
        protected Localize Localize3;
        protected HtmlGenericControl spnFreeError4;
        protected Localize loc85;
        protected RadComboBox ddlProxy;
        protected Localize Localize5;
        protected HtmlGenericControl spnFreeError6;
        protected Localize Localize13;
        protected RadComboBox ddlTSSubmitNotification;
        protected Localize Localize20;
        protected HtmlGenericControl spnFreeError5;
        protected Localize Localize17;
        protected RadComboBox ddlAllowDuplicateTS;
        protected Localize Localize14;
        protected Localize Localize26;
        protected RadComboBox ddlApproveAndNext;
        protected Localize Localize27;
        protected HtmlGenericControl spnFreeError7;
        protected OCPageView pageViewWorkHours;
        protected Localize loc3;
        protected RadComboBox ddlStartDay;
        protected Localize Localize7;
        /// <summary>
        /// Bound to seven one-character strings from WorkDays. Each item holds a checkbox named
        /// "chk", which GetWorkDays reads back in the same order.
        /// </summary>
        protected Repeater rptWorkdays;
        protected OCCombobox ddlStartTime;
        protected OCCombobox ddlEndTime;
        protected OCCombobox ddlDailyTsNotify;
        protected Localize Localize31;
        protected OCPageView pageViewDCAA;
        protected Localize loc51;
        protected RadComboBox ddlDCAA;
        protected Localize Localize18;
        protected HtmlGenericControl spnFreeError1;
        protected Localize Localize15;
        protected RadComboBox ddlRelax;
        protected Localize Localize16;
        protected HtmlGenericControl spnFreeError10;
        protected Localize Localize23;
        /// <summary>
        /// Its change handler is attached in InitializeComponent and toggles
        /// txtConfirmationMessage.
        /// </summary>
        protected RadComboBox ddlConfirmationRequired;
        protected Localize Localize24;
        protected HtmlGenericControl spnFreeError11;
        protected Localize Localize25;
        protected RadTextBox txtConfirmationMessage;
        protected HtmlGenericControl spnFreeError12;
        protected OcButton btnFinished;
        protected HyperLink hypCancel;
        #endregion

        /// <summary>
        /// Runs before Page_Load and before any postback event. The security check therefore
        /// happens before anything is loaded, and the timesheet profile is available to every later
        /// handler.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            this.ocr = new OCResources();
            try
            {
                SecurityObjectDB db = new SecurityObjectDB();
                // Any exception from the URL security check is rethrown, so the page stops before
                // any profile is loaded or any control is set.
                db.CheckUrlSecurity(LorriLia.BusinessLayer.BusinessConstants.ObjectType.SETUP_DEFAULT, SessionSettings.GetConfigureInfo(), -1, -1, true);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Back and Cancel both lead to the timesheet in/out box.
            btnBack.NavigateUrl = ocr.AppPath("te/timesheet/inoutbox.aspx");
            hypCancel.NavigateUrl = ocr.AppPath("te/timesheet/inoutbox.aspx");
            // A fresh copy is read from the database on each request. Save compares against the
            // stored values, not against what was shown when the form was rendered.
            timesheetGroupProfile = new ProfileDB().GetTimesheetGroupProfile(SessionSettings.GroupId);
            loc71.Visible = false;
            SetupTooltip();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Both profiles are read on every request, postbacks included, because OnSaveCommand
            // runs after Load and needs them as its comparison baseline.
            calendarGroupProfile = new ProfileDB().GetCalendarGroupProfile(SessionSettings.GroupId);
            projectGroupProfile = new ProfileDB().GetProjectGroupProfile(SessionSettings.GroupId);

            // These defaults feed the Bulk Approve and DCAA dependency logic after the if/else.
            // They come from the profile on first load and from the posted selections on postback.
            var isDCAA = false;
            var IsBulkApprove = false;
            // Only the first request copies profile values into the controls. On postback the
            // controls keep the posted values so that the user's edits reach OnSaveCommand.
            if (!IsPostBack)
            {
                // Clears every combo first, so that a profile value with no matching item leaves
                // that combo unselected instead of keeping a default set in the markup.
                ClearSelections();
                DayOfWeek weekStartDay = timesheetGroupProfile.WeekStartDay;
                int noOfRows = timesheetGroupProfile.NumberOfRows;
                bool isAllowSelfApprove = timesheetGroupProfile.IsAllowSelfApprove;
                bool isShowDetail = timesheetGroupProfile.IsShowDetail;
                bool IsShowTotals = timesheetGroupProfile.IsShowTotals;
                bool IsShowAttachment = timesheetGroupProfile.IsShowAttachment;
                bool IsColonBased = timesheetGroupProfile.IsColonBased;
                bool IsShowPayroll = timesheetGroupProfile.IsShowPayroll;
                bool IsShowHistory = timesheetGroupProfile.IsShowHistory;
                isDCAA = timesheetGroupProfile.IsDCAA;
                IsBulkApprove = timesheetGroupProfile.IsBulkApprove;
                bool IsDcaaRequirePasswordBeforeSubmit = timesheetGroupProfile.IsDcaaRequirePasswordBeforeSubmit;
                bool IsAutoApprove = timesheetGroupProfile.IsAutoApprove;
                int NumberOfStartingPeriodForward = timesheetGroupProfile.NumberOfStartingPeriodForward;
                int NumberOfStartingPeriodBackward = timesheetGroupProfile.NumberOfStartingPeriodBackward;
                bool IsAllowProxy = timesheetGroupProfile.IsAllowProxy;
                string IsTSHeader = timesheetGroupProfile.TimesheetHeader ?? string.Empty;
                string IsTSFooter = timesheetGroupProfile.TimesheetFooter ?? string.Empty;
                int TimesheetNotification = timesheetGroupProfile.TimesheetNotification;
                int DcaaRelaxation = timesheetGroupProfile.DCAARelaxation;
                bool AllowDuplicateTS = timesheetGroupProfile.IsAllowDuplicateTimesheets;
                bool RememberPreviousTS = timesheetGroupProfile.IsRememberPreviousTimesheet;
                bool IsApproveAndNext = timesheetGroupProfile.IsApproveAndNext;
                bool Isshowperiod = timesheetGroupProfile.IsshowperiodicTimesheet;
                int chkoutperiod = timesheetGroupProfile.AutoChekoutPeriod;
                bool dailyNotify = timesheetGroupProfile.DailyTimesheetNotify;


                // Compares the numeric DayOfWeek (0 through 6) with each item value. The loop does
                // not stop at a match, so the last matching item wins; with no match, nothing is
                // selected.
                for (int i = 0; i < ddlStartDay.Items.Count; i++)
                {
                    if (Convert.ToInt32(ddlStartDay.Items[i].Value) == Convert.ToInt32(weekStartDay))
                    {
                        ddlStartDay.SelectedIndex = i;
                    }
                }

                // Same matching as the start-day loop, but against the stored row count.
                for (int i = 0; i < ddlNumberOfRows.Items.Count; i++)
                {
                    if (Convert.ToInt32(ddlNumberOfRows.Items[i].Value) == noOfRows)
                    {
                        ddlNumberOfRows.SelectedIndex = i;
                    }
                }

                ddlTimeOff.SelectedValue = timesheetGroupProfile.IncludeTimeOffsInTimesheet ? "Y" : "N";
                ddlConfirmationRequired.SelectedValue = timesheetGroupProfile.IsDcaaRequirePasswordBeforeSubmit ? "Y" : "N";
                if (timesheetGroupProfile.IsDcaaRequirePasswordBeforeSubmit)
                {
                    // An empty stored message is shown as the standard confirmation sentence. The
                    // text is only filled in when confirmation is required.
                    txtConfirmationMessage.Text = timesheetGroupProfile.DcaaConfirmationMessage == string.Empty ? "I confirm that the information given in this page is true, complete and accurate." : timesheetGroupProfile.DcaaConfirmationMessage;
                }
                // Each Yes/No combo below is set by index: 0 when the flag is true and 1 when it
                // is false.
                ddlAllowSelfApproval.SelectedIndex = isAllowSelfApprove ? 0 : 1;
                ddlIsDetail.SelectedIndex = isShowDetail ? 0 : 1;
                ddlDescLimit.SelectedValue = timesheetGroupProfile.DescriptionLength.ToString();
                this.ddlIsTotals.SelectedIndex = IsShowTotals ? 0 : 1;
                ddlTimeFormat.SelectedIndex = IsColonBased ? 0 : 1;
                ddlPayroll.SelectedIndex = IsShowPayroll ? 0 : 1;
                ddlHistory.SelectedIndex = IsShowHistory ? 0 : 1;
                ddlDCAA.SelectedIndex = isDCAA ? 0 : 1;
                ddlAutoApprove.SelectedIndex = IsAutoApprove ? 0 : 1;
                tbTSHeaderText.Text = IsTSHeader;
                tbTSFooterText.Text = IsTSFooter;
                ddlAllowDuplicateTS.SelectedIndex = AllowDuplicateTS ? 0 : 1;
                ddlRememberPreviousTimesheet.SelectedIndex = RememberPreviousTS ? 0 : 1;

                // Set the forward and backward period number of intervals.
                SetListItemSelected(ddlPeriodForward, NumberOfStartingPeriodForward.ToString());
                // SetListItemSelected leaves the combo cleared when the stored number has no
                // matching item.
                SetListItemSelected(ddlPeriodBackward, NumberOfStartingPeriodBackward.ToString());

                // Set the timesheet submission notification
                SetListItemSelected(ddlTSSubmitNotification, TimesheetNotification.ToString());

                // Set the DCAA relaxation
                SetListItemSelected(ddlRelax, DcaaRelaxation.ToString());
                ddlProxy.SelectedIndex = IsAllowProxy ? 0 : 1;
                ddlIsAttachment.SelectedIndex = IsShowAttachment ? 0 : 1;
                // The message box can be edited only while confirmation is required;
                // DdlConfirmationRequired_SelectedIndexChanged updates this when the selection
                // changes.
                this.txtConfirmationMessage.Enabled = IsDcaaRequirePasswordBeforeSubmit;
                ddlApproveAndNext.SelectedIndex = IsApproveAndNext ? 0 : 1;
                ddlmodeofTimesheet.SelectedIndex = Isshowperiod ? 0 : 1;
                ddlAutochkout.SelectedValue = chkoutperiod.ToString();
                ddlDailyTsNotify.SelectedValue = dailyNotify ? "Y" : "N";
                txtClientAlias.Text = projectGroupProfile.AccountAlias;
                txtProjectAlias.Text = projectGroupProfile.ProjectAlias;
                txtTaskAlias.Text = timesheetGroupProfile.ServiceItemAlias;

                // Splits WorkDays into its first seven characters, one per day, with index 0
                // first. Substring throws if the string is shorter than seven characters. For
                // example, "0111110" yields seven items, of which the middle five are bound as
                // checked.
                ArrayList arrp = new ArrayList();
                for (int i = 0; i <= 6; i++)
                {
                    arrp.Add(calendarGroupProfile.WorkDays.Substring(i, 1));
                }

                rptWorkdays.DataSource = arrp;
                rptWorkdays.DataBind();

                // Stored integer times are matched against the combo values as strings.
                ddlStartTime.SelectedValue = calendarGroupProfile.WorkDayStartTime.ToString();
                ddlEndTime.SelectedValue = calendarGroupProfile.WorkDayEndTime.ToString();
            }
            else
            {
                // On postback the posted combo choices are used, so a DCAA change made by the user
                // affects Bulk Approve before the save handler runs.
                isDCAA = ddlDCAA.SelectedValue == "Y" ? true : false;
                IsBulkApprove = ddlBulkApprove.SelectedValue == "Y" ? true : false;
            }

            // When DCAA is on, Bulk Approve is disabled and forced to index 1 (No) on every
            // request. Because Load runs before OnSaveCommand, a save in DCAA mode always stores
            // IsBulkApprove as false.
            ddlBulkApprove.Enabled = (!isDCAA);
            if (isDCAA)
                ddlBulkApprove.SelectedIndex = 1;
            else
                ddlBulkApprove.SelectedIndex = IsBulkApprove ? 0 : 1;

            // Relaxation and password confirmation apply only in DCAA mode, so both combos follow
            // the DCAA flag.
            ddlRelax.Enabled = ddlConfirmationRequired.Enabled = isDCAA;
            menuup.Select(2);
            helpurl = Constants.GetHelpUrl("timesheet.timesheet_administration.setting_up_the_timesheet_profiles.html#timesheet.timesheet_administration.setting_up_the_timesheet_profiles");
            // Passes the application type, the text of menu item 3 and the help URL to the base
            // page's SetFramework.
            base.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TE, this.menuup.GetMenuItem(3).Text, helpurl, "");
            // Runs last so that edition restrictions override any enablement set above.
            SetControlsState();
        }

        /// <summary>
        /// Sets the title and HTML body of the three alias tooltips. Called from Page_Init, so it
        /// runs on every request.
        /// </summary>
        protected void SetupTooltip()
        {
            //Client Alias
            toolTipCustomers.SetInformation(
                "Customer Alias",
                "<div style=\"margin: 5px;\">\r\n                                Customer will be refered to by this name in all screens.\r\n                            </div> "
            );

            //Project Alias
            toolTipProject.SetInformation(
                "Project Alias",
                "<div style=\"margin: 5px;\">\r\n                               Projects will be refered by this name in all screens (e.g. Jobs).\r\n                            </div> ");

            //Task Alias
            toolTipTask.SetInformation(
                "Task Alias",
                "<div style=\"margin: 5px;\">\r\n                                Tasks will be refered by this name in all screens.\r\n                            </div> "
            );
        }

        /// <summary>
        /// Deselects every combo that Page_Load fills from the profile, so the profile values alone
        /// decide what is shown. Called only on the first request.
        /// </summary>
        private void ClearSelections()
        {
            this.ddlNumberOfRows.ClearSelection();
            this.ddlBulkApprove.ClearSelection();
            this.ddlStartDay.ClearSelection();
            this.ddlTimeOff.ClearSelection();
            this.ddlAllowSelfApproval.ClearSelection();
            this.ddlIsDetail.ClearSelection();
            this.ddlDescLimit.ClearSelection();
            this.ddlIsTotals.ClearSelection();
            this.ddlTimeFormat.ClearSelection();
            this.ddlPayroll.ClearSelection();
            this.ddlHistory.ClearSelection();
            this.ddlDCAA.ClearSelection();
            this.ddlAutoApprove.ClearSelection();
            this.ddlAllowDuplicateTS.ClearSelection();
            this.ddlRememberPreviousTimesheet.ClearSelection();
            this.ddlPeriodForward.ClearSelection();
            this.ddlPeriodBackward.ClearSelection();
            this.ddlTSSubmitNotification.ClearSelection();
            this.ddlRelax.ClearSelection();
            this.ddlProxy.ClearSelection();
            this.ddlIsAttachment.ClearSelection();
            this.ddlApproveAndNext.ClearSelection();
            this.ddlConfirmationRequired.ClearSelection();
            this.ddlmodeofTimesheet.ClearSelection();
            this.ddlAutochkout.ClearSelection();
            this.ddlDailyTsNotify.ClearSelection();
        }

        /// <summary>
        /// Applies rules that hold on every request, whatever the profile says. Auto check-out can
        /// be used only when the timesheet mode is at index 1, the value shown when
        /// IsshowperiodicTimesheet is false. Standard edition disables a set of premium options,
        /// forces Show History to No and shows the spnFreeError notices. Standard and Professional
        /// editions both disable DCAA.
        /// </summary>
        private void SetControlsState()
        {
            ddlAutochkout.Enabled = this.ddlmodeofTimesheet.SelectedIndex == 1;
            if (Constants.IsStandardEdition)
            {
                // Applied on every request, so any save in Standard edition stores IsShowHistory
                // as false.
                ddlHistory.SelectedIndex = 1;
                ddlIsAttachment.Enabled = false;
                ddlHistory.Enabled = false;
                ddlAutoApprove.Enabled = false;
                ddlBulkApprove.Enabled = false;
                spnFreeError.Visible = true;
                spnFreeError2.Visible = true;
                spnFreeError3.Visible = true;
                spnFreeError4.Visible = true;
                spnFreeError5.Visible = true;
                ddlProxy.Enabled = false;
                spnFreeError6.Visible = true;
                spnFreeError7.Visible = true;
                spnFreeError8.Visible = true;
                spnFreeError9.Visible = true;
                spnFreeError10.Visible = true;
                spnFreeError11.Visible = true;
                spnFreeError12.Visible = true;
                ddlApproveAndNext.Enabled = false;
                ddlTSSubmitNotification.Enabled = false;
                ddlmodeofTimesheet.Enabled = false;
                ddlAutochkout.Enabled = false;
            }

            // Spans 10 to 12 are also shown in the Standard block above; this block adds the DCAA
            // restriction for Professional edition.
            if (Constants.IsStandardEdition || Constants.IsProfessionalEdition)
            {
                ddlDCAA.Enabled = false;
                spnFreeError1.Visible = true;
                spnFreeError10.Visible = true;
                spnFreeError11.Visible = true;
                spnFreeError12.Visible = true;
            }
        }

        /// <summary>
        /// Looks up the item whose value equals selectedValue. Only when it exists does it clear
        /// the combo and select that item; otherwise the current selection is left as it is. For
        /// example, a stored notification value of 7 with no "7" item leaves the combo unselected
        /// after ClearSelections.
        /// </summary>
        private void SetListItemSelected(RadComboBox dropDown, string selectedValue)
        {
            RadComboBoxItem item = dropDown.Items.FindItemByValue(selectedValue);
            if (item != null)
            {
                dropDown.ClearSelection();
                item.Selected = true;
            }
        }

        /// <summary>
        /// Server-side validator handler that accepts input of up to maxDescLen characters and
        /// rejects anything longer.
        /// </summary>
        protected void sLenDescription(object Sender, ServerValidateEventArgs args)
        {
            args.IsValid = (args.Value.Length > maxDescLen) ? false : true;
        }

        /// <summary>
        /// Shared by all three save buttons. Every field is saved the same way, and the button's
        /// CommandName only decides what happens afterwards.
        /// </summary>
        protected void OnSaveCommand(object source, CommandEventArgs e)
        {
            // If any validator has failed, a localized message is shown and nothing is written.
            if (!Page.IsValid)
            {
                error.Text = this.ocr["All required fields should be filled"];
                error.Visible = true;
                return;
            }
            

            // Each changed field appends "~^" followed by its display name. For example, changing
            // the time format and history gives "~^Time Format~^Show History", which is later sent
            // as "Time Format, Show History".
            StringBuilder profileChanges = new StringBuilder();
            // Every block below follows one pattern: compare the posted value with the loaded
            // profile, and only when they differ copy it in and record the field name. A save with
            // no edits therefore sends no email.
            if (timesheetGroupProfile.WeekStartDay != (DayOfWeek)(Convert.ToInt32(ddlStartDay.SelectedValue)))
            {
                timesheetGroupProfile.WeekStartDay = (DayOfWeek)(Convert.ToInt32(ddlStartDay.SelectedValue));
                profileChanges.Append("~^Timesheet Start Day");
            }

            if (timesheetGroupProfile.NumberOfRows != Convert.ToInt32(ddlNumberOfRows.SelectedValue))
            {
                timesheetGroupProfile.NumberOfRows = Convert.ToInt32(ddlNumberOfRows.SelectedValue);
                profileChanges.Append("~^No. of Rows in Timesheet");
            }

            if (timesheetGroupProfile.IsAllowSelfApprove != (this.ddlAllowSelfApproval.SelectedValue == "Y"))
            {
                timesheetGroupProfile.IsAllowSelfApprove = (ddlAllowSelfApproval.SelectedValue == "Y");
                profileChanges.Append("~^Approve Own Timesheets");
            }

            if (timesheetGroupProfile.IsShowDetail != (this.ddlIsDetail.SelectedValue == "Y"))
            {
                timesheetGroupProfile.IsShowDetail = (ddlIsDetail.SelectedValue == "Y");
                profileChanges.Append("~^Detail Link");
            }

            if (timesheetGroupProfile.DescriptionLength != Convert.ToInt32(ddlDescLimit.SelectedValue))
            {
                timesheetGroupProfile.DescriptionLength = Convert.ToInt32(ddlDescLimit.SelectedValue);
                profileChanges.Append("~^Maximum Detail Notes Length");
            }

            if (timesheetGroupProfile.IsShowTotals != (this.ddlIsTotals.SelectedValue == "Y"))
            {
                timesheetGroupProfile.IsShowTotals = (ddlIsTotals.SelectedValue == "Y");
                profileChanges.Append("~^Row and Column Totals");
            }

            if (timesheetGroupProfile.IsShowAttachment != (ddlIsAttachment.SelectedValue == "Y"))
            {
                timesheetGroupProfile.IsShowAttachment = (ddlIsAttachment.SelectedValue == "Y");
                profileChanges.Append("~^external file upload");
            }

            // Time format is read by index, not value: index 0 means colon-based, matching the way
            // Page_Load sets it.
            if (timesheetGroupProfile.IsColonBased != (ddlTimeFormat.SelectedIndex == 0))
            {
                timesheetGroupProfile.IsColonBased = ddlTimeFormat.SelectedIndex == 0;
                profileChanges.Append("~^Time Format");
            }

            if (timesheetGroupProfile.IsShowPayroll != (ddlPayroll.SelectedIndex == 0))
            {
                timesheetGroupProfile.IsShowPayroll = ddlPayroll.SelectedIndex == 0;
                profileChanges.Append("~^Payroll Column");
            }

            // In Standard edition SetControlsState has already forced this combo to index 1.
            if (timesheetGroupProfile.IsShowHistory != (ddlHistory.SelectedIndex == 0))
            {
                timesheetGroupProfile.IsShowHistory = ddlHistory.SelectedIndex == 0;
                profileChanges.Append("~^Show History");
            }

            if (timesheetGroupProfile.IsDCAA != (ddlDCAA.SelectedValue == "Y"))
            {
                timesheetGroupProfile.IsDCAA = (ddlDCAA.SelectedValue == "Y");
                profileChanges.Append("~^DCAA Mode");
            }

            // Forward and backward period numbers 
            if (timesheetGroupProfile.NumberOfStartingPeriodForward != Convert.ToInt32(ddlPeriodForward.SelectedValue))
            {
                timesheetGroupProfile.NumberOfStartingPeriodForward = Convert.ToInt32(ddlPeriodForward.SelectedValue);
                profileChanges.Append("~^Number of forward periods");
            }

            if (timesheetGroupProfile.NumberOfStartingPeriodBackward != Convert.ToInt32(ddlPeriodBackward.SelectedValue))
            {
                timesheetGroupProfile.NumberOfStartingPeriodBackward = Convert.ToInt32(ddlPeriodBackward.SelectedValue);
                profileChanges.Append("~^Number of backward periods");
            }

            if (timesheetGroupProfile.IsAllowProxy != (ddlProxy.SelectedValue == "Y"))
            {
                timesheetGroupProfile.IsAllowProxy = (ddlProxy.SelectedValue == "Y");
                profileChanges.Append("~^Proxy Data Entry");
            }

            // By this point Page_Load has forced Bulk Approve to No when DCAA is selected, so in
            // that case this comparison can only turn the flag off.
            if (timesheetGroupProfile.IsBulkApprove != (ddlBulkApprove.SelectedValue == "Y"))
            {
                timesheetGroupProfile.IsBulkApprove = (ddlBulkApprove.SelectedValue == "Y");
                profileChanges.Append("~^Bulk Approve");
            }

            if (timesheetGroupProfile.IsAutoApprove != (ddlAutoApprove.SelectedValue == "Y"))
            {
                timesheetGroupProfile.IsAutoApprove = (ddlAutoApprove.SelectedValue == "Y");
                profileChanges.Append("~^Auto Approve");
            }

            // Page_Load shows a null header as empty text. A stored null therefore differs from
            // the posted "", and the header is recorded as changed and saved as an empty string.
            if (timesheetGroupProfile.TimesheetHeader != tbTSHeaderText.Text)
            {
                timesheetGroupProfile.TimesheetHeader = tbTSHeaderText.Text;
                profileChanges.Append("~^Timesheet Header");
            }

            if (timesheetGroupProfile.TimesheetFooter != tbTSFooterText.Text)
            {
                timesheetGroupProfile.TimesheetFooter = tbTSFooterText.Text;
                profileChanges.Append("~^Timesheet Footer");
            }

            // Timesheet submission notification 
            if (timesheetGroupProfile.TimesheetNotification != Convert.ToInt32(ddlTSSubmitNotification.SelectedValue))
            {
                timesheetGroupProfile.TimesheetNotification = Convert.ToInt32(ddlTSSubmitNotification.SelectedValue);
                profileChanges.Append("~^Timesheet Submission Notification");
            }

            // DCAA relaxation level
            if (timesheetGroupProfile.DCAARelaxation != Convert.ToInt32(ddlRelax.SelectedValue))
            {
                timesheetGroupProfile.DCAARelaxation = Convert.ToInt32(ddlRelax.SelectedValue);
                profileChanges.Append("~^DCAA Relaxation");
            }

            // Duplicate Timesheets
            if (timesheetGroupProfile.IsAllowDuplicateTimesheets != (ddlAllowDuplicateTS.SelectedValue == "Y"))
            {
                timesheetGroupProfile.IsAllowDuplicateTimesheets = (ddlAllowDuplicateTS.SelectedValue == "Y");
                profileChanges.Append("~^Duplicate Timesheets");
            }

            // Remember Previous Timesheets
            if (timesheetGroupProfile.IsRememberPreviousTimesheet != (ddlRememberPreviousTimesheet.SelectedValue == "Y"))
            {
                timesheetGroupProfile.IsRememberPreviousTimesheet = (ddlRememberPreviousTimesheet.SelectedValue == "Y");
                profileChanges.Append("~^Remember Previous Timesheets");
            }

            // Timeoff
            if (timesheetGroupProfile.IncludeTimeOffsInTimesheet != (ddlTimeOff.SelectedValue == "Y"))
            {
                timesheetGroupProfile.IncludeTimeOffsInTimesheet = (ddlTimeOff.SelectedValue == "Y");
                profileChanges.Append("~^Include time offs in timesheets");
            }

            // Confirmation message
            if (timesheetGroupProfile.IsDcaaRequirePasswordBeforeSubmit != (ddlConfirmationRequired.SelectedValue == "Y"))
            {
                timesheetGroupProfile.IsDcaaRequirePasswordBeforeSubmit = (ddlConfirmationRequired.SelectedValue == "Y");
                profileChanges.Append("~^Dcaa Requires Confirmation with password");
            }

            // If the confirmation combo was switched to No, the change handler has emptied this
            // text, so the stored message is cleared too.
            if (timesheetGroupProfile.DcaaConfirmationMessage != txtConfirmationMessage.Text)
            {
                timesheetGroupProfile.DcaaConfirmationMessage = txtConfirmationMessage.Text;
                profileChanges.Append("~^Confirmation Message");
            }

            if (timesheetGroupProfile.IsApproveAndNext != (ddlApproveAndNext.SelectedValue == "Y"))
            {
                timesheetGroupProfile.IsApproveAndNext = (ddlApproveAndNext.SelectedValue == "Y");
                profileChanges.Append("~^Approve And Next");
            }
            if (timesheetGroupProfile.IsshowperiodicTimesheet != (this.ddlmodeofTimesheet.SelectedValue == "Y"))
            {
                timesheetGroupProfile.IsshowperiodicTimesheet = (ddlmodeofTimesheet.SelectedValue == "Y");
                profileChanges.Append("~^Mode of Timesheet");
            }
            if (timesheetGroupProfile.AutoChekoutPeriod != Convert.ToInt32(ddlAutochkout.SelectedValue))
            {
                timesheetGroupProfile.AutoChekoutPeriod = Convert.ToInt32(ddlAutochkout.SelectedValue);
                profileChanges.Append("~^AutocheckOut Time");
            }
            if (timesheetGroupProfile.DailyTimesheetNotify != (ddlDailyTsNotify.SelectedValue == "Y"))
            {
                timesheetGroupProfile.DailyTimesheetNotify = (ddlDailyTsNotify.SelectedValue == "Y");
                profileChanges.Append("~^Daily timesheet notification");
            }

            // The task alias is stored on the timesheet profile, while the customer and project
            // aliases below are stored on the project profile.
            if (timesheetGroupProfile.ServiceItemAlias != txtTaskAlias.Text)
            {
                timesheetGroupProfile.ServiceItemAlias = txtTaskAlias.Text;
                profileChanges.Append("~^Service Item Alias");
            }

            ProfileDB profileDB = new ProfileDB();
            // The timesheet profile is written on every valid save, whether or not any of its
            // fields changed.
            profileDB.SetTimesheetGroupProfile(SessionSettings.GroupId, timesheetGroupProfile);

            if (projectGroupProfile.AccountAlias != txtClientAlias.Text)
            {
                projectGroupProfile.AccountAlias = txtClientAlias.Text;
                profileChanges.Append("~^Account Alias");
            }

            if (projectGroupProfile.ProjectAlias != txtProjectAlias.Text)
            {
                projectGroupProfile.ProjectAlias = txtProjectAlias.Text;
                profileChanges.Append("~^Project Alias");
            }

            // The project profile is also written unconditionally. Its alias changes are added to
            // the same list before the email is sent.
            profileDB.SetProjectGroupProfile(SessionSettings.GroupId, projectGroupProfile);

            // Admins are emailed only when at least one field changed.
            if (profileChanges.Length > 0)
            {
                // Substring(2) drops the leading "~^", and each remaining separator becomes ", ".
                NotifyProfileChange(profileChanges.ToString().Substring(2).Replace("~^", ", "));
            }

            // update the timesheet tasks if the value change
            GroupTimesheetTaskInfo timesheetTaskInfo = new TimesheetDB().GetActiveTimesheetTasksInfo(SessionSettings.GroupId);
            // Runs after the timesheet profile is saved. It is skipped when the group has no
            // active task record, and it only writes when the stored line count differs from the
            // new row count.
            if (timesheetTaskInfo != null && timesheetTaskInfo.NumLines != timesheetGroupProfile.NumberOfRows)
            {
                timesheetTaskInfo.NumLines = timesheetGroupProfile.NumberOfRows;
                new TimesheetDB().InsertTimesheetTasks(SessionSettings.GroupId, timesheetTaskInfo);
            }

            // Calendar settings are saved on every valid save without change tracking, so work-day
            // and work-hour edits never appear in the notification email.
            SaveCalendarProfile();

            // CommandName "SaveAndContinue" moves on to the workflow setup page, and "Save" stays
            // on this page and shows the toast. Any other name simply ends after the save.
            switch (e.CommandName)
            {
                case "SaveAndContinue":
                    Response.Redirect(ocr.AppPath("te/timesheet/admin/workflow.aspx"));
                    break;

                case "Save":
                    toast.Show();
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the work-day string from the repeater and parses the selected start and end
        /// times as integers before writing the calendar profile.
        /// </summary>
        private void SaveCalendarProfile()
        {
            calendarGroupProfile.WorkDays = GetWorkDays();
            calendarGroupProfile.WorkDayStartTime = Convert.ToInt32(ddlStartTime.SelectedValue);
            calendarGroupProfile.WorkDayEndTime = Convert.ToInt32(ddlEndTime.SelectedValue);
            new ProfileDB().SetCalendarGroupProfile(SessionSettings.GroupId, calendarGroupProfile);
        }

        /// <summary>
        /// Produces one "1" or "0" per repeater item, in binding order, matching the format
        /// Page_Load splits. For example, a week with only the middle five boxes checked gives
        /// "0111110".
        /// </summary>
        private string GetWorkDays()
        {
            StringBuilder profile = new StringBuilder();
            foreach (RepeaterItem ri in rptWorkdays.Items)
            {
                profile.Append(((CheckBox)ri.FindControl("chk")).Checked ? "1" : "0");
            }

            return profile.ToString();
        }

        /// <summary>
        /// Sends the admin-change template email to each admin of the current group. The email
        /// names the changed fields, and the account's template sender is used as the from-address.
        /// </summary>
        private void NotifyProfileChange(string profileFields)
        {
            UserDB userDB = new UserDB();
            // Users are fetched by the ADMIN user type and then filtered again by IsAdmin inside
            // the loop.
            System.Collections.Generic.List<LorriLia.BusinessLayer.Account.UserInfo> admins = userDB.GetUsersByGroup(SortByName.LastName, SessionSettings.GroupId, UserType.ADMIN);

            // get the sender email for the system emails
            EmailAddressInfo emailAddressInfo = new AccountDB().GetTemplateEmailSender(SessionSettings.AccountId);

            foreach (LorriLia.BusinessLayer.Account.UserInfo admin in admins)
            {
                // Users returned without the IsAdmin flag are skipped.
                if (!admin.IsAdmin) { continue; }

                // Each email carries the admin's full name and address, the sender's name and
                // address, the changed-field list, the group name and the current user's email
                // address; the remaining arguments are empty or zero.
                new TemplateDB().SendTimeAndExpensesSystemEmail(TemplateNameId.AdminChangeInProfileSettings,
                    SessionSettings.UserId,
                    SessionSettings.GroupId,
                    (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TE,
                    string.Empty, string.Empty, string.Empty,
                    OCConvert.ToFullName(admin.FirstName, admin.LastName, SortByName.FirstName),
                    admin.EmailAddress, string.Empty,
                    emailAddressInfo.Name,
                    emailAddressInfo.Email,
                    profileFields, string.Empty, SessionSettings.GroupName,
                    0, string.Empty, string.Empty, SessionSettings.EmailAddress, string.Empty);
            }
        }

        /// <summary>
        /// Runs once per bound work-day character. Header, footer and separator rows have no
        /// checkbox and are skipped.
        /// </summary>
        protected void rptWorkdays_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                CheckBox chk = (CheckBox)e.Item.FindControl("chk");
                // Only the character "1" marks a work day; any other character leaves the box
                // unchecked.
                chk.Checked = (string)(e.Item.DataItem) == "1";
                // The label comes from the item's position, 0 through 6, which matches the order
                // of the characters in WorkDays.
                chk.Text = new DateTimeConst().GetAbbreviatedDayName(e.Item.ItemIndex);
            }
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent must run before base.OnInit, because base.OnInit raises the Init
        /// event and Page_Init has to be attached by then.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.btnSaveAndContinue.Command += new CommandEventHandler(this.OnSaveCommand);
            this.btnTopFinished.Command += new CommandEventHandler(this.OnSaveCommand);
            this.btnFinished.Command += new CommandEventHandler(this.OnSaveCommand);
            this.rptWorkdays.ItemDataBound += new RepeaterItemEventHandler(this.rptWorkdays_ItemDataBound);
            this.ddlConfirmationRequired.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(this.DdlConfirmationRequired_SelectedIndexChanged);

        }

        /// <summary>
        /// Selecting "Y" enables the message box and replaces its text with the standard
        /// confirmation sentence, discarding any custom text. Any other value disables and empties
        /// the box, so a later save stores an empty message.
        /// </summary>
        private void DdlConfirmationRequired_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
        {
            if (e.Value == "Y")
            {
                this.txtConfirmationMessage.Enabled = true;
                this.txtConfirmationMessage.Text = "I confirm that the information given in this page is true, complete and accurate.";
            }
            else
            {
                this.txtConfirmationMessage.Enabled = false;
                this.txtConfirmationMessage.Text = string.Empty;
            }
        }
        #endregion
    }
}
