using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Tracker;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;
using TrackerFieldsNameId = LorriLia.BusinessLayer.Tracker.TrackerFieldsNameId;

namespace LorriLia.General.Tracker
{
    /// <summary>
    /// Pop-up of the tracker filters (Tracker/filter.aspx and the tracker report filter): the basic
    /// options (status, criticality, category, kind, creator, modifier, assignee and the list and user
    /// custom fields, each "is", "is not" or "is one of"), and the advanced ones (text, date range,
    /// e-mail, number and decimal range and yes/no fields). Save builds the filter's SQL condition
    /// over the case list's tables and its display text, which the page's script hands back to the
    /// opener's fields (hdnSqlId, tbDSId, hdnDSId, given in the query string).
    /// </summary>
    public class EditFilter : OCBase
    {
        private const string Any = "0", Is = "1", IsNot = "2", IsOneOf = "3";
        /// <summary>The session key of the conditions Save built in this session.</summary>
        private const string BuiltSqlKey = "TrackerEditFilterSql";

        protected OCResources ocr;
        protected int projectId;
        protected string hdnSqlId = string.Empty, tbDSId = string.Empty, hdnDSId = string.Empty;
        /// <summary>The SQL condition and the display text that Save hands back.</summary>
        protected string hdnVal = string.Empty, tbVal = string.Empty;

        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected HtmlInputHidden isClose;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected Localize loc3, loc4, loc5, loc6, loc7, loc8, loc9, loc10, loc11, loc12, loc13, loc14, loc15, loc16, loc17, loc18, loc19, loc20, loc21;
        protected Label lblStatus, lblCriticality, lblCategory, lblKind, lblCreatedBy, lblModifiedBy, lblAssigned;
        protected Label lblStatusMsg, lblCriticalityMsg, lblCategoryMsg, lblKindMsg, lblCreatedByMsg, lblModifiedByMsg, lblAssignedMsg, lblHasMsg;
        protected DropDownList ddlStatusIs, ddlCriticalityIs, ddlCategoryIs, ddlKindIs, ddlCreatedByIs, ddlModifiedByIs, ddlAssignedIs;
        protected DropDownList ddlStatus, ddlCriticality, ddlCategory, ddlKind, ddlCreatedBy, ddlModifiedBy, ddlAssigned;
        protected ListBox lstStatus, lstCriticality, lstCategory, lstKind, lstCreatedBy, lstModifiedBy, lstAssigned;
        protected Repeater rptUdfs;
        protected DropDownList ddlSearchField, ddlDateField, ddlEmailField, ddlNumberField, ddlDecimalField, ddlBooleanField, ddlBoolValue;
        protected HtmlInputText inpSearchStr, inpEmailStr, fromNumber, toNumber, fromDecimal, toDecimal;
        protected OCDatePicker ocdpStartDate, ocdpEndDate;
        protected HtmlTableRow rowEmail, rowNumber, rowDecimal, rowBoolean;
        protected OcSmallButton btnSaveSearch, hypCancel2;

        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            projectId = Convert.ToInt32(Request.QueryString["pNum"]);
            hdnSqlId = Request.QueryString["hdnSqlId"] ?? string.Empty;
            tbDSId = Request.QueryString["tbDSId"] ?? string.Empty;
            hdnDSId = Request.QueryString["hdnDSId"] ?? string.Empty;
        }

