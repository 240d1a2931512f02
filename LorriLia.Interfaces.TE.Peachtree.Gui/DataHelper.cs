/*
 * Moves records between two systems through mDriver1 (OCDriver) and mDriver2 (PeachtreeDriver),
 * and keeps TEData.Mapping up to date with the pairs of ids that link them. The Get methods read
 * one side's records and return only those that have no pair in the mapping yet. The Export*ToOC
 * and Export*ToPT methods insert the rows held in the shared ExportList into one driver, and add a
 * mapping item for each row the driver reports as inserted without error. ExportToOC and
 * ExportToPT run accounts before projects, so projects can translate their accountSid through the
 * account pairs, and they save the mapping to TEData.MapFile before and after. ExportTimeSheet and
 * ExportExpense pass the selection to a PeachtreeBroker and then flag fully mapped headers as
 * exported on the mDriver1 side; failures go through LogException and are either swallowed
 * (exports) or rethrown wrapped (Get methods).
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using System.Windows.Forms;


using LorriLia.Tools.Utility;
using LorriLia.Interfaces.Driver.IOC;
using LorriLia.Interfaces.Driver.LorriLia;
using LorriLia.Interfaces.Driver.Peachtree;
using LorriLia.Interfaces.TE.Controls;
using LorriLia.Interfaces.TE.Mapping;

namespace LorriLia.Interfaces.TE.Peachtree.Gui
{
    /// <summary>
    /// Holds only the two drivers, the logger and three cached DataSets. The filter, the id pairs
    /// and the export selections all live in TEData and ExportList, so every instance works on the
    /// same mapping and selection.
    /// </summary>
    public class DataHelper
    {
        /// <summary>
        /// Driver that the *ToOC methods insert into, and that ExportTimeSheet and ExportExpense
        /// read from and update; its type constants come from SvcUtil.
        /// </summary>
        OCDriver mDriver1;
        /// <summary>
        /// Driver that the *ToPT methods insert into; it is also handed to PeachtreeBroker for
        /// timesheet and expense exports, and its type constants come from PeachtreeUtil.
        /// </summary>
        PeachtreeDriver mDriver2;
        /// <summary>
        /// LogException checks this for null, but the export methods also call it directly when a
        /// row succeeds, when a row fails and when a selection is empty.
        /// </summary>
        Log mLogger;

        /// <summary>
        /// Stores the collaborators as given; nothing is checked or opened here, so a bad driver
        /// only shows up on the first call that uses it.
        /// </summary>
        public DataHelper(OCDriver driver1, PeachtreeDriver driver2, Log logger)
        {
            mDriver1 = driver1;
            mDriver2 = driver2;
            mLogger = logger;
        }

        /// <summary>
        /// Returns the broker's result. The exported flags are written to mDriver1 whatever that
        /// result was. On an exception the method logs it, shows it in a message box and returns
        /// whatever isok held at that moment, which is true if the broker succeeded and a later
        /// step threw.
        /// </summary>
        public bool ExportTimeSheet()
        {
            bool isok = false;
            try
            {
                // When every timesheet is wanted, the filter is narrowed to the ones not yet
                // exported before the broker receives it.
                if (TEData.Filter.IsAllTimesheet)
                {
                    TEData.Filter.IsUnExported = true;
                }
                ArrayList tslist = ExportList.Timesheets;
                // The selection goes onto the shared filter, which the broker gets in its
                // constructor, so the broker works from exactly this list.
                TEData.Filter.SelectedTimeSheets = tslist;
                // An empty selection skips the broker and the write-back and only warns the user.
                if (tslist.Count > 0)
                {
                    // Loads every timesheet header from mDriver1 with no filtering arguments; the
                    // loop below decides, header by header, whether to flag the row or drop it.
                    DataSet ds = mDriver1.GetDataSet(SvcUtil.SVC_TYPE_TIMESHEET, -1, string.Empty, string.Empty, string.Empty, -1);
                    PeachtreeBroker broker = new PeachtreeBroker(mDriver2, TEData.Filter);

                    // The detail check below reads TEData.Mapping after this call, so it sees any
                    // pairs the broker recorded while exporting.
                    isok = broker.StartExportTimesheet(TEData.Mapping, mLogger);

                    // Select() returns a separate array of rows, so calling dr1.Delete() inside
                    // the loop does not disturb the iteration the way changing the Rows collection
                    // would.
                    foreach (DataRow dr1 in ds.Tables[0].Select())
                    {
                        // totalline counts the selected detail lines that belong to this header,
                        // and countline counts those among them that are mapped; both restart at
                        // zero for each header.
                        int totalline = 0;
                        int countline = 0;
                        // Scans every selected detail row for every header, so the work grows as
                        // headers times selected details.
                        foreach (DataRow dr2 in ExportList.TimesheetDetails.Tables[0].Select())
                        {
                            //check for dtl if match
                            if (dr2["timesheetSid"].ToString() == dr1["sid"].ToString())
                            {
                                // The key joins the header and detail sids with '#'; for example,
                                // header 7 and detail 21 give "7#21". It has to match the format
                                // in which the pair was stored in the mapping.
                                string tssid = dr1["sid"] + "#" + dr2["sid"];
                                //check if dtsselected = dtls in ds
                                if (TEData.Mapping.ContainsDriver1Timesheet(tssid))
                                {
                                    countline += 1;
                                }
                                totalline += 1;
                            }
                        }

                        // A header is flagged only when it has at least one selected detail and
                        // every one of them is mapped. Example: details 21 and 22 with only "7#21"
                        // mapped give 1 of 2, so the row is deleted. A header with no selected
                        // details gives 0 of 0 and is deleted too.
                        if (totalline == countline && totalline > 0)
                        {
                            dr1["isExported"] = true;
                        }
                        else
                        {
                            // Marks the row Deleted in the DataSet instead of setting isExported,
                            // so only fully mapped headers carry the flag when the set is passed
                            // to Update.
                            dr1.Delete();
                        }
                    }

                    // Sends the whole modified set back to mDriver1 in a single call, after the
                    // loop has finished.
                    mDriver1.Update(SvcUtil.SVC_TYPE_TIMESHEET, ds);

                }
                else
                {
                    MessageBox.Show("No Timesheets selected to Synchronize !");
                    mLogger.WriteError("Export TS", "No Timesheets selected to Synchronize !");
                }
                // Runs whether or not anything was selected, so any pairs the broker added are
                // written to the map file.
                SaveMapping();
            }
            catch (Exception ex)
            {
                // The exception is logged and shown but not rethrown, so callers learn of it only
                // through the return value.
                LogException("DataHelper >> ExportTimeSheet", "Synchronization of Timesheets Failed !! ", ex);
                MessageBox.Show("Synchronization Failed !! \n" + ex.Message);
            }
            return isok;
        }

        /// <summary>
        /// Works like ExportTimeSheet for expenses. It narrows the filter on the same
        /// IsAllTimesheet flag, calls StartExportExpense, matches detail rows on expenseSid and
        /// checks the keys with ContainsDriver1Expense.
        /// </summary>
        public bool ExportExpense()
        {
            bool isok = false;
            try
            {
                if (TEData.Filter.IsAllTimesheet)
                {
                    TEData.Filter.IsUnExported = true;
                }
                ArrayList expList = ExportList.Expenses;
                // The selected expenses go onto the shared filter that the broker is built with
                // below.
                TEData.Filter.SelectedExpenses = expList;
                if (expList.Count > 0)
                {
                    // Loads every expense header from mDriver1; each one is either flagged or
                    // deleted by the loop below.
                    DataSet ds = mDriver1.GetDataSet(SvcUtil.SVC_TYPE_EXPENSE, -1, string.Empty, string.Empty, string.Empty, -1);
                    PeachtreeBroker broker = new PeachtreeBroker(mDriver2, TEData.Filter);

                    isok = broker.StartExportExpense(TEData.Mapping, mLogger);

                    // Select() gives a snapshot array, so deleting header rows during the loop is
                    // allowed.
                    foreach (DataRow dr1 in ds.Tables[0].Select())
                    {
                        int totalline = 0;
                        int countline = 0;
                        foreach (DataRow dr2 in ExportList.ExpenseDetails.Tables[0].Select())
                        {
                            //check for dtl if match
                            if (dr2["expenseSid"].ToString() == dr1["sid"].ToString())
                            {
                                // Uses the same header#detail key format as timesheets, but looks
                                // it up in the expense half of the mapping.
                                string tssid = dr1["sid"] + "#" + dr2["sid"];
                                //check if dtsselected = dtls in ds
                                if (TEData.Mapping.ContainsDriver1Expense(tssid))
                                {
                                    countline += 1;
                                }
                                totalline += 1;
                            }
                        }

                        // Same rule as for timesheets: the expense is flagged only if it has at
                        // least one selected detail line and every one of them is mapped;
                        // otherwise it is marked Deleted.
                        if (totalline == countline && totalline > 0)
                        {
                            dr1["isExported"] = true;
                        }
                        else
                        {
                            dr1.Delete();
                        }
                    }

                    //force save to server
                    mDriver1.Update(SvcUtil.SVC_TYPE_EXPENSE, ds);
                }
                else
                {
                    MessageBox.Show("No Expense selected to Synchronize !");
                    mLogger.WriteError("Export Exp", "No Expenses selected to Synchronize !");
                }
                // Persists the mapping on both branches, including when no expense was selected.
                SaveMapping();
            }
            catch (Exception ex)
            {
                LogException("DataHelper >> ExportSvcItemToPT", "Synchronization of Expenses Failed !! ", ex);
                MessageBox.Show("Synchronization Failed !! \n" + ex.Message);
            }
            return isok;
        }

        /// <summary>
        /// Runs each category export into mDriver1 in a fixed order and joins their error strings
        /// with no separator. Each category returns only its last row error, so the result holds at
        /// most one description per category and is empty when no row failed. Accounts go first
        /// because ExportProjectsToOC translates accountSid through the account pairs.
        /// </summary>
        public string ExportToOC()
        {
            string strerror = string.Empty;
            // Writes the pairs already in memory to the map file before any insert starts.
            SaveMapping();

            strerror = ExportAccountsToOC();
            strerror += ExportProjectsToOC();
            strerror += ExportEmployeesToOC();
            strerror += ExportSvcItemToOC();
            strerror += ExportExpenseTypeToOC();

            // Writes the pairs added by all five category exports, including those from a category
            // that later threw and was caught.
            SaveMapping();
            return strerror;
        }

        /// <summary>
        /// Inserts the rows of ExportList.Payrolls into mDriver1 and pairs each success by sid and
        /// payrollFullName through AddPayRollItem, using the same per-row pattern as the other
        /// *ToOC methods.
        /// </summary>
        string ExportPayrollToOC()
        {
            string strerror = string.Empty;
            try
            {
                DataSet exportingds = ExportList.Payrolls;

                // With nothing to insert, returns the empty error string without calling the
                // driver.
                if (exportingds.Tables[0].Rows.Count == 0)
                {
                    return strerror;
                }

                // The driver returns one result row per input row. Results are matched to inputs
                // by position, so the loop expects both tables to have the same count and order; a
                // shorter result table throws into the catch below after the earlier pairs have
                // already been added.
                DataSet resultds = mDriver1.Insert(SvcUtil.SVC_TYPE_PAYROLL, exportingds);

                for (int i = 0; i < exportingds.Tables[0].Rows.Count; i++)
                {
                    DataRow importsrow = exportingds.Tables[0].Rows[i];
                    DataRow resultrow = resultds.Tables[0].Rows[i];

                    // The cast needs errorNumber to hold a boxed Int32; zero means the row was
                    // inserted.
                    int errnumber = (int)resultrow["errorNumber"];
                    if (errnumber != 0)
                    {
                        mLogger.WriteError("Export Payroll", "Failed exporting Payroll \"" + importsrow["payrollFullName"].ToString() + "\" to LorriLia " + resultrow["errorDescription"].ToString());
                        // Overwrites any earlier description, so only the text of the last failing
                        // row is returned.
                        strerror = resultrow["errorDescription"].ToString();
                    }
                    else
                    {
                        mLogger.WriteInfo("Export Payroll", importsrow["payrollFullName"].ToString() + " Payroll successfully exported to LorriLia.");

                        // The id from the mDriver1 result goes first and the source sid second.
                        // The *ToPT methods put their source sid first and the mDriver2 id second,
                        // so in both directions the first argument is the mDriver1-side id
                        // whenever the rows came from the other driver.
                        TEMapItem map = new TEMapItem(
                            resultrow["sid"].ToString(),
                            importsrow["sid"].ToString(),
                            importsrow["payrollFullName"].ToString(),
                            importsrow["payrollFullName"].ToString()
                            );
                        TEData.Mapping.AddPayRollItem(map);
                    }
                }

            }
            catch (Exception ex)
            {
                // Exceptions are only logged; the returned string does not reflect them, so a
                // thrown failure can come back as an empty error string.
                LogException("DataHelper >> ExportPayrollToOC", "Failed to Payroll to OficeClip ", ex);
            }
            return strerror;
        }

        /// <summary>
        /// Inserts the rows of ExportList.ServiceItem into mDriver1 and records each success by
        /// taskName through AddSvcItem, using the same index-matched result handling as
        /// ExportPayrollToOC.
        /// </summary>
        string ExportSvcItemToOC()
        {
            string strerror = string.Empty;
            try
            {
                DataSet exportingds = ExportList.ServiceItem;

                if (exportingds.Tables[0].Rows.Count == 0)
                {
                    return strerror;
                }

                // One batch insert; the result rows are read by the same index as the input rows
                // in the loop below.
                DataSet resultds = mDriver1.Insert(SvcUtil.SVC_TYPE_SERVICE_ITEM, exportingds);

                for (int i = 0; i < exportingds.Tables[0].Rows.Count; i++)
                {
                    DataRow importsrow = exportingds.Tables[0].Rows[i];
                    DataRow resultrow = resultds.Tables[0].Rows[i];

                    int errnumber = (int)resultrow["errorNumber"];
                    if (errnumber != 0)
                    {
                        mLogger.WriteError("Export SvcItem", "Failed exporting \"" + importsrow["taskName"].ToString() + "\" SvcItem to LorriLia " + resultrow["errorDescription"].ToString());
                        strerror = resultrow["errorDescription"].ToString();
                    }
                    else
                    {
                        mLogger.WriteInfo("Export SvcItem", importsrow["taskName"].ToString() + " Service Item successfully exported to LorriLia.");

                        TEMapItem map = new TEMapItem(
                            resultrow["sid"].ToString(),
                            importsrow["sid"].ToString(),
                            importsrow["taskName"].ToString(),
                            importsrow["taskName"].ToString()
                            );
                        TEData.Mapping.AddSvcItem(map);
                    }
                }

            }
            catch (Exception ex)
            {
                LogException("DataHelper >> ExportSvcItemToOC", "Failed to Service Items to OficeClip ", ex);
            }
            return strerror;
        }

        /// <summary>
        /// Inserts ExportList.Employees into mDriver1. The name used in logs and in the mapping is
        /// the first and last name joined by a space, so "X" and "Y" give "X Y", whereas GetOCEmp
        /// and GetPTEmp show "X, Y".
        /// </summary>
        string ExportEmployeesToOC()
        {
            string strerror = string.Empty;
            try
            {
                DataSet exportingds = ExportList.Employees;

                if (exportingds.Tables[0].Rows.Count == 0)
                {
                    return strerror;
                }

                DataSet resultds = mDriver1.Insert(SvcUtil.SVC_TYPE_MEMBER, exportingds);

                for (int i = 0; i < exportingds.Tables[0].Rows.Count; i++)
                {
                    DataRow importsrow = exportingds.Tables[0].Rows[i];
                    DataRow resultrow = resultds.Tables[0].Rows[i];
                    // A DBNull name part turns into an empty string in the concatenation, leaving
                    // a leading or trailing space.
                    string fullname = importsrow["firstName"] + " " + importsrow["lastName"];

                    int errnumber = (int)resultrow["errorNumber"];
                    if (errnumber != 0)
                    {
                        mLogger.WriteError("Export Member", "Failed exporting \"" + fullname + "\" Member to LorriLia " + resultrow["errorDescription"].ToString());
                        strerror = resultrow["errorDescription"].ToString();
                    }
                    else
                    {
                        mLogger.WriteInfo("Export Member", fullname + " Member successfully exported to LorriLia.");

                        TEMapItem map = new TEMapItem(
                            resultrow["sid"].ToString(),
                            importsrow["sid"].ToString(),
                            fullname,
                            fullname
                            );
                        // The pair is stored under the combined name for both display fields, so
                        // later lookups by name must use the same space-joined form.
                        TEData.Mapping.AddMember(map);
                    }
                }

            }
            catch (Exception ex)
            {
                LogException("DataHelper >> ExportEmployeesToOC", "Failed to Member to LorriLia ", ex);
            }
            return strerror;
        }

        /// <summary>
        /// Translates each project's accountSid through the account mapping, then inserts the
        /// projects into mDriver1 and pairs each success by projectName.
        /// </summary>
        string ExportProjectsToOC()
        {
            string strerror = string.Empty;
            try
            {
                DataSet exportingds = ExportList.Projects;

                if (exportingds.Tables[0].Rows.Count == 0)
                {
                    return strerror;
                }

                //map account to account
                for (int i = 0; i < exportingds.Tables[0].Rows.Count; i++)
                {
                    DataRow r = exportingds.Tables[0].Rows[i];
                    // A DBNull accountSid is read as an empty string and left unmapped.
                    string acctid = Convert.IsDBNull(r["accountSid"]) ? string.Empty : r["accountSid"].ToString();
                    // An id made only of whitespace counts as empty, and the row is sent on with
                    // its accountSid unchanged.
                    if (acctid.Trim().Length == 0)
                    {
                    }
                    else
                    {
                        // Takes the Id of the item that GetAccountDriver1Item finds. In ExportToOC
                        // this runs after ExportAccountsToOC, so accounts inserted in the same run
                        // are already in the mapping.
                        string acctdriver2id = TEData.Mapping.GetAccountDriver1Item(acctid).Id;
                        r["accountSid"] = acctdriver2id;
                    }
                }

                // Inserted only after every row has been translated, so a lookup exception stops
                // the whole project batch before anything is sent.
                DataSet resultds = mDriver1.Insert(SvcUtil.SVC_TYPE_PROJECT, exportingds);

                for (int i = 0; i < exportingds.Tables[0].Rows.Count; i++)
                {
                    DataRow importsrow = exportingds.Tables[0].Rows[i];
                    DataRow resultrow = resultds.Tables[0].Rows[i];

                    int errnumber = (int)resultrow["errorNumber"];
                    if (errnumber != 0)
                    {
                        mLogger.WriteError("Export Project", "Failed exporting \"" + importsrow["projectName"].ToString() + "\" Project to LorriLia " + resultrow["errorDescription"].ToString());
                        strerror = resultrow["errorDescription"].ToString();
                    }
                    else
                    {
                        mLogger.WriteInfo("Export Project", importsrow["projectName"].ToString() + " Projects successfully exported to LorriLia.");

                        TEMapItem map = new TEMapItem(
                            resultrow["sid"].ToString(),
                            importsrow["sid"].ToString(),
                            importsrow["projectName"].ToString(),
                            importsrow["projectName"].ToString()
                            );
                        TEData.Mapping.AddProject(map);
                    }
                }

            }
            catch (Exception ex)
            {
                LogException("DataHelper >> ExportProjectsToOC", "Failed to Projects to Peachtree Accounting ", ex);
            }
            return strerror;
        }

        /// <summary>
        /// Inserts ExportList.Accounts into mDriver1 and records each success with AddAccount.
        /// ExportToOC calls it first so that the project exports can find these pairs.
        /// </summary>
        string ExportAccountsToOC()
        {
            string strerror = string.Empty;
            try
            {
                DataSet exportingds = ExportList.Accounts;

                if (exportingds.Tables[0].Rows.Count == 0)
                {
                    return strerror;
                }

                // One batch insert for all selected accounts; each result row is read by the index
                // of its input row.
                DataSet resultds = mDriver1.Insert(SvcUtil.SVC_TYPE_ACCOUNT, exportingds);

                for (int i = 0; i < exportingds.Tables[0].Rows.Count; i++)
                {
                    DataRow importsrow = exportingds.Tables[0].Rows[i];
                    DataRow resultrow = resultds.Tables[0].Rows[i];

                    int errnumber = (int)resultrow["errorNumber"];
                    if (errnumber != 0)
                    {
                        mLogger.WriteError("Export Account", "Failed exporting \"" + importsrow["accountName"].ToString() + "\" Account to LorriLia " + resultrow["errorDescription"].ToString());
                        strerror = resultrow["errorDescription"].ToString();
                    }
                    else
                    {
                        mLogger.WriteInfo("Export Account", importsrow["accountName"].ToString() + " Account successfully exported to LorriLia.");

                        TEMapItem map = new TEMapItem(
                            resultrow["sid"].ToString(),
                            importsrow["sid"].ToString(),
                            importsrow["accountName"].ToString(),
                            importsrow["accountName"].ToString()
                            );
                        TEData.Mapping.AddAccount(map);
                    }
                }

            }
            catch (Exception ex)
            {
                LogException("DataHelper >> ExportAccountsToOC", "Failed to Accounts to LorriLia ", ex);
            }
            return strerror;
        }

        /// <summary>
        /// Inserts ExportList.ExpenseTypes into mDriver1 and pairs each success by expenseName
        /// through AddExpenseType.
        /// </summary>
        string ExportExpenseTypeToOC()
        {
            string strerror = string.Empty;
            try
            {
                DataSet exportingds = ExportList.ExpenseTypes;

                if (exportingds.Tables[0].Rows.Count == 0)
                {
                    return strerror;
                }

                // Result rows are again matched to the input rows by position.
                DataSet resultds = mDriver1.Insert(SvcUtil.SVC_TYPE_EXPENSE_TYPE, exportingds);

                for (int i = 0; i < exportingds.Tables[0].Rows.Count; i++)
                {
                    DataRow importsrow = exportingds.Tables[0].Rows[i];
                    DataRow resultrow = resultds.Tables[0].Rows[i];

                    int errnumber = (int)resultrow["errorNumber"];
                    if (errnumber != 0)
                    {
                        mLogger.WriteError("Export Expense Type", "Failed exporting \"" + importsrow["expenseName"].ToString() + "\" Expense Type to LorriLia " + resultrow["errorDescription"].ToString());
                        strerror = resultrow["errorDescription"].ToString();
                    }
                    else
                    {
                        mLogger.WriteInfo("Export Expense Type", importsrow["expenseName"].ToString() + " Account successfully exported to LorriLia.");

                        TEMapItem map = new TEMapItem(
                            resultrow["sid"].ToString(),
                            importsrow["sid"].ToString(),
                            importsrow["expenseName"].ToString(),
                            importsrow["expenseName"].ToString()
                            );
                        TEData.Mapping.AddExpenseType(map);
                    }
                }

            }
            catch (Exception ex)
            {
                LogException("DataHelper >> ExportExpenseTypeToOC", "Failed to Expense Types to LorriLia ", ex);
            }
            return strerror;
        }

        /// <summary>
        /// Same sequence as ExportToOC but toward mDriver2: accounts before projects so
        /// ExportProjectsToPT can translate accountSid, then members, service items and expense
        /// types. The error strings are joined without separators, and the mapping is saved before
        /// and after.
        /// </summary>
        public string ExportToPT()
        {
            string strerror = string.Empty;
            SaveMapping();

            strerror = ExportAccountsToPT();
            strerror += ExportProjectsToPT();
            strerror += ExportEmployeesToPT();
            strerror += ExportSvcItemToPT();
            strerror += ExportExpTypesToPT();

            // Writes the pairs added by this run, including pairs added before a later category
            // threw and was caught.
            SaveMapping();
            return strerror;
        }
        /// <summary>
        /// Inserts ExportList.ServiceItem into mDriver2 using the PeachtreeUtil type constants. The
        /// map item takes the source sid first and the sid returned by mDriver2 second.
        /// </summary>
        string ExportSvcItemToPT()
        {
            string strerror = string.Empty;
            try
            {
                DataSet exportingds = ExportList.ServiceItem;

                if (exportingds.Tables[0].Rows.Count == 0)
                {
                    return strerror;
                }

                // Results are matched to input rows by index, as in the *ToOC methods.
                DataSet resultds = mDriver2.Insert(PeachtreeUtil.SVC_TYPE_SERVICE_ITEM, exportingds);

                for (int i = 0; i < exportingds.Tables[0].Rows.Count; i++)
                {
                    DataRow importsrow = exportingds.Tables[0].Rows[i];
                    DataRow resultrow = resultds.Tables[0].Rows[i];

                    int errnumber = (int)resultrow["errorNumber"];
                    if (errnumber != 0)
                    {
                        mLogger.WriteError("Export SvcItem", "Failed exporting \"" + importsrow["taskName"].ToString() + "\" Service Item to Peachtree Accounting " + resultrow["errorDescription"].ToString());
                        strerror = resultrow["errorDescription"].ToString();
                    }
                    else
                    {
                        mLogger.WriteInfo("Export SvcItem", importsrow["taskName"].ToString() + " ServiceItem successfully exported to Peachtree Accounting.");

                        TEMapItem map = new TEMapItem(
                            importsrow["sid"].ToString(),
                            resultrow["sid"].ToString(),
                            importsrow["taskName"].ToString(),
                            importsrow["taskName"].ToString()
                            );
                        TEData.Mapping.AddSvcItem(map);
                    }
                }

            }
            catch (Exception ex)
            {
                LogException("DataHelper >> ExportSvcItemToPT", "Failed to Insert Service Item to Peachtree Accounting ", ex);
            }
            return strerror;
        }

        /// <summary>
        /// Inserts ExportList.ExpenseTypes into mDriver2 and records the source sid and the
        /// returned sid, in that order, with AddExpenseType.
        /// </summary>
        string ExportExpTypesToPT()
        {
            string strerror = string.Empty;
            try
            {
                DataSet exportingds = ExportList.ExpenseTypes;

                if (exportingds.Tables[0].Rows.Count == 0)
                {
                    return strerror;
                }

                // A failing row only sets the error text; the other rows are still paired.
                DataSet resultds = mDriver2.Insert(PeachtreeUtil.SVC_TYPE_EXPENSE_TYPE, exportingds);

                for (int i = 0; i < exportingds.Tables[0].Rows.Count; i++)
                {
                    DataRow importsrow = exportingds.Tables[0].Rows[i];
                    DataRow resultrow = resultds.Tables[0].Rows[i];

                    int errnumber = (int)resultrow["errorNumber"];
                    if (errnumber != 0)
                    {
                        mLogger.WriteError("Export ExpType", "Failed exporting \"" + importsrow["expenseName"].ToString() + "\" Expense Type to Peachtree Accounting " + resultrow["errorDescription"].ToString());
                        strerror = resultrow["errorDescription"].ToString();
                    }
                    else
                    {
                        mLogger.WriteInfo("Export ExpType", importsrow["expenseName"].ToString() + " Expense Type successfully exported to Peachtree Accounting.");

                        TEMapItem map = new TEMapItem(
                            importsrow["sid"].ToString(),
                            resultrow["sid"].ToString(),
                            importsrow["expenseName"].ToString(),
                            importsrow["expenseName"].ToString()
                            );
                        TEData.Mapping.AddExpenseType(map);
                    }
                }

            }
            catch (Exception ex)
            {
                LogException("DataHelper >> ExportExpTypesToPT", "Failed to Insert Expense Types to Peachtree Accounting ", ex);
            }
            return strerror;
        }

        /// <summary>
        /// Inserts ExportList.Employees into mDriver2, using the same space-joined full name as
        /// ExportEmployeesToOC for logs and the mapping.
        /// </summary>
        string ExportEmployeesToPT()
        {
            string strerror = string.Empty;
            try
            {
                DataSet exportingds = ExportList.Employees;

                if (exportingds.Tables[0].Rows.Count == 0)
                {
                    return strerror;
                }

                // Uses PeachtreeUtil.SVC_TYPE_MEMBER; the result rows must line up with the input
                // rows by index.
                DataSet resultds = mDriver2.Insert(PeachtreeUtil.SVC_TYPE_MEMBER, exportingds);

                for (int i = 0; i < exportingds.Tables[0].Rows.Count; i++)
                {
                    DataRow importsrow = exportingds.Tables[0].Rows[i];
                    DataRow resultrow = resultds.Tables[0].Rows[i];
                    string fullname = importsrow["firstName"] + " " + importsrow["lastName"];

                    int errnumber = (int)resultrow["errorNumber"];
                    if (errnumber != 0)
                    {
                        mLogger.WriteError("Export Member", "Failed exporting \"" + fullname + "\" Member to Peachtree Accounting " + resultrow["errorDescription"].ToString());
                        strerror = resultrow["errorDescription"].ToString();
                    }
                    else
                    {
                        mLogger.WriteInfo("Export Member", fullname + " Member successfully exported to Peachtree Accounting.");

                        TEMapItem map = new TEMapItem(
                            importsrow["sid"].ToString(),
                            resultrow["sid"].ToString(),
                            fullname,
                            fullname
                            );
                        TEData.Mapping.AddMember(map);
                    }
                }

            }
            catch (Exception ex)
            {
                LogException("DataHelper >> ExportEmployeesToPT", "Failed to Member to Peachtree Accounting ", ex);
            }
            return strerror;
        }

        /// <summary>
        /// Same as ExportProjectsToOC, but looks the accounts up with GetAccountDriver2Item and
        /// inserts into mDriver2.
        /// </summary>
        string ExportProjectsToPT()
        {
            string strerror = string.Empty;
            try
            {
                DataSet exportingds = ExportList.Projects;

                if (exportingds.Tables[0].Rows.Count == 0)
                {
                    return strerror;
                }

                //map account to account
                for (int i = 0; i < exportingds.Tables[0].Rows.Count; i++)
                {
                    DataRow r = exportingds.Tables[0].Rows[i];
                    // A DBNull accountSid is read as an empty string and left unmapped.
                    string acctid = Convert.IsDBNull(r["accountSid"])?string.Empty:r["accountSid"].ToString();
                    if (acctid.Trim().Length == 0)
                    {
                    }
                    else
                    {
                        // Depends on ExportAccountsToPT having run first in ExportToPT, so
                        // accounts created in the same run already have pairs.
                        string acctdriver2id = TEData.Mapping.GetAccountDriver2Item(acctid).Id;
                        r["accountSid"] = acctdriver2id;
                    }
                }

                // Sends the translated rows; the source sid is then paired with the sid returned
                // by mDriver2.
                DataSet resultds = mDriver2.Insert(PeachtreeUtil.SVC_TYPE_PROJECT, exportingds);

                for (int i = 0; i < exportingds.Tables[0].Rows.Count; i++)
                {
                    DataRow importsrow = exportingds.Tables[0].Rows[i];
                    DataRow resultrow = resultds.Tables[0].Rows[i];

                    int errnumber = (int)resultrow["errorNumber"];
                    if (errnumber != 0)
                    {
                        mLogger.WriteError("Export Project", "Failed exporting \"" + importsrow["projectName"].ToString() + "\" Project to Peachtree Accounting " + resultrow["errorDescription"].ToString());
                        strerror = resultrow["errorDescription"].ToString();
                    }
                    else
                    {
                        mLogger.WriteInfo("Export Project", importsrow["projectName"].ToString() + " Project successfully exported to Peachtree Accounting");

                        TEMapItem map = new TEMapItem(
                            importsrow["sid"].ToString(),
                            resultrow["sid"].ToString(),
                            importsrow["projectName"].ToString(),
                            importsrow["projectName"].ToString()
                            );
                        TEData.Mapping.AddProject(map);
                    }
                }

            }
            catch (Exception ex)
            {
                LogException("DataHelper >> ExportProjectsToPT", "Failed to Project to Peachtree Accounting ", ex);
            }
            return strerror;
        }

        /// <summary>
        /// Inserts ExportList.Accounts into mDriver2 and records each success through AddAccount,
        /// with the source sid first and the mDriver2 sid second.
        /// </summary>
        string ExportAccountsToPT()
        {
            string strerror = string.Empty;
            try
            {
                DataSet exportingds = ExportList.Accounts;

                if (exportingds.Tables[0].Rows.Count == 0)
                {
                    return strerror;
                }

                // One batch insert; a result table shorter than the input throws into the catch
                // partway through the pairing loop.
                DataSet resultds = mDriver2.Insert(PeachtreeUtil.SVC_TYPE_ACCOUNT, exportingds);

                for (int i = 0; i < exportingds.Tables[0].Rows.Count; i++)
                {
                    DataRow importsrow = exportingds.Tables[0].Rows[i];
                    DataRow resultrow = resultds.Tables[0].Rows[i];

                    int errnumber = (int)resultrow["errorNumber"];
                    if (errnumber != 0)
                    {
                        mLogger.WriteError("Export Account", "Failed exporting \"" + importsrow["accountName"].ToString() + "\" Account to Peachtree Accounting " + resultrow["errorDescription"].ToString());
                        strerror = resultrow["errorDescription"].ToString();
                    }
                    else
                    {
                        mLogger.WriteInfo("Export Account", importsrow["accountName"].ToString() + " Account successfully exported to Peachtree Accounting");

                        TEMapItem map = new TEMapItem(
                            importsrow["sid"].ToString(),
                            resultrow["sid"].ToString(),
                            importsrow["accountName"].ToString(),
                            importsrow["accountName"].ToString()
                            );
                        TEData.Mapping.AddAccount(map);
                    }
                }

            }
            catch (Exception ex)
            {
                LogException("DataHelper >> ExportAccountsToPT", "Failed to Account to Peachtree Accounting ", ex);
            }
            return strerror;
        }

        #region "Get OC"
        /// <summary>
        /// Returns the mDriver1 accounts whose sid has no pair in the mapping. Any failure is
        /// logged and rethrown wrapped, with the original exception as InnerException.
        /// </summary>
        public DataSet GetOCAcct()
        {
            try
            {
                DateRange dr = new DateRange();
                DataSet ds = mDriver1.GetDataSet(SvcUtil.SVC_TYPE_ACCOUNT, -1, string.Empty, string.Empty, string.Empty, -1);
                // Clone copies only the schema, so newds starts empty and receives only the rows
                // that pass the check.
                DataSet newds = ds.Clone();
                foreach (DataRow dr1 in ds.Tables[0].Rows)
                {
                    string sid = dr1["sid"].ToString();
                    if (!TEData.Mapping.ContainsDriver1Account(sid))
                    {
                        newds.Tables[0].NewRow();
                        // ImportRow copies the row's values and state into newds and leaves ds as
                        // it was.
                        newds.Tables[0].ImportRow(dr1);
                    }
                }
                return newds;
            }
            catch (Exception ex)
            {
                LogException("DataHelper >> GetOCAcct ", "Failed to Get Accounts from LorriLia. ", ex);
                throw new Exception("Failed to get Accounts from LorriLia.", ex);
            }
        }

        /// <summary>
        /// Applies the same unmapped-only filter to the mDriver2 accounts, checking them with
        /// ContainsDriver2Account.
        /// </summary>
        public DataSet GetPTAcct()
        {
            try
            {
                DataSet ds = mDriver2.GetDataSet(PeachtreeUtil.SVC_TYPE_ACCOUNT , -1 , string.Empty, string.Empty, string.Empty, -1);
                DataSet newds = ds.Clone();
                foreach (DataRow dr1 in ds.Tables[0].Rows)
                {
                    string sid = dr1["sid"].ToString();
                    if (!TEData.Mapping.ContainsDriver2Account(sid))
                    {
                        newds.Tables[0].NewRow();
                        newds.Tables[0].ImportRow(dr1);
                    }
                }
                return newds;
            }
            catch (Exception ex)
            {
                LogException("DataHelper >> GetPTAcct ", "Failed to Get Accounts from PeachTree. ", ex);
                throw new Exception("Failed to get Accounts from PeachTree.", ex);
            }
        }

        /// <summary>
        /// Unlike the other Get methods, returns every mDriver1 project without removing the mapped
        /// ones.
        /// </summary>
        public DataSet GetOCProj()
        {
            try
            {
                return mDriver1.GetDataSet(SvcUtil.SVC_TYPE_PROJECT, -1, string.Empty, string.Empty, string.Empty, -1);
            }
            catch (Exception ex)
            {
                LogException("DataHelper >> GetOCProj ", "Failed to Get Projects from LorriLia. ", ex);
                throw new Exception("Failed to get Projects from LorriLia.", ex);
            }
        }

        /// <summary>
        /// Returns the mDriver2 projects whose sid has no pair in the mapping; failures are logged
        /// and rethrown wrapped.
        /// </summary>
        public DataSet GetPTProj()
        {
            try
            {
                DataSet ds = mDriver2.GetDataSet(PeachtreeUtil.SVC_TYPE_PROJECT , -1 , string.Empty, string.Empty, string.Empty, -1);
                DataSet newds = ds.Clone();
                foreach (DataRow dr1 in ds.Tables[0].Rows)
                {
                    string sid = dr1["sid"].ToString();
                    string fullname = dr1["projectName"].ToString();
                    if (!TEData.Mapping.ContainsDriver2Project(sid))
                    {
                        newds.Tables[0].NewRow();
                        dr1["projectName"] = fullname;
                        newds.Tables[0].ImportRow(dr1);
                    }
                }
                return newds;
            }
            catch (Exception ex)
            {
                LogException("DataHelper >> GetPTProj ", "Failed to Get Projects from PeachTree. ", ex);
                throw new Exception("Failed to get Projects from PeachTree.", ex);
            }
        }

        /// <summary>
        /// Full, unfiltered copy of the members GetOCEmp last read from mDriver1; null until that
        /// method has run.
        /// </summary>
        public DataSet OCMembersDS = null;
        public DataSet GetOCEmp()
        {
            try
            {
                DataSet ds = mDriver1.GetDataSet(SvcUtil.SVC_TYPE_MEMBER, -1, string.Empty, string.Empty, string.Empty, -1);
                // The copy is taken before the loop rewrites firstName, so it keeps the original
                // names and every member, mapped or not.
                OCMembersDS = ds.Copy();
                DataSet newds = ds.Clone();
                foreach (DataRow dr1 in ds.Tables[0].Rows)
                {
                    string sid = dr1["sid"].ToString();
                    // The display name is "first, last", so "X" and "Y" become "X, Y". It replaces
                    // firstName in the row before the import, so the returned set shows the
                    // combined name in that column.
                    string fullname = dr1["firstName"].ToString() + ", " + dr1["lastName"].ToString();
                    if (!TEData.Mapping.ContainsDriver1Member(sid))
                    {
                        newds.Tables[0].NewRow();
                        dr1["firstName"] = fullname;
                        newds.Tables[0].ImportRow(dr1);
                   }
                }
                return newds;
            }
            catch (Exception ex)
            {
                LogException("DataHelper >> GetOCEmp ", "Failed to Get Members from LorriLia. ", ex);
                throw new Exception("Failed to get Members from LorriLia.", ex);
            }
        }

        /// <summary>
        /// Full, unfiltered copy of the members GetPTEmp last read from mDriver2; null until that
        /// method has run.
        /// </summary>
        public DataSet PTMembersDS = null;
        public DataSet GetPTEmp()
        {
            try
            {
                DataSet ds = mDriver2.GetDataSet(PeachtreeUtil.SVC_TYPE_MEMBER , -1 , string.Empty, string.Empty, string.Empty, -1);
                // Copied before firstName is overwritten, so it keeps the separate first and last
                // names.
                PTMembersDS = ds.Copy();
                DataSet newds = ds.Clone();
                foreach (DataRow dr1 in ds.Tables[0].Rows)
                {
                    string sid = dr1["sid"].ToString();
                    // Built the same way as in GetOCEmp, and written into firstName only for the
                    // unmapped rows that are imported.
                    string fullname = dr1["firstName"].ToString() + ", " + dr1["lastName"].ToString();
                    if (!TEData.Mapping.ContainsDriver2Member(sid))
                    {
                        newds.Tables[0].NewRow();
                        dr1["firstName"] = fullname;
                        newds.Tables[0].ImportRow(dr1);
                    }
                }
                return newds;
            }
            catch (Exception ex)
            {
                LogException("DataHelper >> GetPTEmp ", "Failed to Get Members from PeachTree. ", ex);
                throw new Exception("Failed to get Members from PeachTree.", ex);
            }
        }

        /// <summary>
        /// Returns the mDriver1 service items that are not yet mapped and whose taskName is not
        /// empty.
        /// </summary>
        public DataSet GetOCSvcItem()
        {
            try
            {
                DataSet ds = mDriver1.GetDataSet(SvcUtil.SVC_TYPE_SERVICE_ITEM, -1, string.Empty, string.Empty, string.Empty, -1);
                DataSet newds = ds.Clone();
                foreach (DataRow dr1 in ds.Tables[0].Rows)
                {
                    string sid = dr1["sid"].ToString();
                    // A DBNull taskName also reads as empty here, because its ToString is empty,
                    // so such rows are skipped as well.
                    if (!TEData.Mapping.ContainsDriver1SvcItem(sid) && dr1["taskName"].ToString() != string.Empty)
                    {
                        newds.Tables[0].NewRow();
                        newds.Tables[0].ImportRow(dr1);
                    }
                }
                return newds;
            }
            catch (Exception ex)
            {
                LogException("DataHelper >> GetOCSvcItem ", "Failed to Get Service Items from LorriLia. ", ex);
                throw new Exception("Failed to get Service Items from LorriLia.", ex);
            }
        }

        /// <summary>
        /// Returns the mDriver2 service items that are not yet mapped; unlike GetOCSvcItem, it does
        /// not filter on taskName.
        /// </summary>
        public DataSet GetPTSvcItem()
        {
            try
            {
                DataSet ds = mDriver2.GetDataSet(PeachtreeUtil.SVC_TYPE_SERVICE_ITEM, -1, string.Empty, string.Empty, string.Empty, -1);
                DataSet newds = ds.Clone();
                foreach (DataRow dr1 in ds.Tables[0].Rows)
                {
                    string sid = dr1["sid"].ToString();
                    if (!TEData.Mapping.ContainsDriver2SvcItem(sid))
                    {
                        newds.Tables[0].NewRow();
                        newds.Tables[0].ImportRow(dr1);
                    }
                }
                return newds;
            }
            catch (Exception ex)
            {
                LogException("DataHelper >> GetPTSvcItem ", "Failed to Get Service Items from PeachTree. ", ex);
                throw new Exception("Failed to get Service Items from PeachTree.", ex);
            }
        }


        /// <summary>
        /// Unfiltered copy of the last read; both GetOCPayroll and GetOCExpTypes assign it, so it
        /// holds the copy from whichever of them ran last.
        /// </summary>
        public DataSet OCPayrollDS = null;
        /// <summary>
        /// Returns the mDriver1 payrolls that have no pair yet, after storing the full set in
        /// OCPayrollDS.
        /// </summary>
        public DataSet GetOCPayroll()
        {
            try
            {
                DataSet ds = mDriver1.GetDataSet(SvcUtil.SVC_TYPE_PAYROLL, -1, string.Empty, string.Empty, string.Empty, -1);
                OCPayrollDS = ds.Copy();
                DataSet newds = ds.Clone();
                foreach (DataRow dr1 in ds.Tables[0].Rows)
                {
                    string sid = dr1["sid"].ToString();
                    if (!TEData.Mapping.ContainsDriver1Payroll(sid))
                    {
                        newds.Tables[0].NewRow();
                        newds.Tables[0].ImportRow(dr1);
                    }
                }
                return newds;
            }
            catch (Exception ex)
            {
                LogException("DataHelper >> GetOCPayroll ", "Failed to Get Payrolls from LorriLia. ", ex);
                throw new Exception("Failed to get Payrolls from LorriLia.", ex);
            }
        }

        /// <summary>
        /// Builds a fixed list of 40 rows without calling any driver. For each i from 1 to 20 it
        /// adds a rate row (sid "R"+i, name "Rate"+i) and then a salary row (sid "S"+i, name
        /// "Salary"+i), so the order runs R1, S1, R2, S2 … R20, S20. Both columns are added without
        /// a type and so hold strings.
        /// </summary>
        public DataSet AllPeachTreePayrollLevels()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add();
            ds.Tables[0].Columns.Add("sid");
            ds.Tables[0].Columns.Add("payrollFullName");
            //levels
            for (int i = 1; i <= 20; i++)
            {
                DataRow dr1 = ds.Tables[0].NewRow();
                dr1["sid"] = "R" + i;
                dr1["payrollFullName"] = string.Format("Rate{0}", i);
                ds.Tables[0].Rows.Add(dr1);

                dr1 = ds.Tables[0].NewRow();
                dr1["sid"] = "S" + i;
                dr1["payrollFullName"] = string.Format("Salary{0}", i);
                ds.Tables[0].Rows.Add(dr1);
            }

            return ds;
        }
        /// <summary>
        /// Filters the fixed level list instead of data from mDriver2, dropping sids such as "R3"
        /// or "S12" that already have a pair.
        /// </summary>
        public DataSet GetPTPayroll()
        {
            try
            {
                // Builds a new list on every call, so filtering it never changes a shared set.
                DataSet leveldsx = AllPeachTreePayrollLevels();
                DataSet ds = leveldsx; 

                DataSet newds = ds.Clone();
                foreach (DataRow dr1 in ds.Tables[0].Rows)
                {
                    string sid = dr1["sid"].ToString();
                    if (!TEData.Mapping.ContainsDriver2Payroll(sid))
                    {
                        newds.Tables[0].NewRow();
                        newds.Tables[0].ImportRow(dr1);
                    }
                }
                return newds;
            }
            catch (Exception ex)
            {
                LogException("DataHelper >> GetPTPayroll ", "Failed to Get Payrolls from PeachTree. ", ex);
                throw new Exception("Failed to get Payrolls from PeachTree.", ex);
            }
        }

        /// <summary>
        /// Returns the mDriver1 expense types that are not yet mapped, and also stores an
        /// unfiltered copy of all of them in OCPayrollDS.
        /// </summary>
        public DataSet GetOCExpTypes()
        {
            try
            {
                DataSet ds = mDriver1.GetDataSet(SvcUtil.SVC_TYPE_EXPENSE_TYPE, -1, string.Empty, string.Empty, string.Empty, -1);
                OCPayrollDS = ds.Copy();
                DataSet newds = ds.Clone();
                foreach (DataRow dr1 in ds.Tables[0].Rows)
                {
                    string sid = dr1["sid"].ToString();
                    if (!TEData.Mapping.ContainsDriver1ExpenseType(sid))
                    {
                        newds.Tables[0].NewRow();
                        newds.Tables[0].ImportRow(dr1);
                    }
                }
                return newds;
            }
            catch (Exception ex)
            {
                LogException("DataHelper >> GetOCExpTypes ", "Failed to Get Expense Types from LorriLia. ", ex);
                throw new Exception("Failed to get Expense Types from LorriLia.", ex);
            }
        }

        /// <summary>
        /// Returns the mDriver2 expense types that have no pair; failures are logged and rethrown
        /// wrapped.
        /// </summary>
        public DataSet GetPTExpTypes()
        {
            try
            {
                DataSet ds = mDriver2.GetDataSet(PeachtreeUtil.SVC_TYPE_EXPENSE_TYPE, -1, string.Empty, string.Empty, string.Empty, -1);
                DataSet newds = ds.Clone();
                foreach (DataRow dr1 in ds.Tables[0].Rows)
                {
                    string sid = dr1["sid"].ToString();
                    if (!TEData.Mapping.ContainsDriver2ExpenseType(sid))
                    {
                        newds.Tables[0].NewRow();
                        newds.Tables[0].ImportRow(dr1);
                    }
                }
                return newds;
            }
            catch (Exception ex)
            {
                LogException("DataHelper >> GetPTExpTypes ", "Failed to Get Expense Types from PeachTree. ", ex);
                throw new Exception("Failed to get Expense Types from PeachTree.", ex);
            }
        }
        #endregion

        /// <summary>
        /// Serializes the whole shared mapping to TEData.MapFile. The export methods call it around
        /// each batch so that pairs added in memory reach the file.
        /// </summary>
        void SaveMapping()
        {
            TEData.Mapping.toXML(TEData.MapFile);
        }

        /// <summary>
        /// Writes three error entries, with the message behind desc, the stack trace and the
        /// source, each titled with title plus a suffix; with no logger it writes nothing.
        /// </summary>
        void LogException(string title, string desc, Exception e)
        {
            if (mLogger != null)
            {
                mLogger.WriteError(title + "Error :", desc + e.Message);
                mLogger.WriteError(title + "Stack Trace :", e.StackTrace);
                mLogger.WriteError(title + "Source :", e.Source);
            }
        }
    }
}
