/*
 * Holds a read-only summary of a rule group: its id, its name, whether it is timed and whether all
 * its rules are executed. The constructor sets these values and the properties only read them.
 */
namespace LorriLia.General.Rules
{
	using System;

	[Serializable]
	public class RuleGroupsInfo
	{
		#region Constructors

		public RuleGroupsInfo(string Id, string name, bool isTimed, bool isExecAll)
		{
			mRuleGroupID = Id;
			mRuleGroupName = name;
			isTimedRule = isTimed;
			isExecuteAll = isExecAll;
		}

		#endregion

		#region Properties

		/// <summary>
		/// These initializers run before the constructor body, which then overwrites them with the
		/// arguments.
		/// </summary>
		private string mRuleGroupName = string.Empty;
		private string mRuleGroupID = string.Empty;
		private bool isTimedRule = false;
		private bool isExecuteAll = false;

		public string RuleGroupId
		{
			get { return mRuleGroupID; }
		}

		public string RuleGroupName
		{
			get { return mRuleGroupName; }
		}

		public bool IsTimedRule
		{
			get { return isTimedRule; }
		}

		public bool IsExecuteAll
		{
			get { return isExecuteAll; }
		}

		#endregion
	}
}
