/*
 * Numbers four expense user settings 0 through 3, ending with the auto-archive day count.
 */
namespace LorriLia.BusinessLayer.Framework.Profile
{
    public enum ExpenseUserEnum
    {
        ApplicationLastVisited = 0,
        ApplicationLastVisitedBackup = 1,
        IsThisGroupOnly = 2,
        AutoArchiveOldExpenseHowManyDays = 3
    }
}
