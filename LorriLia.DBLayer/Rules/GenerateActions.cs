/*
 * Builds a DependencyValue from a rule action's argument list. GetAction reads the action id, the
 * type and an underscore-separated attribute descriptor from fixed positions, then picks where the
 * value comes from by action type. Filldependency only copies those pieces onto a new object. For
 * the previous-value action, the value comes from a database lookup keyed on the triggering
 * dependency's attribute and value and on the session's group.
 */
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Rules;
using LorriLia.Utils;
using System.Data;

namespace LorriLia.DBLayer.Rules
{
    public class GenerateActions
    {
        public DependencyValue GetAction(ActionInfo info, Dependency triggerdep)
        {
            DependencyValue dependencyaction = null;

            // ArgumentList positions are: 0 the attribute descriptor, 1 the action id, 2 the
            // literal value, 3 the type. An empty type becomes Constants.NotAvailable.
            int actionId = System.Convert.ToInt32(info.ArgumentList[1]);
            int type = info.ArgumentList[3].ToString() == "" ? Constants.NotAvailable : System.Convert.ToInt32(info.ArgumentList[3]);

            string[] actionAttribute = null;
            int attributeId = Constants.NotAvailable;
            bool isFixed = false;
            if (info.ArgumentList[0].ToString() != "")
            {
                // Only pieces 1 (attribute id) and 3 (fixed flag) of the split are read; for
                // example, "a_12_x_true" gives attribute 12 with isFixed true.
                actionAttribute = info.ArgumentList[0].ToString().Split('_');
                attributeId = System.Convert.ToInt32(actionAttribute[1]);
                isFixed = System.Convert.ToBoolean(actionAttribute[3]);
            }

            switch (actionId)
            {
                case (int)RulesConstants.ActionType.SetValue:
                    dependencyaction = Filldependency(actionId, attributeId, type, info.ArgumentList[2], isFixed);
                    break;
                case (int)RulesConstants.ActionType.SetValuePrevious:
                    MetaDB mdb = new MetaDB();
                    DataTable dt = mdb.GetPreviousValueForActions(attributeId, triggerdep.Trigger.AttributeId, triggerdep.Trigger.Value, SessionSettings.GroupId).Tables[0];
                    // When no row matches, the value is an empty string rather than null.
                    string previousValue = dt.Rows.Count != 0 ? dt.Rows[0][0].ToString() : string.Empty;
                    dependencyaction = Filldependency(actionId, attributeId, type, previousValue, isFixed);
                    break;
                case (int)RulesConstants.ActionType.ReplyAll:
                    // Reply-all carries no attribute or type, so both are set to -1.
                    dependencyaction = Filldependency(actionId, -1, -1, info.ArgumentList[2], isFixed);
                    break;
            }
            // Any other action id leaves the result null.
            return dependencyaction;
        }

        public DependencyValue Filldependency(int id, int attrId, int type, string value, bool isFixed)
        {
            DependencyValue dependencyaction = new DependencyValue();
            dependencyaction.Id = id;
            dependencyaction.AttributeId = attrId;
            dependencyaction.Type = type;
            dependencyaction.Value = value;
            dependencyaction.IsFixed = isFixed;
            return dependencyaction;
        }
    }
}
