/*
 * Exchanges timesheet detail rows with web clients using the layout in TimesheetDetail.xsd. Insert
 * copies each client row into a TimesheetDetailInfo, fills in defaults for missing fields, and
 * hands the rows to TimesheetDB in ascending serviceItemDate order. GetDataByKey works the other
 * way: for each requested timesheet it loads the stored details plus time off. Time off days that
 * start inside the timesheet period become extra detail rows, and all rows are flattened into one
 * table. Check-in, check-out and break time travel with each detail in both directions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data;
using LorriLia.Utils;
using LorriLia.BusinessLayer.TE.TimeOff;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.DBLayer.TE;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.Service.Web
{
    // Check in time, check out time and break time are also stored with each detail

    internal class TimesheetDetail: ServiceBase
    {
        //Load the XML schema file for this service
        internal static string GetXmlSchema()
        {
            OCResources resource1 = new OCResources();
            return OCFile.ReadTextFile(resource1.ResourceDiskPath("Service/Web/TimesheetDetail.xsd"));
        }

        internal static DataSet Insert(DataSet ds)
        {
            DataSet dsRet = SetReturnDataSet();
            System.Data.DataTable table = ds.Tables[0];
            string serialNumber;
            TimesheetDetailInfo detail;

            // Setting Sort on DefaultView changes the view of the caller's own table. ToTable then
            // copies the rows in sorted order, so inserts run by date however the client ordered
            // them.
            DataView dataView = table.DefaultView;
            dataView.Sort = "serviceItemDate ASC";

            DataTable tableSorted = dataView.ToTable();
            foreach (DataRow dr in tableSorted.Rows)
            {
                // No new id is read back from the insert, so the result entry echoes the client's
                // sid, or an empty string when none was sent.
                serialNumber = dr["sid"] == System.DBNull.Value ? "" : (string)dr["sid"];
                detail = new TimesheetDetailInfo();
                detail.TimesheetId = Utils.Service.PrimaryId((string)dr["timesheetSid"], false);
                // Optional links left null become Constants.NotAvailable. timesheetSid has no such
                // fallback and must be present.
                detail.PayrollCategoryId = dr["payrollCategorySid"] == System.DBNull.Value ? Constants.NotAvailable : Utils.Service.PrimaryId((string)dr["payrollCategorySid"], false);                
                detail.ProjectId = dr["projectSid"] == System.DBNull.Value ? Constants.NotAvailable : Utils.Service.PrimaryId((string)dr["projectSid"], false);
                detail.AccountId = dr["accountSid"] == System.DBNull.Value ? Constants.NotAvailable : Utils.Service.PrimaryId((string)dr["accountSid"], false);
                detail.TaskId = dr["serviceItemSid"] == System.DBNull.Value ? Constants.NotAvailable : Utils.Service.PrimaryId((string)dr["serviceItemSid"], false);
                detail.TaskDate = OCConvert.ReplaceDBNull(dr["serviceItemDate"], DateTime.MinValue);
                detail.TaskCode = OCConvert.ReplaceDBNull(dr["taskCode"], string.Empty);
                detail.TaskName = OCConvert.ReplaceDBNull(dr["taskName"], string.Empty);
                detail.TimeDuration = OCConvert.ReplaceDBNull(dr["timeDuration"], 0.0);
                detail.Description = OCConvert.ReplaceDBNull(dr["taskDescription"], string.Empty);
                detail.IsBillable = OCConvert.ReplaceDBNull(dr["isBillable"], false) ? "Y" : "N";

                // A missing check-in defaults to today's date at midnight, a missing check-out to
                // DateTime.MinValue, and a missing break to 0.0.
                detail.CheckIntime = OCConvert.ReplaceDBNull(dr["checkintime"],DateTime.Today);
                detail.CheckOuttime = OCConvert.ReplaceDBNull(dr["checkouttime"],DateTime.MinValue);
                detail.BreakTime = OCConvert.ReplaceDBNull(dr["breaktime"],0.0);

                // Each row gets a new TimesheetDB along with the current user and configuration
                // from the session, and the row is then reported with code 0.
                new TimesheetDB().InsertTimesheetDetailInfo(detail, SessionSettings.UserId, SessionSettings.GetConfigureInfo());
                AddReturnValue(dsRet, serialNumber, -1, DateTime.MinValue, 0, "");
            }
            return dsRet;
        }

        internal static DataSet GetDataByKey(int serviceSubGroup, string sids)
        {
            DataSet retVal = new DataSet();
            string fileXmlStr = GetXmlSchema();
            TextReader tr = new StringReader(fileXmlStr);
            retVal.ReadXmlSchema(tr);
            tr.Close();
            DataRow dr;
            int timesheetId;
            // sids lists timesheet sids separated by spaces. Each one yields the rows of one
            // timesheet, and those rows carry that sid in timesheetSid.
            string[] sidArray = sids.Split(" ".ToCharArray());
            TimesheetDB timesheetDB = new TimesheetDB();
            try
            {                
                foreach (string sid in sidArray)
                {
                    timesheetId = Utils.Service.PrimaryId(sid, false);
                    TimesheetInfo ti = timesheetDB.GetTimesheetInfo(timesheetId, null, true); // also get time off info
                    List<TimesheetDetailInfo> timeDetails = ti.TimesheetDetails;
                    // Ids for time off rows continue from the number of stored details. For
                    // example, with 3 stored details the first time off day gets id 3 and the next
                    // gets 4.
                    int newDetailsId = timeDetails.Count ;
                    // time off within the timesheet period is sent as additional details
                    if (ti.TimeOffList.Count > 0)
                    {
                        // Time off is expanded into one entry per day, and only days whose start
                        // lies between FromDate and ToDate, both ends included, are kept.
                        List<TimeOffInfo> timeOffDaily = OcTimeOffUtils.ConvertTimeOffsIntoDaily(ti.TimeOffList);
                        foreach (TimeOffInfo toi in timeOffDaily)
                        {
                            if (toi.StartDate >= ti.FromDate && toi.StartDate <= ti.ToDate)
                            {
                                // A time off row carries only date, description, payroll code,
                                // category, id and hours; every other field keeps whatever a new
                                // TimesheetDetailInfo starts with.
                                TimesheetDetailInfo tdi = new TimesheetDetailInfo();
                                tdi.TaskDate = toi.StartDate;
                                tdi.Description = toi.Description;
                                tdi.PayrollCode = toi.CategoryCode;
                                tdi.PayrollCategoryId = toi.CategoryId;
                                tdi.TimesheetDetailId = newDetailsId++;
                                tdi.TimeDuration = toi.Hours;

                                // Adding to timeDetails appends to the list held by ti, so the
                                // loop below emits stored details first and time off days after
                                // them.
                                timeDetails.Add(tdi);
                            }
                        }
                    }
                    foreach (TimesheetDetailInfo details in timeDetails)
                    {
                        dr = retVal.Tables[0].NewRow();
                        dr["sid"] = Utils.Service.GetSerial(OCServiceType.TimesheetDetails, details.TimesheetDetailId, false, -1);
                        dr["isLock"] = true;
                        dr["tag"] = string.Empty;
                        dr["timesheetDetailId"] = details.TimesheetDetailId;
                        dr["timesheetSid"] = sid;
                        // An id equal to Constants.NotAvailable becomes an empty string. For time
                        // off rows, the payroll category comes from the time off entry.
                        dr["payrollCategorySid"] = details.PayrollCategoryId == Constants.NotAvailable ? string.Empty : Utils.Service.GetSerial(OCServiceType.PayrollCategory, details.PayrollCategoryId, false, -1);
                        dr["projectSid"] = details.ProjectId == Constants.NotAvailable ? string.Empty : Utils.Service.GetSerial(OCServiceType.Project, details.ProjectId, false, -1);
                        dr["accountSid"] = details.AccountId == Constants.NotAvailable ? string.Empty : Utils.Service.GetSerial(OCServiceType.Account, details.AccountId, false, -1);
                        dr["serviceItemDate"] = details.TaskDate.Date; // get only date so that client side find works
                        dr["serviceItemSid"] = details.TaskId == Constants.NotAvailable ? string.Empty : Utils.Service.GetSerial(OCServiceType.ServiceItem, details.TaskId, false, -1);
                        dr["taskCode"]       = details.TaskCode     ;
                        dr["taskName"]       = details.TaskName     ;
                        dr["timeDuration"]   = details.TimeDuration ;
                        dr["taskDescription"] = details.Description  ;
                        dr["createdUserSid"] = details.CreatedByUserId == Constants.NotAvailable ? string.Empty : Utils.Service.GetSerial(OCServiceType.User, details.CreatedByUserId, false, -1);
                        dr["createdDate"] = details.CreatedByTimestamp;
                        dr["modifiedUserSid"] = details.ModifiedByUserId == Constants.NotAvailable ? string.Empty : Utils.Service.GetSerial(OCServiceType.User, details.ModifiedByUserId, false, -1);
                        dr["modifiedDate"] = details.ModifiedByTimestamp;
                        dr["isBillable"] = details.IsBillable == "Y" ? true : false;

                        dr["checkintime"]    = details.CheckIntime   ;
                        dr["checkouttime"]   = details.CheckOuttime  ;
                        dr["breaktime"]      = details.BreakTime     ;
                        
                        retVal.Tables[0].Rows.Add(dr);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure on any sid aborts the whole call as a SOAP server fault, so no partial
                // result is returned.
                throw new SoapException("Could not get all the timesheet details: " + ex.Message, SoapException.ServerFaultCode);
            }
            return retVal;
        }
    }
}
