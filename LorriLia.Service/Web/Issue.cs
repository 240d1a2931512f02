using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Web.Services.Protocols;

using LorriLia.Utils;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.DBLayer.Tracker;

namespace LorriLia.Service.Web
{
    class Issue : ServiceBase
    {
        internal static string GetXmlSchema()
        {
            return OCFile.ReadTextFile(new OCResources().ResourceDiskPath("Service/Web/Issue.xsd"));
        }

        /// <summary>
        /// The cases of one binder; the filter "ParentSid:&lt;binder sid&gt;" is required.
        /// </summary>
        internal static DataSet GetDataSet(string columnNumbers, string filterName, string sortClause)
        {
            if (columnNumbers != string.Empty || sortClause != string.Empty)
            {
                throw new SoapException("columnNumbers or sortClause parameters for this service type is not supported. Please pass empty string for these parameters", SoapException.ClientFaultCode);
            }
            if (filterName == null || !filterName.StartsWith("ParentSid:"))
            {
                throw new SoapException("Filters with ParentSid is only supported. Make sure that the filter string starts with ParentSid:", SoapException.ClientFaultCode);
            }
            string sid = filterName.Substring(10).Trim().ToLower();
            string strErrorMessage = ValidateSidAndApplication(sid, OCServiceType.TrackerBinder);
            if (strErrorMessage.Length > 0)
            {
                throw new SoapException("Parent Sid supplied is not valid: " + strErrorMessage, SoapException.ClientFaultCode);
            }

            ConfigureInfo configureInfo = SessionSettings.GetConfigureInfo();
            DataSet ds = new DataSet();
            TextReader tr = new StringReader(GetXmlSchema());
            ds.ReadXmlSchema(tr);
            tr.Close();
            TrackerDB trackerDB = new TrackerDB();
            DataSet rs = trackerDB.GetCaseListInfo(Utils.Service.PrimaryId(sid), string.Empty, string.Empty, 0, new ArrayList(), string.Empty, true, true, configureInfo.UserId, configureInfo.GroupId, configureInfo);
            foreach (DataRow row in rs.Tables[2].Rows)
            {
                TrackerCaseInfo ci = trackerDB.GetFieldValues(OCConvert.ReplaceDBNull(row["cid"], -1), true);
                DataRow dr = ds.Tables[0].NewRow();
                dr["sid"] = Utils.Service.GetSerial(OCServiceType.Issue, ci.CaseId);
                dr["isLock"] = false;
                dr["tag"] = string.Empty;
                dr["binderSid"] = sid;
                dr["caseNum"] = ci.CaseNum;
                dr["title"] = ci.Title;
                dr["description"] = ci.Description;
                dr["resolution"] = ci.Resolution;
                dr["comments"] = ci.Comments;
                dr["kindId"] = ci.KindId;
                dr["statusId"] = ci.StatusId;
                dr["criticalityId"] = ci.CriticalityId;
                dr["categoryId"] = ci.CategoryId;
                dr["assignedToUserSid"] = ci.AssignedId == -1 ? string.Empty : Utils.Service.GetSerial(OCServiceType.Person, ci.AssignedId);
                ds.Tables[0].Rows.Add(dr);
            }
            return ds;
        }

        internal static DataSet Insert(DataSet ds)
        {
            ConfigureInfo configureInfo = SessionSettings.GetConfigureInfo();
            if (!configureInfo.IsAllowed(AccessFunction.AddDesktopTracker))
            {
                throw new SoapException("You do not have permission to create tracker case. Please contact your System Administrator", SoapException.ClientFaultCode);
            }

            DataSet retDataSet = SetReturnDataSet();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                TrackerCaseInfo ci = new TrackerCaseInfo();
                ci.ProjectId = Utils.Service.PrimaryId((string)dr["binderSid"]);
                ci.Title = OCConvert.ReplaceDBNull(dr["title"], string.Empty);
                ci.Description = OCConvert.ReplaceDBNull(dr["description"], string.Empty);
                ci.Resolution = OCConvert.ReplaceDBNull(dr["resolution"], string.Empty);
                ci.Comments = OCConvert.ReplaceDBNull(dr["comments"], string.Empty);
                ci.KindId = OCConvert.ReplaceDBNull(dr["kindId"], -1);
                ci.StatusId = OCConvert.ReplaceDBNull(dr["statusId"], -1);
                ci.CriticalityId = OCConvert.ReplaceDBNull(dr["criticalityId"], -1);
                ci.CategoryId = OCConvert.ReplaceDBNull(dr["categoryId"], -1);
                string assigned = OCConvert.ReplaceDBNull(dr["assignedToUserSid"], string.Empty);
                ci.AssignedId = assigned == string.Empty ? -1 : Utils.Service.PrimaryId(assigned);
                DataTable fieldNames = new DataTable();
                try
                {
                    new TrackerDB().InsertCase(ci.ProjectId, string.Empty, ref ci, string.Empty, false, configureInfo, ref fieldNames);
                    AddReturnValue(retDataSet, Utils.Service.GetSerial(OCServiceType.Issue, ci.CaseId), ci.CaseId, DateTime.MinValue, 0, string.Empty);
                }
                catch (Exception le)
                {
                    AddReturnValue(retDataSet, OCConvert.ReplaceDBNull(dr["sid"], string.Empty), -1, DateTime.MinValue, -1, "Error: Could not insert the issue: " + le.Message);
                }
            }
            return retDataSet;
        }
    }
}
