/*
 * Holds one rule group: a name and two flags that are fixed when it is built, plus lists of
 * conditions, actions and notifications that grow through the Add methods. The getters return the
 * lists themselves, not copies, so changes made by callers show up in the group.
 */
namespace LorriLia.General.Rules
{
	using System;
	using System.Collections.Generic;

	[Serializable]
	public class RuleGroupItem
	{
		#region Datamembers

		private List<Action> mActions = null;
		private List<Notification> mNotifications = null;
		private List<Condition> mConditions = null;

		private string _GroupName = string.Empty;
		private bool _IsTimeTrigger = false;
		private bool _IsExecuteAll = false;

		#endregion

		#region Constructor

		public RuleGroupItem(string groupName, bool isTimeTrigger, bool isExecuteAll)
		{
			_GroupName = groupName;
			_IsTimeTrigger = isTimeTrigger;
			_IsExecuteAll = isExecuteAll;
			// The lists are created here, so the Add methods never meet a null list.
			mConditions = new List<Condition>();
			mActions = new List<Action>();
			mNotifications = new List<Notification>();
		}
		#endregion

		#region Properties

		public void AddCondition(Condition condition)
		{
			mConditions.Add(condition);
		}

		public void AddAction(Action act)
		{
			mActions.Add(act);
		}

		public void AddNotifications(Notification notify)
		{
			mNotifications.Add(notify);
		}

		public string RuleGroupName
		{
			get { return _GroupName; }
		}

		public bool IsTimeTrigger
		{
			get { return _IsTimeTrigger; }
		}

		public bool IsExecuteAll
		{
			get { return _IsExecuteAll; }
		}

		#endregion

		/// <summary>
		/// Returns the group's own list instance.
		/// </summary>
		public List<Condition> GetConditions()
		{
			return mConditions;
		}

		public List<Action> GetActions()
		{
			return mActions;
		}

		public List<Notification> GetNotifications()
		{
			return mNotifications;
		}
	}
}
