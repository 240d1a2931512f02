/*
 * Converts DataSets exchanged by a SOAP-style web service into metabase records for contacts,
 * accounts, opportunities and campaigns, and converts those records back. Insert and Update handle
 * each incoming row on its own. They check permissions and locks, map columns to metabase field
 * ids and write through MetaDB. Each row gets its own status row in the returned DataSet, so one
 * failing row does not stop the rest. GetDataSet reads every record, applies an optional "Search:"
 * filter, shapes rows with an XSD schema and swaps lookup ids for display text; contacts also get
 * photo bytes, notes, a tag and attachment links. Each operation has an overload that takes the
 * ConfigureInfo from the session, and SearchId is thread-static state that the account-restriction
 * helpers share with their list predicate.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.Configuration;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.OfficePortal;
using LorriLia.BusinessLayer.Projects;
using LorriLia.BusinessLayer.Security;
using LorriLia.BusinessLayer.Service;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.DBLayer.Projects;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.Service;
using LorriLia.Utils;
using LorriLia.Service.Rest.Repository;

namespace LorriLia.Service.Web
{
	public class MetaEntity : ServiceBase
	{
		/// <summary>
		/// Holds the value that IsValueExistsInList compares against, so callers assign it just
		/// before each ids.Exists call. ThreadStatic gives each thread its own copy, so requests
		/// running on different threads do not overwrite each other's value.
		/// </summary>
		[ThreadStatic]
		internal static int SearchId;
		/// <summary>
		/// Only these four entities have a schema; any other entity raises a client SOAP fault. The
		/// returned XSD text is what GetDataSet uses to define the columns of its result table.
		/// </summary>
		public static String GetXmlSchema(MetaConstants.MetaEntity me)
		{
			String schemaFile = String.Empty;
			switch (me)
			{
				case MetaConstants.MetaEntity.Contact:
					schemaFile = "Service/Web/Contact.xsd";
					break;
				case MetaConstants.MetaEntity.Account:
					schemaFile = "Service/Web/Account.xsd";
					break;
				case MetaConstants.MetaEntity.Opportunity:
					schemaFile = "Service/Web/Opportunity.xsd";
					break;
				case MetaConstants.MetaEntity.Campaign:
					schemaFile = "Service/Web/Campaign.xsd";
					break;
				default:
					throw new SoapException("Error: The schema is not implemented yet", SoapException.ClientFaultCode);
			}
			return OCFile.ReadTextFile(new OCResources().ResourceDiskPath(schemaFile));
		}

		/// <summary>
		/// Builds "&lt;meta table&gt;.&lt;metaName&gt;", for example "contactmeta." + metaName for
		/// a fixed contact field or "contactmetaudf." + metaName for a custom one, and looks that
		/// key up in the schema. Callers treat an empty result as a field with no input column.
		/// </summary>
		public static String GetInputColumnName(MetaConstants.MetaEntity me, bool isFixed, String metaName)
		{
			String metaTaleName = GetMetaTableName(me, isFixed);
			return MetaInformation.SchemaLookupMeta(me, metaTaleName + "." + metaName);
		}

		/// <summary>
		/// Turns one input row into a Hashtable keyed by metabase field id. Column index i and
		/// field row j always advance together, because the skip path increments j before
		/// continuing, so j equals i minus firstCol. The loop ends at the last input column or when
		/// the field rows run out, whichever comes first.
		/// </summary>
		public static Hashtable GetHashTableValues(MetaConstants.MetaEntity me, DataRow drow, DataSet dsMetaBase, bool isUpdate, int columnsCount)
		{
			Hashtable htMeta = new Hashtable();

			int j = 0;
			// Contact rows carry five leading columns before the first field column and the other
			// entities carry three, so for a contact column i = 5 pairs with field row j = 0.
			int firstCol = me == MetaConstants.MetaEntity.Contact ? 5 : 3;

			for (int i = firstCol; i < columnsCount; i++)
			{
				if (j >= dsMetaBase.Tables[0].Rows.Count)
					break;
				String metaName = (String)dsMetaBase.Tables[0].Rows[j]["columnName"];
				int metaId = Convert.ToInt32(dsMetaBase.Tables[0].Rows[j]["id"]);
				bool IsFixed = Convert.ToBoolean(dsMetaBase.Tables[0].Rows[j]["isFixed"]);

				String columnName = GetInputColumnName(me, IsFixed, metaName);
				if (columnName == String.Empty)
				{
					j++;
					continue;
				}

				// The DataRow indexer throws when the row has no column with the mapped name, and
				// that exception ends up as a Failure status in the caller's catch.
				object columnValue = drow[columnName];
				// For custom fields the first three characters of metaName are dropped and the
				// rest is parsed as a number. A suffix of 7 reads drow["udf7"], while a suffix of
				// 12 (anything 11 or above) gives String.Empty. A suffix that is not numeric makes
				// Convert.ToInt32 throw.
				if (!IsFixed)
				{
					//cp fields
					columnValue = Convert.ToInt32(metaName.Substring(3)) < 11 //First 10 are entity type fields
						? drow["udf" + metaName.Substring(3)]
						: String.Empty;
				}

				// Parent link fields are always stored as -1, whatever the row holds.
				if (metaName == "parent_object_type" ||
					metaName == "parent_object_id")
				{
					htMeta[metaId] = -1;
				}
				else
				{
					// Starts every field at null so that unmatched list values and null yes/no
					// values stay null.
					htMeta[metaId] = null;
					MetaConstants.MetaType type = (MetaConstants.MetaType)(short)dsMetaBase.Tables[0].Rows[j]["type"];
					switch (MetaConstants.GetBasicType(type))
					{
						case MetaConstants.MetaBasicType.List:
							// A list value is looked up only when both the positional column
							// drow[i] and the mapped value are non-null.
							if (!Convert.IsDBNull(drow[i]) && !Convert.IsDBNull(columnValue) && columnValue != null)
							{
								// lookUpId is an index into dsMetaBase.Tables, and that table
								// holds value/id pairs. The first exact, case-sensitive match on
								// value gives the stored id; with no match, or with lookUpId -1,
								// the field stays null.
								int lookUpId = (int)dsMetaBase.Tables[0].Rows[j]["lookUpId"];
								if (lookUpId > -1)
								{
									DataTable dt = dsMetaBase.Tables[lookUpId];
									for (int k = 0; k < dt.Rows.Count; k++)
									{
										if ((String)dt.Rows[k]["value"] == (String)columnValue)
										{
											htMeta[metaId] = (int)dt.Rows[k]["id"];
											break;
										}
									}
								}
							}
							break;
						case MetaConstants.MetaBasicType.YesNo:
							if (!Convert.IsDBNull(columnValue))
								htMeta[metaId] = columnValue;
							break;
						case MetaConstants.MetaBasicType.Text:
							// Text fields turn a database null into an empty string, unlike the
							// default branch, which keeps null.
							htMeta[metaId] = Convert.IsDBNull(columnValue) ? String.Empty : columnValue;
							break;
						default:
							htMeta[metaId] = Convert.IsDBNull(columnValue) ? null : columnValue;
							break;
					}
				}
				j++;
			}

			return htMeta;
		}

		/// <summary>
		/// Session-based wrapper that returns true only for Success; OnLocked and AuditFail both
		/// come back as false.
		/// </summary>
		internal static bool Delete(MetaConstants.MetaEntity metaEntity, String sid)
		{
			OCServiceReturnStatus retStatus = Delete(SessionSettings.GetConfigureInfo(), metaEntity, sid);
			return retStatus == OCServiceReturnStatus.Success;
		}

		/// <summary>
		/// Decodes sid into a primary key, using the encrypted form when option asks for it. A
		/// missing record or a locked one returns OnLocked. A positive delete status also removes
		/// the record's attachments, a negative one returns AuditFail, and zero still returns
		/// Success without touching attachments.
		/// </summary>
		public static OCServiceReturnStatus Delete(ConfigureInfo configureInfo, MetaConstants.MetaEntity metaEntity, String sid, MetaEntityOptionEnum option = MetaEntityOptionEnum.None)
		{
			int metaId = LorriLia.Utils.Service.PrimaryId(sid, Util.IsEncrypt(option));
			var ret = new MetaDB().GetDataInfoByPk(metaEntity, configureInfo.GroupId, metaId, configureInfo);

			// Because of short-circuit evaluation, GetOwnerId runs only when a record was found.
			if (ret == null || IsLock(configureInfo, metaEntity, metaId, GetOwnerId(ret)))
				return OCServiceReturnStatus.OnLocked;

			int status = new MetaDB().Delete(metaEntity, configureInfo.GroupId, new List<int> { metaId },
				configureInfo.UserId, configureInfo.GroupId);
			if (status > 0)
			{
				var documentDb = new DocumentDB();
				documentDb.RemoveAllMetaAttachments(metaEntity, new List<int> { metaId }, configureInfo.UserId);
			}
			else if (status < 0)
				return OCServiceReturnStatus.AuditFail;
			return OCServiceReturnStatus.Success;
		}

		private static bool IsInsertAllowed(MetaConstants.MetaEntity me)
		{
			return IsInsertAllowed(SessionSettings.GetConfigureInfo(), me);
		}

		/// <summary>
		/// Only Contact, Account, Opportunity, Task and Campaign are gated by role flags; Address,
		/// Lead and every other entity are always allowed.
		/// </summary>
		private static bool IsInsertAllowed(ConfigureInfo configureInfo, MetaConstants.MetaEntity me)
		{
			bool allowed = true;
			switch (me)
			{
				case MetaConstants.MetaEntity.Contact:
					allowed = configureInfo.RoleAccess[(int)AccessPermissions.InsertContact];
					break;
				case MetaConstants.MetaEntity.Account:
					allowed = configureInfo.RoleAccess[(int)AccessPermissions.InsertAccount];
					break;
				case MetaConstants.MetaEntity.Opportunity:
					allowed = configureInfo.RoleAccess[(int)AccessPermissions.InsertOpportunity];
					break;
				case MetaConstants.MetaEntity.Task:
					allowed = configureInfo.RoleAccess[(int)AccessPermissions.InsertTask];
					break;
				case MetaConstants.MetaEntity.Campaign:
					allowed = configureInfo.RoleAccess[(int)AccessPermissions.InsertCampaign];
					break;
				case MetaConstants.MetaEntity.Address:
					break;
				case MetaConstants.MetaEntity.Lead:
					break;
				default:
					break;
			}
			return allowed;
		}

		internal static DataSet Insert(MetaConstants.MetaEntity me, DataSet ds)
		{
			
			return Insert(SessionSettings.GetConfigureInfo(), me, ds);
		}

		/// <summary>
		/// Loads the empty metabase layout once and reuses it for every row. Each row then goes
		/// through the photo check, the permission check, field mapping, the insert, contact photo
		/// and notes, and serial generation. Any exception becomes a Failure entry for that row,
		/// and the loop moves on to the next row.
		/// </summary>
		public static DataSet Insert(ConfigureInfo configureInfo, MetaConstants.MetaEntity me, DataSet ds, MetaEntityOptionEnum option = MetaEntityOptionEnum.None)
		{
			DataSet dsReturn = SetReturnDataSet();

			DataTable dtInsert = ds.Tables[0];

			String sid = String.Empty;
			int id = Constants.NotAvailable;

			// Tables[0] of this set lists the fields in column order, and the lookup tables it
			// indexes are what GetHashTableValues relies on.
			DataSet dsMetaBase = new MetaDB().GetEmptyData(me, configureInfo.GroupId, false, configureInfo);

			DateTime updtTime = DateTime.MinValue;
			foreach (DataRow drow in dtInsert.Rows)
			{
				try
				{
					if (TestPhotoByteError(me, drow, dsReturn, sid))
						continue;
					
					sid = OCConvert.ReplaceDBNull(drow["sid"], String.Empty);

					if (!IsInsertAllowed(configureInfo, me))
					{
						AddReturnValue(dsReturn, sid, -1, DateTime.MinValue, (int)OCServiceReturnStatus.WarningNotAuthorized, "Warning: The current user does not have permission to insert this information in LorriLia. The insert request is ignored.");
						continue;
					}

					Hashtable htMeta = GetHashTableValues(me, drow, dsMetaBase, false, dtInsert.Columns.Count);
					id = new MetaDB().Insert(me, configureInfo.GroupId, htMeta, configureInfo.UserId, out updtTime);
					// A negative id is turned into an exception so the catch records a Failure for
					// this row.
					if (id < 0)
						throw new Exception("Metabase could not be updated");

					// Photo and notes are stored only after the insert, because they need the new
					// record id.
					if (me == MetaConstants.MetaEntity.Contact)
						SetContactPhotoAndNotes(me, drow, id, configureInfo);

					// The return entry carries a serial built from the new id, not the sid the
					// client sent.
					sid = GetSerial(me, id, option);
					AddReturnValue(dsReturn, sid, id, updtTime, (int)OCServiceReturnStatus.Success, string.Empty);
				}
				catch (Exception ex)
				{
					AddReturnValue(dsReturn, sid, id, updtTime, (int)OCServiceReturnStatus.Failure, "Error: Failed to update information: " + ex.Message);
				}
			}
			
			return dsReturn;
		}

		/// <summary>
		/// Only contact rows are checked, and they must have a photoBytes column. When the bytes
		/// are non-null and IsValidImage rejects them, a warning entry is added and true is
		/// returned, which makes the caller skip the row.
		/// </summary>
		private static bool TestPhotoByteError(MetaConstants.MetaEntity me, DataRow dr, DataSet dsReturn, String sid)
		{
			if (me == MetaConstants.MetaEntity.Contact)
			{
				object photoBytes = dr["photoBytes"];
				if (photoBytes != DBNull.Value)
				{
					if (!LorriLia.Service.Rest.Repository.Util.IsValidImage((byte[])photoBytes))
					{
						AddReturnValue(dsReturn, sid, -1, DateTime.MinValue, (int)OCServiceReturnStatus.WarningNotAuthorized, "Warning: The photobytes does not seem to be a valid image");
						return true;
					}
				}
			}
			return false;
		}

		internal static DataSet Update(MetaConstants.MetaEntity me, DataSet ds)
		{
			return Update(SessionSettings.GetConfigureInfo(), me, ds);
		}

		/// <summary>
		/// Applies only changed fields to existing records. A row is rejected when notes is
		/// non-empty or when the record is locked; the remaining fixed fields are compared with the
		/// stored values by UpdateFieldsInDb before anything is written.
		/// </summary>
		public static DataSet Update(ConfigureInfo configureInfo, MetaConstants.MetaEntity me, DataSet ds, MetaEntityOptionEnum option = MetaEntityOptionEnum.None)
		{
			DataSet dsReturn = SetReturnDataSet();
			DataTable dtUpdate = ds.Tables[0];

			int id = Constants.NotAvailable;
			string sid = string.Empty;
			DateTime updtTime = DateTime.MinValue;
			
			foreach (DataRow drow in dtUpdate.Rows)
			{
				try
				{
					if (TestPhotoByteError(me, drow, dsReturn, sid))
						continue;

					sid = (String)drow["sid"];

					// Since notes must be empty here, the notes branch of SetContactPhotoAndNotes
					// is never reached from Update; only the photo can change.
					if (OCConvert.ReplaceDBNull(drow["notes"], String.Empty).Length > 0)
					{
						AddReturnValue(dsReturn, sid, -1, DateTime.MinValue, (int)OCServiceReturnStatus.WarningNotAuthorized, "Warning: The notesField must be empty. The update request is ignored.");
						continue;
					}

					// The lock check runs only when the record is found.
					id = LorriLia.Utils.Service.PrimaryId(sid, Util.IsEncrypt(option));
					var ret = new MetaDB().GetDataInfoByPk(me, configureInfo.GroupId, id, configureInfo);
					if (ret != null)
					{
						if (IsLock(configureInfo, me, id, GetOwnerId(ret)))
						{
							AddReturnValue(dsReturn, sid, id, DateTime.MinValue, (int)OCServiceReturnStatus.WarningNotAuthorized, "Warning: The user does not have enough permission to update the data. Update request is ignored.");
							continue;
						}							
					}
					
					Hashtable htMeta = UpdateFieldsInDb(ret, drow, me);

					// When no field differs, no database update is issued, but the contact photo
					// is still processed and Success is still recorded.
					if (htMeta.Count > 0)
					{
						if (new MetaDB().Update(me, configureInfo.GroupId, id, htMeta, configureInfo, out updtTime) < 0)
							throw new Exception("Metabase could not be updated");
					}

					if (me == MetaConstants.MetaEntity.Contact)
						SetContactPhotoAndNotes(me, drow, id, configureInfo);

					AddReturnValue(dsReturn, sid, id, updtTime, (int)OCServiceReturnStatus.Success, string.Empty);

				}
				catch (Exception ex)
				{
					AddReturnValue(dsReturn, sid, id, updtTime, (int)OCServiceReturnStatus.Failure, "Error: Failed to update information: " + ex.Message);
				}
			}
	
			return dsReturn;
		}

		/// <summary>
		/// Splits the column name on "_", passes every part after the first through
		/// OCString.FirstCharToUpper and joins the parts with no separator, so "a_b_c" becomes "a"
		/// + FirstCharToUpper("b") + FirstCharToUpper("c"). A contact "notes" column is renamed to
		/// "description".
		/// </summary>
		private static string GetRestName(string columnName, MetaConstants.MetaEntity me)
		{
			string[] parts = columnName.Split("_".ToCharArray());
			string restName;
			for (int i = 1; i < parts.Length; i++)
			{
				parts[i] = OCString.FirstCharToUpper(parts[i]);
			}
			restName = string.Join("", parts);
			if (me == MetaConstants.MetaEntity.Contact && restName == "notes")
				restName = "description";
			return restName;
		}

		/// <summary>
		/// Returns only the fields whose incoming value differs from the stored one. Custom fields,
		/// fields without a matching REST-named column and null incoming values are skipped. A null
		/// stored value always takes the new value. A DateTime equal to DateTime.MinValue counts as
		/// no value.
		/// </summary>
		public static Hashtable UpdateFieldsInDb(MetaInfoCollection oldDataCollection, DataRow newRow, MetaConstants.MetaEntity me)
		{
			var htMeta = new Hashtable();
			foreach (MetaInfo mi in oldDataCollection)
			{
				string restName = GetRestName(mi.ColumnName, me);
				
				if (!mi.IsFixed || !newRow.Table.Columns.Contains(restName))
					continue;

				if (newRow[restName] == Convert.DBNull)
					continue;
				if (mi.Value == Convert.DBNull)
				{
					htMeta[mi.Id] = newRow[restName];
					continue;
				}
				if (mi.Type == MetaConstants.MetaType.DateTime)
				{
					if(Convert.ToDateTime(newRow[restName]) == DateTime.MinValue)
						continue;
				}
				if (mi.Type == MetaConstants.MetaType.YesNo)
				{
					// Equal yes/no values are skipped; unequal ones fall through to the string
					// comparison, where "True" and "False" differ, so they get recorded.
					if ((bool)mi.Value == (bool)newRow[restName])
						continue;
				}
				// Values whose strings match ignoring case count as unchanged, so a stored "Smith"
				// and an incoming "SMITH" produce no update.
				if (String.Equals(mi.Value.ToString(), newRow[restName].ToString(), StringComparison.OrdinalIgnoreCase))
					continue;

				htMeta[mi.Id] = newRow[restName];
			}

			return htMeta;
		}

		/// <summary>
		/// Because &amp;&amp; binds tighter than ||, a record is locked when there is no permission
		/// entry at all. It is also locked when the user is neither admin nor creator for the owner
		/// and lacks delete or write access. For example, a non-admin with write access but no
		/// delete access is locked.
		/// </summary>
		private static bool IsLock(ConfigureInfo configureInfo, MetaConstants.MetaEntity me, int metaId, int ownerId)
		{
			var so = new MetaDB().GetAccessPermission(me, metaId, configureInfo.UserId, configureInfo.GroupId);
			return so == null || !configureInfo.IsAdminOrCreator(ownerId) && (!so.AccessDelete || !so.AccessWrite);
		}

		/// <summary>
		/// Collects the distinct, non-null account ids from the restricted client and project list
		/// for the session group and user. Duplicates are found by setting SearchId and scanning
		/// the list with Exists.
		/// </summary>
		static List<int> GetAllocatedAccounts()
		{
			DataSet DataSet = new ProjectDB().GetClientAndProjectRestrictedList(SessionSettings.GroupId, SessionSettings.UserId);
			List<int> ids = new List<int>();
			foreach (DataRow dr in DataSet.Tables[0].Rows)
			{
				if (dr["accountId"] == DBNull.Value)
					continue;
				SearchId = Convert.ToInt32(dr["accountId"]);
				if (ids.Exists(IsValueExistsInList) == false)
					ids.Add(SearchId);
			}
			return ids;
		}
		private static bool IsValueExistsInList(int i)
		{
			return i == SearchId;
		}

		/// <summary>
		/// Walks the rows backwards so that RemoveAt does not shift rows that have not been checked
		/// yet. A row is removed when the primary key decoded from its sid is not among the
		/// allocated account ids.
		/// </summary>
		static DataSet FilterRestrictedAccounts(DataSet dsIn, MetaEntityOptionEnum option)
		{
			List<int> ids = GetAllocatedAccounts();
			for (int i = dsIn.Tables[0].Rows.Count - 1; i >= 0; i--)
			{
				DataRow dr = dsIn.Tables[0].Rows[i];
				SearchId = LorriLia.Utils.Service.PrimaryId((string) dr["sid"], Util.IsEncrypt(option));
				if (false == ids.Exists(IsValueExistsInList))
					dsIn.Tables[0].Rows.RemoveAt(i);
			}
			return dsIn;
		}

		/// <summary>
		/// Address, and any entity not listed, maps to OCServiceType.NotAvailable.
		/// </summary>
		public static OCServiceType GetServiceTypeFromMetaEntity(MetaConstants.MetaEntity me)
		{
			OCServiceType serviceType = OCServiceType.NotAvailable;
			switch (me)
			{
				case MetaConstants.MetaEntity.Contact:
					serviceType = OCServiceType.Rest;
					break;
				case MetaConstants.MetaEntity.Account:
					serviceType = OCServiceType.RestAccount;
					break;
				case MetaConstants.MetaEntity.Opportunity:
					serviceType = OCServiceType.RestOpportunity;
					break;
				case MetaConstants.MetaEntity.Campaign:
					serviceType = OCServiceType.RestCampaign;
					break;
				case MetaConstants.MetaEntity.Address:
					break;
				default:
					break;
			}

			return serviceType;
		}

		public static DataSet GetDataSet(MetaConstants.MetaEntity me, String columnNumbers, String filterName, String sortClause)
		{
			var configureInfo = SessionSettings.GetConfigureInfo();
			return GetDataSet(configureInfo, me, columnNumbers, filterName, sortClause);
		}

		/// <summary>
		/// sortClause must be empty. A non-empty filterName must start with "Search:"; such a
		/// string always contains a colon, so the colon check only changes which error message is
		/// raised.
		/// </summary>
		public static DataSet GetDataSet(ConfigureInfo configureInfo, MetaConstants.MetaEntity me, String columnNumbers, String filterName, String sortClause, MetaEntityOptionEnum option = MetaEntityOptionEnum.None)
		{
			if (!string.IsNullOrEmpty(sortClause))
			{
				throw new SoapException("sortClause parameter for this service type is not supported. Please pass empty string for these parameters", SoapException.ClientFaultCode);
			}

			if (!string.IsNullOrEmpty(filterName))
			{
				if (filterName.IndexOf(":") == -1)
					throw new SoapException("The filter name is not in the correct syntax. Please see the documentation", SoapException.ClientFaultCode);

				if (!filterName.StartsWith("Search:"))
					throw new SoapException("Filters with Search is only supported make sure that the filter string starts with Search:", SoapException.ClientFaultCode);
			}

			DataSet dsReturn = new DataSet();
			TextReader txr = new StringReader(GetXmlSchema(me));
			dsReturn.ReadXmlSchema(txr);
			txr.Close();

			// As used below, Tables[0] has one row per column of Tables[1] describing that
			// column's type, lookUpId, isFixed flag and columnName. Tables[1] holds the records
			// with the id in column 0, and later tables are the lookups that lookUpId indexes.
			DataSet ds = new MetaDB().GetDataAll(me, configureInfo.GroupId, configureInfo, "created_by_date_time DESC");

			if (!string.IsNullOrEmpty(filterName) && filterName.StartsWith("Search:"))
			{
				// Substring(7) removes the seven characters of "Search:". A row stays when data
				// column 2, 3 or 10 contains the filter, ignoring case. An empty filter matches
				// every row, because IndexOf of an empty string returns 0.
				string filter = filterName.Substring(7).Trim().ToLower();
				for (int i = ds.Tables[1].Rows.Count - 1; i >= 0; i--)
				{
					DataRow drTemp = ds.Tables[1].Rows[i];
					if (Convert.ToString(drTemp[2]).Trim().ToLower().IndexOf(filter) == -1 &&
					Convert.ToString(drTemp[3]).Trim().ToLower().IndexOf(filter) == -1 &&
					Convert.ToString(drTemp[10]).Trim().ToLower().IndexOf(filter) == -1)
						ds.Tables[1].Rows.RemoveAt(i);
				}
			}

			int skip = me == MetaConstants.MetaEntity.Contact ? 5 : 3;
			DataTable documentTable = null, notesTable = null;
			if (me == MetaConstants.MetaEntity.Contact)
			{
				// Photos and notes are loaded once for all contacts and filtered per id in
				// GetPhotoAndNotes. Notes are not loaded for REST API callers, so their notes
				// column is left unset.
				documentTable = new DocumentDB().GetAllDocumentPhotosForOneObject(configureInfo.GroupId, (int)OCEntityType.Contact, (int)me);
				if(option != MetaEntityOptionEnum.FromRestApi)
					notesTable = new NotesDB().GetAllNotesForOneObject(configureInfo.GroupId, configureInfo.UserId, (int)MetaConstants.GetObjectTypeFromEntity(me));
			}

			foreach (DataRow drow in ds.Tables[1].Rows)
			{
				// Output rows are added in the same order as ds.Tables[1], which lets the column
				// pass below reach each one by the shared index j. isLock is always true.
				DataRow drowReturn = dsReturn.Tables[0].NewRow();
				int id = Convert.ToInt32(drow[0]);
				drowReturn["sid"] = LorriLia.Utils.Service.GetSerial(GetServiceTypeFromMetaEntity(me), id, Util.IsEncrypt(option), -1);
				drowReturn["isLock"] = true;
				if (me == MetaConstants.MetaEntity.Contact)
					GetPhotoAndNotes(drowReturn, id, configureInfo.UserId, configureInfo.GroupId, configureInfo, me, option, documentTable, notesTable);
				dsReturn.Tables[0].Rows.Add(drowReturn);
			}

			// Fills values column by column. Data column i lands in the schema column named by its
			// metadata, and the loop stops once i plus the leading-column offset reaches the
			// number of output columns.
			for (int i = 0; i < ds.Tables[1].Columns.Count; i++)
			{
				if (i + skip >= dsReturn.Tables[0].Columns.Count)
					break;

				MetaConstants.MetaType type = (MetaConstants.MetaType)(short)ds.Tables[0].Rows[i]["type"];
				int lookUpId = (int)ds.Tables[0].Rows[i]["lookUpId"];

				DataTable dt = lookUpId == -1 ? null : ds.Tables[lookUpId];

				String metaTaleName = GetMetaTableName(me, (bool)ds.Tables[0].Rows[i]["isFixed"]);
				String columnName = MetaInformation.SchemaLookupMeta(me, metaTaleName + "." + (String)ds.Tables[0].Rows[i]["columnName"]);

				for (int j = 0; j < ds.Tables[1].Rows.Count; j++)
				{
					object value = ds.Tables[1].Rows[j][i];
					if (!Convert.IsDBNull(value))
					{
						switch (type)
						{
							case MetaConstants.MetaType.List:
							case MetaConstants.MetaType.UserLookUp:
							case MetaConstants.MetaType.AccountLookUp:
							case MetaConstants.MetaType.Owner:
							case MetaConstants.MetaType.ContactLookUp:
								// For lookup types the stored id is replaced by the matching
								// display string; when nothing matches, the raw id is written
								// instead.
								for (int k = 0; k < dt.Rows.Count; k++)
								{
									if ((int)dt.Rows[k]["id"] == Convert.ToInt32(value))
									{
										value = (String)dt.Rows[k]["value"];
										break;
									}
								}
								break;
						}
					}
					// Data columns with no schema mapping are not written to the output.
					if (columnName == string.Empty)
						continue;

					dsReturn.Tables[0].Rows[j][columnName] = value;
				}
			}

			if (me == MetaConstants.MetaEntity.Contact)
			{
				foreach (DataRow drowSet in dsReturn.Tables[0].Rows)
				{
					string tag = OCConvert.ReplaceDBNull(drowSet["emailAddress"], string.Empty);
					string description = OCConvert.ReplaceDBNull(drowSet["description"], string.Empty);
					string oid = OCConvert.ReplaceDBNull(drowSet["contactId"], string.Empty);

					// With no email address, the tag is first name, last name and work phone
					// joined with no separators.
					if (tag == string.Empty)
						tag = String.Format("{0}{1}{2}", OCConvert.ReplaceDBNull(drowSet["firstName"], string.Empty),
							OCConvert.ReplaceDBNull(drowSet["lastName"], string.Empty),
							OCConvert.ReplaceDBNull(drowSet["workPhone"], string.Empty));

					drowSet["tag"] = tag;

					// contactId must parse as an integer. The attachment URLs and a trailing space
					// are appended to the existing description.
					String attachmentUrl = Util.GetUrlsForAttachments(Convert.ToInt32(oid), (int)OCEntityType.Contact, (int)OCAttachmentType.Document);

					String strNewNotes = attachmentUrl + " ";
					drowSet["description"] = description + strNewNotes;
				}
			}

			// Only account lists requested with FilterRestrictedAccount are cut down to the user's
			// allocated accounts.
			if (me == MetaConstants.MetaEntity.Account && option == MetaEntityOptionEnum.FilterRestrictedAccount)
				return FilterRestrictedAccounts(dsReturn, option);
			return dsReturn;
		}
		
		/// <summary>
		/// Custom fields live in a table with the suffix "udf", so Account gives "accountmeta" when
		/// fixed and "accountmetaudf" otherwise. Entities other than these four raise an
		/// OCException.
		/// </summary>
		private static string GetMetaTableName(MetaConstants.MetaEntity me, bool isFixed)
		{
			String metaTaleName;
			switch (me)
			{
				case MetaConstants.MetaEntity.Contact:
					metaTaleName = "contactmeta";
					break;
				case MetaConstants.MetaEntity.Account:
					metaTaleName = "accountmeta";
					break;
				case MetaConstants.MetaEntity.Campaign:
					metaTaleName = "campaignmeta";
					break;
				case MetaConstants.MetaEntity.Opportunity:
					metaTaleName = "opportunitymeta";
					break;
				default:
					throw new OCException(ExceptionType.Bug, me + " is not supported");
			}
			return isFixed ? metaTaleName : metaTaleName + "udf";
		}

		/// <summary>
		/// Takes the first Owner-type field, reads its value as a list collection and returns the
		/// id of the selected item. It returns -1 when there is no owner field or nothing is
		/// selected.
		/// </summary>
		private static int GetOwnerId(MetaInfoCollection mic)
		{
			int ownerId = -1;
			foreach (MetaInfo mi in mic.MetaInfos)
			{
				if (mi.Type == MetaConstants.MetaType.Owner)
				{
					var mlic = (MetaListInfoCollection)mi.Value;
					var mli = mlic.GetSelectedItem();
					
					ownerId = mli?.Id ?? -1;
					break;
				}
			}
			return ownerId;
		}

		/// <summary>
		/// Builds the full data set and then picks rows by sid. sids is space-separated and its
		/// single quotes are doubled for the Select expression, so "a b" becomes "sid in
		/// ('a','b')". Matches are sorted by tag and have their tag cleared before being copied
		/// into an empty clone of the data set.
		/// </summary>
		public static DataSet GetDataByKey(ConfigureInfo configureInfo, MetaConstants.MetaEntity me, string sids, MetaEntityOptionEnum option)
		{
			var ds = GetDataSet(configureInfo, me, "", "", "", option);
			var ret = ds.Clone();
			DataRow[] drs = ds.Tables[0].Select("sid in ('" + sids.Replace("'", "''").Replace(" ", "','") + "')", "tag ASC");
			foreach(DataRow dr in drs)
			{
				dr["tag"] = string.Empty;
				ret.Tables[0].ImportRow(dr);
			}
			return ret;
		}

		/// <summary>
		/// Opportunity and Campaign get their service type from GetServiceTypeFromMetaEntity; any
		/// entity outside the four raises a client SOAP fault.
		/// </summary>
		private static String GetSerial(MetaConstants.MetaEntity me, int primaryKey, MetaEntityOptionEnum option)
		{
			String serial;
			switch (me)
			{
				case MetaConstants.MetaEntity.Contact:
					serial = LorriLia.Utils.Service.GetSerial(OCServiceType.Rest, primaryKey, Util.IsEncrypt(option), -1);
					break;
				case MetaConstants.MetaEntity.Account:
					serial = LorriLia.Utils.Service.GetSerial(OCServiceType.RestAccount, primaryKey, Util.IsEncrypt(option), -1);
					break;
				case MetaConstants.MetaEntity.Opportunity:
				case MetaConstants.MetaEntity.Campaign:
					serial = LorriLia.Utils.Service.GetSerial(GetServiceTypeFromMetaEntity(me), primaryKey, Util.IsEncrypt(option), -1);
					break;
				default:
					throw new SoapException("Serial Id for this service type is not implemented", SoapException.ClientFaultCode);
			}
			return serial;
		}

		/// <summary>
		/// Builds the notes text from a fixed header followed by one entry per note whose objectId
		/// matches. Each entry names "You" for the current user or "lastName, firstName" otherwise,
		/// and formats the modified time as "MMM dd, yyyy ' @ ' hh:mm tt". When notesTable has rows
		/// but none belong to this id, the notes value is just the header.
		/// </summary>
		private static void GetPhotoAndNotes(DataRow drowReturn, int id, int userId, int groupId, ConfigureInfo configureInfo, MetaConstants.MetaEntity me,
			MetaEntityOptionEnum option, DataTable documentTable, DataTable notesTable = null)
		{
			//For notes
			if (notesTable != null)
			{
				if (notesTable.Rows.Count > 0)
				{
					String notes = "\n*** Do not write below this line or remove this line ***\n----\n";
					foreach (DataRow drow in notesTable.Rows)
					{
						if (Convert.ToInt32(drow["objectId"]) != id)
							continue;
						string updatedBy = (Convert.ToInt32(drow["userId"]) == userId) ? "You" : string.Format("{0}, {1}",drow["lastName"],drow["firstName"]); 

						notes = String.Format("{0}\nby :  {1} on {2}\n{3}\n", notes, updatedBy,
							Convert.ToDateTime(drow["modifiedTimestamp"]).ToString("MMM dd, yyyy ' @ ' hh:mm tt"),
							OCString.ConvertFromHtml(drow["note"].ToString(), false));
					}
					drowReturn["notes"] = notes;
				}
			}
			//For PhotoBytes
			DataRow[] drowPhoto = documentTable.Select("objectId = " + id.ToString());
			if (drowPhoto.Length != 0)
			{
				string strFileName = drowPhoto[0]["documentName"].ToString();
				string strSourcePath = Constants.GetUploadApplicationPath(groupId, (int)OCEntityType.Contact, id);
				strSourcePath = OCConvert.ToUploadGroupPath(strSourcePath + "\\" + strFileName);

				if (File.Exists(strSourcePath))
				{
					FileStream file = new FileStream(strSourcePath, FileMode.Open, FileAccess.Read);
					MemoryStream msReturnData = new MemoryStream();
					file.CopyTo(msReturnData);
					file.Close();
					drowReturn["photoBytes"] = msReturnData.ToArray();
				}
			}
		}

		/// <summary>
		/// A new photo replaces the old one: the current photo document is looked up and removed if
		/// it is temporary, then the new bytes are stored. An error from InsertAttachment is thrown
		/// only after notes have been written, so a Failure status can be reported for a row whose
		/// notes were already saved.
		/// </summary>
		private static void SetContactPhotoAndNotes(MetaConstants.MetaEntity me, DataRow drowReturn, int id, ConfigureInfo configureInfo)
		{
			// For photos
			string photoError = String.Empty;
			if (!Convert.IsDBNull(drowReturn["photoBytes"]))
			{
				DocumentDB db = new DocumentDB();
				Stream strmByte = new MemoryStream((byte[])drowReturn["photoBytes"]);
				String doc = db.GetDocumentPhotoId(id, (int)OCEntityType.Contact, (int)me);
				ProcessRemoveIds(doc, configureInfo);
				photoError = InsertAttachment(strmByte, id, configureInfo);
			}

			// For notes
			if (!Convert.IsDBNull(drowReturn["notes"]) && ((String)drowReturn["notes"]).Length > 0)
			{ //update notes
				var notesDb = new NotesDB();
				notesDb.InsertNote(configureInfo.UserId, configureInfo.GroupId, (int)MetaConstants.GetObjectTypeFromEntity(me), id,
					drowReturn["notes"].ToString(), string.Empty, string.Empty, Constants.NotAvailable, string.Empty, configureInfo.GroupId);
			}

			if (!String.IsNullOrEmpty(photoError))
				throw new Exception(photoError);
		}

		/// <summary>
		/// Removes the attachment with the given document id if it is a temporary one.
		/// </summary>
		/// <param name="docIdList">the document id, or "null" when there is none</param>
		private static void ProcessRemoveIds(string docIdList, ConfigureInfo configureInfo)
		{
			// The string "null" marks that no photo document exists.
			if (docIdList != "null")
			{
				new DocumentDB().RemoveAttachmentIfTemp(Convert.ToInt32(docIdList), configureInfo.UserId, configureInfo.IsAdmin);
			}
		}

		/// <summary>
		/// Insert the document in the database
		/// </summary>
		/// <param name="imageStream">the stream of document which is send</param>
		/// <param name="id">the id of the contact the document belongs to</param>
		private static string InsertAttachment(Stream imageStream, int id, ConfigureInfo configureInfo)
		{
			DocumentDB documentDB = new DocumentDB();
			try
			{
				// The photo is stored as "oc_photo_<id>.png", so id 42 gives "oc_photo_42.png". A
				// no-space status or any exception is returned as a message, and success returns
				// an empty string.
				int docStatus = documentDB.InsertFileAndDocument(configureInfo.GroupId,"oc_photo_"+ id.ToString()+".png", imageStream, 0, "", "", "N", (int)OCEntityType.Contact,
					(int)OCAttachmentType.Document, id, "", configureInfo.UserId, string.Empty, configureInfo.GroupName, configureInfo.Name, true);

				if (docStatus == DBConstants.NoSpaceAvailable)
					return "Upload failed. No space available.";
			}
			catch (Exception ex)
			{
				return ex.Message;
			}
			return String.Empty;
		}
	}
}
