using System;
using System.Collections;
using System.Data;
using LorriLia.Interfaces.Driver.Peachtree;
using LorriLia.Interfaces.TE.Controls;
using LorriLia.Interfaces.TE.Mapping;
using LorriLia.Tools.Utility;

namespace LorriLia.Interfaces.TE.Peachtree.Gui
{
    /// <summary>
    /// Sends the timesheet or expense detail rows held in ExportList to Peachtree, each LorriLia
    /// id replaced by its mapped Peachtree id, and maps every line sent as
    /// "headerSid#detailSid"; a line mapped so already is not sent again. A line whose employee, account, project, service item, payroll or
    /// expense type is not mapped is logged and left out.
    /// </summary>
    public class PeachtreeBroker
    {
        private PeachtreeDriver mDriver2;
        private TEFilter mFilter;

        public PeachtreeBroker(PeachtreeDriver driver2, TEFilter filter)
        {
            mDriver2 = driver2;
            mFilter = filter;
        }

        public bool StartExportTimesheet(TEMapping mapping, Log log)
        {
            return Export(mapping, log, ExportList.TimesheetDetails, mFilter.SelectedTimeSheets, "timesheetSid", PeachtreeUtil.SVC_TYPE_TIMESHEET_DETAILS,
                (dr, m) =>
                {
                    dr["account_Sid"] = MapId(m.Accounts, m, dr["accountSid"]);
                    dr["project_Sid"] = MapId(m.Projects, m, dr["projectSid"]);
                    dr["serviceItem_Sid"] = MapId(m.SvcItems, m, dr["serviceItemSid"]);
                    dr["payrollCategoryId"] = MapId(m.PayRollItems, m, dr["payrollCategorySid"]);
                }, mapping.ContainsDriver1Timesheet, mapping.AddTimesheet);
        }

        public bool StartExportExpense(TEMapping mapping, Log log)
        {
            return Export(mapping, log, ExportList.ExpenseDetails, mFilter.SelectedExpenses, "expenseSid", PeachtreeUtil.SVC_TYPE_EXPENSE_DETAILS,
                (dr, m) =>
                {
                    dr["accountSid"] = MapId(m.Accounts, m, dr["accountSid"]);
                    dr["projectSid"] = MapId(m.Projects, m, dr["projectSid"]);
                    dr["expenseTypeSid"] = MapId(m.ExpenseTypes, m, dr["expenseTypeSid"]);
                }, mapping.ContainsDriver1Expense, mapping.AddExpense);
        }

        /// <summary>
        /// Returns false when a line could not be mapped or Peachtree refused one.
        /// </summary>
        private bool Export(TEMapping mapping, Log log, DataSet details, ArrayList selected, string parentColumn, int serviceType,
            Action<DataRow, TEMapping> mapRow, Func<string, bool> isSent, Action<TEMapItem> addMapping)
        {
            Hashtable members = new Hashtable();
            foreach (DataRow row in selected)
                members[row["sid"].ToString()] = row["memberSid"].ToString();

            DataTable table = details.Tables[0].Clone();
            foreach (string col in new[] { "memberSid", "account_Sid", "project_Sid", "serviceItem_Sid", "payrollCategoryId" })
                if (!table.Columns.Contains(col))
                    table.Columns.Add(col);
            bool isOk = true;
            foreach (DataRow source in details.Tables[0].Select())
            {
                string parentSid = source[parentColumn].ToString();
                if (!members.Contains(parentSid) || isSent(parentSid + "#" + source["sid"]))
                    continue;
                table.ImportRow(source);
                DataRow dr = table.Rows[table.Rows.Count - 1];
                try
                {
                    dr["memberSid"] = MapId(mapping.Member, mapping, members[parentSid]);
                    mapRow(dr, mapping);
                }
                catch (InvalidOperationException ex)
                {
                    log.WriteError("PeachtreeBroker", "Detail " + source["sid"] + " of " + parentSid + " not exported: " + ex.Message);
                    table.Rows.Remove(dr);
                    isOk = false;
                }
            }
            if (table.Rows.Count == 0)
                return false;

            DataSet input = new DataSet();
            input.Tables.Add(table);
            // The driver answers one row per sent line, carrying the line's sid.
            foreach (DataRow ret in mDriver2.Insert(serviceType, input).Tables[0].Rows)
            {
                DataRow[] sent = table.Select("sid = '" + ret["sid"].ToString().Replace("'", "''") + "'");
                if (Convert.ToInt32(ret["errorNumber"]) == 0 && sent.Length > 0)
                    addMapping(new TEMapItem(sent[0][parentColumn] + "#" + ret["sid"], ret["sid"].ToString()));
                else
                {
                    log.WriteError("PeachtreeBroker", "Peachtree refused detail " + ret["sid"] + ": " + ret["errorDescription"]);
                    isOk = false;
                }
            }
            return isOk;
        }

        /// <summary>
        /// The mapped Peachtree id of a LorriLia id; an empty id stays empty.
        /// </summary>
        private static string MapId(ArrayList list, TEMapping mapping, object ocId)
        {
            string id = Convert.ToString(ocId);
            if (id.Trim() == string.Empty)
                return string.Empty;
            TEItem item = list == null ? null : mapping.GetDriver2Item(list, id);
            if (item == null)
                throw new InvalidOperationException("'" + id + "' is not mapped");
            return item.Id;
        }
    }
}
