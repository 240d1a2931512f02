/*
 * Runs a popup page that builds one filter condition for a metadata entity: the user picks a
 * field, an operator and one or more values, and the page turns them into a condition string.
 * Page_Init reads the entity, external id and any existing filter from the query string. Page_Load
 * loads the field list, fills the operator list and, on first load, shows the input panel that
 * fits the field's basic type; Page_PreRender then copies the existing condition into those
 * inputs. SaveClicked validates the inputs, writes the condition, field and operation into
 * protected fields and sets the hidden isClose flag. The TransferValue script wired to the body's
 * onload receives that flag's client id.
 */
using System;
using System.Globalization;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Metabase;
using static LorriLia.BusinessLayer.Metabase.MetaConstants;
using ConditionType = LorriLia.BusinessLayer.Metabase.MetaConstants.FilterFunction;
using LorriLia.DBLayer.Metabase;
using LorriLia.UserControl;
using LorriLia.Component.Web.UI;

namespace LorriLia.General.Metabase
{
    /// <summary>
    /// Popup page for one filter condition. Field and operator choices come from the query string
    /// on first load and from the two drop-down lists after that.
    /// </summary>
    public class EditFilter : OCBase
    {
        /// <summary>
        /// Shows validation errors. Validate hides it first, so an error from an earlier postback
        /// does not stay on screen.
        /// </summary>
        protected LorriLia.UserControl.Notify notifyMsg;
        protected OCResources ocr = null;
        /// <summary>
        /// Largest number of value boxes a text or list condition can have. CreateBoxSet makes this
        /// many rows unless only one is asked for, and GetListArray always reads this many list
        /// rows.
        /// </summary>
        const int BoxNumber = 12;
        /// <summary>
        /// Fields that can be filtered, with at least "id" and "name" columns. Page_Load reloads it
        /// on every request from me and externalId, so those must already be set in Page_Init.
        /// </summary>
        DataTable dtFieldSource;
        /// <summary>
        /// Raw query-string values, kept as strings.
        /// </summary>
        protected string 
            attrId = "",
            operId = "",
            fldId = "",
            operationId = "",
            condId = "",
            condition = "";
        protected MetaEntity me;
        /// <summary>
        /// Selected field id. Page_Init overwrites the -1 with the query-string value, and
        /// Convert.ToInt32 gives 0 when the key is missing, so 0 means no field.
        /// </summary>
        protected int attrVal = -1;
        /// <summary>
        /// Selected operator, a FilterFunction value. Only values above 0 are preselected in
        /// Page_Load.
        /// </summary>
        protected int operVal = -1;
        protected int externalId;
        /// <summary>
        /// Field text and operator text of the saved filter, set only by SaveClicked after
        /// validation passes.
        /// </summary>
        protected string field = "";
        protected string operation = "";
        /// <summary>
        /// Localized "In " prefix put before every date-range operator label. SetCondition removes
        /// exactly this many characters from the label, so the prefix and the labels must stay
        /// built the same way.
        /// </summary>
        string txtIn = string.Empty;
        /// <summary>
        /// Separator between values in a condition string, for example "a|b|c". Text and list
        /// values are joined with it and split on it again.
        /// </summary>
        protected const char Delimiter = '|';
        /// <summary>
        /// Operators that name a date range by themselves and need no date input. It is rebuilt in
        /// Page_Load, which runs before the change and click handlers that read it.
        /// </summary>
        List<int> dateRangeList;

        protected HtmlInputHidden isClose;
        protected Localize loc21;
        protected Localize loc2;
        protected DropDownList ddlFields;
        protected Localize loc3;
        protected DropDownList ddlOps;
        protected HtmlTable tabText;
        protected DataList dlTextFields;
        protected HtmlTable tabList;
        protected DataList dlListFields;
        protected HtmlTable tabBool;
        protected RadioButton radYes;
        protected RadioButton radNo;
        protected HtmlTable tabDate;
        protected RadioButton rad0;
        protected Label lbl0;
        protected RadioButton rad1;
        protected Label lbl1;
        protected RadioButton radWeek;
        protected Label lblWeek;
        protected RadioButton radMonth;
        protected Label lblMonth;
        protected RadioButton radQuarter;
        protected Label lblQuarter;
        protected RadioButton radYear;
        protected Label lblYear;
        protected RadioButton radCustom;
        protected OCDatePicker ocdpCustom;
        protected OcButton btnSave;
        protected OcButton inpBtnCancel;

        /// <summary>
        /// Runs before Page_Load, so me and externalId are set before GetFieldSource uses them.
        /// </summary>
        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            txtIn = ocr["In "];

