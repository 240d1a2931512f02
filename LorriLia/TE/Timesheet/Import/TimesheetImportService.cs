/*
 * Imports the rows a user selected from a preview table. ImportSelected first finds the pay period
 * start of every valid selected row and aborts the whole run if the writer reports anything other
 * than -1 for any of those periods. Otherwise it converts each selected row into a
 * TimesheetDbWriter.InsertTimeEntry call and counts rows as imported or skipped. Preview rows are
 * keyed by their __RowNum column and read the validity flag and resolved id columns that the
 * validator produced.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using LorriLia.BusinessLayer.Import;

namespace LorriLia.TE.Timesheet.Import
{
	public class TimesheetImportService
	{
		private readonly TimesheetDbWriter _writer;

		public TimesheetImportService(TimesheetDbWriter writer)
		{
			_writer = writer;
		}

        public ImportRunStats ImportSelected(DataTable previewTable, HashSet<int> selectedRowNums)
        {
            ImportRunStats stats = new ImportRunStats();

            if (previewTable == null)
                return stats;

            // TotalSelected counts requested row numbers, including ones not found in the table.
            stats.TotalSelected = selectedRowNums != null ? selectedRowNums.Count : 0;

            if (selectedRowNums == null || selectedRowNums.Count == 0)
                return stats;

            Dictionary<int, DataRow> rowByNum = new Dictionary<int, DataRow>();
            foreach (DataRow r in previewTable.Rows)
            {
                // When two rows share a row number, only the first one is kept.
                int rn = Convert.ToInt32(r["__RowNum"]);
                if (!rowByNum.ContainsKey(rn))
                    rowByNum.Add(rn, r);
            }

            // Check for existing timesheets for every week involved
            HashSet<DateTime> weeksToCheck = new HashSet<DateTime>();
            foreach (int rn in selectedRowNums)
            {
                if (!rowByNum.TryGetValue(rn, out DataRow dr))
                    continue;
                // Invalid rows and rows with unparsable dates are left out of the existence check;
                // the insert loop later counts them as skipped.
                if (!ToBool(dr["__IsValid"]))
                    continue;
                if (!TryParseDateExact(dr["Date"], out DateTime d))
                    continue;

                // Calculate the week start for this date (respecting user/group settings)
                DateTime weekStart = _writer.CalculateWeekStart(d);
                // The set checks each period only once, however many rows fall in it.
                weeksToCheck.Add(weekStart);
            }

            foreach (var weekStart in weeksToCheck)
            {
                int existing = _writer.GetExistingTimesheetDetails(weekStart);
                // A saved timesheet or a blocked duplicate aborts the run; a non-saved timesheet
                // under a profile that allows duplicates returns -1 and passes.
                if (existing != -1)
                {
                    stats.FatalErrorHtml = string.Format("<span class='err'>Import Aborted: A timesheet already exists for the week starting {0:yyyy-MM-dd}.</span>", weekStart);
                    return stats;
                }
            }

            // Once the first row of a period creates a saved timesheet, the following rows in that
            // period are appended to it.
            foreach (int rn in selectedRowNums)
            {
                if (!rowByNum.TryGetValue(rn, out DataRow dr))
                {
                    stats.Skipped++;
                    continue;
                }

                if (!ToBool(dr["__IsValid"]))
                {
                    stats.Skipped++;
                    continue;
                }

                bool ok = InsertFromPreviewRow(dr);
                if (ok) stats.Imported++;
                else stats.Skipped++;
            }

            return stats;
        }

        private bool InsertFromPreviewRow(DataRow dr)
        {
            try
            {
                if (!TryParseDateExact(dr["Date"], out DateTime entryDate))
                    return false;

                // MinValue stands for an empty check time; the validator requires both times only
                // in non-periodic mode.
                DateTime checkInTime = DateTime.MinValue; // default if not valid
                DateTime checkOutTime = DateTime.MinValue;
                if (dr["check-in time"] != DBNull.Value &&
                    !string.IsNullOrWhiteSpace(dr["check-in time"].ToString()))
                {
                    checkInTime = Convert.ToDateTime(dr["check-in time"]);
                }
                if (dr["check-out time"] != DBNull.Value &&
                    !string.IsNullOrWhiteSpace(dr["check-out time"].ToString()))
                {
                    checkOutTime = Convert.ToDateTime(dr["check-out time"]);
                }



                double duration = 0.0;
                // Duration is parsed only in periodic mode; otherwise 0.0 is passed and the writer
                // computes hours from the check times.
                if (_writer._isShowPeriodicTimesheet)
                { 
                if (!TryParseDoubleInvariant(dr["duration"], out duration))
                    return false;
                }

                string notes = Convert.ToString(dr["Notes"] ?? "");
                string customerName = Convert.ToString(dr["Customer Name"] ?? "");
                string projectName = Convert.ToString(dr["Project Name"] ?? "");
                string taskName = Convert.ToString(dr["Task Name"] ?? "");


                // Ids come from the columns the validator resolved; a missing or non-numeric value
                // becomes -1.
                int taskId = ToInt(dr["task_id"]);
                int customerId = ToInt(dr["account_id"]);
                int projectId = ToInt(dr["project_id"]);

                return _writer.InsertTimeEntry(
                    entryDate,
                    duration,
                    notes,
                    taskId,
                    projectId,
                    customerId,
                    taskName,
                    projectName,
                    customerName,
                    checkInTime,
                    checkOutTime
                );
            }
            catch
            {
                // Conversion errors, such as an unparsable check time or a missing column, count
                // the row as skipped.
                return false;
            }
        }


        /// <summary>
        /// Accepts only four-digit year, two-digit month and day separated by hyphens, so
        /// single-digit months or days fail.
        /// </summary>
        private static bool TryParseDateExact(object o, out DateTime d)
        {
            string s = Convert.ToString(o);
            return DateTime.TryParseExact(s, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
        }

        private static bool TryParseDoubleInvariant(object o, out double x)
        {
            string s = Convert.ToString(o);
            // Invariant culture means the decimal point is always a dot, so "1.5" parses as 1.5
            // regardless of server settings.
            return double.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out x);
        }

        private static bool ToBool(object o)
        {
            if (o == null) return false;
            if (o is bool b) return b;
            // Text matching "true" in any case is true; anything else, including DBNull, is false.
            return string.Equals(Convert.ToString(o), "true", StringComparison.OrdinalIgnoreCase);
        }

        private static int ToInt(object o)
        {
            // -1 marks an id that is missing or unreadable.
            if (o == null) return -1;
            if (int.TryParse(Convert.ToString(o), out int x)) return x;
            return -1;
        }
    }
}
