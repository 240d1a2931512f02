/*
 * One time-off entry in a timesheet preview: its date range, hours per day and whether it is
 * hourly, a description, the approver, and its category name and code.
 */
using DotLiquid;
using System;
using System.Security;

namespace LorriLia.BusinessLayer.Framework.Liquid.TimesheetPreview
{
    [SecurityCritical]
    public class TimeOff : Drop
    {
        #region Properties

        public DateTime start_date { get; set; }
        public DateTime end_date { get; set; }
        public double hours_per_day { get; set; }
        public bool is_hourly { get; set; }
        public string description { get; set; }
        public string approved_by { get; set; }
        public string category { get; set; }
        public string category_code { get; set; }

        #endregion
    }
}
