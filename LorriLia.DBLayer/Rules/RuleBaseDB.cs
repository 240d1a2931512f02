/*
 * Runs configured business rules: it loads rule definitions through RulesInfoDB, evaluates each
 * rule's conditions and runs its actions, calling both through OCReflection by member name.
 * RunRule serves triggered events. It returns actions whose IsUserFeedBack property is true and
 * runs the other actions at once. The scheduled and execute-all entry points feed rules into
 * ProcessRuleConditionsAndActions. ProcessRuleTimedAction invokes TimedExecute on queued action
 * triggers. Condition results are collected in a map keyed by ConditionInfo.
 * ProcessConditionResult and ProcessActionListItems fold that map left to right by each
 * condition's OperatorFlag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Rules;
using LorriLia.Utils;

namespace LorriLia.DBLayer.Rules
{
    public class RuleBaseDB
    {
        private const string ClsName = "RuleBase";

        /// <summary>
        /// Evaluates the rules for a trigger and sets actionObject to the array of IsUserFeedBack
        /// actions from every rule whose conditions pass. An OCException is caught: its message
        /// goes into exceptions and actionObject becomes null. Any other exception type propagates
        /// to the caller. A caller without the Rules capability gets a null actionObject unless
        /// session.IsExtranetUser is true.
        /// </summary>
        public static void RunRule(int appId, string triggerName, object applicationObject, object applicationObjectOld,
            out object[] actionObject, List<string> exceptions, string ruleGroupId, string conditionType,
            int secondaryId, object additionalParameters, ConfigureInfo session, int ruleId = -1)
        {
            try
            {
                int userId = session.UserId;
                int groupId = session.GroupId;

                Capability capability = new Capability(session, CapabilityName.Rules);
                if (!(capability.IsAllowed) && !session.IsExtranetUser)
                {
                    actionObject = null;
                    return;
                }
                ArrayList lActionInfoList = new ArrayList();
                RulesInfoDB rulesInfoDB = new RulesInfoDB();

                List<RulesInfo> lRulesInfoList;
                // When ruleId equals Constants.NotAvailable, rules are looked up by trigger, user,
                // group, application, rule group and secondary id. Otherwise only the single given
                // rule is used.
                if (ruleId == LorriLia.Utils.Constants.NotAvailable)
                    lRulesInfoList = rulesInfoDB.GetRuleInfoFromTriggerName(triggerName, userId,
                        groupId, appId, ruleGroupId, secondaryId);
                else
                    lRulesInfoList = new List<RulesInfo>()
                    {
                        rulesInfoDB.GetRulesInfoBasic(Convert.ToInt32(ruleId))
                    };

                foreach (RulesInfo baseRulesInfo in lRulesInfoList)
                {
                    // The list entries are only used for their RuleId; the full rule, with its
                    // conditions and actions, is reloaded here for each one before IsEnabled is
                    // checked.
                    RulesInfo rulesInfo = rulesInfoDB.GetRulesInfo(userId, groupId, appId, baseRulesInfo.RuleId, ruleGroupId, secondaryId);
                    if (!rulesInfo.IsEnabled)
                        continue;
                    bool lConditionResult = false;
                    // additionalParameters reaches the condition classes unchanged; only the
                    // actions get it reshaped by BuildActionExecuteInfo.
                    lConditionResult = ExecuteCondition(
                        triggerName, applicationObject, applicationObjectOld, conditionType, additionalParameters,
                        rulesInfo);
                    if (lConditionResult)
                    {
                        List<ActionInfo> otherActionsList = new List<ActionInfo>();
                        foreach (ActionInfo lActionInfo in rulesInfo.GetActionInfoList())
                        {
                            //Code to determine if it is Client Action or Server Action;
                            bool isServerAction = (bool) OCReflection.CallMethod(
                                BindingFlags.GetProperty | BindingFlags.Instance | BindingFlags.Public, null,
                                lActionInfo.ActionName, lActionInfo.AssemblyName, "IsUserFeedBack");

                            // Despite the variable name, true here means the action is handed back
                            // to the caller instead of being run now.
                            if (isServerAction)
                                lActionInfoList.Add(lActionInfo);
                            else
                                otherActionsList.Add(lActionInfo);
                            //Code to determine if it is Client Action or Server Action.
                        }
                        // Actions that need no user feedback run synchronously for this rule,
                        // before the next rule's conditions are evaluated.
                        if (otherActionsList.Count > 0)
                            ProcessNonUserActionList(applicationObject, otherActionsList, appId, secondaryId,
                                additionalParameters,
                                rulesInfo.Name, session);
                    }
                }
                actionObject = lActionInfoList.ToArray();
            }
            catch (OCException e)
            {
                actionObject = null;
                exceptions.Add(e.Message);
            }
        }

        /// <summary>
        /// Returns true for a rule with no conditions. Conditions whose type and trigger do not
        /// match the current call count as failed, so they still take part in the AND/OR fold.
        /// </summary>
        private static bool ExecuteCondition(
            string triggerName, object applicationObject, object applicationObjectOld, string conditionType, object additionalParameters,
            RulesInfo ruleInfo)
        {
            bool lConditionResult;
            Dictionary<ConditionInfo, RuleBaseConditionRet> lConditionResultMap = new Dictionary<ConditionInfo, RuleBaseConditionRet>();
            if (ruleInfo.ConditionCount == 0)
                return true;
            foreach (ConditionInfo lConditionInfo in ruleInfo.GetConditionInfoList())
            {
                if (!IsConditionTypeAndTriggerNameMatch(triggerName, lConditionInfo, conditionType))
                {
                    lConditionResultMap.Add(lConditionInfo, new RuleBaseConditionRet(false, null));
                    continue;
                }

                RuleBaseConditionRet lResult = (RuleBaseConditionRet)OCReflection.CallMethod(
                    BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public, new object[] { applicationObject, applicationObjectOld, lConditionInfo, additionalParameters },
                    lConditionInfo.ConditionName, lConditionInfo.AssemblyName, "CheckCondition");
                lConditionResultMap.Add(lConditionInfo, lResult);
            }
            // Reached when ConditionCount is non-zero but GetConditionInfoList yields nothing; the
            // rule is then treated as not passing.
            if (!(lConditionResultMap.Count > 0))
            {
                return false;
            }
            lConditionResult = ProcessConditionResult(lConditionResultMap);

            return lConditionResult;
        }

        private static bool IsConditionTypeAndTriggerNameMatch(string triggerName, ConditionInfo conditionInfo, string conditionType)
        {
            // conditionType is matched by case-insensitive substring, so a value such as
            // "Save,Update" accepts a condition of type "update". The trigger name comparison is
            // exact and case-sensitive.
            return conditionType.ToLower().Contains(conditionInfo.ConditionType.ToLower()) && conditionInfo.TriggerName.Equals(triggerName);
        }

        /// <summary>
        /// Runs one scheduled rule with the CheckCondition and Execute verbs. A missing or disabled
        /// rule returns quietly, and any failure is rethrown wrapped in an OCException.
        /// </summary>
        public static void RunTimeTriggerRule(
            int userId, int groupId, int appId, int ruleId, string ruleGroupId, int secondaryId)
        {
            try
            {
                RulesInfoDB lRuleDB = new RulesInfoDB();
                RulesInfo lRulesInfo;

                lRulesInfo = lRuleDB.GetRulesInfo(userId, groupId, appId, ruleId, ruleGroupId, secondaryId);
                if (lRulesInfo == null)
                    return;

                if (!lRulesInfo.IsEnabled)
                    return;

                ProcessRuleConditionsAndActions(lRulesInfo,
                    "CheckCondition",
                    "Execute");
            }
            catch (Exception e)
            {
                throw new OCException("Exception while executing the Timed Rule.", e);
            }
        }

        /// <summary>
        /// Unlike ExecuteCondition, a rule with no conditions runs no actions here. There is also
        /// no trigger or type filtering; every condition is evaluated.
        /// </summary>
        public static void ProcessRuleConditionsAndActions(
            RulesInfo rulesInfo,
            string conditionVerb,
            string actionVerb)
        {
            Dictionary<ConditionInfo, RuleBaseConditionRet> lConditionResultMap = new Dictionary<ConditionInfo, RuleBaseConditionRet>();

            foreach (ConditionInfo lConditionInfo in rulesInfo.GetConditionInfoList())
            {
                // No application objects exist in this path, so the first two arguments are null.
                // The RulesInfo takes the slot that RunRule uses for additionalParameters.
                RuleBaseConditionRet lResult = (RuleBaseConditionRet)OCReflection.CallMethod(
                    BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public,
                    new object[] { null, null, lConditionInfo, rulesInfo }, lConditionInfo.ConditionName,
                    lConditionInfo.AssemblyName, conditionVerb);
                lConditionResultMap.Add(lConditionInfo, lResult);
            }
            if (!(lConditionResultMap.Count > 0))
            {
                return;
            }
            bool lConditionResult = ProcessConditionResult(lConditionResultMap);
            if (lConditionResult)
            {
                // The RetObject values of the conditions are combined with the same operator fold,
                // and the result is passed to every action as its extra parameter, with a null
                // application object.
                RuleTimeActionItem lRuleActionArgs = ProcessActionListItems(lConditionResultMap);
                foreach (ActionInfo lActionInfo in rulesInfo.GetActionInfoList())
                {
                    ProcessExecuteAction(null, lActionInfo, lRuleActionArgs,
                        actionVerb);
                }
            }
        }

        /// <summary>
        /// Runs TimedExecute for each qualified action trigger. The loop has no catch, so an
        /// exception from one trigger stops the remaining triggers.
        /// </summary>
        public static void ProcessRuleTimedAction()
        {
            RulesInfoDB rulesInfoDB = new RulesInfoDB();
            List<RuleTimeTriggerActionInfo> qualifiedActionTriggers = rulesInfoDB.GetQualifiedActionTriggers();

            foreach (var ruleTimeTriggerActionInfo in qualifiedActionTriggers)
            {
                ProcessTimedExecuteAction(
                    ruleTimeTriggerActionInfo.RuleId,
                    ruleTimeTriggerActionInfo.ParentType
                    , ruleTimeTriggerActionInfo.ParentId,
                    new RulesInfoDB().GetActionInfoFromActionId(ruleTimeTriggerActionInfo.ActionId), "TimedExecute");
            }
        }

        /// <summary>
        /// Runs every enabled rule in a rule group with the ExecuteAll verbs. When isRunAllRules is
        /// set, existing records for the group and object type are deleted first. The object type
        /// is derived by casting appId to ApplicationType.
        /// </summary>
        public static void RunRuleExecuteAllInRuleGroup(int userId, int groupId, int appId, string ruleGroupId,
            int secondaryId, bool isRunAllRules)
        {
            try
            {
                RulesInfoDB lRuleDB = new RulesInfoDB();
                if (isRunAllRules)
                    lRuleDB.DeleteAllRolesOfGroupAndApplication(groupId, (int)BusinessConstants.GetObjectTypeFromApplicationType((LorriLia.BusinessLayer.Framework.Constants.ApplicationType)appId));

                List<RulesInfo> lRulesInfoList;

                lRulesInfoList = lRuleDB.GetAllRulesInfoInRuleGroup(userId, groupId, appId, ruleGroupId, secondaryId);

                foreach (RulesInfo lRulesInfo in lRulesInfoList)
                {
                    if (!lRulesInfo.IsEnabled)
                        continue;
                    ProcessRuleConditionsAndActions(lRulesInfo,
                        "CheckConditionsExecuteAll",
                        "ExecuteAll");
                }
            }
            catch (Exception e)
            {
                throw new OCException("Exception while executing the Timed Rule.", e);
            }
        }

        public static void RunRuleExecuteAll(int userId, int groupId, int appId, int ruleId, string ruleGroupId,
            int secondaryId)
        {
            try
            {
                RulesInfoDB lRuleDB = new RulesInfoDB();
                RulesInfo lRulesInfo;

                lRulesInfo = lRuleDB.GetRulesInfo(userId, groupId, appId, ruleId, ruleGroupId, secondaryId);
                if (lRulesInfo == null)
                    return;

                if (!lRulesInfo.IsEnabled)
                    return;

                ProcessRuleConditionsAndActions(lRulesInfo,
                    "CheckConditionsExecuteAll",
                    "ExecuteAll");
            }
            catch (Exception e)
            {
                throw new OCException("Exception while executing the Timed Rule.", e);
            }
        }

        /// <summary>
        /// The timed action method receives the rule id, parent object type, parent id and
        /// ActionInfo, in that order. Any failure is wrapped in an OCException.
        /// </summary>
        private static void ProcessTimedExecuteAction(int ruleId, BusinessConstants.ObjectType parentObjectType,
            int parentId,
            ActionInfo actionInfo, string methodName)
        {
            try
            {
                object[] lParametersObject = new object[] { ruleId, parentObjectType, parentId, actionInfo };

                OCReflection.CallMethod(BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance, lParametersObject,
                    actionInfo.ActionName, actionInfo.AssemblyName, methodName);
            }
            catch (Exception e)
            {
                throw new OCException("RuleBase - Error Executing the action.", e);
            }
        }

        /// <summary>
        /// Packs the arguments into the four-element array RunAction expects. A failure arrives
        /// wrapped twice: once by RunAction and once here.
        /// </summary>
        private static void ProcessExecuteAction(object appObject, ActionInfo actionInfo, object additionalParam,
            string methodName)
        {
            try
            {
                object[] lActionParameters = new object[] { appObject, actionInfo, additionalParam, methodName };

                RunAction(lActionParameters);
            }
            catch (Exception e)
            {
                throw new OCException("RuleBase - Error Processing Escalation Rule Action ", e);
            }
        }
        /// <summary>
        /// The first failing action stops the remaining actions in the list, and its exception is
        /// rethrown wrapped.
        /// </summary>
        private static void ProcessNonUserActionList(object appObject, List<ActionInfo> nonUserActionsList, int appId, int secId, object additionalParam, string ruleName, ConfigureInfo userSession)
        {
            try
            {
                foreach (var action in nonUserActionsList)
                {
                    // A new execute-info object is built for each action.
                    var actionExecuteInfo = BuildActionExecuteInfo(appId, secId, additionalParam, ruleName, userSession);
                    object[] lActionParameters = new object[] { appObject, action, actionExecuteInfo, "Execute" };
                    RunAction(lActionParameters);
                }
            }
            catch (Exception e)
            {
                throw new OCException("RuleBase - Error Processing Non User feedback actions", e);
            }
        }

        /// <summary>Rule applications that are not LorriLia applications (ApplicationType has no
        /// such members); numbered after the last ApplicationType.</summary>
        private enum RuleApplication { UNIVERSALLIST = 34, CONTENT = 35, ATTACHMENT = 36 }

        /// <summary>
        /// Converts the rule caller's additionalParameters into the argument shape that action
        /// classes of each application expect.
        /// </summary>
        private static object BuildActionExecuteInfo(int applicationId, int secondaryId, object additionalParameters, string ruleName, ConfigureInfo configureInfo)
        {
            switch (applicationId)
            {
                case (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.ISSUEMASTERVTS:
                    // additionalParameters must be a DataTable or null here; any other type makes
                    // the cast throw.
                    return new IssueActionExecuteInfo((DataTable)additionalParameters, secondaryId, ruleName, configureInfo);
                case (int)RuleApplication.UNIVERSALLIST:
                    // Universal-list actions always receive null, whatever was passed.
                    return null;
                case (int)RuleApplication.CONTENT:
                case (int)RuleApplication.ATTACHMENT:
                case (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TASKMANAGER:
                    // The cast requires a string or null and throws InvalidCastException for any
                    // other type.
                    return (string)additionalParameters;
                default:
                    return additionalParameters;
            }
        }

        /// <summary>
        /// Runs the action on the calling thread; parameters is an object array of
        /// application object, ActionInfo, extra parameter and method name, in that order.
        /// </summary>
        private static void RunAction(object parameters)
        {
            try
            {
                // The four elements are application object, ActionInfo, extra parameter and method
                // name. A wrong element type throws and is wrapped below.
                object[] lParams = (object[])parameters;

                object lAppObject = lParams[0];
                ActionInfo lActionInfo = (ActionInfo)lParams[1];
                object lAdditionalParam = lParams[2];
                string lMethodName = (string)lParams[3];

                // The method name selects the verb to call and is not passed on; the action method
                // receives only the first three values.
                object[] lParameters = new object[] { lAppObject, lActionInfo, lAdditionalParam };
                OCReflection.CallMethod(BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance, lParameters,
                    lActionInfo.ActionName, lActionInfo.AssemblyName, lMethodName);
            }
            catch (Exception ex)
            {
                throw new OCException("RuleBase - Error Executing the action.", ex);
            }
        }

        /// <summary>
        /// Folds condition results left to right in the map's enumeration order, with no precedence
        /// between AND and OR. For example, NONE true, then AND false, then OR true gives true,
        /// then false, then true. An OperatorFlag outside NONE, AND and OR leaves the running
        /// result unchanged. The result starts as false, so an AND before any NONE stays false.
        /// </summary>
        private static bool ProcessConditionResult(Dictionary<ConditionInfo, RuleBaseConditionRet> lConditionResultMap)
        {
            bool lConditionResult = false;
            foreach (ConditionInfo lConditionInfo in lConditionResultMap.Keys)
            {
                switch (lConditionInfo.OperatorFlag.ToString())
                {
                    case "NONE":
                        lConditionResult = lConditionResultMap[lConditionInfo].IsSucess;
                        break;
                    case "AND":
                        lConditionResult = lConditionResult ? lConditionResultMap[lConditionInfo].IsSucess : false;
                        break;
                    case "OR":
                        lConditionResult = lConditionResult ? true : lConditionResultMap[lConditionInfo].IsSucess;
                        break;
                }
            }

            return lConditionResult;
        }

        /// <summary>
        /// Combines the conditions' returned items with the same operator order as
        /// ProcessConditionResult. Entries marked NONE replace the running value, while AND
        /// intersects with it and OR unions with it.
        /// </summary>
        private static RuleTimeActionItem ProcessActionListItems(Dictionary<ConditionInfo, RuleBaseConditionRet> lConditionResultMap)
        {
            RuleTimeActionItem lActionList = null;
            foreach (ConditionInfo lConditionInfo in lConditionResultMap.Keys)
            {
                switch (lConditionInfo.OperatorFlag.ToString())
                {
                    case "NONE":
                        lActionList = lConditionResultMap[lConditionInfo].RetObject;
                        break;
                    case "AND":
                        // Once the running value is null, both AND and OR keep it null until a
                        // NONE entry sets it again.
                        lActionList = lActionList != null
                            ? lActionList.Intersection(lConditionResultMap[lConditionInfo].RetObject)
                            : null;
                        break;
                    case "OR":
                        lActionList = lActionList != null
                            ? lActionList.Union(lConditionResultMap[lConditionInfo].RetObject)
                            : null;
                        break;
                }
            }

            return lActionList;
        }
    }
}