        private void Page_Load(object sender, EventArgs e)
        {
            ((PopupMaster)this.Master).Title = ocr["Set Filter"];
            if (IsPostBack)
                return;
            DataSet ds = new TrackerDB().GetFieldListValues(projectId);
            ddlSearchField.Items.Add(new ListItem(string.Empty, string.Empty));
            ddlDateField.Items.Add(new ListItem(string.Empty, string.Empty));
            DataTable udfs = new DataTable();
            udfs.Columns.Add("id", typeof(int));
            udfs.Columns.Add("type", typeof(string));
            udfs.Columns.Add("name", typeof(string));
            foreach (DataRow row in ds.Tables["fieldOptions"].Rows)
            {
                int id = Convert.ToInt32(row["id"]);
                string name = Convert.ToString(row["name"]), type = Convert.ToString(row["type"]);
                switch ((TrackerFieldsNameId)id)
                {
                    case TrackerFieldsNameId.StatusName: lblStatus.Text = name; break;
                    case TrackerFieldsNameId.CriticalityName: lblCriticality.Text = name; break;
                    case TrackerFieldsNameId.CategoryName: lblCategory.Text = name; break;
                    case TrackerFieldsNameId.KindName: lblKind.Text = name; break;
                    case TrackerFieldsNameId.CreateUserName: lblCreatedBy.Text = name; break;
                    case TrackerFieldsNameId.ModifiedUserName: lblModifiedBy.Text = name; break;
                    case TrackerFieldsNameId.AssignedName: lblAssigned.Text = name; break;
                    case TrackerFieldsNameId.CaseNumName:
                    case TrackerFieldsNameId.TitleName:
                        ddlSearchField.Items.Add(new ListItem(name, id.ToString()));
                        break;
                    case TrackerFieldsNameId.CreatedDateName:
                    case TrackerFieldsNameId.ModifiedDateName:
                        ddlDateField.Items.Add(new ListItem(name, id.ToString()));
                        break;
                }
                if (id <= 15)
                    continue;
                if (type == Constants.UdfListName || type == Constants.UdfUserName)
                    udfs.Rows.Add(id, type, name);
                else if (type == Constants.UdfTextName)
                    ddlSearchField.Items.Add(new ListItem(name, id.ToString()));
                else if (type == Constants.UdfDateName)
                    ddlDateField.Items.Add(new ListItem(name, id.ToString()));
                else if (type == Constants.UdfEMailName)
                    ddlEmailField.Items.Add(new ListItem(name, id.ToString()));
                else if (type == Constants.UdfNumberName)
                    ddlNumberField.Items.Add(new ListItem(name, id.ToString()));
                else if (type == Constants.UdfDecimalName)
                    ddlDecimalField.Items.Add(new ListItem(name, id.ToString()));
                else if (type == Constants.UdfBooleanName)
                    ddlBooleanField.Items.Add(new ListItem(name, id.ToString()));
            }
            rowEmail.Visible = ddlEmailField.Items.Count > 0;
            rowNumber.Visible = ddlNumberField.Items.Count > 0;
            rowDecimal.Visible = ddlDecimalField.Items.Count > 0;
            rowBoolean.Visible = ddlBooleanField.Items.Count > 0;
            ddlBoolValue.Items.Add(new ListItem(ocr["Yes"], ocr["Yes"]));
            ddlBoolValue.Items.Add(new ListItem(ocr["No"], ocr["No"]));

            Fill(ddlStatusIs, ddlStatus, lstStatus, ds.Tables["status"], "value", "value");
            Fill(ddlCriticalityIs, ddlCriticality, lstCriticality, ds.Tables["criticality"], "value", "value");
            Fill(ddlCategoryIs, ddlCategory, lstCategory, ds.Tables["category"], "value", "value");
            Fill(ddlKindIs, ddlKind, lstKind, ds.Tables["kind"], "value", "value");
            Fill(ddlCreatedByIs, ddlCreatedBy, lstCreatedBy, ds.Tables["createdBy"], "name", "id");
            Fill(ddlModifiedByIs, ddlModifiedBy, lstModifiedBy, ds.Tables["modifiedBy"], "name", "id");
            Fill(ddlAssignedIs, ddlAssigned, lstAssigned, ds.Tables["Assigned"], "name", "id");

            rptUdfs.DataSource = udfs;
            rptUdfs.DataBind();
            foreach (RepeaterItem item in rptUdfs.Items)
            {
                DataRow udf = udfs.Rows[item.ItemIndex];
                DataView values;
                if ((string)udf["type"] == Constants.UdfListName)
                {
                    values = new DataView(ds.Tables["udf"]) { RowFilter = "udfNum = " + ((int)udf["id"] - 15) };
                    Fill((DropDownList)item.FindControl("ddlUdfIs"), (DropDownList)item.FindControl("ddlUdf"), (ListBox)item.FindControl("lstUdf"), values.ToTable(), "value", "value");
                }
                else
                {
                    Fill((DropDownList)item.FindControl("ddlUdfIs"), (DropDownList)item.FindControl("ddlUdf"), (ListBox)item.FindControl("lstUdf"), ds.Tables["modifiedBy"], "name", "emailAddress");
                }
            }
        }

