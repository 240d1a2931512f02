/*
 * Numbers thirteen general user settings 0 through 12, covering time zone, last accessed group,
 * bar visibility, help and overlay block lists, and notification times.
 */
namespace LorriLia.BusinessLayer.Framework.Profile
{
    public enum GeneralUserEnum
    {
        UserTimezoneId = 0,
        LastAccessedGroupId = 1,
        IsLorriLiaReadOnly = 2,
        IsLeftBarMinimized = 3,
        QuickHelpSupressList = 4,
        IsLeftBarVisible = 5,
        IsToolBarVisible = 6,
        IsMenuBarPageType = 7,
        LastVisitedApplicationId = 8,
        QuickHelpBlockList = 9,
        OverLayBlockList = 10,
        LastVisitedNotificationTime = 11,
        LastInstantlyNotifiedTime = 12
    }
}
