/*
 * Describes the layout of the timesheet import CSV. BuildSchema returns a fresh schema of eight
 * named columns, each flagged true or false; Date, Customer Name, Task Name and duration are the
 * ones flagged true. HeaderLine gives the same names in the same order as one line, so a change to
 * one must be matched in the other. ResolvedColumns lists three id columns that are handed to the
 * preview engine with the schema.
 */
using System.Collections.Generic;
using LorriLia.BusinessLayer.Import;

namespace LorriLia.TE.Timesheet.Import
{
    public static class TimesheetCsvDefinition
    {
        public static CsvSchema BuildSchema()
        {
            List<CsvColumnDefinition> columns = new List<CsvColumnDefinition>();
            columns.Add(new CsvColumnDefinition("Date", true));
            columns.Add(new CsvColumnDefinition("Customer Name", true));
            columns.Add(new CsvColumnDefinition("Project Name", false));
            columns.Add(new CsvColumnDefinition("Task Name", true));
            columns.Add(new CsvColumnDefinition("check-in time", false));
            columns.Add(new CsvColumnDefinition("check-out time", false));
            columns.Add(new CsvColumnDefinition("duration", true));
            columns.Add(new CsvColumnDefinition("Notes", false));
            return new CsvSchema(columns);
        }

        public static IList<string> ResolvedColumns
        {
            get
            {
                // A new list is built on every read, so a caller that changes it does not affect
                // later reads.
                return new List<string>(new string[] { "task_id", "account_id", "project_id" });
            }
        }

        public static string HeaderLine
        {
            get
            {
                return "Date,Customer Name,Project Name,Task Name,check-in time,check-out time,duration,Notes";
            }
        }
    }
}
