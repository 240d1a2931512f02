/*
 * Numbers timesheet group settings 0 through 31, covering display options, approval, aliases, DCAA
 * rules, headers, notifications and duplication.
 */
namespace LorriLia.BusinessLayer.Framework.Profile
{
    public enum TimesheetGroupEnum
    {
        ShowPayroll = 0,
        ShowHistory = 1,
        AllowSelfApprove = 2,
        NumberOfRows = 3,
        WeekStartDay = 4,
        ShowDetail = 5,
        ShowAttachment = 6,
        ColonBased = 7,
        ShowTotals = 8,
        ServiceItemAlias = 9,
        /// <summary>
        /// Only the first ten members have explicit values; the rest count up by one from
        /// ServiceItemAlias at 9, so AccountAlias is 10 and DailyTimehseetNotify is 31, and any
        /// insertion renumbers everything after it.
        /// </summary>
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
        DailyTimehseetNotify
    }

}
