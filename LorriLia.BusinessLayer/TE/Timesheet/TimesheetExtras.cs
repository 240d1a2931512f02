using System;
using System.Collections;
using System.Data;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.TE.Timesheet
{
    public partial class TimesheetDetailInfo
    {
        public int TimesheetId { get; set; } = Utils.Constants.NotAvailable;
        public int TimesheetDetailId { get; set; } = Utils.Constants.NotAvailable;
        public int TracktimeId { get; set; } = Utils.Constants.NotAvailable;
        public string PayrollName { get; set; } = string.Empty;
        public string PayrollType { get; set; } = string.Empty;
        public string Custom_1 { get; set; } = string.Empty;
        public string Custom_2 { get; set; } = string.Empty;
        public string Custom_3 { get; set; } = string.Empty;
        public string Custom_4 { get; set; } = string.Empty;
        public string Custom_5 { get; set; } = string.Empty;
        public string Custom_6 { get; set; } = string.Empty;
        /// <summary>Check in and out times; MinValue when none.</summary>
        public DateTime CheckIntime { get; set; }
        public DateTime CheckOuttime { get; set; }
        public double BreakTime { get; set; }
        public bool IsAutoCheckout { get; set; }
        public string Timezone { get; set; } = string.Empty;
        public int CreatedByUserId { get; set; } = Utils.Constants.NotAvailable;
        public DateTime CreatedByTimestamp { get; set; }
        public int ModifiedByUserId { get; set; } = Utils.Constants.NotAvailable;
        public DateTime ModifiedByTimestamp { get; set; }
    }

    public partial class TimesheetCommentInfo
    {
        public int TimesheetId { get; set; } = Utils.Constants.NotAvailable;
        public DateTime CommentDate { get; set; }
    }

    /// <summary>
    /// The timesheet tasks (TimesheetTaskInfo) of an organization with the form's header, footer
    /// and number of rows.
    /// </summary>
    [Serializable()]
    public class GroupTimesheetTaskInfo
    {
        public int GroupId { get; set; } = Utils.Constants.NotAvailable;
        public ArrayList TimesheetTasks { get; set; } = new ArrayList();
        public string HeaderText { get; set; } = string.Empty;
        public string FooterText { get; set; } = string.Empty;
        public int NumLines { get; set; }

        public bool IsTaskExists()
        {
            return TimesheetTasks != null && TimesheetTasks.Count > 0;
        }

        /// <summary>True when a task with the same code and name is already in the list.</summary>
        public bool IsTaskMatched(TimesheetTaskInfo task)
        {
            foreach (TimesheetTaskInfo t in TimesheetTasks)
                if (string.Equals(t.TaskCode, task.TaskCode, StringComparison.OrdinalIgnoreCase) && string.Equals(t.TaskName, task.TaskName, StringComparison.OrdinalIgnoreCase)) return true;
            return false;
        }

        /// <summary>The task's IsBillable flag ("Y" or "N"); empty when the task is not in the list.</summary>
        public string IsBillable(int taskId)
        {
            foreach (TimesheetTaskInfo t in TimesheetTasks)
                if (t.TaskId == taskId) return t.IsBillable;
            return string.Empty;
        }

        /// <summary>The task's AllowBillableModify flag ("Y" or "N"); empty when the task is not in the list.</summary>
        public string IsAllowBillable(int taskId)
        {
            foreach (TimesheetTaskInfo t in TimesheetTasks)
                if (t.TaskId == taskId) return t.AllowBillableModify;
            return string.Empty;
        }
    }

    /// <summary>
    /// A payroll category (paid work, overtime, time off...) of an organization.
    /// </summary>
    [Serializable()]
    public class PayrollCategoryInfo
    {
        public PayrollCategoryInfo() { }

        /// <summary>
        /// From a row of the payroll category procedures.
        /// </summary>
        public PayrollCategoryInfo(DataRow row)
        {
            PayrollCategoryId = Convert.ToInt32(row["payrollCategoryId"]);
            PayrollCode = OCConvert.ReplaceDBNull(row["payrollCode"], string.Empty);
            PayrollFullName = OCConvert.ReplaceDBNull(row["payrollFullname"], string.Empty);
            Notes = OCConvert.ReplaceDBNull(row["notes"], string.Empty);
            Id = OCConvert.ReplaceDBNull(row["id"], string.Empty);
            ShowInCalendar = OCConvert.ReplaceDBNull(row["showInCalendar"], false);
            ShowInTimesheet = OCConvert.ReplaceDBNull(row["showInTimesheet"], false);
            Type = OCConvert.ReplaceDBNull(row["type"], string.Empty);
            RateMultiplier = Convert.IsDBNull(row["rateMultiplier"]) ? 0 : Convert.ToDouble(row["rateMultiplier"]);
            IsActive = OCConvert.ReplaceDBNull(row["isActive"], false);
            IsAcccrualEnabled = OCConvert.ReplaceDBNull(row["isAccrualEnabled"], false);
            IsUserJoiningDate = OCConvert.ReplaceDBNull(row["isUserJoiningDate"], false);
            OrganizationYearlyDate = OCConvert.ReplaceDBNull(row["organizationYearlyDate"], DateTime.MinValue);
            AllowNegativeBalance = OCConvert.ReplaceDBNull(row["allowNegativeBalance"], false);
        }

        public int PayrollCategoryId { get; set; } = Utils.Constants.NotAvailable;
        public string PayrollCode { get; set; } = string.Empty;
        public string PayrollFullName { get; set; } = string.Empty;
        public string Notes { get; set; } = string.Empty;
        /// <summary>The category's id in an outside payroll program.</summary>
        public string Id { get; set; } = string.Empty;
        public bool ShowInCalendar { get; set; }
        public bool ShowInTimesheet { get; set; }
        /// <summary>A PayrollCategoryType name.</summary>
        public string Type { get; set; } = string.Empty;
        public double RateMultiplier { get; set; }
        public bool IsActive { get; set; }
        public bool IsAcccrualEnabled { get; set; }
        public bool IsUserJoiningDate { get; set; }
        /// <summary>MinValue when the organization has no yearly date.</summary>
        public DateTime OrganizationYearlyDate { get; set; }
        public bool AllowNegativeBalance { get; set; }
    }

    /// <summary>
    /// A member who has not submitted the timesheet of a period.
    /// </summary>
    public class MissedTimesheetInfo
    {
        public int MemberId { get; set; }
        public string MemberName { get; set; }
        public string Email { get; set; }
        public BusinessConstants.TimesheetPeriod Period { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime SubmissionDate { get; set; }
    }

    /// <summary>
    /// One reminder to a member who missed the timesheet of a period (timesheet submission notification).
    /// </summary>
    public class MissedTimesheetEmailInfo
    {
        public int GroupId { get; set; }
        public string GroupName { get; set; }
        public int UserId { get; set; }
        public string UserName { get; set; }
        public string EmailAddress { get; set; }
        public BusinessConstants.TimesheetPeriod Period { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime SubmissionDate { get; set; }
        public string SenderName { get; set; }
        public string SenderEmail { get; set; }

        public string ToHtmlString()
        {
            return string.Format("{0} ({1}), {2}: timesheet {3} to {4} ({5}) not submitted.<br/>",
                System.Web.HttpUtility.HtmlEncode(UserName), System.Web.HttpUtility.HtmlEncode(EmailAddress), System.Web.HttpUtility.HtmlEncode(GroupName),
                StartDate.ToString("dd MMM, yyyy"), SubmissionDate.ToString("dd MMM, yyyy"), Period);
        }
    }

    /// <summary>
    /// The notice to a member whose open timesheet entry was checked out automatically.
    /// </summary>
    public class AutoCheckoutEmailInfo
    {
        public string EmailAddress { get; set; }
        public string UserName { get; set; }
        public DateTime TaskDate { get; set; }
        public DateTime CheckoutTime { get; set; }
        public string GroupName { get; set; }
        public string TimeZone { get; set; }
        public string SenderName { get; set; }
        public string SenderEmail { get; set; }

        public string ToHtmlString()
        {
            return string.Format("Dear {0},<br/><br/>Your timesheet entry of {1} in {2} was checked out automatically at {3} ({4}).<br/>",
                System.Web.HttpUtility.HtmlEncode(UserName), TaskDate.ToString("dd MMM, yyyy"), System.Web.HttpUtility.HtmlEncode(GroupName),
                CheckoutTime.ToString("dd MMM, yyyy HH:mm"), System.Web.HttpUtility.HtmlEncode(TimeZone));
        }
    }
}
