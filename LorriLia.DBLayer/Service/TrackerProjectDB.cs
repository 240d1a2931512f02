/*
 * Moves whole tracker projects between the database, schema-validated XML and the OCTrackerProject
 * service object. Loading builds each case as a TrackerCaseInfo from the case list tables,
 * converts it with TrackerCaseDB.Populate, then attaches the field definitions and project info.
 * The import paths validate the target, convert boolean values, set the project name and hand each
 * case to TrackerCaseDB. SetChanges applies a batch of case edits after a write-permission check.
 * GetSignature pairs each case sid with its modification time, the same form the write paths
 * return.
 */
using System;
using System.Data;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.Utils;
using LorriLia.DBLayer.Tracker;
using LorriLia.DBLayer.Security;
using LorriLia.BusinessLayer.Service;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.BusinessLayer.Security;
using System.Text.RegularExpressions;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.DBLayer.Service
{
	public class TrackerProjectDB
	{
		/// <summary>
		/// A non-blank validation message raises FileInfoReadError before any deserialization.
		/// </summary>
		public OCTrackerProject Populate(string xmlFile, string schemaPath)
		{
			OCTrackerProject ltp = new OCTrackerProject();
			XmlValidation xv = new XmlValidation();
			string error = xv.ValidateXml(xmlFile, schemaPath);
			if (error.Trim() != string.Empty)
				throw new OCException(ExceptionType.FileInfoReadError, error);
			return (OCTrackerProject)Utils.Service.DeserializeXml(xmlFile, ltp);
		}
		public OCTrackerProject Populate(int projectId, int currentUserId, int currentGroupId)
		{
			TrackerDB dbObject = new TrackerDB();
			OCTrackerProject octp = new OCTrackerProject(projectId);
			DataTable dt = dbObject.GetFieldNames(projectId);
            DataSet ds = dbObject.GetCaseListInfoAll(projectId, string.Empty, string.Empty, 0, null, string.Empty, false, currentUserId, currentGroupId);
			DataRow row;
			int len = ds.Tables["data"].Rows.Count;
			TrackerCaseInfo[] tci = new TrackerCaseInfo[len];
			for (int i = 0; i < len; i++)
			{
				row = ds.Tables["data"].Rows[i];
				tci[i] = new TrackerCaseInfo();
				// Columns 0 to 11 of the data table are read by position. The list ids are set to
				// 0, and only their display text is filled.
				tci[i].CaseId = Convert.ToInt32(row[0]);
				tci[i].CaseNum = (string)row[1];
				tci[i].Title = (string)row[2];
				tci[i].Description = (string)row[3];
				tci[i].CreatedDate = (DateTime)row[4];
				tci[i].Status = (string)row[5];
				tci[i].Criticality = (string)row[6];
				tci[i].Category = (string)row[7];
				tci[i].Kind = (string)row[8];
				tci[i].CreatedByName = (string)row[9];
				tci[i].ModifiedByName = (string)row[10];
				tci[i].ModifiedDate = (DateTime)row[11];
				tci[i].StatusId = 0;
				tci[i].CriticalityId = 0;
				tci[i].KindId = 0;
				tci[i].CategoryId = 0;
				//MANUALLY GET OTHER UDFs
				for (int j = 14; j < ds.Tables["data"].Columns.Count; j++)
				{
					// Column j of the data table pairs with row j + 2 of the field names table,
					// and that row's id minus 15 is the UDF key. For example, if row 16 has id 16,
					// column 14 feeds key 1. Null cells become empty strings.
					int k = (int)dt.Rows[j + 2]["id"] - 15;
					tci[i].SetUdf(k, Convert.IsDBNull(row[j]) ? string.Empty : row[j].ToString());
				}
				// Every dataExt row is scanned for each case. A match replaces the description and
				// fills resolution and comments, with characters 0x00 through 0x09, tab included,
				// removed.
				for (int j = 0; j < ds.Tables["dataExt"].Rows.Count; j++)
				{
					row = ds.Tables["dataExt"].Rows[j];
					if (tci[i].CaseId == Convert.ToInt32(row[0]))
                    {
                        tci[i].Description = Regex.Replace((string)row[1], @"[\x00-\x09]", "");
                        tci[i].Resolution = Regex.Replace((string)row[2], @"[\x00-\x09]", "");
                        tci[i].Comments = Regex.Replace((string)row[3], @"[\x00-\x09]", "");
					}
				}
			}
			octp.OCTrackerFieldValues = new OCTrackerCase[len];
			for (int i = 0; i < len; i++)
				octp.OCTrackerFieldValues[i] = new TrackerCaseDB().Populate(tci[i]);
			octp.OCTrackerFields = new TrackerFieldsDB().Populate(projectId);
			octp.TrackerProjectInfo = dbObject.GetProjectInfo(projectId);
			return octp;
		}
		public OCService[] GetSignature(string sid, int currentUserId, int currentGroupId)
		{
			int pid = Utils.Service.PrimaryId(sid, false);
			Security.SecurityObjectDB soDB = new Security.SecurityObjectDB();
			// Read access is checked before the sid. A sid that fails IsApplicationOk returns null
			// rather than throwing.
			SecurityObject so = soDB.GetAccessInfo(currentGroupId, currentUserId, ObjectType.Tracker, pid);
			if (!so.AccessRead)
				throw new OCException(ExceptionType.NoPermission, "No Permission to access tracker project");
			if (Utils.Service.IsApplicationOk(sid, OCServiceType.TrackerProject, false))
			{
				DataSet ds = new TrackerDB().GetCaseListInfo(pid, string.Empty, string.Empty, 0, null, string.Empty, true, false, currentUserId, currentGroupId, null, string.Empty);
				DataRow row;
				int len = ds.Tables["data"].Rows.Count;
				OCService[] sapCaseInfo = new OCService[len];
				for (int i = 0; i < len; i++)
				{
					row = ds.Tables["data"].Rows[i];
					sapCaseInfo[i] = new OCService();
					sapCaseInfo[i].Sid = new OCService(OCServiceType.TrackerCase,Convert.ToInt32(row[0])).Sid;
					// Column 11 is the case's modified date, formatted with "s" to match the times
					// that TrackerCaseDB returns in its maps.
					sapCaseInfo[i].Checksum = ((DateTime)row[11]).ToString("s");
				}
				return sapCaseInfo;
			}
			return null;
		}
		public OCServiceReturnStatus UpdateDb(ref OCTrackerProject octp, int projectId, OCServiceImportPolicy policy, ConfigureInfo session)
		{
            // Nothing is written unless sid validation returns OK. This status is the only result;
            // the maps for each case are not collected.
            OCServiceReturnStatus retval = General.ValidateSid(projectId, octp, OCServiceType.TrackerProject, session.GroupId);
			if (retval == OCServiceReturnStatus.OK)
			{
				ConvertTrackerScreenToBooleanDB(octp);
				// Overwrite always renames the project. Merge renames it only when the project's
				// own command is Update.
				switch (policy)
				{
					case OCServiceImportPolicy.Overwrite:
						new TrackerDB().UpdateProjectName(octp.TrackerProjectInfo.ProjectId, octp.TrackerProjectInfo.ProjectName);
						break;
					case OCServiceImportPolicy.Merge:
						switch (octp.Command)
						{
							case OCServiceCommand.Update:
								new TrackerDB().UpdateProjectName(octp.TrackerProjectInfo.ProjectId, octp.TrackerProjectInfo.ProjectName);
								break;
						}
						break;
				}
				foreach (OCTrackerCase octc in octp.OCTrackerFieldValues)
				{
					// The loop variable is copied into a local because a foreach variable cannot
					// be passed by ref. The target id comes from octp.TrackerProjectInfo, not from
					// the projectId argument.
					OCTrackerCase ltc = octc;
					new TrackerCaseDB().UpdateDb(ref ltc, octp.TrackerProjectInfo.ProjectId, octp.OCTrackerFields, policy, session);
				}
			}

			return retval;
		}
		public OCServiceReturnStatus DeleteDb(ref OCTrackerProject octp)
		{
			new TrackerDB().ArchiveProject(octp.TrackerProjectInfo.ProjectId,true);
			return OCServiceReturnStatus.OK;
		}
		public OCServiceReturnStatus AddNewDb(ref OCTrackerProject octp, string projectName, ConfigureInfo session)
		{
			OCServiceReturnStatus retval = OCServiceReturnStatus.OK;
			ConvertTrackerScreenToBooleanDB(octp);
			if (projectName != string.Empty)
				octp.TrackerProjectInfo.ProjectName = projectName;
			// A negative id from project creation stops the import. Otherwise the new id replaces
			// the imported one before the fields and cases are written under it, and OK is
			// returned without checking those inserts.
			int projI = new TrackerSyncDB().CreateNewProject(octp.TrackerProjectInfo, session.GroupId, session.UserId);
			if (projI < 0) return OCServiceReturnStatus.UpdateFailed;
			octp.TrackerProjectInfo.ProjectId = projI;
			OCTrackerFields tf = octp.OCTrackerFields;
			new TrackerFieldsDB().AddNewDb(ref tf, octp.TrackerProjectInfo.ProjectId);
			foreach (OCTrackerCase octc in octp.OCTrackerFieldValues)
			{
				OCTrackerCase ltc = octc;
				new TrackerCaseDB().AddNewDb(octp.TrackerProjectInfo.ProjectId, ref ltc, octp.OCTrackerFields, session);
			}
			return retval;
		}
		public OCMap [] SetChanges(int projectId, OCTrackerCase[] changes, ConfigureInfo session)
		{
			Security.SecurityObjectDB soDB = new Security.SecurityObjectDB();
			SecurityObject so = soDB.GetAccessInfo(session.GroupId, session.UserId, ObjectType.Tracker, projectId);
			if (!so.AccessWrite)
				throw new OCException(ExceptionType.NoPermission, "No Permission to change tracker project");
			
			// Field definitions come from the database, not from the caller. sidMap[i] is the
			// result for changes[i] and is null where TrackerCaseDB wrote nothing.
			OCTrackerFields otf = new TrackerFieldsDB().Populate(projectId);
			OCMap[] sidMap = new OCMap[changes.Length];
			for (int i = 0; i < changes.Length; i++)
			{
				OCTrackerCase ctf = changes[i];
				sidMap[i] = new TrackerCaseDB().UpdateDb(ref ctf, projectId, otf, OCServiceImportPolicy.Merge, session);
			}
			return sidMap;
		}
	
		/// <summary>
		/// Relies on field j and value slot j describing the same field. For every field of boolean
		/// type, slot j is converted in every case. A null project returns at once.
		/// </summary>
		public void ConvertTrackerScreenToBooleanDB(OCTrackerProject octp)
		{
			if (octp == null) return;
			for (int j = 0; j < octp.OCTrackerFields.TrackerFields.Length; j++)
			{
				OCTrackerField octf = octp.OCTrackerFields.TrackerFields[j];
				if (octf.Type == Constants.UdfBooleanName)
				{
					foreach (OCTrackerCase octc in octp.OCTrackerFieldValues)
					{
						octc.TrackerFieldValues[j].Value = OCConvert.ConvertTrackerScreenToBooleanDB(octc.TrackerFieldValues[j].Value);
					}
				}
			}
		}
	}
}
