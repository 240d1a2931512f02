/*
 * Renders one timesheet row as a header line of account/project, task, payroll and up to three
 * custom pickers, followed by one repeater item per day holding a duration cell. It then reads
 * that row back into detail records for saving. Picker values flow in and out of a shared
 * Hashtable cache whose keys are rowNumber * GetMultipleFactor() plus a slot offset. On first
 * load, cells are filled from timesheetInfo. On postback they are filled from the posted hidden
 * fields, and RaisePostBackEvent rebinds with columnNumber reset. The Init handler must have built
 * the non-working-day list, and the data bind must have loaded holidays, before items are styled.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using LorriLia.Utils;
using OCResources = LorriLia.Utils.OCResources;

using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Framework.Custom;
using LorriLia.BusinessLayer.TE;
using LorriLia.BusinessLayer.TE.Timesheet;

using LorriLia.DBLayer.Framework;


using Telerik.Web.UI;
using TimesheetInfo = LorriLia.BusinessLayer.TE.Timesheet.TimesheetInfo;
using TimesheetTaskInfo = LorriLia.BusinessLayer.TE.Timesheet.TimesheetTaskInfo;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.TE.Timesheet
{
    public class TimesheetItem : System.Web.UI.UserControl, System.Web.UI.IPostBackEventHandler
    {
        /// <summary>
        /// Zero-based index of this row within the timesheet; used both as the cache key base and
        /// as the row coordinate for cell names and timesheetInfo lookups.
        /// </summary>
        public int rowNumber = 0;
        public string formName = string.Empty;
        public bool IsShowDetail = true;
        public bool IsColon = true;
        public bool IsShowTotals = true;
        public bool IsShowPayroll = false;
        /// <summary>
        /// Starts as the not-available sentinel until the hosting page assigns a real user.
        /// </summary>
        public int UserId = Constants.NotAvailable;
        /// <summary>
        /// Dereferenced while saving whenever a cell has a duration, so it must be set before
        /// TimesheetDetailsList runs.
        /// </summary>
        public TimesheetGroupProfile GroupProfile = null;

        /// <summary>
        /// One row per displayed day; each row needs a DateTime "Dt" column, and the first and last
        /// rows bound the holiday query.
        /// </summary>
        public DataView PeriodicDataView;
        /// <summary>
        /// Cache used on first load, keyed by integer slot; see TimesheetPostBackCache for the
        /// layout of each row's slots.
        /// </summary>
        public Hashtable timesheetCache = null;
        /// <summary>
        /// Cache read only on postbacks when IsCacheRequired is true; TimesheetPostBackCache fills
        /// it from the current combo selections.
        /// </summary>
        public Hashtable timesheetPostBackCache = null;
        public TimesheetInfo timesheetInfo = null;
        public string pcData = String.Empty;
        public bool ReadOnly = false;
        public GroupTimesheetTaskInfo GroupTaskInfo = null;
        /// <summary>
        /// Source of every parent and child choice; each entry's ToString text is split on the
        /// backtick, colon and tilde delimiters by GetParentInfo and getChildInfo.
        /// </summary>
        public List<ParentChildInfo> pcString = null;
        /// <summary>
        /// Entries are strings of the form row:column, both 1-based, compared by getIsMandatory
        /// against the cell being created.
        /// </summary>
        public ArrayList taskNotSelectedRowNumberList = null;
        public bool IsCacheRequired = false;
        /// <summary>
        /// Copied into TimesheetInfo.KindOfTimesheet while saving when the detail panel is enabled.
        /// </summary>
        public int TimesheetType = 1;

        /// <summary>
        /// All three definitions are dereferenced unconditionally by GetMultipleFactor, so none may
        /// be null even when the field is inactive.
        /// </summary>
        public CustomDefinitionInfo custom_1DefinitionInfo;
        public CustomDefinitionInfo custom_2DefinitionInfo;
        public CustomDefinitionInfo custom_3DefinitionInfo;

        protected OCResources ocr;

        /// <summary>
        /// Zero-based day index of the item being bound; incremented once per data item in
        /// OnTimesheetItemsItemDataBound and reset by RaisePostBackEvent.
        /// </summary>
        protected int columnNumber = 0;

        protected string timesheetTaskControlId = string.Empty;
        protected string timesheetClientProjectId = string.Empty;
        protected string timesheetPayrollId = string.Empty;

        protected string durationName = string.Empty;
        /// <summary>
        /// Set only by getDurationName from the posted form, and returned by getDurationValue on
        /// postback.
        /// </summary>
        protected string durationValue = string.Empty;

        protected string cellName = string.Empty;
        protected string cellValue = string.Empty;

        public DateTime WeekStartDate;

        /// <summary>
        /// Days of the week the calendar group does not work, built once in Page_Init from the
        /// group's WorkDays string.
        /// </summary>
        protected List<System.DayOfWeek> nonWorkdaysList;
        /// <summary>
        /// Holidays in the displayed date range; SetupHolidayStyle reads its first table's "date"
        /// column.
        /// </summary>
        private DataSet dsHoliday;

        protected System.Web.UI.WebControls.Repeater rpt;

        #region Data Bind
        private DataView payrollDataView = null;

        public DataView PayRolls
        {
            get { return payrollDataView; }
            set { payrollDataView = value; }
        }

        private List<TimesheetTaskInfo> timesheetTasks;

        /// <summary>
        /// Separates the display part from the id part in combo values, e.g. "A:B`12:34".
        /// </summary>
        const string NameValueDelimiter = "`";
        /// <summary>
        /// Separates account from project in display text and account id from project id in values.
        /// </summary>
        const string ParentChildDelimiter = ":";

        const string TaskNotSelectedRowColumnSeparator = ":";
        #endregion
        private CalendarGroupProfile calendarGroupProfile = null;

        /// <summary>
        /// Kept in ViewState so the value survives postbacks; handed to every day cell as its
        /// DependsOn.
        /// </summary>
        public string PCChild
        {
            set { ViewState["cssChild"] = value; }
            get { return (string)ViewState["cssChild"]; }
        }

        public string DetailPanel
        {
            set { ViewState["DetailPanel"] = value; }
            get { return (string)ViewState["DetailPanel"]; }
        }

        /// <summary>
        /// Value used when no account/project is chosen; saving splits it into "0" and "0", both of
        /// which map to Constants.NotAvailable.
        /// </summary>
        public string EmptyAccountProjectValue
        {
            get { return "`0:0"; }
        }

        /// <summary>
        /// Runs before Load, so the calendar profile and non-working-day list are ready before any
        /// repeater item is created.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            calendarGroupProfile = new ProfileDB().GetCalendarGroupProfile(SessionSettings.GroupId);
            nonWorkdaysList = OrganizationNonWorkingDaysList(calendarGroupProfile.WorkDays);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The key is registered once per page, so when several of these controls share a page
            // only the first to load writes pcDataPattern, cssreadonly and headerColsCount.
            if (!Page.ClientScript.IsClientScriptBlockRegistered(Page.GetType(), "controlsPattern"))
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine("<script type=\"text/javascript\" language=\"javascript\">");
                // pcData is JavaScript-string encoded so that quotes or line breaks in it cannot
                // end the single-quoted literal early.
                sb.AppendLine("var pcDataPattern = '" + System.Web.HttpUtility.JavaScriptStringEncode(pcData) + "'; ");
                sb.AppendLine("var cssreadonly =" + ReadOnly.ToString().ToLower() + ";");
                int multipleFactor = GetMultipleFactor();
                sb.AppendLine(string.Format("var headerColsCount ={0};", multipleFactor));
                sb.AppendLine("</script>");

                Page.ClientScript.RegisterClientScriptBlock(Page.GetType(), "controlsPattern", sb.ToString());
            }
            // On postback the repeater items are rebuilt from ViewState instead, and a rebind only
            // happens through RaisePostBackEvent.
            if (!IsPostBack)
            {
                CreateDefaultTimesheetTasks();
                SetupHolidayData();
                rpt.DataSource = PeriodicDataView;
                rpt.DataBind();
            }
        }

        /// <summary>
        /// Counts the cache slots one row occupies: parent and child always, plus payroll and each
        /// active custom field. Example: payroll shown with custom 2 and 3 active gives 3 + 0 + 1 +
        /// 1 = 5.
        /// </summary>
        private int GetMultipleFactor()
        {
            int multipleFactor = IsShowPayroll ? 3 : 2;
            multipleFactor += custom_1DefinitionInfo.IsActive ? 1 : 0;
            multipleFactor += custom_2DefinitionInfo.IsActive ? 1 : 0;
            multipleFactor += custom_3DefinitionInfo.IsActive ? 1 : 0;
            return multipleFactor;
        }

        /// <summary>
        /// Copies the group's task list so that getDetailValue and IsTickVisible can look up each
        /// detail's task defaults; it is built only when timesheetInfo is set, which is the same
        /// condition those methods check.
        /// </summary>
        private void CreateDefaultTimesheetTasks()
        {
            if (timesheetInfo != null)
            {
                timesheetTasks = new List<TimesheetTaskInfo>();
                foreach (TimesheetTaskInfo timesheetTask in GroupTaskInfo.TimesheetTasks)
                {
                    timesheetTasks.Add(timesheetTask);
                }
            }
        }

        private void SetupHolidayData()
        {
            // Assumes the view's table has at least one row and is ordered by date, since the
            // first and last "Dt" values bound the holiday query.
            DataTable weeklyTable = PeriodicDataView.Table;
            DateTime weeklyStartDate = (DateTime)weeklyTable.Rows[0]["Dt"];
            DateTime weeklyEndDate = (DateTime)weeklyTable.Rows[weeklyTable.Rows.Count - 1]["Dt"];
            dsHoliday = new HolidaysDB().GetHolidays(SessionSettings.AccountId, weeklyStartDate, weeklyEndDate);
        }

        /// <summary>
        /// Any postback targeted at this control rebuilds the day cells. columnNumber must restart
        /// at 0 so that the cells are addressed again from the first day.
        /// </summary>
        public void RaisePostBackEvent(string eventArgument)
        {
            columnNumber = 0;
            CreateDefaultTimesheetTasks();
            SetupHolidayData();
            rpt.DataSource = PeriodicDataView;
            rpt.DataBind();
        }

        /// <summary>
        /// Shows the header cell rowCustom_N only for an active definition and hands the definition
        /// to the matching custom control when one is found.
        /// </summary>
        protected void CreateCustomWidget(System.Web.UI.WebControls.RepeaterItemEventArgs e, int index, CustomDefinitionInfo customDefinitionInfo)
        {
            System.Web.UI.HtmlControls.HtmlTableCell handlerCell = (System.Web.UI.HtmlControls.HtmlTableCell)e.Item.FindControl(string.Format("rowCustom_{0}", index));
            handlerCell.Visible = customDefinitionInfo.IsActive;
            UserControl.customUserControl handlerControl = (UserControl.customUserControl)e.Item.FindControl(string.Format("custom_{0}Ctrl", index));
            if (handlerControl != null)
            {
                handlerControl.customDefinitionInfo = customDefinitionInfo;
            }
        }

        /// <summary>
        /// ItemCreated also runs when items are rebuilt from ViewState on postback, with no data
        /// item, so per-day work is guarded by the DataItem null check.
        /// </summary>
        protected void OnTimesheetItemsItemCreated(object sender, System.Web.UI.WebControls.RepeaterItemEventArgs e)
        {
            switch (e.Item.ItemType)
            {
                case System.Web.UI.WebControls.ListItemType.Header:
                    // The header always contains rowPayroll, cmbParent and cmbChild; a missing
                    // control would throw here.
                    var hearderRow = (System.Web.UI.HtmlControls.HtmlTableCell)e.Item.FindControl("rowPayroll");
                    hearderRow.Visible = IsShowPayroll;

                    CreateCustomWidget(e, 1, custom_1DefinitionInfo);
                    CreateCustomWidget(e, 2, custom_2DefinitionInfo);
                    CreateCustomWidget(e, 3, custom_3DefinitionInfo);

                    //Add Combo
                    RadComboBox cssParent = (RadComboBox)e.Item.FindControl("cmbParent");
                    RadComboBox cssChild = (RadComboBox)e.Item.FindControl("cmbChild");
                    cssParent.Enabled = !ReadOnly;
                    cssChild.Enabled = !ReadOnly;
                    break;

                case System.Web.UI.WebControls.ListItemType.Item:
                case System.Web.UI.WebControls.ListItemType.AlternatingItem:
                    //Check if the Current Row has an Item Data

                    DataRowView lineItemDataRow = (DataRowView)e.Item.DataItem;
                    // DataItem is only present during a data bind; during ViewState rebuilds the
                    // mandatory flag and day styling are skipped.
                    if (lineItemDataRow != null)
                    {
                        UserControl.TE.cssDetailsPanel DetailPanelCtrl = (UserControl.TE.cssDetailsPanel)e.Item.FindControl("teDet");
                        DetailPanelCtrl.ShowDetailLink = IsShowDetail;
                        // getIsMandatory reads columnNumber, which at this point still holds this
                        // item's zero-based index because ItemDataBound increments it only after
                        // ItemCreated.
                        DetailPanelCtrl.IsMandatory = getIsMandatory();
                        DetailPanelCtrl.IsReadOnly = ReadOnly;
                        DetailPanelCtrl.AppID = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheet;

                        var tdDate = (DateTime)lineItemDataRow.Row["Dt"];

                        var tdTEitem = (System.Web.UI.HtmlControls.HtmlTableCell)e.Item.FindControl("tdTEitem");
                        // The non-working style goes first and the holiday style second, so for a
                        // date that is both, the holiday class is the last value written to the
                        // cell's class attribute.
                        SetupNonWorkingDayStyle(tdTEitem, tdDate);
                        SetupHolidayStyle(tdTEitem, tdDate);
                    }

                    break;
                case System.Web.UI.WebControls.ListItemType.Footer:
                    var hearderCell = (System.Web.UI.HtmlControls.HtmlTableCell)e.Item.FindControl("cellRowTotal");
                    if (!IsShowTotals)
                    {
                        hearderCell.Visible = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// When the calendar has no non-working days, every cell gets the v-align-top class.
        /// Otherwise only matching weekdays get weekend, and other cells are left unstyled.
        /// </summary>
        private void SetupNonWorkingDayStyle(System.Web.UI.HtmlControls.HtmlTableCell tdTEitem, DateTime date)
        {
            if (nonWorkdaysList.Count > 0)
            {
                foreach (DayOfWeek nonWorkday in nonWorkdaysList)
                {
                    if (date.DayOfWeek.Equals(nonWorkday))
                    {
                        tdTEitem.Attributes.Add("class", "weekend");
                        break;
                    }
                }
            }
            else
            {
                tdTEitem.Attributes.Add("class", "v-align-top");
            }
        }

        private void SetupHolidayStyle(System.Web.UI.HtmlControls.HtmlTableCell tdTEitem, DateTime date)
        {
            if (dsHoliday.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in dsHoliday.Tables[0].Rows)
                {
                    // Uses exact DateTime equality, so a holiday matches only when its stored date
                    // and the row's "Dt" carry the same time part.
                    if (date.Equals((DateTime)row["date"]))
                    {
                        tdTEitem.Attributes.Add("class", "holiday");
                        break;
                    }
                }
            }
        }

        protected void OnTimesheetItemsItemDataBound(object sender, System.Web.UI.WebControls.RepeaterItemEventArgs e)
        {
            switch (e.Item.ItemType)
            {
                case System.Web.UI.WebControls.ListItemType.Header:

                    RadComboBox cssParent = (RadComboBox)e.Item.FindControl("cmbParent");
                    // Handlers are attached on each header bind; the parent combo's width is
                    // computed on PreRender, while the child's is computed on DataBound.
                    cssParent.ItemsRequested += new RadComboBoxItemsRequestedEventHandler(cmbParent_ItemsRequested);
                    cssParent.ItemDataBound += new RadComboBoxItemEventHandler(cssParent_ItemDataBound);
                    cssParent.PreRender += new EventHandler(cssParent_DataBound);

                    RadComboBox cssChild = (RadComboBox)e.Item.FindControl("cmbChild");
                    cssChild.ItemsRequested += new RadComboBoxItemsRequestedEventHandler(cmbChild_ItemsRequested);
                    cssChild.ItemDataBound += new RadComboBoxItemEventHandler(cssChild_ItemDataBound);
                    cssChild.DataBound += new EventHandler(cssChild_DataBound);

                    var custom1Ctrl = (UserControl.customUserControl)e.Item.FindControl("custom_1Ctrl");
                    var custom2Ctrl = (UserControl.customUserControl)e.Item.FindControl("custom_2Ctrl");
                    var custom3Ctrl = (UserControl.customUserControl)e.Item.FindControl("custom_3Ctrl");
                    #region Parent Child Control

                    var multipleFactor = GetMultipleFactor();
                    #endregion

                    #region Payroll Control

                    var ddlPay = (Component.Web.UI.OCCombobox)e.Item.FindControl("ddlPay");
                    SetupPayrollCombo(ddlPay);

                    #endregion

                    // First load uses the initial cache; a postback uses the postback cache only
                    // when IsCacheRequired is set; otherwise no cached selections are restored.
                    Hashtable cache = null;
                    if (!IsPostBack)
                    {
                        cache = timesheetCache;
                    }
                    else if (IsPostBack && IsCacheRequired)
                    {
                        cache = timesheetPostBackCache;
                    }

                    if (cache != null)
                    {
                        // Custom choices are loaded from the cache for all three controls, but
                        // selections are restored below only for active definitions.
                        LoadCustomFields(custom1Ctrl, custom2Ctrl, custom3Ctrl, multipleFactor, cache);
                        // The parent combo must be restored before the child, because
                        // SetChildComboFromTimesheetCache builds its list from the parent's Text.
                        SetParentComboFromTimesheetCache(cache, multipleFactor, cssParent);
                        SetChildComboFromTimesheetCache(cache, cssParent, multipleFactor, cssChild);

                        if (IsShowPayroll) SetPayrollComboFromTimesheetCache(cache, ddlPay, multipleFactor);

                        if (custom_1DefinitionInfo.IsActive) SetCustomCtrl_1ValueFromTimesheetCache(cache, custom1Ctrl, multipleFactor);

                        if (custom_2DefinitionInfo.IsActive) SetCustomCtrl_2ValueFromTimesheetCache(cache, custom2Ctrl, multipleFactor);

                        if (custom_3DefinitionInfo.IsActive) SetCustomCtrl_3ValueFromTimesheetCache(cache, custom3Ctrl, multipleFactor);
                    }
                    break;

                case System.Web.UI.WebControls.ListItemType.Item:
                case System.Web.UI.WebControls.ListItemType.AlternatingItem:
                    // Row Handler

                    UserControl.TE.cssDetailsPanel teDetails = (UserControl.TE.cssDetailsPanel)e.Item.FindControl("teDet");
                    DateTime selectedDate = Convert.ToDateTime(System.Web.UI.DataBinder.Eval(e.Item.DataItem, "Dt"));
                    // Row and column give the cell its coordinates so that the posted fields for
                    // this day can be found again.
                    teDetails.row = rowNumber.ToString();
                    teDetails.column = columnNumber.ToString();

                    // First load reads stored detail, duration and tick from timesheetInfo; a
                    // postback keeps whatever the user last posted in the cell's own fields.
                    if (!IsPostBack)
                    {
                        teDetails.DetailValue = getDetailValue();
                        teDetails.Value = getDurationValue();
                        teDetails.ShowTick = IsTickVisible();
                    }
                    else
                    {
                        teDetails.DetailValue = teDetails.PostbackHiddenFieldValue;
                        teDetails.Value = teDetails.PostbackFieldValue;
                    }

                    if (IsShowDetail == true)
                    {
                        teDetails.SetShowTick(teDetails.DetailValue);
                    }

                    teDetails.Date = selectedDate.ToString(DateTimeConst.MediumDateFormat);

                    teDetails.TimesheetDetailPanel = DetailPanel;
                    teDetails.DependsOn = PCChild;

                    // Advanced only for data items, so the k-th day item is bound with
                    // columnNumber = k, starting at 0.
                    columnNumber++;
                    break;
            }
        }

        /// <summary>
        /// Each custom control gets its choice list built from its cached value. The selection
        /// itself is set only on first load, because on postback the posted selection or the Set...
        /// methods supply it.
        /// </summary>
        private void LoadCustomFields(UserControl.customUserControl custom_1Ctrl, UserControl.customUserControl custom_2Ctrl, UserControl.customUserControl custom_3Ctrl, int multipleFactor, Hashtable cache)
        {
            var custom1Value = GetCustomCtrl_1ValueFromCache(cache, multipleFactor);
            var choices = Util.GetChoices(custom1Value, custom_1DefinitionInfo);
            custom_1Ctrl.SetupCustomCombo(choices);

            var custom2Value = GetCustomCtrl_2ValueFromCache(cache, multipleFactor);
            choices = Util.GetChoices(custom2Value, custom_2DefinitionInfo);
            custom_2Ctrl.SetupCustomCombo(choices);

            var custom3Value = GetCustomCtrl_3ValueFromCache(cache, multipleFactor);
            choices = Util.GetChoices(custom3Value, custom_3DefinitionInfo);
            custom_3Ctrl.SetupCustomCombo(choices);

            if (!IsPostBack)
            {
                custom_1Ctrl.SelectedValue = custom1Value;
                custom_2Ctrl.SelectedValue = custom2Value;
                custom_3Ctrl.SelectedValue = custom3Value;
            }
        }

        /// <summary>
        /// Slot 2 of the row is the payroll category; it is restored only if that value is still
        /// among the bound payroll items.
        /// </summary>
        private void SetPayrollComboFromTimesheetCache(Hashtable cache, Component.Web.UI.OCCombobox ddlPay, int multipleFactor)
        {
            if (cache[(rowNumber * multipleFactor) + 2] != null)
            {
                var item = ddlPay.Items.FindItemByValue((string)cache[(rowNumber * multipleFactor) + 2]);
                if (item != null)
                {
                    item.Selected = true;
                }
            }
        }

        /// <summary>
        /// Custom 1 takes the first slot after parent, child and optional payroll: offset 3 with
        /// payroll shown, 2 without.
        /// </summary>
        private void SetCustomCtrl_1ValueFromTimesheetCache(Hashtable cache, UserControl.customUserControl customCtrl, int multipleFactor)
        {
            int customCtrlIndex = IsShowPayroll ? 3 : 2;
            customCtrl.ReadOnly = ReadOnly;
            if (cache[rowNumber * multipleFactor + customCtrlIndex] != null)
            {
                customCtrl.SelectedValue = (string)cache[rowNumber * multipleFactor + customCtrlIndex];
            }
        }

        private string GetCustomCtrl_1ValueFromCache(Hashtable cache, int multipleFactor)
        {
            int customCtrlIndex = IsShowPayroll ? 3 : 2;
            string cacheValue = string.Empty;
            if (cache[rowNumber * multipleFactor + customCtrlIndex] != null)
            {
                cacheValue = (string)cache[rowNumber * multipleFactor + customCtrlIndex];
            }
            return cacheValue;
        }

        private void SetCustomCtrl_2ValueFromTimesheetCache(Hashtable cache, UserControl.customUserControl customCtrl, int multipleFactor)
        {
            // Custom 2's offset moves one further when custom 1 is active. Example: payroll shown
            // and custom 1 active gives offset 4, so row 2 with a factor of 6 reads key 16.
            int customCtrlIndex = IsShowPayroll ? 3 : 2;
            customCtrlIndex += custom_1DefinitionInfo.IsActive ? 1 : 0;
            customCtrl.ReadOnly = ReadOnly;
            if (cache[rowNumber * multipleFactor + customCtrlIndex] != null)
            {
                customCtrl.SelectedValue = (string)cache[rowNumber * multipleFactor + customCtrlIndex];
            }
        }

        private string GetCustomCtrl_2ValueFromCache(Hashtable cache, int multipleFactor)
        {
            int customCtrlIndex = IsShowPayroll ? 3 : 2;
            customCtrlIndex += custom_1DefinitionInfo.IsActive ? 1 : 0;
            string cacheValue = string.Empty;
            if (cache[rowNumber * multipleFactor + customCtrlIndex] != null)
            {
                cacheValue = (string)cache[rowNumber * multipleFactor + customCtrlIndex];
            }
            return cacheValue;
        }

        private void SetCustomCtrl_3ValueFromTimesheetCache(Hashtable cache, UserControl.customUserControl customCtrl, int multipleFactor)
        {
            // Custom 3's offset skips payroll, custom 1 and custom 2 when each is present. This
            // keeps it the last slot of the row, matching the order in which
            // TimesheetPostBackCache writes.
            int customCtrlIndex = IsShowPayroll ? 3 : 2;
            customCtrlIndex += custom_1DefinitionInfo.IsActive ? 1 : 0;
            customCtrlIndex += custom_2DefinitionInfo.IsActive ? 1 : 0;
            customCtrl.ReadOnly = ReadOnly;
            if (cache[rowNumber * multipleFactor + customCtrlIndex] != null)
            {
                customCtrl.SelectedValue = (string)cache[rowNumber * multipleFactor + customCtrlIndex];
            }
        }

        private string GetCustomCtrl_3ValueFromCache(Hashtable cache, int multipleFactor)
        {
            int customCtrlIndex = IsShowPayroll ? 3 : 2;
            customCtrlIndex += custom_1DefinitionInfo.IsActive ? 1 : 0;
            customCtrlIndex += custom_2DefinitionInfo.IsActive ? 1 : 0;
            string cacheValue = string.Empty;
            if (cache[rowNumber * multipleFactor + customCtrlIndex] != null)
            {
                cacheValue = (string)cache[rowNumber * multipleFactor + customCtrlIndex];
            }
            return cacheValue;
        }

        /// <summary>
        /// Slot 1 holds the child value. The list is rebuilt for the parent's current Text, then
        /// the text is taken from the row whose Value equals the cached value, with the last match
        /// winning.
        /// </summary>
        private void SetChildComboFromTimesheetCache(Hashtable cache, RadComboBox cssParent, int multipleFactor, RadComboBox cssChild)
        {
            if (cache[rowNumber * multipleFactor + 1] != null)
            {
                DataTable childInfo = getChildInfo(cssParent.Text);
                cssChild.DataSource = childInfo;
                cssChild.DataBind();
                cssChild.ClearSelection();
                string timesheetCacheValue = (string)cache[rowNumber * multipleFactor + 1];
                cssChild.SelectedValue = timesheetCacheValue;
                foreach (DataRow dr in childInfo.Rows)
                {
                    if (dr["Value"].ToString() == timesheetCacheValue)
                    {
                        cssChild.Text = dr["Name"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Slot 0 holds the parent value in the form display`ids. The display part before the
        /// backtick, trimmed, becomes the combo Text, which is also the key getChildInfo matches
        /// on.
        /// </summary>
        private void SetParentComboFromTimesheetCache(Hashtable cache, int multipleFactor, RadComboBox cssParent)
        {
            if (cache[rowNumber * multipleFactor] != null)
            {
                string timesheetCacheValue = (string)cache[rowNumber * multipleFactor];
                DataTable dtParent = GetParentInfo();
                cssParent.DataSource = dtParent;
                cssParent.DataBind();

                cssParent.SelectedValue = timesheetCacheValue;

                string[] parentChild = timesheetCacheValue.Split(NameValueDelimiter.ToCharArray());
                cssParent.Text = parentChild[0].Trim();
            }
            else
            {
                // With no cached parent the combo list is not bound here; only the empty
                // account/project value is selected.
                cssParent.SelectedValue = EmptyAccountProjectValue;
            }
        }

        /// <summary>
        /// Produces "Account" alone when Project is empty, and "Account:Project" otherwise.
        /// </summary>
        private string GetAccountProjectName(DataRow accountProjectRow)
        {
            string accountProjectName = accountProjectRow["Account"].ToString();
            if (accountProjectRow["Project"].ToString() != string.Empty)
            {
                accountProjectName = accountProjectName + ParentChildDelimiter + accountProjectRow["Project"];
            }
            return accountProjectName;
        }

        private void SetupPayrollCombo(Component.Web.UI.OCCombobox ddlPay)
        {
            ddlPay.DataSource = payrollDataView;
            ddlPay.DataTextField = "name";
            ddlPay.DataValueField = "id";
            ddlPay.DataBind();

            // Disabled rather than hidden in read-only mode, so the selected payroll stays
            // visible.
            ddlPay.Enabled = !ReadOnly;
        }

        protected void cssParent_ItemDataBound(object sender, RadComboBoxItemEventArgs e)
        {
            var accountName = ((DataRowView)e.Item.DataItem)["Account"].ToString();
            // Removes every occurrence of the character in the pattern from the account name
            // before showing it.
            var temp = System.Text.RegularExpressions.Regex.Replace(accountName, "[\x1e]", "");
            e.Item.Text = temp;
            e.Item.Value = ((DataRowView)e.Item.DataItem)["Value"].ToString();
            // The project is carried as an item attribute so that client script can read it
            // separately from the shown account text.
            e.Item.Attributes["Project"] = ((DataRowView)e.Item.DataItem)["Project"].ToString();
            e.Item.DataBind();
        }

        protected void cssChild_ItemDataBound(object sender, RadComboBoxItemEventArgs e)
        {
            e.Item.Text = ((DataRowView)e.Item.DataItem)["Name"].ToString();
            e.Item.Value = ((DataRowView)e.Item.DataItem)["Value"].ToString();
            e.Item.DataBind();
        }

        /// <summary>
        /// Width starts at 155 and grows to the widest account text plus project text plus 25,
        /// measured over the full parent list rather than only the items currently shown.
        /// </summary>
        protected void cssParent_DataBound(object sender, EventArgs e)
        {
            RadComboBox currCombo = (RadComboBox)sender;
            //initialize to default min width
            int maxWidth = 155;
            DataTable parentTable = GetParentInfo();
            foreach (DataRow parentRow in parentTable.Rows)
            {
                int textWidth = OCString.GetTextWidth(parentRow["Account"].ToString()) + OCString.GetTextWidth(parentRow["Project"].ToString()) + 25;

                if (textWidth > maxWidth)
                {
                    maxWidth = textWidth;
                }
            }
            currCombo.DropDownWidth = new System.Web.UI.WebControls.Unit(maxWidth);
        }

        /// <summary>
        /// Sizes from the items actually bound to the combo, with 155 as the minimum.
        /// </summary>
        protected void cssChild_DataBound(object sender, EventArgs e)
        {
            RadComboBox currCombo = (RadComboBox)sender;
            //initialize to default min width
            int maxWidth = 155;
            foreach (RadComboBoxItem child in currCombo.Items)
            {
                int childTextWidth = OCString.GetTextWidth(child.Text);
                if (childTextWidth > maxWidth)
                {
                    maxWidth = childTextWidth;
                }
            }
            currCombo.DropDownWidth = new System.Web.UI.WebControls.Unit(maxWidth);
        }

        /// <summary>
        /// Text containing a colon returns the full child list unfiltered. Other non-empty text,
        /// when Store is "key", keeps children whose Name contains it, ignoring case. Otherwise
        /// every child is returned.
        /// </summary>
        protected void cmbChild_ItemsRequested(object sender, RadComboBoxItemsRequestedEventArgs e)
        {
            RadComboBox cssChild = sender as RadComboBox;
            DataTable dtChild = getChildInfo(e.Context["Parent"].ToString());
            if (e.Text.Contains(ParentChildDelimiter))
            {
                cssChild.DataSource = dtChild;
                cssChild.DataBind();
            }
            else
            {
                // Copy keeps the column schema, so rows can be cleared and matching rows imported
                // without touching dtChild.
                var dt = dtChild.Copy();
                if (e.Text != string.Empty && e.Context["Store"].ToString() == "key")
                {
                    dt.Rows.Clear();
                    foreach (DataRow dr in dtChild.Rows)
                    {
                        if (dr["Name"].ToString().ToLower().Contains(e.Text.ToLower()))
                        {
                            dt.ImportRow(dr);
                        }
                    }
                }
                cssChild.DataSource = dt;
                cssChild.DataBind();
            }
        }

        private void cmbParent_ItemsRequested(object sender, RadComboBoxItemsRequestedEventArgs e)
        {
            //Filter the parent information table on Text
            DataTable dtParent = GetParentInfo();
            var filteredParentTable = dtParent.Copy();
            // Filtering happens only for typed text and Store "key"; a match on either Account or
            // Project keeps the row, ignoring case.
            if (e.Text != string.Empty && e.Context["Store"].ToString() == "key")
            {
                filteredParentTable.Rows.Clear();
                foreach (DataRow dr in dtParent.Rows)
                {
                    if (dr["Account"].ToString().ToLower().Contains(e.Text.ToLower()) || dr["Project"].ToString().ToLower().Contains(e.Text.ToLower()))
                    {
                        filteredParentTable.ImportRow(dr);
                    }
                }
            }
            var cssParent = sender as RadComboBox;
            cssParent.DataSource = filteredParentTable;
            cssParent.DataBind();
        }

        /// <summary>
        /// Builds one row per pcString entry. Example: entry "A:B`12:34~" gives Account "A",
        /// Project "B" and Value "A:B`12:34". An entry whose display part has no colon gets an
        /// empty Project.
        /// </summary>
        private DataTable GetParentInfo()
        {
            DataTable dt = ParentInformationTable();

            if (pcString != null)
            {
                foreach (ParentChildInfo pci in pcString)
                {
                    DataRow row = dt.NewRow();
                    // Splitting on every backtick keeps only the text up to the next backtick in
                    // parentChild[1].
                    var parentChild = pci.ToString().Split(NameValueDelimiter.ToCharArray());
                    string accProj = parentChild[0];
                    var val = parentChild[1];

                    var accountProject = accProj.Split(ParentChildDelimiter.ToCharArray());

                    row["Account"] = accountProject[0];
                    if (IsProjectPresentInCustomerProjectName(accProj))
                    {
                        // Everything after the first colon becomes the project, so "A:B:C" gives
                        // Account "A" and Project "B:C".
                        row["Project"] = string.Join(ParentChildDelimiter, accountProject, 1, accountProject.Length - 1).Trim();
                    }
                    else
                    {
                        row["Project"] = string.Empty;
                    }
                    row["Value"] = accProj + NameValueDelimiter + val.TrimEnd('~');
                    dt.Rows.Add(row);
                }
            }
            return dt;
        }

        private static bool IsProjectPresentInCustomerProjectName(string customerProjectName)
        {
            return customerProjectName.Contains(ParentChildDelimiter);
        }

        private static DataTable ParentInformationTable()
        {
            DataTable dt = new DataTable();
            DataColumn name = new DataColumn("Account");
            DataColumn sid = new DataColumn("Project");
            DataColumn val = new DataColumn("Value");

            name.DataType = System.Type.GetType("System.String");
            sid.DataType = System.Type.GetType("System.String");

            dt.Columns.Add(name);
            dt.Columns.Add(sid);
            dt.Columns.Add(val);
            return dt;
        }

        /// <summary>
        /// Children come from the parent entry's text split on '~', where element 0 is the parent
        /// part and is skipped. Each later element "Name`Value" gives Name and a Value of
        /// Name`Value. With no backtick, Value is left unset.
        /// </summary>
        private DataTable getChildInfo(string parent)
        {
            DataTable dt = new DataTable();
            DataColumn name = new DataColumn("Name");
            DataColumn val = new DataColumn("Value");

            name.DataType = System.Type.GetType("System.String");
            val.DataType = System.Type.GetType("System.String");

            dt.Columns.Add(name);
            dt.Columns.Add(val);

            if (pcString != null)
            {
                string[] pci = null;
                // An empty parent falls back to the first pcString entry, so pcString must then
                // hold at least one entry.
                if (parent == string.Empty)
                {
                    pci = pcString[0].ToString().Split('~');
                }
                else
                {
                    foreach (ParentChildInfo p in pcString)
                    {
                        string key = p.ToString().Split(NameValueDelimiter.ToCharArray())[0];
                        // The first entry whose display part equals the parent after trimming
                        // wins. If none matches, pci stays null and an empty table is returned.
                        if (key.Trim() == parent.Trim())
                        {
                            pci = p.ToString().Split('~');
                            break;
                        }
                    }
                }

                for (int i = 1; pci != null && i < pci.Length; i++)
                {
                    DataRow row = dt.NewRow();
                    var nameVal = pci[i].Split(NameValueDelimiter.ToCharArray());
                    if (nameVal.Any())
                    {
                        row[name] = nameVal[0];
                        if (nameVal.Count() > 1) row[val] = nameVal[0] + NameValueDelimiter + nameVal[1];
                    }

                    dt.Rows.Add(row);
                }
            }
            return dt;
        }

        /// <summary>
        /// Builds the posted field name duration{row}_{column}, e.g. duration0_3, and captures its
        /// posted value for getDurationValue to return on postback.
        /// </summary>
        protected string getDurationName()
        {
            durationName = String.Format("duration{0}_{1}", rowNumber, columnNumber);
            durationValue = Request.Form[durationName];
            return durationName;
        }

        protected string getDetailValue()
        {
            if (!IsPostBack) //To Fix Bug ID 63907
            {
                if (IsShowDetail && timesheetInfo != null)
                {
                    var ts = timesheetInfo.getTimesheetDetail(rowNumber, columnNumber);
                    if (ts != null)
                    {
                        var tsDetail = ts;
                        // The tick is "Y" when a description was entered or when billable differs
                        // from the task's default. IsTickVisible applies the same rule to produce
                        // a boolean.
                        var taskInfo = timesheetTasks.Find(info => tsDetail.TaskId == info.TaskId);

                        //If check that tick icon is always 'Y' if either of the 2 conditions are last.
                        var tick = (tsDetail.Description.Trim().Length > 0 || tsDetail.IsBillable != taskInfo.IsBillable) ? "Y" : "N";

                        var row = new DetailsPopupFields
                        {
                            SIName = tsDetail.TaskName,
                            SId = tsDetail.TaskId,
                            Dur = getDurationValue(),
                            Bill = tsDetail.IsBillable,
                            BillMod = taskInfo.AllowBillableModify,
                            Tick = tick,
                            Desc = tsDetail.Description.Trim(),
                            C4 = tsDetail.Custom_4,
                            C5 = tsDetail.Custom_5,
                            C6 = tsDetail.Custom_6,
                            ChkIn = tsDetail.CheckIntime,
                            ChkOut = tsDetail.CheckOuttime,
                            Brk = tsDetail.BreakTime
                        };

                        // The packed string is read back on save through the DetailsPopupFields
                        // string constructor.
                        return row.Stringify;
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns false on postback and when detail display or timesheetInfo is off, so only
        /// stored details can show a tick on first load.
        /// </summary>
        protected bool IsTickVisible()
        {
            if (!IsPostBack)
            {
                if (IsShowDetail && timesheetInfo != null)
                {
                    var ts = timesheetInfo.getTimesheetDetail(rowNumber, columnNumber);
                    if (ts != null)
                    {
                        var tsDetail = ts;
                        var taskInfo = timesheetTasks.Find(info => tsDetail.TaskId == info.TaskId);
                        return tsDetail.Description.Trim().Length > 0 || tsDetail.IsBillable != taskInfo.IsBillable;
                    }
                }
            }
            return false;
        }

        protected string getDurationValue()
        {
            string theValue = String.Empty;
            if (!IsPostBack)
            {
                if (timesheetInfo != null)
                {
                    bool IsNotEmpty = false;
                    // IsNotEmpty tells a stored zero apart from no entry; without an entry the
                    // cell stays blank.
                    double val = timesheetInfo.GetTimesheetDuration(rowNumber, columnNumber, ref IsNotEmpty);

                    if (IsNotEmpty)
                    {
                        // Formats with two decimals, e.g. 7.5 becomes "7.50". In colon mode the
                        // text is replaced by OCDateTime.GetDurationColon's form.
                        theValue = val.ToString("n2");
                        if (IsColon)
                        {
                            theValue = OCDateTime.GetDurationColon(val);
                        }
                    }
                }
            }
            else
            {
                // Holds whatever getDurationName last read from the form, so getDurationName must
                // run for the same cell first.
                theValue = durationValue;
            }
            return theValue;
        }

        protected bool getIsMandatory()
        {
            bool isMandetory = false;
            if (taskNotSelectedRowNumberList != null)
            {
                if (taskNotSelectedRowNumberList.Count != 0)
                {
                    for (int i = 0; i < taskNotSelectedRowNumberList.Count; i++)
                    {
                        // Both parts are 1-based, so rowNumber 0 and columnNumber 2 give "1:3".
                        string rowColTask = (rowNumber + 1).ToString() + TaskNotSelectedRowColumnSeparator + (columnNumber + 1).ToString();
                        if (taskNotSelectedRowNumberList[i].Equals(rowColTask))
                        {
                            isMandetory = true;
                            break;
                        }
                    }
                }
            }
            return isMandetory;
        }

        #region Saving Functionalities

        /// <summary>
        /// Reads the header pickers once to get account, project, task, payroll and custom values.
        /// It then emits one detail per day cell with a duration, dated WeekStartDate plus the
        /// day's index. Cells without a task are reported through taskNotSelectedList instead.
        /// </summary>
        public List<TimesheetDetailInfo> TimesheetDetailsList(out ArrayList taskNotSelectedList, int serialNumber, string clientTimezone)
        {
            List<TimesheetDetailInfo> timesheetDetailInfo = new List<TimesheetDetailInfo>();
            taskNotSelectedList = new ArrayList();

            #region Header Control Details
            int accountId = Constants.NotAvailable;
            int projId = Constants.NotAvailable;
            int payrollCategoryId = Constants.NotAvailable;
            int taskId = Constants.NotAvailable;

            string customValue_1 = string.Empty;
            string customValue_2 = string.Empty;
            string customValue_3 = string.Empty;

            #endregion

            int currentRow = 0;
            try
            {
                DataTable headerTable = GetParentInfo();
                DataTable childTable = null;
                // Control 0 of the repeater is the header item, which holds every picker.
                var header = (System.Web.UI.WebControls.RepeaterItem)rpt.Controls[0];
                if (header.ItemType == System.Web.UI.WebControls.ListItemType.Header)
                {
                    RadComboBox cssParent = (RadComboBox)header.FindControl("cmbParent");
                    RadComboBox cssChild = (RadComboBox)header.FindControl("cmbChild");

                    string cssCombo = cssParent.SelectedValue;
                    // Typed parent text that matches no list item is resolved by finding the
                    // parent row with the same account and project. If nothing matches, cssCombo
                    // stays empty and account and project remain NotAvailable.
                    if (cssParent.SelectedValue == string.Empty && cssParent.Text != string.Empty)
                    {
                        childTable = getChildInfo(cssParent.Text);

                        string parentText = cssParent.Text;
                        if (!parentText.Contains(ParentChildDelimiter))
                        {
                            // Appending a colon forces at least two parts, so text without a
                            // project joins to "" and matches rows with an empty Project.
                            parentText += ParentChildDelimiter;
                        }
                        var accountProject = parentText.Split(ParentChildDelimiter.ToCharArray());
                        // Single quotes are doubled so the account name stays inside the DataTable
                        // filter's string literal.
                        DataRow[] rows = headerTable.Select("Account='" + accountProject[0].Replace("'", "''") + "'");
                        foreach (DataRow dr in rows)
                        {
                            if (dr["Project"].ToString() == string.Join(ParentChildDelimiter, accountProject, 1, accountProject.Length - 1).Trim())
                            {
                                cssCombo = dr["Value"].ToString();
                                break;
                            }
                        }
                    }
                    else if (cssParent.SelectedValue == string.Empty)
                    {
                        childTable = getChildInfo(string.Empty);
                        cssCombo = EmptyAccountProjectValue;
                    }

                    if (!cssCombo.Equals(String.Empty))
                    {
                        // Takes the id part after the backtick. Example: "A:B`12:34" gives
                        // "12:34", which becomes accountId 12 and projId 34, while "`0:0" gives 0
                        // and 0, both stored as NotAvailable.
                        var nameVal = cssCombo.Split(NameValueDelimiter.ToCharArray());
                        var cusProID = nameVal[1];

                        var accProID = cusProID.Split(ParentChildDelimiter.ToCharArray());

                        var accID = accProID[0];
                        string proID;
                        if (accProID[1].Contains("~"))
                        {
                            proID = accProID[1].Split('~')[0];
                        }
                        else
                        {
                            proID = string.Join(ParentChildDelimiter, accProID, 1, accProID.Length - 1);
                        }

                        // int.Parse throws on non-numeric ids, and the exception leaves the method
                        // through the catch below.
                        accountId = int.Parse(accID) > 0 ? int.Parse(accID) : Constants.NotAvailable;
                        projId = int.Parse(proID) > 0 ? int.Parse(proID) : Constants.NotAvailable;
                    }

                    #region Task Combo
                    //For the first load when tr is blank the child combo may be empty.
                    //Here if empty, we select the first one.
                    string taskCombo = cssChild.SelectedValue;
                    if (taskCombo == string.Empty)
                    {
                        taskCombo = "`0";
                        if (childTable == null)
                        {
                            // With no typed parent, the children are taken from the chosen
                            // parent's display part; an empty display part falls back to the first
                            // pcString entry.
                            childTable = getChildInfo(cssCombo.Split(NameValueDelimiter.ToCharArray())[0]);
                        }
                        if (cssChild.SelectedIndex == -1)
                        {
                            if (childTable.Rows.Count > 0)
                            {
                                // With nothing selected, the first child is assumed; typed text
                                // below overrides it with the child whose Name matches exactly.
                                taskCombo = (string)childTable.Rows[0]["Value"];
                            }
                        }
                        if (cssChild.Text != string.Empty)
                        {
                            foreach (DataRow dr in childTable.Select("Name='" + cssChild.Text.Replace("'", "''") + "'"))
                            {
                                taskCombo = dr["Value"].ToString();
                                break;
                            }
                        }
                    }

                    if (!taskCombo.Equals(String.Empty))
                    {
                        int strTaskId = Constants.NotAvailable;
                        // Only values containing '|' after position 0 carry a task id; otherwise,
                        // including the "`0" default, the task stays NotAvailable.
                        if (taskCombo.IndexOf('|') > 0)
                        {
                            //Note the below format of validation string
                            // 3332`3421|1 designer:accounttile~1 design
                            int startIndex = taskCombo.IndexOf(NameValueDelimiter) + 1;
                            // Takes the digits between the backtick and the bar, so the example
                            // above yields 3421. A failed parse leaves 0, which maps to
                            // NotAvailable.
                            int.TryParse(taskCombo.Substring(startIndex, taskCombo.IndexOf('|') - startIndex), out strTaskId);
                        }
                        taskId = strTaskId <= 0 ? Constants.NotAvailable : strTaskId;
                    }
                    #endregion

                    #region Payroll Combo

                    if (IsShowPayroll)
                    {
                        var ddlPay = (Component.Web.UI.OCCombobox)header.FindControl("ddlPay");
                        // An empty payroll selection maps to NotAvailable; any other value must be
                        // an integer.
                        payrollCategoryId = ddlPay.SelectedValue == "" ? Constants.NotAvailable : Convert.ToInt32(ddlPay.SelectedValue);
                    }
                    #endregion

                    #region Custom Combo
                    if (custom_1DefinitionInfo.IsActive)
                    {
                        var customCtrl = (UserControl.customUserControl)header.FindControl("custom_1Ctrl");
                        customValue_1 = customCtrl.SelectedValue;
                    }
                    if (custom_2DefinitionInfo.IsActive)
                    {
                        var customCtrl = (UserControl.customUserControl)header.FindControl("custom_2Ctrl");
                        customValue_2 = customCtrl.SelectedValue;
                    }
                    if (custom_3DefinitionInfo.IsActive)
                    {
                        var customCtrl = (UserControl.customUserControl)header.FindControl("custom_3Ctrl");
                        customValue_3 = customCtrl.SelectedValue;
                    }
                    #endregion
                }

                // Repeater.Items holds only the day items, not the header or footer, so currentRow
                // counts days from 1.
                foreach (var item in rpt.Items)
                {
                    currentRow++;
                    var rowItem = (System.Web.UI.WebControls.RepeaterItem)item;
                    UserControl.TE.cssDetailsPanel teDetails = rowItem.FindControl("teDet") as UserControl.TE.cssDetailsPanel;
                    // Blank cells produce no detail and are not reported as missing a task.
                    if (!teDetails.Value.Trim().Equals(string.Empty))
                    {
                        bool IsDuration = false;
                        var duration = OCDateTime.GetDurationDecimal(teDetails.Value, out IsDuration);
                        // An unparseable duration aborts the whole row with an OCException rather
                        // than skipping the cell.
                        if (!IsDuration)
                            throw new OCException("loadTimesheet(): Time duration is incorrect format. Please press the browser back button and correct the problem");

                        // IsBillable starts from the task's group default and may be overridden by
                        // the detail panel below; TaskDate for the first day is WeekStartDate
                        // itself.
                        TimesheetDetailInfo detailInfo = new TimesheetDetailInfo
                        {
                            ProjectId = projId,
                            AccountId = accountId,
                            PayrollCategoryId = payrollCategoryId,
                            TaskId = taskId,
                            TimeDuration = duration,
                            SerialNumber = serialNumber,
                            IsBillable = GroupTaskInfo.IsBillable(taskId),
                            TaskDate = WeekStartDate.AddDays(currentRow - 1),
                            Custom_1 = customValue_1,
                            Custom_2 = customValue_2,
                            Custom_3 = customValue_3
                        };
                        
                        if (GroupProfile.IsShowDetail)//When Detail panel is enabled
                        {
                            string popupFields = teDetails.DetailValue;
                            //Wer dont have a private constructor for a reason. It may break other parts of code if instantiated locally
                            TimesheetInfo timesheetInfo = new TimesheetInfo();
                            var details = new DetailsPopupFields(popupFields);

                            // The user's billable choice from the panel is kept unless the task
                            // disallows changing it.
                            if (GroupTaskInfo.IsAllowBillable(taskId) != "N")
                            {
                                detailInfo.IsBillable = details.Bill;
                            }
                            detailInfo.Description = details.Desc;
                            detailInfo.Custom_4 = details.C4;
                            detailInfo.Custom_5 = details.C5;
                            detailInfo.Custom_6 = details.C6;

                            detailInfo.CheckIntime = details.ChkIn;
                            detailInfo.CheckOuttime = details.ChkOut;
                            detailInfo.BreakTime = details.Brk;
                            detailInfo.Timezone = clientTimezone;

                            timesheetInfo.KindOfTimesheet = TimesheetType;
                        }

                        // A row with durations but no task is reported as serialNumber:currentRow
                        // and its details are dropped, so a partly invalid row saves nothing.
                        if (taskId == Constants.NotAvailable)
                        {
                            taskNotSelectedList.Add(serialNumber.ToString() + TaskNotSelectedRowColumnSeparator + currentRow.ToString());
                        }
                        else
                        {
                            timesheetDetailInfo.Add(detailInfo);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return timesheetDetailInfo;
        }

        //This code is to have combobox as part of currentTimesheet so that the next selection of combo box returns the 
        //same value as selected by u instead of the old value.
        public void TimesheetPostBackCache(Hashtable postBackCache, int sno)
        {
            try
            {
                // Writes this row's current picker values into postBackCache in slot order:
                // parent, child, then payroll and active custom values. Each present column takes
                // the next slot, so the layout matches what the GetCustomCtrl readers compute.
                var multipleFactor = GetMultipleFactor();

                DataTable headerTable = GetParentInfo();
                DataTable childTable = null;

                // Unlike the save path, this guards against a repeater with no header item and
                // leaves the cache untouched in that case.
                if (rpt != null && rpt.Controls.Count > 0)
                {
                    var header = (System.Web.UI.WebControls.RepeaterItem)rpt.Controls[0];
                    if (header.ItemType == System.Web.UI.WebControls.ListItemType.Header)
                    {
                        RadComboBox cssParent = (RadComboBox)header.FindControl("cmbParent");
                        RadComboBox cssChild = (RadComboBox)header.FindControl("cmbChild");

                        #region Parent Child Control
                        //Get the child list, as has to be populated after every parent combo change.

                        string cssCombo = cssParent.SelectedValue;
                        int i = 0;

                        if (cssParent.SelectedValue == string.Empty && cssParent.Text != string.Empty)
                        {
                            childTable = getChildInfo(cssParent.Text);

                            string parentText = cssParent.Text;
                            if (!parentText.Contains(ParentChildDelimiter))
                            {
                                parentText += ParentChildDelimiter;
                            }
                            var accountProject = parentText.Split(ParentChildDelimiter.ToCharArray());
                            DataRow[] rows = headerTable.Select("Account='" + accountProject[0].Replace("'", "''") + "'");
                            foreach (DataRow dr in rows)
                            {
                                if (dr["Project"].ToString() == string.Join(ParentChildDelimiter, accountProject, 1, accountProject.Length - 1).Trim())
                                {
                                    cssCombo = dr["Value"].ToString();
                                    break;
                                }
                            }
                        }

                        // Keys use sno, while the readers use rowNumber, so the caller's sno must
                        // equal the row's rowNumber for the values to be found again.
                        postBackCache[(sno * multipleFactor) + i++] = cssCombo;

                        // Unlike the save path, there is no fallback to the first child, so an
                        // empty selection with no typed text is stored as an empty string.
                        string taskCombo = cssChild.SelectedValue;
                        // Typed child text with no selection is looked up by name among the
                        // children of the chosen parent.
                        if (cssChild.SelectedValue == string.Empty && cssChild.Text != string.Empty)
                        {
                            if (childTable == null)
                            {
                                childTable = getChildInfo(cssCombo.Split(NameValueDelimiter.ToCharArray())[0]);
                            }
                            foreach (DataRow dr in childTable.Select("Name='" + cssChild.Text.Replace("'", "''") + "'"))
                            {
                                taskCombo = dr["Value"].ToString();
                                break;
                            }

                        }
                        // i is 2 here. Payroll, when shown, lands in slot 2, and the custom values
                        // follow in definition order.
                        postBackCache[(sno * multipleFactor) + i++] = taskCombo;
                        #endregion

                        if (IsShowPayroll)
                        {
                            var ddlPay = (Component.Web.UI.OCCombobox)header.FindControl("ddlPay");
                            postBackCache[(sno * multipleFactor) + i++] = ddlPay.SelectedValue;
                        }

                        if (custom_1DefinitionInfo.IsActive)
                        {
                            var customCtrl = (UserControl.customUserControl)header.FindControl("custom_1Ctrl");
                            postBackCache[(sno * multipleFactor) + i++] = customCtrl.SelectedValue;
                        }
                        if (custom_2DefinitionInfo.IsActive)
                        {
                            var customCtrl = (UserControl.customUserControl)header.FindControl("custom_2Ctrl");
                            postBackCache[(sno * multipleFactor) + i++] = customCtrl.SelectedValue;
                        }
                        if (custom_3DefinitionInfo.IsActive)
                        {
                            var customCtrl = (UserControl.customUserControl)header.FindControl("custom_3Ctrl");
                            postBackCache[(sno * multipleFactor) + i++] = customCtrl.SelectedValue;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion

        /// <summary>
        /// Each of the first seven characters stands for a weekday, from Sunday at index 0, and '0'
        /// marks a non-working day. Example: "0111110" yields Sunday and Saturday. The string must
        /// have at least seven characters.
        /// </summary>
        private List<DayOfWeek> OrganizationNonWorkingDaysList(string orgDays)
        {
            List<DayOfWeek> days = new List<DayOfWeek>();

            char[] daysChar = orgDays.ToCharArray();
            for (int i = 0; i <= 6; i++)
                if (daysChar[i] == '0')
                    days.Add((DayOfWeek)Convert.ToInt32(i));

            return days;
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent runs before base.OnInit raises Init, so Page_Init is attached in
        /// time to receive it.
        /// </summary>
        protected override void OnInit(EventArgs e)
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
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            this.rpt.ItemCreated += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.OnTimesheetItemsItemCreated);
            this.rpt.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.OnTimesheetItemsItemDataBound);
        }
        #endregion
    }
}
