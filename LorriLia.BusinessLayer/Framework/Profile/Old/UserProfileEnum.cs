/*
 * Numbers the user-level and group-level setting keys of each application area, one enum per area
 * and level. Members take implicit consecutive values from 0, so each key's number is its
 * position; inserting or reordering a member renumbers every member after it. Because each enum is
 * its own type, equal numbers in different enums name unrelated settings.
 */
using System;
namespace LorriLia.BusinessLayer.Framework.Profile.Old
{
	public enum ExpenseUserEnum
	{
		ApplicationLastVisited = 0,
		ApplicationLastVisitedBackup,
		IsThisGroupOnly,
		AutoArchiveOldExpenseHowManyDays,
	}

	public enum ExpenseGroupEnum
	{
		ShowHistory = 0,
		AllowSelfApprove,
		NumberOfRows,
		/// <summary>
		/// WeekStartDay is 3 here but 4 in TimesheetGroupEnum, where ShowPayroll takes 0; compare
		/// numbers within one enum only.
		/// </summary>
		WeekStartDay,
		ShowDetail,
		ShowAttachment,
		ShowTotals,
		ExpenseTypeAlias,
		AccountAlias,
		ProjectAlias,
		NumberOfStartingPeriodForward,
		NumberOfStartingPeriodBackward,
		ShowPayments,
		BulkApprove,
		AutoApprove,
		ExpenseHeader,
		ExpenseFooter,
		CostPerMile,
		/// <summary>
		/// ProxyEnabled ends this enum at 18, the last of 19 members counted from ShowHistory = 0.
		/// </summary>
		ProxyEnabled
	}

	public enum GeneralUserEnum
	{
		UserTimezoneId = 0,
		LastAccessedGroupId,
		IsLorriLiaReadOnly,
		IsLeftBarMinimized,
		QuickHelpSupressList,
		IsLeftBarVisible,
		IsToolBarVisible,
		IsMenuBarPageType,
		LastVisitedApplicationId,
		QuickHelpBlockList,
		OverLayBlockList,
		LastVisitedNotificationTime,
		LastInstantlyNotifiedTime
	}

	public enum EmailUserEnum
	{
		/// <summary>
		/// LastAccountIndex takes 0, so ApplicationLastVisited is 1 here but 0 in the Expense and
		/// Document user enums.
		/// </summary>
		LastAccountIndex = 0,
		ApplicationLastVisited,
		ApplicationLastVisitedBackup,
	}

	public enum DocumentUserEnum
	{
		ApplicationLastVisited = 0,
		ApplicationLastVisitedBackup,
	}

	public enum PunchClockUserEnum
	{
		ApplicationLastVisited = 0,
		ApplicationLastVisitedBackup,
	}

	public enum PunchClockGroupEnum
	{
		IsAllowMemberEdit = 0,
		IsShowHistory,
	}

	public enum CalendarUserEnum
	{
		DefaultView = 0,		
		ApplicationLastVisited,
		ApplicationLastVisitedBackup,
		DefaultEventShowAs,
		GroupSelection,
		DefaultOptionsShowAs,
		DefaultHoursFormat
	}

	public enum CalendarGroupEnum
	{
		WorkDayStartTime = 0,
		WorkDayEndTime,
		DefaultEventType,
		WeekStartDay,
		WorkDays,
		DefaultEventDuration,
		CalendarResolution
	}

	public enum TimesheetUserEnum
	{
        /// <summary>
        /// No explicit value is written, but the first member still gets 0, like the enums that
        /// write = 0.
        /// </summary>
        ApplicationLastVisited,
        ApplicationLastVisitedBackup,
        IsThisGroupOnly,
        ShowWelcomeScreen,
        IsFirstTimeTimesheetAccessing,
        AutoArchiveOldTimeSheetHowManyDays
    }

    public enum TimesheetGroupEnum
    {
        ShowPayroll,        
        ShowHistory,        
        AllowSelfApprove,
        NumberOfRows,
        WeekStartDay,
        ShowDetail,
        ShowAttachment,
        ColonBased,
        ShowTotals,
        ServiceItemAlias,
        AccountAlias,
        ProjectAlias,
        DCAA,
        NumberOfStartingPeriodForward,
        NumberOfStartingPeriodBackward,
        ProxyEnabled,
        BulkApprove,
        AutoApprove,
        TimesheetHeader,
        TimesheetFooter,
        TimesheetNotification,
        DCAARelaxationInDays,
        DuplicateTimesheets,
        RememberPreviousTimesheet,
        DescriptionLength,
        IncludeTimeOffsInTimesheet,
        IsDcaaRequirePasswordBeforeSubmit,
        DcaaConfirmationMessage,
        ApproveAndNextButton,
        ShowPeriodicTimesheet,
        AutoCheckoutPeriod,
        /// <summary>
        /// The last of 32 members, so it has the value 31.
        /// </summary>
        DailyTimehseetNotify
    }

    public enum BulletinBoardUserEnum
	{
		ApplicationLastVisited = 0,
		ApplicationLastVisitedBackup,
	}
	
	public enum SettingsEnum
	{
		LastVisitedLinks = 0,
	}

	public enum TaskUserEnum
	{
		GroupSelection = 0,
		ShowAssignedToMe,
		ShowOwnedByMe,
		LastVisitedFilter,
		Subject,
		DueDate,
		Status,
		Priority,
		AssignedTo,
		Owner,
		PageNumber,
		/// <summary>
		/// Type is 11, following PageNumber at 10.
		/// </summary>
		Type,
	}

	public enum TrackerUserEnum
	{
		ApplicationLastVisited = 0,
		ApplicationLastVisitedBackup,
	}
    public enum CRMUserEnum
    {
        /// <summary>
        /// Starts the CRM user keys at 0; IsFirstTimeContactAccessing ends them at 6.
        /// </summary>
        LastVisitedSearchField = 0,
        LastVisitedPageSize,
        LastVisitedFilterFieldId,
        LastVisitedSortingName,
        LastVisitedSortIsDescending,
        ShowWelcomeScreen,
        IsFirstTimeContactAccessing,
    }
}
