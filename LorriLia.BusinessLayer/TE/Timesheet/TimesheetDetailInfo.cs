using System;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.TE.Timesheet
{
    /// <summary>
    /// One cell of a timesheet: the time booked on one day for one row (task, project, account and
    /// payroll category). A new instance is blank: ids -1, texts empty, no time.
    /// </summary>
    [Serializable()]
    public partial class TimesheetDetailInfo
    {
        public int SerialNumber { get; set; }
        public DateTime TaskDate { get; set; }
        public double TimeDuration { get; set; }
        public int TaskId { get; set; } = Utils.Constants.NotAvailable;
        public string TaskName { get; set; } = string.Empty;
        public string TaskCode { get; set; } = string.Empty;
        public int ProjectId { get; set; } = Utils.Constants.NotAvailable;
        public string ProjectName { get; set; } = string.Empty;
        public int AccountId { get; set; } = Utils.Constants.NotAvailable;
        public string AccountName { get; set; } = string.Empty;
        public int PayrollCategoryId { get; set; } = Utils.Constants.NotAvailable;
        public string PayrollCode { get; set; } = string.Empty;
        /// <summary>"Y" or "N".</summary>
        public string IsBillable { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
    }

    /// <summary>
    /// A comment written on a timesheet by its owner or by an approver.
    /// </summary>
    [Serializable()]
    public partial class TimesheetCommentInfo
    {
        public int CommentId { get; set; } = Utils.Constants.NotAvailable;
        public int UserId { get; set; } = Utils.Constants.NotAvailable;
        public string UserName { get; set; } = string.Empty;
        public string Comment { get; set; } = string.Empty;
    }
}
