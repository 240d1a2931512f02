/*
 * Lets a user build a "field value is X" condition over an application's drop-down fields, and
 * tests it either on one record or on all of the application's records. On init it lists the
 * drop-down fields, each keyed as "posId_id", and fills the value list for the selected one; the
 * handler hooked up by AddEventHandlers refills the values when the field changes.
 * GetArgumentsList stores field text, field key, value text and value id, and LoadValues restores
 * from the key and the id. CheckCondition compares the stored value id with one record held in a
 * Hashtable. CheckConditionsExecuteAll scans every row of the application's data and returns the
 * primary keys of the rows that match.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using static LorriLia.BusinessLayer.Metabase.MetaConstants;
using LorriLia.DBLayer.Rules;
using LorriLia.BusinessLayer.Rules;
using LorriLia.DBLayer.Metabase;
using System.Collections;
using LorriLia.General.Rules;

namespace LorriLia.General.Rules.Conditions.ContactManager
{
    public class FieldValueIs : RuleBaseControls, IRulebaseConditionControls, IRulebaseExecuteAllConditions
    {
        /// <summary>
        /// Starts at -1 and is set from the appid query value by LoadListFieldType, fillFieldItems
        /// and LoadValues. CheckConditionsExecuteAll uses a local appid taken from the rule info
        /// instead.
        /// </summary>
        protected int appid = -1;
        protected OCResources ocr;
        protected Label loc22;
        protected DropDownList ddlField;
        protected Label Localize1;
        protected DropDownList ddlValue;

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
            LoadListFieldType();
        }
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region DropDown related/helper functions
        private void LoadListFieldType()
        {
            try
            {
                // Convert.ToInt32 returns 0 for a missing appid and throws for a non-numeric one.
                appid = Convert.ToInt32(Request.QueryString["appid"]);
                MetaEntity appType = RulesUtils.GetMetaEntityFromAppId(appid);
                ddlField.Items.Clear();

                MetaDB objMetaDB = new MetaDB();
                // The "metabase" table of this DataSet describes the application's fields and is
                // read here for type, name, posId and id.
                DataSet metaDS = objMetaDB.GetEmptyData(appType, SessionSettings.GroupId, false, SessionSettings.GetConfigureInfo());

                foreach (DataRow tRow in metaDS.Tables["metabase"].Select())
                {
                    // Only drop-down fields are listed, because fillFieldValues needs their
                    // lookUpId to find a value list.
                    if ((Convert.ToInt32(tRow["type"]) == (int)Constants.MetabaseFields.DropDownList) )
                    {
                        // The value packs two numbers; for example, posId 3 and id 17 give "3_17".
                        // fillFieldValues uses the part before the underscore as a row position,
                        // and the checks use the part after it as the field id.
                        ddlField.Items.Add(new ListItem((string)tRow["name"], string.Format("{0}_{1}", tRow["posId"], tRow["id"])));
                    }
                }

                // If no drop-down field exists, SelectedValue is empty, so there is no value
                // list to fill.
                if (ddlField.SelectedValue != string.Empty)
                    fillFieldValues(ddlField.SelectedValue, appid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        protected void fillFieldItems(object sender, EventArgs e)
        {
            appid = Convert.ToInt32(Request.QueryString["appid"]);
            string index = ((DropDownList)sender).SelectedValue;
            fillFieldValues(index, appid);
        }

        /// <summary>
        /// index is a "posId_id" key, not a list position.
        /// </summary>
        private void fillFieldValues(string index, int appid)
        {
            try
            {
                MetaEntity appType = RulesUtils.GetMetaEntityFromAppId(appid);
                DataView ddFixList = null;
                string[] settingsParts = index.Split('_');

                MetaDB objMetaDB = new MetaDB();
                DataSet metaFieldListDS = objMetaDB.GetEmptyData(appType, SessionSettings.GroupId, false, SessionSettings.GetConfigureInfo());
                // posId must be the zero-based position of the field's row in the first table, and
                // that row's lookUpId must be a boxed int naming, by index, the table that holds
                // the values. For example, key "3_17" reads row 3, and a lookUpId of 5 makes
                // Tables[5] the value list.
                int listId = (int)metaFieldListDS.Tables[0].Rows[Convert.ToInt32(settingsParts[0])]["lookUpId"];

                ddFixList = metaFieldListDS.Tables[listId].DefaultView;

                // No placeholder is added, so the first real value ends up selected by default.
                ddlValue.Items.Clear();

                ListItem item;
                string key, value;

                for (int i = 0; i < ddFixList.Count; i++)
                {
                    // Each item shows the value text and keeps the row id, which both checks
                    // compare against.
                    key = ddFixList[i]["id"].ToString();
                    value = ddFixList[i]["value"].ToString();

                    item = new ListItem(value, key);
                    ddlValue.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region RuleBaseControl event implementations
        /// <summary>
        /// Always returns an empty string, meaning valid.
        /// </summary>
        public override string IsValid()
        {
            return string.Empty;
        }


        /// <summary>
        /// Positions: 0 is the field text, 1 is the "posId_id" key, 2 is the value text and 3 is
        /// the value id. Both checks read only entries 1 and 3.
        /// </summary>
        public override string[] GetArgumentsList()
        {
            string[] arguments = new string[4];

            arguments[0] = ddlField.SelectedItem.Text;
            arguments[1] = ddlField.SelectedValue;
            arguments[2] = ddlValue.SelectedItem.Text;
            arguments[3] = ddlValue.SelectedValue;
            return arguments;
        }

        public override void AddEventHandlers()
        {
            ddlField.SelectedIndexChanged += new EventHandler(fillFieldItems);
        }


        /// <summary>
        /// arg2 and arg4 are the key and value id from GetArgumentsList. The value list has to be
        /// rebuilt for arg2 before arg4 can be selected in it.
        /// </summary>
        public override void LoadValues(string arg1, string arg2, string arg3, string arg4)
        {
            appid = Convert.ToInt32(Request.QueryString["appid"]);

            ddlField.SelectedValue = arg2;
            fillFieldValues(arg2, appid);

            ddlValue.SelectedValue = arg4;
        }


        public override void SaveValues(out string string1, out string string2, out string string3, out string string4)
        {
            string1 = "";
            string2 = "";
            string3 = "";
            string4 = "";
        }

        /// <summary>
        /// Empty field text gives an empty sentence; otherwise the field and value appear in
        /// italics between localized fragments.
        /// </summary>
        public override string ToString()
        {
            if (ddlField.SelectedItem.Text.Equals(string.Empty))
                return string.Empty;

            return string.Format("{0} <i>{1}</i> {2} <i>{3}</i>", ocr["If the field"], ddlField.SelectedItem.Text, ocr["value is"], ddlValue.SelectedItem.Text);
        }

        #endregion

        #region IRulebaseControls Section

        /// <summary>
        /// appObject must be a Hashtable keyed by int field ids. The id part of the key picks the
        /// entry, so "3_17" looks up key 17. A missing key gives null, which Convert.ToString turns
        /// into an empty string. The match is an exact, case-sensitive comparison with the value id
        /// in argument 3.
        /// </summary>
        public RuleBaseConditionRet CheckCondition(object appObject, object appObjectOldValues, ConditionInfo conditionInfo, object additionalParameter)
        {
            try
            {
                Hashtable ttrackerCategory = (Hashtable)appObject;
                string[] args = conditionInfo.ArgumentList;
                string[] settingsParts = args[1].Split('_');
                string currentValue = Convert.ToString(ttrackerCategory[Convert.ToInt32(settingsParts[1])]);
                if(currentValue.Equals(args[3]))
                {
                    return new RuleBaseConditionRet(true, null);
                }

                return new RuleBaseConditionRet(false, null);
            }
            catch(Exception ex)
            {
                // Any failure, such as a wrong object type or a key without an underscore, is
                // rethrown as an OCException that carries the original as its inner exception.
                throw new OCException("Rules-FieldValueIs:Error Checking the Rule", ex);
            }
        }

        #endregion

        #region IRulebaseExecuteAllControls Section
        /// <summary>
        /// Takes the application id from the RulesInfo in additionalParameter and loads all of that
        /// application's data, so one call checks every record at once.
        /// </summary>
        public RuleBaseConditionRet CheckConditionsExecuteAll(object appObject, object appObjectOldValues, ConditionInfo conditionInfo, object additionalParameter)
        {
            try
            {
                RulesInfo ri = (RulesInfo)additionalParameter;
                int appid = ri.ApplicationId;
                MetaEntity appType = RulesUtils.GetMetaEntityFromAppId(appid);
                MetaDB appdb = new MetaDB();
                DataSet appdds = appdb.GetDataAll(appType, SessionSettings.GroupId, SessionSettings.GetConfigureInfo(), null);

                string[] args = conditionInfo.ArgumentList;
                string[] settingsParts = args[1].Split('_');
                string currentValue = args[3];
                // Used as the column name in the values table; for example, "3_17" reads column
                // "17".
                string fieldId = settingsParts[1];
                ArrayList trackerIds = new ArrayList();

                // With no tables loaded, the list stays empty and the condition is not met.
                if(appdds.Tables.Count > 0)
                {
                    DataTable dtTransaction = appdds.Tables[(int)Constants.AppObjectTypes.Tables.TRANSACTION];
                    DataTable dtValues = appdds.Tables[(int)Constants.AppObjectTypes.Tables.VALUES];
                    string appIdField = string.Empty;
                    // The first transaction row typed as primary key names the column that
                    // identifies each record. If no row has that type, appIdField stays empty,
                    // reading dr[appIdField] below throws, and the catch wraps the error.
                    foreach(DataRow dr in dtTransaction.Rows)
                    {
                        if(Convert.ToInt32(dr["type"]) == (int)Constants.MetabaseFields.Primary_Key)
                        {
                            appIdField = dr["id"].ToString();
                            break;
                        }
                    }

                    foreach(DataRow dr in dtValues.Rows)
                    {
                        // Both sides are trimmed before the case-sensitive comparison, while
                        // CheckCondition compares them untrimmed.
                        string strCurrentValue = dr[fieldId].ToString().Trim();
                        if(strCurrentValue.Equals(currentValue.Trim()))
                        {
                            trackerIds.Add(dr[appIdField]);
                        }
                    }
                }

                // Met when at least one record matches; the matching keys go with the rule info
                // into a RuleTimeActionItem.
                return new RuleBaseConditionRet(trackerIds.Count > 0, new RuleTimeActionItem(trackerIds, ri));

            }
            catch(Exception ex)
            {
                throw new OCException("Rules-FieldValueIs:Error Checking the Rule", ex);
            }
        }

        #endregion
    }
}
