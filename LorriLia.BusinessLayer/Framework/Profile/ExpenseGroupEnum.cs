/*
 * Numbers expense group settings from 0 to 18.
 */
namespace LorriLia.BusinessLayer.Framework.Profile
{
    public enum ExpenseGroupEnum
    {
        ShowHistory = 0,
        AllowSelfApprove = 1,
        NumberOfRows = 2,
        WeekStartDay = 3,
        ShowDetail = 4,
        ShowAttachment = 5,
        ShowTotals = 6,
        ExpenseTypeAlias = 7,
        /// <summary>
        /// From here values are implicit and count on from 7, so AccountAlias is 8 and ProxyEnabled
        /// is 18; inserting a member shifts every later number.
        /// </summary>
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
        ProxyEnabled
    }
}
