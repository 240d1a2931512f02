/*
 * Exposes the session group's timesheet tasks as service items and adds new ones through
 * TimesheetDB. GetDataSet finds the group's active timesheet task set and lists its tasks, mapping
 * task, project and account ids to serials. Insert makes sure the group has an empty task before
 * adding each input row as an active task.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.IO;
using System.Collections.Generic;

using LorriLia.Utils;
using LorriLia.DBLayer.TE;
using LorriLia.BusinessLayer.TE.Timesheet;

namespace LorriLia.Service.Web
{
    class ServiceItem : ServiceBase
    {
        // this class handles only timesheet service items
        internal static string GetXmlSchema()
        {
            return OCFile.ReadTextFile(new OCResources().ResourceDiskPath("Service/Web/ServiceItem.xsd"));
        }

        internal static DataSet GetDataSet(string columnNumbers, string filterName, string sortClause)
        {
            // Any filter parameter other than string.Empty, null included, draws a client fault
            // before the schema is loaded.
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
            TimesheetDB timesheetDB = new TimesheetDB();
            try
            {
                DataRow dr;
                // The task list is fetched by the GroupId that GetActiveTimesheetTasksInfo
                // returns, not straight from the session.
                GroupTimesheetTaskInfo timesheetTasksInfo = timesheetDB.GetActiveTimesheetTasksInfo(SessionSettings.GroupId);
                System.Collections.ArrayList timesheetTasks = timesheetDB.GetTimesheetTasks(timesheetTasksInfo.GroupId);
                foreach (TimesheetTaskInfo timesheetTask in timesheetTasks)
                {
                    dr = ds.Tables[0].NewRow();
                    dr["sid"] = Utils.Service.GetSerial(OCServiceType.ServiceItem, timesheetTask.TaskId);
                    dr["isLock"] = true;
                    dr["tag"] = string.Empty;
                    dr["taskId"] = timesheetTask.TaskId;
                    dr["taskCode"] = timesheetTask.TaskCode;
                    dr["taskName"] = timesheetTask.TaskName;
                    // Constants.NotAvailable marks a task with no project or account and is sent
                    // as an empty string instead of a serial; Insert maps a null sid back to that
                    // constant.
                    dr["projectSid"] = ((timesheetTask.ProjectId == Constants.NotAvailable) ? string.Empty :
                        Utils.Service.GetSerial(OCServiceType.Project, timesheetTask.ProjectId));
                    dr["accountSid"] = ((timesheetTask.AccountId == Constants.NotAvailable) ? string.Empty :
                        Utils.Service.GetSerial(OCServiceType.Account, timesheetTask.AccountId));
                    // Only a stored "Y" becomes true.
                    dr["IsBillable"] = (timesheetTask.IsBillable == "Y") ? true : false;
                    dr["isBillableModify"] = (timesheetTask.AllowBillableModify == "Y") ? true : false;
                    ds.Tables[0].Rows.Add(dr);
                }
            }
            catch (Exception ex)
            {
                throw new SoapException("Could not get all the service items: " + ex.Message,
                    SoapException.ServerFaultCode);
            }
            return ds;
        }

        /// <summary>
        /// There is no per-row try, so an exception ends the call. The empty-task check runs once
        /// per call, before any row, and CreateEmptyTask is called only when
        /// IsEmptyTimesheetTaskPresent returns false.
        /// </summary>
        internal static DataSet Insert(DataSet ds)
        {
            TimesheetDB timesheetDB = new TimesheetDB();
            if (!timesheetDB.IsEmptyTimesheetTaskPresent(SessionSettings.GroupId))
            {
                timesheetDB.CreateEmptyTask(SessionSettings.GroupId);
            }
            TimesheetTaskInfo timesheetTaskInfo;
            DataSet outDS = SetReturnDataSet();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                timesheetTaskInfo = new TimesheetTaskInfo();
                timesheetTaskInfo.TaskCode = Utils.OCConvert.ReplaceDBNull(dr["taskCode"], string.Empty);
                // ToString turns a null taskName into an empty string instead of throwing.
                timesheetTaskInfo.TaskName = dr["taskName"].ToString();
                timesheetTaskInfo.GroupId = SessionSettings.GroupId;
                timesheetTaskInfo.IsActive = "Y";
                // Only DBNull maps to NotAvailable; an empty-string sid is still handed to
                // PrimaryId.
                timesheetTaskInfo.ProjectId = ((dr["projectSid"] == DBNull.Value) ? Constants.NotAvailable :
                    Utils.Service.PrimaryId((string)dr["projectSid"]));
                timesheetTaskInfo.AccountId = ((dr["accountSid"] == DBNull.Value) ? Constants.NotAvailable :
                    Utils.Service.PrimaryId((string)dr["accountSid"]));
                // Absent flags default to false and are stored as "N", while IsActive is set to
                // "Y" for every new task.
                timesheetTaskInfo.IsBillable = Utils.OCConvert.ReplaceDBNull(dr["isBillable"], false) ?
                            "Y" : "N";
                timesheetTaskInfo.AllowBillableModify = Utils.OCConvert.ReplaceDBNull(dr["isBillableModify"], false) ?
                            "Y" : "N";
                int id = timesheetDB.insertTimesheetTaskInfo(timesheetTaskInfo);
                // A non-positive id is reported with sid "-1", id -1, status -1 and an empty
                // message.
                if (id > 0)
                {
                    string sid = LorriLia.Utils.Service.GetSerial(OCServiceType.ServiceItem, id);
                    ServiceBase.AddReturnValue(outDS, sid, id, DateTime.MinValue, 0, "");
                }
                else
                {
                    ServiceBase.AddReturnValue(outDS, "-1", -1, DateTime.MinValue, -1, "");
                }
            }
            return outDS;
        }

    }
}
