/*
 * Serves expense headers to the web service as DataSets shaped by Expense.xsd, and writes incoming
 * rows back through ExpenseDB. GetDataByKey reads space-separated sids, and GetDataSet reads the
 * whole session group. Each loads the schema into a new DataSet and fills Tables[0], turning
 * database ids into serials with Utils.Service.GetSerial. Insert and Update work the other way:
 * they turn serials into ids with PrimaryId and record each input row's outcome in the DataSet
 * from SetReturnDataSet. Reads fail as a whole with a SoapException, while writes catch errors per
 * row and carry on. The group scope comes from SessionSettings.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.IO;

using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.TE.Expense;
using LorriLia.BusinessLayer.Projects;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Framework.Workflow;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.TE;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;
using WorkflowAction = LorriLia.BusinessLayer.Framework.Workflow.WorkflowAction;

namespace LorriLia.Service.Web
{
    class Expense:ServiceBase
    {
        /// <summary>
        /// The schema file is read on every call and alone defines Tables[0] and its columns, so a
        /// column absent from it makes the matching dr[...] assignment below throw.
        /// </summary>
        internal static string GetXmlSchema()
        {
            return OCFile.ReadTextFile(new OCResources().ResourceDiskPath("Service/Web/Expense.xsd"));
        }

        /// <summary>
        /// Each sid, split on single spaces, is turned into an id and loaded with GetExpenseInfo.
        /// Any failure, such as a malformed sid, becomes one server-fault SoapException, so the
        /// caller gets every requested row or none.
        /// </summary>
        internal static DataSet GetDataByKey(string sids)
        {
            DataSet ds = new DataSet();
            string dsSchema = GetXmlSchema();
            TextReader tr = new StringReader(dsSchema);
            ds.ReadXmlSchema(tr);
            tr.Close();

            try
            {
                DataRow dr;
                int expenseId;
                ExpenseInfo expenseInfo;
                String[] arr = sids.Split(" ".ToCharArray());
                foreach (string sid in arr)
                {
                    expenseId = Utils.Service.PrimaryId(sid);
                    expenseInfo = new ExpenseDB().GetExpenseInfo(expenseId, null, true);
                    dr = ds.Tables[0].NewRow();
                    dr["sid"] = Utils.Service.GetSerial(OCServiceType.Expense, expenseInfo.ExpenseId);
                    dr["isLock"] = true;
                    dr["tag"] = string.Empty;
                    dr["expenseId"] = expenseInfo.ExpenseId;
                    dr["memberSid"] = Utils.Service.GetSerial(OCServiceType.Member, expenseInfo.UserId);
                    dr["fromDate"] = expenseInfo.FromDate;
                    dr["toDate"] = expenseInfo.ToDate;
                    dr["createdTimestamp"] = expenseInfo.CreatedTimestamp;
                    dr["isExported"] = (expenseInfo.IsExported == "Y" ? true : false);
                    dr["exportedDate"] = expenseInfo.ExportedTimestamp;
                    ds.Tables[0].Rows.Add(dr);
                }
            }
            catch (Exception ex)
            {
                throw new SoapException("Could not get all the timesheet information: " + ex.Message,
                    SoapException.ServerFaultCode);
            }
            return ds;
        }

        /// <summary>
        /// No filtering is accepted: all three parameters must equal string.Empty. A null also
        /// fails the != test and draws a client fault before any data is read.
        /// </summary>
        internal static DataSet GetDataSet(string columnNumbers, string filterName, string sortClause)
        {
            if (columnNumbers != string.Empty || filterName != string.Empty ||
                sortClause != string.Empty)
            {
                throw new SoapException("columnNumbers, filterName or sortClause parameters " +
                    "for this service type is not supported. Please pass empty string for these parameters",
                    SoapException.ClientFaultCode);
            }
            DataSet ds = new DataSet();
            string dsSchema = GetXmlSchema();
            TextReader tr = new StringReader(dsSchema);
            ds.ReadXmlSchema(tr);
            tr.Close();

            try
            {
                // The bounds span the whole range of SQL Server's datetime type, so no expense of
                // the group is left out by date.
                DataSet newds = new ExpenseDB().GetExpensesForExport(SessionSettings.GroupId, new DateTime(1753, 1, 1), new DateTime(9999, 12, 31));

                DataRow dr;
                foreach (DataRow ndr in newds.Tables[0].Rows)
                {
                    dr = ds.Tables[0].NewRow();
                    dr["isLock"] = true;
                    dr["tag"] = string.Empty;
                    dr["expenseId"] = ndr["expenseId"];
                    dr["sid"] = Utils.Service.GetSerial(OCServiceType.Expense, Convert.ToInt32(ndr["expenseId"]));
                    dr["memberSid"] = Utils.Service.GetSerial(OCServiceType.Member,
                        Convert.ToInt32(ndr["createdByUserId"]));
                    dr["fromDate"] = ndr["fromDate"];
                    dr["toDate"] = ndr["toDate"];
                    dr["createdTimestamp"] = ndr["createdTimestamp"];
                    // Only a status of "Y" counts as exported, and an empty exportTimestamp is
                    // reported as DateTime.MinValue.
                    dr["isExported"] = ((string)ndr["status"] == "Y" ? true : false);
                    dr["exportedDate"] = (string.IsNullOrEmpty((string)ndr["exportTimestamp"]) ? DateTime.MinValue : Convert.ToDateTime(ndr["exportTimestamp"]));
                    dr["isArchived"] = ((string)ndr["isActive"] == "Y" ? false : true);
                    ds.Tables[0].Rows.Add(dr);
                }
            }
            catch (Exception ex)
            {
                throw new SoapException("Could not get all the expenses: " + ex.Message,
                    SoapException.ServerFaultCode);
            }
            return ds;
        }

        /// <summary>
        /// Creates one expense per input row: it resolves the member, moves fromDate onto an
        /// allowed period start, derives toDate and calls InsertExpense. Each row runs in its own
        /// try, so a failure adds an error entry with id -1 and the loop goes on.
        /// </summary>
        internal static DataSet Insert(DataSet ds)
        {
            DataSet outds = SetReturnDataSet();
            string serial = string.Empty;
            int id = -1;
            ExpenseInfo expenseInfo;
            ExpenseDB expenseDB = new ExpenseDB();
            UserInfoDB userDB = new UserInfoDB();

            // Read once before the loop; its week start day, forward and backward period counts
            // and row count apply to every row.
            ExpenseGroupProfile expenseGroup = new ProfileDB().GetExpenseGroupProfile(SessionSettings.GroupId);

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                try
                {
                    expenseInfo = new ExpenseInfo();
                    expenseInfo.ExpenseDetails = new ArrayList();

                    expenseInfo.UserId = Convert.IsDBNull(dr["memberSid"]) ? -1
                        : Utils.Service.PrimaryId((string)dr["memberSid"]);
                    expenseInfo.GroupId = SessionSettings.GroupId;
                    DateTime fDate = (DateTime)dr["fromDate"];

                    // The check below takes Rows[0] of the returned start dates as the upper bound
                    // and the last row as the lower, so the list runs from latest to earliest. A
                    // fromDate outside that span is rejected for this row only.
                    UserPayrollInfo userPayrollInfo = userDB.GetUserPayrollInfo(expenseInfo.UserId);
                    // Get the list of all start dates within specified forwas backward period
                    DataTable dt = BusinessLayer.Utility.GetPeriodStartDates(userPayrollInfo.TimesheetPeriod,
                        DateTime.Now, expenseGroup.WeekStartDay, userPayrollInfo.PayrollStartDate, expenseGroup.NumberOfStartingPeriodForward, expenseGroup.NumberOfStartingPeriodBackward);
                    // if the passed in date is within the range then make it the date of the period.
                    if (fDate.Date > ((DateTime)dt.Rows[0]["dt"]).Date || fDate.Date < ((DateTime)dt.Rows[dt.Rows.Count - 1]["dt"]).Date)
                    {
                        // Thrown inside the row's try, so it becomes this row's error entry; an
                        // empty date table makes Rows[0] throw with the same result.
                        throw new Exception("Error: From date supplied is out of the allowed range");
                    }

                    // Finds the adjacent pair with Rows[i-1] >= fDate >= Rows[i] and moves fDate
                    // back to Rows[i], the start on or before it. With weekly starts S2 after S1,
                    // a fromDate three days after S1 becomes S1. With one start date the loop does
                    // not run, and fDate keeps any time part it came with.
                    for (int i = 1; i < dt.Rows.Count; i++)
                    {
                        DataRow dr1 = dt.Rows[i];
                        if (fDate.Date <= ((DateTime)dt.Rows[i - 1]["dt"]).Date && fDate.Date >= ((DateTime)dt.Rows[i]["dt"]).Date)
                        {
                            fDate = ((DateTime)dt.Rows[i]["dt"]).Date;
                            break;
                        }
                    }
                    expenseInfo.FromDate = fDate;
                    expenseInfo.ToDate = fDate.AddDays(BusinessLayer.Utility.GetNumDays(fDate, userPayrollInfo.TimesheetPeriod));
                    expenseInfo.IsExported = (Convert.IsDBNull(dr["isExported"]) ? "N" :
                        ((bool)dr["isExported"]) ? "Y" : "N");
                    expenseInfo.ExportedTimestamp = (Convert.IsDBNull(dr["exportedDate"]) ? DateTime.MinValue :
                        (DateTime)dr["exportedDate"]);
                    expenseInfo.NumLines = expenseGroup.NumberOfRows;
                    // Inserted with WorkflowAction.ReSubmit and Constants.NotAvailable; a
                    // non-positive id is reported as a failed insert rather than thrown. Absent
                    // isExported and exportedDate have already become "N" and DateTime.MinValue.
                    id = expenseDB.InsertExpense(expenseInfo, WorkflowAction.ReSubmit, Constants.NotAvailable,
                        1, SessionSettings.GetConfigureInfo());
                    if (id > 0)
                    {
                        serial = Utils.Service.GetSerial(OCServiceType.Expense, id);
                        ServiceBase.AddReturnValue(outds, serial, id, DateTime.MinValue, 0, "");
                    }
                    else
                    {
                        ServiceBase.AddReturnValue(outds, serial, id, DateTime.MinValue, -1, "Error: Could not insert the expense");
                    }
                }
                catch (Exception ex)
                {
                    ServiceBase.AddReturnValue(outds, serial, -1, DateTime.MinValue, -1, "Error: " + ex.Message);
                }
            }
            return outds;
        }

        /// <summary>
        /// For each row the sid becomes an id. A row with isExported false gets an error entry, and
        /// a row with true is passed to SetExpenseExported. A null or non-boolean isExported throws
        /// and is caught as that row's error.
        /// </summary>
        internal static DataSet Update(DataSet ds)
        {
            DataSet outds = SetReturnDataSet();

            DataTable dt = ds.Tables[0];
            int id = Constants.NotAvailable;
            string sid = string.Empty;
            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    sid = (string)dr["sid"];
                    id = Utils.Service.PrimaryId((string)dr["sid"]);
                    if (!(bool)dr["isExported"])
                    {
                        ServiceBase.AddReturnValue(outds, sid, id, DateTime.MinValue, -1,
                            "Error: Could not set to exported as the expense is already exported");
                    }
                    else
                    {
                        // The success entry is added before SetExpenseExported runs; if that call
                        // throws, the catch adds a second, error entry for the same sid.
                        ServiceBase.AddReturnValue(outds, sid, id, DateTime.MinValue, 0, "");
                        new ExpenseDB().SetExpenseExported(id);
                    }
                }
                catch (Exception ex)
                {
                    ServiceBase.AddReturnValue(outds, sid, id, DateTime.MinValue, -1,
                        "Error: " + ex.Message);
                }
            }
            return outds;
        }
    }
}
