/*
 * Provides a rule condition control for a field change trigger. The editor lists the editable
 * fields of the entity named by the appid query value, and the user chooses to watch a field
 * either for any value or for one specific value. Each field item's value joins posId, id, type
 * and isfixed with underscores, and the type part of the second list's selection decides which
 * value editor is shown and how the value is read and written. GetArgumentsList stores the encoded
 * field in argument 0 and the value, or an empty string for the any-value mode, in argument 1.
 * CheckCondition later tests those two arguments against a Hashtable of field values keyed by
 * field id.
 */
using System;
using System.Collections;
using System.Data;
using System.Web.UI.WebControls;
using System.Globalization;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer.Rules;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.General.Rules.Conditions;

namespace LorriLia.General.Rules.Triggers.ContactManager
{
    public class CRMTrigger : RuleBaseControls, IRulebaseConditionControls,
        IRulebaseExecuteAllConditions
    {
        /// <summary>
        /// Starts at -1. LoadAllFieldType, SetFieldControls and LoadValues each read it again from
        /// the query string, so it is current whenever fillFieldValues receives it.
        /// </summary>
        protected int appid = -1;
        protected OCResources ocr;
        private DateTimeFormatInfo dtf;
        /// <summary>
        /// The short date pattern of the current culture, shown in upper case beside the date box;
        /// for example, M/d/yyyy is shown as (M/D/YYYY).
        /// </summary>
        protected string DATE_PATTERN;
        protected RadioButton rbfieldtoanyvalue;
        protected DropDownList ddlField;
        protected Localize Localize1;
        protected RadioButton rbfieldtoselectedvalue;
        protected DropDownList ddlField1;
        protected Localize Localize2;
        protected TextBox txtValue;
        protected DropDownList ddlValue;
        protected TextBox txtDate;
        protected Label lblDate;
        protected CheckBox ocChkbox;
        protected RequiredFieldValidator txtreqVal;
        protected RequiredFieldValidator datereqVal;

        /// <summary>
        /// appObject must be a Hashtable keyed by boxed int field ids. The key is the second
        /// underscore part of argument 0, so a value starting "3_17_5_" looks up key 17.
        /// </summary>
        public RuleBaseConditionRet CheckCondition(object appObject,
            object appObjectOldValues, ConditionInfo conditionInfo,
            object additionalParameter)
        {
            try
            {
                Hashtable FieldValues = (Hashtable)appObject;
                string[] argumentList = conditionInfo.ArgumentList;
                string[] FieldValue1 = argumentList[0].Split('_');
                // An empty argument 1 means the any-value mode, in which the condition holds
                // whenever the table has a non-null entry for the field.
                if (argumentList[1] == string.Empty)
                {
                    if (FieldValues[Convert.ToInt32(FieldValue1[1])] != null)
                        return new RuleBaseConditionRet(true, null);
                    else
                        return new RuleBaseConditionRet(false, null);
                }
                else
                {
                    // A missing entry converts to an empty string and so never matches a non-empty
                    // stored value. The comparison is exact and case-sensitive; a boolean true
                    // entry becomes "True", which matches the text GetSelectedValue stores for a
                    // checked box.
                    string fieldVal = Convert.ToString(FieldValues[Convert.ToInt32(FieldValue1[1])]);
                    if (fieldVal.Equals(argumentList[1]))
                        return new RuleBaseConditionRet(true, null);
                    else
                        return new RuleBaseConditionRet(false, null);
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a bad cast or an argument without an underscore, is
                // rethrown wrapped, with the original exception as the inner one.
                throw new OCException("Rules-FieldHasValue:Error Checking the Rule", ex);
            }

        }

        public RuleBaseConditionRet CheckConditionsExecuteAll(object appObject,
            object appObjectOldValues, ConditionInfo conditionInfo,
            object additionalParameter)
        {
            throw new NotSupportedException();
        }

        private string[] GetFieldIdsFromConditionArguments(ConditionInfo conditionInfo)
        {
            string[] argumentList = conditionInfo.ArgumentList;
            return argumentList[1].Split('_');
        }

        /// <summary>
        /// Trims argument 1 and splits it on commas, so " a,b " gives "a" and "b".
        /// </summary>
        private string[] GetFieldValuesFromConditionArguments(ConditionInfo conditionInfo)
        {
            string[] argumentList = conditionInfo.ArgumentList;
            string val = argumentList[1].Trim();
            return val.Split(',');
        }

        /// <summary>
        /// Returns the id of the first row whose type is MetaFileUpload, or an empty string when no
        /// row has that type.
        /// </summary>
        private string GetContactIdFromFieldNames(DataTable dtFieldNames)
        {
            string sId = string.Empty;
            foreach (DataRow dr in dtFieldNames.Rows)
            {
                if (Convert.ToInt32(dr["type"]) == (int)MetaConstants.MetaType.MetaFileUpload)
                {
                    sId = dr["id"].ToString();
                    break;
                }
            }
            return sId;
        }

        /// <summary>
        /// Runs on every request before Load. It rebuilds both field lists so that posted
        /// selections and LoadValues have items to match, and it shows the value editor for the
        /// current field.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            DATE_PATTERN = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;

            ocr = new OCResources();
            dtf = new DateTimeFormatInfo();
            dtf.ShortDatePattern = DATE_PATTERN;
            lblDate.Text = string.Format("({0})", DATE_PATTERN.ToUpper());
            // The chained assignment sets all four values to false: the date label and date box
            // start disabled, and the checkbox and value list start hidden.
            lblDate.Enabled = ocChkbox.Visible = ddlValue.Visible = txtDate.Enabled = false;
            LoadAllFieldType();
            SortDDL(ddlField);
            SortDDL(ddlField1);
            // LoadAllFieldType already ran SetFieldControls before sorting. Running it again here
            // matches the editor to the field that now comes first after sorting, which is the
            // default selection when nothing is selected.
            SetFieldControls();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // With neither radio checked, GetArgumentsList takes the selected-value branch.
                // For a text field with an empty box, argument 1 is empty, so LoadValues switches
                // the control to the any-value mode.
                string[] list = GetArgumentsList();
                LoadValues(list[0], list[1], list[2], list[3]);
            }
        }