        /// <summary>One basic option: its operators, and the values both as one choice and as several.</summary>
        private void Fill(DropDownList ddlIs, DropDownList ddl, ListBox lst, DataTable values, string textColumn, string valueColumn)
        {
            ddlIs.Items.Add(new ListItem(ocr["Any"], Any));
            ddlIs.Items.Add(new ListItem(ocr["Is"], Is));
            ddlIs.Items.Add(new ListItem(ocr["Is Not"], IsNot));
            ddlIs.Items.Add(new ListItem(ocr["Is One Of"], IsOneOf));
            foreach (DataRow row in values.Rows)
            {
                ddl.Items.Add(new ListItem(Convert.ToString(row[textColumn]), Convert.ToString(row[valueColumn])));
                lst.Items.Add(new ListItem(Convert.ToString(row[textColumn]), Convert.ToString(row[valueColumn])));
            }
            ShowValues(ddlIs, ddl, lst);
        }

        /// <summary>No value for "any", the single list for "is" and "is not", the multiple list for "is one of".</summary>
        private void ShowValues(DropDownList ddlIs, DropDownList ddl, ListBox lst)
        {
            ddl.Visible = ddlIs.SelectedValue == Is || ddlIs.SelectedValue == IsNot;
            lst.Visible = ddlIs.SelectedValue == IsOneOf;
            lblHasMsg.Visible |= lst.Visible;
        }

        protected void OnIsChanged(object sender, EventArgs e)
        {
            foreach (var option in BasicOptions())
                if (option.Item2 == sender)
                    ShowValues(option.Item2, option.Item3, option.Item4);
        }

        protected void OnUdfIsChanged(object sender, EventArgs e)
        {
            Control item = ((Control)sender).NamingContainer;
            ShowValues((DropDownList)sender, (DropDownList)item.FindControl("ddlUdf"), (ListBox)item.FindControl("lstUdf"));
        }

        /// <summary>The basic options: their caption, operator and value lists, and the column they filter.</summary>
        private List<Tuple<Label, DropDownList, DropDownList, ListBox, string, bool>> BasicOptions()
        {
            var options = new List<Tuple<Label, DropDownList, DropDownList, ListBox, string, bool>>
            {
                Tuple.Create(lblStatus, ddlStatusIs, ddlStatus, lstStatus, "ISNULL(utstatus.ut_value, '')", true),
                Tuple.Create(lblCriticality, ddlCriticalityIs, ddlCriticality, lstCriticality, "ISNULL(utcriticality.ut_value, '')", true),
                Tuple.Create(lblCategory, ddlCategoryIs, ddlCategory, lstCategory, "ISNULL(utcategory.ut_value, '')", true),
                Tuple.Create(lblKind, ddlKindIs, ddlKind, lstKind, "ISNULL(utkind.ut_value, '')", true),
                Tuple.Create(lblCreatedBy, ddlCreatedByIs, ddlCreatedBy, lstCreatedBy, "utcases.created_by_user_id", false),
                Tuple.Create(lblModifiedBy, ddlModifiedByIs, ddlModifiedBy, lstModifiedBy, "utcases.modified_by_user_id", false),
                Tuple.Create(lblAssigned, ddlAssignedIs, ddlAssigned, lstAssigned, "utcases.assigned", false)
            };
            foreach (RepeaterItem item in rptUdfs.Items)
                options.Add(Tuple.Create((Label)item.FindControl("lblUdf"), (DropDownList)item.FindControl("ddlUdfIs"), (DropDownList)item.FindControl("ddlUdf"),
                    (ListBox)item.FindControl("lstUdf"), string.Format("ISNULL(utudfs_{0}.ut_value, '')", Convert.ToInt32(((Label)item.FindControl("lblUdfId")).Text) - 15), true));
            return options;
        }

