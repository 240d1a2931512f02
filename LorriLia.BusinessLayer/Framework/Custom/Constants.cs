namespace LorriLia.BusinessLayer.Framework.Custom
{
    public static class Constants
    {
        /// <summary>
        /// Values are explicit, with None as 0 for a record that has no category.
        /// </summary>
        public enum CategoryId
        {
            None = 0,
            TimesheetRow = 1,
            TimesheetDetail = 2,
            Timesheet = 3,
            TimesheetEntry = Timesheet, Task = TimesheetRow, Detail = TimesheetDetail,
            // Categories the expense and the timesheet preview pages read; no counterpart above.
            Expense = 4, TimesheetDetailProjectTask = 5,
            // The time off custom field categories the timesheet admin custom fields page reads.
            PTOAccruals = 6, PTOTransactions = 7,
            // The timesheet's own fields above (top) and below (bottom) the grid, which the new and
            // edit timesheet pages read; the row fields are the entry category.
            TimesheetTop = 8, TimesheetBottom = 9,
            Timesheet_Custom1 = TimesheetTop, Timesheet_Custom2 = TimesheetBottom, TimesheetTask = Timesheet,
            // The check-in/out page: custom 1-3 of the row, custom 4-6 of the detail.
            TimesheetDetailHeader = Timesheet, TimesheetDetailRow = TimesheetDetail
        }
    }
}
