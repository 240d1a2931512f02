namespace LorriLia.TE.Timesheet
{
    /// <summary>
    /// The statusId of a row of TimesheetDB.TimesheetSubmissions: 0 when the period's timesheet is
    /// missing, 1 when it is submitted (pending, rejected or submitted), 2 when it is approved.
    /// </summary>
    public enum TimesheetStatus
    {
        Open = 0,
        Submitted = 1,
        Approved = 2
    }
}

namespace LorriLia.TE.Timesheet
{
    /// <summary>
    /// The secondary application id of a timesheet's attachments (the edit page passes 1).
    /// </summary>
    public enum TimesheetApplicationSecondaryId
    {
        Timesheet = 1
    }
}