        private void LoadAllFieldType()
        {
            try
            {
                // A missing appid converts to 0. Non-numeric text throws, and the catch below
                // wraps the exception.
                appid = Convert.ToInt32(Request.QueryString["appid"]);

                MetaConstants.MetaEntity entity = LorriLia.DBLayer.Rules.RulesUtils.GetMetaEntityFromAppId(appid);

                ddlField.Items.Clear();
                ddlField1.Items.Clear();
                ddlValue.Items.Clear();

                DataSet dsFieldNames = new MetaDB().GetEmptyData(entity, SessionSettings.GroupId, false, 
                    SessionSettings.GetConfigureInfo());

                DataRow[] drFields = dsFieldNames.Tables["metabase"].Select();
                foreach (DataRow dr in drFields)
                {
                    // Only rows whose type is editable become items, and both lists receive
                    // identical items.
                    if (MetaConstants.IsMetaTypeEditable((MetaConstants.MetaType)Convert.ToInt32(dr["type"])))
                    {
                        // For example, posId 3, id 17 and type 5 produce a value starting
                        // "3_17_5_". fillFieldValues reads part 0, CheckCondition reads part 1 and
                        // GetMetaBasicType reads part 2.
                        ddlField.Items.Add(new ListItem((string)dr["name"],
                            string.Format("{0}_{1}_{2}_{3}", dr["posId"], dr["id"], Convert.ToInt16(dr["type"]), dr["isfixed"])));
                        ddlField1.Items.Add(new ListItem((string)dr["name"],
                            string.Format("{0}_{1}_{2}_{3}", dr["posId"], dr["id"], Convert.ToInt16(dr["type"]), dr["isfixed"])));
                    }
                }
                SetFieldControls();
            }
            catch (Exception ex)
            {
                throw new OCException("Rules-Trigger:Error Loading Field Names", ex);
            }
        }

        /// <summary>
        /// Sorts the texts with ArrayList.Sort, maps each text back to its value with FindByText
        /// and then rebuilds the list. If two items share a text, both sorted entries get the value
        /// of the first match. Rebuilding the items drops any earlier selection.
        /// </summary>
        public void SortDDL(DropDownList ddlControl)
        {
            ArrayList li = new ArrayList();
            ArrayList li1 = new ArrayList();
            foreach (ListItem lstData in ddlControl.Items)
            {
                li.Add(lstData.Text);
            }
            li.Sort();
            foreach (object item in li)
            {
                // The values must be collected before the Clear below, because the list items are
                // the only place they are held.
                string itemval = ddlControl.Items.FindByText(item.ToString()).Value;
                li1.Add(itemval);
            }
            ddlControl.Items.Clear();
            for (int ii = 0; ii < li.Count; ii++)
            {
                ListItem lstItem = new ListItem(li[ii].ToString(), li1[ii].ToString());
                ddlControl.Items.Add(lstItem);
            }
        }

