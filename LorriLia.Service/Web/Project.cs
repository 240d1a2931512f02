/*
 * Lists the session group's projects for the web service and inserts new ones, mapping between
 * ProjectDB records and rows of the Project.xsd schema. GetDataSet reads a client-and-project
 * list, then loads each listed project in full with GetProject. Insert builds a ProjectInfo from
 * each input row, defaulting absent optional columns, and reports the new serial.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.IO;

using LorriLia.Utils;
using LorriLia.DBLayer.Projects;
using LorriLia.BusinessLayer.Projects;

namespace LorriLia.Service.Web
{
    class Project : ServiceBase
    {
        // this class handles only timesheet projects
        internal static string GetXmlSchema()
        {
            return OCFile.ReadTextFile(new OCResources().ResourceDiskPath("Service/Web/Project.xsd"));
        }

        internal static DataSet GetDataSet(string columnNumbers, string filterName, string sortClause, int option)
        {
            // A non-empty or null filter parameter is rejected outside the try, so it keeps its
            // client fault code instead of becoming the server fault below.
            if (columnNumbers != string.Empty || filterName != string.Empty ||
                sortClause != string.Empty)
            {
                throw new SoapException("columnNumbers, filterName or sortClause parameters "+
                    "for this service type is not supported. Please pass empty string for these parameters",
                    SoapException.ClientFaultCode);
            }

            DataSet ds = new DataSet();
            string dsSchema = GetXmlSchema();
            TextReader tr = new StringReader(dsSchema);
            ds.ReadXmlSchema(tr);
            tr.Close();
            ProjectInfo projectInfo = null;
            ProjectDB projectDB = new ProjectDB();
            try
            {
                DataRow dr;
                // Option 1 forces the list restricted to the current user, even for
                // administrators. Non-administrators get the restricted list whatever option they
                // pass; only an administrator with another option gets the full group list.
                DataSet collection = (option == 1 || !SessionSettings.IsAdmin) ? projectDB.GetClientAndProjectRestrictedList(SessionSettings.GroupId, SessionSettings.UserId) : projectDB.GetClientAndProjectList(SessionSettings.GroupId);
                int projectId = -1;
                foreach (DataRow clientAndProjectCollection in collection.Tables[0].Rows)
                {
                    // List rows without a projectId produce no output row.
                    if (!Convert.IsDBNull(clientAndProjectCollection["projectId"]))
                    {
                        projectId = Convert.ToInt32(clientAndProjectCollection["projectId"]);
                        // One GetProject call is made per listed project; of the list row, only
                        // projectId and screenName are used.
                        projectInfo = projectDB.GetProject(projectId);
                        dr = ds.Tables[0].NewRow();
                        dr["sid"] = Utils.Service.GetSerial(OCServiceType.Project, projectId);
                        // Projects go out unlocked and, through the constant below, always flagged
                        // active.
                        dr["isLock"] = false;
                        dr["tag"] = string.Empty;
                        dr["projectId"] = projectId;
                        dr["accountSid"] = Utils.Service.GetSerial(OCServiceType.Account, projectInfo.AccountId);
                        dr["projectName"] = projectInfo.ProjectName;
                        // The schema's id column holds the project code; the numeric id goes in
                        // projectId.
                        dr["id"] = projectInfo.ProjectCode;
                        dr["contactPerson"] = projectInfo.ContactPerson;
                        dr["contactPhone"] = projectInfo.ContactPhone;
                        dr["startDate"] = projectInfo.StartDate;
                        dr["endDate"] = projectInfo.EndDate;
                        dr["percentCompleted"] = projectInfo.PercentCompleted;
                        dr["budgetedHours"] = projectInfo.BudgetedHours;
                        dr["budgetedAmount"] = projectInfo.BudgetedAmount;
                        dr["amountSpent"] = projectInfo.AmountSpent;
                        dr["notes"] = projectInfo.Notes;
                        dr["isActive"] = true;
                        dr["screenName"] = LorriLia.Utils.OCConvert.ReplaceDBNull(clientAndProjectCollection["screenName"], string.Empty);
                        ds.Tables[0].Rows.Add(dr);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new SoapException("Could not get all the projects: " + ex.Message,
                    SoapException.ServerFaultCode);
            }
            return ds;
        }

        /// <summary>
        /// There is no per-row try: an exception stops the loop and propagates, and rows already
        /// passed to InsertProject are not undone here. accountSid and projectName are cast
        /// directly, so a null in either throws. The other columns fall back to an empty string,
        /// DateTime.MinValue, 0.0 or false.
        /// </summary>
        internal static DataSet Insert(DataSet ds)
        {
            DataSet outDS = SetReturnDataSet();
            ProjectInfo projectInfo = null;

            foreach(DataRow dr in ds.Tables[0].Rows)
            {
                projectInfo = new ProjectInfo();
                projectInfo.AccountId = Utils.Service.PrimaryId((string)dr["accountSid"]);
                projectInfo.ProjectName = (string)dr["projectName"];
                projectInfo.ContactPerson = LorriLia.Utils.OCConvert.ReplaceDBNull(dr["contactPerson"], string.Empty);
                projectInfo.ContactPhone = LorriLia.Utils.OCConvert.ReplaceDBNull(dr["contactPhone"], string.Empty);
                projectInfo.StartDate = LorriLia.Utils.OCConvert.ReplaceDBNull(dr["startDate"], DateTime.MinValue);
                projectInfo.EndDate = LorriLia.Utils.OCConvert.ReplaceDBNull(dr["endDate"], DateTime.MinValue);
                projectInfo.PercentCompleted = LorriLia.Utils.OCConvert.ReplaceDBNull(dr["percentCompleted"], 0.0);
                projectInfo.BudgetedHours = LorriLia.Utils.OCConvert.ReplaceDBNull(dr["budgetedHours"], 0.0);
                projectInfo.BudgetedAmount = LorriLia.Utils.OCConvert.ReplaceDBNull(dr["budgetedAmount"], 0.0);
                projectInfo.AmountSpent = LorriLia.Utils.OCConvert.ReplaceDBNull(dr["amountSpent"], 0.0);
                projectInfo.Notes = LorriLia.Utils.OCConvert.ReplaceDBNull(dr["notes"], string.Empty);
                // isActive defaults to false, so a row without it is stored as "N".
                projectInfo.IsActive = LorriLia.Utils.OCConvert.ReplaceDBNull(dr["isActive"], false) ?
                            "Y" : "N";
                projectInfo.ScreenName = LorriLia.Utils.OCConvert.ReplaceDBNull(dr["screenName"], string.Empty);

                int id = new ProjectDB().InsertProject(projectInfo);
                string sid = Utils.Service.GetSerial(OCServiceType.Project, id);
                // Status 0 is reported for every row; the id InsertProject returns is not checked.
                ServiceBase.AddReturnValue(outDS, sid, id, DateTime.MinValue, 0, "");
            }
            return outDS;
        }
    }
}
