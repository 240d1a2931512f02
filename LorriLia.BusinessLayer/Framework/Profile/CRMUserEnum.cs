/*
 * Numbers seven CRM user settings, from the last search field at 0 to first-time contact access at
 * 6.
 */
namespace LorriLia.BusinessLayer.Framework.Profile
{
    public enum CRMUserEnum
    {
        LastVisitedSearchField = 0,
        LastVisitedPageSize = 1,
        LastVisitedFilterFieldId = 2,
        LastVisitedSortingName = 3,
        LastVisitedSortIsDescending = 4,
        ShowWelcomeScreen = 5,
        IsFirstTimeContactAccessing = 6
    }
}