        /// <summary>
        /// Handles a selection change in the second field list; AddEventHandlers attaches it.
        /// </summary>
        protected void fillFieldItems(object sender, EventArgs e)
        {
            SetFieldControls();
        }

        /// <summary>
        /// Shows the value editor that suits the basic type of the field selected in the second
        /// list. A type outside the listed cases leaves visibility unchanged. If the second list is
        /// empty, GetMetaBasicType throws, because its selected value then has no third part.
        /// </summary>
        protected void SetFieldControls()
        {
            appid = Convert.ToInt32(Request.QueryString["appid"]);

            MetaConstants.MetaBasicType mBasicType = GetMetaBasicType();

            switch (mBasicType)
            {
                case MetaConstants.MetaBasicType.MetaList:
                case MetaConstants.MetaBasicType.CheckBoxList:
                    ddlValue.Visible = true;
                    txtValue.Visible = txtDate.Visible = lblDate.Visible = ocChkbox.Visible
                        = txtreqVal.Visible = false;
                    // List types load their choices from the field's lookup table before they are
                    // shown.
                    fillFieldValues(ddlField1.SelectedValue, appid);
                    break;
                case MetaConstants.MetaBasicType.String:
                case MetaConstants.MetaBasicType.Numeric:
                case MetaConstants.MetaBasicType.Decimal:
                    ddlValue.Visible = txtDate.Visible = lblDate.Visible = ocChkbox.Visible = false;
                    // Only the text editor turns on the required validator.
                    txtValue.Visible = txtreqVal.Visible = txtreqVal.Enabled = true;
                    break;
                case MetaConstants.MetaBasicType.Date:
                    txtDate.Visible = txtDate.Enabled = lblDate.Visible = true;
                    ddlValue.Visible = txtValue.Visible = txtreqVal.Visible = ocChkbox.Visible = false;
                    break;
                case MetaConstants.MetaBasicType.Bool:
                    ocChkbox.Visible = true;
                    ddlValue.Visible = txtValue.Visible = txtDate.Visible =
                        lblDate.Visible = txtreqVal.Visible = false;
                    break;

            }
        }

