/*
 * One timesheet entry row for a Liquid timesheet preview. It holds the date, hours, billability,
 * details and row number, the project, service item and payroll names, six custom text values,
 * check-in and check-out times with break time, and regular and overtime flags.
 */
using DotLiquid;
using System;
using System.Security;

namespace LorriLia.BusinessLayer.Framework.Liquid.TimesheetPreview
{
    [SecurityCritical]
    public class Duration : Drop
    {
        #region Properties

        public DateTime date { get; set; }
        public decimal hours { get; set; }
        public bool billable { get; set; }
        public string details { get; set; }
        public int row_number { get; set; }
        public string project_name { get; set; }
        public string service_item_name { get; set; }
        public string payroll_name { get; set; }
        public string custom_1 { get; set; }
        public string custom_2 { get; set; }
        public string custom_3 { get; set; }
        public string custom_4 { get; set; }
        public string custom_5 { get; set; }
        public string custom_6 { get; set; }
        /// <summary>
        /// Under DotLiquid's default Ruby naming these read as check_in_time, check_out_time and
        /// break_time in templates.
        /// </summary>
        public DateTime CheckInTime { get; set; }
        public DateTime CheckOutTime { get; set; }
        public double BreakTime { get; set; }
        public bool regular { get; set; }
        public bool overtime { get; set; }

        #endregion
    }
}
