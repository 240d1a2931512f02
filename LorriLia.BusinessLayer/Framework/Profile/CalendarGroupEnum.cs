/*
 * Numbers seven calendar group settings 0 through 6, covering work day hours, event defaults, week
 * start and resolution.
 */
namespace LorriLia.BusinessLayer.Framework.Profile
{
    public enum CalendarGroupEnum
    {
        WorkDayStartTime = 0,
        WorkDayEndTime = 1,
        DefaultEventType = 2,
        WeekStartDay = 3,
        WorkDays = 4,
        DefaultEventDuration = 5,
        CalendarResolution = 6
    }
}