        /// <summary>
        /// index is an encoded field value. Its first part, posId, is the row index into the first
        /// table, and that row's lookUpId is the index of the table holding the choices; for
        /// example, row 3 with lookUpId 4 lists table 4's id and value rows. The data set is
        /// fetched again on each call.
        /// </summary>
        private void fillFieldValues(string index, int appid)
        {
            try
            {
                MetaConstants.MetaEntity entity = LorriLia.DBLayer.Rules.RulesUtils.GetMetaEntityFromAppId(appid);

                DataView validValueList = null;
                string[] value = index.Split('_');

                DataSet dsFieldValues = new MetaDB().GetEmptyData(entity, SessionSettings.GroupId, 
                    false, SessionSettings.GetConfigureInfo());
                // The cast requires lookUpId to be stored as an Int32.
                int lookupTableIndex = (int)dsFieldValues.Tables[0].Rows[Convert.ToInt32(value[0])]["lookUpId"];
                validValueList = dsFieldValues.Tables[lookupTableIndex].DefaultView;

                ddlValue.Items.Clear();
                for (int count = 0; count < validValueList.Count; count++)
                {
                    string valueID = validValueList[count]["id"].ToString();
                    string valueText = validValueList[count]["value"].ToString();
                    ListItem item = new ListItem(valueText, valueID);

                    ddlValue.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override string IsValid()
        {
            return string.Empty;
        }

        /// <summary>
        /// The any-value mode stores the first list's field with an empty value; otherwise argument
        /// 0 is the second list's field and argument 1 the value read for its type. An empty
        /// argument 1 is how LoadValues and CheckCondition tell the modes apart, so a
        /// selected-value rule saved with an empty text box reads back as any-value.
        /// </summary>
        public override string[] GetArgumentsList()
        {
            string[] list = new string[4];

            if (rbfieldtoanyvalue.Checked)
            {
                list[0] = ddlField.SelectedValue;
                list[1] = string.Empty;
            }
            else
            {
                list[0] = ddlField1.SelectedValue;
                list[1] = GetSelectedValue();
            }
            list[2] = string.Empty;
            list[3] = string.Empty;
            return list;
        }

        /// <summary>
        /// Without these handlers, changing the field or the mode does not update the editors.
        /// </summary>
        public override void AddEventHandlers()
        {
            ddlField1.SelectedIndexChanged += new EventHandler(fillFieldItems);
            rbfieldtoanyvalue.CheckedChanged += new EventHandler(rbfieldtoanyvalue_CheckedChanged);
            rbfieldtoselectedvalue.CheckedChanged += new EventHandler(rbfieldtoselectedvalue_CheckedChanged);
        }

        public override void LoadValues(string arg1, string arg2, string arg3, string arg4)
        {
            rbfieldtoanyvalue.Checked = false;
            rbfieldtoselectedvalue.Checked = false;
            // The field must be selected in the second list before SetSelectedValue runs, because
            // the editor and the way the value is parsed both depend on that list's type.
            if (arg2 != string.Empty)
            {
                rbfieldtoselectedvalue.Checked = true;
                appid = Convert.ToInt32(Request.QueryString["appid"]);
                ddlField1.SelectedValue = arg1;
                SetSelectedValue(arg2);

                ddlField.Enabled = false;
            }
            else
            {
                rbfieldtoanyvalue.Checked = true;
                ddlField.SelectedValue = arg1;
                // In the any-value mode, the second list and every value editor are disabled or
                // hidden, and the other radio is unchecked.
                rbfieldtoselectedvalue.Checked = txtValue.Enabled = ocChkbox.Enabled
                    = txtreqVal.Visible = txtDate.Visible = lblDate.Visible = ddlValue.Enabled
                    = ddlField1.Enabled = false;
            }
        }

        public override void SaveValues(out string string1, out string string2, out string string3, out string string4)
        {
            string1 = "";
            string2 = "";
            string3 = "";
            string4 = "";
        }

        public override string ToString()
        {
            string returnVal = "";

            if (rbfieldtoanyvalue.Checked)
            {
                returnVal = ddlField.SelectedItem.Text.Equals(string.Empty) ? string.Empty :
                    string.Format("{0} <i>{1}</i> {2}", ocr["If the field"],
                    ddlField.SelectedItem.Text, ocr["is changed from its current value."]);
            }
            // If both radios are checked, this branch overrides the first. The result reads like
            // "If the field <i>name</i> is changed to <i>value</i>", with the label parts looked
            // up from ocr.
            if (rbfieldtoselectedvalue.Checked)
            {
                returnVal = ddlField1.SelectedItem.Text.Equals(string.Empty) ? string.Empty :
                    string.Format("{0} <i>{1}</i> {2} <i>{3}</i>", ocr["If the field"],
                    ddlField1.SelectedItem.Text, ocr["is changed to"], GetSelectedText());
            }

            return returnVal;
        }

        protected string GetSelectedValue()
        {
            string val = string.Empty;
            MetaConstants.MetaBasicType mBasicType = GetMetaBasicType();

            switch (mBasicType)
            {
                case MetaConstants.MetaBasicType.MetaList:
                case MetaConstants.MetaBasicType.CheckBoxList:
                    // List types store the item id, not its text; GetSelectedText returns the text
                    // for display.
                    val = ddlValue.SelectedItem.Value;
                    break;
                case MetaConstants.MetaBasicType.String:
                case MetaConstants.MetaBasicType.Numeric:
                case MetaConstants.MetaBasicType.Decimal:
                    val = txtValue.Text;
                    break;
                case MetaConstants.MetaBasicType.Date:
                    val = txtDate.Text;
                    break;
                case MetaConstants.MetaBasicType.Bool:
                    // Stores the literal "True" or "False", the same strings that SetSelectedValue
                    // tests and that Convert.ToString produces for a boolean in CheckCondition.
                    val = ocChkbox.Checked ? "True" : "False";
                    break;

            }
            return val;
        }

        /// <summary>
        /// Mirrors GetSelectedValue but gives display text; ToString is the only caller.
        /// </summary>
        protected string GetSelectedText()
        {
            string selectedText = string.Empty;
            MetaConstants.MetaBasicType mBasicType = GetMetaBasicType();
            switch (mBasicType)
            {
                case MetaConstants.MetaBasicType.MetaList:
                case MetaConstants.MetaBasicType.CheckBoxList:
                    selectedText = ddlValue.SelectedItem.Text;
                    break;
                case MetaConstants.MetaBasicType.String:
                case MetaConstants.MetaBasicType.Numeric:
                case MetaConstants.MetaBasicType.Decimal:
                    selectedText = txtValue.Text;
                    break;
                case MetaConstants.MetaBasicType.Date:
                    selectedText = txtDate.Text;
                    break;
                case MetaConstants.MetaBasicType.Bool:
                    selectedText = ocChkbox.Checked ? "True" : "False";
                    break;

            }
            return selectedText;
        }

        private void SetAllControlsInvisible()
        {
            ddlValue.Visible = txtValue.Visible = txtDate.Visible =
                lblDate.Visible = ocChkbox.Visible = txtreqVal.Visible = false;
        }

        protected void SetSelectedValue(string argument)
        {
            MetaConstants.MetaBasicType mBasicType = GetMetaBasicType();
            // All editors are hidden first, so only the one for the current type is visible
            // afterwards.
            SetAllControlsInvisible();
            switch (mBasicType)
            {
                case MetaConstants.MetaBasicType.MetaList:
                case MetaConstants.MetaBasicType.CheckBoxList:
                    ddlValue.Visible = true;
                    // The choices must be loaded before argument can be selected among them.
                    fillFieldValues(ddlField1.SelectedValue, appid);
                    ddlValue.SelectedValue = argument;
                    break;
                case MetaConstants.MetaBasicType.String:
                case MetaConstants.MetaBasicType.Numeric:
                case MetaConstants.MetaBasicType.Decimal:
                    txtValue.Visible = txtreqVal.Visible = true;
                    txtValue.Text = argument;
                    break;
                case MetaConstants.MetaBasicType.Date:
                    txtDate.Visible = txtDate.Enabled = lblDate.Visible = true;
                    // The parse uses the current culture, and text that does not parse throws. The
                    // date is then shown in short form, so "2020-01-31" appears as 1/31/2020 under
                    // an en-US culture.
                    DateTime dt = Convert.ToDateTime(argument);
                    txtDate.Text = dt.ToShortDateString();
                    break;
                case MetaConstants.MetaBasicType.Bool:
                    ocChkbox.Visible = true;
                    ocChkbox.Checked = (argument == "True");
                    break;

            }
        }

        /// <summary>
        /// Reads the third underscore part of the second list's selected value and maps it to its
        /// basic type. It uses the second list even in the any-value mode.
        /// </summary>
        public MetaConstants.MetaBasicType GetMetaBasicType()
        {
            string[] value = ddlField1.SelectedValue.Split('_');
            MetaConstants.MetaType mtype = (MetaConstants.MetaType)Convert.ToInt16(value[2]);
            int mBasicType = (int)MetaConstants.GetBasicType(mtype);
            return (MetaConstants.MetaBasicType)mBasicType;
        }

        /// <summary>
        /// Re-enables the first list and disables the second list and the value editors, keeping
        /// the two radios exclusive.
        /// </summary>
        protected void rbfieldtoanyvalue_CheckedChanged(object sender, EventArgs e)
        {
            ddlField.Enabled = true;
            rbfieldtoselectedvalue.Checked = txtValue.Enabled = ocChkbox.Enabled
                = txtreqVal.Visible = txtDate.Enabled = lblDate.Enabled =
                ddlValue.Enabled = ddlField1.Enabled = false;
        }

        /// <summary>
        /// The reverse of the handler above: it unchecks the other radio, disables the first list
        /// and enables the second list and the value editors.
        /// </summary>
        protected void rbfieldtoselectedvalue_CheckedChanged(object sender, EventArgs e)
        {
            rbfieldtoanyvalue.Checked = ddlField.Enabled = false;
            ddlValue.Enabled = ddlField1.Enabled = true;
            txtValue.Enabled = lblDate.Enabled = txtDate.Enabled
                = txtreqVal.Visible = ocChkbox.Enabled = true;
        }

        /// <summary>
        /// InitializeComponent runs before base.OnInit raises Init, so Page_Init is attached in
        /// time.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }
    }
}
