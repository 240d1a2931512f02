/*
 * Numbers seven calendar user settings 0 through 6, such as default view, last visited application
 * and hour format.
 */
namespace LorriLia.BusinessLayer.Framework.Profile
{
    public enum CalendarUserEnum
    {
        DefaultView = 0,
        ApplicationLastVisited = 1,
        ApplicationLastVisitedBackup = 2,
        DefaultEventShowAs = 3,
        GroupSelection = 4,
        DefaultOptionsShowAs = 5,
        DefaultHoursFormat = 6
    }
}
