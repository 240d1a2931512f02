/*
 * Converts tracker cases between the database-side TrackerCaseInfo and the service-side
 * OCTrackerCase, whose values sit in a positional array, and applies imported cases to the
 * database. Populate fills the array from a case. GetTrackerCaseInfo reads the array back and
 * resolves status, criticality, category and kind text to list ids through GetFieldValue. UpdateDb
 * chooses update, delete or add for each case, and each write path returns an OCMap holding the
 * case sid and its new modification time. Deletion is an update that marks the case inactive.
 */
using System;
using System.Data;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.Utils;
using LorriLia.DBLayer.Tracker;
using LorriLia.BusinessLayer.Service;
using LorriLia.BusinessLayer.Tracker;
using TrackerFieldsNameId = LorriLia.BusinessLayer.Tracker.TrackerFieldsNameId;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.DBLayer.Service
{	
	public class TrackerCaseDB
	{						
		/// <summary>
		/// Slots 0 to 12 hold fixed fields, slots 13 and 14 stay empty, and user-defined fields
		/// start at slot 15. Each slot's Id defaults to its position plus one. For two UDFs with
		/// sorted keys {1, 3}, the array has 17 slots, and slots 15 and 16 get Ids 16 and 18.
		/// </summary>
		public OCTrackerCase Populate(TrackerCaseInfo tci)
		{
			OCTrackerCase octc = new OCTrackerCase(tci);
			octc.TrackerFieldValues = new TrackerFieldValue[tci.UdfCount() + 15];
			for (int i = 0; i < octc.TrackerFieldValues.Length; i++)
				octc.TrackerFieldValues[i] = new TrackerFieldValue(i + 1, string.Empty);
			octc.TrackerFieldValues[0].Value = tci.CaseNum;
			octc.TrackerFieldValues[1].Value = ChangeUnspecifiedToEmpty(tci.Status);
			octc.TrackerFieldValues[2].Value = ChangeUnspecifiedToEmpty(tci.Criticality);
			octc.TrackerFieldValues[3].Value = ChangeUnspecifiedToEmpty(tci.Category);
			octc.TrackerFieldValues[4].Value = ChangeUnspecifiedToEmpty(tci.Kind);
			octc.TrackerFieldValues[5].Value = tci.CreatedByName;
			octc.TrackerFieldValues[6].Value = tci.ModifiedByName;
			octc.TrackerFieldValues[7].Value = tci.CreatedDate.ToString();
			octc.TrackerFieldValues[8].Value = tci.ModifiedDate.ToString();
			octc.TrackerFieldValues[9].Value = tci.Title;
			octc.TrackerFieldValues[10].Value = tci.Description;
			octc.TrackerFieldValues[11].Value = tci.Resolution;
			octc.TrackerFieldValues[12].Value = tci.Comments;
			int[] sortedKeys = tci.GetSortedKeys();
			for (int i = 0; i < tci.UdfCount(); i++)
			{
				// The default Id is replaced with key + 15, so GetTrackerCaseInfo recovers the UDF
				// key by subtracting 15.
				octc.TrackerFieldValues[15 + i].Id = sortedKeys[i] + 15;
				octc.TrackerFieldValues[15 + i].Value = tci.GetUdf(sortedKeys[i], "Text");
			}
			return octc;
		}
		
		/// <summary>
		/// The placeholder for an unset list value is exported as an empty string; any other value
		/// passes through unchanged.
		/// </summary>
		protected string ChangeUnspecifiedToEmpty(string val)
		{
			return val == Constants.Unspecified ? string.Empty : val;
		}

		/// <summary>
		/// Presence is looked up only when the case carries a sid. ResolveCommand then picks the
		/// action from the policy, the incoming command and that presence, and the result is
		/// written back into octc.Command. Any command other than the three handled yields null.
		/// </summary>
		public OCMap UpdateDb(ref OCTrackerCase octc, int projectId, OCTrackerFields fields, OCServiceImportPolicy policy, ConfigureInfo session)
		{
			OCMap sidMap = null;
			bool bIsInTable = false;
			if (octc.Sid != string.Empty)
			{
				TrackerDB dbObject = new TrackerDB();
				bIsInTable = dbObject.IsTrackerCasePresent(Utils.Service.PrimaryId(octc.Sid, false));
			}
			octc.Command = OCService.ResolveCommand(policy, octc.Command, bIsInTable, octc.Sid);
			switch (octc.Command)
			{
				case OCServiceCommand.Update:
					sidMap = UpdateCase(projectId, ref octc, fields, true, session);
					break;
				case OCServiceCommand.Delete:
					sidMap = DeleteDb(projectId, ref octc, fields, session);
					break;
				case OCServiceCommand.AddNew:
					sidMap = AddNewDb(projectId, ref octc, fields, session);
					break;
			}
			return sidMap;
		}

		/// <summary>
		/// Reverses Populate. Slot 0 gives the case number, slots 1 to 4 become list ids, slots 9
		/// to 12 give the text fields, and each slot from 15 on sets the UDF with key Id - 15.
		/// Dates and user names are not read back. Any exception, such as a too-short array, yields
		/// null.
		/// </summary>
		internal TrackerCaseInfo GetTrackerCaseInfo(int projectId, ref OCTrackerCase octc, OCTrackerFields fields, bool isActive)
		{
			TrackerCaseInfo tci = null;
			try
			{
				tci = new TrackerCaseInfo();
				tci.CaseId = Utils.Service.PrimaryId(octc.Sid, false);
				tci.CaseNum = octc.TrackerFieldValues[0].Value;
				DataSet field_ds = new TrackerDB().GetFieldListValues(projectId);
				tci.StatusId = GetFieldValue(ref field_ds, ref octc, TrackerFieldsNameId.Status);
				tci.CriticalityId = GetFieldValue(ref field_ds, ref octc, TrackerFieldsNameId.Criticality);
				tci.CategoryId = GetFieldValue(ref field_ds, ref octc, TrackerFieldsNameId.Category);
				tci.KindId = GetFieldValue(ref field_ds, ref octc, TrackerFieldsNameId.Kind);
				tci.Title = octc.TrackerFieldValues[9].Value;
				tci.Description = octc.TrackerFieldValues[10].Value;
				tci.Resolution = octc.TrackerFieldValues[11].Value;
				tci.Comments = octc.TrackerFieldValues[12].Value;
				for (int i = 15; i < octc.TrackerFieldValues.Length; i++)
					tci.SetUdf(octc.TrackerFieldValues[i].Id - 15, octc.TrackerFieldValues[i].Value);
				tci.IsActive = isActive;
			}
			catch
			{
				return null;
			}
			return tci;
		}
		/// <summary>
		/// The slot indices 1 to 4 match where Populate writes these fields. The first row of the
		/// list table whose value text exactly equals the slot supplies the id. With no match the
		/// result is Constants.NotAvailable.
		/// </summary>
		internal int GetFieldValue(ref DataSet ds, ref OCTrackerCase octc, TrackerFieldsNameId tfi)
		{
			int ret = Constants.NotAvailable;
			string table = string.Empty;
			int id = Constants.NotAvailable;
			switch (tfi)
			{
				case TrackerFieldsNameId.Status:
					table = "status";
					id = 1;
					break;
				case TrackerFieldsNameId.Criticality:
					table = "criticality";
					id = 2;
					break;
				case TrackerFieldsNameId.Category:
					table = "category";
					id = 3;
					break;
				case TrackerFieldsNameId.Kind:
					table = "kind";
					id = 4;
					break;
			}
			foreach (DataRow row in ds.Tables[table].Rows)
			{
				if ((string)row["value"] == octc.TrackerFieldValues[id].Value)
					return Convert.ToInt32(row["id"]);
			}
			return ret;
		}

		/// <summary>
		/// A positive result from TrackerDB.UpdateCase is taken as the case id and becomes the sid.
		/// After UpdateCaseNumber, the map holds that sid on both sides plus the new modified time
		/// in the sortable "s" format, the same form GetSignature reports as a checksum. Null
		/// fields, a failed conversion or a non-positive result give null.
		/// </summary>
		public OCMap UpdateCase(int projectId, ref OCTrackerCase octc, OCTrackerFields fields, bool isActive, ConfigureInfo session)
		{
			OCMap sidMap = null;
			TrackerCaseInfo tci = GetTrackerCaseInfo(projectId, ref octc, fields, isActive);
			TrackerCaseInfo oldTci = null;
			DataTable dtPagingInfo = null;

			if (fields == null || tci == null)
				return null;

			TrackerDB dbObject = new TrackerDB();

			string oldName = tci.CaseNum;
			int ret = dbObject.UpdateCase(projectId, string.Empty, tci.CaseId, tci,
								ref oldTci, string.Empty, string.Empty, false, session, ref dtPagingInfo, true);
			string sid = new OCService(OCServiceType.TrackerCase, ret).Sid;
			if (ret > 0)
			{
				DateTime newModDate = dbObject.UpdateCaseNumber(projectId, ret, oldName);
				sidMap = new OCMap(sid, sid, newModDate.ToString("s"), true);
			}
			return sidMap;
		}
		public OCMap AddNewDb(int projectId, ref OCTrackerCase octc, OCTrackerFields fields, ConfigureInfo session)
		{
			OCMap sidMap = null;
			TrackerCaseInfo tci = GetTrackerCaseInfo(projectId, ref octc, fields, true);
			if (tci == null)
			{
				return null;
			}
			// Both timestamps are set to local time before insertion. The time returned to the
			// caller still comes from UpdateCaseNumber.
			tci.CreatedDate = tci.ModifiedDate = DateTime.Now;
			TrackerDB dbObject = new TrackerDB();
			DataTable dtPagingInfo = null;
			string oldName = tci.CaseNum;
			int ret = dbObject.InsertCase(projectId, string.Empty, ref tci, string.Empty,
				false, session, ref dtPagingInfo);
			string sid = new OCService(OCServiceType.TrackerCase, ret).Sid;
			if (ret <= 0)
				sidMap = null; 			
			else
			{
				DateTime newModDate = dbObject.UpdateCaseNumber(projectId, ret, oldName);
				sidMap = new OCMap(sid, sid, newModDate.ToString("s"), true);
			}

			return sidMap;
		}
		/// <summary>
		/// The case is rewritten through UpdateCase with isActive false.
		/// </summary>
		public OCMap DeleteDb(int projectId, ref OCTrackerCase octc, OCTrackerFields fields, ConfigureInfo session)
		{
			return UpdateCase(projectId, ref octc, fields, false, session);
		}
	}
}
