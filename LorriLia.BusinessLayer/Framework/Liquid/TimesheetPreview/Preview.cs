/*
 * Root object for Liquid timesheet preview templates, which Template renders under the name
 * preview. Besides the header and the comments, durations, time-off and actions lists, it holds
 * the aliases for the project, service item and payroll columns and a flag for showing payroll. It
 * also has nine custom fields, each with an active flag and a name, and an in/out flag.
 */
using DotLiquid;
using System;
using System.Collections.Generic;
using System.Security;

namespace LorriLia.BusinessLayer.Framework.Liquid.TimesheetPreview
{
    [SecurityCritical]
    public class Preview : Drop
    {
        #region Properties

        //Common Properties
        public string preview_title { get; set; }
        public DateTime start_date { get; set; }
        public DateTime end_date { get; set; }
        public DateTime created_date { get; set; }
        public List<DateTime> dates { get; set; }
        public string employee_name { get; set; }
        public string organization_name { get; set; }
        public string project_alias { get; set; }
        public string service_item_alias { get; set; }
        public string payroll_alias { get; set; }
        public bool is_show_payroll { get; set; }
        public List<Comment> comments { get; set; }
        public List<Duration> durations { get; set; }
        public List<TimeOff> timeoffs { get; set; }
        public List<Action> actions { get; set; }

        /// <summary>
        /// Flags and names come in pairs numbered 1 to 9; nothing in this class keeps a flag
        /// consistent with its name.
        /// </summary>
        public bool is_custom1_active { get; set; }
        public string custom1_name { get; set; }

        public bool is_custom2_active { get; set; }
        public string custom2_name { get; set; }

        public bool is_custom3_active { get; set; }
        public string custom3_name { get; set; }

        public bool is_custom4_active { get; set; }
        public string custom4_name { get; set; }

        public bool is_custom5_active { get; set; }
        public string custom5_name { get; set; }

        public bool is_custom6_active { get; set; }
        public string custom6_name { get; set; }

        public bool is_custom7_active { get; set; }
        public string custom7_name { get; set; }

        public bool is_custom8_active { get; set; }
        public string custom8_name { get; set; }

        public bool is_custom9_active { get; set; }
        public string custom9_name { get; set; }

        /// <summary>
        /// Custom values 7 to 9 sit on the preview itself, while each Duration row holds custom_1
        /// to custom_6.
        /// </summary>
        public string custom_7 { get; set; }
        public string custom_8 { get; set; }
        public string custom_9 { get; set; }
        /// <summary>
        /// Under DotLiquid's default Ruby naming this reads as is_in_out in templates.
        /// </summary>
        public bool isInOut { get; set; }

        #endregion
    }
}
