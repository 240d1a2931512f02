/*
 * Rule action control for choosing a contact field and a fixed value to set it to, with the value
 * editor switched to match the field's basic type. Page_Init fills ddlField from the metabase rows
 * of the entity tied to the appid query value and sorts it by text. Each item value packs posId,
 * id, meta type and isfixed, joined by underscores. Picking a field runs SetFieldControls, which
 * shows one editor and loads list choices from the lookup table the field's row points to.
 * GetArgumentsList and LoadValues round-trip the field key and a value string, and ToString
 * renders an HTML summary.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Rules;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Rules;
using LorriLia.Utils;
using Telerik.Web.UI;


namespace LorriLia.General.Rules.Actions.ContactManager
{
    public class SetFixedValue : RuleBaseControls, IRulebaseActionControls, IRulebaseExecuteAllActions
    {

        /// <summary>
        /// Holds the meta type of the selected field; SetFieldControls and the GetSelected methods
        /// set it from the field key before reading it in their checklist branch.
        /// </summary>
        public MetaConstants.MetaType mt = new MetaConstants.MetaType();
        private OCResources ocr = null;
        protected int appid = -1;
        protected string DATE_PATTERN;
        protected Component.Web.UI.OCDatePicker txtDate;
        protected Localize loc22;
        protected DropDownList ddlField;
        protected Localize Localize1;
        protected TextBox txtValue;
        protected DropDownList ddlValue;
        protected ListBox lstValue;
        protected CheckBox ocChkbox;
        protected RequiredFieldValidator txtreqVal;
        protected RequiredFieldValidator datereqVal;


        #region Page Initialization
        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            DATE_PATTERN = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            // The list, dropdown, date and check box editors start hidden, so nothing but the
            // field chooser appears until a field is picked or loaded.
            lstValue.Visible = ddlValue.Visible = txtDate.Visible = ocChkbox.Visible = false;
            // Filling must come before sorting, because SortDDL rebuilds the items it finds in
            // ddlField.
            LoadData();
            SortDDL(ddlField);
        }

        protected void Page_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region Load Methods
        private void LoadData()
        {
            try
            {

                // Convert.ToInt32 turns a missing appid into 0 rather than throwing.
                appid = Convert.ToInt32(Request.QueryString["appid"]);
                MetaConstants.MetaEntity entity = RulesUtils.GetMetaEntityFromAppId(appid);

                ddlField.Items.Clear();

                DataSet ds = new MetaDB().GetEmptyData(entity, SessionSettings.GroupId, false, SessionSettings.GetConfigureInfo());

                foreach (DataRow row in ds.Tables["metabase"].Select())
                {
                    // Category, contact group and campaign fields, and the two created/modified
                    // timestamp columns, are never offered as targets.
                    if (
                        Convert.ToInt32(row["type"]) == (int)MetaConstants.MetaType.CMCategory ||
                         Convert.ToInt32(row["type"]) == (int)MetaConstants.MetaType.ContactGroup ||
                         Convert.ToInt32(row["type"]) == (int)MetaConstants.MetaType.CMCampaign ||
                         (Convert.ToString(row["columnName"]) == "created_by_date_time") ||
                         Convert.ToString(row["columnName"]) == "modified_by_date_time")
                    {
                        continue;
                    }

                    // For a row with posId 4, id 12, type 7 and isfixed False, the item value is
                    // "4_12_7_False"; part 0 is later used as a row index and part 2 as the meta
                    // type.
                    ddlField.Items.Add(new ListItem((string)row["name"], string.Format("{0}_{1}_{2}_{3}", row["posId"], row["id"],
                                            Convert.ToInt16(row["type"]), row["isfixed"])));
                }

            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// Rebuilds the list in the order of ArrayList.Sort on the texts, which uses the default
        /// comparer and so the current culture's string ordering.
        /// </summary>
        public void SortDDL(DropDownList ddlControl)
        {
            //create arraylist for text
            ArrayList m = new ArrayList();
            //create arraylist for value
            ArrayList v = new ArrayList();
            // loop value
            foreach (ListItem li in ddlControl.Items)
            {
                m.Add(li.Text);
            } // for each

            // using index of position
            m.Sort();

            // loop value
            foreach (object o in m)
            {
                // Each sorted text is mapped back to its value by looking up the item that has
                // that text.
                string value = ddlControl.Items.FindByText(o.ToString()).Value;
                v.Add(value);
            } // loop value

            ddlControl.Items.Clear();
            for (int i = 0; i < m.Count; i++)
            {
                ListItem li = new ListItem(m[i].ToString(), v[i].ToString());
                ddlControl.Items.Add(li);
            }
        }

        /// <summary>
        /// argument is a stored value string, or empty to show the editor with nothing preset.
        /// </summary>
        protected void SetFieldControls(string argument)
        {
            appid = Convert.ToInt32(Request.QueryString["appid"]);
            string[] info = ddlField.SelectedValue.ToString().Split(new char[] { '_' });
            // Also stores the meta type in mt, which the checklist check below reads.
            mt = (MetaConstants.MetaType)Convert.ToInt16(info[2]);
            MetaConstants.MetaBasicType bt = GetMetaBasicType();

            string[] values;
            switch (bt)
            {
                // List and CheckBoxList fields share this branch; the ChecklistValue meta type
                // picks the multi-select list box, and every other list type gets the single
                // dropdown.
                case MetaConstants.MetaBasicType.List:
                case MetaConstants.MetaBasicType.CheckBoxList:
                    if (mt == MetaConstants.MetaType.ChecklistValue)
                    {
                        // A stored checklist value like ",4,9," splits into "", "4", "9", ""; the
                        // empty parts are skipped below, so items 4 and 9 end up selected.
                        values = argument.Split(new char[] { ',' });

                        lstValue.Visible = true;
                        // Validators are hidden along with the editors they guard; ASP.NET treats
                        // an invisible validator as passing, so only the visible editor's
                        // validator takes effect.
                        txtValue.Visible = txtDate.Visible = ocChkbox.Visible = ddlValue.Visible = txtreqVal.Visible = datereqVal.Visible = false;

                        // Choices are reloaded every time, because fillFieldValues clears both
                        // lists before filling the one that matches the field.
                        fillFieldValues(ddlField.SelectedValue, appid);

                        if (argument != string.Empty)
                        {
                            foreach (string str in values)
                            {
                                // An id no longer in the lookup list is skipped.
                                if (str != string.Empty && lstValue.Items.FindByValue(str) != null) lstValue.Items.FindByValue(str).Selected = true;
                            }
                        }
                    }
                    else
                    {

                        ddlValue.Visible = true;
                        txtValue.Visible = txtDate.Visible = ocChkbox.Visible = lstValue.Visible = txtreqVal.Visible = datereqVal.Visible =  false;

                        fillFieldValues(ddlField.SelectedValue, appid);

                        // The stored value is only applied when it exists in the freshly loaded
                        // dropdown; otherwise the first lookup entry stays selected.
                        if (argument != string.Empty && ddlValue.Items.FindByValue(argument) != null)
                        {
                            ddlValue.SelectedValue = argument;
                        }
                    }
                    break;


                case MetaConstants.MetaBasicType.Integer:
                case MetaConstants.MetaBasicType.Float:
                case MetaConstants.MetaBasicType.String:
                    lstValue.Visible = ddlValue.Visible = txtDate.Visible = ocChkbox.Visible = datereqVal.Visible = false;
                    txtValue.Visible = txtreqVal.Visible =  true;
                    if (argument != string.Empty)
                        txtValue.Text = argument;
                    break;

                case MetaConstants.MetaBasicType.Date:
                    txtDate.Visible = datereqVal.Visible = true;
                    lstValue.Visible = ddlValue.Visible = ocChkbox.Visible = txtValue.Visible = txtreqVal.Visible  = false;
                    if (argument != string.Empty)
                    {
                        // The stored date text is parsed with the current culture, matching how
                        // GetSelectedValue formats it.
                        DateTime dt = Convert.ToDateTime(argument);

                        txtDate.SelectedDate = dt;
                    }
                    break;

                case MetaConstants.MetaBasicType.Bool:
                    ocChkbox.Visible = true;
                    lstValue.Visible = ddlValue.Visible = txtValue.Visible = txtDate.Visible = txtreqVal.Visible = datereqVal.Visible = false;
                    // Only the exact string "True" checks the box; any other non-empty value
                    // clears it.
                    if (argument != string.Empty) ocChkbox.Checked = argument == "True" ? true : false;
                    break;

            }
        }


        /// <summary>
        /// Only text-like and date editors are checked; list and bool fields always pass with an
        /// empty string.
        /// </summary>
        public override string IsValid()
        {
            string returnStr = "";
            MetaConstants.MetaBasicType bt = GetMetaBasicType();

            switch (bt)
            {

                case MetaConstants.MetaBasicType.Integer:
                case MetaConstants.MetaBasicType.Float:
                case MetaConstants.MetaBasicType.String:
                    // Trimming first means a value of only spaces also counts as empty.
                    if (txtValue.Text.Trim().Length == 0)
                    {
                        returnStr = "Error: Field cannot be empty";
                        return returnStr;
                    }

                    break;
                case MetaConstants.MetaBasicType.Date:
                    // A date picker with no date selected fails, because a null SelectedDate gives
                    // DateTime.MinValue from GetValueOrDefault.
                    if (!txtDate.SelectedDate.HasValue && txtDate.SelectedDate.GetValueOrDefault() == DateTime.MinValue)
                    {
                        returnStr = "Error: Field cannot be empty";
                        return returnStr;
                    }

                    break;
            }
            return returnStr;
        }

        
        /// <summary>
        /// index is the full field key; its parts locate the lookup table and decide which list
        /// control receives the items.
        /// </summary>
        private void fillFieldValues(string index, int appid)
        {
            try
            {
                MetaConstants.MetaEntity entity = RulesUtils.GetMetaEntityFromAppId(appid);

                DataView dv = null;

                string[] info = index.Split(new char[] { '_' });

                DataSet ds = new MetaDB().GetEmptyData(entity, SessionSettings.GroupId, false, SessionSettings.GetConfigureInfo());

                // Part 0 (posId) is used as a row number in the first table, and that row's
                // lookUpId is then used as a table index in the same DataSet, e.g. key
                // "4_12_7_False" reads row 4 and, if its lookUpId is 3, loads table 3.
                int lookupId = (int)ds.Tables[0].Rows[Convert.ToInt32(info[0])]["lookUpId"];
                dv = ds.Tables[lookupId].DefaultView;
                // Both lists are cleared, so a switch between a checklist field and a dropdown
                // field leaves no stale choices behind.
                ddlValue.Items.Clear();
                lstValue.Items.Clear();

                string id, value;

                ListItem li;
                // No placeholder is added, so a dropdown filled here starts on its first lookup
                // entry.
                for (int i = 0; i < dv.Count; i++)
                {

                    id = dv[i]["id"].ToString();
                    value = dv[i]["value"].ToString();

                    li = new ListItem(value, id);

                    if (Convert.ToInt32(info[2]) == (int)MetaConstants.MetaType.ChecklistValue)
                    {
                        lstValue.Items.Add(li);
                    }
                    else
                    {
                        ddlValue.Items.Add(li);
                    }
                }

            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region Event Handlers
        protected void fillFieldItems(object sender, EventArgs e)
        {
            string value = ((DropDownList)sender).SelectedValue;
            // Switching fields discards any previous value by passing an empty argument, so the
            // new editor opens blank.
            SetFieldControls(string.Empty);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Wires the field change to fillFieldItems so the value editor follows the selected field.
        /// </summary>
        public override void AddEventHandlers()
        {
            ddlField.SelectedIndexChanged += fillFieldItems;
        }

        protected string GetSelectedValue()
        {
            string values = string.Empty;
            // Re-derives mt from part 2 of the current field key so the checklist test matches the
            // field now selected.
            mt = (MetaConstants.MetaType)Convert.ToInt16(ddlField.SelectedValue.Split(new char[] { '_' })[2]);
            MetaConstants.MetaBasicType bt = GetMetaBasicType();

            switch (bt)
            {

                case MetaConstants.MetaBasicType.List:
                case MetaConstants.MetaBasicType.CheckBoxList:
                    if (mt == MetaConstants.MetaType.ChecklistValue)
                    {
                        for (int i = 0; i < lstValue.Items.Count; i++)
                        {
                            if (lstValue.Items[i].Selected)
                            {
                                // Selected ids are wrapped in commas: choosing 4 then 9 gives
                                // ",4," then ",4,9,", the form SetFieldControls splits back apart.
                                values = values == string.Empty ?
                                    "," + lstValue.Items[i].Value + "," :
                                    values + lstValue.Items[i].Value + ",";
                            }
                        }
                    }
                    else
                    {
                        values = ddlValue.SelectedValue;
                    }

                    break;

                case MetaConstants.MetaBasicType.Integer:
                case MetaConstants.MetaBasicType.Float:
                case MetaConstants.MetaBasicType.String:
                    values = txtValue.Text;
                    break;

                case MetaConstants.MetaBasicType.Date:
                    // The nullable date is formatted with the current culture, and a missing date
                    // gives an empty string.
                    values = txtDate.SelectedDate.ToString();
                    break;

                case MetaConstants.MetaBasicType.Bool:
                    // Stored as the literal strings "True" or "False", which SetFieldControls
                    // compares against.
                    values = ocChkbox.Checked ? "True" : "False";
                    break;
            }

            return values;
        }

        protected string GetSelectedText()
        {
            string values = string.Empty;
            mt = (MetaConstants.MetaType)Convert.ToInt16(ddlField.SelectedValue.Split(new char[] { '_' })[2]);
            MetaConstants.MetaBasicType bt = GetMetaBasicType();

            switch (bt)
            {

                case MetaConstants.MetaBasicType.List:
                case MetaConstants.MetaBasicType.CheckBoxList:
                    if (mt == MetaConstants.MetaType.ChecklistValue)
                    {
                        for (int i = 0; i < lstValue.Items.Count; i++)
                        {
                            if (lstValue.Items[i].Selected)
                            {
                                // Display texts are joined with plain commas and no surrounding
                                // ones, e.g. "Red,Blue".
                                values = values == string.Empty ?
                                    lstValue.Items[i].Text :
                                    values + "," + lstValue.Items[i].Text;
                            }
                        }
                    }
                    else
                    {
                        values = ddlValue.SelectedItem.Text;
                    }

                    break;

                case MetaConstants.MetaBasicType.Integer:
                case MetaConstants.MetaBasicType.Float:
                case MetaConstants.MetaBasicType.String:
                    values = txtValue.Text;
                    break;

                case MetaConstants.MetaBasicType.Date:
                    values = txtDate.SelectedDate.ToString();
                    break;

                case MetaConstants.MetaBasicType.Bool:
                    values = ocChkbox.Checked ? "True" : "False";
                    break;
            }

            return values;
        }
        /// <summary>
        /// Slot 0 is the full field key, slot 1 the Fixed action type as a number, slot 2 the value
        /// from GetSelectedValue and slot 3 the meta type part of the key.
        /// </summary>
        public override string[] GetArgumentsList()
        {
            string[] parts = ddlField.SelectedValue.Split(new char[] { '_' });

            string[] argumentList = new string[4];
            argumentList[0] = ddlField.SelectedValue;
            argumentList[1] = ((int)RulesConstants.ActionType.Fixed).ToString();
            argumentList[2] = GetSelectedValue();
            argumentList[3] = parts[2];

            return argumentList;
        }

        /// <summary>
        /// Declares its own local mt and leaves the field untouched; the basic type comes from
        /// MetaConstants.GetBasicType for part 2 of the selected key.
        /// </summary>
        public MetaConstants.MetaBasicType GetMetaBasicType()
        {
            string[] info = ddlField.SelectedValue.ToString().Split(new char[] { '_' });
            MetaConstants.MetaType mt = (MetaConstants.MetaType)Convert.ToInt16(info[2]);
            int type = (int)MetaConstants.GetBasicType(mt);

            return (MetaConstants.MetaBasicType)type;
        }

        #endregion

        #region IRulebaseActionControls Members

        /// <summary>
        /// The field must be selected before SetFieldControls runs, because that method reads
        /// ddlField.SelectedValue; arg3 carries the value saved in GetArgumentsList slot 2.
        /// </summary>
        public override void LoadValues(string arg1, string arg2, string arg3, string arg4)
        {
            ddlField.SelectedValue = arg1;
            SetFieldControls(arg3);
        }

        public override void SaveValues(out string string1, out string string2, out string string3, out string string4)
        {
            // All outputs are empty; this control exposes its data through GetArgumentsList.
            string1 = "";
            string2 = "";
            string3 = "";
            string4 = "";
        }

        #endregion

        public override string ToString()
        {
            // Returns an empty summary when the selected field has no text.
            if (ddlField.SelectedItem.Text.Equals(string.Empty))
                return string.Empty;
            // Both field name and value text are HTML-encoded because they sit inside <i> markup,
            // while the connecting words come from OCResources.
            return string.Format("{0} <i>{1}</i> {2} <i>{3}</i>",
                ocr["Set field"], HttpUtility.HtmlEncode(ddlField.SelectedItem.Text), ocr["to"], HttpUtility.HtmlEncode(GetSelectedText()));
        }

        #region IRulebaseExecuteAllActions Members

        public void ExecuteAll(object appObject, ActionInfo info, object opt)
        {
        }

        #endregion

        #region IRulebaseActionControls Members

        public void Execute(object appObject, ActionInfo actionInfo, object additionalParameters)
        {
        }

        public void TimedExecute(int ruleId, LorriLia.BusinessLayer.BusinessConstants.ObjectType parentObjectType, int parentId, ActionInfo actionInfo)
        {
        }

        private bool mIsUserFeedBack = true;
        public bool IsUserFeedBack
        {
            get { return mIsUserFeedBack; }
        }

        public bool IsErrorAction
        {
            get { return false; }
        }

        #endregion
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
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }
    }
}
