/*
 * Two enums numbering a task's attributes and its time-tracking attributes; each starts with None
 * = 0.
 */
namespace LorriLia.BusinessLayer.Desktop.Tasks
{
    public static class TaskAttributes
    {
        public enum TaskAttributeNames
        {
            None = 0,
            Status = 1,
            TaskType = 2,
            StartDate = 3,
            Description = 4,
            Priority = 5,
            History = 6,
            TrackTime = 7,
            AssignedTo = 8,
            /// <summary>
            /// Numbering jumps from 8 to 10, so no member has the value 9; casting 9 still yields
            /// an unnamed value.
            /// </summary>
            Title = 10,
            SubTasks = 11
        }
        public enum TrackTimeAttributeNames
        {
            None = 0,
            Estimate = 1,
            FirstEstimate = 2,
            TimeLeft = 3,
            Billable = 4,
            WorkNotes = 5,
            Timesheet = 6,
            SpentTime = 7
        }
    }
} // end of namespace
