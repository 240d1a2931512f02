using System;
using System.Collections;
using System.Data;
using LorriLia.Interfaces.Driver.IOC;
using LorriLia.Interfaces.Driver.LorriLia;
using LorriLia.Interfaces.TE.Controls;
using LorriLia.Interfaces.TE.Mapping;
using LorriLia.Tools.Utility;

namespace LorriLia.Interfaces.TE.Quickbooks.Gui
{
    /// <summary>
    /// Sends the timesheet or expense detail rows held in ExportList to QuickBooks through the TE
    /// driver, each LorriLia id replaced by its mapped QuickBooks id, and records every sent
    /// timesheet or expense report in the mapping. A row whose employee, account, project, service
    /// item or expense type is not mapped is logged and left out.
    /// </summary>
    public class QBBroker
    {
        private OCDriver mDriver1;
        private TEDriver mDriver2;
        private TEFilter mFilter;
        private string mLogLevel;

        public QBBroker(OCDriver driver1, TEDriver driver2, TEFilter filter, string logLevel)
        {
            mDriver1 = driver1;
            mDriver2 = driver2;
            mFilter = filter;
            mLogLevel = logLevel;
        }

        public bool Start(TEMapping mapping, Log log)
        {
            return Export(mapping, log, ExportList.TimesheetDetails, mFilter.SelectedTimeSheets, "timesheetSid", (int)EOCDriver.TimeExpense.Timesheet,
                (dr, m) =>
                {
                    dr["account_Sid"] = MapId(m.Accounts, m, dr["accountSid"]);
                    dr["project_Sid"] = MapId(m.Projects, m, dr["projectSid"]);
                    dr["serviceItem_Sid"] = MapId(m.SvcItems, m, dr["serviceItemSid"]);
                }, mapping.AddTimesheet);
        }

        public bool StartExportExp(TEMapping mapping, Log log)
        {
            return Export(mapping, log, ExportList.ExpenseDetails, mFilter.SelectedExpenses, "expenseSid", (int)EOCDriver.TimeExpense.Expense,
                (dr, m) =>
                {
                    dr["expenseTypeSid"] = MapId(m.ExpenseTypes, m, dr["expenseTypeSid"]);
                    // QuickBooks takes the project as the customer, or the account when there is none.
                    string project = MapId(m.Projects, m, dr["projectSid"]);
                    dr["projectSid"] = project != string.Empty ? project : MapId(m.Accounts, m, dr["accountSid"]);
                }, mapping.AddExpense);
        }

        /// <summary>
        /// Returns false when a row could not be mapped or QuickBooks refused one.
        /// </summary>
        private bool Export(TEMapping mapping, Log log, DataSet details, ArrayList selected, string parentColumn, int serviceType,
            Action<DataRow, TEMapping> mapRow, Action<TEMapItem> addMapping)
        {
            Hashtable members = new Hashtable();
            foreach (DataRow row in selected)
                members[row["sid"].ToString()] = row["memberSid"].ToString();

            DataTable table = details.Tables[0].Clone();
            foreach (string col in new[] { "memberSid", "account_Sid", "project_Sid", "serviceItem_Sid" })
                if (!table.Columns.Contains(col))
                    table.Columns.Add(col);
            bool isOk = true;
            foreach (DataRow source in details.Tables[0].Select())
            {
                string parentSid = source[parentColumn].ToString();
                if (!members.Contains(parentSid))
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
                    log.WriteError("QBBroker", "Detail " + source["sid"] + " of " + parentSid + " not exported: " + ex.Message);
                    table.Rows.Remove(dr);
                    isOk = false;
                }
            }
            if (table.Rows.Count == 0)
                return false;

            DataSet input = new DataSet();
            input.Tables.Add(table);
            DataSet result = mDriver2.Insert(serviceType, input);
            // The driver answers one row per sent row, in order, with the QuickBooks TxnID.
            for (int i = 0; i < result.Tables[0].Rows.Count; i++)
            {
                DataRow ret = result.Tables[0].Rows[i];
                if (Convert.ToInt32(ret["errorNumber"]) == 0)
                    addMapping(new TEMapItem(table.Rows[i][parentColumn].ToString(), ret["sid"].ToString()));
                else
                {
                    log.WriteError("QBBroker", "QuickBooks refused detail " + table.Rows[i]["sid"] + ": " + ret["errorDescription"]);
                    isOk = false;
                }
            }
            return isOk && result.Tables[0].Rows.Count == table.Rows.Count;
        }

        /// <summary>
        /// The mapped QuickBooks id of a LorriLia id; an empty id stays empty.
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