        /// <summary>
        /// A condition on one column: "is" and "is not" compare with the chosen value, "is one of"
        /// with each chosen value; text values are quoted, ids are numbers. Null when no value is
        /// chosen.
        /// </summary>
        private static string ListCondition(string column, string op, IList<string> values, bool isText)
        {
            var items = new List<string>();
            foreach (string value in values)
                items.Add(isText ? "'" + value.Replace("'", "''") + "'" : Convert.ToInt32(value).ToString());
            if (op == Any || items.Count == 0)
                return null;
            if (op == IsOneOf)
                return string.Format("{0} in ({1})", column, string.Join(", ", items));
            return string.Format("{0} {1} {2}", column, op == IsNot ? "<>" : "=", items[0]);
        }

        /// <summary>A range on a number column; null when neither end is given or an end is no number.</summary>
        private static string RangeCondition(string column, string from, string to)
        {
            decimal low, high;
            bool hasLow = decimal.TryParse(from, NumberStyles.Number, CultureInfo.CurrentCulture, out low);
            bool hasHigh = decimal.TryParse(to, NumberStyles.Number, CultureInfo.CurrentCulture, out high);
            if ((from.Trim() != string.Empty && !hasLow) || (to.Trim() != string.Empty && !hasHigh) || !(hasLow || hasHigh))
                return null;
            string number = string.Format("CONVERT(decimal(28, 8), NULLIF({0}, ''))", column);
            if (hasLow && hasHigh)
                return string.Format("{0} between {1} and {2}", number, low.ToString(CultureInfo.InvariantCulture), high.ToString(CultureInfo.InvariantCulture));
            return string.Format("{0} {1} {2}", number, hasLow ? ">=" : "<=", (hasLow ? low : high).ToString(CultureInfo.InvariantCulture));
        }

        private static string UdfColumn(string id)
        {
            return string.Format("utudfs_{0}.ut_value", Convert.ToInt32(id) - 15);
        }

