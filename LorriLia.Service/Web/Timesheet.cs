/*
 * Reads and writes timesheet headers for the web service in the shape of Timesheet.xsd, in
 * parallel with the expense handling. GetDataByKey and an administrator-only GetDataSet build rows
 * from TimesheetDB; Insert creates timesheets snapped to the member's period starts, and Update
 * flags them as exported. Reads turn any failure into one SoapException, while writes record a
 * result entry per input row in the DataSet from SetReturnDataSet. The private pair GetData and
 * FormatDates rewrite the time-zone offsets of date elements in a serialized DataSet and read it
 * back into a fresh schema-shaped DataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.IO;

using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.TE.Timesheet;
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
    class Timesheet:ServiceBase
    {

        internal static string GetXmlSchema()
        {
            return OCFile.ReadTextFile(new OCResources().ResourceDiskPath("Service/Web/Timesheet.xsd"));
        }

        /// <summary>
        /// Each sid, split on single spaces, is turned into an id and loaded with GetTimesheetInfo,
        /// and the output sid is rebuilt from the loaded TimesheetId. Any failure aborts the whole
        /// call with one server-fault SoapException, so the caller gets every requested row or
        /// none.
        /// </summary>
        internal static DataSet GetDataByKey(string sids)
        {
            DataSet ds = new DataSet();
            string dsSchema = GetXmlSchema();
            TextReader tr = new StringReader(dsSchema);
            ds.ReadXmlSchema(tr);
            // The schema is read before the try, so Tables[0] exists for the loop, and a failure
            // here is not wrapped as a SoapException.
            tr.Close();

            try
            {
                DataRow dr;
                int timesheetId;
                TimesheetInfo timesheetInfo;
                String[] arr = sids.Split(" ".ToCharArray());
                foreach (string sid in arr)
                {
                    timesheetId = Utils.Service.PrimaryId(sid);
                    timesheetInfo = new TimesheetDB().GetTimesheetInfo(timesheetId, null, true);
                    dr = ds.Tables[0].NewRow();
                    dr["sid"] = Utils.Service.GetSerial(OCServiceType.Timesheet, timesheetInfo.TimesheetId);
                    dr["isLock"] = true;
                    dr["tag"] = string.Empty;
                    dr["timesheetId"] = timesheetInfo.TimesheetId;
                    dr["memberSid"] = Utils.Service.GetSerial(OCServiceType.Member, timesheetInfo.UserId);
                    dr["fromDate"] = timesheetInfo.FromDate;
                    dr["toDate"] = timesheetInfo.ToDate;
                    dr["createdTimestamp"] = timesheetInfo.CreatedTimestamp;
                    dr["isExported"] = (timesheetInfo.IsExported == "Y" ? true : false);
                    dr["exportedDate"] = timesheetInfo.ExportedTimestamp;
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

        internal static DataSet GetDataSet(string columnNumbers, string filterName, string sortClause)
        {
            if (columnNumbers != string.Empty || filterName != string.Empty ||
                sortClause != string.Empty)
            {
                throw new SoapException("columnNumbers, filterName or sortClause parameters "+
                    "for this service type is not supported. Please pass empty string for these parameters",
                    SoapException.ClientFaultCode);
            }
            // Unlike GetDataByKey, this lists the whole group, and a non-administrator is refused
            // with a client fault before any data is read.
            if (!SessionSettings.IsAdmin)
            {
                throw new SoapException("Currently only administrators can access this function",
                    SoapException.ClientFaultCode);
            }

            DataSet ds = new DataSet();
            string dsSchema = GetXmlSchema();
            TextReader tr = new StringReader(dsSchema);
            ds.ReadXmlSchema(tr);
            tr.Close();

            try
            {
                // The bounds span the whole range of SQL Server's datetime type, so no timesheet
                // of the group is left out by date.
                DataSet newds = new TimesheetDB().GetTimesheetsForExport(SessionSettings.GroupId, new DateTime(1753, 1, 1), new DateTime(9999, 12, 31));

                DataRow dr;
                foreach (DataRow ndr in newds.Tables[0].Rows)
                {
                    dr = ds.Tables[0].NewRow();
                    dr["isLock"] = true;
                    dr["tag"] = string.Empty;
                    dr["timesheetId"] = ndr["timesheetId"];
                    dr["sid"] = Utils.Service.GetSerial(OCServiceType.Timesheet, Convert.ToInt32(ndr["timesheetId"]));
                    dr["memberSid"] = Utils.Service.GetSerial(OCServiceType.Member,
                        Convert.ToInt32(ndr["createdByUserId"]));
                    dr["fromDate"] = ndr["fromDate"];
                    dr["toDate"] = ndr["toDate"];
                    dr["createdTimestamp"] = ndr["createdTimestamp"];
                    // Only a status of "Y" counts as exported.
                    dr["isExported"] =( (string)ndr["status"] == "Y" ? true : false);
                    // exportTimestamp is copied as it is, DBNull included, with no
                    // DateTime.MinValue substitution.
                    dr["exportedDate"] = ndr["exportTimestamp"];
                    // isArchived is the inverse of isActive: anything but "Y" counts as archived.
                    dr["isArchived"] = ((string)ndr["isActive"] == "Y" ? false : true);
                    ds.Tables[0].Rows.Add(dr);
                }
            }
            catch (Exception ex)
            {
                throw new SoapException("Could not get all the timesheets: "+ex.Message,
                    SoapException.ServerFaultCode);

            }
            return ds;
        }

        /// <summary>
        /// Format all the datetime fields in the dataset to be in a format
        /// that XMLSchema filter understands
        /// </summary>
        /// <param name="ds"></param>
        private static DataSet GetData(DataSet ds)
        {
            // Works on the XML form of ds: the fromDate, toDate and createdTimestamp text of each
            // Timesheet element goes through FormatDates. SelectSingleNode returns null for an
            // absent child, so an element missing any of the three throws.
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(ds.GetXml());

            XmlNodeList nl = xmldoc.GetElementsByTagName("Timesheet");
            for (int i=0; i<nl.Count; i++)
            {
                XmlNode xmlNode = nl[i];
                string fromDateString = FormatDates(xmlNode.SelectSingleNode("fromDate").InnerText);
                string toDateString = FormatDates(xmlNode.SelectSingleNode("toDate").InnerText);
                string createdTimestampString = FormatDates(xmlNode.SelectSingleNode("createdTimestamp").InnerText);

                xmlNode.SelectSingleNode("fromDate").InnerText = fromDateString;
                xmlNode.SelectSingleNode("toDate").InnerText = toDateString;
                xmlNode.SelectSingleNode("createdTimestamp").InnerText = createdTimestampString;

            }

            DataSet newds = new DataSet();
            string dsSchema = GetXmlSchema();
            TextReader tr = new StringReader(dsSchema);
            newds.ReadXmlSchema(tr);
            tr.Close();
            
            // The rewritten XML is read into a DataSet built fresh from Timesheet.xsd, with
            // XmlReadMode.IgnoreSchema so its columns come from that schema alone.
            newds.ReadXml(new XmlNodeReader(xmldoc), XmlReadMode.IgnoreSchema);

            return newds;

        }

        /// <summary>
        /// Swaps a trailing time-zone offset for +00:00 while keeping the clock time, so the value
        /// is relabelled as UTC rather than converted. The last '-' or '+' must lie past index 7.
        /// In a yyyy-MM-dd date the hyphens sit at 4 and 7, so a bare date, or text with no sign at
        /// all (index -1), comes back unchanged. Text ending in -05:00 keeps everything before that
        /// hyphen and gains +00:00.
        /// </summary>
        private static string FormatDates(string dt)
        {
            string newDateString;
            int idx = dt.LastIndexOfAny(new char[] { '-', '+' });
            if (idx > 7)
            {
                newDateString = dt.Substring(0, idx);
                return (newDateString + "+00:00");
            }
            return dt;
        }

        /// <summary>
        /// Creates one timesheet per input row the same way Expense.Insert creates expenses: it
        /// resolves the member, moves fromDate onto an allowed period start from the group's
        /// timesheet profile, derives toDate and calls InsertTimesheet. Each row has its own try,
        /// so a failure becomes an error entry with id -1 and the loop continues.
        /// </summary>
        internal static DataSet Insert(DataSet ds)
        {
            DataSet outds = SetReturnDataSet();
            string serial = string.Empty;
            int id = -1;
            TimesheetInfo timesheetInfo;
            TimesheetDB timesheetDB = new TimesheetDB();
            UserInfoDB userDB = new UserInfoDB();
            
            TimesheetGroupProfile timesheetGroup = new ProfileDB().GetTimesheetGroupProfile(SessionSettings.GroupId);

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                try
                {
                    timesheetInfo = new TimesheetInfo();
                    timesheetInfo.TimesheetDetails = new List<TimesheetDetailInfo>();

                    timesheetInfo.UserId = Convert.IsDBNull(dr["memberSid"]) ? -1
                        : Utils.Service.PrimaryId((string)dr["memberSid"]);
                    timesheetInfo.GroupId = SessionSettings.GroupId;
                    DateTime fDate = (DateTime)dr["fromDate"];
                    // The check below takes Rows[0] of the returned start dates as the upper bound
                    // and the last row as the lower, so the list runs from latest to earliest. A
                    // fromDate outside it fails this row, and so does an empty list, through
                    // Rows[0].
                    UserPayrollInfo userPayrollInfo = userDB.GetUserPayrollInfo(timesheetInfo.UserId);
                    // Get the list of all start dates within specified forwas backward period
                    DataTable dt = BusinessLayer.Utility.GetPeriodStartDates(userPayrollInfo.TimesheetPeriod,
                        DateTime.Now, timesheetGroup.WeekStartDay, userPayrollInfo.PayrollStartDate, timesheetGroup.NumberOfStartingPeriodForward, timesheetGroup.NumberOfStartingPeriodBackward);
                    // if the passed in date is within the range then make it the date of the period.
                    if (fDate.Date > ((DateTime)dt.Rows[0]["dt"]).Date || fDate.Date < ((DateTime)dt.Rows[dt.Rows.Count - 1]["dt"]).Date)
                    {
                        throw new Exception("Error: From date supplied is out of the allowed range");
                    }

                    // Moves fDate back to Rows[i] for the first pair with Rows[i-1] >= fDate >=
                    // Rows[i]. With weekly starts S2 after S1, a fromDate three days after S1
                    // becomes S1. With a single start date nothing is snapped, and fDate keeps any
                    // time part.
                    for (int i = 1; i < dt.Rows.Count; i++)
                    {
                        DataRow dr1 = dt.Rows[i];
                        if (fDate.Date <= ((DateTime)dt.Rows[i-1]["dt"]).Date && fDate.Date >= ((DateTime)dt.Rows[i]["dt"]).Date)
                        {
                            fDate = ((DateTime)dt.Rows[i]["dt"]).Date;
                            break;
                        }
                    }
                    timesheetInfo.FromDate = fDate;
                    // toDate adds the day count that GetNumDays gives for this start and the
                    // member's timesheet period.
                    timesheetInfo.ToDate = fDate.AddDays(BusinessLayer.Utility.GetNumDays(fDate, userPayrollInfo.TimesheetPeriod));
                    timesheetInfo.IsExported = (Convert.IsDBNull(dr["isExported"]) ? "N" :
                        ((bool)dr["isExported"]) ? "Y" : "N");
                    timesheetInfo.ExportedTimestamp = (Convert.IsDBNull(dr["exportedDate"]) ? DateTime.MinValue :
                        (DateTime)dr["exportedDate"]);

                    timesheetInfo.NumLines = timesheetGroup.NumberOfRows;
                    // A non-positive id is reported as a failed insert rather than thrown. Absent
                    // isExported and exportedDate were stored as "N" and DateTime.MinValue.
                    id = timesheetDB.InsertTimesheet(timesheetInfo, WorkflowAction.ReSubmit, Constants.NotAvailable,
                        1, SessionSettings.GetConfigureInfo());
                    if (id > 0)
                    {
                        serial = Utils.Service.GetSerial(OCServiceType.Timesheet, id);
                        ServiceBase.AddReturnValue(outds, serial, id, DateTime.MinValue, 0, "");
                    }
                    else
                    {
                        ServiceBase.AddReturnValue(outds, serial, id, DateTime.MinValue, -1,
                            "Error: Could not insert the timesheet");
                    }
                }
                catch (Exception ex)
                {
                    ServiceBase.AddReturnValue(outds, serial, -1, DateTime.MinValue, -1,
                        "Error: " + ex.Message);
                }
            }
            return outds;
        }

        /// <summary>
        /// Turns each row's sid into an id. A row with isExported false gets an error entry, and
        /// one with true goes to SetTimesheetExported. Errors, including a null isExported, are
        /// caught per row.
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
                            "Error: Could not set to exported as the timesheet is already exported");
                    }
                    else
                    {
                        // The success entry is added before SetTimesheetExported runs; if that
                        // call throws, the catch adds a second, error entry for the same sid.
                        ServiceBase.AddReturnValue(outds, sid, id, DateTime.MinValue, 0, "");
                        new TimesheetDB().SetTimesheetExported(id);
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
