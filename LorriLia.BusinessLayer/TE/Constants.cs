namespace LorriLia.BusinessLayer.TE
{
    public class Constants
    {
        /// <summary>
        /// The numeric values identify the timesheet kinds.
        /// </summary>
        public enum KindOfTimesheet
        {
            Periodic = 1,
            InOutEntry = 2,
            // The time log (non periodic) timesheet under the name the task pages give it.
            Logtime = InOutEntry
        }


        public enum TimeAndExpenseAlias
        {
            Customer = 1,
            Project = 2,
            Task = 3
        }

    }
}
