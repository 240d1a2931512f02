/*
 * Builds the import lookups for a group and user from two sources. Active timesheet tasks fill the
 * task map. The client/project list restricted to that group and user fills the customer map and
 * the customer||project map. Names are trimmed, empty names are skipped, and the first occurrence
 * of a name wins.
 */
using System;
using System.Data;
using LorriLia.BusinessLayer.Import;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.DBLayer.Projects;
using LorriLia.DBLayer.TE;
using LorriLia.Utils;

namespace LorriLia.TE.Timesheet.Import
{
	public class TimesheetLookupProvider
	{
        public TimesheetImportLookups Load(int groupId, int userId)
        {
            TimesheetImportLookups lookups = new TimesheetImportLookups();

            // 1) Task lookup: name -> id
            TimesheetDB timesheetDB = new TimesheetDB();
            GroupTimesheetTaskInfo taskInfo = timesheetDB.GetActiveTimesheetTasksInfo(groupId);

            if (taskInfo != null && taskInfo.TimesheetTasks != null)
            {
                foreach (object o in taskInfo.TimesheetTasks)
                {
                    TimesheetTaskInfo t = o as TimesheetTaskInfo;
                    // Entries that are not TimesheetTaskInfo are ignored.
                    if (t == null) continue;

                    string name = (t.TaskName ?? "").Trim();
                    if (name.Length == 0) continue;

                    if (!lookups.TaskByName.ContainsKey(name))
                        lookups.TaskByName.Add(name, t.TaskId);
                }
            }

            // 2) Match Project + Customer lookups
            ProjectDB projectDB = new ProjectDB();
            DataSet ds = projectDB.GetClientAndProjectRestrictedList(groupId, userId);

            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    string accountName = Convert.ToString(r["AccountName"]).Trim();
                    // A missing id is stored as -1.
                    int accountId = OCConvert.ReplaceDBNull(r["AccountId"], -1);

                    string projectName = Convert.ToString(r["ProjectName"]).Trim();
                    int projectId = OCConvert.ReplaceDBNull(r["ProjectId"], -1);

                    // Customers are added even from rows with no project, so a customer without
                    // projects still resolves.
                    if (accountName.Length > 0 && !lookups.CustomerByName.ContainsKey(accountName))
                        lookups.CustomerByName.Add(accountName, accountId);

                    // Empty project names are not added; rows without a project use project_id 0.
                    if (accountName.Length > 0 && projectName.Length > 0)
                    {
                        // This key format must match the one built in TimesheetRowValidator, or
                        // every project lookup fails.
                        string key = accountName + "||" + projectName;
                        if (!lookups.ProjectByCustomerAndName.ContainsKey(key))
                            lookups.ProjectByCustomerAndName.Add(key, projectId);
                    }
                }
            }

            return lookups;
        }
    }
}
