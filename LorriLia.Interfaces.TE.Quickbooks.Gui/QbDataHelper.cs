/*
 * Syncs reference lists between the LorriLia store and a QuickBooks file, and sends selected
 * timesheets and expense reports to QuickBooks. The Get methods read one side's list and, for most
 * lists, keep only rows with no link in TEData.Mapping. ExportToOC and ExportToQB insert the rows
 * from ExportList into the other side in a fixed order, accounts before projects, and add one link
 * per successful row. ExportTs and ExportEXP hand the selection to QBBroker and then flag the sent
 * rows as exported. TEData.Mapping and TEData.Filter are shared static state, and SaveMapping
 * writes the mapping to TEData.MapFile. Export methods report failures through the log and a
 * returned string, while Get methods log and rethrow a wrapped exception.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using LorriLia.Tools.Utility;
using LorriLia.Interfaces.TE.Mapping;
using LorriLia.Interfaces.TE.Controls;
using LorriLia.Interfaces.Driver.LorriLia;

namespace LorriLia.Interfaces.TE.Quickbooks.Gui
{
    /// <summary>
    /// Moves accounts, projects, members, service items, expense types and payroll items between
    /// the LorriLia store (mDriver1) and the QuickBooks file (mDriver2). It records each link in
    /// TEData.Mapping and sends selected timesheets and expense reports. In every TEMapItem built
    /// here, the mDriver1 sid is passed first and the mDriver2 sid second, whichever way the data
    /// moved.
    /// </summary>
    public class QbDataHelper
    {
        /// <summary>
        /// The LorriLia side. The GetLorriLia* methods and GetOCPayroll read from it, and the *ToOC
        /// inserts and the isExported updates after a timesheet or expense export write to it.
        /// </summary>
        private OCDriver mDriver1 = null;
        /// <summary>
        /// The QuickBooks side. It is called with the same OC_OBJECTS codes as mDriver1, so both
        /// drivers share one numbering of object lists.
        /// </summary>
        private TEDriver mDriver2 = null;
        private Log mLogger = null;
        /// <summary>
        /// True only when the QBType setting is exactly "Online". Both ExportToOC and ExportToQB
        /// skip payroll items when it is set.
        /// </summary>
        private bool mIsQBOE = false;

        /// <summary>
        /// A full, unfiltered copy of the LorriLia member list, taken by GetLorriLiaEmployees
        /// before it rewrites any names. It stays null until that method runs and is replaced on
        /// each call.
        /// </summary>
        public DataSet OcMembersDs = null;
        /// <summary>
        /// A full copy of the QuickBooks member list, including members that are already linked.
        /// GetQuickBooksEmployees takes it before names are rewritten, and it stays null until that
        /// method has run.
        /// </summary>
        public DataSet QbMembersDs = null;
        /// <summary>
        /// A full copy of the LorriLia payroll item list from GetOCPayroll, including linked items.
        /// It stays null until that method runs.
        /// </summary>
        public DataSet OcPayrollDs = null;
        /// <summary>
        /// Compared with the string "1" only. At "1", each failed insert also dumps its source row
        /// through TEUtil.LogDataRow; any other value, including the default "0", logs only the
        /// error message.
        /// </summary>
        public string mLogLevel = "0";

        /// <summary>
        /// Constructor.
        /// </summary>
        public QbDataHelper(OCDriver driver1, TEDriver driver2, Log logger, string logLevel)
        {
            // Only stores the references. No driver is called here, so the first driver call
            // happens in whichever Get or Export method runs first.
            this.mDriver1 = driver1;
            this.mDriver2 = driver2;
            this.mLogger = logger;
            this.mLogLevel = logLevel;
            // String.Equals is case-sensitive, so "online" does not match. A value that is neither
            // "Online" nor "Local" leaves mIsQBOE at its default of false, which keeps payroll
            // sync on.
            if (Properties.Settings.Default.QBType.Equals("Online"))
                this.mIsQBOE = true;
            else
                if (Properties.Settings.Default.QBType.Equals("Local"))
                this.mIsQBOE = false;

        }

        /// <summary>
        /// Exports LorriLia Timesheets to the QuickBooks file.
        /// </summary>
        /// <returns></returns>
        public bool ExportTs()
        {
            // Stays false unless broker.Start runs and returns true. An empty selection returns
            // false, and so does an exception thrown before Start.
            bool retval = false;
            try
            {
                // Sets IsUnExported on the shared filter whenever IsAllTimesheet is set. Nothing
                // here clears it again, so the flag stays on for later users of TEData.Filter.
                if (TEData.Filter.IsAllTimesheet)
                    TEData.Filter.IsUnExported = true;
                // The selection must be stored on TEData.Filter before the broker is built,
                // because the broker receives that filter object.
                ArrayList tsIds = ExportList.Timesheets;
                TEData.Filter.SelectedTimeSheets = tsIds;

                // With nothing selected, no broker runs and no rows are flagged. The user gets a
                // message box, an error is logged, and SaveMapping still runs afterwards.
                if (tsIds.Count > 0)
                {
                    mLogger.WriteInfo("DataHelper : ExportTS", "Exporting Timesheets to QuickBooks...");
                    // The whole timesheet list is loaded before the broker runs, so the isExported
                    // values in ds1 are the ones from before this export.
                    DataSet ds1 = this.mDriver1.GetDataSet((int)OC_OBJECTS.TIME_SHEET_LIST, -1, string.Empty, string.Empty, string.Empty, -1);
                    // Set the Mapping Dictionary
                    QBBroker broker = new QBBroker(mDriver1, mDriver2, TEData.Filter, this.mLogLevel);
                    // The broker gets TEData.Mapping. The loop below runs whether Start returns
                    // true or false, and it reads the mapping as it stands after the broker's run.
                    retval = broker.Start(TEData.Mapping, this.mLogger);

                    // Select() returns a separate array of rows, so calling Delete inside the loop
                    // does not disturb the enumeration. Example: a linked sid with isExported
                    // false is flagged. A linked sid already flagged is deleted, and so is an
                    // unlinked sid, so only newly sent sheets stay as modified rows.
                    foreach (DataRow ro in ds1.Tables[0].Select())
                    {
                        // The && only reads isExported for linked rows. A DBNull there makes
                        // Convert.ToBoolean throw InvalidCastException, which skips Update and
                        // SaveMapping and goes to the catch below.
                        if (TEData.Mapping.ContainsDriver1Timesheet(ro["sid"].ToString()) && !Convert.ToBoolean(ro["isExported"]))
                        {
                            ro["isExported"] = true;
                        }
                        else
                        {
                            // This marks the row Deleted in ds1, or drops it outright if the row
                            // was still in the Added state. The row stays in the DataSet that goes
                            // to Update.
                            ro.Delete();
                        }
                    }

                    // Sends the flagged rows and the rows marked deleted back to LorriLia in one
                    // call.
                    this.mDriver1.Update((int)OC_OBJECTS.TIME_SHEET_LIST, ds1);
                    mLogger.WriteInfo("DataHelper : ExportTS", "Exported Timesheets to QuickBooks successfully");
                }
                else
                {
                    MessageBox.Show("No Timesheets selected to Synchronize !");
                    mLogger.WriteError("DataHelper : ExportTS", "No Timesheets selected to Synchronize !");
                }

                // Runs on both the empty and the non-empty path, but not after an exception,
                // because the catch does not save.
                SaveMapping();
            }
            catch (Exception ex)
            {
                // Any failure from the driver calls, the broker or the loop ends up here. It is
                // shown to the user and logged, and the method then returns whatever retval
                // already held; that can be true if the failure came after broker.Start.
                mLogger.WriteError("DataHelper : ExportTS", "Synchronization Failed !! \n" + ex.Message);
                MessageBox.Show("Synchronization Failed !! \n" + ex.Message);
            }
            return retval;
        }

        /// <summary>
        /// Exports LorriLia Expenses to the selected file.
        /// </summary>
        /// <returns></returns>
        public bool ExportEXP()
        {
            // Same flow as ExportTs, but with the expense selection, StartExportExp and the
            // expense report list.
            bool retval = false;
            try
            {
                // Expenses reuse the timesheet flag IsAllTimesheet to decide whether IsUnExported
                // is forced on the shared filter.
                if (TEData.Filter.IsAllTimesheet)
                    TEData.Filter.IsUnExported = true;
                ArrayList expIds = ExportList.Expenses;
                // Must be set before the broker is created, for the same reason as
                // SelectedTimeSheets in ExportTs.
                TEData.Filter.SelectedExpenses = expIds;

                if (expIds.Count > 0)
                {
                    mLogger.WriteInfo("DataHelper : ExportEXP", "Exporting Expenses to QuickBooks...");
                    // Loaded before StartExportExp runs, so its isExported values show the state
                    // from before this export.
                    DataSet ds1 = this.mDriver1.GetDataSet((int)OC_OBJECTS.EXPENSE_REPORT_LIST, -1, string.Empty, string.Empty, string.Empty, -1);
                    // Set the Mapping Dictionary
                    QBBroker broker = new QBBroker(mDriver1, mDriver2, TEData.Filter, this.mLogLevel);
                    // Only the return value is kept. The flagging loop below runs whatever the
                    // result.
                    retval = broker.StartExportExp(TEData.Mapping, this.mLogger);

                    // Same keep-or-delete rule as for timesheets: rows that are linked and not yet
                    // exported get flagged, and every other row is marked Deleted.
                    foreach (DataRow ro in ds1.Tables[0].Select())
                    {
                        if (TEData.Mapping.ContainsDriver1Expense(ro["sid"].ToString()) && !Convert.ToBoolean(ro["isExported"]))
                        {
                            ro["isExported"] = true;
                        }
                        else
                        {
                            ro.Delete();
                        }
                    }

                    // One call sends the whole changed DataSet, both the flagged rows and the rows
                    // marked Deleted.
                    this.mDriver1.Update((int)OC_OBJECTS.EXPENSE_REPORT_LIST, ds1);
                    mLogger.WriteInfo("DataHelper : ExportEXP", "Exported Expenses to QuickBooks successfully");
                }
                else
                {
                    MessageBox.Show("No Expenses selected to Synchronize !");
                    mLogger.WriteError("DataHelper : ExportEXP", "No Expenses selected to Synchronize !");
                }
                // Writes the mapping after the expense export. It is skipped if anything above
                // threw.
                SaveMapping();
            }
            catch (Exception ex)
            {
                mLogger.WriteError("DataHelper : ExportTS", "Synchronization Failed !! \n" + ex.Message);
                MessageBox.Show("Synchronization Failed !! \n" + ex.Message);
            }
            return retval;
        }

        /// <summary>
        /// Exports the selected items to the LorriLia database.
        /// </summary>
        /// <returns></returns>
        public string ExportToOC()
        {
            // Collects error text from each list export. Each step adds only its own last failure
            // description, or nothing.
            string errorTxt = string.Empty;

            // Saves before any insert, so links made by earlier actions reach the map file. There
            // is no save after the exports, so the links added below are written only by a later
            // SaveMapping call.
            SaveMapping();
            // Accounts go first because ExportProjectsToOC swaps each project's account sid for a
            // LorriLia id through the account links that this step adds.
            errorTxt = this.ExportAccountsToOC();
            // The parts are joined with no separator. If accounts fail with "A" and projects fail
            // with "B", the caller gets "AB". An exception inside a step adds nothing, because
            // each step only logs it.
            errorTxt += this.ExportProjectsToOC();
            errorTxt += this.ExportEmployeesToOC();
            errorTxt += this.ExportSvcItemToOC();
            errorTxt += this.ExportExpTypesToOC();
            // Payroll items are exported only for the local QuickBooks type. For Online, the
            // payroll step is never called.
            if (!this.mIsQBOE)
                errorTxt += this.ExportPayrollToOC();

            return errorTxt;
        }

        /// <summary>
        /// Exports the selected Payrolls to the LorriLia database.
        /// </summary>
        /// <returns></returns>
        private string ExportPayrollToOC()
        {
            // This is the pattern of every list export below. It returns "" on success or on an
            // empty selection, or else the errorDescription of the last row that failed.
            string errorTxt = string.Empty;
            try
            {
                DataSet ds = ExportList.Payrolls;
                // Expects ExportList.Payrolls to have at least one table. With zero rows it
                // returns at once, without logging and without calling the driver.
                if (ds.Tables[0].Rows.Count == 0)
                    return errorTxt;

                mLogger.WriteInfo("DataHelper : ExportPayrollToOC", "Exporting Payrolls to LorriLia.");

                // Inserts all selected rows in one call. The result set carries errorNumber,
                // errorDescription and the new sid for each row.
                DataSet gDs = this.mDriver1.Insert((int)OC_OBJECTS.PAYROLL_ITEM_LIST, ds);

                // Input row i is paired with result row i, so this relies on Insert returning one
                // result row per input row, in the same order. A shorter result throws
                // IndexOutOfRangeException and ends up in the catch; links added before that point
                // stay in the mapping.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = ds.Tables[0].Rows[i];
                    DataRow dr1 = gDs.Tables[0].Rows[i];
                    // The (int) cast unboxes, so errorNumber must hold a boxed Int32, or an
                    // InvalidCastException stops the loop. Zero means the row was inserted.
                    int errorNo = (int)dr1["errorNumber"];
                    if (errorNo != 0)
                    {
                        mLogger.WriteError("DataHelper : ExportPayrollToOC",
                            "Failed exporting Payroll \"" + dr["payrollFullName"].ToString() +
                            "\" to LorriLia " + dr1["errorDescription"].ToString());
                        // Overwritten on each failure. With three failing rows that report X, Y
                        // and Z, the method returns "Z"; X and Y appear only in the log.
                        errorTxt = dr1["errorDescription"].ToString();
                        // Dumps the failed source row only at log level "1". The flag is true for
                        // a failure, and the direction runs from QB to OC.
                        if (this.mLogLevel == "1") TEUtil.LogDataRow(mLogger, true, "Export Payroll", "QB", "OC", dr["sid"].ToString(), ds, dr);
                    }
                    else
                    {
                        mLogger.WriteInfo("DataHelper : ExportPayrollToOC",
                            dr["payrollFullName"].ToString() + " Payroll successfully exported to LorriLia.");
                        // The new LorriLia sid comes first and the QuickBooks sid second, matching
                        // the order used for every TEMapItem here.
                        TEMapItem item = new TEMapItem(dr1["sid"].ToString(), dr["sid"].ToString(),
                            dr["payrollFullName"].ToString(), dr["payrollFullName"].ToString());
                        // Adds the link in memory only. It reaches TEData.MapFile at the next
                        // SaveMapping.
                        TEData.Mapping.AddPayRollItem(item);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception is logged but never copied into errorTxt, so ExportToOC's return
                // value does not show it.
                mLogger.WriteError("DataHelper : ExportPayrollToOC", "Failed exporting Payroll to LorriLia " +
                    ex.Message);
            }
            return errorTxt;
        }

        /// <summary>
        /// Exports the selected Service items to the LorriLia database.
        /// </summary>
        /// <returns></returns>
        private string ExportSvcItemToOC()
        {
            string errorTxt = string.Empty;
            try
            {
                DataSet ds = ExportList.ServiceItem;
                if (ds.Tables[0].Rows.Count == 0)
                    return errorTxt;

                mLogger.WriteInfo("DataHelper : ExportSvcItemToOC", "Exporting ServiceItems to LorriLia.");

                // Same insert-and-pair pattern as payroll. Result row i must belong to selected
                // service item i.
                DataSet gDs = this.mDriver1.Insert((int)OC_OBJECTS.SERVICE_ITEM_LIST, ds);

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = ds.Tables[0].Rows[i];
                    DataRow dr1 = gDs.Tables[0].Rows[i];
                    int errorNo = (int)dr1["errorNumber"];
                    if (errorNo != 0)
                    {
                        mLogger.WriteError("DataHelper : ExportSvcItemToOC",
                            "Failed exporting \"" + dr["taskName"].ToString() +
                            "\" SvcItem to LorriLia " + dr1["errorDescription"].ToString());
                        // Only the last failing service item's description is returned.
                        errorTxt = dr1["errorDescription"].ToString();
                        if (this.mLogLevel == "1") TEUtil.LogDataRow(mLogger, true, "Export SvcItem", "QB", "OC", dr["sid"].ToString(), ds, dr);
                    }
                    else
                    {
                        mLogger.WriteInfo("DataHelper : ExportSvcItemToOC",
                            dr["taskName"].ToString() + " Service Item successfully exported to LorriLia.");
                        // Links the new LorriLia sid (first) to the QuickBooks sid (second).
                        TEMapItem item = new TEMapItem(dr1["sid"].ToString(), dr["sid"].ToString(),
                            dr["taskName"].ToString(), dr["taskName"].ToString());
                        // The taskName is stored as both the LorriLia name and the QuickBooks name
                        // of the link.
                        TEData.Mapping.AddSvcItem(item);
                    }
                }
            }
            catch (Exception ex)
            {
                mLogger.WriteError("DataHelper : ExportSvcItemToOC", "Failed exporting SvcItem to LorriLia " +
                    ex.Message);
            }
            return errorTxt;
        }

        /// <summary>
        /// Exports the selected Employees to the LorriLia database.
        /// </summary>
        /// <returns></returns>
        private string ExportEmployeesToOC()
        {
            string errorTxt = string.Empty;
            try
            {
                DataSet ds = ExportList.Employees;
                if (ds.Tables[0].Rows.Count == 0)
                    return errorTxt;

                mLogger.WriteInfo("DataHelper : ExportEmployeesToOC", "Exporting Employees to LorriLia.");

                // Same positional pairing of input and result rows as the other list exports.
                DataSet gDs = this.mDriver1.Insert((int)OC_OBJECTS.MEMBER_LIST, ds);

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = ds.Tables[0].Rows[i];
                    DataRow dr1 = gDs.Tables[0].Rows[i];
                    // Joined with a single space. A DBNull part adds nothing, so firstName "A"
                    // with a null lastName gives "A ". The same string becomes both names of the
                    // link.
                    string empName = dr["firstName"] + " " + dr["lastName"];
                    int errorNo = (int)dr1["errorNumber"];
                    if (errorNo != 0)
                    {
                        mLogger.WriteError("DataHelper : ExportEmployeesToOC",
                            "Failed exporting \"" + empName + "\" Member to LorriLia " + dr1["errorDescription"].ToString());
                        // Only the last failing member's description is returned.
                        errorTxt = dr1["errorDescription"].ToString();
                        if (this.mLogLevel == "1") TEUtil.LogDataRow(mLogger, true, "Export Member", "QB", "OC", dr["sid"].ToString(), ds, dr);
                    }
                    else
                    {
                        mLogger.WriteInfo("DataHelper : ExportEmployeesToOC",
                            empName + " Member successfully exported to LorriLia.");
                        // Links the new LorriLia member sid to the QuickBooks member sid.
                        TEMapItem item = new TEMapItem(dr1["sid"].ToString(), dr["sid"].ToString(),
                            empName, empName);
                        // Adds the member link in memory; it is saved at the next SaveMapping.
                        TEData.Mapping.AddMember(item);
                    }
                }
            }
            catch (Exception ex)
            {
                mLogger.WriteError("DataHelper : ExportEmployeesToOC", "Failed exporting Member to LorriLia " +
                    ex.Message);
            }
            return errorTxt;
        }

        /// <summary>
        /// Exports the selected Projects to the LorriLia database.
        /// </summary>
        /// <returns></returns>
        private string ExportProjectsToOC()
        {
            string errorTxt = string.Empty;
            try
            {
                DataSet ds = ExportList.Projects;
                // With no projects selected, it returns before the account translation, so the
                // selection is left unchanged.
                if (ds.Tables[0].Rows.Count == 0)
                    return errorTxt;

                #region Mapping accounts
                // Rewrites each project's accountSid from the QuickBooks account sid to the linked
                // LorriLia account id, so the insert refers to an account LorriLia knows. This
                // depends on ExportAccountsToOC having run first.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = ds.Tables[0].Rows[i];
                    // A DBNull or whitespace-only accountSid skips the translation and leaves the
                    // field as it is.
                    string accountSid = Convert.IsDBNull(dr["accountSid"]) ? string.Empty : dr["accountSid"].ToString();
                    if (accountSid.Trim().Length > 0)
                    {
                        // If the lookup returns null, item.Id throws NullReferenceException. The
                        // catch then ends the whole project export before any project has been
                        // inserted.
                        TEItem item = TEData.Mapping.GetAccountDriver1Item(accountSid);
                        // Overwrites the selected row in place, so ExportList.Projects holds LorriLia
                        // account ids after this call.
                        dr["accountSid"] = item.Id;
                    }

                    // Cut off project names longer than 46 characters before exporting to LorriLia
                    String ProjectName = Convert.ToString(dr["projectName"]);
                    // Shortens only names longer than 46 characters whose first " (" starts after
                    // position 0 and before position 46. Example: a 60-character name with " (" at
                    // index 10 keeps its first 46 characters and gets "...)" added, giving 50
                    // characters. A name with no " (" is sent at full length.
                    if (ProjectName.Length > 46 && ProjectName.IndexOf(" (") < 46 && ProjectName.IndexOf(" (") > 0)
                    {
                        // The added ")" closes the parenthesis opened at " (", which was cut off.
                        ProjectName = ProjectName.Substring(0, 46) + "...)";
                        dr["projectName"] = ProjectName;
                    }

                }
                #endregion

                mLogger.WriteInfo("DataHelper : ExportProjectsToOC", "Exporting Projects to LorriLia.");

                // The insert gets the rewritten rows: LorriLia account ids, and names shortened
                // where the rule above applied.
                DataSet gDs = this.mDriver1.Insert((int)OC_OBJECTS.PROJECT_LIST, ds);

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = ds.Tables[0].Rows[i];
                    DataRow dr1 = gDs.Tables[0].Rows[i];
                    int errorNo = (int)dr1["errorNumber"];
                    if (errorNo != 0)
                    {
                        mLogger.WriteError("DataHelper : ExportProjectsToOC",
                            "Failed exporting \"" + dr["projectName"].ToString() +
                            "\" Project to LorriLia " + dr1["errorDescription"].ToString());
                        errorTxt = dr1["errorDescription"].ToString();
                        // The row dump shows the translated accountSid and the shortened name, not
                        // the QuickBooks values.
                        if (this.mLogLevel == "1") TEUtil.LogDataRow(mLogger, true, "Export Project", "QB", "OC", dr["sid"].ToString(), ds, dr);
                    }
                    else
                    {
                        mLogger.WriteInfo("DataHelper : ExportProjectsToOC",
                            dr["projectName"].ToString() + " Projects successfully exported to LorriLia.");
                        // The link stores the shortened project name, because the row was
                        // rewritten before this point.
                        TEMapItem item = new TEMapItem(dr1["sid"].ToString(), dr["sid"].ToString(),
                            dr["projectName"].ToString(), dr["projectName"].ToString());
                        TEData.Mapping.AddProject(item);
                    }
                }
            }
            catch (Exception ex)
            {
                mLogger.WriteError("DataHelper : ExportProjectsToOC", "Failed exporting Project to LorriLia " +
                    ex.Message);
            }

            return errorTxt;
        }

        /// <summary>
        /// Exports the selected Accounts to the LorriLia database.
        /// </summary>
        /// <returns></returns>
        private string ExportAccountsToOC()
        {
            string errorTxt = string.Empty;
            try
            {
                DataSet ds = ExportList.Accounts;
                if (ds.Tables[0].Rows.Count == 0)
                    return errorTxt;

                mLogger.WriteInfo("DataHelper : ExportAccountsToOC", "Exporting Accounts to LorriLia.");

                // Accounts are inserted first in ExportToOC, so the links added here are available
                // to the project export that follows.
                DataSet gDs = this.mDriver1.Insert((int)OC_OBJECTS.ACCOUNT_LIST, ds);

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = ds.Tables[0].Rows[i];
                    DataRow dr1 = gDs.Tables[0].Rows[i];
                    int errorNo = (int)dr1["errorNumber"];
                    if (errorNo != 0)
                    {
                        mLogger.WriteError("DataHelper : ExportAccountsToOC",
                            "Failed exporting \"" + dr["accountName"].ToString() +
                            "\" Account to LorriLia " + dr1["errorDescription"].ToString());
                        errorTxt = dr1["errorDescription"].ToString();
                        if (this.mLogLevel == "1") TEUtil.LogDataRow(mLogger, true, "Export Account", "QB", "OC", dr["sid"].ToString(), ds, dr);
                    }
                    else
                    {
                        mLogger.WriteInfo("DataHelper : ExportAccountsToOC",
                            dr["accountName"].ToString() + " Account successfully exported to LorriLia.");
                        // Unlike the failure dump, this success dump runs at every log level, with
                        // the flag false.
                        TEUtil.LogDataRow(mLogger, false, "Export Account", "QB", "OC", dr["sid"].ToString(), ds, dr);
                        TEMapItem item = new TEMapItem(dr1["sid"].ToString(), dr["sid"].ToString(),
                            dr["accountName"].ToString(), dr["accountName"].ToString());
                        // This link is what GetAccountDriver1Item uses later when projects are
                        // translated.
                        TEData.Mapping.AddAccount(item);
                    }
                }
            }
            catch (Exception ex)
            {
                mLogger.WriteError("DataHelper : ExportAccountsToOC", "Failed exporting Account to LorriLia " +
                    ex.Message);
            }

            return errorTxt;
        }

        /// <summary>
        /// Exports the selected Expense Types to the LorriLia database.
        /// </summary>
        /// <returns></returns>
        private string ExportExpTypesToOC()
        {
            string errorTxt = string.Empty;
            try
            {
                DataSet ds = ExportList.ExpenseTypes;
                if (ds.Tables[0].Rows.Count == 0)
                    return errorTxt;

                mLogger.WriteInfo("DataHelper : ExportExpTypesToOC", "Exporting Expense Types to LorriLia.");

                // Same insert-and-pair pattern. Result row i must belong to selected expense type
                // i.
                DataSet gDs = this.mDriver1.Insert((int)OC_OBJECTS.EXPENSE_TYPE_LIST, ds);

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = ds.Tables[0].Rows[i];
                    DataRow dr1 = gDs.Tables[0].Rows[i];
                    // A DBNull expenseName becomes "", which is then logged and stored as the link
                    // names.
                    string exptName = dr["expenseName"].ToString();
                    int errorNo = (int)dr1["errorNumber"];
                    if (errorNo != 0)
                    {
                        mLogger.WriteError("DataHelper : ExportExpTypesToOC",
                            "Failed exporting \"" + exptName + "\" Expense Type to LorriLia " + dr1["errorDescription"].ToString());
                        // Only the last failing expense type's description is returned.
                        errorTxt = dr1["errorDescription"].ToString();
                        if (this.mLogLevel == "1") TEUtil.LogDataRow(mLogger, true, "Export Expense Types", "QB", "OC", dr["sid"].ToString(), ds, dr);
                    }
                    else
                    {
                        mLogger.WriteInfo("DataHelper : ExportExpTypesToOC",
                            exptName + " Expense Type successfully exported to LorriLia.");
                        // Links the new LorriLia expense type sid to the QuickBooks sid.
                        TEMapItem item = new TEMapItem(dr1["sid"].ToString(), dr["sid"].ToString(),
                            exptName, exptName);
                        // Adds the expense type link in memory; it is written at the next
                        // SaveMapping.
                        TEData.Mapping.AddExpenseType(item);
                    }
                }
            }
            catch (Exception ex)
            {
                mLogger.WriteError("DataHelper : ExportEmployeesToOC", "Failed exporting Expense Type to LorriLia " +
                    ex.Message);
            }
            return errorTxt;
        }

        /// <summary>
        /// Exports the selected Items to the QuickBooks file.
        /// </summary>
        /// <returns></returns>
        public string ExportToQB()
        {
            string errorTxt = string.Empty;
            // Saves links from earlier actions before any QuickBooks insert.
            SaveMapping();

            // Accounts go first because ExportProjectsToQB swaps each project's account sid for a
            // QuickBooks id through these new links.
            errorTxt = this.ExportAccountsToQB();

            // Writes the account links just added before the other lists run. Links added by the
            // later steps are written only by a later SaveMapping call.
            SaveMapping();

            // The result strings are joined with no separator, as in ExportToOC, so "A" then "B"
            // gives "AB".
            errorTxt += this.ExportProjectsToQB();
            errorTxt += this.ExportEmployeesToQB();
            errorTxt += this.ExportSvcItemToQB();
            errorTxt += this.ExportExpTypesToQB();
            // Payroll goes to QuickBooks only when the type is not Online.
            if (!this.mIsQBOE)
                errorTxt += this.ExportPayrollToQB();

            return errorTxt;
        }

        /// <summary>
        /// Exports the selected Payrolls to the QuickBooks file.
        /// </summary>
        /// <returns></returns>
        private string ExportPayrollToQB()
        {
            string errorTxt = string.Empty;
            try
            {
                DataSet ds = ExportList.Payrolls;
                if (ds.Tables[0].Rows.Count == 0)
                    return errorTxt;

                mLogger.WriteInfo("DataHelper : ExportPayrollToQB", "Exporting Payrolls to QuickBooks.");

                // The QuickBooks driver takes the same OC_OBJECTS code that is used on the
                // LorriLia side.
                DataSet gDs = this.mDriver2.Insert((int)OC_OBJECTS.PAYROLL_ITEM_LIST, ds);

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = ds.Tables[0].Rows[i];
                    DataRow dr1 = gDs.Tables[0].Rows[i];
                    int errorNo = (int)dr1["errorNumber"];
                    if (errorNo != 0)
                    {
                        mLogger.WriteError("DataHelper : ExportPayrollToQB",
                            "Failed exporting \"" + dr["payrollFullName"].ToString() +
                            "\" Payroll to QuickBooks " + dr1["errorDescription"].ToString());
                        // Only the last failing payroll item's description is returned to
                        // ExportToQB.
                        errorTxt = dr1["errorDescription"].ToString();
                        if (this.mLogLevel == "1") TEUtil.LogDataRow(mLogger, true, "Export Payroll", "OC", "QB", dr["sid"].ToString(), ds, dr);
                    }
                    else
                    {
                        mLogger.WriteInfo("DataHelper : ExportPayrollToQB",
                            dr["payrollFullName"].ToString() + " Payroll successfully exported to QuickBooks.");
                        // The LorriLia sid is the selected row's sid and the QuickBooks sid comes
                        // from the result. The argument order is the reverse of the ToOC methods,
                        // so driver1 stays first.
                        TEMapItem item = new TEMapItem(dr["sid"].ToString(), dr1["sid"].ToString(),
                            dr["payrollFullName"].ToString(), dr["payrollFullName"].ToString());
                        // Adds the link in memory; it is saved at the next SaveMapping.
                        TEData.Mapping.AddPayRollItem(item);
                    }
                }
            }
            catch (Exception ex)
            {
                mLogger.WriteError("DataHelper : ExportPayrollToQB", "Failed exporting Payroll to QuickBooks " +
                    ex.Message);
            }
            return errorTxt;
        }

        /// <summary>
        /// Exports the selected Service Item to the QuickBooks file.
        /// </summary>
        /// <returns></returns>
        private string ExportSvcItemToQB()
        {
            string errorTxt = string.Empty;
            try
            {
                DataSet ds = ExportList.ServiceItem;
                if (ds.Tables[0].Rows.Count == 0)
                    return errorTxt;

                mLogger.WriteInfo("DataHelper : ExportSvcItemToQB", "Exporting ServiceItems to QuickBooks.");

                // Result row i must belong to selected service item i, as in the other exports.
                DataSet gDs = this.mDriver2.Insert((int)OC_OBJECTS.SERVICE_ITEM_LIST, ds);

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = ds.Tables[0].Rows[i];
                    DataRow dr1 = gDs.Tables[0].Rows[i];
                    int errorNo = (int)dr1["errorNumber"];
                    if (errorNo != 0)
                    {
                        mLogger.WriteError("DataHelper : ExportSvcItemToQB",
                            "Failed exporting \"" + dr["taskName"].ToString() +
                            "\" Service Item to QuickBooks " + dr1["errorDescription"].ToString());
                        // Overwritten on each failure, so only the last one is returned.
                        errorTxt = dr1["errorDescription"].ToString();
                        if (this.mLogLevel == "1") TEUtil.LogDataRow(mLogger, true, "Export SvcItem", "OC", "QB", dr["sid"].ToString(), ds, dr);
                    }
                    else
                    {
                        mLogger.WriteInfo("DataHelper : ExportSvcItemToQB",
                            dr["taskName"].ToString() + " ServiceItem successfully exported to QuickBooks.");
                        // LorriLia sid first, new QuickBooks sid second.
                        TEMapItem item = new TEMapItem(dr["sid"].ToString(), dr1["sid"].ToString(),
                            dr["taskName"].ToString(), dr["taskName"].ToString());
                        // The taskName is stored as both link names.
                        TEData.Mapping.AddSvcItem(item);
                    }
                }
            }
            catch (Exception ex)
            {
                mLogger.WriteError("DataHelper : ExportSvcItemToQB", "Failed exporting Service Item to QuickBooks " +
                    ex.Message);
            }
            return errorTxt;
        }

        /// <summary>
        /// Exports the selected Employees to the QuickBooks file.
        /// </summary>
        /// <returns></returns>
        private string ExportEmployeesToQB()
        {
            string errorTxt = string.Empty;
            try
            {
                DataSet ds = ExportList.Employees;
                if (ds.Tables[0].Rows.Count == 0)
                    return errorTxt;

                mLogger.WriteInfo("DataHelper : ExportEmployeesToQB", "Exporting Employees to QuickBooks.");

                // Members go in one call, paired with their results by position.
                DataSet gDs = this.mDriver2.Insert((int)OC_OBJECTS.MEMBER_LIST, ds);

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = ds.Tables[0].Rows[i];
                    DataRow dr1 = gDs.Tables[0].Rows[i];
                    // Built with a space, so a null part leaves a trailing or leading space in the
                    // log text and in the link names.
                    string empName = dr["firstName"] + " " + dr["lastName"];
                    int errorNo = (int)dr1["errorNumber"];
                    if (errorNo != 0)
                    {
                        mLogger.WriteError("DataHelper : ExportEmployeesToQB",
                            "Failed exporting \"" + empName + "\" Member to QuickBooks " + dr1["errorDescription"].ToString());
                        errorTxt = dr1["errorDescription"].ToString();
                        if (this.mLogLevel == "1") TEUtil.LogDataRow(mLogger, true, "Export Member", "OC", "QB", dr["sid"].ToString(), ds, dr);
                    }
                    else
                    {
                        mLogger.WriteInfo("DataHelper : ExportEmployeesToQB",
                            empName + " Member successfully exported to QuickBooks.");
                        // Links the LorriLia member (first) to the new QuickBooks member (second).
                        TEMapItem item = new TEMapItem(dr["sid"].ToString(), dr1["sid"].ToString(),
                            empName, empName);
                        // Adds the member link in memory; it is saved at the next SaveMapping.
                        TEData.Mapping.AddMember(item);
                    }
                }
            }
            catch (Exception ex)
            {
                mLogger.WriteError("DataHelper : ExportEmployeesToQB", "Failed exporting Member to QuickBooks " +
                    ex.Message);
            }
            return errorTxt;
        }

        /// <summary>
        /// Exports the selected Projects to the QuickBooks file.
        /// </summary>
        /// <returns></returns>
        private string ExportProjectsToQB()
        {
            string errorTxt = string.Empty;
            try
            {
                DataSet ds = ExportList.Projects;
                if (ds.Tables[0].Rows.Count == 0)
                    return errorTxt;

                // Unlike ExportProjectsToOC, this logs before the account translation. It also
                // does not shorten project names.
                mLogger.WriteInfo("DataHelper : ExportProjectsToQB", "Exporting Projects to QuickBooks.");
                #region Mapping accounts
                // Rewrites each project's accountSid from the LorriLia sid to the linked
                // QuickBooks account id. The lookup needs the account links saved by
                // ExportAccountsToQB.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = ds.Tables[0].Rows[i];
                    // DBNull becomes "", and together with the Trim check below, an empty or
                    // whitespace-only sid leaves the row untouched.
                    string accountSid = Convert.IsDBNull(dr["accountSid"]) ? string.Empty : dr["accountSid"].ToString();
                    if (accountSid.Trim().Length == 0)
                        continue;
                    // A null result makes item.Id throw. The catch then ends the whole project
                    // export before the insert.
                    TEItem item = TEData.Mapping.GetAccountDriver2Item(accountSid);
                    // Overwrites the selected row, so the insert and any failure dump show the
                    // QuickBooks account id.
                    dr["accountSid"] = item.Id;
                }
                #endregion

                // Inserts the translated rows and pairs them with their results by position.
                DataSet gDs = this.mDriver2.Insert((int)OC_OBJECTS.PROJECT_LIST, ds);

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = ds.Tables[0].Rows[i];
                    DataRow dr1 = gDs.Tables[0].Rows[i];
                    int errorNo = (int)dr1["errorNumber"];
                    if (errorNo != 0)
                    {
                        mLogger.WriteError("DataHelper : ExportProjectsToQB",
                            "Failed exporting \"" + dr["projectName"].ToString() +
                            "\" Project to QuickBooks " + dr1["errorDescription"].ToString());
                        errorTxt = dr1["errorDescription"].ToString();
                        if (this.mLogLevel == "1") TEUtil.LogDataRow(mLogger, true, "Export Project", "OC", "QB", dr["sid"].ToString(), ds, dr);
                    }
                    else
                    {
                        mLogger.WriteInfo("DataHelper : ExportProjectsToQB",
                            dr["projectName"].ToString() + " Project successfully exported to QuickBooks.");
                        // LorriLia project sid first, new QuickBooks sid second.
                        TEMapItem item = new TEMapItem(dr["sid"].ToString(), dr1["sid"].ToString(),
                            dr["projectName"].ToString(), dr["projectName"].ToString());
                        // Adds the project link in memory; it is saved at the next SaveMapping.
                        TEData.Mapping.AddProject(item);
                    }
                }
            }
            catch (Exception ex)
            {
                mLogger.WriteError("DataHelper : ExportProjectsToQB", "Failed exporting Project to QuickBooks " +
                    ex.Message);
            }

            return errorTxt;
        }

        /// <summary>
        /// Exports the selected Accounts to the QuickBooks file.
        /// </summary>
        /// <returns></returns>
        private string ExportAccountsToQB()
        {
            string errorTxt = string.Empty;
            try
            {
                DataSet ds = ExportList.Accounts;
                if (ds.Tables[0].Rows.Count == 0)
                    return errorTxt;

                mLogger.WriteInfo("DataHelper : ExportAccountsToQB", "Exporting Accounts to QuickBooks.");

                // Runs between the two saves in ExportToQB, so links added here are on file before
                // projects are translated.
                DataSet gDs = this.mDriver2.Insert((int)OC_OBJECTS.ACCOUNT_LIST, ds);

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = ds.Tables[0].Rows[i];
                    DataRow dr1 = gDs.Tables[0].Rows[i];
                    int errorNo = (int)dr1["errorNumber"];
                    if (errorNo != 0)
                    {
                        mLogger.WriteError("DataHelper : ExportAccountsToQB",
                            "Failed exporting \"" + dr["accountName"].ToString() +
                            "\" Account to QuickBooks " + dr1["errorDescription"].ToString());
                        errorTxt = dr1["errorDescription"].ToString();
                        // Unlike ExportAccountsToOC, this direction dumps a row only on failure,
                        // and only at log level "1".
                        if (this.mLogLevel == "1") TEUtil.LogDataRow(mLogger, true, "Export Account", "OC", "QB", dr["sid"].ToString(), ds, dr);
                    }
                    else
                    {
                        mLogger.WriteInfo("DataHelper : ExportAccountsToQB",
                            dr["accountName"].ToString() + " Account successfully exported to QuickBooks.");
                        // LorriLia account sid first, new QuickBooks account sid second.
                        TEMapItem item = new TEMapItem(dr["sid"].ToString(), dr1["sid"].ToString(),
                            dr["accountName"].ToString(), dr["accountName"].ToString());
                        // This link is what GetAccountDriver2Item uses later when projects are
                        // translated.
                        TEData.Mapping.AddAccount(item);
                    }
                }
            }
            catch (Exception ex)
            {
                mLogger.WriteError("DataHelper : ExportAccountsToQB", "Failed exporting Account to QuickBooks " +
                    ex.Message);
            }

            return errorTxt;
        }

        /// <summary>
        /// Exports the selected Expense Types to the QuickBooks file.
        /// </summary>
        /// <returns></returns>
        private string ExportExpTypesToQB()
        {
            string errorTxt = string.Empty;
            try
            {
                DataSet ds = ExportList.ExpenseTypes;
                if (ds.Tables[0].Rows.Count == 0)
                    return errorTxt;

                mLogger.WriteInfo("DataHelper : ExportExpTypesToQB", "Exporting Expense Types to QuickBooks.");

                // Expense types are inserted in one call and paired with their results by
                // position.
                DataSet gDs = this.mDriver2.Insert((int)OC_OBJECTS.EXPENSE_TYPE_LIST, ds);

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow dr = ds.Tables[0].Rows[i];
                    DataRow dr1 = gDs.Tables[0].Rows[i];
                    string exptName = dr["expenseName"].ToString();
                    int errorNo = (int)dr1["errorNumber"];
                    if (errorNo != 0)
                    {
                        mLogger.WriteError("DataHelper : ExportExpTypesToQB",
                            "Failed exporting \"" + exptName + "\" Expense Types to QuickBooks " + dr1["errorDescription"].ToString());
                        // Only the last failing expense type's description is returned.
                        errorTxt = dr1["errorDescription"].ToString();
                        if (this.mLogLevel == "1") TEUtil.LogDataRow(mLogger, true, "Export Expense Type", "OC", "QB", dr["sid"].ToString(), ds, dr);
                    }
                    else
                    {
                        mLogger.WriteInfo("DataHelper : ExportExpTypesToQB",
                            exptName + " Expense Types successfully exported to QuickBooks.");
                        // LorriLia expense type sid first, new QuickBooks sid second.
                        TEMapItem item = new TEMapItem(dr["sid"].ToString(), dr1["sid"].ToString(),
                            exptName, exptName);
                        // Adds the expense type link in memory; it is saved at the next
                        // SaveMapping.
                        TEData.Mapping.AddExpenseType(item);
                    }
                }
            }
            catch (Exception ex)
            {
                mLogger.WriteError("DataHelper : ExportExpTypesToQB", "Failed exporting Expense Types to QuickBooks " +
                    ex.Message);
            }
            return errorTxt;
        }

        /// <summary>
        /// Gets the Accounts in LorriLia database.
        /// </summary>
        /// <returns></returns>
        public DataSet GetLorriLiaAccounts()
        {
            try
            {
                mLogger.WriteInfo("DataHelper : GetOCAcct", "Getting LorriLias Accounts Data.");
                DateRange dr = new DateRange();
                // Loads the whole LorriLia account list. The arguments -1 and empty strings are
                // passed the same way in every GetDataSet call in this class.
                DataSet ds = this.mDriver1.GetDataSet((int)OC_OBJECTS.ACCOUNT_LIST, -1, string.Empty, string.Empty, string.Empty, -1);
                // Clone copies only the schema, so compDs starts empty and receives only the rows
                // chosen below.
                DataSet compDs = ds.Clone();
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    string sid = row["sid"].ToString();
                    // Keeps accounts whose LorriLia sid has no link yet. Once an account is
                    // linked, it drops out of this list.
                    if (!TEData.Mapping.ContainsDriver1Account(sid))
                    {
                        compDs.Tables[0].NewRow();
                        // ImportRow copies the row's values and its row state into compDs. The
                        // source DataSet is left unchanged.
                        compDs.Tables[0].ImportRow(row);
                    }
                }
                return compDs;
            }
            catch (Exception ex)
            {
                mLogger.WriteError("DataHelper : GetOCAcct", "Failed to get Accounts from LorriLia. Error: " + ex.Message);
                // Unlike the export methods, a failure here is logged and rethrown, with the
                // driver's exception as the inner exception.
                throw new Exception("Failed to get Accounts from LorriLia.", ex);
            }
        }

        /// <summary>
        /// Gets the Accounts in QuickBooks file.
        /// </summary>
        /// <returns></returns>
        public DataSet GetQuickBooksAccounts()
        {
            try
            {
                mLogger.WriteInfo("DataHelper : GetQBAcct", "Getting QuickBooks Accounts Data.");
                DataSet ds = this.mDriver2.GetDataSet((int)OC_OBJECTS.ACCOUNT_LIST, -1, string.Empty,
                    string.Empty, string.Empty, -1);
                DataSet compDs = ds.Clone();
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    string sid = row["sid"].ToString();
                    // Keeps QuickBooks accounts with no link yet, checked by the QuickBooks sid.
                    if (!TEData.Mapping.ContainsDriver2Account(sid))
                    {
                        compDs.Tables[0].NewRow();
                        compDs.Tables[0].ImportRow(row);
                    }
                }
                return compDs;
            }
            catch (Exception ex)
            {
                mLogger.WriteError("DataHelper : GetQBAcct", "Failed to get Accounts from QuickBooks. Error: " + ex.Message);
                throw new Exception("Failed to get Accounts from QuickBooks.", ex);
            }
        }

        /// <summary>
        /// Gets the Projects in LorriLia database.
        /// </summary>
        /// <returns></returns>
        public DataSet GetLorriLiaProjects()
        {
            try
            {
                mLogger.WriteInfo("DataHelper : GetOCProj", "Getting LorriLias Projects Data.");
                DataSet ds =
                    this.mDriver1.GetDataSet((int)OC_OBJECTS.PROJECT_LIST, -1, string.Empty, string.Empty, string.Empty, -1);
                // Returns every LorriLia project, linked or not. This is the only project list
                // here with no mapping filter.
                return ds;
            }
            catch (Exception ex)
            {
                mLogger.WriteError("DataHelper : GetOCProj", "Failed to get Projects from LorriLia. " + ex.Message);
                throw new Exception("Failed to get Projects from LorriLia.", ex);
            }
        }

        /// <summary>
        /// Gets the Projects in QuickBooks file.
        /// </summary>
        /// <returns></returns>
        public DataSet GetQuickBooksProjects()
        {
            try
            {
                mLogger.WriteInfo("DataHelper :GetQBProj", "Getting QuickBooks Projects Data.");
                DataSet ds =
                    this.mDriver2.GetDataSet((int)OC_OBJECTS.PROJECT_LIST, -1, string.Empty, string.Empty, string.Empty, -1);
                DataSet compDs = ds.Clone();
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    string sid = row["sid"].ToString();
                    string projName = row["projectName"].ToString();
                    // Keeps QuickBooks projects whose QuickBooks sid has no link.
                    if (!TEData.Mapping.ContainsDriver2Project(sid))
                    {
                        compDs.Tables[0].NewRow();
                        row["projectName"] = projName;
                        compDs.Tables[0].ImportRow(row);
                    }
                }
                return compDs;
            }
            catch (Exception ex)
            {
                mLogger.WriteError("DataHelper :GetQBProj", "Failed to get Projects from QuickBooks. Error: " + ex.Message);
                throw new Exception("Failed to get Projects from QuickBooks.", ex);
            }
        }

        /// <summary>
        /// Gets the Employees in LorriLia database.
        /// </summary>
        /// <returns></returns>
        public DataSet GetLorriLiaEmployees()
        {
            try
            {
                mLogger.WriteInfo("DataHelper :GetOCEmp", "Getting LorriLia ServiceItems Data.");
                DataSet ds = this.mDriver1.GetDataSet((int)OC_OBJECTS.MEMBER_LIST, -1, string.Empty,
                    string.Empty, string.Empty, -1);
                // The copy is taken before the loop, so OcMembersDs keeps the original names and
                // every member, including linked ones.
                OcMembersDs = ds.Copy();
                DataSet compDs = ds.Clone();
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    string sid = row["sid"].ToString();
                    // Example: firstName "A" and lastName "B" give "A, B". A DBNull part gives "",
                    // so a null lastName gives "A, ".
                    string memName = row["firstName"].ToString() + ", " + row["lastName"].ToString();
                    if (!TEData.Mapping.ContainsDriver1Member(sid))
                    {
                        compDs.Tables[0].NewRow();
                        // Only unlinked rows are renamed. The combined name goes into firstName,
                        // and lastName keeps its own value.
                        row["firstName"] = memName;
                        compDs.Tables[0].ImportRow(row);
                    }
                }
                // The result holds unlinked members only, each with the combined name in
                // firstName.
                return compDs;
            }
            catch (Exception ex)
            {
                mLogger.WriteError("DataHelper :GetOCEmp", "Failed to get Members from LorriLia. Error: " + ex.Message);
                throw new Exception("Failed to get Members from LorriLia.", ex);
            }
        }

        /// <summary>
        /// Gets the Employees in QuickBooks file.
        /// </summary>
        /// <returns></returns>
        public DataSet GetQuickBooksEmployees()
        {
            try
            {
                mLogger.WriteInfo("DataHelper : GetQBEmp", "Getting QuickBooks Members Data.");
                DataSet ds = this.mDriver2.GetDataSet((int)OC_OBJECTS.MEMBER_LIST, -1, string.Empty,
                    string.Empty, string.Empty, -1);
                // Taken before any renaming, so QbMembersDs keeps every QuickBooks member with its
                // original names.
                QbMembersDs = ds.Copy();
                DataSet compDs = ds.Clone();
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    string sid = row["sid"].ToString();
                    string memName = row["firstName"].ToString() + ", " + row["lastName"].ToString();
                    // Keeps QuickBooks members whose QuickBooks sid has no link.
                    if (!TEData.Mapping.ContainsDriver2Member(sid))
                    {
                        compDs.Tables[0].NewRow();
                        // The combined "first, last" text replaces firstName for unlinked members
                        // only.
                        row["firstName"] = memName;
                        compDs.Tables[0].ImportRow(row);
                    }
                }
                return compDs;
            }
            catch (Exception ex)
            {
                mLogger.WriteError("DataHelper : GetQBEmp", "Failed to get Members from QuickBooks. Error: " + ex.Message);
                throw new Exception("Failed to get Members from QuickBooks.", ex);
            }
        }

        /// <summary>
        /// Gets the Service Items in LorriLia database.
        /// </summary>
        /// <returns></returns>
        public DataSet GetLorriLiaServiceItems()
        {
            try
            {
                mLogger.WriteInfo("DataHelper : GetLorriLiaServiceItems", "Getting LorriLias ServiceItems Data.");
                DataSet ds = this.mDriver1.GetDataSet((int)OC_OBJECTS.SERVICE_ITEM_LIST, -1, string.Empty,
                    string.Empty, string.Empty, -1);
                DataSet compDs = ds.Clone();
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    string sid = row["sid"].ToString();
                    // The code, read through QBUtil.ReplaceDBNull with an empty default, is
                    // checked for every row, linked or not, before any filtering.
                    if (QBUtil.ReplaceDBNull(row["taskCode"], string.Empty) != string.Empty)
                    {
                        // Example: taskName "Design" with taskCode "D1" becomes "Design (D1)". An
                        // empty name with code "X" becomes " (X)", which is not empty and so
                        // passes the check below.
                        row["taskName"] = row["taskName"].ToString() + " (" + row["taskCode"] + ")";
                    }
                    // Keeps unlinked items with a non-empty name after the code was added. Items
                    // with no name and no code are left out.
                    if (!TEData.Mapping.ContainsDriver1SvcItem(sid) && row["taskName"].ToString() != string.Empty)
                    {
                        compDs.Tables[0].NewRow();
                        compDs.Tables[0].ImportRow(row);
                    }
                }
                return compDs;
            }
            catch (Exception ex)
            {
                mLogger.WriteError("DataHelper : GetLorriLiaServiceItems", "Failed to get Service Items from LorriLia. Error: " + ex.Message);
                throw new Exception("Failed to get Service Items from LorriLia.", ex);
            }
        }

        /// <summary>
        /// Gets the Service Items in QuickBooks file.
        /// </summary>
        /// <returns></returns>
        public DataSet GetQuickBooksServiceItems()
        {
            try
            {
                mLogger.WriteInfo("DataHelper : GetQuickBooksServiceItems", "Getting QuickBooks ServiceItems Data.");
                DataSet ds = this.mDriver2.GetDataSet((int)OC_OBJECTS.SERVICE_ITEM_LIST, -1,
                    string.Empty, string.Empty, string.Empty, -1);
                DataSet compDs = ds.Clone();
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    string sid = row["sid"].ToString();
                    // Keeps QuickBooks service items with no link. Unlike the LorriLia side, there
                    // is no name change and no empty-name check.
                    if (!TEData.Mapping.ContainsDriver2SvcItem(sid))
                    {
                        compDs.Tables[0].NewRow();
                        compDs.Tables[0].ImportRow(row);
                    }
                }
                return compDs;
            }
            catch (Exception ex)
            {
                mLogger.WriteError("DataHelper : GetQuickBooksServiceItems", "Failed to get Service Items from QuickBooks. Error: " + ex.Message);
                throw new Exception("Failed to get Service Items from QuickBooks.", ex);
            }
        }

        /// <summary>
        /// Gets the Payrolls in LorriLia database.
        /// </summary>
        /// <returns></returns>
        public DataSet GetOCPayroll()
        {
            try
            {
                mLogger.WriteInfo("DataHelper : GetOCPayroll", "Getting LorriLia Payrolls Data.");
                DataSet ds = this.mDriver1.GetDataSet((int)OC_OBJECTS.PAYROLL_ITEM_LIST, -1,
                    string.Empty, string.Empty, string.Empty, -1);
                // Keeps a full copy, linked rows included, before filtering. The caller gets only
                // the unlinked ones.
                OcPayrollDs = ds.Copy();
                DataSet compDs = ds.Clone();
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    string sid = row["sid"].ToString();
                    if (!TEData.Mapping.ContainsDriver1Payroll(sid))
                    {
                        compDs.Tables[0].NewRow();
                        compDs.Tables[0].ImportRow(row);
                    }
                }
                return compDs;
            }
            catch (Exception ex)
            {
                mLogger.WriteError("DataHelper : GetOCPayroll", "Failed to get Payrolls from LorriLia. Error: " + ex.Message);
                throw new Exception("Failed to get Payrolls from LorriLia.", ex);
            }
        }

        /// <summary>
        /// Gets the Payrolls in QuickBooks file.
        /// </summary>
        /// <returns></returns>
        public DataSet GetQBPayroll()
        {
            try
            {
                mLogger.WriteInfo("DataHelper : GetQBPayroll", "Getting QuickBooks Payrolls Data.");
                DataSet ds = this.mDriver2.GetDataSet((int)OC_OBJECTS.PAYROLL_ITEM_LIST, -1,
                    string.Empty, string.Empty, string.Empty, -1);
                DataSet compDs = ds.Clone();
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    string sid = row["sid"].ToString();
                    // Keeps QuickBooks payroll items whose QuickBooks sid has no link.
                    if (!TEData.Mapping.ContainsDriver2Payroll(sid))
                    {
                        compDs.Tables[0].NewRow();
                        compDs.Tables[0].ImportRow(row);
                    }
                }
                return compDs;
            }
            catch (Exception ex)
            {
                mLogger.WriteError("DataHelper : GetQBPayroll", "Failed to get Payrolls from QuickBooks. Error: " + ex.Message);
                throw new Exception("Failed to get Payrolls from QuickBooks.", ex);
            }
        }

        /// <summary>
        /// Gets all the Payrolls in QuickBooks file.
        /// </summary>
        /// <returns></returns>
        public DataSet GetAllQbPayrols()
        {
            try
            {
                mLogger.WriteInfo("DataHelper : GetAllQbPayroll", "Getting all QuickBooks payrolls data.");
                DataSet ds = this.mDriver2.GetDataSet((int)OC_OBJECTS.PAYROLL_ITEM_LIST, -1,
                    string.Empty, string.Empty, string.Empty, -1);
                // Returns the whole QuickBooks payroll list with no mapping filter, unlike
                // GetQBPayroll.
                return ds;
            }
            catch (Exception ex)
            {
                mLogger.WriteError("DataHelper : GetAllQbPayroll", "Failed to get all Payrolls from QuickBooks. Error: " + ex.Message);
                throw new Exception("Failed to get Payrolls from QuickBooks.", ex);
            }
        }

        /// <summary>
        /// Gets the Expense Types in LorriLia database.
        /// </summary>
        /// <returns></returns>
        public DataSet GetLorriLiaExpenseTypes()
        {
            try
            {
                mLogger.WriteInfo("DataHelper : GetLorriLiaExpenseTypes", "Getting LorriLias Expense Types Data.");
                DataSet ds = this.mDriver1.GetDataSet((int)OC_OBJECTS.EXPENSE_TYPE_LIST, -1,
                    string.Empty, string.Empty, string.Empty, -1);
                DataSet compDs = ds.Clone();
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    string sid = row["sid"].ToString();
                    // Keeps unlinked expense types with a non-empty expenseName. DBNull converts
                    // to "" and so is left out.
                    if (!TEData.Mapping.ContainsDriver1ExpenseType(sid) && row["expenseName"].ToString() != string.Empty)
                    {
                        compDs.Tables[0].NewRow();
                        compDs.Tables[0].ImportRow(row);
                    }
                }
                return compDs;
            }
            catch (Exception ex)
            {
                mLogger.WriteError("DataHelper : GetLorriLiaExpenseTypes", "Failed to get Expense Types from LorriLia. Error: " + ex.Message);
                throw new Exception("Failed to get Expense Types from LorriLia.", ex);
            }
        }

        /// <summary>
        /// Gets the Expense Types in QuickBooks file.
        /// </summary>
        /// <returns></returns>
        public DataSet GetQuickBooksExpenseTypes()
        {
            try
            {
                mLogger.WriteInfo("DataHelper : GetQuickBooksExpenseTypes", "Getting QuickBooks Expense Types Data.");
                DataSet ds = this.mDriver2.GetDataSet((int)OC_OBJECTS.EXPENSE_TYPE_LIST, -1,
                    string.Empty, string.Empty, string.Empty, -1);
                DataSet compDs = ds.Clone();
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    string sid = row["sid"].ToString();
                    // Keeps every unlinked QuickBooks expense type, including ones with an empty
                    // name.
                    if (!TEData.Mapping.ContainsDriver2ExpenseType(sid))
                    {
                        compDs.Tables[0].NewRow();
                        compDs.Tables[0].ImportRow(row);
                    }
                }
                return compDs;
            }
            catch (Exception ex)
            {
                mLogger.WriteError("DataHelper : GetQuickBooksExpenseTypes", "Failed to get Expense Types from QuickBooks. Error: " + ex.Message);
                throw new Exception("Failed to get Expense Types from QuickBooks.", ex);
            }
        }

        /// <summary>
        /// Gets the Pay Methods in LorriLia database.
        /// </summary>
        /// <returns></returns>
        public DataSet GetLorriLiaPayMethods()
        {
            try
            {
                mLogger.WriteInfo("DataHelper : GetLorriLiaPayMethods", "Getting LorriLias Pay Methods Data.");
                // The LorriLia pay methods are built in memory as a fixed list of three rows. No
                // driver is called.
                DataSet ds = new DataSet();
                ds.Tables.Add();
                // Columns.Add with only a name creates string columns, so the sids are stored as
                // the text "1", "2" and "3".
                ds.Tables[0].Columns.Add("sid");
                ds.Tables[0].Columns.Add("payMethodName");
                DataRow dr = ds.Tables[0].NewRow();
                // Each sid set here is what ContainsDriver1PayMethod checks below, so linked pay
                // methods drop out of the result.
                dr["sid"] = 1;
                dr["payMethodName"] = "Personal Cash/Check";
                ds.Tables[0].Rows.Add(dr);
                dr = ds.Tables[0].NewRow();
                dr["sid"] = 2;
                dr["payMethodName"] = "Personal Credit Card";
                ds.Tables[0].Rows.Add(dr);
                dr = ds.Tables[0].NewRow();
                dr["sid"] = 3;
                dr["payMethodName"] = "Company Credit Card";
                ds.Tables[0].Rows.Add(dr);

                DataSet compDs = ds.Clone();
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    string sid = row["sid"].ToString();
                    // Filters the fixed list the same way the driver-backed lists are filtered:
                    // only pay methods with no link are returned.
                    if (!TEData.Mapping.ContainsDriver1PayMethod(sid))
                    {
                        compDs.Tables[0].NewRow();
                        compDs.Tables[0].ImportRow(row);
                    }
                }
                return compDs;
            }
            catch (Exception ex)
            {
                mLogger.WriteError("DataHelper : GetLorriLiaPayMethods", "Failed to get Pay Methods from LorriLia. Error: " + ex.Message);
                throw new Exception("Failed to get Pay Methods from LorriLia.", ex);
            }
        }

        /// <summary>
        /// Gets the Pay Methods in QuickBooks file.
        /// </summary>
        /// <returns></returns>
        public DataSet GetQuickBooksPayMethods()
        {
            try
            {
                mLogger.WriteInfo("DataHelper : GetQuickBooksPayMethods", "Getting QuickBooks Pay Methods Data.");
                // Reads the QuickBooks pay method list through the PAYMETHODS_LIST code.
                DataSet ds = this.mDriver2.GetDataSet((int)OC_OBJECTS.PAYMETHODS_LIST, -1,
                    string.Empty, string.Empty, string.Empty, -1);
                DataSet compDs = ds.Clone();
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    string sid = row["sid"].ToString();
                    // Keeps QuickBooks pay methods whose sid has no link.
                    if (!TEData.Mapping.ContainsDriver2PayMethod(sid))
                    {
                        compDs.Tables[0].NewRow();
                        compDs.Tables[0].ImportRow(row);
                    }
                }
                return compDs;
            }
            catch (Exception ex)
            {
                mLogger.WriteError("DataHelper : GetQuickBooksPayMethods", "Failed to get Pay Methods from QuickBooks. Error: " + ex.Message);
                throw new Exception("Failed to get Pay Methods from QuickBooks.", ex);
            }
        }

        /// <summary>
        /// Save Mapping items in the xml files, specified by the user from pre-set.
        /// </summary>
        private void SaveMapping()
        {
            // Writes the whole mapping, every link added so far, to TEData.MapFile. In this class
            // it is the only place the mapping is saved.
            TEData.Mapping.toXML(TEData.MapFile);
        }


    }//end of class def
}
