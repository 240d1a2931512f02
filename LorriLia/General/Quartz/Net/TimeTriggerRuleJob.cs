/*
 * Runs the timed rules waiting in the Time Trigger Rule background group, then processes pending
 * timed rule actions once. For each waiting job, RunTimeTriggerRule checks three things: the
 * organisation has an admin whose account allows rules and automation, the job is still valid, and
 * the rule loads. Only then does it run the rule's conditions and actions. A failure outside the
 * per-rule try is logged with the last organisation seen, wrapped in OCException and rethrown to
 * RunJob, which logs it at debug level.
 */
using System;
using System.Web;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Rules;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;

namespace LorriLia.General.Quartz.Net
{
    public class TimeTriggerRuleJob : JobBase
    {
        public const string GroupName = "Time Trigger Rule";
        /// <summary>
        /// RunJob
        /// </summary>
        protected override void RunJob()
        {
            try
            {
                RunTimeTriggerRule();
            }
            catch (Exception ex)
            {
                if (log != null) log.WriteDebug("TimeTriggerRuleJob: RunJob()", "Error : " + ex.Message);
            }
        }

        /// <summary>
        /// RunTimeTriggerRule
        /// </summary>
        public void RunTimeTriggerRule()
        {
            // Holds the organisation of the job being handled so that the outer catch can name it.
            // It stays -1 if the failure comes before the first job.
            var orgId = -1;
            try
            {
                var rulesInfoDB = new RulesInfoDB();
                foreach (var info in BackgroundJobsWaitingExecution(GroupName))
                {
                    var adminUsers = new GroupDB().GetGroupAdmins(info.OrganizationId);
                    orgId = info.OrganizationId;
                    // The capability check below uses the first admin returned; an organisation
                    // with no admins is skipped.
                    if (adminUsers == null || adminUsers.Count == 0) continue;
                    var accountInfo = new AccountDB().GetAccountInfoFromUserId((int)adminUsers[0]);
                    var capability = new Capability(accountInfo, CapabilityName.RulesAndAutomation);
                    if (!capability.IsAllowed)
                    {
                        if (log != null) log.WriteInfo("RunTimeTriggerRule()", string.Format("Deactivated Job Group: {0} - Capability not allowed", info.PrimaryId));
                        continue;
                    }
                    if (! CheckIsJobValid(info, "Invalid: This rule is disabled or not valid"))
                        continue;
                    // The basic record supplies the keys used to load the full rule, and a null
                    // from either lookup skips the job. Like the earlier skips, this happens
                    // before the inner try, so no result is recorded for that job.
                    var ruleInfo = rulesInfoDB.GetRulesInfoBasic(info.PrimaryId);
                    if (ruleInfo == null) continue;
                    ruleInfo = rulesInfoDB.GetRulesInfo(ruleInfo.UserID, ruleInfo.GroupID, ruleInfo.ApplicationId, ruleInfo.RuleId, ruleInfo.RuleGroupID, ruleInfo.SecondaryId);
                    if (ruleInfo == null) continue;
                    if (log != null) log.WriteInfo("RunTimeTriggerRule()", string.Format("Running: {0}: {1} for group: {2}", ruleInfo.RuleId, ruleInfo.Name, ruleInfo.GroupID));
                    BackgroundJobError = string.Empty;
                    try
                    {
                        RuleBaseDB.ProcessRuleConditionsAndActions(ruleInfo, "CheckCondition", "Execute");
                    }
                    catch (Exception ex1)
                    {
                        BackgroundJobError = ex1.Message;
                        if (log != null) log.WriteError("RunTimeTriggerRule()", string.Format("Org Id: {0} - {1}", info.OrganizationId, BackgroundJobError));
                    }
                    finally
                    {
                        // Recorded for every rule that reached execution. BackgroundJobError is
                        // empty on success or holds the exception message.
                        UpdateBackgroundManagerResult(GroupName, info.PrimaryId);
                    }
                }
                // Runs once after the loop, and only when the loop finished without an exception
                // escaping it.
                RuleBaseDB.ProcessRuleTimedAction();
            }
            catch (Exception ex)
            {
                if (log != null) log.WriteError("RunTimeTriggerRule()", string.Format("Org Id: {0}, Message: {1}", orgId, ex.Message));
                throw new OCException("Exception while executing the Timed Rule.", ex);
            }
        }
    }
}
