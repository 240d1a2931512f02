/*
 * Plain data holders for batch and background-job screens: letters with present and selected
 * flags, application entries with a fixed obsolescence check, background job group settings, and
 * per-job run state. The job state can be built either from explicit values or from a DataRow,
 * where some optional columns get fallback values. The types share no state and need no call
 * order.
 */
using System;
using System.Data;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Framework
{
	public class AlphabetListItem
	{
		private char _alphabet;
		private bool _isPresent = false;
		private bool _isSelected = false;

		/// <summary>
		/// The isActive argument is what IsSelected reports; there is no separate active flag.
		/// </summary>
		public AlphabetListItem(char alphabet, bool isPresent, bool isActive)
		{
			_alphabet = alphabet;
			_isPresent = isPresent;
			_isSelected = isActive;
		}

		public char Alphabet
		{
			get { return _alphabet; }
			set { _alphabet = value; }
		}

		public bool IsPresent
		{
			get { return _isPresent; }
			set { _isPresent = value; }
		}

		public bool IsSelected
		{
			get { return _isSelected; }
			set { _isSelected = value; }
		}
	}

	public class ApplicationInfo
	{
		private string m_sText;
		private string m_sUrl;
		private Constants.ApplicationType _type;
		private bool m_bActive;

		public ApplicationInfo()
		{
		}

		public ApplicationInfo(string Text, string Url, Constants.ApplicationType type, bool active)
		{
			m_sText = Text;
			m_sUrl = Url;
			_type = type;
			m_bActive = active;
		}

		public string Text
		{
			get { return m_sText; }
			set { m_sText = value; }
		}

		public string url
		{
			get { return m_sUrl; }
			set { m_sUrl = value; }
		}

		public bool Active
		{
			get { return m_bActive; }
			set { m_bActive = value; }
		}

		/// <summary>
		/// Read-only, so only the four-argument constructor sets it; after the parameterless
		/// constructor it holds the enum's zero value.
		/// </summary>
		public Constants.ApplicationType Type
		{
			get { return _type; }
		}

		/// <summary>
		/// The cast does no range check, so any integer outside the nine listed members, including
		/// values no member defines, falls to default and yields false.
		/// </summary>
		public static bool IsObsolete(int appId)
		{
			switch((Constants.ApplicationType)appId)
			{
				case Constants.ApplicationType.AddressBook:
				case Constants.ApplicationType.PunchClock:
				case Constants.ApplicationType.Newsfeed:
				case Constants.ApplicationType.CustomMessage:
				case Constants.ApplicationType.GroupBookmark:
				case Constants.ApplicationType.Alerts:
				case Constants.ApplicationType.Polls:
				case Constants.ApplicationType.Setup:
				case Constants.ApplicationType.EditorTemplate:
					return true;
				default:
					return false;
			}
		}

		public bool Obsolete
		{
			// Goes through the static check by casting the stored type to int and back, so the
			// instance answer and the id-based answer always agree.
			get { return IsObsolete((int)_type); }
		}
	}

	public class ApplicationItem
	{
		private int _appId;

		private string _appName;

		public ApplicationItem(int appId, string appName)
		{
			this._appId = appId;
			this._appName = appName;
		}

		public int AppId
		{
			get { return _appId; }
		}

		public string AppName
		{
			get { return _appName; }
		}
	}

	public class BackgroundManagerGroupsInfo
	{
		public BackgroundManagerGroupsInfo(int id, string name, int startDelay, int recurringInterval, bool isActive)
		{
			Id = id;
			Name = name;
			StartDelay = startDelay;
			RecurringInterval = recurringInterval;
			IsActive = isActive;
		}

		public int Id { get; }

		public string Name { get; }

		public int StartDelay { get; }

		public int RecurringInterval { get; }

		public bool IsActive { get; }
	}

	public class BackgroundManagerInfo
	{
		public BackgroundManagerInfo(string jobGroupName, int primaryId, int organizationId, int userId, int runInterval, DateTime lastRunTime, int consecutiveErrors, string lastError)
		{
			JobGroupName = jobGroupName;
			PrimaryId = primaryId;
			OrganizationId = organizationId;
			UserId = userId;
			RunInterval = runInterval;
			LastRunTime = lastRunTime;
			ConsecutiveErrors = consecutiveErrors;
			LastError = lastError;
		}

		/// <summary>
		/// Columns read with a direct cast must hold a non-null value of exactly that type, or the
		/// cast throws. The organizationId and userId columns go through OCConvert.ReplaceDBNull
		/// with -1 as the replacement for a database null, and lastRunTime uses DateTime.MinValue.
		/// </summary>
		public BackgroundManagerInfo(DataRow dataRow)
		{
			JobGroupName = (string)dataRow["jobGroupName"];
			PrimaryId = (int)dataRow["primaryId"];
			OrganizationId = OCConvert.ReplaceDBNull(dataRow["organizationId"], -1);
			UserId = OCConvert.ReplaceDBNull(dataRow["userId"], -1);
			RunInterval = (int)dataRow["runInterval"];
			LastRunTime = OCConvert.ReplaceDBNull(dataRow["lastRunTime"], DateTime.MinValue);
			ConsecutiveErrors = (int)dataRow["consecutiveErrors"];
			LastError = (string)dataRow["lastError"];
		}

		public string JobGroupName { get; }

		public int PrimaryId { get; }

		public int OrganizationId { get; }

		public int UserId { get; }

		public int RunInterval { get; }

		public DateTime LastRunTime { get; }

		public int ConsecutiveErrors { get; }

		public string LastError { get; }
	}
}