        protected void SaveClicked(object sender, EventArgs e)
        {
            var sql = new List<string>();
            var display = new List<string>();
            foreach (var option in BasicOptions())
            {
                var values = new List<string>();
                var texts = new List<string>();
                if (option.Item2.SelectedValue == IsOneOf)
                {
                    foreach (ListItem li in option.Item4.Items)
                        if (li.Selected) { values.Add(li.Value); texts.Add(li.Text); }
                }
                else if (option.Item3.SelectedItem != null)
                {
                    values.Add(option.Item3.SelectedValue);
                    texts.Add(option.Item3.SelectedItem.Text);
                }
                string condition = ListCondition(option.Item5, option.Item2.SelectedValue, values, option.Item6);
                if (condition == null)
                    continue;
                sql.Add(condition);
                display.Add(string.Format("<b>{0}</b> {1} {2}", option.Item1.Text, option.Item2.SelectedItem.Text, string.Join(", ", texts)));
            }
            var fieldNames = new DataTable();
            fieldNames.Columns.Add("id", typeof(int));
            fieldNames.Columns.Add("type", typeof(string));
            var search = new TrackerCaseListInfo();
            if (ddlSearchField.SelectedValue != string.Empty && inpSearchStr.Value.Trim() != string.Empty)
            {
                sql.Add(search.SearchExpression(new ArrayList { ddlSearchField.SelectedValue }, inpSearchStr.Value.Trim(), fieldNames, true));
                display.Add(string.Format("<b>{0}</b> {1} {2}", ddlSearchField.SelectedItem.Text, ocr["contains"], inpSearchStr.Value.Trim()));
            }
            if (rowEmail.Visible && inpEmailStr.Value.Trim() != string.Empty)
            {
                sql.Add(search.SearchExpression(new ArrayList { ddlEmailField.SelectedValue }, inpEmailStr.Value.Trim(), fieldNames, true));
                display.Add(string.Format("<b>{0}</b> {1} {2}", ddlEmailField.SelectedItem.Text, ocr["contains"], inpEmailStr.Value.Trim()));
            }
            if (ddlDateField.SelectedValue != string.Empty && (ocdpStartDate.SelectedDate.HasValue || ocdpEndDate.SelectedDate.HasValue))
            {
                int id = Convert.ToInt32(ddlDateField.SelectedValue);
                string column = id == (int)TrackerFieldsNameId.CreatedDateName ? "utcases.created_by_timestamp"
                    : id == (int)TrackerFieldsNameId.ModifiedDateName ? "utcases.modified_by_timestamp" : string.Format("CONVERT(datetime, NULLIF({0}, ''))", UdfColumn(ddlDateField.SelectedValue));
                if (ocdpStartDate.SelectedDate.HasValue)
                    sql.Add(string.Format("{0} >= '{1:yyyy-MM-dd}'", column, ocdpStartDate.SelectedDate.Value));
                if (ocdpEndDate.SelectedDate.HasValue)
                    sql.Add(string.Format("{0} < '{1:yyyy-MM-dd}'", column, ocdpEndDate.SelectedDate.Value.AddDays(1)));
                display.Add(string.Format("<b>{0}</b> {1} - {2}", ddlDateField.SelectedItem.Text, ocdpStartDate.SelectedDate.HasValue ? ocdpStartDate.SelectedDate.Value.ToShortDateString() : string.Empty,
                    ocdpEndDate.SelectedDate.HasValue ? ocdpEndDate.SelectedDate.Value.ToShortDateString() : string.Empty));
            }
            foreach (var range in new[] { Tuple.Create(rowNumber, ddlNumberField, fromNumber, toNumber), Tuple.Create(rowDecimal, ddlDecimalField, fromDecimal, toDecimal) })
            {
                if (!range.Item1.Visible || (range.Item3.Value.Trim() == string.Empty && range.Item4.Value.Trim() == string.Empty))
                    continue;
                string condition = RangeCondition(UdfColumn(range.Item2.SelectedValue), range.Item3.Value, range.Item4.Value);
                if (condition == null)
                {
                    notifyMsg.Text = ocr["Error - Invalid Number Format"];
                    notifyMsg.Visible = true;
                    return;
                }
                sql.Add(condition);
                display.Add(string.Format("<b>{0}</b> {1} - {2}", range.Item2.SelectedItem.Text, range.Item3.Value.Trim(), range.Item4.Value.Trim()));
            }
            if (rowBoolean.Visible && ddlBooleanField.SelectedItem != null)
            {
                sql.Add(string.Format("ISNULL({0}, '') = '{1}'", UdfColumn(ddlBooleanField.SelectedValue), OCConvert.ConvertTrackerScreenToBooleanDB(ddlBoolValue.SelectedValue).Replace("'", "''")));
                display.Add(string.Format("<b>{0}</b> = {1}", ddlBooleanField.SelectedItem.Text, ddlBoolValue.SelectedItem.Text));
            }
            if (sql.Count == 0)
            {
                notifyMsg.Text = ocr["Error: Filter Condition cannot be empty"];
                notifyMsg.Visible = true;
                return;
            }
            hdnVal = " and " + string.Join(" and ", sql);
            var built = Session[BuiltSqlKey] as List<string> ?? new List<string>();
            built.Add(hdnVal);
            Session[BuiltSqlKey] = built;
            tbVal = string.Join("<br>", display);
            isClose.Value = "1";
        }

        /// <summary>Whether Save built this condition in this session.</summary>
        public static bool IsBuilt(System.Web.SessionState.HttpSessionState session, string sql)
        {
            var built = session[BuiltSqlKey] as List<string>;
            return built != null && built.Contains(sql);
        }

        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
            this.btnSaveSearch.Click += new EventHandler(this.SaveClicked);
            foreach (DropDownList ddlIs in new[] { ddlStatusIs, ddlCriticalityIs, ddlCategoryIs, ddlKindIs, ddlCreatedByIs, ddlModifiedByIs, ddlAssignedIs })
                ddlIs.SelectedIndexChanged += new EventHandler(this.OnIsChanged);
        }
    }
}