            attrId = Request.QueryString["attrId"];
            operId = Request.QueryString["operId"];
            fldId = Request.QueryString["fldId"];
            operationId = Request.QueryString["operationId"];
            condId = Request.QueryString["condId"];
            // The picker shows dates in the current culture's short pattern, the same culture that
            // TestString and SetCondition use to parse them.
            ocdpCustom.DateInput.DateFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            // A non-numeric value stops the rest of this block, so later fields keep their earlier
            // values.
            try
            {
                attrVal = Convert.ToInt32(Request.QueryString["attrVal"]);
                operVal = Convert.ToInt32(Request.QueryString["operVal"]);
                me = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["mid"]);
                externalId = Convert.ToInt32(Request.QueryString["eid"]);
            }
            catch
            {
                new OCException(ExceptionType.SYSTEM_EXCEPTION, ocr["Querystring values could not be transferred correctly"]);
            }
            condition = Request.QueryString["cond"];
            // Cancel closes the popup in the browser without a postback.
            inpBtnCancel.Attributes.Add("onclick", "self.close()");
            // These labels use the same strings that PopulateDateTime compares the condition
            // against and that SetCondition writes for each radio.
            lbl0.Text = MetaConvert.ConvertFromDateInterval(DateInterval.Last_Year);
            lbl1.Text = MetaConvert.ConvertFromDateInterval(DateInterval.Last_Month);
            lblWeek.Text = MetaConvert.ConvertFromDateInterval(DateInterval.This_WEEK);
            lblMonth.Text = MetaConvert.ConvertFromDateInterval(DateInterval.This_Month);
            lblQuarter.Text = MetaConvert.ConvertFromDateInterval(DateInterval.This_Quarter);
            lblYear.Text = MetaConvert.ConvertFromDateInterval(DateInterval.This_Year);
        }
        /// <summary>
        /// Recomputes the shared date-range list and the field table on every request. On first
        /// load it also builds both drop-downs and restores the field and operator passed in the
        /// query string.
        /// </summary>
        private void Page_Load(object sender, EventArgs e)
        {
            dateRangeList = new List<int>();
            dateRangeList.Add((int)MetaConstants.FilterFunction.In_LAST_WEEK);
            dateRangeList.Add((int)MetaConstants.FilterFunction.In_LAST_MONTH);
            dateRangeList.Add((int)MetaConstants.FilterFunction.In_THIS_WEEK);
            dateRangeList.Add((int)MetaConstants.FilterFunction.In_THIS_MONTH_THIS_YEAR);
            dateRangeList.Add((int)MetaConstants.FilterFunction.In_THIS_QUARTER);
            dateRangeList.Add((int)MetaConstants.FilterFunction.In_THIS_YEAR);
            dateRangeList.Add((int)MetaConstants.FilterFunction.In_THIS_MONTH);
            dateRangeList.Add((int)MetaConstants.FilterFunction.In_NEXT_MONTH);
            ((PopupMaster)this.Master).Title = ocr["Configure Filter"];
            dtFieldSource = GetFieldSource();

            if (!IsPostBack)
            {
                // All four input panels start hidden. SelectTypeGUI later shows only the one that
                // fits the selected field.
                tabText.Visible = false;
                tabDate.Visible = false;
                tabList.Visible = false;
                tabBool.Visible = false;
                DataView dv = dtFieldSource.DefaultView;
                // Fields are listed by name, and their ids become the item values that attrVal is
                // matched against.
                dv.Sort = "name";

                ddlFields.DataSource = dv;
                ddlFields.DataTextField = "name";
                ddlFields.DataValueField = "id";
                ddlFields.DataBind();

                // The starting list has the comparison operators and every date-range operator.
                // SelectTypeGUI removes the date ranges for fields that are not dates and adds the
                // Is Empty pair only for Blob fields.
                ddlOps.Items.Add(new ListItem(ocr["Equals"], ((int)MetaConstants.FilterFunction.Equal).ToString()));
                ddlOps.Items.Add(new ListItem(ocr["Greater Than"], ((int)MetaConstants.FilterFunction.Greater_Then).ToString()));
                ddlOps.Items.Add(new ListItem(ocr["Less Than"], ((int)MetaConstants.FilterFunction.Less_Then).ToString()));
                ddlOps.Items.Add(new ListItem(ocr["Greater or Equal"], ((int)MetaConstants.FilterFunction.Greater_Equal).ToString()));
                ddlOps.Items.Add(new ListItem(ocr["Less or Equal"], ((int)MetaConstants.FilterFunction.Less_Equal).ToString()));
                ddlOps.Items.Add(new ListItem(ocr["Not Equal"], ((int)MetaConstants.FilterFunction.Not_Equal).ToString()));
                ddlOps.Items.Add(new ListItem(txtIn + ocr["Last Week"], ((int)MetaConstants.FilterFunction.In_LAST_WEEK).ToString()));
                ddlOps.Items.Add(new ListItem(txtIn + ocr["Last Month"], ((int)MetaConstants.FilterFunction.In_LAST_MONTH).ToString()));
                ddlOps.Items.Add(new ListItem(txtIn + ocr["This Week"], ((int)MetaConstants.FilterFunction.In_THIS_WEEK).ToString()));
                ddlOps.Items.Add(new ListItem(txtIn + ocr["This Month (This year)"], ((int)MetaConstants.FilterFunction.In_THIS_MONTH_THIS_YEAR).ToString()));
                ddlOps.Items.Add(new ListItem(txtIn + ocr["This Quarter"], ((int)MetaConstants.FilterFunction.In_THIS_QUARTER).ToString()));
                ddlOps.Items.Add(new ListItem(txtIn + ocr["This Year"], ((int)MetaConstants.FilterFunction.In_THIS_YEAR).ToString()));
                ddlOps.Items.Add(new ListItem(txtIn + ocr["This Month (Any year)"], ((int)MetaConstants.FilterFunction.In_THIS_MONTH).ToString()));
                ddlOps.Items.Add(new ListItem(txtIn + ocr["Next Month (Any year)"], ((int)MetaConstants.FilterFunction.In_NEXT_MONTH).ToString()));
                // A field id from the query string is selected and the matching panel is shown.
                // This binds the value rows that Page_PreRender then fills.
                if (attrVal != 0)
                {
                    ddlFields.Items.FindByValue(attrVal.ToString()).Selected = true;
                    SelectTypeGUI();
                }
                // An operator passed in that needs no value hides the text panel, and a date-range
                // operator hides the date panel, the same as ddlOps_SelectedIndexChanged does
                // after a change.
                if (operVal > 0)
                {
                    ddlOps.Items.FindByValue(operVal.ToString()).Selected = true;
                    int tmpVal = Convert.ToInt32(ddlOps.SelectedItem.Value);
                    if (tmpVal == (int)MetaConstants.FilterFunction.Is_Empty || tmpVal == (int)MetaConstants.FilterFunction.Not_Is_Empty)
                        tabText.Visible = false;
                    if (dateRangeList.Contains(tmpVal))
                        tabDate.Visible = false;
                }
            }
            
            ((PopupMaster)this.Master).SetBodyOnLoad(string.Format("TransferValue('{0}')", isClose.ClientID));
        }

        /// <summary>
        /// On first load only, copies the existing condition into the inputs bound during
        /// Page_Load. On a postback it does nothing, so values the user typed are not overwritten.
        /// </summary>
        private void Page_PreRender(object sender, EventArgs e)
        {
            // With no explicit selection the list's first item counts as selected. When its value
            // is 0 no panel was bound, so there is nothing to fill.
            attrVal = Convert.ToInt32(ddlFields.SelectedItem.Value);
            if (attrVal == 0)
                return;
            MetaConstants.MetaType type = MetaConstants.GetAttributeType(ref dtFieldSource, attrVal);
            if (!IsPostBack)
            {
                // The cases match SelectTypeGUI: Number and Float use a single text box, and Blob
                // and MultiLineText use BoxNumber boxes. A basic type with no case leaves the
                // inputs empty.
                switch (MetaConstants.GetBasicType(type))
                {
                    case MetaBasicType.Blob:
                    case MetaBasicType.MultiLineText:
                        PopulateTextBoxes(false);
                        break;
                    case MetaBasicType.Number:
                    case MetaBasicType.Float:
                        PopulateTextBoxes(true);
                        break;
                    case MetaBasicType.List:
                    case MetaBasicType.MultiList:
                        PopulateLists();
                        break;
                    case MetaBasicType.DateTime:
                        PopulateDateTime(type);
                        break;
                    case MetaBasicType.Switch:
                        PopulateBoolean(type);
                        break;
                }
            }
        }

        /// <summary>
        /// Sets up the operator list and the visible input panel for the field now selected. It
        /// runs on first load and whenever the field changes.
        /// </summary>
        private void SelectTypeGUI()
        {
            attrVal = Convert.ToInt32(ddlFields.SelectedItem.Value);
            MetaConstants.MetaType type = MetaConstants.GetAttributeType(ref dtFieldSource, attrVal);

            // Every panel is hidden and the operator list turned back on, so nothing from the
            // previous field's type stays.
            tabText.Visible = false;
            tabDate.Visible = false;
            tabList.Visible = false;
            tabBool.Visible = false;
            ddlOps.Enabled = true;

            // Each lookup returns null when that operator is not in the list. This lets the add
            // and remove steps below run any number of times without duplicating or missing items.
            ListItem li3 = ddlOps.Items.FindByValue(((int)MetaConstants.FilterFunction.Is_Empty).ToString());
            ListItem li4 = ddlOps.Items.FindByValue(((int)MetaConstants.FilterFunction.Not_Is_Empty).ToString());
            ListItem li5 = ddlOps.Items.FindByValue(((int)MetaConstants.FilterFunction.In_LAST_WEEK).ToString());
            ListItem li6 = ddlOps.Items.FindByValue(((int)MetaConstants.FilterFunction.In_LAST_MONTH).ToString());
            ListItem li7 = ddlOps.Items.FindByValue(((int)MetaConstants.FilterFunction.In_THIS_WEEK).ToString());
            ListItem li8 = ddlOps.Items.FindByValue(((int)MetaConstants.FilterFunction.In_THIS_MONTH_THIS_YEAR).ToString());
            ListItem li9 = ddlOps.Items.FindByValue(((int)MetaConstants.FilterFunction.In_THIS_QUARTER).ToString());
            ListItem li10 = ddlOps.Items.FindByValue(((int)MetaConstants.FilterFunction.In_THIS_YEAR).ToString());
            ListItem li11 = ddlOps.Items.FindByValue(((int)MetaConstants.FilterFunction.In_THIS_MONTH).ToString());
            ListItem li12 = ddlOps.Items.FindByValue(((int)MetaConstants.FilterFunction.In_NEXT_MONTH).ToString());

            // Is Empty and Is Not Empty are offered only for Blob fields. They are added at the
            // end of the list.
            if (MetaConstants.GetBasicType(type).Equals(MetaBasicType.Blob))
            {
                if (li3 == null) ddlOps.Items.Add(new ListItem(ocr["Is Empty"], ((int)MetaConstants.FilterFunction.Is_Empty).ToString()));
                if (li4 == null) ddlOps.Items.Add(new ListItem(ocr["Is Not Empty"], ((int)MetaConstants.FilterFunction.Not_Is_Empty).ToString()));
            }
            else
            {
                if (li3 != null)
                    ddlOps.Items.Remove(li3);
                if (li4 != null)
                    ddlOps.Items.Remove(li4);
            }

            // Date-range operators are kept only for DateTime fields. Any that were removed are
            // added back at the end, in this order.
            if (MetaConstants.GetBasicType(type).Equals(MetaConstants.MetaBasicType.DateTime))
            {
                if (li5 == null) ddlOps.Items.Add(new ListItem(txtIn + ocr["Last Week"], ((int)MetaConstants.FilterFunction.In_LAST_WEEK).ToString()));
                if (li6 == null) ddlOps.Items.Add(new ListItem(txtIn + ocr["Last Month"], ((int)MetaConstants.FilterFunction.In_LAST_MONTH).ToString()));
                if (li7 == null) ddlOps.Items.Add(new ListItem(txtIn + ocr["This Week"], ((int)MetaConstants.FilterFunction.In_THIS_WEEK).ToString()));
                if (li8 == null) ddlOps.Items.Add(new ListItem(txtIn + ocr["This Month (This year)"], ((int)MetaConstants.FilterFunction.In_THIS_MONTH_THIS_YEAR).ToString()));
                if (li9 == null) ddlOps.Items.Add(new ListItem(txtIn + ocr["This Quarter"], ((int)MetaConstants.FilterFunction.In_THIS_QUARTER).ToString()));
                if (li10 == null) ddlOps.Items.Add(new ListItem(txtIn + ocr["This Year"], ((int)MetaConstants.FilterFunction.In_THIS_YEAR).ToString()));
                if (li11 == null) ddlOps.Items.Add(new ListItem(txtIn + ocr["This Month (Any year)"], ((int)MetaConstants.FilterFunction.In_THIS_MONTH).ToString()));
                if (li12 == null) ddlOps.Items.Add(new ListItem(txtIn + ocr["Next Month (Any year)"], ((int)MetaConstants.FilterFunction.In_NEXT_MONTH).ToString()));
            }
            else
            {
                if (li5 != null)
                    ddlOps.Items.Remove(li5);
                if (li6 != null)
                    ddlOps.Items.Remove(li6);
                if (li7 != null)
                    ddlOps.Items.Remove(li7);
                if (li8 != null)
                    ddlOps.Items.Remove(li8);
                if (li9 != null)
                    ddlOps.Items.Remove(li9);
                if (li10 != null)
                    ddlOps.Items.Remove(li10);
                if (li11 != null)
                    ddlOps.Items.Remove(li11);
                if (li12 != null)
                    ddlOps.Items.Remove(li12);
            }

            switch (MetaConstants.GetBasicType(type))
            {
                case MetaBasicType.Blob:
                case MetaBasicType.MultiLineText:
                    tabText.Visible = true;
                    // Rebinding makes fresh empty rows, so text typed for the previous field is
                    // lost. Number and Float get one box; the other text types get BoxNumber
                    // boxes.
                    BindTextBoxes(IsPostBack, false);
                    break;
                case MetaBasicType.Number:
                case MetaBasicType.Float:
                    tabText.Visible = true;
                    BindTextBoxes(IsPostBack, true);
                    break;
                case MetaBasicType.DateTime:
                    // Dates are entered with radios and a picker, not a DataList, so nothing is
                    // bound here.
                    tabDate.Visible = true;
                    break;
                case MetaBasicType.List:
                case MetaBasicType.MultiList:
                    tabList.Visible = true;
                    BindListBoxes(IsPostBack);
                    break;
                case MetaBasicType.Switch:
                    tabBool.Visible = true;
                    // A yes/no field is set only with the two radios, so the operator list is
                    // turned off.
                    ddlOps.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Builds the rows that a DataList repeats, one per value box, each with an empty value and
        /// a label. For example, with isSingle false it makes 12 rows: the first labeled
        /// "&amp;nbsp;" and the other 11 labeled "OR". With isSingle true it makes one row.
        /// </summary>
        private DataTable CreateBoxSet(bool isPopulate, bool isSingle)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("val", Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("cond", Type.GetType("System.String")));
            // Create a row for each box

            DataRow dr;
            int end = isSingle ? 1 : BoxNumber;
            for (int i = 0; i < end; i++)
            {
                dr = dt.NewRow();
                dr["cond"] = "&nbsp;";
                if (i > 0)
                {
                    dr["cond"] = "OR";
                }
                dr["val"] = "";
                dt.Rows.Add(dr);
            }
            return dt;
        }
        
        /// <summary>
        /// Binds the text value rows. isSingle decides whether there is one box or BoxNumber boxes.
        /// </summary>
        private void BindTextBoxes(bool isPopulate, bool isSingle)
        {
            DataTable dt = CreateBoxSet(isPopulate, isSingle);
            dlTextFields.DataSource = dt.DefaultView;
            dlTextFields.DataBind();
        }

        /// <summary>
        /// Lists always get BoxNumber rows, which GetListArray depends on when it reads exactly
        /// that many.
        /// </summary>
        private void BindListBoxes(bool isPopulate)
        {
            DataTable dt = CreateBoxSet(isPopulate, false);
            dlListFields.DataSource = dt.DefaultView;
            dlListFields.DataBind();
        }

        /// <summary>
        /// Selects, in each list row, the entry whose text matches the value at the same position
        /// in the condition. Values past BoxNumber, and texts that no entry has, are skipped.
        /// </summary>
        private void PopulateLists()
        {
            if (condition != "")
            {
                // The two-character sequence "~^" is turned back into a single quote before
                // splitting. For example, "A|B" selects "A" in the first row and "B" in the
                // second.
                string[] unscapedConditions = condition.Replace("~^", "'").Split(Delimiter);
                DropDownList ddl;
                for (int i = 0; i < BoxNumber && i < unscapedConditions.Length; i++)
                {
                    DataListItem dli = dlListFields.Items[i];
                    ddl = (DropDownList)dli.FindControl("ddlLists");
                    ListItem li = ddl.Items.FindByText(unscapedConditions[i]);
                    if (li != null)
                        li.Selected = true;
                }
            }
        }

        /// <summary>
        /// Any condition other than "true" in any letter case, including an empty one, checks No.
        /// </summary>
        private void PopulateBoolean(MetaType type)
        {
            if (condition.ToLower() == "true")
            {
                radYes.Checked = true;
            }
            else
            {
                radNo.Checked = true;
            }
        }

        /// <summary>
        /// Finds the radio matching the stored date condition. Otherwise it reads the condition as
        /// a custom date for the picker.
        /// </summary>
        private void PopulateDateTime(MetaType type)
        {
            if (condition == MetaConvert.ConvertFromDateInterval(DateInterval.Last_Year))
            {
                rad0.Checked = true;
            }
            else if (condition == MetaConvert.ConvertFromDateInterval(DateInterval.Last_Month))
            {
                rad1.Checked = true;
            }
            else if (condition == MetaConvert.ConvertFromDateInterval(DateInterval.This_WEEK))
            {
                radWeek.Checked = true;
            }
            else if (condition == MetaConvert.ConvertFromDateInterval(DateInterval.This_Month))
            {
                radMonth.Checked = true;
            }
            else if (condition == MetaConvert.ConvertFromDateInterval(DateInterval.This_Quarter))
            {
                radQuarter.Checked = true;
            }
            else if (condition == MetaConvert.ConvertFromDateInterval(DateInterval.This_Year))
            {
                radYear.Checked = true;
            }
            else if (condition == MetaConvert.ConvertFromDateInterval(DateInterval.Last_Month_CurYear)
                || condition == MetaConvert.ConvertFromDateInterval(DateInterval.Last_Month_Any_Year)
                || condition == MetaConvert.ConvertFromDateInterval(DateInterval.This_Month_CUR_Month)
                || condition == MetaConvert.ConvertFromDateInterval(DateInterval.This_Month_Any_Year)
                || condition == MetaConvert.ConvertFromDateInterval(DateInterval.Last_Week_CUR_YEAR)
                || condition == MetaConvert.ConvertFromDateInterval(DateInterval.This_WEEK_CUR_YEAR)
                || condition == MetaConvert.ConvertFromDateInterval(DateInterval.This_Quarter_CUR_YEAR)
                || condition == MetaConvert.ConvertFromDateInterval(DateInterval.This_Year_CUR_Year))
            {
            }
            else
            {
                radCustom.Checked = true;
                // A custom date is read positionally: characters 0-3 are the year, 4-5 the month
                // and 6-7 the day, the same layout as the "yyyyMMdd" output in SetCondition. The
                // sortable "s" output has a dash after the year and after the month, so its
                // positions shift by one and two.
                int offset = condition.IndexOf('-') == 4 ? 1 : 0;
                // With the "s" layout the offset is 1, so the month is read from index 5 and the
                // day from index 8.
                int year = Convert.ToInt32(condition.Substring(0, 4));
                int month = Convert.ToInt32(condition.Substring(4 + offset, 2));
                int day = Convert.ToInt32(condition.Substring(6 + 2 * offset, 2));
                ocdpCustom.SelectedDate = new DateTime(year, month, day);
            }
        }

        /// <summary>
        /// Splits the stored condition on the delimiter and puts each part into the text box at the
        /// same position. In single-box mode, "a|b|c" fills only the first box with "a"; otherwise
        /// it fills three boxes.
        /// </summary>
        private void PopulateTextBoxes(bool isSingle)
        {
            // Get the conditions
            if (condition != "")
            {
                string[] conditions = condition.Split(Delimiter);
                TextBox txt;
                int end = isSingle ? 1 : BoxNumber;
                // Both limits are needed. The DataList has only as many rows as SelectTypeGUI
                // bound, and the condition may have fewer parts than that.
                for (int i = 0; i < end && i < conditions.Length; i++)
                {
                    DataListItem dli = dlTextFields.Items[i];
                    txt = (TextBox)dli.FindControl("txtText");
                    txt.Text = conditions[i];
                }
            }
        }

        /// <summary>
        /// Reads the fields that can be filtered for the current entity and external id. It depends
        /// on Page_Init having already read those from the query string.
        /// </summary>
        protected DataTable GetFieldSource()
        {
            return new MetaFilterDB().GetAttributesForFilterDropDown(me, externalId, true, true);
        }

        /// <summary>
        /// Rebuilds the operators and panel for the new field, then selects the first operator,
        /// because the one chosen before may just have been removed.
        /// </summary>
        protected void ddlFields_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectTypeGUI();
            ddlOps.SelectedIndex = 0;
        }

        /// <summary>
        /// Changes panel visibility to fit the new operator: Is Empty and Is Not Empty need no
        /// text, and date-range operators need no date input.
        /// </summary>
        protected void ddlOps_SelectedIndexChanged(object sender, EventArgs e)
        {
            DropDownList ddl = (DropDownList)sender;
            if (ddl.SelectedItem.Value.Equals(((int)MetaConstants.FilterFunction.Is_Empty).ToString()) ||
                ddl.SelectedItem.Value.Equals(((int)MetaConstants.FilterFunction.Not_Is_Empty).ToString()))
            {
                tabText.Visible = false;
            }
            else
            {
                attrVal = Convert.ToInt32(ddlFields.SelectedItem.Value);
                MetaConstants.MetaType type = MetaConstants.GetAttributeType(ref dtFieldSource, attrVal);
                // The text panel comes back only for Blob fields, the only type that can offer the
                // Is Empty pair.
                if (MetaConstants.GetBasicType(type).Equals(MetaConstants.MetaBasicType.Blob))
                {
                    tabText.Visible = true;
                }
            }
            // Date-range operators hide the date panel because the range comes from the operator.
            // Any other operator shows it again for DateTime fields.
            if (dateRangeList.Contains(Convert.ToInt32(ddl.SelectedItem.Value)))
            {
                tabDate.Visible = false;
            }
            else
            {
                MetaConstants.MetaType type = MetaConstants.GetAttributeType(ref dtFieldSource, Convert.ToInt32(ddlFields.SelectedItem.Value));
                if (MetaConstants.GetBasicType(type).Equals(MetaConstants.MetaBasicType.DateTime))
                {
                    tabDate.Visible = true;
                }
            }
        }

        /// <summary>
        /// Gives the value choices for the selected field, with an added first row (id -1, empty
        /// value). A list bound to this view starts with a blank choice; GetListArray reads its
        /// text as empty, and SetCondition and AnyValueSelected treat that as no value.
        /// </summary>
        protected DataView GetListFieldSource()
        {
            attrVal = Convert.ToInt32(ddlFields.SelectedItem.Value);
            DataTable dt = new MetaDB().GetMetaListValue(me, externalId, attrVal);
            DataRow dr = dt.NewRow();
            dr["id"] = -1;
            dr["value"] = "";
            dt.Rows.InsertAt(dr, 0);
            return dt.DefaultView;
        }

        /// <summary>
        /// Checks the entered values by the field's exact MetaType, not its basic type. The first
        /// failure shows a localized message and returns false. Types with no case, such as yes/no
        /// fields, always pass.
        /// </summary>
        protected bool Validate(MetaType type)
        {
            // Clear all existing errors
            notifyMsg.Visible = false;
            int conditionId = Convert.ToInt32(ddlOps.SelectedValue);
            switch (type)
            {
                case MetaType.TEXT_RICH:
                case MetaType.TXT:
                case MetaType.Container:
                case MetaType.IMAGE:
                    // Free-text types need only one non-blank box, unless the operator needs no
                    // value.
                    if (!AnyValueSelected(GetTextArray(), conditionId))
                    {
                        return false;
                    }
                    break;
                case MetaType.EMAIL:
                    if (!AnyValueSelected(GetTextArray(), conditionId))
                        return false;
                    // Each non-empty box must contain "@"; a box without one fails with the email
                    // message.
                    foreach (string s in this.GetTextArray())
                    {
                        if (s != String.Empty && s.IndexOf("@") == -1 && !TestString(s, type))
                        {
                            notifyMsg.Text = ocr["Error - Invalid Email Format"];
                            notifyMsg.Visible = true;
                            return false;
                        }
                    }
                    break;
                case MetaType.INT:
                    if (!AnyValueSelected(GetTextArray(), conditionId))
                        return false;
                    // Each non-empty box must parse as a 64-bit integer. A value out of range also
                    // fails, because the overflow is caught in TestString.
                    foreach (string s in this.GetTextArray())
                    {
                        if (s != String.Empty && !TestString(s, type))
                        {
                            notifyMsg.Text = ocr["Error - Invalid Number Format"];
                            notifyMsg.Visible = true;
                            return false;
                        }
                    }
                    break;
                case MetaType.DOUBLE:
                case MetaType.CURRENCY:
                    if (!AnyValueSelected(GetTextArray(), conditionId))
                        return false;
                    foreach (string s in this.GetTextArray())
                    {
                        if (s != String.Empty && !TestString(s, type))
                        {
                            notifyMsg.Text = ocr["Error - Invalid Format"];
                            notifyMsg.Visible = true;
                            return false;
                        }
                    }
                    break;
                case MetaType.DATETIME:
                case MetaType.DATE:
                    // A date is checked only when the panel is visible and the custom radio is
                    // chosen. Preset radios and date-range operators need no check.
                    if (tabDate.Visible)
                    {
                        if (radCustom.Checked && !TestString(ocdpCustom.SelectedDate.ToString().Trim(), type))
                        {
                            notifyMsg.Text = ocr["Error - Invalid Date Format"];
                            notifyMsg.Visible = true;
                            return false;
                        }
                    }
                    break;
                case MetaType.LIST_MULTIPLE:
                case MetaType.LIST_TO:
                case MetaType.LIST_TO_H:
                case MetaType.LIST_FROM:
                case MetaType.LIST_FROM_H:
                case MetaType.LIST_CHECKBOX:
                    // Reads all BoxNumber list rows and needs at least one with a non-blank text.
                    if (!AnyValueSelected(GetListArray(), conditionId))
                        return false;
                    break;
            }
            return true;
        }

        /// <summary>
        /// Returns true when the operator needs no value, or when at least one entry is non-blank
        /// after trimming. Otherwise it shows the "no values" message. For example, {"", "  "} with
        /// Equals fails, while the same array with Is_Empty passes.
        /// </summary>
        protected bool AnyValueSelected(string[] astr, int conditionId)
        {
            if (conditionId == (int)ConditionType.Is_Empty ||
                conditionId == (int)ConditionType.Not_Is_Empty)
                return true;

            foreach (string s in astr)
            {
                if (s.Trim() != "")
                {
                    return true;
                }
            }
            notifyMsg.Text = ocr["Error - No Values Entered"];
            notifyMsg.Visible = true;
            return false;
        }

        /// <summary>
        /// Returns false only when a value cannot be read as the given type. Empty text passes for
        /// the number and email types, so empty boxes are judged by AnyValueSelected instead. Types
        /// with no case always pass.
        /// </summary>
        protected bool TestString(string str, MetaType type)
        {
            bool isValid = true;
            switch (type)
            {
                case MetaType.EMAIL:
                    if (str != String.Empty && str.IndexOf("@") == -1)
                    {
                        isValid = false;
                    }
                    break;
                case MetaType.INT:
                    if (str != String.Empty && str.IndexOf("@") == -1)
                    {
                        try
                        {
                            Convert.ToInt64(str);
                        }
                        catch
                        {
                            isValid = false;
                        }
                    }
                    break;
                case MetaType.DOUBLE:
                case MetaType.CURRENCY:
                    if (str != String.Empty && str.IndexOf("@") == -1)
                    {
                        try
                        {
                            Convert.ToDouble(str);
                        }
                        catch
                        {
                            isValid = false;
                        }
                    }
                    break;
                case MetaType.DATETIME:
                case MetaType.DATE:
                    // An empty date fails here, and DateTime.Parse also throws on it, so either
                    // way the result is false.
                    if (str == "")
                    {
                        isValid = false;
                    }
                    try
                    {
                        DateTime.Parse(str, CultureInfo.CurrentCulture);
                    }
                    catch
                    {
                        isValid = false;
                    }
                    break;
            }
            return isValid;
        }

        protected string[] GetTextArray(string type = "")
        {
            // Get the conditions
            string[] conditions = new string[dlTextFields.Items.Count];
            TextBox txt;
            for (int i = 0; i < dlTextFields.Items.Count; i++)
            {
                DataListItem dli = dlTextFields.Items[i];
                txt = (TextBox)dli.FindControl("txtText");
                if (type.ToLower() == "float")
                {
                    conditions[i] = Convert.ToDouble(txt.Text.Trim()).ToString();
                }
                else
                {
                    conditions[i] = txt.Text.Trim();
                }
            }
            return conditions;
        }

        /// <summary>
        /// Reads the shown text of the selected entry in each of the BoxNumber list rows. The text,
        /// not the id, goes into the condition, and PopulateLists matches entries by text to
        /// restore it.
        /// </summary>
        protected string[] GetListArray()
        {
            // Get the conditions
            string[] conditions = new string[BoxNumber];
            DropDownList ddl;
            for (int i = 0; i < BoxNumber; i++)
            {
                DataListItem dli = dlListFields.Items[i];
                ddl = (DropDownList)dli.FindControl("ddlLists");
                conditions[i] = ddl.SelectedItem.Text.Trim();
            }
            return conditions;
        }

        /// <summary>
        /// Save handler. Field 0 means no field and shows the required-field message. Otherwise the
        /// inputs are validated, and on success the condition, field text and operator text are
        /// stored and isClose is set to "1". The onload TransferValue script, given isClose's
        /// client id in Page_Load, can read that flag after the postback.
        /// </summary>
        protected void SaveClicked(object o, EventArgs e)
        {
            attrVal = Convert.ToInt32(ddlFields.SelectedItem.Value);
            if (attrVal != 0)
            {
                MetaConstants.MetaType type = MetaConstants.GetAttributeType(ref dtFieldSource, attrVal);

                bool valid = Validate(type);
                if (valid)
                {
                    string opText = ddlOps.SelectedItem.Text;
                    operVal = Convert.ToInt32(ddlOps.SelectedItem.Value);
                    condition = SetCondition(type, opText, operVal);
                    field = ddlFields.SelectedItem.Text;
                    // For date-range operators only the trimmed "In" prefix is kept as the
                    // operation, because the range itself is already in the condition.
                    if (dateRangeList.Contains(operVal))
                        operation = txtIn.Trim();
                    else
                        operation = opText;
                    isClose.Value = "1";
                }
            }
            else
            {
                notifyMsg.Text = ocr["Error - \"Field\" is required."];
                notifyMsg.Visible = true;
            }
        }

        /// <summary>
        /// Builds the condition string for the field's basic type from the visible inputs. Any
        /// basic type with no case gives an empty string.
        /// </summary>
        protected string SetCondition(MetaConstants.MetaType type, string opText, int operVal)
        {
            string condition = "";
            StringBuilder sb;
            switch (MetaConstants.GetBasicType(type))
            {
                case MetaConstants.MetaBasicType.Switch:
                    condition = radYes.Checked ? "true" : "false";
                    break;
                case MetaConstants.MetaBasicType.Blob:
                case MetaConstants.MetaBasicType.MultiLineText:
                case MetaConstants.MetaBasicType.Number:
                case MetaConstants.MetaBasicType.Float:
                    sb = new StringBuilder();
                    // Empty boxes are skipped and the rest are joined with the delimiter, so boxes
                    // "a", "", "b" give "a|b" and all-empty boxes give "".
                    foreach (string s in GetTextArray(type.ToString()))
                    {
                        if (s != "")
                        {
                            if (sb.Length > 0)
                            {
                                sb.Append(Delimiter);
                            }
                            sb.Append(s);
                        }
                    }
                    condition = sb.ToString();
                    break;
                case MetaConstants.MetaBasicType.DateTime:
                    // For a date-range operator, the "In " prefix is cut from the operator label
                    // and the rest is turned into a DateInterval and back into its condition text.
                    if (dateRangeList.Contains(operVal))
                    {
                        condition = MetaConvert.ConvertFromDateInterval(MetaConvert.ConvertToDateInterval(opText.Remove(0, txtIn.Length)));
                    }
                    else
                    {
                        // Each radio is checked in turn, so if more than one were checked the last
                        // one would win. If none is checked the condition stays "".
                        if (rad0.Checked)
                        {
                            condition = MetaConvert.ConvertFromDateInterval(DateInterval.Last_Year);
                        }
                        if (rad1.Checked)
                        {
                            condition = MetaConvert.ConvertFromDateInterval(DateInterval.Last_Month);
                        }
                        if (radWeek.Checked)
                        {
                            condition = MetaConvert.ConvertFromDateInterval(DateInterval.This_WEEK);
                        }
                        if (radMonth.Checked)
                        {
                            condition = MetaConvert.ConvertFromDateInterval(DateInterval.This_Month);
                        }
                        if (radQuarter.Checked)
                        {
                            condition = MetaConvert.ConvertFromDateInterval(DateInterval.This_Quarter);
                        }
                        if (radYear.Checked)
                        {
                            condition = MetaConvert.ConvertFromDateInterval(DateInterval.This_Year);
                        }
                        if (radCustom.Checked)
                        {
                            // DATE fields store eight digits with no separators; other date types
                            // use the sortable "s" layout. PopulateDateTime reads both layouts
                            // back by position.
                            if (type == MetaType.DATE)
                            {
                                // Strip time stuff since its a date type
                                condition = DateTime.Parse(ocdpCustom.SelectedDate.ToString().Trim(), CultureInfo.CurrentCulture).ToString("yyyyMMdd");
                            }
                            else
                            {
                                condition = DateTime.Parse(ocdpCustom.SelectedDate.ToString().Trim(), CultureInfo.CurrentCulture).ToString("s");
                            }
                        }
                    }
                    break;
                case MetaBasicType.List:
                case MetaBasicType.MultiList:
                    sb = new StringBuilder();
                    // Same join as for text: blank selections are skipped and the entry texts are
                    // joined with the delimiter.
                    foreach (string s in GetListArray())
                    {
                        if (s != "")
                        {
                            if (sb.Length > 0)
                            {
                                sb.Append(Delimiter);
                            }
                            sb.Append(s);
                        }
                    }
                    condition = sb.ToString();
                    break;

            }
            return condition;
        }

        /// <summary>
        /// The handlers are attached before base.OnInit raises the Init event, so Page_Init runs
        /// for this request.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Connects the page lifecycle events and the control events to their handlers. The two
        /// drop-downs and the save button postback handlers run after Page_Load, so dateRangeList
        /// and dtFieldSource are already set when they run.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new EventHandler(this.Page_Load);
            this.Init += new EventHandler(this.Page_Init);
            this.PreRender += new EventHandler(this.Page_PreRender);
            this.ddlFields.SelectedIndexChanged += new EventHandler(this.ddlFields_SelectedIndexChanged);
            this.ddlOps.SelectedIndexChanged += new EventHandler(this.ddlOps_SelectedIndexChanged);
            this.btnSave.Click += new EventHandler(this.SaveClicked);
        }
    }
}
