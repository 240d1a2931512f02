/*
 * Reads and writes per-user and per-group application profiles, stored as JSON strings through
 * stored procedures, and assembles the login session from them. Single profile reads go through
 * GetProfileString, which looks first in a per-request list kept in HttpContext.Items under
 * "OcProfiles" and only then calls GetProfileSP. Writes go through SetProfile, which serializes,
 * saves and then refreshes that same list so later reads in the request see the new value. A
 * group-level profile is keyed with UtilsConstants.NotAvailable as the user id, and a user profile
 * shared across groups uses it as the group id. GetLoginSession chooses a group, gathers user,
 * group, account, licence and profile data into a ConfigureInfo, and writes some defaults and
 * restored profile values back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using Newtonsoft.Json;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Framework.Profile.Utils;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Oem;
using LorriLia.DBLayer.Security;
using LorriLia.Tools.Utility;
using LorriLia.Utils;
using Constants = LorriLia.BusinessLayer.Framework.Constants;
using UtilsConstants = LorriLia.Utils.Constants;

namespace LorriLia.DBLayer.Framework
{
	/// <summary>
	/// Data access for profiles; the stored procedure command, parameters and execution come from
	/// the LorriLiaDB base, so each public method sets up and runs one command at a time.
	/// </summary>
	public class ProfileDB : LorriLiaDB
	{
		public ProfileDB(string connectionString) : base (connectionString)
		{
		}

    public ProfileDB()
    {
    }

		/// <summary>
		/// Picks the group a session opens in. A non-extranet user gets the last accessed group if
		/// it is still in their group list, otherwise the first Professional group in list order.
		/// An extranet user gets the first group in the list. Example: last accessed 7 and list [3
		/// Professional, 5] gives 3, because 7 is no longer a member group.
		/// </summary>
		private int GetGroupIdForProfile(int userId)
		{
			// Starts at the sentinel so each later step can tell whether a group has been found
			// yet.
			int groupId = UtilsConstants.NotAvailable;
			GeneralUserProfile generalUserProfile = this.GetGeneralUserProfile(userId);
			UserInfo userInfo = new UserInfoDB().GetUserInfo(userId);
			List<GroupInfo> groupList = new GroupDB().GetGroupList(userId);

			if (!userInfo.IsExtranetUser)
			{
				// A profile that never recorded a group skips straight to the Professional
				// fallback.
				if (generalUserProfile.LastAccessedGroupId != UtilsConstants.NotAvailable)
				{
					foreach (GroupInfo groupInfo in groupList)
					{
						if (groupInfo.GroupId == generalUserProfile.LastAccessedGroupId)
						{
							groupId = groupInfo.GroupId;
							break;
						}
					}
				}

				// Also reached when the last accessed group is no longer in the user's list.
				if (groupId == UtilsConstants.NotAvailable)
				{
					foreach (GroupInfo groupInfo in groupList)
					{
						if (groupInfo.GroupType == GroupType.Professional)
						{
							groupId = groupInfo.GroupId;
							break;
						}
					}
				}
			}
			else
			{
				// Extranet users ignore both the last accessed group and the group type.
				if (groupList.Count > 0)
				{
					groupId = groupList[0].GroupId;
				}
			}

			// Reached as well when the group list is empty; callers get an exception rather than a
			// sentinel id.
			if (groupId == UtilsConstants.NotAvailable)
			{
				throw new OCException(ExceptionType.Unknown, "Error: Cannot find Group Identifier. Please contact LorriLia support.");
			}

			return groupId;
		}

		/// <summary>
		/// Convenience overload; it can throw from the group choice before any session data is
		/// read.
		/// </summary>
		public ConfigureInfo GetLoginSession(int userId)
		{
			int groupId = this.GetGroupIdForProfile(userId);
			return this.GetLoginSession(userId, groupId);
		}

		/// <summary>
		/// Builds the session for a given group. Besides returning data it writes to the store:
		/// missing timezone and last group defaults go into the general profile, and app profiles
		/// visited since their backup have their last-visited values restored. With no account,
		/// AccountId is -1, RegionalSettings is empty and the whole profile and application block
		/// is skipped.
		/// </summary>
		public ConfigureInfo GetLoginSession(int userId, int groupId)
		{
			ConfigureInfo configure = new ConfigureInfo();

			GeneralUserProfile generalUserProfile = this.GetGeneralUserProfile(userId);

			// Get user info
			UserInfo userInfo = new UserInfoDB().GetUserInfo(userId);

			GroupInfo g = new GroupDB().GetGroupInfo(groupId);
			ArrayList groupAdmins = new GroupDB().GetGroupAdmins(groupId);
			bool isAdmin = false;
			// Admin status is a linear scan of the group's admin ids for this user.
			foreach (int groupAdmin in groupAdmins)
			{
				if (userId == groupAdmin)
				{
					isAdmin = true;
					break;					
				}
			}

			configure.UserId = userId;

			AccountDB accountDB = new AccountDB();
			AccountInfo accountInfo = accountDB.GetAccountInfoFromUserId(userId);
			// -1 marks a user with no account; the fields below that need the account are left at
			// their defaults.
			configure.AccountId = accountInfo?.AccountId ?? -1;
			configure.EmailAddress = userInfo.EmailAddress;
			configure.Skin = userInfo.Skin;
			configure.BodyStyle = userInfo.BodyStyle;
			configure.GroupName = g.GroupName;
			configure.GroupId = g.GroupId;
			configure.GroupType = g.GroupType;
			configure.IsAdmin = isAdmin;
			configure.Name = userInfo.FullName;
			configure.Theme = AppSettings.Theme;
			configure.IsReadOnly = generalUserProfile.IsLorriLiaReadOnly;
			configure.IsLeftBarMinimized = generalUserProfile.IsLeftBarMinimized;
			// Provisional value; the licence checks further down assign ErrFlag again.
			configure.ErrFlag = 0;
			configure.RegionalSettings = accountInfo?.RegionalSettings?.ToString() ?? string.Empty;
			if (accountInfo != null)
			{
				configure.IsAlreadyEvaluated = accountInfo.IsAlreadyEvaluated;
				// A missing timezone is taken from the chosen group and saved at once, so later
				// logins find it already set.
				if (generalUserProfile.UserTimezoneId == UtilsConstants.NotAvailable)
				{
					generalUserProfile.UserTimezoneId = g.TimezoneId;
					this.SetGeneralUserProfile(userId, generalUserProfile);
				}

				// When both defaults are missing, the profile is saved twice; the second save
				// carries both values because it writes the same object.
				if (generalUserProfile.LastAccessedGroupId == UtilsConstants.NotAvailable)
				{
					generalUserProfile.LastAccessedGroupId = g.GroupId;
					this.SetGeneralUserProfile(userId, generalUserProfile);
				}

				// Uses the timezone id that may have just been filled from the group.
				configure.UserTzInfo = new TimezoneDB().GetTimeZoneFromId(generalUserProfile.UserTimezoneId);

				byte[] applicationMatrix = new ApplicationDB().GetApplicationMatrix(configure.UserId, configure.GroupId);
				configure.Applications = applicationMatrix;

				// Get user profile
				BulletinBoardUserProfile bulletinBoardUserProfile = null;
				CalendarUserProfile calendarUserProfile = null;
				DocumentUserProfile documentUserProfile = null;
				TrackerUserProfile trackerUserProfile = null;
				TimesheetUserProfile timesheetUserProfile = null;
				ExpenseUserProfile expenseUserProfile = null;
				PunchClockUserProfile punchClockUserProfile = null;
				TaskUserProfile taskUserProfile = null;
				EmailUserProfile emailUserprofile = null;
				// Only applications that have a stored row get an object; the rest stay null,
				// which is why each block below checks for null.
				this.GetAllUserProfiles(configure.UserId, configure.GroupId, ref bulletinBoardUserProfile, ref calendarUserProfile,
					ref documentUserProfile, ref expenseUserProfile, ref timesheetUserProfile, ref trackerUserProfile, ref punchClockUserProfile, ref taskUserProfile, ref emailUserprofile);

				// Each visited-since-backup profile has its backup copied back to its last-visited
				// value and is saved again.
				if (bulletinBoardUserProfile != null && bulletinBoardUserProfile.IsApplicationVisitedSinceBackup)
				{
					bulletinBoardUserProfile.CopyApplicationLastVisitedBackupToApplicationLastVisited();
					this.SetBulletinBoardUserProfile(configure.UserId, configure.GroupId, bulletinBoardUserProfile);
				}

				if (calendarUserProfile != null && calendarUserProfile.IsApplicationVisitedSinceBackup)
				{
					calendarUserProfile.CopyApplicationLastVisitedBackupToApplicationLastVisited();
					// The calendar profile is saved without a group, matching its user-level key.
					this.SetCalendarUserProfile(configure.UserId, calendarUserProfile);
				}

				if (documentUserProfile != null && documentUserProfile.IsApplicationVisitedSinceBackup)
				{
					documentUserProfile.CopyApplicationLastVisitedBackupToApplicationLastVisited();
					this.SetDocumentUserProfile(configure.UserId, configure.GroupId, documentUserProfile);
				}

				if (trackerUserProfile != null && trackerUserProfile.IsApplicationVisitedSinceBackup)
				{
					trackerUserProfile.CopyApplicationLastVisitedBackupToApplicationLastVisited();
					this.SetTrackerUserProfile(configure.UserId, configure.GroupId, trackerUserProfile);
				}

				if (timesheetUserProfile != null && timesheetUserProfile.IsApplicationVisitedSinceBackup)
				{
					timesheetUserProfile.CopyApplicationLastVisitedBackupToApplicationLastVisited();
					this.SetTimesheetUserProfile(configure.UserId, configure.GroupId, timesheetUserProfile);
				}

				if (expenseUserProfile != null && expenseUserProfile.IsApplicationVisitedSinceBackup)
				{
					expenseUserProfile.CopyApplicationLastVisitedBackupToApplicationLastVisited();
					this.SetExpenseUserProfile(configure.UserId, configure.GroupId, expenseUserProfile);
				}

				if (punchClockUserProfile != null && punchClockUserProfile.IsApplicationVisitedSinceBackup)
				{
					punchClockUserProfile.CopyApplicationLastVisitedBackupToApplicationLastVisited();
					this.SetPunchClockUserProfile(configure.UserId, configure.GroupId, punchClockUserProfile);
				}

				// The task profile is written back whenever it exists, with no
				// visited-since-backup check.
				if (taskUserProfile != null)
				{
					this.SetTaskUserProfile(configure.UserId, configure.GroupId, taskUserProfile);
				}

				configure.Edition = accountInfo.Edition;
			}

			Capability capability = new Capability(accountInfo, CapabilityName.Notes);

			configure.RoleAccess = new RolesDB().GetAccessInfo(userId, configure.GroupId, capability);

			OemDB oemDB = new OemDB();
			// The flag is 0 only when both licence checks pass; && means the user limit is not
			// checked once the time limit fails.
			configure.ErrFlag = (oemDB.IsLicenseTimeLimitValid(userId) && oemDB.IsLicenseUserLimitValid(userId)) ? 0 : UtilsConstants.LicenseValidErrFlag;
			configure.IsFree = oemDB.IsFreeVersion(userId);

			// Only for non-box installs with accounting. Example: NumDaysRemaining -2 and a
			// non-owner gives -3, replacing the licence flag; an owner keeps the licence result.
			if (!AppSettings.BoxVersion && AppSettings.AccountingAvailable)
			{
				AccountUserInfo accountUserInfo = accountDB.GetAccountUserInfo(userId);
				if (accountInfo != null && accountInfo.NumDaysRemaining < 0 && !accountUserInfo.IsOwner) // subscription has expired and user is not account Owner
				{
					configure.ErrFlag = -3; // user must contact account owner
				}
			}

			return configure;
		}

		/// <summary>
		/// Loads every stored application profile for the user and group in one GetProfileAllSP
		/// call. Each row's applicationId chooses which ref argument to set; ids not in the switch
		/// are ignored and, if an id repeats, the last row wins. Arguments with no row keep the
		/// caller's value. This path neither reads nor fills the HttpContext list.
		/// </summary>
		public void GetAllUserProfiles(int userId, int groupId,
			ref BulletinBoardUserProfile bbProf, ref CalendarUserProfile calProf,
			ref DocumentUserProfile docProf, ref ExpenseUserProfile expProf,
			ref TimesheetUserProfile timeProf, ref TrackerUserProfile trkProf,
			ref PunchClockUserProfile pcProf, ref TaskUserProfile tskProf, ref EmailUserProfile emailUserProfile)
		{
			// Get stored procedure.
			this.SetSPCommand("GetProfileAllSP");

			// Add parameters
			this.AddParameter("@groupId", groupId);
			this.AddParameter("@userId", userId);

			// Execute command
			SqlDataReader reader = this.ExecuteReader();

			try
			{
				Constants.ApplicationType appType = Constants.ApplicationType.None;
				while (reader.Read())
				{
					// The numeric column is converted and cast straight to the enum, so unknown
					// numbers fall to the default case.
					appType = (Constants.ApplicationType)Convert.ToInt32(reader["applicationId"]);
					string profString = DBUtils.ConvertFromDBVal<string>(reader["value"]);
					switch (appType)
					{
						case Constants.ApplicationType.BulletinB:
							bbProf = BulletinBoardUserProfile.FromJson(profString);
							break;
						case Constants.ApplicationType.Calendar:
							calProf = CalendarUserProfile.FromJson(profString);
							break;
						case Constants.ApplicationType.Document:
							docProf = DocumentUserProfile.FromJson(profString);
							break;
						case Constants.ApplicationType.Expenses:
							expProf = ExpenseUserProfile.FromJson(profString);
							break;
						case Constants.ApplicationType.Timesheet:
							timeProf = TimesheetUserProfile.FromJson(profString);
							break;
						case Constants.ApplicationType.Tracker:
							trkProf = TrackerUserProfile.FromJson(profString);
							break;
						case Constants.ApplicationType.PunchClock:
							pcProf = PunchClockUserProfile.FromJson(profString);
							break;
						case Constants.ApplicationType.Tasks:
							tskProf = TaskUserProfile.FromJson(profString);
							break;
						case Constants.ApplicationType.Email:
							emailUserProfile = EmailUserProfile.FromJson(profString);
							break;
						default:
							break;
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure while reading or parsing a row surfaces as an Authentication
				// OCException wrapping the original error.
				throw new OCException(ExceptionType.Authentication, ex);
			}
			finally
			{
				// Runs on both success and failure so the reader never stays open.
				reader.Close();
			}
		}

		/// <summary>
		/// Because of performance consideration, LorriLia don't load profile from database for every single request. Instead, LorriLia will load profile for a user
		/// per application per group and save in the HttpContext for later use. Before that, the function known there was an existing profile if it was already in the HttpContext.
		/// </summary>
		/// <param name="userId">User Id</param>
		/// <param name="groupId">Group Id</param>
		/// <param name="aType">Application Type</param>
		protected string GetProfileStringFromContext(int userId, int groupId, Constants.ApplicationType aType)
		{
			// Outside a web request there is no list, so every call returns null and forces a
			// database read.
			if (System.Web.HttpContext.Current != null)
			{
				object o = System.Web.HttpContext.Current.Items["OcProfiles"];
				if (o != null)
				{
					List<ProfileHttpContext> lc = (List<ProfileHttpContext>)o;
					foreach (ProfileHttpContext httpContext in lc)
					{
						// Entries are matched on the user, group and application triple; the first
						// match wins.
						if (httpContext.UserId == userId && httpContext.GroupId == groupId && httpContext.AType == aType)
						{
							return httpContext.Profile;
						}
					}
				}
			}

			// Null means a miss; a cached null profile looks the same and is read from the
			// database again.
			return null;
		}

		/// <summary>
		/// Stores a profile string in the per-request list, replacing the entry with the same user,
		/// group and application or appending a new one. Outside a web request it does nothing.
		/// </summary>
		protected void SetProfileStringToContext(int userId, int groupId, Constants.ApplicationType aType, string profile)
		{
			if (System.Web.HttpContext.Current != null)
			{
				List<ProfileHttpContext> lc;
				object o = System.Web.HttpContext.Current.Items["OcProfiles"];
				if (o == null)
				{
					// The list is created lazily on the first write in a request.
					lc = new List<ProfileHttpContext>();
					System.Web.HttpContext.Current.Items.Add("OcProfiles", lc);
				}
				else
				{
					lc = (List<ProfileHttpContext>)o;
				}

				bool found = false;
				foreach (ProfileHttpContext httpContext in lc)
				{
					if (httpContext.UserId == userId && httpContext.GroupId == groupId && httpContext.AType == aType)
					{
						found = true;
						httpContext.Profile = profile;
						break;
					}
				}

				if (!found)
				{
					ProfileHttpContext httpContext = new ProfileHttpContext();
					httpContext.UserId = userId;
					httpContext.GroupId = groupId;
					httpContext.AType = aType;
					httpContext.Profile = profile;
					lc.Add(httpContext);
				}
			}
		}

		/// <summary>
		/// Cache-then-database read of one raw profile string; the database result, even when null,
		/// is stored in the request list before returning.
		/// </summary>
		protected string GetProfileString(int userId, int groupId, Constants.ApplicationType aType)
		{
			string profString = GetProfileStringFromContext(userId, groupId, aType);
			if (profString == null)
			{
				// Get stored procedure.
				this.SetSPCommand("GetProfileSP");

				// Add parameters
				this.AddParameter("@groupId", groupId);
				this.AddParameter("@userId", userId);
				this.AddParameter("@applicationId", (int)aType);
				// The output value holds at most 4000 characters.
				this.AddOutputParameter("@value", System.Data.SqlDbType.NVarChar, 4000);

				// Execute command
				this.ExecuteNonQuery();

				profString = (string)this.GetParameterValue("@value");
				SetProfileStringToContext(userId, groupId, aType, profString);
			}

			return profString;
		}

		/// <summary>
		/// Serializes with the shared converter settings so the stored JSON matches what the
		/// FromJson methods read. Always returns 0; a failing ExecuteNonQuery throws before the
		/// request list is touched, so the list never holds an unsaved value.
		/// </summary>
		protected int SetProfile(int userId, int groupId, Constants.ApplicationType aType, dynamic profileObject)
		{
			string profString = JsonConvert.SerializeObject(profileObject, BusinessLayer.Framework.Profile.Utils.Converter.Settings);

			// Get stored procedure.
			this.SetSPCommand("SetProfileSP");

			// Add parameters
			this.AddParameter("@groupId", groupId);
			this.AddParameter("@userId", userId);
			this.AddParameter("@applicationId", (int)aType);
			// The stored value is bounded to the same 4000 characters that GetProfileString reads
			// back.
			this.AddParameter("@value", profString, 4000);

			// Execute command
			this.ExecuteNonQuery();

			// Set into http context general
			SetProfileStringToContext(userId, groupId, aType, profString);

			return 0;
		}

		/// <summary>
		/// Group-level calendar settings share the Calendar application type with the user profile;
		/// only which id is NotAvailable tells them apart.
		/// </summary>
		public CalendarGroupProfile GetCalendarGroupProfile(int groupId)
		{
			return CalendarGroupProfile.FromJson(this.GetProfileString(UtilsConstants.NotAvailable, groupId, BusinessLayer.Framework.Constants.ApplicationType.Calendar));
		}

		public int SetCalendarGroupProfile(int groupId, CalendarGroupProfile calendarGroupProfile)
		{
			return this.SetProfile(UtilsConstants.NotAvailable, groupId, BusinessLayer.Framework.Constants.ApplicationType.Calendar, calendarGroupProfile);
		}

		public TimeOffGroupProfile GetTimeOffGroupProfile(int groupId)
		{
			// Time-off group settings are stored under the Scheduler application type.
			return TimeOffGroupProfile.FromJson(this.GetProfileString(UtilsConstants.NotAvailable, groupId, BusinessLayer.Framework.Constants.ApplicationType.Scheduler));
		}

		public int SetTimeOffGroupProfile(int groupId, TimeOffGroupProfile timeOffGroupProfile)
		{
			return this.SetProfile(UtilsConstants.NotAvailable, groupId, BusinessLayer.Framework.Constants.ApplicationType.Scheduler, timeOffGroupProfile);
		}

		/// <summary>
		/// Resolves the account from the group id so the timesheet JSON can be parsed with account
		/// data. DailyTimesheetNotify comes from whether a "Daily Timesheet Notification" job
		/// exists for the group, replacing whatever the stored JSON held.
		/// </summary>
		public TimesheetGroupProfile GetTimesheetGroupProfile(int groupId)
		{
			AccountDB accountDB = new AccountDB();
			int accountId = accountDB.GetAccountIdFromOrganizationId(groupId);
			AccountInfo accountInfo = accountDB.GetAccountInfo(accountId, false);

			BackgroundManagerInfo bgmInfo = new BackgroundManagerDB().GetBackgroundManagerInfo("Daily Timesheet Notification", groupId);
			TimesheetGroupProfile timeSheetGrpProf = TimesheetGroupProfile.FromJson(this.GetProfileString(UtilsConstants.NotAvailable, groupId, BusinessLayer.Framework.Constants.ApplicationType.Timesheet), accountInfo);
			timeSheetGrpProf.DailyTimesheetNotify = (bgmInfo == null) ? false : true;

			return timeSheetGrpProf;
		}

		public int SetTimesheetGroupProfile(int groupId, TimesheetGroupProfile timesheetGroupProfile)
		{
			// The notification job is synchronised before the profile is saved; if the save then
			// fails, the job change has already been made.
			if (timesheetGroupProfile.DailyTimesheetNotify)
			{
				BackgroundManagerInfo bgmInfo = new BackgroundManagerInfo("Daily Timesheet Notification", groupId, groupId, UtilsConstants.NotAvailable, 1440, DateTime.MinValue, 0, string.Empty);

				new BackgroundManagerDB().InsertOrUpdateBackgroundManagerJob(bgmInfo);
			}
			else
			{
				// Turning the flag off removes the group's job, which makes the getter report
				// false afterwards.
				new BackgroundManagerDB().DeleteBackgroundManagerJob("Daily Timesheet Notification", groupId);
			}

			return this.SetProfile(UtilsConstants.NotAvailable, groupId, BusinessLayer.Framework.Constants.ApplicationType.Timesheet, timesheetGroupProfile);
		}

		public ExpenseGroupProfile GetExpenseGroupProfile(int groupId)
		{
			return ExpenseGroupProfile.FromJson(this.GetProfileString(UtilsConstants.NotAvailable, groupId, BusinessLayer.Framework.Constants.ApplicationType.Expenses));
		}

		public int SetExpenseGroupProfile(int groupId, ExpenseGroupProfile tp)
		{
			return this.SetProfile(UtilsConstants.NotAvailable, groupId, BusinessLayer.Framework.Constants.ApplicationType.Expenses, tp);
		}

		/// <summary>
		/// User-level: one calendar profile per user regardless of group.
		/// </summary>
		public CalendarUserProfile GetCalendarUserProfile(int userId)
		{
			return CalendarUserProfile.FromJson(this.GetProfileString(userId, UtilsConstants.NotAvailable, BusinessLayer.Framework.Constants.ApplicationType.Calendar));
		}

		public int SetCalendarUserProfile(int userId, CalendarUserProfile tp)
		{
			return this.SetProfile(userId, UtilsConstants.NotAvailable, BusinessLayer.Framework.Constants.ApplicationType.Calendar, tp);
		}

		public int SetEmailUserProfile(int userId, EmailUserProfile emailUserProfile)
		{
			return this.SetProfile(userId, UtilsConstants.NotAvailable, BusinessLayer.Framework.Constants.ApplicationType.Email, emailUserProfile);
		}

		/// <summary>
		/// User-level email profile, keyed only by user.
		/// </summary>
		public EmailUserProfile GetEmailUserProfile(int userId)
		{
			return EmailUserProfile.FromJson(this.GetProfileString(userId, UtilsConstants.NotAvailable, BusinessLayer.Framework.Constants.ApplicationType.Email));
		}

		/// <summary>
		/// The general profile is stored under the Org application type and is shared by all of the
		/// user's groups.
		/// </summary>
		public GeneralUserProfile GetGeneralUserProfile(int userId)
		{
			return GeneralUserProfile.FromJson(this.GetProfileString(userId, UtilsConstants.NotAvailable, BusinessLayer.Framework.Constants.ApplicationType.Org));
		}

		public int SetGeneralUserProfile(int userId, GeneralUserProfile tp)
		{
			return this.SetProfile(userId, UtilsConstants.NotAvailable, BusinessLayer.Framework.Constants.ApplicationType.Org, tp);
		}

		/// <summary>
		/// Document profiles are kept per user per group.
		/// </summary>
		public DocumentUserProfile GetDocumentUserProfile(int userId, int groupId)
		{
			return DocumentUserProfile.FromJson(this.GetProfileString(userId, groupId, BusinessLayer.Framework.Constants.ApplicationType.Document));
		}

		public int SetDocumentUserProfile(int userId, int groupId, DocumentUserProfile tp)
		{
			return this.SetProfile(userId, groupId, BusinessLayer.Framework.Constants.ApplicationType.Document, tp);
		}

		public TrackerUserProfile GetTrackerUserProfile(int userId, int groupId)
		{
			return TrackerUserProfile.FromJson(this.GetProfileString(userId, groupId, BusinessLayer.Framework.Constants.ApplicationType.Tracker));
		}

		public TaskUserProfile GetTaskUserProfile(int userId, int groupId)
		{
			return TaskUserProfile.FromJson(this.GetProfileString(userId, groupId, BusinessLayer.Framework.Constants.ApplicationType.Tasks));
		}

		public int SetTrackerUserProfile(int userId, int groupId, TrackerUserProfile tp)
		{
			return this.SetProfile(userId, groupId, BusinessLayer.Framework.Constants.ApplicationType.Tracker, tp);
		}

		public BulletinBoardUserProfile GetBulletinBoardUserProfile(int userId, int groupId)
		{
			return BulletinBoardUserProfile.FromJson(this.GetProfileString(userId, groupId, BusinessLayer.Framework.Constants.ApplicationType.BulletinB));
		}

		public int SetBulletinBoardUserProfile(int userId, int groupId, BulletinBoardUserProfile bulletinBoardUserProfile)
		{
			return this.SetProfile(userId, groupId, BusinessLayer.Framework.Constants.ApplicationType.BulletinB, bulletinBoardUserProfile);
		}

		public TimesheetUserProfile GetTimesheetUserProfile(int userId, int groupId)
		{
			return TimesheetUserProfile.FromJson(this.GetProfileString(userId, groupId, BusinessLayer.Framework.Constants.ApplicationType.Timesheet));
		}

		/// <summary>
		/// The caller picks the application type, so each CRM-type application keeps its own
		/// profile.
		/// </summary>
		public CRMUserProfile GetCRMUserProfile(int userId, int groupId, Constants.ApplicationType aType)
		{
			return CRMUserProfile.FromJson(this.GetProfileString(userId, groupId, aType));
		}

		public int SetTimesheetUserProfile(int userId, int groupId, TimesheetUserProfile tp)
		{
			return this.SetProfile(userId, groupId, BusinessLayer.Framework.Constants.ApplicationType.Timesheet, tp);
		}

		public int SetCRMUserProfile(int userId, int groupId, CRMUserProfile crmup, Constants.ApplicationType aType)
		{
			return this.SetProfile(userId, groupId, aType, crmup);
		}

		public ExpenseUserProfile GetExpenseUserProfile(int userId, int groupId)
		{
			return ExpenseUserProfile.FromJson(this.GetProfileString(userId, groupId, BusinessLayer.Framework.Constants.ApplicationType.Expenses));
		}

		public int SetExpenseUserProfile(int userId, int groupId, ExpenseUserProfile tp)
		{
			return this.SetProfile(userId, groupId, BusinessLayer.Framework.Constants.ApplicationType.Expenses, tp);
		}

		public int SetPunchClockUserProfile(int userId, int groupId, PunchClockUserProfile tp)
		{
			return this.SetProfile(userId, groupId, BusinessLayer.Framework.Constants.ApplicationType.PunchClock, tp);
		}

		public PunchClockUserProfile GetPunchClockUserProfile(int userId, int groupId)
		{
			return PunchClockUserProfile.FromJson(this.GetProfileString(userId, groupId, BusinessLayer.Framework.Constants.ApplicationType.PunchClock));
		}

		/// <summary>
		/// Same application type as the user punch clock profile; the NotAvailable user id marks it
		/// as the group's.
		/// </summary>
		public PunchClockGroupProfile GetPunchClockGroupProfile(int groupId)
		{
			return PunchClockGroupProfile.FromJson(this.GetProfileString(UtilsConstants.NotAvailable, groupId, BusinessLayer.Framework.Constants.ApplicationType.PunchClock));
		}

		public int SetPunchClockGroupProfile(int groupId, PunchClockGroupProfile tp)
		{
			return this.SetProfile(UtilsConstants.NotAvailable, groupId, BusinessLayer.Framework.Constants.ApplicationType.PunchClock, tp);
		}

		public int SetTaskUserProfile(int userId, int groupId, TaskUserProfile tp)
		{
			return this.SetProfile(userId, groupId, BusinessLayer.Framework.Constants.ApplicationType.Tasks, tp);
		}

		/// <summary>
		/// Removes stored profiles for the user and group via DelProfileSP; the request list is not
		/// cleared, so reads later in the same request can still return the old strings.
		/// </summary>
		public void DeleteProfile(int userId, int groupId)
		{
			// Get stored procedure.
			this.SetSPCommand("DelProfileSP");

			// Add parameters
			this.AddParameter("@groupId", groupId);
			this.AddParameter("@userId", userId);

			// Execute command
			this.ExecuteNonQuery();
		}

		/// <summary>
		/// Acts on the current session's user, not on a parameter, and does a read-modify-write of
		/// the general profile.
		/// </summary>
		public void SetLastVisitedApplicationId(Constants.ApplicationType aType)
		{
			GeneralUserProfile generalUserProfile = this.GetGeneralUserProfile(SessionSettings.UserId);
			generalUserProfile.LastVisitedApplicationId = (int)aType;
			this.SetGeneralUserProfile(SessionSettings.UserId, generalUserProfile);
		}

		public SettingsUserProfile GetSettingsUserProfile(int userId, int groupId)
		{
			return SettingsUserProfile.FromJson(this.GetProfileString(userId, groupId, Constants.ApplicationType.Settings));
		}

		public int SetSettingsUserProfile(int userId, int groupId, SettingsUserProfile sp)
		{
			return this.SetProfile(userId, groupId, Constants.ApplicationType.Settings, sp);
		}

    /// <summary>
    /// When the project profile has no account alias, both aliases are copied from the timesheet
    /// group profile and saved. If the timesheet alias is empty too, the copy and save repeat on
    /// every call.
    /// </summary>
    public ProjectGroupProfile GetProjectGroupProfile(int groupId)
    {
      var pgProf = ProjectGroupProfile.FromJson(this.GetProfileString(UtilsConstants.NotAvailable, groupId, Constants.ApplicationType.Projects));
      if (string.IsNullOrEmpty(pgProf.AccountAlias))
      {
        // This pulls in the account lookups and background job query that GetTimesheetGroupProfile
        // does.
        var tsGrpProf = this.GetTimesheetGroupProfile(groupId);
        pgProf.AccountAlias = tsGrpProf.AccountAlias;
        pgProf.ProjectAlias = tsGrpProf.ProjectAlias;
        SetProjectGroupProfile(groupId, pgProf);
      }
      return pgProf;
    }

		public int SetProjectGroupProfile(int groupId, ProjectGroupProfile tp)
    {
      return this.SetProfile(UtilsConstants.NotAvailable, groupId, Constants.ApplicationType.Projects, tp);
    }

    /// <summary>
    /// User-level notes profile, keyed only by user.
    /// </summary>
    public NotesUserProfile GetNotesUserProfile(int userId)
    {
      return NotesUserProfile.FromJson(this.GetProfileString(userId, UtilsConstants.NotAvailable, BusinessLayer.Framework.Constants.ApplicationType.Notes));
    }

    public int SetNotesUserProfile(int userId, NotesUserProfile tp)
    {
      return this.SetProfile(userId, UtilsConstants.NotAvailable, BusinessLayer.Framework.Constants.ApplicationType.Notes, tp);
    }

  }
}
