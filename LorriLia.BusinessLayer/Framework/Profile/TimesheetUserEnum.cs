/*
 * Numbers six timesheet user settings 0 through 5, from last visited application to the
 * auto-archive day count.
 */
namespace LorriLia.BusinessLayer.Framework.Profile
{
    public enum TimesheetUserEnum
    {
        ApplicationLastVisited = 0,
        ApplicationLastVisitedBackup = 1,
        IsThisGroupOnly = 2,
        ShowWelcomeScreen = 3,
        IsFirstTimeTimesheetAccessing = 4,
        AutoArchiveOldTimeSheetHowManyDays = 5
    }
}
