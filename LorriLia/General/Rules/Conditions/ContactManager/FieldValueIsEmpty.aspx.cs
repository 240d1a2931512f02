/*
 * Offers a rule condition that is true when a chosen field of an application record is empty or
 * holds the text form of Constants.NotAvailable. During Init the field list is built from the
 * application's metadata and then sorted, so a saved selection can be matched against it. The
 * selected item's packed value is the only argument saved. Both checks split it on '_' and use its
 * second part as the field id. CheckCondition tests one record held in a Hashtable, while
 * CheckConditionsExecuteAll reads every row the data layer returns and collects the item ids of
 * the matching rows for the time action.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using static LorriLia.BusinessLayer.Metabase.MetaConstants;
using LorriLia.DBLayer.Rules;
using LorriLia.BusinessLayer.Rules;
using LorriLia.General.Rules;
using LorriLia.DBLayer.Metabase;
using System.Collections;

namespace LorriLia.General.Rules.Conditions.ContactManager
{
    public partial class FieldValueIsEmpty : RuleBaseControls, IRulebaseConditionControls, IRulebaseExecuteAllConditions
    {
        /// <summary>
        /// Set from the appid query string in LoadData, so it only keeps -1 if Init never ran.
        /// </summary>
        protected int appid = -1;
        /// <summary>
        /// Created in Page_Init and read only by ToString for the localized phrases, so ToString
        /// depends on Init having run first.
        /// </summary>
        protected OCResources ocr;
        protected Localize loc1;
        protected DropDownList ddlField;
        protected Localize loc2;

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            Load+=new EventHandler(Page_Load);
            Init+=new EventHandler(Page_Init);
        }
        #endregion

        #region Page level functions
        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            LoadData();
            // Sorting runs after loading and still within Init, so saved selections resolve
            // against the sorted list.
            SortDDL(ddlField);
        }
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region DropDown related/helper functions
        private void LoadData()
        {
            try
            {
                 // Convert.ToInt32 turns a missing appid into 0 and throws on non-numeric text,
                 // which the catch rethrows.
                 appid = Convert.ToInt32(Request.QueryString["appid"]);
                MetaEntity appType = RulesUtils.GetMetaEntityFromAppId(appid);
                // Cleared first so that a repeated call does not add the fields twice.
                ddlField.Items.Clear();

                MetaDB objMetaDB = new MetaDB();
                // Only the metadata is used here, and each row of its metabase table is treated as
                // one field.
                DataSet metaDS = objMetaDB.GetEmptyData(appType, SessionSettings.GroupId, false, SessionSettings.GetConfigureInfo());

                foreach (DataRow tRow in metaDS.Tables["metabase"].Select())
                {
                    // Multiple-table and primary-key fields are never offered.
                    if ((Convert.ToInt32(tRow["type"]) == (int)Constants.MetabaseFields.MultipleTables) || (Convert.ToInt32(tRow["type"]) == (int)Constants.MetabaseFields.Primary_Key))
                    {
                        continue;
                    }
                    // The value packs "posId_id_type_isfixed". CheckCondition reads only the
                    // second part, the field id.
                    ddlField.Items.Add(new ListItem((string)tRow["name"], string.Format("{0}_{1}_{2}_{3}", tRow["posId"], tRow["id"], Convert.ToInt16(tRow["type"]), tRow["isfixed"])));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sorts items by text with the default comparer, then rebuilds them. FindByText returns
        /// the first item with a given text, so two fields sharing a name both end up with the
        /// first one's value.
        /// </summary>
        public void SortDDL(DropDownList ddlControl)
        {
            ArrayList arr = new ArrayList();
            ArrayList arrValues = new ArrayList();
            foreach (ListItem item in ddlControl.Items)
            {
                arr.Add(item.Text);
            }
            // The texts are sorted on their own, so each value must be looked up again by text
            // afterwards.
            arr.Sort();

            foreach (object s in arr)
            {

                // The lookup runs against the unsorted items still in the control, which is why
                // the control is cleared only after every value has been collected.
                string dValues = ddlControl.Items.FindByText(s.ToString()).Value;
                arrValues.Add(dValues);
            }
            ddlControl.Items.Clear();
            // arr and arrValues have the same length and order, so index i pairs each sorted text
            // with its value.
            for (int i = 0; i < arr.Count; i++)
            {
                ListItem item1 = new ListItem(arr[i].ToString(), arrValues[i].ToString());

                ddlControl.Items.Add(item1);
            }


        }
        #endregion

        #region RuleBaseControl event implementations
        public override string IsValid()
        {
            return string.Empty;
        }

        public override string[] GetArgumentsList()
        {
            string[] arguments = new string[4];

            // Only slot 0 is used, and LoadValues restores it from arg1.
            arguments[0] = ddlField.SelectedValue;
            arguments[1] = string.Empty;
            arguments[2] = string.Empty;
            arguments[3] = string.Empty;
            return arguments;
        }

        public override void LoadValues(string arg1, string arg2, string arg3, string arg4)
        {

            // The whole packed string must match, so a change in the field's position, type or
            // fixed flag means the saved value no longer finds its item, and the setter then
            // throws because the list is already filled.
            ddlField.SelectedValue = arg1;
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
            // A field whose display text is empty gives an empty summary instead of a sentence.
            if (ddlField.SelectedItem.Text.Equals(string.Empty))
                return string.Empty;

            return string.Format("{0} <i>{1}</i> {2}", ocr["If the field"], ddlField.SelectedItem.Text, ocr["is empty"]);
        }

        #endregion

        #region IRulebaseControls Section

        public RuleBaseConditionRet CheckCondition(object appObject, object appObjectOldValues, ConditionInfo conditionInfo, object additionalParameter)
        {
            try
            {
                Hashtable ttrackerCategory = (Hashtable)appObject;
                string[] args = conditionInfo.ArgumentList;
                string[] settingsParts = args[0].Split('_');
                // A key missing from the record becomes "", which counts as empty.
                string currentValue = Convert.ToString(ttrackerCategory[Convert.ToInt32(settingsParts[1])]);
                // NotAvailable is compared through its string form, so the record must store that
                // exact text.
                if (currentValue.Equals(string.Empty) || currentValue == Constants.NotAvailable.ToString())
                {
                    return new RuleBaseConditionRet(true, null);
                }

                return new RuleBaseConditionRet(false, null);
            }
            catch (Exception ex)
            {
                // Any failure, such as appObject not being a Hashtable or an id part that is not
                // numeric, is rethrown wrapped in OCException.
                throw new OCException("Rules-FieldValueIs:Error Checking the Rule", ex);
            }
        }

        /// <summary>
        /// Batch version: collects the item ids of the app's records whose field is empty.
        /// </summary>
        public RuleBaseConditionRet CheckConditionsExecuteAll(object appObject, object appObjectOldValues, ConditionInfo conditionInfo, object additionalParameter)
        {
            try
            {
                // additionalParameter must be a RulesInfo, and its ApplicationId picks the entity
                // whose records are loaded.
                RulesInfo ruleInfo = (RulesInfo)additionalParameter;
                DataSet ds = new MetaDB().GetDataAll(RulesUtils.GetMetaEntityFromAppId(ruleInfo.ApplicationId), SessionSettings.GroupId, SessionSettings.GetConfigureInfo(), null);
                // For a saved value such as "3_17_5_0", colName is "17", the column read from each
                // record row.
                string colName = conditionInfo.ArgumentList[0].Split('_')[1];
                ArrayList arList = new ArrayList();
                // Table 0 is read as field metadata and table 1 as record values, so with fewer
                // than two tables the result is false with an empty list.
                if (ds.Tables.Count > 1)
                {
                    string caseIdName = string.Empty;
                    // The first field of type ItemId names the column whose value is collected for
                    // each matching row.
                    foreach (DataRow row in ds.Tables[0].Rows)
                        if (Convert.ToInt32(row["type"]) == (int)MetaType.ItemId) { caseIdName = row["id"].ToString(); break; }
                    foreach (DataRow row in ds.Tables[1].Rows)
                    {
                        // Convert.ToString turns DBNull into an empty string, so a null column
                        // also counts as empty.
                        string val = Convert.ToString(row[colName]);
                        if (val.Equals(string.Empty) || val == Constants.NotAvailable.ToString())
                            arList.Add(row[caseIdName]);
                    }
                }
                // The list goes into RuleTimeActionItem even when it is empty, and the result is
                // then false.
                return new RuleBaseConditionRet(arList.Count > 0, new RuleTimeActionItem(arList, ruleInfo));
            }
            catch (Exception ex)
            {
                throw new OCException("Rules-FieldValueIs:Error Checking the Rule", ex);
            }
        }

        #endregion
    }
}
