/*
 * Checks one CSV row, given as header-to-value pairs, against the import lookups. It gathers every
 * error instead of stopping at the first, joins them with ", " into Message, and sets IsValid only
 * when none occurred. Matched names are written into Resolved as account_id, project_id and
 * task_id for the import service to read. Periodic mode requires a decimal duration, and other
 * modes require check-in and check-out times with check-out later than check-in.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using LorriLia.BusinessLayer.Import;

namespace LorriLia.TE.Timesheet.Import
{
	public class TimesheetRowValidator : ICsvRowValidator
	{
		private readonly TimesheetImportLookups _lookups;
		private readonly bool _isPeriodic;


		public TimesheetRowValidator(TimesheetImportLookups lookups, bool isPeriodic)
		{
			_lookups = lookups;
			_isPeriodic = isPeriodic;
		}


		public RowValidationResult Validate(Dictionary<string, string> values)
        {
            RowValidationResult r = new RowValidationResult();

            List<string> errors = new List<string>();

            // Required headers
            string date = Get(values, "Date");
            string duration = Get(values, "duration");
            string taskName = Get(values, "Task Name");
            string customerName = Get(values, "Customer Name");
            string projectName = Get(values, "Project Name"); // optional
            string checkIn = Get(values, "check-in time");
            string checkOut = Get(values, "check-out time");

            // Date
            if (string.IsNullOrWhiteSpace(date))
            {
                errors.Add("Date is required.");
            }
            else
            {
                DateTime d;
                if (!DateTime.TryParseExact(date.Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                {
                    errors.Add("Date must be in yyyy-mm-dd format.");
                }
            }
            if(_isPeriodic)
            { 
            // Duration required
            if (string.IsNullOrWhiteSpace(duration))
            {
                errors.Add("Duration is required.");
            }
            else
            {
                decimal dec;
                // Uses the same invariant number style that the import service uses to read the
                // duration.
                if (!decimal.TryParse(duration.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out dec))
                {
                    errors.Add("Duration must be a decimal number (e.g., 1.5).");
                }
            }
            }

            // Customer match (AccountName)
            if (string.IsNullOrWhiteSpace(customerName))
            {
                errors.Add("Customer Name is required.");
            }
            else
            {
                int accountId;
                // The trimmed name is matched case-insensitively by the lookup dictionary.
                if (_lookups.CustomerByName.TryGetValue(customerName.Trim(), out accountId))
                    r.Resolved["account_id"] = accountId;
                else
                    errors.Add("Customer '" + customerName + "' not found.");
            }

            // Project match (optional)
            if (!string.IsNullOrWhiteSpace(projectName))
            {
                // The key uses the raw customer name, so an unknown customer also makes its
                // project fail and the row reports both errors.
                string projKey = (customerName ?? "").Trim() + "||" + projectName.Trim();

                int projectId;
                if (_lookups.ProjectByCustomerAndName.TryGetValue(projKey, out projectId))
                    r.Resolved["project_id"] = projectId;
                else
                    errors.Add("Project '" + projectName + "' not found for customer '" + customerName + "'.");
            }
            else
            {
                // Unassigned project
                r.Resolved["project_id"] = 0;
            }

            // Task match (TaskName)
            if (string.IsNullOrWhiteSpace(taskName))
            {
                errors.Add("Task Name is required.");
            }
            else
            {
                int taskId;
                if (_lookups.TaskByName.TryGetValue(taskName.Trim(), out taskId))
                    r.Resolved["task_id"] = taskId;
                else
                    errors.Add("Task '" + taskName + "' not found in system.");
            }

            // Check-in and check-out validation
            if (!_isPeriodic)
            {
                if (string.IsNullOrWhiteSpace(checkIn))
                {
                    errors.Add("Check-in time is required.");
                }
                if (string.IsNullOrWhiteSpace(checkOut))
                {
                    errors.Add("Check-out time is required.");
                }

                if (!string.IsNullOrWhiteSpace(checkIn) && !string.IsNullOrWhiteSpace(checkOut))
                {
                    DateTime inTime, outTime;
                    // Unlike Date, these use the current culture's parsing, so time-only values
                    // such as "09:00" are accepted.
                    bool inValid = DateTime.TryParse(checkIn, out inTime);
                    bool outValid = DateTime.TryParse(checkOut, out outTime);

                    if (!inValid) { errors.Add("Invalid Check-in time format."); }
                    if (!outValid) { errors.Add("Invalid Check-out time format."); }

                    if (inValid && outValid)
                    {
                        // Equal times are rejected, and so is a shift past midnight given as times
                        // only, such as 22:00 to 02:00.
                        if (outTime <= inTime)
                        {
                            errors.Add("Check-out time must be greater than Check-in time.");
                        }
                    }
                }
            }

            if (errors.Count > 0)
            {
                r.IsValid = false;
                r.Message = string.Join(", ", errors.ToArray());
            }
            else
            {
                r.IsValid = true;
            }

            return r;
        }

		/// <summary>
		/// A missing key or null value becomes "", so absent columns fail the same required checks
		/// as blank ones.
		/// </summary>
		private static string Get(Dictionary<string, string> values, string key)
        {
            string v;
            if (values != null && values.TryGetValue(key, out v))
                return v ?? "";
            return "";
        }
    }
}
