/*
 * Provides two static page methods that client script calls and that return JSON strings. GetData
 * looks up the child attributes that depend on a selected value of a parent attribute and returns,
 * for each child, the list of allowed options. GetDataForRule reads a trigger value and condition
 * values from JSON, runs an ONCHANGE rule over them and turns each resulting action into a
 * DependencyValue. Those values are returned in the Actions list of a new Dependency. The classes
 * at the end of the file only give the GetData JSON its shape.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Services;
using System.Web.Script.Services;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Utils;
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Rules;
using LorriLia.BusinessLayer.Account;
using Telerik.Web.UI;
using System.Data.SqlClient;
using Newtonsoft;
using Newtonsoft.Json;
using System.Dynamic;
using Newtonsoft.Json.Linq;





namespace LorriLia.General.Metabase
{
    public partial class WidgetsAjax : System.Web.UI.Page
    {

        private static System.Data.DataSet metaDataset;
        public static MetaQueryString Mqs;
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        [System.Web.Services.WebMethod]
        public static string GetData(string itemId, string objectId)
        {
            // The element id holds the attribute id after the "main_field" prefix. For example,
            // "main_field42" gives 42.
            int metaBaseAttributeId = Convert.ToInt32(objectId.Replace("main_field", ""));
            DataSet lDs = new MetaDB().getChildAttributIds(Utils.SessionSettings.GroupId,metaBaseAttributeId, Convert.ToInt32(itemId));
          
            string json = string.Empty;
            Childrens myChildren = new Childrens();
            myChildren.Children = new List<ChildrenCombo>();
            
            // Table 0 lists the child attribute ids, and table i holds the options of the child in
            // row i-1 of table 0. That is why i runs from 1 to the row count. For example, two
            // children read options from tables 1 and 2.
            for (var i = 1; i <= lDs.Tables[0].Rows.Count; i++)
            {
                ChildrenCombo childCombo = new ChildrenCombo();
                childCombo.ComboValues = new List<ComboValues>();
                int childAttributeId = (int)lDs.Tables[0].Rows[i - 1][0];

                ComboValues cmbValues = new ComboValues();
                cmbValues.ComboValue = new List<ComboValue>();
                cmbValues.Id = childAttributeId.ToString();
                foreach (System.Data.DataRow comboRow in lDs.Tables[i].Rows)
                {
                    ComboValue cv = new ComboValue
                    {
                        Value = comboRow["id"].ToString(),
                        Text = comboRow["value"].ToString()
                    };
                    cmbValues.ComboValue.Add(cv);
                }

                // Each child always gets exactly one ComboValues entry, which holds its id and all
                // of its options.
                childCombo.ComboValues.Add(cmbValues);
                myChildren.Children.Add(childCombo);
            }

            // Produces JSON such as
            // {"Children":[{"ComboValues":[{"Id":"7","ComboValue":[{"Text":"…","Value":"…"}]}]}]}.
            json = Newtonsoft.Json.JsonConvert.SerializeObject(myChildren);

            return json;
        }

        [System.Web.Services.WebMethod]
        public static string GetDataForRule(string dependencyJsonString, string runRuleParametersJsonString)
        {
            string result = string.Empty;
            object[] oActions = null;
            List<String> oList = new List<string>(); 
            RunRuleParametersForAjax runRuleParameterForAjax = JsonConvert.DeserializeObject<RunRuleParametersForAjax>(runRuleParametersJsonString);
            Dependency dependency = JsonConvert.DeserializeObject<Dependency>(dependencyJsonString);
            Hashtable metaTable = new Hashtable();
            

            // The trigger value goes in first, and a condition is added only when its attribute is
            // not in the table yet. So the trigger wins over a condition on the same attribute,
            // and the first of any duplicate conditions is kept.
            metaTable[dependency.Trigger.AttributeId] = dependency.Trigger.Value;
            foreach (DependencyValue item in  dependency.Conditions)
            {
                if (metaTable[item.AttributeId] == null)
                {
                    metaTable[item.AttributeId] = item.Value;
                }
            }

            AccountInfo account = new LorriLia.DBLayer.Account.AccountDB().GetAccountInfoFromUserId(runRuleParameterForAjax.UserId);

            // Runs the ONCHANGE rule for the given application, rule group and rule id, using the
            // attribute values gathered above. The actions come back through oActions.
            LorriLia.DBLayer.Rules.RuleBaseDB.RunRule(runRuleParameterForAjax.ApplicationId, "ONCHANGE",
                                    metaTable, null,
                                    out oActions,
                                    oList, runRuleParameterForAjax.RuleGroupId, "TRIGGER|CONDITION",
                                    LorriLia.Utils.Constants.NotAvailable,
                                    string.Empty,
                                    LorriLia.Utils.SessionSettings.GetConfigureInfo(),dependency.RuleId
                                    );

            // When the rule produces no action list, the client receives null instead of JSON.
            if (oActions == null)
            {
                return null;
            }
            DBLayer.Rules.GenerateActions actionGenerator = new DBLayer.Rules.GenerateActions();
            // Only Actions is filled on the returned Dependency, with one converted entry per
            // action in the order RunRule returned them.
            Dependency po = new Dependency();
            po.Actions = new List<DependencyValue>();
            foreach (LorriLia.BusinessLayer.Rules.ActionInfo item in oActions)
            {
                DependencyValue dependencyValue = actionGenerator.GetAction(item, dependency);
                po.Actions.Add(dependencyValue);
            }
            result = JsonConvert.SerializeObject(po);
            return result;
        }
        
    }
    /// <summary>
    /// Root object of the JSON returned by GetData.
    /// </summary>
    public class Childrens
    {
        public List<ChildrenCombo> Children { get; set; }
    }

    public class ChildrenCombo
    {
        public List<ComboValues> ComboValues { get; set; }
    }
    
    /// <summary>
    /// The options of one child attribute, where Id is the child attribute id.
    /// </summary>
    public class ComboValues
    {
        public string Id { get; set; }
        public List<ComboValue> ComboValue { get; set; }
    }
    /// <summary>
    /// One option, with its display text and its stored id.
    /// </summary>
    public class ComboValue
        {
            public string Text { get; set; }
            public string Value { get; set; }
    }

}
