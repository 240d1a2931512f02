/*
 * Stores and loads rules through stored procedures: a rule row with its child action, condition
 * and notification rows, a time-trigger background job, and some helper queries on issues and
 * time-triggered actions. Every method drives the command state inherited from LorriLiaDB in the
 * same order: name a procedure with SetSPCommand or SetSPDataAdapter, add its parameters, then run
 * ExecuteNonQuery, Fill or ExecuteScalar. InsertRulesInfo and UpdateRules write the rule row and
 * all child rows inside one transaction. The read path builds a RulesInfo with GetRulesInfoBasic,
 * then attaches children and triggers to it. Most methods catch OCException and rethrow it wrapped
 * with a message for their own step, so nested calls yield chained exceptions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Rules;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;

namespace LorriLia.DBLayer.Rules
{
	/// <summary>
	/// This Class will be used for manipulation of the RulesInfo
	/// </summary>
	public class RulesInfoDB: LorriLiaDB
	{
		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="connectionString">Connection String</param>
		public RulesInfoDB(string connectionString):base(connectionString)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public RulesInfoDB():base()
		{
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// This will call the stored procedure 'InsRulesInfoActionSP' for inserting into the RulesInfoAction Table
		/// </summary>
		/// <param name="actInfo">ActionInfo to be inserted</param>
		/// <param name="ruleId">RuleId corresponding to this action</param>
		private void InsertActionInfo(ActionInfo actInfo, int ruleId)
		{
			try
			{
				// The argument array must hold at least four entries; a shorter one throws
				// IndexOutOfRangeException below, which is not an OCException and so passes the
				// catch unwrapped.
				string[] args = actInfo.ArgumentList;
                
				// Called once per action by InsertRulesInfo and UpdateRules after the rule row
				// exists, so ruleId is already known; each call replaces the shared command.
				SetSPCommand("InsRulesInfoActionSP");
				AddParameter("@ruleId", ruleId);
				AddParameter("@actionName", actInfo.ActionName);
				AddParameter("@assemblyName", actInfo.AssemblyName);
				AddParameter("@arg1", args[0]);
				AddParameter("@arg2", args[1]);
				AddParameter("@arg3", args[2]);
				AddParameter("@arg4", args[3]);
				AddParameter("@actionDesc", actInfo.Description);

				ExecuteNonQuery();
			}
			catch(OCException exc)
			{
				throw new OCException("Error while inserting Rule Action into database.", exc);
			}
		}
		/// <summary>
		/// This will call the stored procedure 'InsRulesInfoConditionSP' for inserting into the RulesInfoCondition Table
		/// </summary>
		/// <param name="cdtnInfo">Condition Object to be inserted into the database</param>
		/// <param name="ruleId">RuleId corresponding to this condition</param>
		private void InsertConditionInfo(ConditionInfo cdtnInfo, int ruleId)
		{
			try
			{
				// The same four-argument requirement as for actions applies here.
				string[] args = cdtnInfo.ArgumentList;

				SetSPCommand("InsRulesInfoConditionSP");
				AddParameter("@ruleId", ruleId);
				AddParameter("@conditionName", cdtnInfo.ConditionName);
				AddParameter("@assemblyName", cdtnInfo.AssemblyName);
				AddParameter("@arg1", args[0]);
				AddParameter("@arg2", args[1]);
				AddParameter("@arg3", args[2]);
				AddParameter("@arg4", args[3]);
				AddParameter("@conditionDesc", cdtnInfo.Description);
				// The flag is stored as the enum name, which GetConditionInfo parses back
				// case-insensitively with Enum.Parse.
				AddParameter("@conditionFlag", cdtnInfo.OperatorFlag.ToString());
				// GetConditionInfo uses this value as the array slot when reading back, so stored
				// indexes are expected to run from 0 to count-1 with no repeats.
				AddParameter("@orderIndex", cdtnInfo.OrderIndex);
				AddParameter("@triggerName", cdtnInfo.TriggerName);
				AddParameter("@conditionType",cdtnInfo.ConditionType);
                
				ExecuteNonQuery();
			}
			catch(OCException exc)
			{
				throw new OCException("Error while inserting Rule Condition into database.", exc);
			}
		}
		/// <summary>
		/// This will call the stored procedure 'InsRulesInfoNotificationSP' for inserting into the RulesInfoNotification Table
		/// </summary>
		/// <param name="notificationInfo">NotificationInfo Object to be inserted into the database</param>
		/// <param name="ruleId">RuleId corresponding to this notification</param>
		private void InsertNotificationInfo(NotificationInfo notificationInfo, int ruleId)
		{
			try
			{
				// The same four-argument requirement as for actions applies here.
				string[] args = notificationInfo.ArgumentList;

				// Unlike actions and conditions, no assembly name is sent; GetNotificationInfo
				// builds notifications with an empty string in that argument.
				SetSPCommand("InsRulesInfoNotificationSP");
				AddParameter("@ruleId", ruleId);
				AddParameter("@notificationName", notificationInfo.NotificationName);
				AddParameter("@arg1", args[0]);
				AddParameter("@arg2", args[1]);
				AddParameter("@arg3", args[2]);
				AddParameter("@arg4", args[3]);
				AddParameter("@notificationDesc", notificationInfo.Description);
				
				ExecuteNonQuery();
			}
			catch(OCException exc)
			{
				throw new OCException("Error while inserting Rule Notification into database.", exc);
			}
		}

		#endregion

		#region Public Methods
		
		/// <summary>
		/// This method will return the RulesInfoObjects given a trigger Name
		/// This method is used to get the rules associated with this trigger.
		/// </summary>
		/// <param name="triggerName">The trigger Name</param>
		/// <returns>The list of rulesInfo objects</returns>
		public List<RulesInfo> GetRuleInfoFromTriggerName(string triggerName, int userId, int groupId, int appId, string ruleGroupId, int secondaryId)
		{
			List<RulesInfo> rulesList = new List<RulesInfo>();
			
			try
			{

				// The procedure returns only rule ids; each is then loaded through
				// GetRulesInfoBasic, so a trigger matching N rules costs N+1 queries and the
				// returned objects carry no actions, conditions or notifications.
				SetSPDataAdapter("GetRulesInfoRuleIdFromTriggerNameSP");
				AddParameter("@triggerName", triggerName);
				AddParameter("@ruleGroupId", ruleGroupId);
				AddParameter("@secondaryId", secondaryId);
				AddParameter("@groupId", groupId);
				AddParameter("@appId", appId);

				DataSet triggerSet = Fill();
                
				foreach(DataRow row in triggerSet.Tables[0].Select())
				{
					// GetRulesInfoBasic returns null when an id has no rule row, and that null is
					// added to the list as is.
					rulesList.Add(GetRulesInfoBasic(Convert.ToInt32(row["ruleId"])));
				}
				
				return rulesList;
			}
			catch(OCException exc)
			{
				throw new OCException("Error getting Rules using trigger name", exc);
			}
		}
        
        
        /// <summary>
		/// Adds the rules defined in RulesInfo object
		/// </summary>
		/// <param name="rulesInfo">RulesInfo object containes user defined rules.</param>
		/// <returns>Returns the id of the rule that was added into the database.</returns>
        public int InsertRulesInfo(RulesInfo rulesInfo, int createdByUserId)
		{
			int ruleId;
			try
			{
				// Starts the transaction covering the rule row and every child row; Commit below
				// or Rollback in the catch ends it, and Close in finally runs on both paths.
				InitTransaction();

				SetSPCommand("InsRulesInfoRulesSP");
				AddParameter("@appId", rulesInfo.ApplicationId);
				AddParameter("@groupId", rulesInfo.GroupID);
				AddParameter("@userId", rulesInfo.UserID);
				// The creation time comes from the local clock of this process, not from the
				// database server.
				AddParameter("@datetime", DateTime.Now);
				AddParameter("@ruleGroupId", rulesInfo.RuleGroupID);
				AddParameter("@secondaryId", rulesInfo.SecondaryId);
				AddParameter("@name", rulesInfo.Name);
				// IsEnabled is stored as the single letter Y or N; GetRulesInfoBasic compares
				// against Y to read it back.
				AddParameter("@enabled", rulesInfo.IsEnabled ? "Y" : "N");
				AddParameter("@createdByUserId", createdByUserId);
				// The procedure returns the new rule's id through this 4-byte int output
				// parameter, read after execution.
				AddOutputParameter("@ruleId", SqlDbType.Int, 4);
				ExecuteNonQuery();

                object retVal = GetParameterValue("@ruleId");
				// Every child insert below uses this id, so children can only be written after the
				// parent insert.
				ruleId = Convert.ToInt32(retVal);

				List<ActionInfo> actList = rulesInfo.GetActionInfoList();
				foreach(ActionInfo act in actList)
					InsertActionInfo(act, ruleId);
				
				List<ConditionInfo> cdtnList = rulesInfo.GetConditionInfoList();
				foreach(ConditionInfo cond in cdtnList)
					InsertConditionInfo(cond, ruleId);
				
				List<NotificationInfo> notifyList = rulesInfo.GetNotificationInfoList();
				foreach(NotificationInfo notify in notifyList)
					InsertNotificationInfo(notify, ruleId);
                
				// A negative TimeTriggerFrequency means no time trigger: -1 writes no job, while 0
				// or 60 registers a Time Trigger Rule job keyed by the new ruleId with that run
				// interval.
				if (rulesInfo.TimeTriggerFrequency >= 0)
				{
					// GetRulesInfoBasic later reads this job's RunInterval back into
					// TimeTriggerFrequency.
					new BackgroundManagerDB().InsertOrUpdateBackgroundManagerJob(new BackgroundManagerInfo("Time Trigger Rule", ruleId, rulesInfo.GroupID, rulesInfo.UserID, 	rulesInfo.TimeTriggerFrequency, DateTime.MinValue, 0, string.Empty));
				}

				Commit();
			}
			catch(OCException exc)
			{
                // Only OCException leads to rollback; the child insert helpers wrap their failures
                // as OCException, so a failed child insert also rolls back the rule row.
                Rollback();
                throw new OCException("Error inserting rule into database.", exc);
			}
			finally
			{
				Close();
			}
			
			// Reached only after Commit, since every catch path rethrows.
			return ruleId;
		}
		
		/// <summary>
		/// This method will return the RulesInfo object given a ruleId
		/// </summary>
		/// <param name="ruleId">Id of the requested rule</param>
		/// <returns>RulesInfo object.</returns>
        public RulesInfo GetRulesInfo(int userId, int groupId, int appId, int ruleId, string ruleGroupId, int secondaryId)
		{
			try
			{
				// The rule row is loaded first and the children are added to the object it
				// returns, so the rule must exist; four more queries follow for actions,
				// conditions, notifications and triggers.
				RulesInfo rulesInfo = GetRulesInfoBasic(ruleId);
				// userId and groupId are passed into each action and condition; the notification
				// and trigger lookups do not take them.
				ActionInfo[] actInfo = GetActionInfo(ruleId, userId, groupId);
				ConditionInfo[] cdtnInfo = GetConditionInfo(ruleId, userId, groupId);
				NotificationInfo[] notifyInfo = GetNotificationInfo(ruleId);
				// Triggers come from the rule group definition built by RulesXmlHelper rather than
				// from rows of this rule, and the list is null when no group item is built.
				List<TriggerInfo> triggerList = GetTriggerInfo(ruleId);

				foreach(ActionInfo act in actInfo)
					rulesInfo.AddAction(act);

				foreach(ConditionInfo cdtn in cdtnInfo)
					rulesInfo.AddCondition(cdtn);

				foreach(NotificationInfo notifcn in notifyInfo)
					rulesInfo.AddNotification(notifcn);

				// SetTriggerInfoList receives the list exactly as returned, including null.
				rulesInfo.SetTriggerInfoList(triggerList);

				return rulesInfo;
			}
			catch(OCException exc)
			{
				throw new OCException("Error getting rules.", exc);
			}
		}

		public List<RulesInfo> GetAllRulesInfoInRuleGroup(int userId, int groupId, int appId, string ruleGroupId, int secondaryId)
		{
			List<RulesInfo> lstRulesInfo = new List<RulesInfo>();
			// Every rule id returned here is then fully loaded, so each rule costs the five
			// queries of GetRulesInfo on top of this one; nothing in this method catches
			// exceptions.
			DataTable dtRuleIds = GetRuleIds(userId, groupId, appId, secondaryId, ruleGroupId);

			foreach (DataRow drRule in dtRuleIds.Rows)
				lstRulesInfo.Add(GetRulesInfo(userId, groupId, appId, Convert.ToInt32(drRule["rule_id"]), ruleGroupId, secondaryId));

			return lstRulesInfo;
		}

		/// <summary>
		/// Returns the ActionInfo object corresponding to an actionId
		/// </summary>
		/// <param name="actionId">actionId of the actionInfo object to be retreived.</param>
		/// <returns>ActionInfo object for actionId</returns>
		public ActionInfo GetActionInfoFromActionId(int actionId)
		{
			try
			{
				SetSPDataAdapter("GetRulesInfoActionFromActionIdSP");
				AddParameter("@actionId", actionId);
				DataSet actionInfoSet = Fill();

				// This OCException is caught by the handler below and wrapped again, so callers
				// see two chained messages for a missing action.
				if(actionInfoSet.Tables[0].Rows.Count == 0)
					throw new OCException("Action row could not be found on the database");

				DataRow actionRow = actionInfoSet.Tables[0].Rows[0];

				// The direct string casts require each column to be non-null; a DBNull value
				// throws InvalidCastException, which the OCException handler does not catch.
				string actName = (string)actionRow["actionName"];
				string actDesc = (string)actionRow["actionDesc"];
				string arg1 = (string)actionRow["arg1"];
				string arg2 = (string)actionRow["arg2"];
				string arg3 = (string)actionRow["arg3"];
				string arg4 = (string)actionRow["arg4"];
				string assemblyName = (string)actionRow["assemblyName"];

				// No user or group context is available here, so -1 fills both, and the requested
				// actionId becomes the object's id.
				return new ActionInfo(actionId, actName, actDesc, arg1, arg2, arg3, arg4, assemblyName, string.Empty, -1, -1);
			}
			catch(OCException exc)
			{
				throw new OCException("Error Getting rule Action info .", exc);
			}
		}

		/// <summary>
		/// Return the actionInfo corresponding to a ruleId
		/// </summary>
		/// <param name="ruleId">ruleId for which actionInfo objects are to be retreived.</param>
		/// <returns>ActionInfo array</returns>
        private ActionInfo[] GetActionInfo(int ruleId, int userId,  int groupId)
		{
			try
			{
				SetSPDataAdapter("GetRulesInfoActionFromRuleIdSP");
				AddParameter("@ruleId", ruleId);
				DataSet actionInfoSet = Fill();

				// The array is sized to the row count and filled in the order the procedure
				// returns rows.
				ActionInfo[] actInfoList = new ActionInfo[actionInfoSet.Tables[0].Rows.Count];
				ActionInfo actInfo = null;
				
				int i = 0;
				foreach(DataRow row in actionInfoSet.Tables[0].Select())
				{
					int actId = Convert.ToInt32(row["actionId"]);
					string actName = (string)row["actionName"];
					string actDesc = (string)row["actionDesc"];
					string arg1 = (string)row["arg1"];
					string arg2 = (string)row["arg2"];
					string arg3 = (string)row["arg3"];
					string arg4 = (string)row["arg4"];
					string assemblyName = (string)row["assemblyName"];
                    
					// Each action is stamped with the caller's userId and groupId rather than with
					// values from the row.
					actInfo = new ActionInfo(actId, actName, actDesc, arg1, arg2, arg3, arg4, assemblyName, string.Empty, userId, groupId);
					actInfoList[i++] = actInfo;
				}
				return actInfoList;
			}
			catch(OCException exc)
			{
				throw new OCException("Error Getting rule Action info .", exc);
			}
		}
		
		/// <summary>
		/// Return the ConditionInfo given a ruleId
		/// </summary>
		/// <param name="ruleId">ruleId for which ConditionInfo objects are to be retreived.</param>
		/// <returns>ConditionInfo array</returns>
		private ConditionInfo[] GetConditionInfo(int ruleId, int userId , int groupId)
		{
			try
			{
				SetSPDataAdapter("GetRulesInfoConditionFromRuleIdSP");
				AddParameter("@ruleId", ruleId);
				DataSet condInfoSet = Fill();

				ConditionInfo[] condInfoList = new ConditionInfo[condInfoSet.Tables[0].Rows.Count];
				ConditionInfo condInfo = null;
				
				OperatorFlag operatorFlag;
				
				foreach(DataRow row in condInfoSet.Tables[0].Select())
				{
					// ToString turns DBNull into an empty string, so null columns yield empty
					// values here instead of the cast failures the action readers would raise.
					string condName = row["conditionName"].ToString();
					string condDesc = row["conditionDesc"].ToString();
					string conditionFlag = row["conditionFlag"].ToString();
					string arg1 = row["arg1"].ToString();
					string arg2 = row["arg2"].ToString();
					string arg3 = row["arg3"].ToString();
					string arg4 = row["arg4"].ToString();
					string assemblyName = row["assemblyName"].ToString();
					string triggerName = row["triggerName"].ToString();
					string conditionType = row["conditionType"].ToString();
					
					// ignoreCase true accepts any casing of the enum name written by
					// InsertConditionInfo; an unknown name throws ArgumentException, which is not
					// an OCException and is not wrapped.
					operatorFlag = (OperatorFlag)Enum.Parse(typeof(OperatorFlag), conditionFlag, true);
					int orderIndex = Convert.ToInt32(row["orderIndex"]);
				
					condInfo = new ConditionInfo(condName, assemblyName, string.Empty, condDesc, arg1, arg2, arg3, arg4, operatorFlag, orderIndex, triggerName,conditionType, userId, groupId);

					// Conditions are placed by stored orderIndex, not by arrival order: three rows
					// with indexes 2, 0 and 1 fill slots 2, 0 and 1, giving 0, 1, 2. An index at
					// or beyond the row count throws IndexOutOfRangeException, and a repeated
					// index overwrites one slot and leaves another null.
					condInfoList[orderIndex] = condInfo;
				}
				return condInfoList;
			}
			catch(OCException exc)
			{
				throw new OCException("Error Getting rule Condition info .", exc);
			}
		}
		
		
		/// <summary>
		/// Reads the rule's appId and ruleGroupId through GetRuleBase, which throws when the rule
		/// is missing, then builds the rule group with RulesXmlHelper and returns its Triggers
		/// list, or null when no group item is built.
		/// </summary>
		private List<TriggerInfo> GetTriggerInfo(int ruleId)
		{
			try
			{
				DataTable rulesInfoBase = GetRuleBase(ruleId);
				string ruleGroupId = (string)rulesInfoBase.Rows[0]["ruleGroupId"];
				
				int applicationId = Convert.ToInt32(rulesInfoBase.Rows[0]["appId"]);
				RuleGroupItem rulegroupItem = RulesXmlHelper.BuildObjects(applicationId, ruleGroupId);
				
				if (rulegroupItem == null)
					return null;
				
				return rulegroupItem.Triggers;
			}
			catch(OCException exc)
			{
				throw new OCException("Error Getting rule Trigger info .", exc);
			}
		}
		/// <summary>
		/// Return the NotificationInfo corresponding to a ruleId
		/// </summary>
		/// <param name="ruleId">ruleId for which NotificationInfo objects are to be retreived.</param>
		/// <returns>NotificationInfo array</returns>
		private NotificationInfo[] GetNotificationInfo(int ruleId)
		{
			try
			{
				SetSPDataAdapter("GetRulesInfoNotificationFromRuleIdSP");
				AddParameter("@ruleId", ruleId);
				DataSet notifInfoSet = Fill();

				// Notifications are placed in query order, unlike conditions, and ToString gives
				// empty strings for null columns.
				NotificationInfo[] notifInfoList = new NotificationInfo[notifInfoSet.Tables[0].Rows.Count];
				NotificationInfo notifInfo = null;
				
				int i = 0;
				foreach(DataRow row in notifInfoSet.Tables[0].Select())
				{
					string notifName = row["notificationName"].ToString();
					string notifDesc = row["notificationDesc"].ToString();
					string arg1 = row["arg1"].ToString();
					string arg2 = row["arg2"].ToString();
					string arg3 = row["arg3"].ToString();
					string arg4 = row["arg4"].ToString();

					notifInfo = new NotificationInfo(notifName, notifDesc, arg1, arg2, arg3, arg4, string.Empty);

					
					notifInfoList[i++] = notifInfo;
				}
				return notifInfoList;
			}
			catch(OCException exc)
			{
				throw new OCException("Error Getting rule Notification info .", exc);
			}
		}
		
		
		
		/// <summary>
		/// Update user defined rules.
		/// </summary>
		/// <param name="rulesInfo">RulesInfo object containes user defined rules.</param>
		/// <param name="ruleId">ruleId of the rules being updated.</param>
        public void UpdateRules(RulesInfo rulesInfo, int ruleId, int modifiedByUserId)
		{
			try
			{
				// One transaction covers the rule row update and the delete-and-reinsert of every
				// child list; Rollback in the catch undoes them on OCException.
				InitTransaction();
				
				// Only the name and enabled flag are sent for the rule row; application, group,
				// user and rule group are not passed.
				SetSPCommand("UpdRulesInfoRuleByRuleIdSP");
				AddParameter("@name", rulesInfo.Name);
				AddParameter("@enabled", rulesInfo.IsEnabled ? "Y" : "N");
				AddParameter("@ruleId", ruleId);
				AddParameter("@modifiedByUserId", modifiedByUserId);
				ExecuteNonQuery();
                
				List<ActionInfo> actList = rulesInfo.GetActionInfoList();

				// Children are replaced, not merged: all existing action rows for the rule are
				// deleted and the current list is inserted, so an empty list leaves the rule with
				// no actions.
				DeleteRuleItem("DelRulesInfoActionSP", ruleId);
				foreach(ActionInfo act in actList)
					InsertActionInfo(act, ruleId);
				
				List<ConditionInfo> cdtnList = rulesInfo.GetConditionInfoList();

				// Conditions are replaced the same way, so their orderIndex values come only from
				// the new list.
				DeleteRuleItem("DelRulesInfoConditionSP", ruleId);
				foreach(ConditionInfo cond in cdtnList)
					InsertConditionInfo(cond, ruleId);
				
				List<NotificationInfo> notifyList = rulesInfo.GetNotificationInfoList();

				DeleteRuleItem("DelRulesInfoNotificationSP", ruleId);
				foreach(NotificationInfo notify in notifyList)
					InsertNotificationInfo(notify, ruleId);
				
				// The existing time-trigger job is deleted, and a new one is inserted only when the
				// frequency is not negative, so a rule without a time trigger keeps no job.
				new BackgroundManagerDB().DeleteBackgroundManagerJob("Time Trigger Rule", ruleId);
				if (rulesInfo.TimeTriggerFrequency >= 0)
				{
					new BackgroundManagerDB().InsertOrUpdateBackgroundManagerJob(new BackgroundManagerInfo("Time Trigger Rule", ruleId, rulesInfo.GroupID, rulesInfo.UserID, rulesInfo.TimeTriggerFrequency, DateTime.MinValue, 0, string.Empty));
				}
				
				Commit();
			}
			catch(OCException exc)
			{
                Rollback();
                throw new OCException("Error updating the rules", exc);
			}
			finally
			{
				Close();
			}
		}
		
		/// <summary>
		/// Does the deleting of the User defined Rule.
		/// </summary>
		/// <param name="spName">Name of the Stored Procedure executed.</param>
		/// <param name="ruleId">Id of the rule being deleted.</param>
		private void DeleteRuleItem(string spName, int ruleId)
		{
			try
			{
				// spName selects which rows are deleted for the rule; UpdateRules passes the
				// action, condition and notification procedures, and DeleteRule passes the rule
				// procedure.
				SetSPCommand(spName);
				AddParameter("@ruleId", ruleId);

				ExecuteNonQuery();
			}
			catch(OCException exc)
			{
				throw new OCException("Error Deleting the rule data", exc);
			}
		}
		
		/// <summary>
		/// This will result in the deletion of the rule given ruleId
		/// </summary>
		/// <param name="ruleId">ruleId of the rule to be deleted</param>
		public void DeleteRule(int ruleId)
		{
			try
			{
				// Failures arrive already wrapped by DeleteRuleItem and are wrapped again here,
				// giving two chained messages; no transaction is started and no time-trigger job
				// is touched.
				DeleteRuleItem("DelRulesInfoRuleSP", ruleId);
			}
			catch(OCException exc)
			{
				throw new OCException("Error Deleting the Rule", exc);
			}
		}

		/// <summary>
		/// Returns RulesInfo object excluding actionInfos, conditionInfos and NotificaitonInfos given a ruleId
		/// </summary>
		/// <param name="ruleId">ruleId of the rules to be retreived</param>
		/// <returns>RulesInfo object containing User defined rules.</returns>
		/// <remarks>This method call when need basic information of the rule.</remarks>
        public RulesInfo GetRulesInfoBasic(int ruleId)
		{
			// Unlike most methods here there is no try/catch, so database errors propagate without
			// a wrapping message.
			SetSPDataAdapter("GetRulesInfoFromRuleIdSP");
			AddParameter("@ruleId", ruleId);
			DataSet dsRuleInfo = Fill();

            // A missing rule yields null instead of an exception, and callers such as
            // GetRuleInfoFromTriggerName pass that null on.
            if (dsRuleInfo != null && dsRuleInfo.Tables.Count > 0  && dsRuleInfo.Tables[0].Rows.Count > 0)
            {
                DataRow row = dsRuleInfo.Tables[0].Rows[0];
                // Only the exact string Y means enabled; any other value, such as N or lowercase
                // y, reads as disabled.
                bool ruleOn = (string)row["ruleEnabled"] == "Y" ? true : false;
                int groupId = Convert.ToInt32(row["groupId"]);
                int userId = Convert.ToInt32(row["userId"]);
                int appId = Convert.ToInt32(row["appId"]);
                int secId = Convert.ToInt32(row["secId"]);
                string ruleGroupId = row["ruleGroupId"].ToString();
                string ruleName = (string)row["name"];
                
                // A second lookup fetches the rule's time-trigger job; when none exists,
                // TimeTriggerFrequency keeps whatever the RulesInfo constructor sets.
                BackgroundManagerInfo bamInfo = new BackgroundManagerDB().GetBackgroundManagerInfo("Time Trigger Rule", ruleId);
				
                RulesInfo rulesInfo = new RulesInfo(ruleName, userId, groupId, appId, ruleGroupId, secId, ruleId, ruleOn);
                if (bamInfo != null)
                {
                    rulesInfo.TimeTriggerFrequency = bamInfo.RunInterval;
                }
                return rulesInfo;
            }
            else
            {
                return null;
            }
		}

		public DataTable GetRuleBase(int ruleId)
		{
			try
			{
				SetSPDataAdapter("GetRulesInfoRulesFromRuleIdSP");
				AddParameter("@ruleId", ruleId);

				DataSet ruleSet = Fill();

				// Zero tables and zero rows both raise the not-found error, which the catch below
				// wraps with a second message.
				if(ruleSet.Tables.Count == 0 || ruleSet.Tables[0].Rows.Count == 0)
					throw new OCException("Rule Id: " + ruleId.ToString()+ " could not be found in the database");
                
				return ruleSet.Tables[0];
			}
			catch(OCException exc)
			{
				throw new OCException("Error getting the Rule using ruleId", exc);
			}
		}

		public DataTable GetRuleIds(int userId, int groupId, int appId, int secondaryId, string ruleGroupId)
		{
			try
			{
				SetSPDataAdapter("GetRulesInfoRulesFromAppIdSP");
				AddParameter("@userId", userId);
				AddParameter("@groupId", groupId);
				AddParameter("@applicationId", appId);
				AddParameter("@secondaryId", secondaryId);
				AddParameter("@ruleGroupId", ruleGroupId);
				DataSet ruleSet = Fill();
				// The result is copied into a new table whose four columns are created without a
				// type, so every value is stored as a string.
				DataTable dtRules = new DataTable();
				dtRules.Columns.Add("index");
				dtRules.Columns.Add("rule_id");
				dtRules.Columns.Add("name");
				dtRules.Columns.Add("enabled");
				int iCount = 0;
				// index is a 1-based counter: three rules get 1, 2 and 3 in query order.
				foreach(DataRow dr in ruleSet.Tables[0].Rows)
					dtRules.Rows.Add(new object[]{++iCount, dr["ruleId"], dr["name"], dr["enabled"]});
				
				return dtRules;
			}
			catch(OCException exc)
			{
				throw new OCException("Error getting the Rule using ruleId", exc);
			}
		}
        
		public List<RuleTimeTriggerActionInfo> GetQualifiedActionTriggers()
		{
			List<RuleTimeTriggerActionInfo> qualifedActions = new List<RuleTimeTriggerActionInfo>();
			// Takes no parameters and has no try/catch; each returned row becomes one pending
			// time-triggered action.
			SetSPDataAdapter("GetRulesInfoQualifiedActionTriggersSP");
			DataSet triggerSet = Fill();
			foreach (DataRow row in triggerSet.Tables[0].Select())
			{
				// Convert accepts any numeric or date representation the procedure returns, and
				// the parentType number is cast to the ObjectType enum.
				RuleTimeTriggerActionInfo actionTimeTrigger = new RuleTimeTriggerActionInfo( Convert.ToInt32(row["ruleId"]), Convert.ToDateTime(row["executionDate"]), Convert.ToInt32(row["actionId"]), (BusinessConstants.ObjectType) Convert.ToInt32(row["parentType"]), Convert.ToInt32(row["parentId"]));

				qualifedActions.Add(actionTimeTrigger);
			}				
			return qualifedActions;
		}

		public ArrayList GetIssuesValuesChanged(int projectId, int groupId, int trackerFieldNameId, string fieldName, string fieldValue, int periodSinceChanged)
		{
			try
			{
				SetSPDataAdapter("GetRulesInfoIssuesValuesChangedSP");
				AddParameter("@projectId", projectId);
                AddParameter("@groupId", groupId);
				AddParameter("@trackerFieldNameId", trackerFieldNameId);
				AddParameter("@fieldName", fieldName);
				AddParameter("@fieldValue", fieldValue);
				AddParameter("@periodSinceChanged", periodSinceChanged);
				DataTable dtIssuesValuesChanged = Fill().Tables[0];

				// The caseId values are boxed ints in a non-generic ArrayList, so callers must
				// cast each element back to int.
				ArrayList issuesValuesChanged = new ArrayList();

				foreach(DataRow drIssuesValues in dtIssuesValuesChanged.Select())
					issuesValuesChanged.Add(Convert.ToInt32(drIssuesValues["caseId"]));

				return issuesValuesChanged;
			}
			catch(OCException exc)
			{
				throw new OCException("Error Getting the Changed IssuesValues.", exc);
			}
		}

		public void UpdateIssuesValues(int caseId, int trackerFieldNameId, int fieldValueId)
		{
			try
			{
				SetSPCommand("UpdRulesInfoIssuesValuesSP");
				AddParameter("@caseId", caseId);
				AddParameter("@trackerFieldNameId", trackerFieldNameId);
				// The value sent under @fieldValue is the field value id, not the value text.
				AddParameter("@fieldValue", fieldValueId);
				ExecuteNonQuery();
			}
			catch(OCException exc)
			{
				throw new OCException("Error Updating the IssuesValues.", exc);
			}
		}

		public void UpdateArchiveIssues(int caseId, bool archive)
		{
			try
			{
				// The flag is inverted: archive true stores N in @isActive, and archive false
				// stores Y.
				string flagArchive = (archive == false) ? "Y" : "N";
				SetSPCommand("UpdRulesInfoArchiveIssuesSP");
				AddParameter("@caseId", caseId);
				AddParameter("@isActive", flagArchive);
				ExecuteNonQuery();
			}
			catch(OCException exc)
			{
                throw new OCException("Error Archiving the Issue", exc);
			}
		}

		public DataRow GetCaseDetails(int caseId, int projectId)
		{
			try
			{
				SetSPDataAdapter("GetRulesInfoCaseDetailsSP");
				AddParameter("@caseId", caseId);
				AddParameter("@projectId", projectId);
				// Only the first row is returned, and at least one row is expected; an empty
				// result throws IndexOutOfRangeException, which is not an OCException and is not
				// wrapped.
				DataRow caseRow = Fill().Tables[0].Rows[0];

				return caseRow;
			}
			catch(OCException exc)
			{
                throw new OCException("Error Getting the Issue Details", exc);
			}
		}

		public string GetCaseEmail(int userId)
		{
			try
			{
				SetSPDataAdapter("GetRulesInfoCaseEmailIdSP");
				AddParameter("@userId", userId);

				// The result is cast directly to string, so the procedure's value must be a string
				// or null.
				return (string)ExecuteScalar();
			}
			catch(OCException exc)
			{
                throw new OCException("Error Getting the Issue Details", exc);
			}
		}

		public List<RuleTimeTriggerActionInfo> GetActionTimeTriggers(int ruleId)
		{
			try
			{
				SetSPDataAdapter("GetRulesInfoTimeTriggerActionSP");
				AddParameter("@ruleId", ruleId);
				DataSet dsRules = Fill();
				List<RuleTimeTriggerActionInfo> timeTriggersList = new List<RuleTimeTriggerActionInfo>();
				foreach (DataRow row in dsRules.Tables[0].Rows)
				{
					// Unlike GetQualifiedActionTriggers, direct casts are used, so executionDate
					// must be a DateTime and actionId, parentType and parentId exact ints; the
					// ruleId argument is reused rather than read from a column.
					RuleTimeTriggerActionInfo timeTrigger = new RuleTimeTriggerActionInfo(ruleId, (DateTime)row["executionDate"], (int)row["actionId"], (BusinessConstants.ObjectType)(int)row["parentType"], (int)row["parentId"]);
					timeTriggersList.Add(timeTrigger);
				}
				return timeTriggersList;
			}
			catch(OCException exc)
			{
				throw new OCException("Error GetRulesInfoTimeTriggerActionSP", exc);
			}
		}

		public void InsertActionTimeTriggers(RuleTimeTriggerActionInfo actionTrigger)
		{
			try
			{
				// Only execution date, action id, parent type and parent id are sent; the object's
				// rule id is not passed.
				SetSPCommand("InsRulesInfoTimeTriggerActionSP");
				AddParameter("@executionDate", actionTrigger.ExecutionDate);
				AddParameter("@actionId", actionTrigger.ActionId);
				AddParameter("@parentType", (int) actionTrigger.ParentType);
				AddParameter("@parentId", actionTrigger.ParentId);
				ExecuteNonQuery();
			}
			catch(OCException exc)
			{
				throw new OCException("Error InsertActionTimeTriggers", exc);
			}
		}

		public void DeleteActionTimeTriggers(int ruleId)
		{
			try
			{
				// Removes the pending time-triggered actions of a whole rule at once, keyed only
				// by ruleId.
				SetSPCommand("DelRulesInfoTimeTriggerActionSP");
				AddParameter("@ruleId", ruleId);
				ExecuteNonQuery();
			}
			catch(OCException exc)
			{
				throw new OCException("Error DeleteActionTimeTriggers", exc);
			}
		}
		public void DeleteActionTimeTriggersForScheduledCampaign(int parentId, DateTime dateSent)
		{
			try
			{
				// Deletion here is narrowed by parent id and send date instead of by rule.
				SetSPCommand("DelRulesInfoTimeTriggerActionForScheduledCampaignSP");
				AddParameter("@parentId", parentId);
				AddParameter("@dateSent", dateSent);
				ExecuteNonQuery();
			}
			catch(OCException exc)
			{
				throw new OCException("Error DelRulesInfoTimeTriggerActionForScheduledCampaignSP", exc);
			}
		}

		public List<Dependency> GetRulesInfoFromRuleGroupId(string triggerName, string ruleGroupId, int applicationId, int groupId)
		{			
			List<RulesInfo> ruleIdsList = new List<RulesInfo>();
			// NotAvailable is passed for both the user id and the secondary id of the trigger
			// lookup.
			ruleIdsList = GetRuleInfoFromTriggerName(triggerName, LorriLia.Utils.Constants.NotAvailable, groupId, applicationId, ruleGroupId, LorriLia.Utils.Constants.NotAvailable);
                
			List<Dependency> ruleList = new List<Dependency>();
            
			foreach (RulesInfo ruleId in ruleIdsList)
			{
				// Each rule found is loaded again in full with its own UserID and SecondaryId, so
				// its actions and conditions carry that rule's user, and each full rule is wrapped
				// in a Dependency.
				RulesInfo rule = GetRulesInfo(ruleId.UserID, groupId, applicationId, ruleId.RuleId, ruleGroupId, ruleId.SecondaryId);
				Dependency dependencyInfo = new Dependency(rule);
				ruleList.Add(dependencyInfo);
			}
			return ruleList;
		}

		public void DeleteAllRolesOfGroupAndApplication(int groupId, int appId)
		{
			try
			{
				// Removes the rules of a whole group and application in one call, outside any
				// transaction.
				SetSPCommand("DeleteAllRolesOfGroupAndApplication");
				AddParameter("@groupId", groupId);
				AddParameter("@applicationId", appId);
				ExecuteNonQuery();
			}
			catch(OCException exc)
			{
				throw new OCException("Error DelRulesInfoTimeTriggerActionForScheduledCampaignSP", exc);
			}
		}
		#endregion

	}
}
