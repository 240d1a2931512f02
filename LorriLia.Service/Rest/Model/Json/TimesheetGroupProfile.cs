/*
 * Holds a timesheet group's settings (entry mode, periodicity, header and footer, payroll column
 * visibility, start day) plus a nested DcaaDetails block. A factory parses a JSON array of
 * profiles. TimesheetGroupProfile is split into two partial parts within the file.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace LorriLia.Service.Rest.Model.Json
{
    public partial class TimesheetGroupProfile
    {
        [JsonProperty("mode")]
        public string Mode { get; set; }

        [JsonProperty("periodicity")]
        public string Periodicity { get; set; }

        [JsonProperty("timesheetHeader")]
        public string TimesheetHeader { get; set; }

        [JsonProperty("timesheetFooter")]
        public string TimesheetFooter { get; set; }

        [JsonProperty("showPayrollColumn")]
        public bool ShowPayrollColumn { get; set; }

        [JsonProperty("timesheetStartDay")]
        public string TimesheetStartDay { get; set; }

        /// <summary>
        /// Stays null when the dcaa key is absent, so check for null before reading its flags.
        /// </summary>
        [JsonProperty("dcaa")]
        public DcaaDetails Dcaa { get; set; }
    }

    public partial class DcaaDetails
    {
        [JsonProperty("isEnabled")]
        public bool IsEnabled { get; set; }

        /// <summary>
        /// An int with no unit stated here; a missing key gives 0.
        /// </summary>
        [JsonProperty("relaxation")]
        public int Relaxation { get; set; }

        [JsonProperty("isConfirmationRequiredToSubmit")]
        public bool IsConfirmationRequiredToSubmit { get; set; }

        /// <summary>
        /// Sits beside IsConfirmationRequiredToSubmit; nothing here links the two.
        /// </summary>
        [JsonProperty("confirmationMessage")]
        public string ConfirmationMessage { get; set; }
    }

    public partial class TimesheetGroupProfile
    {
        public static List<TimesheetGroupProfile> FromJson(string json) => JsonConvert.DeserializeObject<List<TimesheetGroupProfile>>(json, Converter.Settings);
    }
}
