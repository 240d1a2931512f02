/*
 * Renders one row of an expense sheet: a header with an account/project combo and an expense-type
 * combo, one repeater item per day of PeriodicDataView holding a cssDetailsPanel with the amount
 * and a JSON detail string, and a footer total cell. Page_Init loads the group's non-working days;
 * on the first request Page_Load copies the group's expense types, loads holidays and binds the
 * repeater, and RaisePostBackEvent repeats those steps on a postback. During binding, ItemCreated
 * styles each day cell and marks it mandatory, while ItemDataBound fills the header combos from a
 * Hashtable cache and fills each day from expenseInfo or from posted values. The shared
 * columnNumber field carries the day index between these handlers. After a postback,
 * ExpenseSheetPostBackCache saves the header selections into a cache keyed by sno*2 and sno*2+1,
 * and ExpenseDetailsList turns the posted panels into typed expense detail objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Sql;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;

using LorriLia.BusinessLayer.TE;
using LorriLia.BusinessLayer.TE.Expense;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using LorriLia.Component.Web.Utils;
using LorriLia.UserControl.TE;
using System.Globalization;
using JsonFormat = LorriLia.BusinessLayer.TE.Expense.Json;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.TE.Expense
{
    public class ExpenseItem : System.Web.UI.UserControl, System.Web.UI.IPostBackEventHandler
    {

        #region public fields
        /// <summary>
        /// Position of this row in the sheet. It keys the cache entries (rowNumber*2 and
        /// rowNumber*2+1), the expenseInfo amount and detail lookups, the one-based mandatory cell
        /// key, and the clearobj script argument.
        /// </summary>
        public int rowNumber = 0;

        public string formName = string.Empty;

        public int ExpenseId = Constants.NotAvailable;

        /// <summary>
        /// Read on the first request by SetAccountComboFromExpenseCache. Key rowNumber*2 holds the
        /// account/project combo value and rowNumber*2+1 holds the expense-type combo value, so it
        /// must be assigned before binding.
        /// </summary>
        public Hashtable expenseCache = null;

        /// <summary>
        /// Entries are "row:column" strings, both one-based, which GetIsMandatory compares against
        /// the cell being created; for example "1:3" marks the third day of the first row.
        /// </summary>
        public ArrayList mandatoryCells = null;

        /// <summary>
        /// Source of saved amounts and detail JSON on the first request. When null, every day cell
        /// starts empty and no detail tick is set.
        /// </summary>
        public LorriLia.BusinessLayer.TE.Expense.ExpenseInfo expenseInfo = null;

        /// <summary>
        /// When true, the account combo is disabled, the expense-type combo is made read-only, each
        /// day panel gets IsReadOnly, and the script variable cssreadonly is written as true.
        /// </summary>
        public bool ReadOnly = false;

        public bool IsRequired = true;

        public ArrayList expenseTypeNotSelectedRowNumberList = null;

        /// <summary>
        /// Global variable that defines if the Detail link is shown or not.
        /// </summary>
        public bool IsShowDetail = true;

        /// <summary>
        /// When false, the footer's cellRowTotal is hidden while the footer item is created.
        /// </summary>
        public bool IsShowTotals = true;

        public bool IsNew = true;

        /// <summary>
        /// One row per day with a DateTime column "Dt". SetupHolidayData reads its first and last
        /// rows, so it needs at least one row before any binding.
        /// </summary>
        public DataView PeriodicDataView;

        public int ExpenseUserId = SessionSettings.UserId;

        /// <summary>
        /// Each entry's ToString text is parsed by getParentInfo as "name`id", where the name is
        /// "Account" or "Account:Project" and the id is "accountId:projectId".
        /// </summary>
        public List<ParentChildInfo> pcString = null;

        /// <summary>
        /// IsCacheRequiredexpenseTypeInfo. Used in Itempost busines cls
        /// </summary>
        public bool IsCacheRequired = false;

        /// <summary>
        /// expenseSheetPostBackCache.Used in Itempost busines cls
        /// </summary>
        public Hashtable expenseSheetPostBackCache = null;

        /// <summary>
        /// Date of the first element of the list
        /// </summary>
        public DateTime WeekStartDate;

        /// <summary>
        /// Property IsWeekly
        /// </summary>
        public bool IsWeekly = true;

        /// <summary>
        /// Its IsShowDetail flag decides in ExpenseDetailsList whether posted detail JSON is parsed
        /// or replaced by defaults.
        /// </summary>
        public ExpenseGroupProfile GroupProfile = null;

        /// <summary>
        /// Supplies the expense type list bound into the header combo, plus the IsBillable defaults
        /// and IsDetailMandatory checks used when reading posted cells.
        /// </summary>
        public GroupExpenseTypeInfo GroupExpTypeInfo = null;//Profile
        /// <summary>
        /// Written into the page script as the string literal pcDataPattern, inside single quotes.
        /// </summary>
        public string pcData = string.Empty;

        /// <summary>
        /// These seven panel strings are copied unchanged onto every day panel during
        /// ItemDataBound.
        /// </summary>
        public string AirTravelPanel = string.Empty;
        public string AutoRentalPanel = string.Empty;
        public string HotelPanel = string.Empty;
        public string TaxiPanel = string.Empty;
        public string TelephonePanel = string.Empty;
        public string MileagePanel = string.Empty;
        public string OtherPanel = string.Empty;

        #endregion

        #region protected properties
        /// <summary>
        /// Splits a combo value into its display name and its id part. For example "A:P`12:34" has
        /// the name "A:P" and the ids "12:34".
        /// </summary>
        private const string NameValueDelimiter = "`";
        /// <summary>
        /// Separates account from project, both in display names ("A:P") and in id pairs ("12:34").
        /// </summary>
        private const string ParentChildDelimiter = ":";
        /// <summary>
        /// Yields "`0:0", an empty name with account and project ids of zero. ExpenseDetailsList
        /// parses these zeros and turns them into Constants.NotAvailable, because only positive ids
        /// are kept.
        /// </summary>
        public string EmptyAccountProjectValue => NameValueDelimiter + "0" + ParentChildDelimiter + "0";
        protected OCResources ocr;
        /// <summary>
        /// One repeater item per day, with a header holding the combos cmbParent and cmbChild and a
        /// footer holding cellRowTotal; its event handlers are attached in InitializeComponent.
        /// </summary>
        protected Repeater rpt;
        /// <summary>
        /// Zero-based day index shared by the item handlers. ItemCreated sets it from ItemIndex,
        /// ItemDataBound reads it and then increments it, and GetIsMandatory, GetDetailValue and
        /// getAmountValue all read its current value.
        /// </summary>
        protected int columnNumber = 0;
        //String Constants Called from JS
        protected string amountName = string.Empty;
        protected string amountValue = string.Empty;
        protected string cellName = string.Empty;
        protected string cellValue = string.Empty;
        /// <summary>
        /// Names of the DayOfWeek values that the group calendar marks as non-working, rebuilt in
        /// Page_Init on every request.
        /// </summary>
        protected ArrayList nonWorkdaysList = null;
        /// <summary>
        /// Holiday rows for the bound date range. SetupHolidayStyle reads Tables[0], so
        /// SetupHolidayData has to run before the repeater binds items that carry data.
        /// </summary>
        private DataSet dsHoliday = null;
        /// <summary>
        /// Kept in ViewState so it survives postbacks. It holds the client ID of the expense-type
        /// combo, which every day panel receives as DependsOn.
        /// </summary>
        public string PCChild { get { return (string)ViewState["cssChild"]; } set { ViewState["cssChild"] = value; } }
        #endregion

        #region private properties
        /// <summary>
        /// Loaded in Page_Init; its WorkDays string supplies the non-working days.
        /// </summary>
        private CalendarGroupProfile calendarGroupProfile;
        #endregion

        #region remote variables
        /// <summary>
        /// Null until CreateDefaultExpenseTasks fills it. The header combo binding and
        /// GetDetailValue both read it, so it must be filled before each DataBind.
        /// </summary>
        private List<ExpenseTypeInfo> ExpenseTypes = null;
        /// <summary>
        /// Captured when the control is constructed. ExpenseDetailsList copies its
        /// ShortDatePattern.
        /// </summary>
        private CultureInfo ci = CultureInfo.CurrentCulture;
        #endregion

        #region events

        /// <summary>
        /// Page_Init
        /// </summary>
        /// <param name="sender"><see cref="object"/></param>
        /// <param name="e"><see cref="EventArgs"/></param>
        protected void Page_Init(object sender, EventArgs e)
        {

            ocr = new OCResources();

            // Update the Group Calendar
            calendarGroupProfile = new ProfileDB().GetCalendarGroupProfile(SessionSettings.GroupId);
            // Must run before any item is created, because SetupNonWorkingDayStyle reads this list
            // for every day cell.
            nonWorkdaysList = orgNonWorkingDaysList(calendarGroupProfile.WorkDays);
        }

        /// <summary>
        /// Page_Load
        /// </summary>
        /// <param name="sender"><see cref="object"/></param>
        /// <param name="e"><see cref="EventArgs"/></param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on every load, including postbacks, so the page script variables always exist;
            // the registration itself is guarded against duplicates.
            SetJsGlobalVariables();
            // Only the first request binds here. On a postback the items are rebuilt from view
            // state without data, and RaisePostBackEvent is the path that rebinds.
            if (!IsPostBack)
            {
                // Both steps must come before DataBind: the header binding reads ExpenseTypes, and
                // ItemCreated reads dsHoliday for each day.
                CreateDefaultExpenseTasks();
                SetupHolidayData();
                rpt.DataSource = PeriodicDataView;
                rpt.DataBind();
            }


        }

        private void SetJsGlobalVariables()
        {
            // The key is shared per page type. When several ExpenseItem controls sit on one page,
            // only the first registers, so its pcData and ReadOnly values are the ones written.
            if (!Page.ClientScript.IsClientScriptBlockRegistered(Page.GetType(), "ExpControlsPattern"))
            {
                StringBuilder expPatterns = new StringBuilder();

                expPatterns.AppendLine("<script type=\"text/javascript\" language=\"javascript\">");
                expPatterns.AppendLine(string.Format("var pcDataPattern = '{0}'; ", pcData));
                // bool.ToString gives "True" or "False", which is lowercased into a script literal
                // such as "var cssreadonly = true;".
                expPatterns.AppendLine(string.Format("var cssreadonly = {0};", ReadOnly.ToString().ToLower()));

                expPatterns.AppendLine(string.Format("var scwDateOutputFormat = '{0}';", DateTimeConst.MediumDateFormat));
                expPatterns.AppendLine(string.Format("var scwDateDisplayFormat = '{0}';", DateTimeConst.MediumDateFormat));
                // The language is fixed to "en" and headerColsCount to 2, regardless of culture or
                // data.
                expPatterns.AppendLine(string.Format("var scwLanguage = '{0}';", "en"));
                expPatterns.AppendLine(string.Format("var headerColsCount ={0};", 2));
                expPatterns.AppendLine("</script>");

                Page.ClientScript.RegisterClientScriptBlock(Page.GetType(), "ExpControlsPattern", expPatterns.ToString());
            }
        }

        /// <summary>
        /// SetupHolidayData
        /// </summary>
        private void SetupHolidayData()
        {
            // The range runs from the first row's Dt to the last row's Dt, so rows are expected in
            // date order; an empty view throws on Rows[0].
            DataTable dt = PeriodicDataView.Table;
            DateTime dFrom = (DateTime)dt.Rows[0]["Dt"];
            DateTime dTo = (DateTime)dt.Rows[dt.Rows.Count - 1]["Dt"];
            dsHoliday = new HolidaysDB().GetHolidays(SessionSettings.AccountId, dFrom, dTo);
        }

        /// <summary>
        /// CreateDefaultExpenseTasks
        /// </summary>
        private void CreateDefaultExpenseTasks()
        {
            // A new list is made on each call, so calling it from both Page_Load and
            // RaisePostBackEvent does not pile up duplicate types; the entries are the same
            // objects as in GroupExpTypeInfo.
            ExpenseTypes = new List<ExpenseTypeInfo>();
            // GroupExpTypeInfo must be assigned before this runs on the first request or on a
            // postback event.
            foreach (ExpenseTypeInfo info in GroupExpTypeInfo.ExpenseTypes)
            {
                this.ExpenseTypes.Add(info);
            }
        }

        /// <summary>
        /// RaisePostBackEvent
        /// </summary>
        /// <param name="eventArgument"><see cref="string"/></param>
        public void RaisePostBackEvent(string eventArgument)
        {
            // Expense types and holidays are not kept between requests, so both are rebuilt before
            // rebinding; the rebind then takes ItemDataBound's postback branch, which reuses the
            // posted panel values.
            CreateDefaultExpenseTasks();
            SetupHolidayData();
            // Reset before DataBind, since ItemDataBound increments it per day.
            columnNumber = 0;
            rpt.DataSource = PeriodicDataView;
            rpt.DataBind();
        }
        /// <summary>
        /// OnExpenseItemsListItemCreated
        /// </summary>
        /// <param name="sender"><see cref="object"/></param>
        /// <param name="e"><see cref="RepeaterItemEventArgs"/></param>
        protected void OnExpenseItemsListItemCreated(object sender, RepeaterItemEventArgs e)
        {
            // The header exists on every item creation, including rebuilds from view state, so the
            // read-only state is applied even without binding.
            if (e.Item.ItemType == ListItemType.Header)
            {
                RadComboBox ddlAccount = e.Item.FindControl("cmbParent") as RadComboBox;
                ddlAccount.Enabled = !ReadOnly;
            }

            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                cssDetailsPanel teDet = (cssDetailsPanel)e.Item.FindControl("teDet");
                teDet.ShowDetailLink = IsShowDetail;
                // Panel settings are pushed on creation as well as on binding, so they also hold
                // when items are restored from view state.
                teDet.AppID = 7;
                teDet.IsReadOnly = ReadOnly;
                // GetIsMandatory reads columnNumber. It is set from the item index here, so it
                // matches the cell being created both during binding and when items are
                // recreated from saved state.
                columnNumber = e.Item.ItemIndex;
                teDet.IsMandatory = GetIsMandatory();

                // DataItem is present only while binding; on items restored from view state it is
                // null, and the day styling is skipped.
                DataRowView drv = (DataRowView)e.Item.DataItem;
                if (drv != null)
                {
                    DateTime dat = (DateTime)drv.Row["Dt"];
                    HtmlTableCell tdExpItem = (HtmlTableCell)e.Item.FindControl("tdExpItem");
                    // Both styles write the "class" attribute, and the holiday call runs second,
                    // so a holiday that falls on a non-working day ends up with the holiday class.
                    SetupNonWorkingDayStyle(dat, tdExpItem);
                    SetupHolidayStyle(dat, tdExpItem);
                }
            }

            if (e.Item.ItemType == ListItemType.Footer)
            {
                HtmlTableCell cellRowTotal = (HtmlTableCell)e.Item.FindControl("cellRowTotal");
                // The footer cell is hidden on creation, so it also stays hidden after restores
                // from view state.
                if (!IsShowTotals)
                {
                    cellRowTotal.Visible = false;
                }
            }
        }

        /// <summary>
        /// SetupHolidayStyle
        /// </summary>
        /// <param name="date"><see cref="DateTime"/></param>
        /// <param name="tdTEitem"><see cref="HtmlTableCell"/></param>
        private void SetupHolidayStyle(DateTime date, HtmlTableCell tdTEitem)
        {
            // The comparison uses DateTime.Equals, so a holiday matches only when its "date"
            // equals Dt exactly, time of day included. The loop stops at the first match.
            if (dsHoliday.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in dsHoliday.Tables[0].Rows)
                {
                    if (date.Equals((DateTime)dr["date"]))
                    {
                        tdTEitem.Attributes.Add("class", "holiday");
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// SetupNonWorkingDayStyle
        /// </summary>
        /// <param name="date"><see cref="DateTime"/></param>
        /// <param name="tdTEitem"><see cref="HtmlTableCell"/></param>
        private void SetupNonWorkingDayStyle(DateTime date, HtmlTableCell tdTEitem)
        {
            // With an empty list every cell gets "v-align-top". With a non-empty list, working
            // days get no class here and non-working days get "weekend".
            if (nonWorkdaysList.Count > 0)
            {
                for (int index = 0; index < nonWorkdaysList.Count; index++)
                {
                    // DayOfWeek.ToString gives enum names such as "Saturday", the same form
                    // orgNonWorkingDaysList produced, so plain string equality matches them.
                    if (date.DayOfWeek.ToString().Equals(nonWorkdaysList[index]))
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

        /// <summary>
        /// OnExpenseItemsListItemDataBound
        /// </summary>
        /// <param name="sender"><see cref="object"/></param>
        /// <param name="e"><see cref="RepeaterItemEventArgs"/></param>
        protected void OnExpenseItemsListItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Header binding prepares both combos. Each day item then gets its coordinates, values
            // and panel settings, and advances columnNumber.
            switch (e.Item.ItemType)
            {
                //set up the parent and child combo
                case ListItemType.Header:
                    OCCombobox cmbAccount = (OCCombobox)e.Item.FindControl("cmbParent");

                    // Attached on each header bind. The account combo loads its items on demand
                    // through CmbAccountItemsRequested and sizes its dropdown in
                    // CmbAccountDataBound during PreRender.
                    cmbAccount.ItemsRequested += new RadComboBoxItemsRequestedEventHandler(CmbAccountItemsRequested);
                    cmbAccount.ItemDataBound += new RadComboBoxItemEventHandler(CmbAccountItemDataBound);
                    cmbAccount.PreRender += new EventHandler(CmbAccountDataBound);

                    OCCombobox ddlEtLst = (OCCombobox)e.Item.FindControl("cmbChild");
                    //1. store the existing ->SelectedValue;
                    string ddlEtLstSelectedVal = ddlEtLst.SelectedValue;
                    //2. clear the existing data
                    ddlEtLst.DataSource = this.ExpenseTypes;
                    // The value field is read back by ExpenseDetailsList, which splits it on ':'
                    // and takes the first two parts as the type id and the unique type id.
                    ddlEtLst.DataTextField = "expenseName";
                    ddlEtLst.DataValueField = "expenseTypeAndBillable";
                    ddlEtLst.DataBind();
                    //add the "select...." at the 0 index
                    ddlEtLst.Items.Insert(0, new RadComboBoxItem(Constants.Select, "0:0:N|N"));
                    //3. assign from the stored valve
                    ddlEtLst.SelectedValue = ddlEtLstSelectedVal;

                    // Applied after binding and reselection, so the stored selection is shown but
                    // cannot be changed.
                    if (this.ReadOnly)
                    {
                        ddlEtLst.ReadOnly();
                    }
                    //for setting javascript parent child
                    this.PCChild = ddlEtLst.ClientID;//clientside parent combobox value
                    // On the first request the selections come from expenseCache. On a postback
                    // they come from expenseSheetPostBackCache only when IsCacheRequired is set;
                    // otherwise the combos keep their posted state.
                    if (this.IsPostBack == false)
                    {
                        SetAccountComboFromExpenseCache(this.expenseCache, cmbAccount, ddlEtLst);
                    }
                    else
                    {
                        if (this.IsPostBack && this.IsCacheRequired == true)
                        {
                            SetAccountComboFromExpenseCache(this.expenseSheetPostBackCache, cmbAccount, ddlEtLst);
                        }

                    }
                    break;

                case ListItemType.AlternatingItem:
                case ListItemType.Item:
                    // Read through DataBinder so any data item with a "Dt" field works; this date
                    // only sets the panel's display date.
                    DateTime date = Convert.ToDateTime(DataBinder.Eval(e.Item.DataItem, "Dt"));
                    cssDetailsPanel teDet = e.Item.FindControl("teDet") as cssDetailsPanel;
                    // Both coordinates are zero-based here, because columnNumber has not been
                    // incremented yet for this item.
                    teDet.row = rowNumber.ToString();
                    teDet.column = columnNumber.ToString();
                    // The first request loads the saved data. On a postback rebind the panel keeps
                    // what the browser posted, so the user's unsaved edits survive.
                    if (IsPostBack == false)
                    {
                        teDet.DetailValue = GetDetailValue();
                        teDet.Value = getAmountValue();
                    }
                    else
                    {
                        teDet.DetailValue = teDet.PostbackHiddenFieldValue;
                        teDet.Value = teDet.PostbackFieldValue;
                    }

                    // The tick reflects whether DetailValue holds data, and is set only when
                    // details are shown and saved expense data was supplied.
                    if (IsShowDetail && expenseInfo != null)
                    {
                        teDet.SetShowTick(teDet.DetailValue);
                    }

                    teDet.Date = date.ToString(DateTimeConst.MediumDateFormat);

                    teDet.AirTravelPanel = AirTravelPanel;
                    teDet.AutoRentalPanel = AutoRentalPanel;
                    teDet.OtherPanel = OtherPanel;
                    teDet.HotelPanel = HotelPanel;
                    teDet.TaxiPanel = TaxiPanel;
                    teDet.TelephonePanel = TelephonePanel;
                    teDet.MileagePanel = MileagePanel;
                    // Links each day panel to the expense-type combo's client ID, set during the
                    // header bind earlier in this same binding pass.
                    teDet.DependsOn = PCChild;
                    // Must stay the last step for a day item. Everything above relies on the
                    // value before the increment.
                    columnNumber++;
                    break;
            }
        }

        /// <summary>
        /// Restores both header selections from a cache that must be non-null. For rowNumber 3 it
        /// reads key 6 for the account/project value and key 7 for the expense type, the same keys
        /// ExpenseSheetPostBackCache writes for sno 3.
        /// </summary>
        private void SetAccountComboFromExpenseCache(Hashtable cache, OCCombobox cmbAccount, OCCombobox ddlEtLst)
        {

            object key = cache[rowNumber * 2];
            object valueAc;
            if (key != null)
            {
                string value = (string)key;
                DataTable parentInfo = getParentInfo();

                // The full account/project list is bound first, so the SelectedValue assigned next
                // can find its item.
                cmbAccount.DataSource = parentInfo;
                cmbAccount.DataBind();

                cmbAccount.SelectedValue = value;
                string[] arrValue = value.Split(new string[] { NameValueDelimiter }, StringSplitOptions.None);
                // The visible text is the part before the backtick; for example "A:P`12:34" shows
                // "A:P". This keeps the text right even when the item is not in the list.
                cmbAccount.Text = arrValue[0].Trim();
            }
            else
            {
                // A missing cache entry selects the empty account/project value "`0:0".
                cmbAccount.SelectedValue = EmptyAccountProjectValue;
            }

            valueAc = cache[rowNumber * 2 + 1];
            if (valueAc != null)
            {
                // The type is selected only if the cached value exists among the types bound in
                // the header; an unknown value leaves the combo as it was.
                RadComboBoxItem radComboBoxItem = ddlEtLst.FindItemByValue((string)valueAc);
                if (radComboBoxItem != null)
                {
                    radComboBoxItem.Selected = true;
                    ddlEtLst.SelectedValue = (string)valueAc;
                }
            }
        }

        /// <summary>
        /// Return the Account-Project name based on the given DataRow
        /// </summary>
        /// <param name="accountProjectRow">DataRow from the AccountProject info </param>
        /// <returns></returns>
        private string GetAccountProjectName(DataRow accountProjectRow)
        {
            string value = accountProjectRow["Account"].ToString();

            if (accountProjectRow["Project"].ToString() != String.Empty)
            {
                value = String.Concat(value, ParentChildDelimiter, accountProjectRow["Project"]);
            }
            return value;
        }


        /// <summary>
        /// Called on PreRender. It widens the dropdown to the longest account text plus project
        /// text plus 25 pixels, with 155 as the minimum; for example widths of 100 and 80 give 205.
        /// </summary>
        protected void CmbAccountDataBound(object sender, EventArgs e)
        {
            RadComboBox combo = (RadComboBox)sender;
            int combowidth = 155;

            DataTable dtAccountProject = getParentInfo();
            foreach (DataRow accountProject in dtAccountProject.Rows)
            {
                int width = OCString.GetTextWidth(accountProject["Account"].ToString())
                            + OCString.GetTextWidth(accountProject["Project"].ToString()) + 25;
                if (width > combowidth)
                {
                    combowidth = width;
                }
            }
            combo.DropDownWidth = Unit.Pixel(combowidth);
        }

        /// <summary>
        /// Copies the full list and filters only when the typed text is non-empty and the request
        /// context marks Store as "key". The filter keeps rows whose Account or Project contains
        /// the text, ignoring case, so typing "bu" keeps a project named "Build".
        /// </summary>
        private void CmbAccountItemsRequested(object sender, RadComboBoxItemsRequestedEventArgs e)
        {
            DataTable dtAccountProject = getParentInfo();
            // Copy keeps the column schema, so after Rows.Clear the matching rows can be imported
            // into the same structure.
            DataTable filteredAccountProject = dtAccountProject.Copy();
            if (e.Text != string.Empty && e.Context["Store"].ToString() == "key")
            {
                filteredAccountProject.Rows.Clear();

                foreach (DataRow accountProject in dtAccountProject.Rows)
                {
                    if (accountProject["Account"].ToString().ToLower().Contains(e.Text.ToLower()) || accountProject["Project"].ToString().ToLower().Contains(e.Text.ToLower()))
                    {
                        filteredAccountProject.ImportRow(accountProject);
                    }
                }
            }
            RadComboBox combo = sender as RadComboBox;
            combo.DataSource = filteredAccountProject;
            combo.DataBind();
        }

        protected void CmbAccountItemDataBound(object sender, RadComboBoxItemEventArgs e)
        {
            // The item text is the account alone, the value is the full "name`id" string, and the
            // project goes into a "Project" attribute for client-side display.
            DataRowView accountProjectRow = (DataRowView)e.Item.DataItem;

            e.Item.Text = accountProjectRow["Account"].ToString();
            e.Item.Value = accountProjectRow["Value"].ToString();
            e.Item.Attributes["Project"] = accountProjectRow["Project"].ToString();

            e.Item.DataBind();
        }

        /// <summary>
        /// Rebuilds the account/project table from pcString on every call. For an entry "A:P`12:34"
        /// it produces Account "A", Project "P" and Value "A:P`12:34"; if pcString is null the
        /// table is empty.
        /// </summary>
        private DataTable getParentInfo()
        {
            DataTable dtAccount = ParentInformationTable();

            if (this.pcString != null)
            {
                foreach (ParentChildInfo info in this.pcString)
                {
                    DataRow row = dtAccount.NewRow();
                    // The first split part is the display name and the second is the id part.
                    string[] textValueSplit = info.ToString().Split(NameValueDelimiter.ToCharArray());
                    string customerProjectName = textValueSplit[0];
                    string customerProjectId = textValueSplit[1];
                    string[] customerProjectNameParts = customerProjectName.Split(ParentChildDelimiter.ToCharArray());
                    //Splitting customerProjectName to get either Account or Project.
                    row["Account"] = customerProjectNameParts[0];

                    //Checking whether ProjectName is present.
                    //If present assigning project name without customer name.
                    //If only Customer present then assigning empty string.
                    if (IsProjectPresentInCustomerProjectName(customerProjectName))
                    {
                        // The project name is rejoined from every part after the account, so
                        // "A:P:Q" yields Account "A" and Project "P:Q".
                        row["Project"] = string.Join(ParentChildDelimiter, customerProjectNameParts, 1, customerProjectNameParts.Length - 1).Trim();
                    }
                    else
                    {
                        row["Project"] = string.Empty;
                    }

                    // The stored value rebuilds "name`id" after trimming trailing
                    // Constants.TildaChar characters from the id, so it matches what the combos
                    // select and the caches store.
                    row["Value"] = customerProjectName + NameValueDelimiter + customerProjectId.TrimEnd(Constants.TildaChar);
                    dtAccount.Rows.Add(row);
                }
            }

            return dtAccount;
        }

        private static bool IsProjectPresentInCustomerProjectName(string customerProjectName)
        {
            return customerProjectName.Contains(ParentChildDelimiter);
        }

        /// <summary>
        /// Builds an empty three-column table. Account and Project are typed as strings, and Value
        /// uses the DataColumn default type, which is also string.
        /// </summary>
        private static DataTable ParentInformationTable()
        {
            DataTable dtAccount = new DataTable();
            DataColumn dataColumn1 = new DataColumn("Account");
            DataColumn dataColumn2 = new DataColumn("Project");
            DataColumn dataColumn3 = new DataColumn("Value");
            dataColumn1.DataType = System.Type.GetType("System.String");
            dataColumn2.DataType = System.Type.GetType("System.String");
            dtAccount.Columns.Add(dataColumn1);
            dtAccount.Columns.Add(dataColumn2);
            dtAccount.Columns.Add(dataColumn3);
            return dtAccount;
        }

        /// <summary>
        /// Returns the saved detail for cell (rowNumber, columnNumber) as a JSON string. It returns
        /// empty on postbacks, when details are hidden, when expenseInfo is null, or when the cell
        /// has no detail.
        /// </summary>
        private string GetDetailValue()
        {
            string detailValue = string.Empty;
            if (IsPostBack == false)
            {
                if (IsShowDetail && expenseInfo != null)
                {
                    ExpenseDetailInfo detailInfo = expenseInfo.getExpenseDetail(rowNumber, columnNumber);
                    if (detailInfo != null)
                    {
                        // The detail's unique type id is looked up among the group's types; the
                        // switch reads the match directly, so ExpenseTypes must contain that id.
                        var jsonExpTypeInfo = ExpenseTypes.Find(info => detailInfo.ExpenseTypeUniqueId == info.ExpenseTypeUniqueId);
                        switch (jsonExpTypeInfo.ExpenseTypeId)
                        {
                            //AIRFARE
                            case 1:
                                {
                                    var objAirfare = (ExpenseAirfareInfo)detailInfo;
                                    // Airfare is serialized through a constructor that takes the
                                    // detail and its type info, while the other types are filled
                                    // field by field.
                                    var jsonExpType = new JsonFormat.Airfare(objAirfare, jsonExpTypeInfo);
                                    detailValue = jsonExpType.Stringify;
                                    break;//Airfare
                                }
                            //HOTEL
                            case 2:
                                {
                                    var hotelInfo = (ExpenseHotelInfo)detailInfo;

                                    // BillMod comes from the group's expense type, not from the
                                    // saved detail, so whether billable can be changed follows the
                                    // current group setup.
                                    var jsonExpType = new JsonFormat.Hotel
                                    {
                                        HotelName = hotelInfo.HotelName,
                                        City = hotelInfo.city,
                                        Desc = hotelInfo.Description,
                                        PayMeth = hotelInfo.PaymentMethodId,
                                        ExpDt = hotelInfo.ExpenseDate,
                                        ExpType = hotelInfo.ExpenseTypeId,
                                        BillMod = jsonExpTypeInfo.AllowBillableModify,
                                        Bill = hotelInfo.IsBillable,
                                        Tax = hotelInfo.Tax,
                                        FromDt = hotelInfo.FromDate,
                                        ToDt = hotelInfo.ToDate,
                                        Amt = hotelInfo.Amount
                                    };
                                    detailValue = jsonExpType.Stringify;
                                    break;//Hotel
                                }
                            //AUTO RENTAL
                            case 3:
                                {
                                    var autorentalInfo = (ExpenseAutorentalInfo)detailInfo;

                                    var jsonExpType = new JsonFormat.AutoRental
                                    {
                                        ExpDt = autorentalInfo.ExpenseDate,
                                        ExpType = autorentalInfo.ExpenseTypeId,
                                        Bill = autorentalInfo.IsBillable,
                                        BillMod = jsonExpTypeInfo.AllowBillableModify,
                                        Desc = autorentalInfo.Description,
                                        PayMeth = autorentalInfo.PaymentMethodId,
                                        Tax = autorentalInfo.Tax,
                                        Amt = autorentalInfo.Amount,
                                        RentAgency = autorentalInfo.RentalAgency,
                                        City = autorentalInfo.city,
                                        FromDt = autorentalInfo.FromDate,
                                        ToDt = autorentalInfo.ToDate
                                    };
                                    detailValue = jsonExpType.Stringify;
                                    break;//Auto Rental
                                }
                            //TAXI
                            case 4:
                                {
                                    var taxiInfo = (ExpenseTaxiInfo)detailInfo;

                                    var jsonExpType = new JsonFormat.Taxi
                                    {
                                        ExpDt = taxiInfo.ExpenseDate,
                                        ExpType = taxiInfo.ExpenseTypeId,
                                        Bill = taxiInfo.IsBillable,
                                        BillMod = jsonExpTypeInfo.AllowBillableModify,
                                        Desc = taxiInfo.Description,
                                        PayMeth = taxiInfo.PaymentMethodId,
                                        Tax = taxiInfo.Tax,
                                        Amt = taxiInfo.Amount,
                                        TaxilineName = taxiInfo.TaxiLineName,
                                        City = taxiInfo.city
                                    };
                                    detailValue = jsonExpType.Stringify;
                                    break;//Taxi
                                }
                            //TELEPHONE
                            case 5:
                                {
                                    var telephoneInfo = (ExpenseTelephoneInfo)detailInfo;

                                    var jsonExpType = new JsonFormat.Telephone
                                    {
                                        ExpDt = telephoneInfo.ExpenseDate,
                                        ExpType = telephoneInfo.ExpenseTypeId,
                                        Bill = telephoneInfo.IsBillable,
                                        BillMod = jsonExpTypeInfo.AllowBillableModify,
                                        Desc = telephoneInfo.Description,
                                        PayMeth = telephoneInfo.PaymentMethodId,
                                        Tax = telephoneInfo.Tax,
                                        Amt = telephoneInfo.Amount,
                                        PhoneNum = telephoneInfo.PhoneNumber,
                                        City = telephoneInfo.city
                                    };
                                    detailValue = jsonExpType.Stringify;
                                    break;//Telephone
                                }
                            case 6:
                                {
                                    var itemInfo = (ExpenseMileageInfo)detailInfo;

                                    var jsonExpType = new JsonFormat.Mileage
                                    {
                                        ExpDt = itemInfo.ExpenseDate,
                                        ExpType = itemInfo.ExpenseTypeId,
                                        Bill = itemInfo.IsBillable,
                                        BillMod = jsonExpTypeInfo.AllowBillableModify,
                                        Desc = itemInfo.Description,
                                        PayMeth = itemInfo.PaymentMethodId,
                                        Tax = itemInfo.Tax,
                                        Amt = itemInfo.Amount,
                                        Miles = itemInfo.Mileage
                                    };
                                    detailValue = jsonExpType.Stringify;
                                    break;//Mileage
                                }
                            default:
                                {
                                    // Types without a case of their own serialize only the shared
                                    // fields: date, type, billable flags, description, payment
                                    // method, tax and amount.
                                    var jsonExpType = new JsonFormat.Base
                                    {
                                        ExpDt = detailInfo.ExpenseDate,
                                        ExpType = detailInfo.ExpenseTypeId,
                                        Bill = detailInfo.IsBillable,
                                        BillMod = jsonExpTypeInfo.AllowBillableModify,
                                        Desc = detailInfo.Description,
                                        PayMeth = detailInfo.PaymentMethodId,
                                        Tax = detailInfo.Tax,
                                        Amt = detailInfo.Amount
                                    };
                                    detailValue = jsonExpType.Stringify;
                                    break;
                                }
                        }
                    }
                }
            }
            return detailValue;
        }

        /// <summary>
        /// Builds a one-based "row:column" key and looks for it in mandatoryCells. For rowNumber 0
        /// and columnNumber 2 the key is "1:3".
        /// </summary>
        protected Boolean GetIsMandatory()
        {
            Boolean isMandatory = false;
            if (mandatoryCells != null)
            {
                if (mandatoryCells.Count != 0)
                {
                    for (int i = 0; i < mandatoryCells.Count; i++)
                    {
                        // Equals is called on each stored object, so only string entries can match
                        // the built key.
                        if (mandatoryCells[i].Equals((rowNumber + 1).ToString() + ":" + (columnNumber + 1).ToString()))
                        {
                            isMandatory = true;
                            break;
                        }
                    }
                }
            }
            return isMandatory;
        }

        protected String getOnSelChangeStr()
        {
            // Produces a script call with this row's index; for rowNumber 4 it is "clearobj(4,7)".
            return "clearobj(" + rowNumber.ToString() + ",7)";
        }

        /// <summary>
        /// Formats the saved amount for the current cell with two decimals in the current culture,
        /// so 12.5 becomes "12.50". A zero amount returns empty so the cell shows blank, and
        /// postbacks always return empty.
        /// </summary>
        protected string getAmountValue()
        {
            String numberStr = String.Empty;
            if (IsPostBack == false)
            {
                if (expenseInfo != null)
                {
                    Double amount = expenseInfo.GetExpenseAmount(rowNumber, columnNumber);
                    if (amount != 0)
                        numberStr = amount.ToString("f2");
                }
            }
            return numberStr;
        }

        /// <summary>
        /// Get a list of non-working days in the Organization
        /// </summary>
        /// <param name="orgDays">"0","1",.. etc.</param>
        /// <returns>ArrayList (Sunday, Monday,...)</returns>
        private ArrayList orgNonWorkingDaysList(string orgDays)
        {
            // Reads the first seven characters of WorkDays as Sunday through Saturday, where '0'
            // marks a non-working day. For example "0111110" yields Sunday and Saturday; a string
            // shorter than seven characters throws.
            ArrayList nonWorkingDays = new ArrayList();
            char[] days = orgDays.ToCharArray();

            for (int daycounter = 0; daycounter <= 6; daycounter++)
                if (days[daycounter] == '0')
                    nonWorkingDays.Add(((DayOfWeek)Convert.ToInt32(daycounter)).ToString());

            return nonWorkingDays;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// ExpenseSheetPostBackCache
        /// </summary>
        /// <param name="postBackCache">Hashtable</param>
        /// <param name="sno">int</param>
        public void ExpenseSheetPostBackCache(Hashtable postBackCache, int sno)
        {
            // Saves the header selections of a posted row into postBackCache: key sno*2 holds the
            // account/project value and key sno*2+1 holds the expense-type value. If the repeater
            // has no controls, nothing is written.
            try
            {
                //load the parent child details
                DataTable dtParentInfo = getParentInfo();

                if (rpt != null && rpt.Controls.Count > 0)
                {
                    // When a header template is present, the repeater's first control is its
                    // header item, and the type is checked before the combos are used.
                    RepeaterItem headerItem = (RepeaterItem)rpt.Controls[0];
                    if (headerItem.ItemType == ListItemType.Header)
                    {
                        RadComboBox cmbProject = headerItem.FindControl("cmbParent") as RadComboBox;

                        string cmbProjectValue = cmbProject.SelectedValue;
                        // An empty SelectedValue with non-empty text means the user typed a name
                        // instead of picking an item, so the typed "Account:Project" text is
                        // resolved against the account/project list.
                        if (cmbProject.SelectedValue == string.Empty && cmbProject.Text != string.Empty)
                        {
                            string inputtext = cmbProject.Text;

                            if (inputtext.Contains(ParentChildDelimiter) == false)
                            {
                                // Appending the delimiter makes the split give at least two parts.
                                // For example "A" becomes "A:", which splits into "A" and "", so
                                // the project compared is empty.
                                inputtext = string.Concat(inputtext, ParentChildDelimiter);
                            }

                            string[] arrValue = inputtext.Split(ParentChildDelimiter.ToCharArray());

                            // Apostrophes are doubled so the account name forms a valid string
                            // literal in the DataTable.Select filter.
                            DataRow[] dr = dtParentInfo.Select("Account='" + arrValue[0].Replace("'", "''") + "'");

                            foreach (var item in dr)
                            {
                                // The project is rejoined from the remaining parts and trimmed
                                // before comparing, and the first matching row wins. If no row
                                // matches, the value stays empty.
                                if (item["Project"].ToString() == string.Join(ParentChildDelimiter, arrValue, 1, arrValue.Length - 1).Trim())
                                {
                                    cmbProjectValue = item["Value"].ToString();
                                    break;
                                }
                            }
                        }

                        // An empty value is stored as it is. Because it is not null,
                        // SetAccountComboFromExpenseCache later binds the list and selects it
                        // rather than falling back to EmptyAccountProjectValue.
                        postBackCache[sno * 2] = cmbProjectValue;

                        OCCombobox ddlEtLst = headerItem.FindControl("cmbChild") as OCCombobox;
                        postBackCache[sno * 2 + 1] = ddlEtLst.SelectedValue;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is passed to the caller; nothing is written after the failing step.
                throw ex;
            }
        }

        /// <summary>
        /// ExpenseDetailsList
        /// </summary>
        /// <param name="expNotSelectedList">ArrayList</param>
        /// <param name="mandatoryExpList">ArrayList</param>
        /// <param name="sno">int</param>
        /// <returns>ExpenseDetailInfo</returns>
        public ArrayList ExpenseDetailsList(out ArrayList expNotSelectedList, out ArrayList mandatoryExpList, int sno)
        {
            // Turns each posted day with an amount into a typed detail object. Days with an amount
            // but no chosen type are reported as "sno:day" in expNotSelectedList, and days whose
            // mandatory detail is missing go to mandatoryExpList.
            ArrayList expList = new ArrayList();
            DateTimeFormatInfo dtInfo = new DateTimeFormatInfo();
            dtInfo.ShortDatePattern = ci.DateTimeFormat.ShortDatePattern;

            expNotSelectedList = new ArrayList();
            mandatoryExpList = new ArrayList();

            int accountId = Constants.NotAvailable;
            int projectId = Constants.NotAvailable;
            int expTypeId = Constants.NotAvailable;
            int expTypeUniqueId = Constants.NotAvailable;
            bool isAmount = false;
            int daycount = 0;

            try
            {
                //load the parent child details
                DataTable dtParentInfo = getParentInfo();
                // The first repeater control is taken as the header, so the repeater must already
                // hold its items when this is called.
                RepeaterItem headerItem = (RepeaterItem)rpt.Controls[0];
                if (headerItem.ItemType == ListItemType.Header)
                {
                    RadComboBox cmbProject = headerItem.FindControl("cmbParent") as RadComboBox;
                    string cmbProjectValue = cmbProject.SelectedValue;

                    if (cmbProject.SelectedValue == string.Empty && cmbProject.Text != string.Empty)
                    {
                        string inputtext = cmbProject.Text;

                        if (!inputtext.Contains(ParentChildDelimiter))
                        {
                            inputtext = string.Concat(inputtext, ParentChildDelimiter);
                        }

                        string[] arrValue = inputtext.Split(ParentChildDelimiter.ToCharArray());

                        DataRow[] dr = dtParentInfo.Select("Account='" + arrValue[0].Replace("'", "''") + "'");

                        foreach (var item in dr)
                        {
                            if (item["Project"].ToString() == string.Join(ParentChildDelimiter, arrValue, 1, arrValue.Length - 1).Trim())
                            {
                                cmbProjectValue = item["Value"].ToString();
                                break;
                            }
                        }
                    }
                    else if (cmbProject.SelectedValue == string.Empty)
                    {
                        cmbProjectValue = EmptyAccountProjectValue;
                    }

                    // The value can still be empty here when typed text matched no row; then the
                    // account and project ids remain NotAvailable.
                    if (!cmbProjectValue.Equals(string.Empty))
                    {
                        string[] cmbProjectValueArr = cmbProjectValue.Split(new[] { NameValueDelimiter }, StringSplitOptions.None);
                        // For "A:P`12:34" the id part is "12:34", which gives account 12 and
                        // project 34; "`0:0" gives zeros, which become NotAvailable. An id part
                        // that is not numeric makes int.Parse throw.
                        string parentValue = cmbProjectValueArr[1];
                        string[] parentValueArr = parentValue.Split(ParentChildDelimiter.ToCharArray());

                        string accountIdStr = parentValueArr[0];
                        // The project id is rejoined from every part after the account id, which
                        // mirrors how project names are handled.
                        string projectIdStr = string.Join(ParentChildDelimiter, parentValueArr, 1, parentValueArr.Length - 1);

                        accountId = int.Parse(accountIdStr) > 0 ? int.Parse(accountIdStr) : Constants.NotAvailable;
                        projectId = int.Parse(projectIdStr) > 0 ? int.Parse(projectIdStr) : Constants.NotAvailable;
                    }

                    OCCombobox ddlEtLst = headerItem.FindControl("cmbChild") as OCCombobox;
                    string ddlEtLstValue = ddlEtLst.SelectedValue;
                    if (!ddlEtLstValue.Equals(string.Empty))
                    {
                        // The first two parts are the type id and the unique type id. The inserted
                        // select item "0:0:N|N" parses to 0 and 0, so both become NotAvailable.
                        String[] arrValue = ddlEtLstValue.Split(':');
                        int expTypeIdTemp = Convert.ToInt32(arrValue[0]);
                        int expTypeUniqueIdTemp = Convert.ToInt32(arrValue[1]);

                        expTypeId = expTypeIdTemp > 0 ? expTypeIdTemp : Constants.NotAvailable;
                        expTypeUniqueId = expTypeUniqueIdTemp > 0 ? expTypeUniqueIdTemp : Constants.NotAvailable;

                    }

                }
                // daycount is the one-based position of the day and is counted before blank cells
                // are skipped, so dates stay aligned: the third item gets WeekStartDate plus 2
                // days.
                foreach (RepeaterItem item in rpt.Items)
                {
                    daycount++;
                    cssDetailsPanel teDet = item.FindControl("teDet") as cssDetailsPanel;
                    String detailValues = teDet.DetailValue;
                    // A cell with a blank amount produces no object, even if it holds detail JSON.
                    if (teDet.Value.Trim().Equals(string.Empty)) continue;

                    double amt = 0;
                    // NumberStyles.Number with a null provider parses in the current culture and
                    // accepts thousands separators and a leading sign. One bad amount throws and
                    // abandons the whole row.
                    isAmount = double.TryParse(teDet.Value, NumberStyles.Number, null, out amt);
                    if (isAmount == false) throw new OCException("loadExpense(): Amount is incorrect format. Please press the browser back button and correct the problem");

                    //Airfare
                    if (expTypeId == 1)
                    {
                        ExpenseAirfareInfo newItemIn = null;
                        // Empty JSON, or a group that hides details, gives an object with the
                        // default payment method Constants.One and the group's default billable
                        // flag. Otherwise the fields come from the posted JSON.
                        if (detailValues.Trim() == string.Empty || GroupProfile.IsShowDetail == false)
                        {
                            newItemIn = new ExpenseAirfareInfo()
                            {
                                PaymentMethodId = Constants.One,
                                IsBillable = this.GroupExpTypeInfo.IsBillable(expTypeId)
                            };
                        }
                        else if (detailValues.Trim() != string.Empty)
                        {
                            var jsonInfo = new JsonFormat.Airfare(detailValues.Trim());
                            newItemIn = new ExpenseAirfareInfo()
                            {
                                IsBillable = jsonInfo.Bill,
                                Description = jsonInfo.Desc,
                                PaymentMethodId = jsonInfo.PayMeth,
                                Tax = jsonInfo.Tax,
                                DepartureAirport = jsonInfo.DepAirport,
                                ArrivalAirport = jsonInfo.ArrAirport,
                                DepartureDate = jsonInfo.DepDate,
                                ArrivalDate = jsonInfo.ArrDate
                            };
                        }

                        if (newItemIn != null)
                        {
                            // The fields shared by every day are set after either branch, so both
                            // the default object and the JSON-built object carry the same type,
                            // amount, row and date.
                            newItemIn.ExpenseTypeId = expTypeId;
                            newItemIn.ExpenseTypeUniqueId = expTypeUniqueId;
                            newItemIn.Amount = amt;
                            newItemIn.SerialNumber = sno;
                            // The date comes from the day's position, not from the panel's Date
                            // text; for example daycount 1 is WeekStartDate itself.
                            newItemIn.ExpenseDate = WeekStartDate.AddDays(Convert.ToDouble(daycount - 1));
                            // Only positive ids are assigned, so NotAvailable leaves the object's
                            // own defaults for AccountId and ProjectId.
                            if (accountId > 0)
                            {
                                newItemIn.AccountId = accountId;
                            }
                            if (projectId > 0)
                            {
                                newItemIn.ProjectId = projectId;
                            }

                            expList.Add(newItemIn);

                            // The day is flagged when the group requires a detail for this type
                            // and the object reports none; the key uses sno and the one-based
                            // daycount.
                            if (this.GroupExpTypeInfo.IsDetailMandatory(expTypeId, expTypeUniqueId) && newItemIn.IsDetailAvailable == false)
                            {
                                mandatoryExpList.Add(sno.ToString() + ":" + daycount.ToString());
                            }
                        }
                    }//Airfare
                    //Hotel
                    else if (expTypeId == 2)
                    {
                        ExpenseHotelInfo newItemIn = null;
                        if (detailValues.Trim() == string.Empty || GroupProfile.IsShowDetail == false)
                        {
                            // This initializer also sets the amount and type ids, and they are set
                            // again below for both branches, so the two hotel paths end up the
                            // same.
                            newItemIn = new ExpenseHotelInfo()
                            {
                                Amount = amt,
                                ExpenseTypeId = expTypeId,
                                ExpenseTypeUniqueId = expTypeUniqueId,
                                PaymentMethodId = Constants.One,
                                IsBillable = this.GroupExpTypeInfo.IsBillable(expTypeId)
                            };
                        }
                        else if (detailValues.Trim() != string.Empty)
                        {
                            var jsonInfo = new JsonFormat.Hotel(detailValues.Trim());
                            newItemIn = new ExpenseHotelInfo()
                            {
                                IsBillable = jsonInfo.Bill,
                                Tax = jsonInfo.Tax,
                                Description = jsonInfo.Desc,
                                PaymentMethodId = jsonInfo.PayMeth,
                                HotelName = jsonInfo.HotelName,
                                city = jsonInfo.City,
                                FromDate = jsonInfo.FromDt,
                                ToDate = jsonInfo.ToDt
                            };
                        }

                        if (newItemIn != null)
                        {
                            newItemIn.ExpenseTypeId = expTypeId;
                            newItemIn.Amount = amt;
                            newItemIn.ExpenseTypeUniqueId = expTypeUniqueId;
                            newItemIn.ExpenseDate = WeekStartDate.AddDays(Convert.ToDouble(daycount - 1));
                            newItemIn.SerialNumber = sno;

                            if (accountId > 0) newItemIn.AccountId = accountId;
                            if (projectId > 0) newItemIn.ProjectId = projectId;
                            expList.Add(newItemIn);

                            if (this.GroupExpTypeInfo.IsDetailMandatory(expTypeId, expTypeUniqueId) && newItemIn.IsDetailAvailable == false) mandatoryExpList.Add(sno.ToString() + ":" + daycount.ToString());
                        }
                    }//Hotel
                    //AutoRental
                    else if (expTypeId == 3)
                    {
                        // Auto rental follows the same pattern: defaults when no detail is shown
                        // or posted, otherwise the rental agency, city and from/to dates come from
                        // the JSON.
                        ExpenseAutorentalInfo newItemIn = null;
                        //For the existing data
                        if (detailValues.Trim() == string.Empty || GroupProfile.IsShowDetail == false)
                        {
                            newItemIn = new ExpenseAutorentalInfo
                            {
                                PaymentMethodId = Constants.One,
                                IsBillable = this.GroupExpTypeInfo.IsBillable(expTypeId)
                            };
                        }
                        //New data
                        else if (detailValues.Trim() != string.Empty)
                        {
                            var jsonInfo = new JsonFormat.AutoRental(detailValues.Trim());
                            newItemIn = new ExpenseAutorentalInfo
                            {
                                IsBillable = jsonInfo.Bill,
                                Tax = jsonInfo.Tax,
                                Description = jsonInfo.Desc,
                                PaymentMethodId = jsonInfo.PayMeth,
                                RentalAgency = jsonInfo.RentAgency,
                                city = jsonInfo.City,
                                FromDate = jsonInfo.FromDt,
                                ToDate = jsonInfo.ToDt
                            };
                        }

                        if (newItemIn != null)
                        {
                            newItemIn.Amount = amt;
                            newItemIn.ExpenseTypeId = expTypeId;
                            newItemIn.ExpenseTypeUniqueId = expTypeUniqueId;
                            newItemIn.SerialNumber = sno;
                            newItemIn.ExpenseDate = WeekStartDate.AddDays(Convert.ToDouble(daycount - 1));
                            if (accountId > 0) newItemIn.AccountId = accountId;
                            if (projectId > 0) newItemIn.ProjectId = projectId;
                            expList.Add(newItemIn);

                            if (this.GroupExpTypeInfo.IsDetailMandatory(expTypeId, expTypeUniqueId) && newItemIn.IsDetailAvailable == false) mandatoryExpList.Add(sno.ToString() + ":" + daycount.ToString());
                        }
                    }//AutoRental
                    //Taxi
                    else if (expTypeId == 4)
                    {
                        // Taxi adds the taxi line name and city from the JSON; the shared fields
                        // and the mandatory check follow the same steps as the other types.
                        ExpenseTaxiInfo newItemIn = null;
                        if (detailValues.Trim() == string.Empty || GroupProfile.IsShowDetail == false)
                        {

                            newItemIn = new ExpenseTaxiInfo()
                            {
                                PaymentMethodId = Constants.One,
                                IsBillable = this.GroupExpTypeInfo.IsBillable(expTypeId)
                            };
                        }
                        else if (detailValues.Trim() != string.Empty)
                        {
                            var jsonInfo = new JsonFormat.Taxi(detailValues.Trim());
                            newItemIn = new ExpenseTaxiInfo
                            {
                                IsBillable = jsonInfo.Bill,
                                Tax = jsonInfo.Tax,
                                Description = jsonInfo.Desc,
                                PaymentMethodId = jsonInfo.PayMeth,
                                TaxiLineName = jsonInfo.TaxilineName,
                                city = jsonInfo.City
                            };
                        }

                        if (newItemIn != null)
                        {
                            newItemIn.ExpenseDate = WeekStartDate.AddDays(Convert.ToDouble(daycount - 1));
                            newItemIn.Amount = amt;
                            newItemIn.ExpenseTypeId = expTypeId;
                            newItemIn.ExpenseTypeUniqueId = expTypeUniqueId;
                            newItemIn.SerialNumber = sno;
                            if (accountId > 0) newItemIn.AccountId = accountId;
                            if (projectId > 0) newItemIn.ProjectId = projectId;
                            expList.Add(newItemIn);

                            if (this.GroupExpTypeInfo.IsDetailMandatory(expTypeId, expTypeUniqueId) && newItemIn.IsDetailAvailable == false) mandatoryExpList.Add(sno.ToString() + ":" + daycount.ToString());
                        }
                    }//Taxi
                    //Telephone
                    else if (expTypeId == 5)
                    {
                        // Telephone adds the phone number and city from the JSON; otherwise it
                        // matches the other typed branches.
                        ExpenseTelephoneInfo newItemIn = null;
                        if (detailValues.Trim() == string.Empty || GroupProfile.IsShowDetail == false)
                        {
                            newItemIn = new ExpenseTelephoneInfo()
                            {
                                PaymentMethodId = Constants.One,
                                IsBillable = this.GroupExpTypeInfo.IsBillable(expTypeId)
                            };
                        }
                        else if (detailValues.Trim() != string.Empty)
                        {
                            var jsonInfo = new JsonFormat.Telephone(detailValues.Trim());
                            newItemIn = new ExpenseTelephoneInfo()
                            {
                                IsBillable = jsonInfo.Bill,
                                Tax = jsonInfo.Tax,
                                Description = jsonInfo.Desc,
                                PaymentMethodId = jsonInfo.PayMeth,
                                PhoneNumber = jsonInfo.PhoneNum,
                                city = jsonInfo.City
                            };
                        }

                        if (newItemIn != null)
                        {
                            newItemIn.Amount = amt;
                            newItemIn.ExpenseTypeId = expTypeId;
                            newItemIn.ExpenseTypeUniqueId = expTypeUniqueId;
                            newItemIn.SerialNumber = sno;
                            newItemIn.ExpenseDate = WeekStartDate.AddDays(Convert.ToDouble(daycount - 1));
                            if (accountId > 0) newItemIn.AccountId = accountId;
                            if (projectId > 0) newItemIn.ProjectId = projectId;

                            expList.Add(newItemIn);

                            if (this.GroupExpTypeInfo.IsDetailMandatory(expTypeId, expTypeUniqueId) && newItemIn.IsDetailAvailable == false) mandatoryExpList.Add(sno.ToString() + ":" + daycount.ToString());
                        }
                    }//Telephone
                    else if (expTypeId == 6)
                    {
                        // The cast type shows this branch builds mileage details, taking the miles
                        // from the JSON when a detail is posted.
                        ExpenseMileageInfo newItemIn = null;
                        if (detailValues.Trim() == string.Empty || GroupProfile.IsShowDetail == false)
                        {
                            newItemIn = new ExpenseMileageInfo()
                            {
                                PaymentMethodId = Constants.One,
                                IsBillable = this.GroupExpTypeInfo.IsBillable(expTypeId)
                            };
                        }
                        else if (detailValues.Trim() != string.Empty)
                        {
                            var jsonInfo = new JsonFormat.Mileage(detailValues.Trim());
                            newItemIn = new ExpenseMileageInfo()
                            {
                                IsBillable = jsonInfo.Bill,
                                Tax = jsonInfo.Tax,
                                Description = jsonInfo.Desc,
                                PaymentMethodId = jsonInfo.PayMeth,
                                Mileage = jsonInfo.Miles
                            };

                        }

                        if (newItemIn != null)
                        {
                            newItemIn.Amount = amt;
                            newItemIn.ExpenseTypeId = expTypeId;
                            newItemIn.ExpenseTypeUniqueId = expTypeUniqueId;
                            newItemIn.SerialNumber = sno;
                            newItemIn.ExpenseDate = WeekStartDate.AddDays(Convert.ToDouble(daycount - 1));
                            if (accountId > 0) newItemIn.AccountId = accountId;
                            if (projectId > 0) newItemIn.ProjectId = projectId;
                            expList.Add(newItemIn);
                            if (this.GroupExpTypeInfo.IsDetailMandatory(expTypeId, expTypeUniqueId) && newItemIn.IsDetailAvailable == false) mandatoryExpList.Add(sno.ToString() + ":" + daycount.ToString());
                        }
                    }//Mileage
                    else
                    {
                        ExpenseDetailInfo newItemIn = null;
                        // An amount with no chosen expense type produces no object; only its
                        // "sno:day" key is recorded for the caller to report.
                        if (expTypeId == Constants.NotAvailable)
                        {
                            expNotSelectedList.Add(sno.ToString() + ":" + daycount.ToString());
                        }
                        else
                        {
                            // Any other chosen type becomes a plain ExpenseDetailInfo holding only
                            // the shared fields, built from defaults or from the base JSON.
                            if (detailValues.Trim() == string.Empty || GroupProfile.IsShowDetail == false)
                            {
                                newItemIn = new ExpenseDetailInfo();
                                newItemIn.PaymentMethodId = Constants.One;
                                newItemIn.IsBillable = this.GroupExpTypeInfo.IsBillable(expTypeId);
                            }
                            else if (detailValues.Trim() != string.Empty && isAmount)
                            {
                                var jsonInfo = new JsonFormat.Base(detailValues.Trim());
                                newItemIn = new ExpenseDetailInfo
                                {
                                    IsBillable = jsonInfo.Bill,
                                    Tax = jsonInfo.Tax,
                                    Description = jsonInfo.Desc,
                                    PaymentMethodId = jsonInfo.PayMeth
                                };
                            }

                            if (newItemIn != null)
                            {
                                newItemIn.Amount = amt;
                                newItemIn.ExpenseTypeId = expTypeId;
                                newItemIn.ExpenseTypeUniqueId = expTypeUniqueId;
                                newItemIn.ExpenseDate = WeekStartDate.AddDays(Convert.ToDouble(daycount - 1));
                                newItemIn.SerialNumber = sno;
                                if (accountId > 0) newItemIn.AccountId = accountId;
                                if (projectId > 0) newItemIn.ProjectId = projectId;
                                expList.Add(newItemIn);
                                if (this.GroupExpTypeInfo.IsDetailMandatory(expTypeId, expTypeUniqueId) && newItemIn.IsDetailAvailable == false) mandatoryExpList.Add(sno.ToString() + ":" + daycount.ToString());
                            }
                        }

                    }

                }

            }
            catch (Exception Exc)
            {
                // Any failure, including the amount format exception, reaches the caller, and no
                // partial list is returned.
                throw Exc;
            }
            // Objects appear in day order, one for each day that had an amount and a chosen type.
            return expList;
        }

        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent attaches the Init, Load and repeater handlers before base.OnInit
        /// raises Init, so Page_Init runs in this same step.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            this.rpt.ItemCreated += new RepeaterItemEventHandler(OnExpenseItemsListItemCreated);
            this.rpt.ItemDataBound += new RepeaterItemEventHandler(OnExpenseItemsListItemDataBound);
        }
        #endregion
    }
}
