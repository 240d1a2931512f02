using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework.Profile.Utils;
using LorriLia.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LorriLia.BusinessLayer.Framework.Profile
{
    /// <summary>
    /// A profile kept as JSON in the profile table (by user, group and application). The old
    /// profile value is a JSON object whose keys are the numbers of the profile's Old enum.
    /// </summary>
    public abstract class ProfileBase
    {
        protected static T FromJson<T>(string json) where T : ProfileBase, new()
        {
            return string.IsNullOrEmpty(json) ? new T() : (JsonConvert.DeserializeObject<T>(json, Converter.Settings) ?? new T());
        }

        /// <summary>Old members whose property has another name than the member (or "Is" and the member).</summary>
        private static readonly Dictionary<string, string> RenamedOld = new Dictionary<string, string>
        {
            { "OverLayBlockList", "OverLayBlocks" }, { "ProxyEnabled", "IsAllowProxy" },
            { "DCAARelaxationInDays", "DCAARelaxation" }, { "DuplicateTimesheets", "IsAllowDuplicateTimesheets" }
        };

        /// <summary>
        /// Sets each property named in oldEnum from the value under the member's number (or name).
        /// </summary>
        protected void ReadOld(string oldValue, Type oldEnum)
        {
            if (string.IsNullOrEmpty(oldValue)) return;
            var values = JObject.Parse(oldValue);
            foreach (var name in Enum.GetNames(oldEnum))
            {
                const BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
                var property = GetType().GetProperty(name, flags) ?? GetType().GetProperty("Is" + name, flags)
                    ?? (RenamedOld.ContainsKey(name) ? GetType().GetProperty(RenamedOld[name], flags) : null);
                var token = values[((int)Enum.Parse(oldEnum, name)).ToString()] ?? values[name];
                if (property == null || !property.CanWrite || token == null || token.Type == JTokenType.Null) continue;
                var type = property.PropertyType;
                property.SetValue(this, type == typeof(List<int>) ? System.Text.RegularExpressions.Regex.Split(token.ToString(), "[^0-9]+")
                        .Where(x => x.Length > 0).Select(int.Parse).ToList()
                    : type.IsEnum ? Enum.Parse(type, token.ToString())
                    : type == typeof(bool) ? (token.ToString() == "Y" || token.ToString() == "1" || token.ToString().ToLower() == "true")
                    : Convert.ChangeType(token.ToString(), type, CultureInfo.InvariantCulture), null);
            }
        }
    }

    /// <summary>
    /// A module profile that remembers the user's last visit. A visit during a session is kept
    /// aside (the backup), so the pages keep showing what is new since the visit before; at the
    /// next sign in the backup becomes the last visit.
    /// </summary>
    public abstract class LastVisitedProfile : ProfileBase
    {
        [JsonProperty("ApplicationLastVisited")] private DateTime lastVisited;
        [JsonProperty("ApplicationLastVisitedBackup")] private DateTime lastVisitedBackup;

        [JsonIgnore]
        public DateTime ApplicationLastVisited
        {
            get { return lastVisited; }
            set { lastVisitedBackup = value; }
        }

        [JsonIgnore]
        public DateTime ApplicationLastVisitedBackup
        {
            get { return lastVisitedBackup; }
            set { lastVisitedBackup = value; }
        }

        [JsonIgnore]
        public bool IsApplicationVisitedSinceBackup
        {
            get { return lastVisitedBackup > lastVisited; }
        }

        public void CopyApplicationLastVisitedBackupToApplicationLastVisited()
        {
            lastVisited = lastVisitedBackup;
        }
    }

    public class GeneralUserProfile : ProfileBase
    {
        public GeneralUserProfile() { }
        public GeneralUserProfile(string oldValue) { ReadOld(oldValue, typeof(Old.GeneralUserEnum)); }
        public static GeneralUserProfile FromJson(string json) { return FromJson<GeneralUserProfile>(json); }

        public int UserTimezoneId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public int LastAccessedGroupId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public bool IsLorriLiaReadOnly { get; set; }
        public bool IsLeftBarMinimized { get; set; }
        /// <summary>Toolbar numbers whose quick help is not shown, joined by "-".</summary>
        public string QuickHelpSupressList { get; set; } = string.Empty;
        public bool IsLeftBarVisible { get; set; } = true;
        public bool IsToolBarVisible { get; set; } = true;
        public bool IsMenuBarPageType { get; set; }
        public int LastVisitedApplicationId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        /// <summary>The quick help panels (QuickHelpType) the user closed.</summary>
        public List<int> QuickHelpBlockList { get; set; } = new List<int>();
        public List<int> OverLayBlocks { get; set; } = new List<int>();
        public DateTime LastVisitedNotificationTime { get; set; }
        public DateTime LastInstantlyNotifiedTime { get; set; }
    }

    public class TimesheetGroupProfile : ProfileBase
    {
        public TimesheetGroupProfile() { }

        public TimesheetGroupProfile(string oldValue, AccountInfo accountInfo)
        {
            ReadOld(oldValue, typeof(Old.TimesheetGroupEnum));
            if (string.IsNullOrEmpty(oldValue) || JObject.Parse(oldValue)[((int)Old.TimesheetGroupEnum.WeekStartDay).ToString()] == null)
                SetAccountDefaults(accountInfo);
        }

        public static TimesheetGroupProfile FromJson(string json, AccountInfo accountInfo)
        {
            var profile = FromJson<TimesheetGroupProfile>(json);
            if (string.IsNullOrEmpty(json) || JObject.Parse(json)["WeekStartDay"] == null)
                profile.SetAccountDefaults(accountInfo);
            return profile;
        }

        /// <summary>
        /// A profile without a week start takes the first day of the week of the account's culture.
        /// </summary>
        private void SetAccountDefaults(AccountInfo accountInfo)
        {
            if (accountInfo == null || accountInfo.RegionalSettings == null) return;
            try { WeekStartDay = new CultureInfo(accountInfo.RegionalSettings.Culture).DateTimeFormat.FirstDayOfWeek; }
            catch (ArgumentException) { }
        }

        public bool IsShowPayroll { get; set; }
        public bool IsShowHistory { get; set; }
        public bool IsAllowSelfApprove { get; set; }
        /// <summary>NotAvailable: one row for each task.</summary>
        public int NumberOfRows { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public DayOfWeek WeekStartDay { get; set; }
        public bool IsShowDetail { get; set; }
        public bool IsShowAttachment { get; set; }
        public bool IsColonBased { get; set; }
        public bool IsShowTotals { get; set; }
        public string ServiceItemAlias { get; set; } = string.Empty;
        public string AccountAlias { get; set; } = string.Empty;
        public string ProjectAlias { get; set; } = string.Empty;
        public bool IsDCAA { get; set; }
        public int NumberOfStartingPeriodForward { get; set; }
        public int NumberOfStartingPeriodBackward { get; set; }
        public bool IsAllowProxy { get; set; }
        public bool IsBulkApprove { get; set; }
        public bool IsAutoApprove { get; set; }
        public string TimesheetHeader { get; set; } = string.Empty;
        public string TimesheetFooter { get; set; } = string.Empty;
        public int TimesheetNotification { get; set; }
        public int DCAARelaxation { get; set; }
        public bool IsAllowDuplicateTimesheets { get; set; }
        public bool IsRememberPreviousTimesheet { get; set; }
        public int DescriptionLength { get; set; }
        public bool IncludeTimeOffsInTimesheet { get; set; }
        public bool IsDcaaRequirePasswordBeforeSubmit { get; set; }
        public string DcaaConfirmationMessage { get; set; } = string.Empty;
        public bool IsApproveAndNext { get; set; }
        public bool IsshowperiodicTimesheet { get; set; }
        public int AutoChekoutPeriod { get; set; }
        /// <summary>Not stored: whether the group has a daily notification job.</summary>
        [JsonIgnore]
        public bool DailyTimesheetNotify { get; set; }
    }

    public class TimesheetUserProfile : LastVisitedProfile
    {
        public TimesheetUserProfile() { }
        public TimesheetUserProfile(string oldValue) { ReadOld(oldValue, typeof(Old.TimesheetUserEnum)); }
        public static TimesheetUserProfile FromJson(string json) { return FromJson<TimesheetUserProfile>(json); }

        public bool IsThisGroupOnly { get; set; }
        public bool ShowWelcomeScreen { get; set; } = true;
        public bool IsFirstTimeTimesheetAccessing { get; set; } = true;
        public int AutoArchiveOldTimeSheetHowManyDays { get; set; } = LorriLia.Utils.Constants.NotAvailable;
    }

    public class ExpenseGroupProfile : ProfileBase
    {
        public ExpenseGroupProfile() { }
        public ExpenseGroupProfile(string oldValue) { ReadOld(oldValue, typeof(Old.ExpenseGroupEnum)); }
        public static ExpenseGroupProfile FromJson(string json) { return FromJson<ExpenseGroupProfile>(json); }

        public bool IsShowHistory { get; set; }
        public bool IsAllowSelfApprove { get; set; }
        /// <summary>NotAvailable: one row for each expense type.</summary>
        public int NumberOfRows { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public DayOfWeek WeekStartDay { get; set; }
        public bool IsShowDetail { get; set; }
        public bool IsShowAttachment { get; set; }
        public bool IsShowTotals { get; set; }
        public string ExpenseTypeAlias { get; set; } = string.Empty;
        public string AccountAlias { get; set; } = string.Empty;
        public string ProjectAlias { get; set; } = string.Empty;
        public int NumberOfStartingPeriodForward { get; set; }
        public int NumberOfStartingPeriodBackward { get; set; }
        public bool IsShowPayments { get; set; }
        public bool IsBulkApprove { get; set; }
        public bool IsAutoApprove { get; set; }
        public string ExpenseHeader { get; set; } = string.Empty;
        public string ExpenseFooter { get; set; } = string.Empty;
        public double CostPerMile { get; set; }
        public bool IsAllowProxy { get; set; }
    }

    public class ExpenseUserProfile : LastVisitedProfile
    {
        public ExpenseUserProfile() { }
        public ExpenseUserProfile(string oldValue) { ReadOld(oldValue, typeof(Old.ExpenseUserEnum)); }
        public static ExpenseUserProfile FromJson(string json) { return FromJson<ExpenseUserProfile>(json); }

        public bool IsThisGroupOnly { get; set; }
        public int AutoArchiveOldExpenseHowManyDays { get; set; } = LorriLia.Utils.Constants.NotAvailable;
    }

    public class CalendarGroupProfile : ProfileBase
    {
        public CalendarGroupProfile() { }
        public CalendarGroupProfile(string oldValue) { ReadOld(oldValue, typeof(Old.CalendarGroupEnum)); }
        public static CalendarGroupProfile FromJson(string json) { return FromJson<CalendarGroupProfile>(json); }

        /// <summary>Hours of the day.</summary>
        public int WorkDayStartTime { get; set; } = 8;
        public int WorkDayEndTime { get; set; } = 17;
        public int DefaultEventType { get; set; }
        public DayOfWeek WeekStartDay { get; set; }
        /// <summary>The working days (0 Sunday to 6 Saturday) joined by ",".</summary>
        public string WorkDays { get; set; } = "1,2,3,4,5";
        /// <summary>Minutes.</summary>
        public string DefaultEventDuration { get; set; } = "30";
        public string CalendarResolution { get; set; } = "30";
    }

    public class CalendarUserProfile : LastVisitedProfile
    {
        public CalendarUserProfile() { }
        public CalendarUserProfile(string oldValue) { ReadOld(oldValue, typeof(Old.CalendarUserEnum)); }
        public static CalendarUserProfile FromJson(string json) { return FromJson<CalendarUserProfile>(json); }

        public CalendarView DefaultView { get; set; }
        public EventShowAs DefaultEventShowAs { get; set; }
        public GroupSelection GroupSelection { get; set; }
        public bool DefaultOptionsShowAs { get; set; }
        public string DefaultHoursFormat { get; set; } = string.Empty;
    }

    public class DocumentUserProfile : LastVisitedProfile
    {
        public DocumentUserProfile() { }
        public DocumentUserProfile(string oldValue) { ReadOld(oldValue, typeof(Old.DocumentUserEnum)); }
        public static DocumentUserProfile FromJson(string json) { return FromJson<DocumentUserProfile>(json); }
    }

    public class TrackerUserProfile : LastVisitedProfile
    {
        public TrackerUserProfile() { }
        public TrackerUserProfile(string oldValue) { ReadOld(oldValue, typeof(Old.TrackerUserEnum)); }
        public static TrackerUserProfile FromJson(string json) { return FromJson<TrackerUserProfile>(json); }
    }

    public class BulletinBoardUserProfile : LastVisitedProfile
    {
        public BulletinBoardUserProfile() { }
        public BulletinBoardUserProfile(string oldValue) { ReadOld(oldValue, typeof(Old.BulletinBoardUserEnum)); }
        public static BulletinBoardUserProfile FromJson(string json) { return FromJson<BulletinBoardUserProfile>(json); }
    }

    public class PunchClockUserProfile : LastVisitedProfile
    {
        public PunchClockUserProfile() { }
        public PunchClockUserProfile(string oldValue) { ReadOld(oldValue, typeof(Old.PunchClockUserEnum)); }
        public static PunchClockUserProfile FromJson(string json) { return FromJson<PunchClockUserProfile>(json); }
    }

    public class PunchClockGroupProfile : ProfileBase
    {
        public PunchClockGroupProfile() { }
        public PunchClockGroupProfile(string oldValue) { ReadOld(oldValue, typeof(Old.PunchClockGroupEnum)); }
        public static PunchClockGroupProfile FromJson(string json) { return FromJson<PunchClockGroupProfile>(json); }

        public bool IsAllowMemberEdit { get; set; }
        public bool IsShowHistory { get; set; }
    }

    public class EmailUserProfile : LastVisitedProfile
    {
        public EmailUserProfile() { }
        public EmailUserProfile(string oldValue) { ReadOld(oldValue, typeof(Old.EmailUserEnum)); }
        public static EmailUserProfile FromJson(string json) { return FromJson<EmailUserProfile>(json); }

        public int LastAccountIndex { get; set; }
    }

    public class TaskUserProfile : ProfileBase
    {
        public TaskUserProfile() { }
        public TaskUserProfile(string oldValue) { ReadOld(oldValue, typeof(Old.TaskUserEnum)); }
        public static TaskUserProfile FromJson(string json) { return FromJson<TaskUserProfile>(json); }

        public GroupSelection GroupSelection { get; set; }
        public bool ShowAssignedToMe { get; set; }
        public bool ShowOwnedByMe { get; set; }
        public int LastVisitedFilter { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public string Subject { get; set; } = string.Empty;
        public DateTime DueDate { get; set; }
        public string Status { get; set; } = string.Empty;
        public string Priority { get; set; } = string.Empty;
        public string AssignedTo { get; set; } = string.Empty;
        public string Owner { get; set; } = string.Empty;
        public int PageNumber { get; set; }
        public string ModificationTime { get; set; } = string.Empty;
        public string ListSortByField { get; set; } = string.Empty;
        /// <summary>"ASC" or "DESC".</summary>
        public string ListSortOrder { get; set; } = string.Empty;
    }

    public class CRMUserProfile : ProfileBase
    {
        public CRMUserProfile() { }
        public CRMUserProfile(string oldValue) { ReadOld(oldValue, typeof(Old.CRMUserEnum)); }
        public static CRMUserProfile FromJson(string json) { return FromJson<CRMUserProfile>(json); }

        public string LastVisitedSearchField { get; set; } = string.Empty;
        public int LastVisitedPageSize { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public int LastVisitedFilterFieldId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public int LastVisitedSortingName { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public bool LastVisitedSortIsDescending { get; set; }
        public bool ShowWelcomeScreen { get; set; } = true;
        public bool IsFirstTimeContactAccessing { get; set; } = true;
    }

    public class SettingsUserProfile : ProfileBase
    {
        public SettingsUserProfile() { }
        public SettingsUserProfile(string oldValue) { ReadOld(oldValue, typeof(Old.SettingsEnum)); }
        public static SettingsUserProfile FromJson(string json) { return FromJson<SettingsUserProfile>(json); }

        public string LastVisitedLinks { get; set; } = string.Empty;
    }

    public class TimeOffGroupProfile : ProfileBase
    {
        public static TimeOffGroupProfile FromJson(string json) { return FromJson<TimeOffGroupProfile>(json); }

        public bool IsTimeOffDay { get; set; }
        public bool IsInputModeDates { get; set; }
        public bool IsHourlyTimeOffLimit { get; set; }
    }

    public class ProjectGroupProfile : ProfileBase
    {
        public static ProjectGroupProfile FromJson(string json) { return FromJson<ProjectGroupProfile>(json); }

        public string AccountAlias { get; set; } = string.Empty;
        public string ProjectAlias { get; set; } = string.Empty;
    }

    public class NotesUserProfile : ProfileBase
    {
        public static NotesUserProfile FromJson(string json) { return FromJson<NotesUserProfile>(json); }

        public int NotebookLastVisited { get; set; } = LorriLia.Utils.Constants.NotAvailable;
    }
}

namespace LorriLia.BusinessLayer.Framework.Profile
{
    /// <summary>
    /// A profile (its JSON) kept for the current request, by user, group and application.
    /// </summary>
    public class ProfileHttpContext
    {
        public int UserId { get; set; }
        public int GroupId { get; set; }
        public Constants.ApplicationType AType { get; set; }
        public string Profile { get; set; }
    }
}
