/*
 * Stores and retrieves desktop documents and folders by pairing stored-procedure calls, made
 * through the helpers inherited from LorriLiaDB, with matching work in the upload directories on
 * disk. Lookups such as GetFolderInfo and GetDocumentInfo read output parameters, turn database
 * nulls into defaults, and derive physical paths from the folder's group or creator plus the chain
 * of folder names from GetDocPathSP. Upload, copy, rename, delete and attachment methods build on
 * those lookups: they check quota and revisions, write, move or delete the file, and record the
 * database change. Copy, rename and folder creation each run in a transaction that commits only
 * after the file step succeeds. Every method sets up its procedure, executes it and reads its
 * outputs on the same instance, in that order, so outputs are read before another helper call sets
 * up a different procedure.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Security;
using LorriLia.Utils;
using static LorriLia.Utils.UpDownLoad;
using Telerik.Web.UI;
using Constants = LorriLia.Utils.Constants;
using BusinessConstants = LorriLia.BusinessLayer.BusinessConstants;

namespace LorriLia.DBLayer.Desktop
{
	/// <summary>
	/// Each method builds a stored-procedure call with SetSPCommand or SetSPDataAdapter, adds input
	/// and output parameters, executes it and then reads the outputs, all on this instance's
	/// inherited command state.
	/// </summary>
	public class DocumentDB : LorriLiaDB
	{
		public DocumentDB(string connectionString) : base(connectionString) {}

		public DocumentDB() : base() {}

	    public DocumentDB(bool isSync) : base(false)
	    {
	    }
        /// <summary>
        /// This constructor should be used where class instances share same transactions
        /// </summary>
        /// <param name="ma">pass this if person object must share the same transaction, otherwise, call default constructor</param>
	    public DocumentDB(LorriLiaDB ma) : base(ma)
	    {
	    }

		#region Methods

		#region Folder Methods

		/// <summary>
		/// Reads one folder's row through output parameters and returns a FolderInfo. Its physical
		/// path depends on the folder's levels string. Its virtual path comes from GetVirtualPath
		/// with an empty document name, so it ends in a separator, e.g. "\Projects\Plans\".
		/// </summary>
		public FolderInfo GetFolderInfo(int folderId)
		{
            #region Get folder Info from database
            SetSPCommand("GetDocumentFolderInfoSP");
			AddParameter("@folderId", folderId);
			AddOutputParameter("@groupId", SqlDbType.Int, 4);
			AddOutputParameter("@groupType", SqlDbType.NVarChar, 1);
			AddOutputParameter("@folderName", SqlDbType.NVarChar, 250);
			AddOutputParameter("@levels", SqlDbType.NVarChar, 255);
			AddOutputParameter("@createUserId", SqlDbType.Int, 4);
			AddOutputParameter("@createdByName", SqlDbType.NVarChar, 50);
			AddOutputParameter("@createdTimestamp", SqlDbType.DateTime, 8);
			AddOutputParameter("@modifiedByUserId", SqlDbType.Int, 4);
			AddOutputParameter("@modifiedByName", SqlDbType.NVarChar, 50);
			AddOutputParameter("@modifiedDate", SqlDbType.DateTime, 8);
			AddOutputParameter("@applicationId", SqlDbType.Int, 4);
			AddOutputParameter("@parentId", SqlDbType.Int, 4);
			ExecuteNonQuery();

			// Each field starts at a default (NotAvailable, an empty string or DateTime.MinValue)
			// and is replaced only when the procedure returned a non-null value, so a null output
			// leaves the default in place instead of failing the cast.
			string levels = string.Empty;
			int createUserId = Constants.NotAvailable;
			int groupId = Constants.NotAvailable;
            int applicationId = Constants.NotAvailable;
            FolderInfo fileInfo = null;
			string folderPath = string.Empty;
			string folderName = string.Empty;
			string createdByName = string.Empty;
			DateTime createdTimestamp = DateTime.MinValue;
			int modifiedByUserId = Constants.NotAvailable;
			string modifiedByName = string.Empty;
			DateTime modifiedDate = DateTime.MinValue;
			int parentId = Constants.NotAvailable;

			if (!Convert.IsDBNull(GetParameterValue("@levels")))
			{
				levels = (string)GetParameterValue("@levels");
			}

			if (!Convert.IsDBNull(GetParameterValue("@groupId")))
			{
				groupId = (int)GetParameterValue("@groupId");
			}

			if (!Convert.IsDBNull(GetParameterValue("@applicationId")))
			{
				applicationId = (int)GetParameterValue("@applicationId");
			}

			if (!Convert.IsDBNull(GetParameterValue("@parentId")))
			{
				parentId = (int)GetParameterValue("@parentId");
			}
			
			if (!Convert.IsDBNull(GetParameterValue("@folderName")))
			{
				folderName = (string)GetParameterValue("@folderName");
			}

			if (!Convert.IsDBNull(GetParameterValue("@createUserId")))
			{
				createUserId = (int)GetParameterValue("@createUserId");
			}
			if (!Convert.IsDBNull(GetParameterValue("@createdByName")))
			{
				createdByName = (string)GetParameterValue("@createdByName");
			}
			if (!Convert.IsDBNull(GetParameterValue("@createdTimestamp")))
			{
				createdTimestamp = (DateTime)GetParameterValue("@createdTimestamp");
			}
			if (!Convert.IsDBNull(GetParameterValue("@modifiedByUserId")))
			{
				modifiedByUserId = (int)GetParameterValue("@modifiedByUserId");
			}
			if (!Convert.IsDBNull(GetParameterValue("@modifiedByName")))
			{
				modifiedByName = (string)GetParameterValue("@modifiedByName");
			}
			if (!Convert.IsDBNull(GetParameterValue("@modifiedDate")))
			{
				modifiedDate = (DateTime)GetParameterValue("@modifiedDate");
			}

            #endregion

			// Levels beginning with "003" take the application path, built from the group, or from
			// the creator when groupId is NotAvailable, with application and object ids both
			// NotAvailable. Every other levels value, including an empty one, uses the folder-name
			// chain under the user or group root.
			if(levels.StartsWith("003"))
			{
				folderPath = GetVirtualFolderForApplication(groupId, Constants.NotAvailable, Constants.NotAvailable, createUserId);
			}
			else
			{
                folderPath = GetVirtualFolder(createUserId, groupId, folderId);
            }
			
			fileInfo = new FolderInfo(folderId, folderName, folderPath, GetVirtualPath(folderId, string.Empty), levels, createUserId, createdByName, modifiedDate, modifiedByUserId,
				modifiedByName, createdTimestamp, groupId, applicationId, parentId);
            return fileInfo;
		}

		/// <summary>
		/// Uses the same output-parameter pattern as GetFolderInfo, for one document and its
		/// folder. FileSize is built from the stored size multiplied by Constants.OneKB, and
		/// CheckPreInsert divides by the same constant when it reuses a source document's size.
		/// </summary>
		public DocumentInfo GetDocumentInfo(int documentId)
		{
			#region Get document Info from database
			SetSPCommand("GetDocumentInfoSP");
			AddParameter("@documentId", documentId);
			AddOutputParameter("@documentName", SqlDbType.NVarChar, 100);
			AddOutputParameter("@groupId", SqlDbType.Int, 4);
			AddOutputParameter("@folderCreatedbyUserId", SqlDbType.Int, 4);
			AddOutputParameter("@folderName", SqlDbType.NVarChar, 250);
			AddOutputParameter("@levels", SqlDbType.NVarChar, 255);
			AddOutputParameter("@isPrivate", SqlDbType.NVarChar, 1);
			AddOutputParameter("@isShareActive", SqlDbType.NVarChar, 1);
			AddOutputParameter("@sizeOfFile", SqlDbType.Decimal, 9, 11, 6);
			AddOutputParameter("@folderId", SqlDbType.Int, 8);
			AddOutputParameter("@isActive", SqlDbType.NVarChar, 1);
			AddOutputParameter("@documentDesc", SqlDbType.NVarChar, 300);
			AddOutputParameter("@documentKey", SqlDbType.NVarChar, 200);
			AddOutputParameter("@appsDescription", SqlDbType.NVarChar, 200);
			AddOutputParameter("@createdByUserId", SqlDbType.Int, 8);
			AddOutputParameter("@createdTimestamp", SqlDbType.DateTime, 8);
			AddOutputParameter("@modifiedByUserId", SqlDbType.Int, 8);
			AddOutputParameter("@lastmodifiedTimestamp", SqlDbType.DateTime, 8);
			AddOutputParameter("@createdByUserName", SqlDbType.NVarChar, 50);
			AddOutputParameter("@lockedByUserId", SqlDbType.Int, 8);
			AddOutputParameter("@lockedByUserName", SqlDbType.NVarChar, 50);
			AddOutputParameter("@modifiedByUserName", SqlDbType.NVarChar, 50);
			AddOutputParameter("@sharedByUserId", SqlDbType.Int, 8);
			AddOutputParameter("@sharedByUserName", SqlDbType.NVarChar, 50);
			AddOutputParameter("@applicationId", SqlDbType.Int, 8);
			AddOutputParameter("@applicationSecondaryId", SqlDbType.Int, 8);
			AddOutputParameter("@id1", SqlDbType.Int, 8);
			AddOutputParameter("@id2", SqlDbType.Int, 8);
			AddOutputParameter("@rev", SqlDbType.Int, 8);
			ExecuteNonQuery();

			string documentName = string.Empty;
			string folderName = string.Empty;
			string levels = string.Empty;
			string folderPath = string.Empty;
			string documentPath = string.Empty;
			string isPrivate = string.Empty;
			string isActive = string.Empty;
			string isShareActive = string.Empty;
			string documentDesc = string.Empty;
			string documentKey = string.Empty;
			string appsDescription = string.Empty;
			string createdByUserName = string.Empty;
			string lockedByUserName = string.Empty;
			string modifiedByUserName = string.Empty;
			string sharedByUserName = string.Empty;
			int groupId = Constants.NotAvailable;
			int folderCreatedbyUserId = Constants.NotAvailable;
			int createdByUserId = Constants.NotAvailable;
			int modifiedByUserId = Constants.NotAvailable;
			int lockedByUserId = Constants.NotAvailable;
			int sharedByUserId = Constants.NotAvailable;
			int folderId = Constants.NotAvailable;
			int applicationId = Constants.NotAvailable;
			int applicationSecondaryId = Constants.NotAvailable;
			int id1 = Constants.NotAvailable;
			int id2 = Constants.NotAvailable;
			double sizeOfFile = 0.0;
			DateTime createdTimestamp = DateTime.MinValue;
			DateTime lastModifiedTimestamp = DateTime.MinValue;
			// rev defaults to 1, not NotAvailable, so a document whose revision comes back null is
			// treated as its first revision.
			int rev = 1;

			if (!Convert.IsDBNull(GetParameterValue("@documentName")))
			{
				documentName = (string)GetParameterValue("@documentName");
			}
			if (!Convert.IsDBNull(GetParameterValue("@groupId")))
			{
				groupId = (int)GetParameterValue("@groupId");
			}
			if (!Convert.IsDBNull(GetParameterValue("@folderCreatedbyUserId")))
			{
				folderCreatedbyUserId = (int)GetParameterValue("@folderCreatedbyUserId");
			}
			if (!Convert.IsDBNull(GetParameterValue("@folderName")))
			{
				folderName = (string)GetParameterValue("@folderName");
			}
			if (!Convert.IsDBNull(GetParameterValue("@levels")))
			{
				levels = (string)GetParameterValue("@levels");
			}
			if (!Convert.IsDBNull(GetParameterValue("@isPrivate")))
			{
				isPrivate = (string)GetParameterValue("@isPrivate");
			}
			if (!Convert.IsDBNull(GetParameterValue("@isShareActive")))
			{
				isShareActive = (string)GetParameterValue("@isShareActive");
			}
			if (!Convert.IsDBNull(GetParameterValue("@sizeOfFile")))
			{
				sizeOfFile = Convert.ToDouble(GetParameterValue("@sizeOfFile"));
			}
			if (!Convert.IsDBNull(GetParameterValue("@folderId")))
			{
				folderId = (int)GetParameterValue("@folderId");
			}
			if (!Convert.IsDBNull(GetParameterValue("@isActive")))
			{
				isActive = (string)GetParameterValue("@isActive");
			}
			if (!Convert.IsDBNull(GetParameterValue("@documentDesc")))
			{
				documentDesc = (string)GetParameterValue("@documentDesc");
			}
			if (!Convert.IsDBNull(GetParameterValue("@documentKey")))
			{
				documentKey = (string)GetParameterValue("@documentKey");
			}
			if (!Convert.IsDBNull(GetParameterValue("@appsDescription")))
			{
				appsDescription = (string)GetParameterValue("@appsDescription");
			}
			if (!Convert.IsDBNull(GetParameterValue("@createdByUserId")))
			{
				createdByUserId = (int)GetParameterValue("@createdByUserId");
			}
			if (!Convert.IsDBNull(GetParameterValue("@createdTimestamp")))
			{
				createdTimestamp = (DateTime)GetParameterValue("@createdTimestamp");
			}
			if (!Convert.IsDBNull(GetParameterValue("@modifiedByUserId")))
			{
				modifiedByUserId = (int)GetParameterValue("@modifiedByUserId");
			}
			if (!Convert.IsDBNull(GetParameterValue("@lastmodifiedTimestamp")))
			{
				lastModifiedTimestamp = (DateTime)GetParameterValue("@lastmodifiedTimestamp");
			}
			if (!Convert.IsDBNull(GetParameterValue("@createdByUserName")))
			{
				createdByUserName = (string)GetParameterValue("@createdByUserName");
			}
			if (!Convert.IsDBNull(GetParameterValue("@lockedByUserId")))
			{
				lockedByUserId = (int)GetParameterValue("@lockedByUserId");
			}
			if (!Convert.IsDBNull(GetParameterValue("@lockedByUserName")))
			{
				lockedByUserName = (string)GetParameterValue("@lockedByUserName");
			}
			if (!Convert.IsDBNull(GetParameterValue("@modifiedByUserName")))
			{
				modifiedByUserName = (string)GetParameterValue("@modifiedByUserName");
			}
			if (!Convert.IsDBNull(GetParameterValue("@sharedByUserId")))
			{
				sharedByUserId = (int)GetParameterValue("@sharedByUserId");
			}
			if (!Convert.IsDBNull(GetParameterValue("@sharedByUserName")))
			{
				sharedByUserName = (string)GetParameterValue("@sharedByUserName");
			}
			if (!Convert.IsDBNull(GetParameterValue("@applicationId")))
			{
				applicationId = (int)GetParameterValue("@applicationId");
			}
			if (!Convert.IsDBNull(GetParameterValue("@applicationSecondaryId")))
			{
				applicationSecondaryId = (int)GetParameterValue("@applicationSecondaryId");
			}
			if (!Convert.IsDBNull(GetParameterValue("@id1")))
			{
				id1 = (int)GetParameterValue("@id1");
			}
			if (!Convert.IsDBNull(GetParameterValue("@id2")))
			{
				id2 = (int)GetParameterValue("@id2");
			}
			if (!Convert.IsDBNull(GetParameterValue("@rev")))
			{
				rev = (int)GetParameterValue("@rev");
			}
			#endregion

			// For application folders the path is narrowed by the document's application id and
			// id1. The document path is the folder path with any trailing separator removed, then
			// a backslash and the plain document name, e.g. "...\docs\" and "a.txt" give
			// "...\docs\a.txt". The revision-numbered file on disk is derived from this path with
			// GetFileNameWithRevision where it is needed.
			folderPath = levels.StartsWith("003")
				? GetVirtualFolderForApplication(groupId, applicationId, id1, folderCreatedbyUserId)
				: GetVirtualFolder(folderCreatedbyUserId, groupId, folderId);
			documentPath = OCString.RemoveLastDirectorySeparator(folderPath) + "\\" + documentName;

			DocumentInfo docInfo = new DocumentInfo(documentId, documentName, GetVirtualPath(folderId, documentName), documentPath, isActive,
				lockedByUserId, lockedByUserName, sharedByUserId, sharedByUserName, createdByUserId, createdByUserName, createdTimestamp,
				lastModifiedTimestamp, folderId, modifiedByUserId, modifiedByUserName, folderName, documentDesc, documentKey, appsDescription,
				sizeOfFile * Constants.OneKB, applicationId, applicationSecondaryId, id1, id2, groupId, rev);
			return docInfo;
		}

        /// <summary>
        /// Folder path for application based folder, the folder is created if it does not exist
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="applicationId"></param>
        /// <param name="id1"></param>
        /// <param name="folderCreatedbyUserId"></param>
        /// <returns></returns>
        public string GetVirtualFolderForApplication(int groupId, int applicationId, int id1, int folderCreatedbyUserId)
		{
			string virtualFolder;
			// A groupId of NotAvailable marks a user-owned folder, so the creator's id builds the
			// application path under the user upload root. Any other value builds it under the
			// group upload root.
			if(groupId == Constants.NotAvailable)
			{
				string sVirtualFolder = Constants.GetUploadApplicationPath(folderCreatedbyUserId, applicationId, id1);
				virtualFolder = OCConvert.ToUploadUserPath(sVirtualFolder);
			}
			else
			{
				string sVirtualFolder = Constants.GetUploadApplicationPath(groupId, applicationId, id1);
				virtualFolder = OCConvert.ToUploadGroupPath(sVirtualFolder);
			}

			if(!Directory.Exists(virtualFolder))
			{
				OCFile.CreateDirectory(virtualFolder);
			}
			return virtualFolder;
		}

		public string GetVirtualFolderOld(int userId, int groupId, int folderId)
		{
			// Looks up the folder only to get its levels string, then delegates to the level-based
			// overload.
			FolderInfo finfo = GetFolderInfo(folderId);
			return GetVirtualFolderOld(userId, groupId, finfo.Level);
		}
        //New Folder Path
        public string GetVirtualFolder(int createdUserId, int folderGroupId, int folderId)
        {
            string path = string.Empty;
            string virtualFolder = string.Empty;
            // The folder-name chain from GetVirtualPath starts with a backslash, e.g. "\Plans\Q1",
            // and is appended to the root. A group id of -1 selects the creator's user root
            // instead of the group document root.
            path = GetVirtualPath(folderId);
            if (folderGroupId == -1)
            {
                virtualFolder = OCConvert.ToUploadUserPath(createdUserId.ToString());
            }
            else
            {
                virtualFolder = OCConvert.ToUploadGroupDocumentPath(folderGroupId);
            }
            // Path.Combine with a single argument returns that argument, so this is plain
            // concatenation: the root followed by "\Plans\Q1".
            virtualFolder =Path.Combine(virtualFolder + path);
            return virtualFolder;

        }
        public string GetVirtualFolderOld(int userId, int groupId, string level)
		{
			OCResources res = new OCResources();
			// The first three characters of level pick the root: "001" is the group document root,
			// "002" is the user's folder, and anything else returns an empty string. The rest is
			// read in two-character steps, and each step becomes one subdirectory. Example:
			// "0020103" gives the user root, then "01\", then "03\", with each directory created
			// along the way. A failure to create a directory does not stop the walk. level needs
			// at least three characters for Substring to succeed.
			string appId = level.Substring(0, 3);
			string levelsRest = level.Length > 3 ? level.Substring(3) : string.Empty;
			string virtualFolder;
			if (appId == "001") 
			{
				virtualFolder = OCConvert.ToUploadGroupDocumentPath(groupId, string.Empty);
			}
			else if (appId == "002") 
			{
				virtualFolder = OCConvert.ToUploadUserPath(userId.ToString()  + "\\");
			}
			else 
			{
				return string.Empty;
			}

			try
			{
				if(!Directory.Exists(virtualFolder))
				{
					OCFile.CreateDirectory(virtualFolder);
				}
			}
			catch{}

			// The loop runs Length / 2 times, so an odd-length remainder drops its last character:
			// "01A" yields only "01\".
			for (int i = 0; i < levelsRest.Length / 2; i++ ) 
			{
				virtualFolder = virtualFolder + levelsRest.Substring(i * 2, 2);
				virtualFolder = OCString.AppendDirectorySeparator(virtualFolder);
				try
				{
					if(!Directory.Exists(virtualFolder))
					{
						OCFile.CreateDirectory(virtualFolder);
					}
				}
				catch{}
			}
			return virtualFolder;
		}

		public DataSet GetAddressLinks(int folderId)
		{
			// Folder id -1 returns an empty DataSet without calling GetDocPathSP.
			if (folderId == -1)
			{
				return new DataSet();
			}

			SetSPDataAdapter("GetDocPathSP");			
			AddParameter("@folderId", folderId);
			return Fill();
		}

		public string GetVirtualPath(int folderId)
		{
			OCResources res = new OCResources();
			// Joins the name column of each row, each preceded by a backslash, so rows "Plans" and
			// "Q1" give "\Plans\Q1" and no rows give an empty string. The row order from
			// GetDocPathSP decides the order of the segments.
			StringBuilder address = new StringBuilder();
			DataSet dsAddress = GetAddressLinks(folderId);
			if (!dsAddress.IsEmpty()) 
			{
				foreach (DataRow row in dsAddress.Tables[0].Rows) 
				{
					address.Append("\\");
					address.Append(row["name"]);
				}
			}
			return address.ToString();
		}

		public string GetVirtualPath(int folderId, string documentName)
		{
			// Appends a backslash and the document name. An empty name leaves a trailing
			// separator, as GetFolderInfo uses it, e.g. "\Plans\Q1\".
			return GetVirtualPath(folderId) + "\\" + documentName;
		}

		public DataTable CheckDocumentSets(string fids, string dids, bool isRecursive, bool isDeleteCheck, bool isSrcGroupFolder, ConfigureInfo session)
		{
			// Builds a report table with one row per requested document and folder, plus one per
			// descendant when recursive, and each row carries an errorId and comment from the
			// permission checks. fids and dids are colon-separated id lists. Empty entries, as in
			// "4::9" or after a trailing colon, are skipped; any other non-numeric entry makes
			// Convert.ToInt32 throw.
			char[] splitter = {':'};
			string[] folderList = fids.Split(splitter);
			string[] docList = dids.Split(splitter);
			string id;
			// The folder and document access maps for the session's user are loaded once, keyed by
			// object id, and shared by every check in the recursion.
			Hashtable htObj = new SecurityObjectDB().GetAccessInfoHashForUser(session.GroupId, session.UserId, BusinessConstants.ObjectType.Folder);
			Hashtable htDoc = new SecurityObjectDB().GetAccessInfoHashForUser(session.GroupId, session.UserId, BusinessConstants.ObjectType.Document);
	
			DataTable dt = new DataTable();
			dt.Columns.Add(new DataColumn("docId", Type.GetType("System.Int32")));
			dt.Columns.Add(new DataColumn("folderId", Type.GetType("System.Int32")));
			dt.Columns.Add(new DataColumn("virtualPath", Type.GetType("System.String")));
			dt.Columns.Add(new DataColumn("rev", Type.GetType("System.Int32")));
			dt.Columns.Add(new DataColumn("size", Type.GetType("System.String")));
			dt.Columns.Add(new DataColumn("errorId", Type.GetType("System.Int32")));
			dt.Columns.Add(new DataColumn("comments", Type.GetType("System.String")));
			dt.Columns.Add(new DataColumn("srcParentId", Type.GetType("System.Int32")));
			dt.Columns.Add(new DataColumn("dstParentId", Type.GetType("System.Int32")));
			dt.Columns.Add(new DataColumn("name", Type.GetType("System.String")));

			// Documents are listed first, then folders together with their subtrees.
			for(int i=0; i<docList.Length; i++)
			{
				id = docList[i];
				if(id == string.Empty)
					continue;
				prepareDocumentStructure(Convert.ToInt32(id), dt, htDoc, isDeleteCheck, session.UserId, session.GroupId, session.IsAdmin, isSrcGroupFolder);
			}
			for(int i=0; i<folderList.Length; i++)
			{
				id = folderList[i];
				if(id == string.Empty)
					continue;
				prepareFolderStructure(Convert.ToInt32(id), dt, isRecursive, htDoc, htObj, isDeleteCheck, isSrcGroupFolder, session);
			}

			return dt;
		}

        private void prepareDocumentStructure(int docId, DataTable dt, Hashtable htDoc, bool isDeleteCheck, int userId, int groupId, bool isAdmin, bool isSrcGroupFolder)
        {
            // Adds one row for a document, looked up through a separate DocumentDB instance.
            OCResources oRes = new OCResources();
            DocumentDB docDb = new DocumentDB();

            DataRow dr = dt.NewRow();
            DocumentInfo fileInfo = docDb.GetDocumentInfo(docId);
            

            dr["docId"] = docId;
            dr["folderId"] = Constants.NotAvailable;
            dr["virtualPath"] = fileInfo.VirtualPath.Replace("\\", "/");
            dr["rev"] = fileInfo.Rev;
            dr["size"] = fileInfo.FileSize;
            dr["errorId"] = 0; // no error
            dr["srcParentId"] = fileInfo.ParentFolderId;
            dr["dstParentId"] = Constants.NotAvailable;
            dr["name"] = fileInfo.DocumentName;
            //if outside the group folder and deleting the folder it might be created by
            //others and this user has no rights to remove
            bool canAccess = false;
            // Access is granted outright unless the source is a group folder and the user is
            // neither an admin nor the creator. In that case the document's security entry
            // decides. With no entry, reads are allowed but deletes are refused. Otherwise a
            // delete check needs AccessDelete and any other check needs AccessRead, because &&
            // binds tighter than ||.
            canAccess = !isSrcGroupFolder || isAdmin || fileInfo.CreatedByUserId == userId;
            if(!canAccess)
            {
                SecurityObject so = (SecurityObject)htDoc[fileInfo.DocumentId];
                canAccess = so == null ? !isDeleteCheck : (isDeleteCheck && so.AccessDelete || !isDeleteCheck && so.AccessRead);
            }

            // A refusal writes errorId -4. Shared (-5) and locked (-6) become warnings only on a
            // delete check by a non-admin who did not create the document in a group folder;
            // otherwise those rows keep errorId 0 and no comment is set. A document that is both
            // shared and locked is reported as shared.
            if (!canAccess)
            {
                dr["errorId"] = -4;
                dr["comments"] = oRes["Error"] + " - " + oRes["No Permission"] + " - " + oRes["document created by"] + " " + fileInfo.CreatedByUserName;

            }
            else if (fileInfo.IsShared)
            {
                if(isSrcGroupFolder && !isAdmin && fileInfo.CreatedByUserId != userId && isDeleteCheck)
                {
                    dr["errorId"] = -5;
                    dr["comments"] = oRes["Warning"] + " - " + oRes["document shared by"] + " " + fileInfo.SharedByUserName;
                }
            }
            else if (fileInfo.IsLocked)
            {
                if (isSrcGroupFolder && !isAdmin && fileInfo.CreatedByUserId != userId && isDeleteCheck)
                {
                    dr["errorId"] = -6;
                    dr["comments"] = oRes["Warning"] + " - " + oRes["document locked by"] + " " + fileInfo.LockedByUserName;
                }
            }
            else
            {
                dr["errorId"] = 0;
                dr["comments"] = string.Empty;
            }
            
            dt.Rows.Add(dr);
        }

        private void prepareFolderStructure(int folderId, DataTable dt, bool isRecursive, Hashtable htDoc, Hashtable htFold, bool isDeleteCheck, bool isSrcGroupFolder, ConfigureInfo session)
        {
            OCResources oRes = new OCResources();
            DocumentDB docDb = new DocumentDB();
            // The folder's row is added before any children, so a parent always precedes its
            // descendants in the table.
            DataRow dr = dt.NewRow();
            FolderInfo finfo = docDb.GetFolderInfo(folderId);

            dr["docId"] = Constants.NotAvailable;
            dr["folderId"] = folderId;
            dr["virtualPath"] = finfo.VirtualPath.Replace("\\", "/");
            dr["size"] = 0.0;
            dr["errorId"] = 0;
            dr["comments"] = string.Empty;
            dr["srcParentId"] = finfo.ParentId;
            dr["dstParentId"] = Constants.NotAvailable;
            dr["name"] = finfo.FolderName;
       
            DataTable dtFolder = null;
            DataTable dtDocument = null;

            //if outside the group folder and deleting the folder it might be created by
            //others and this user has no rights to remove
            bool canAccess = false;
            // This test matches prepareDocumentStructure's, written differently and checked
            // against the folder access map. A refused folder gets errorId -9, and its contents
            // are not visited.
            canAccess = !(isSrcGroupFolder && !session.IsAdmin) || finfo.CreatedByUserId == session.UserId;
            if (!canAccess)
            {
                SecurityObject so = (SecurityObject)htFold[finfo.FolderId];
                canAccess = so == null ? !isDeleteCheck : (isDeleteCheck && so.AccessDelete || !isDeleteCheck && so.AccessRead);
            }
            
            if (!canAccess)
            {
                dr["errorId"] = -9;
                dr["comments"] = oRes["Warning"] + " - " + oRes["No Permission"] + " - " + oRes["folder created by"] + " " + finfo.CreatedByUserName;
                dt.Rows.Add(dr);
            }
            else
            {
                dr["errorId"] = 0;
                dr["comments"] = string.Empty;
                dt.Rows.Add(dr);

                // Recursion fetches the immediate children through DocumentViewDB and walks the
                // subfolders depth-first before the folder's own documents.
                if (isRecursive)
                {
                    DocumentViewDB docViewDb = new DocumentViewDB();
                    docViewDb.GetFolderChildren(folderId, isSrcGroupFolder, true, ref dtFolder, ref dtDocument, session);
                    foreach (DataRow row in dtFolder.Rows)
                    {
                        prepareFolderStructure(Convert.ToInt32(row["folderId"]), dt, isRecursive, htDoc, htFold, isDeleteCheck, isSrcGroupFolder, session);
                    }

                    foreach (DataRow row in dtDocument.Rows)
                    {
                        prepareDocumentStructure(Convert.ToInt32(row["documentId"]), dt, htDoc, isDeleteCheck, session.UserId, session.GroupId, session.IsAdmin, isSrcGroupFolder);
                    }
                }
            }
        }

        #endregion

        #region documentDB.cs
        /// <summary>
        /// Do not check for diskspace availability and any restrictions,
        /// this is an internal unit for other classes to use this object.
        /// </summary>
        /// <param name="documentId"></param>
        /// <returns></returns>
        public ReturnStatus RemoveDocument(int documentId, int userId, int groupId, bool isAdmin)
        {
            // The document record is read first to capture the file path, and then the database
            // delete runs. Only when DelDocumentFileSP reports Success are the plain file and its
            // revision-numbered copy removed. Any other status returns ProcessingError and leaves
            // the files untouched.
            ReturnStatus result = ReturnStatus.ProcessingError;
            DocumentInfo docInfo = new DocumentDB().GetDocumentInfo(documentId);
            string documentPath = docInfo.DocumentPath;

            try
            {
                if (DeleteDocumentDB(documentId) == DocumentStatus.DocumentDeleteStatus.Success)
                {
                    try
                    {
                        if (File.Exists(documentPath))
                        {
                            File.Delete(documentPath);
                        }
                        OCFile.DeleteFile(Path.GetDirectoryName(documentPath) + "\\" + OCFile.GetFileNameWithRevision(docInfo.DocumentName, docInfo.Rev), true);
                        result = ReturnStatus.Success;
                    }
                    catch(Exception ex)
                    {
                        // This exception is caught by the outer handler below, so callers receive
                        // a DocumentDeletionFailure that wraps it.
                        throw new OCException(ExceptionType.FolderDeletionFailure, ex);
                    }
                }
            }
            catch(Exception ex)
            {
                throw new OCException(ExceptionType.DocumentDeletionFailure, ex);
            }

            return result;
        }

        public ReturnStatus RemoveDocument(int documentId)
        {
            // Works like the overload above, but also deletes the copy in a _thumb subfolder
            // beside the file: "...\docs\a.txt" pairs with "...\docs\_thumb\a.txt". File errors
            // are wrapped as FileDeletion, inside an OCObjectDeletion exception.
            ReturnStatus result = ReturnStatus.ProcessingError;
            DocumentInfo docInfo = GetDocumentInfo(documentId);
            string documentPath = docInfo.DocumentPath;

            try
            {
                if (DeleteDocumentDB(documentId) == DocumentStatus.DocumentDeleteStatus.Success)
                {
                    try
                    {
                        OCFile.DeleteFile(documentPath, true);
                        OCFile.DeleteFile(Path.GetDirectoryName(documentPath) + "\\" + OCFile.GetFileNameWithRevision(docInfo.DocumentName, docInfo.Rev), true);
                        string thumbPath = String.Format("{0}\\_thumb\\{1}", Path.GetDirectoryName(documentPath), Path.GetFileName(documentPath));
                        OCFile.DeleteFile(thumbPath, true);
                        result = ReturnStatus.Success;
                    }
                    catch (Exception ex)
                    {
                        throw new OCException(ExceptionType.FileDeletion, ex.Message, ex);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new OCException(ExceptionType.OCObjectDeletion, ex.Message, ex);
            }

            return result;
        }
        /// <summary>
        /// Delete document from the database, this will remove all versions.
        /// </summary>
        /// <param name="documentId">DocumentId (not necessarily the latest one)</param>
        /// <param name="currentUserId">UserId of the user deleting the document records (not of the owner)</param>
        /// <returns></returns>
        public DocumentStatus.DocumentDeleteStatus DeleteDocumentDB(int documentId, int currentUserId = -1)
		{
			SetSPCommand("DelDocumentFileSP");			
			AddParameter("@documentId", documentId);
            // A currentUserId equal to Constants.NotAvailable sends @userId by type only, with no
            // value. The integer in @result is cast straight to DocumentDeleteStatus.
            if (currentUserId == Constants.NotAvailable)
                AddParameter("@userId", SqlDbType.Int, 4);
            else
                AddParameter("@userId", currentUserId);

            AddOutputParameter("@result", SqlDbType.Int, 4);
			ExecuteNonQuery();
			
			return(DocumentStatus.DocumentDeleteStatus)GetParameterValue("@result");
		}

		public DocumentStatus.DeleteFolderStatus RemoveFolder(int userId, int groupId, bool isAdmin, int folderId)
		{
			DocumentStatus.DeleteFolderStatus result = DocumentStatus.DeleteFolderStatus.Success;
			// The folder info is read before the database delete so its disk path is known. The
			// directory tree is deleted recursively only after DeleteFolderDB reports Success, and
			// this method always calls DeleteFolderDB in force mode.
			FolderInfo finfo = new DocumentDB().GetFolderInfo(folderId);
			result = DeleteFolderDB(userId, isAdmin, folderId, true);
			if (result == DocumentStatus.DeleteFolderStatus.Success) 
			{
				string folderPath = finfo.FolderPath;
				if (Directory.Exists(folderPath)) 
				{
					try 
					{
						Directory.Delete(folderPath, true);
					}
					catch(Exception ex)
					{
						throw new OCException(ExceptionType.FolderDeletionFailure, ex);
					}
				}
			}
			return result;
		}

		public DocumentStatus.DeleteFolderStatus DeleteFolderDB(int userId, bool isAdmin, int folderId, bool forceDelete)
		{
			SetSPCommand("DelDocumentFolderSP");			
			AddParameter("@folderId", folderId);
			AddParameter("@userId", userId);
			// isAdmin is sent as "Y" or "N", and forceDelete as mode 1 or 0.
			AddParameter("@isAdmin", isAdmin ? "Y":"N");
			AddParameter("@mode", forceDelete ? 1 : 0);
			AddOutputParameter("@result", SqlDbType.Int, 4);
			ExecuteNonQuery();
			return (DocumentStatus.DeleteFolderStatus)GetParameterValue("@result");
		}

		public DocumentStatus.DocumentPreInsertStatus CheckPreInsert(int destFolderId, int srcFolderId)
		{
			SetSPCommand("GetDocIsFolder");			
			AddParameter("@destFolderId", destFolderId);
			AddParameter("@srcFolderId", srcFolderId);
			AddOutputParameter("@result", SqlDbType.Int, 4);
			ExecuteNonQuery();
			
			// Only a zero @result from GetDocIsFolder means Success; any nonzero value maps to
			// IsFolder.
			return((int)GetParameterValue("@result") == 0 ? DocumentStatus.DocumentPreInsertStatus.Success : DocumentStatus.DocumentPreInsertStatus.IsFolder);
		}
		/// <summary>
		/// This method can be checked first to find whether the upload operation is allowed! 
		/// </summary>
		/// <param name="userId">The document is being stored for this user</param>
		/// <param name="isAdmin"></param>
		/// <param name="groupId">The group user is currently in</param>
		/// <param name="folderId">The destination folder</param>
		/// <param name="postedFile">The upload file if there is one pending</param>
		/// <param name="retStr">returns the filename if the file is already existent in that folder</param>
		/// <param name="srcDocumentId">some folder may want to insert an existent file, then use this param</param>
		/// <param name="isMove">flag to carry-over to the stored procedure, </param>
		/// <returns></returns>
		public DocumentStatus.DocumentPreInsertStatus CheckPreInsert(int userId, bool isAdmin, int groupId, int folderId, UploadedFile postedFile, 
			ref string retStr, int srcDocumentId, bool isMove)
		{
            DocumentStatus.DocumentPreInsertStatus result;
			// The size and name sent to ChkDocumentPreInsertSP come from one of three sources. A
			// posted file gives its byte length divided by Constants.OneMB. An existing source
			// document gives its FileSize divided by Constants.OneKB. With neither, NotAvailable
			// and an empty name are sent.
			double sizeOfFile = 0.0;
			string fileName = string.Empty;
			
			if (postedFile != null)
			{
				if ((int)IsPostedFileValid(postedFile) != 0)
				{
					// An invalid name is reported at once, without the procedure check.
					return DocumentStatus.DocumentPreInsertStatus.InvalidFileName;
				}
				else
				{
					sizeOfFile = postedFile.ContentLength / Constants.OneMB;
					fileName = Path.GetFileName(postedFile.FileName);
				}
			}
			else
			{
				if(srcDocumentId > 0)
				{
					DocumentInfo srcDoc = new DocumentDB().GetDocumentInfo(srcDocumentId);
					sizeOfFile = srcDoc.FileSize / Constants.OneKB;
					fileName = srcDoc.DocumentName;
				}
				else
				{
					sizeOfFile = Constants.NotAvailable;
					fileName = string.Empty;
				}
			}

			SetSPCommand("ChkDocumentPreInsertSP");
			AddParameter("@folderId", folderId);
			AddParameter("@userId", userId);
			AddParameter("@groupId", groupId);
			AddParameter("@sizeOfFile", sizeOfFile, 9, 11, 6);
			AddParameter("@fileName", fileName, 100);
			AddParameter("@isAdmin", isAdmin ? "Y" : "N", 1);
			AddParameter("@srcDocumentId", srcDocumentId);

			// The quota flag is always sent as 1, and the quota value comes from AppSettings.
			AddParameter("@diskSpaceQuotaEnabled", 1);
			AddParameter("@diskSpaceQuota", AppSettings.DiskSpaceQuota, 8, 9, 3);

			AddParameter("@isMove", isMove ? "Y" : "N", 1);
			AddOutputParameter("@result", SqlDbType.Int, 4);
			AddOutputParameter("@retStr", SqlDbType.NVarChar, 255);
			ExecuteNonQuery();

            // Both outputs are read here, before GetFolderDocuments sets up a different procedure
            // on this instance.
            result = (DocumentStatus.DocumentPreInsertStatus)(int)GetParameterValue("@result");
            retStr = OCConvert.ReplaceDBNull(GetParameterValue("@retStr"), string.Empty);

            int docExistsId = Constants.NotAvailable;
            int docCreatedById = Constants.NotAvailable;
            // DocumentExistAdminCheck starts a name match in the target folder, using exact,
            // case-sensitive comparison and taking the first match. When nothing matches, that
            // status is returned unchanged.
            if (result == DocumentStatus.DocumentPreInsertStatus.DocumentExistAdminCheck)
            {
                foreach (DocumentInfo doc in GetFolderDocuments(folderId))
                {
                    if (doc.DocumentName == fileName)
                    {
                        docExistsId = doc.DocumentId;
                        docCreatedById = doc.CreatedByUserId;
                        break;
                    }
                }
                if (docExistsId != Constants.NotAvailable)//doc found
                {
                    if (!isAdmin && userId != docCreatedById)//admins and the document's creator may always overwrite
                    {
                        // The non-admin, non-creator uploader needs AccessWrite on the matched
                        // document, otherwise the result becomes NoDocumentPermission.
                        SecurityObject so = new SecurityObjectDB().GetAccessInfo(groupId, userId, BusinessConstants.ObjectType.Document, docExistsId);
                        if (!so.AccessWrite)
                            result = DocumentStatus.DocumentPreInsertStatus.NoDocumentPermission;
                    }
                }
            }

			return result;
		}

		/// <summary>
		/// Internal utility method, can be separated also as a static method, currently defined as public 
		/// only because it is being used by the uploadhandler.aspx
		/// </summary>
		/// <param name="postedFile"></param>
		/// <returns></returns>
		public ReturnStatus IsPostedFileValid(UploadedFile postedFile)
		{
			ReturnStatus result = ReturnStatus.Success;
			
			// Only the file-name part is checked against Path.GetInvalidFileNameChars, so any
			// directory part of the client path is ignored. On Windows, "a?b.txt" fails because of
			// '?'. The result is Success or ProcessingError, which CheckPreInsert tests as zero or
			// nonzero.
			string fileName = postedFile.FileName;			

			char[] invalidChars = Path.GetInvalidFileNameChars();
			if (Path.GetFileName(fileName).IndexOfAny(invalidChars) != -1)
			{
				result = ReturnStatus.ProcessingError;
			}
			
			return result;
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="groupId"></param>
		/// <param name="userId"></param>
		/// <param name="usedSpace"> usedSpace should be in bytes</param>
		/// <returns></returns>
		public ReturnStatus GetGroupSpace(int groupId, int userId, ref double usedSpace)
		{
			OCResources res = new OCResources();
			ReturnStatus result = ReturnStatus.ProcessingError;
			// When GetDocumentGroupInfoSP returns a row, usedSpace is read from it. Otherwise the
			// reader is closed before anything else runs, the group document directory is created
			// if missing, and the group folder is registered. SetupGroupFolder returns Success
			// whenever it completes, so this path ends with Success and usedSpace 0.
			SetSPCommand("GetDocumentGroupInfoSP");
			AddParameter("@groupId", groupId);
			SqlDataReader reader = ExecuteReader();
			if (reader.Read())
			{
				usedSpace = Convert.ToDouble(reader["usedSpace"]);
				result = ReturnStatus.Success;
				reader.Close();
			}
			else
			{
				reader.Close();

			    string groupUploadPath = OCConvert.ToUploadGroupDocumentPath(groupId);
				if(!Directory.Exists(groupUploadPath))
				{
					Directory.CreateDirectory(groupUploadPath);
				}
				
				if (SetupGroupFolder(groupId, userId) == ReturnStatus.Success)
				{
					result = ReturnStatus.Success;
					Directory.CreateDirectory(groupUploadPath);
					usedSpace = 0.0;
				}				
			}
			
			return result;
		}
		/// <summary>
		/// Only to be used in a higher layer user management class, when a new user is created, since creating a folder
		/// is the default behaviour unless a folder already exists. Created so that a transaction can wrap up
		/// this method and others.
		/// </summary>
		/// <param name="groupId"></param>
		/// <param name="userId"></param>
		/// <returns></returns>
		internal ReturnStatus SetupGroupFolder(int groupId, int userId)
		{
			// Returns Success whenever ExecuteNonQuery returns, so callers that test the status
			// always take the success branch.
			SetSPCommand("InsDocumentGroupFolderSP");			
			AddParameter("@userId", userId);
			AddParameter("@groupId", groupId);
			
			ExecuteNonQuery();

			return ReturnStatus.Success;			
		}
		/// <summary>
		/// This method has side-effect of creating a user upload folder if not existing
		/// </summary>
		/// <param name="userId"></param>
		/// <param name="usedSpace">in bytes</param>
		/// <returns></returns>
		public ReturnStatus GetUserSpace(int userId, ref double usedSpace)
		{
			ReturnStatus result = ReturnStatus.ProcessingError;
			// A row from GetDocumentUserInfoSP supplies usedSpace directly. Without a row, the
			// user folder is registered through SetupUserFolder and the upload directory is
			// created, whether or not it already existed on disk, and usedSpace is set to 0.
			SetSPCommand("GetDocumentUserInfoSP");			
			AddParameter("@userId", userId);
			SqlDataReader reader = ExecuteReader();			
			if (reader.Read())		
			{
				usedSpace = Convert.ToDouble(reader["usedSpace"]);
				result = ReturnStatus.Success;
			}
			else
			{
				reader.Close();
				string userUploadPath = OCConvert.ToUploadUserPath(userId.ToString());
				if(!Directory.Exists(userUploadPath))
				{
					// The reader is closed above, because SetupUserFolder reuses the command on
					// the same connection.
					if (SetupUserFolder(userId) == ReturnStatus.Success)
					{
						result = ReturnStatus.Success;
						OCFile.CreateDirectory(userUploadPath);
						usedSpace = 0.0;
					}
				}
				else
				{
					OCFile.CreateDirectory(userUploadPath);
					if(SetupUserFolder(userId) == ReturnStatus.Success)
					{
						result = ReturnStatus.Success;
						OCFile.CreateDirectory(userUploadPath);
						usedSpace = 0.0;
					}
				}
			}
			
			reader.Close();
			
			return result;
		}
		/// <summary>
		/// for private use only, this has other implications
		/// </summary>
		/// <param name="userId"></param>
		/// <returns></returns>
		internal ReturnStatus SetupUserFolder(int userId)
		{
			// Registers the user's database folders under the private folder name from Constants
			// and the fixed name "My Application Folder". Returns Success after executing.
			SetSPCommand("InsDocumentUserFolderSP");			
			AddParameter("@userId", userId);
			AddParameter("@prvFolderName", Constants.PrivateFolderName, 250);
			AddParameter("@appFolderName", "My Application Folder", 250);
			
			ExecuteNonQuery();

			return ReturnStatus.Success;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="userId"></param>
		/// <param name="permittedSpace">if actual value in the database is 0 for some reason, then returns the default config value</param>
		/// <param name="usedSpace"></param>
		/// <returns></returns>
		public ReturnStatus GetDiskSpaceUsed(int userId, ref double permittedSpace, ref double usedSpace)
		{
			// Quota is tracked per account, so the user id is first resolved to its account.
			AccountDB accountDb = new AccountDB ();
			AccountUserInfo aui = accountDb.GetAccountUserInfo (userId);

			return GetDiskSpaceUsedForAccount (aui.AccountId, ref permittedSpace, ref usedSpace);
		}

		/// <summary>
		/// Check available space in the account, used to approve upload requests, and other file uploads like email, etc.
		/// </summary>
		/// <param name="userId"></param>
		/// <param name="size">Size of the file to be uploaded, including buffer</param>
		/// <returns>returns true if available diskspace is greater than the specified size</returns>
		public bool HasEnoughDiskSpace(int userId, double size)
		{
			double totalSpace = 0.0; 
			double usedSpace = 0.0;
			ReturnStatus result = GetDiskSpaceUsed(userId, ref totalSpace, ref usedSpace);
			// The remaining space must be strictly greater than size: a quota of 100, 90 used and
			// a size of 10 give 10 > 10, which is false. Any status other than Success also
			// returns false.
			return result == ReturnStatus.Success && ((totalSpace - usedSpace) > size);
		}

		public ReturnStatus GetDiskSpaceUsedForAccount(int accountId, ref double permittedSpace, ref double usedSpace)
		{
			SetSPCommand("GetDiskSpaceUsedSP");
			AddParameter("@accountId", accountId);
			AddOutputParameter("@diskSpaceQuota", SqlDbType.Float, 8, 9, 3);
			AddOutputParameter("@diskSpaceUsed", SqlDbType.Float, 8, 9, 3);
			ExecuteNonQuery();
			
			// Null outputs count as 0. A quota within 0.001 of zero falls back to
			// AppSettings.DiskSpaceQuota, so a stored quota of 0 gives the configured default
			// while 250 stays 250. Success is returned whenever execution completes.
			usedSpace = Convert.IsDBNull(GetParameterValue("@diskSpaceUsed"))? 0.0 : Convert.ToDouble(GetParameterValue("@diskSpaceUsed"));
			permittedSpace = Convert.IsDBNull(GetParameterValue("@diskSpaceQuota"))? 0.0 : Convert.ToDouble(GetParameterValue("@diskSpaceQuota"));
			permittedSpace = Math.Abs(permittedSpace) < 0.001 ? AppSettings.DiskSpaceQuota : permittedSpace;

			return ReturnStatus.Success;
		}

		/// <summary>
		/// Checks whether a folder has neither subfolders nor documents
		/// </summary>
		/// <param name="folderId"></param>
		/// <returns></returns>
		public bool IsFolderEmpty(int folderId)
		{
            // The && short-circuits, so documents are queried only when the folder has no
            // subfolders.
            return GetChildrenFolders(folderId).Count == 0 && GetFolderDocuments(folderId).Count == 0;
        }

		/// <summary>
		/// This method returns empty list if is a wrong folder specified, or no documents present
		/// </summary>
		/// <param name="folderId">folder to query the list from</param>
		/// <returns>returns immediate folder children</returns>
		public List<DocumentInfo> GetFolderDocuments(int folderId)
		{
			// Each row builds a lightweight DocumentInfo holding only id, name, revision and
			// creator; paths and the other fields are not loaded. The reader is closed after the
			// last row, and no rows give an empty list.
			SetSPCommand("GetDocumentInfoByFolderSP");			
			AddParameter("@folderId", folderId);
			SqlDataReader reader = ExecuteReader();
            List<DocumentInfo> foldlist = new List<DocumentInfo>();

            while (reader.Read())
            {
                DocumentInfo doc = new DocumentInfo(Convert.ToInt32(reader["docId"]), reader["docName"].ToString(), 
                                                    Convert.ToInt32(reader["rev"]), Convert.ToInt32(reader["createdId"]));

                foldlist.Add(doc);
            }

            reader.Close();
			return foldlist;
        }
        /// <summary>
        /// This method returns empty list if is a wrong folder specified, or no children present
        /// </summary>
        /// <param name="folderId">folder to query the list from</param>
        /// <returns>returns immediate folder children</returns>
        public List<FolderInfo> GetChildrenFolders(int folderId)
		{
			// Each child carries only its id and name.
			SetSPCommand("GetDocumentChildrenByFolderSP");			
			AddParameter("@folderId", folderId);
			SqlDataReader reader = ExecuteReader();
            List<FolderInfo> foldlist = new List<FolderInfo>();
            while(reader.Read())
            {
                FolderInfo fi = new FolderInfo(Convert.ToInt32(reader["folderId"]), reader["folderName"].ToString());
                foldlist.Add(fi);
            }
            
            reader.Close();
			return foldlist;
		}
		#endregion

		#region Document Methods

		/// <summary>
		/// Get the names of the listed documents
		/// </summary>
		/// <param name="docList"></param>
		/// <param name="delimiter"></param>
		/// <returns></returns>
		public string GetDocumentName(string docList, string delimiter)
		{
			// Names are joined with the delimiter placed only between them: "a.txt" and "b.pdf"
			// with ";" give "a.txt;b.pdf". No rows give an empty string. docList is sent as text
			// of up to 1024 characters.
			SetSPCommand("GetDocumentInfoFromDocListSP");
			AddParameter("@docList", docList, 1024);

			SqlDataReader reader = ExecuteReader();
		    StringBuilder sb = new StringBuilder();

		    while(reader.Read())
		    {
                if (sb.Length > 0)
                    sb.Append(delimiter);
				sb.Append(reader["docName"]);
			}
			reader.Close();
			return sb.ToString();
		}

		public DataTable GetDocumentInfoFromDocList(string docList)
		{
			// Uses the same procedure as GetDocumentName and returns the first table of the filled
			// set.
			SetSPDataAdapter("GetDocumentInfoFromDocListSP");
			AddParameter("@docList", docList, 1024);

			DataSet dataset = Fill();

			return dataset.Tables[0];
		}

		/// <summary>
		/// Get document revision info
		/// </summary>
		/// <param name="folderId">Folderor application id</param>
		/// <param name="documentName"></param>
		/// <returns></returns>
		public int GetLatestRevision(int folderId, string documentName)
		{
			// With several rows, the last one read wins. A null rev counts as 0, and no rows leave
			// NotAvailable. InsertFileAndDocument adds one to this value, so a latest revision of
			// 3 leads to revision 4.
			int revision = Constants.NotAvailable;
			SetSPCommand("GetLatestRevisionSP");
			AddParameter("@folderId", folderId);
			AddParameter("@documentName", documentName, 100);
			SqlDataReader reader = ExecuteReader();
			while(reader.Read())
			{
				revision = Convert.IsDBNull(reader["rev"]) ? 0 : Convert.ToInt32(reader["rev"]);
			}
			reader.Close();
			return revision;
		}

		/// <summary>
		/// This method should rarely be used directly, useful in synchronous mode instead?
		/// </summary>
		/// <param name="postedFileName"></param>
		/// <param name="postedFileStream"></param>
		/// <param name="folderId"></param>
		/// <param name="documentKey"></param>
		/// <param name="documentDesc"></param>
		/// <param name="isPrivateFlag"></param>
		/// <param name="applicationId"></param>
		/// <param name="applicationSecondaryId"></param>
		/// <param name="id"></param>
		/// <param name="appsDescription"></param>
		/// <param name="userId"></param>
		/// <param name="level"></param>
		/// <param name="groupId"></param>
		/// <param name="groupName"></param>
		/// <param name="userName"></param>
		/// <param name="isChecked"></param>
		/// <returns></returns>
		public int InsertFileAndDocument(int groupId, string postedFileName, Stream postedFileStream, int folderId, string documentKey, 
			string documentDesc, string isPrivateFlag, int applicationId, int applicationSecondaryId, int id, string appsDescription, 
            int userId, string level, string groupName, string userName, bool isChecked)
        {
			// Returns the new document id; -1 when the stream is missing; NotAvailable when
			// another user's lock or the quota lookup blocks the upload; or
			// DocumentStatus.NoSpaceAvailable when the file does not fit. The file is written to
			// disk before InsertDocument records it, and if the upload does not return Success the
			// id stays NotAvailable.
			int docId=Constants.NotAvailable;
			bool isPrivate = isPrivateFlag == "Y";
			double permittedSpace = 0.0;
			double usedSpace = 0.0;
			string linkPicText = "";
			string virtualFolder = "";
			int linkSort = 0;
            string fileNameOrig = "";
            int lockedById = -1;
            int docRev = 1;
            string fileNameWoRev = string.Empty;
            int sRev = -1;
            string sExt = string.Empty;
            if (postedFileStream == null)
			{
				return -1;
			}

            fileNameOrig = Path.GetFileName(postedFileName);
            // Desktop documents (applicationId 0) are versioned. The posted name is split into
            // base name, revision and extension, then rebuilt without the revision. A split
            // revision of -1 means none was found, so revision 1 is assumed.
            if (applicationId == 0)
            {
                OCFile.BreakUpFileParts(fileNameOrig, ref fileNameWoRev, ref sRev, ref sExt);
                fileNameOrig = fileNameWoRev + "." + sExt;
                docRev = sRev == -1 ? 1 : sRev;


                // When a document with that exact name and revision already exists, a lock held by
                // another user (lockedById above 0) blocks the upload unless isChecked is set.
                int keyId = IsDocumentInFolder(folderId, fileNameOrig, docRev);
                if (keyId != Constants.NotAvailable)
                {                   
                    lockedById = GetDocumentInfo(keyId).LockedByUserId;
                    if(!isChecked && lockedById != userId && lockedById > 0)
                    {
                        return Constants.NotAvailable;
                    }
                }
                // The revision moves to latest + 1 unless the uploader holds the lock on the
                // existing document. In that case the same revision is written again.
                if (keyId == Constants.NotAvailable || userId != lockedById)
                {
                    int lastRev = GetLatestRevision(folderId, fileNameOrig);
                    docRev = lastRev + 1;
                }
            }
            
            // The size is converted with Constants.OneMB and compared with the permitted space
            // minus the used space of the uploader's account.
            double sizeOfFile = postedFileStream.Length / Constants.OneMB;
			AccountDB accountDb = new AccountDB ();
			AccountUserInfo aui = accountDb.GetAccountUserInfo (userId);
			if(GetDiskSpaceUsed(aui.UserId, ref permittedSpace, ref usedSpace) != ReturnStatus.Success)
			{
				return Constants.NotAvailable;
			}
			
			if(sizeOfFile > (permittedSpace - usedSpace))
			{
				return DocumentStatus.NoSpaceAvailable;
			}
			else
			{
				// Application documents go to the directory from GetDirectoryPath, which is
				// created first. Desktop documents go to the target folder's physical path.
				if (IsApplicationDocument(applicationId))
				{
					// get virtual folder path which will load all application documents
					string strVirtualFolderPath = GetDirectoryPath(isPrivate, userId, groupId, applicationId, id);
					OCFile.CreateDirectory(strVirtualFolderPath);
					virtualFolder = strVirtualFolderPath;
				}
				else
				{
                    
                    virtualFolder = GetFolderInfo(folderId).FolderPath;
				}


                // A folder id of 0 is replaced by the application folder of the user (when
                // private) or of the group. "T" is then passed on as the isActive value, which
                // RemoveAttachmentIfTemp checks for.
                if (folderId == 0)
                {
                    folderId = GetApplicationFolderId(isPrivate, userId, groupId);
                    linkPicText = "T";
                }
                // Only desktop documents are stored on disk under the revision-numbered name;
                // application documents keep the plain name. The database record always gets the
                // plain name together with docRev.
                string docFileName = IsApplicationDocument(applicationId) ? fileNameOrig : OCFile.GetFileNameWithRevision(fileNameOrig, docRev);
                
				if (UpDownLoad.UploadAs (postedFileStream,
					OCString.AppendDirectorySeparator (virtualFolder) + docFileName, false) == UploadStatus.Success)
				{

					docId = InsertDocument(groupId, userId, folderId, sizeOfFile, fileNameOrig, documentKey, documentDesc, 
						applicationId, applicationSecondaryId, linkSort, linkPicText, appsDescription, id, isPrivateFlag, groupName, userName, docRev);					
				}

				return docId;
			}
		}
        /// <summary>
        /// returns true if it is not a document uploaded from the desktop
        /// we can check for any applicationId = -1 or not, but that requires defining constants
        /// </summary>
        /// <returns></returns>
        private static bool IsApplicationDocument(int applicationId)
        {
            return applicationId != 0;
        }
        /// <summary>
        /// Returns the id of the first document whose name and revision both match, or
        /// NotAvailable.
        /// </summary>
        private int IsDocumentInFolder(int folderId, string fileName, int docRev)
        {
            int docId = Constants.NotAvailable;
            // Names are compared with ordinal, case-sensitive string equality, so "A.txt" and
            // "a.txt" do not match.
            foreach (var doc in GetFolderDocuments(folderId))
            {
				if(doc.DocumentName==fileName && doc.Rev==docRev)
                {
                    docId = doc.DocumentId;
                    break;
                }
            }
            return docId;
        }
        public string CheckGroupApplicationFolder(int userId, int groupId, int applicationId)
		{
			// Returns the group application path only when it did not exist and was just
			// registered and created; an existing directory yields an empty string. The -2 object
			// id is the same value GetDirectoryPath passes when there is no application.
			string result = string.Empty;
			string virtualFolder = Constants.GetUploadApplicationPath(groupId, applicationId, -2);
			string groupVirtualPath = OCConvert.ToUploadGroupPath(virtualFolder);
			if (!Directory.Exists(groupVirtualPath))
			{
				if (SetupGroupApplicationFolder(userId, groupId) == ReturnStatus.Success)
				{
					result = groupVirtualPath;
					OCFile.CreateDirectory(groupVirtualPath);
				}
			}
			return result;
		}

		public string CheckUserApplicationFolder(int applicationId, int userId)
		{
			// Follows the same pattern for the user's application path: an empty result means the
			// directory already existed or the setup did not report Success.
			string result = string.Empty;
			string virtualFolder = Constants.GetUploadApplicationPath(userId, applicationId, -2);
			string userVirtualPath = OCConvert.ToUploadUserPath(virtualFolder);

			if (!Directory.Exists(userVirtualPath)) 
			{
				if(SetupUserApplicationFolder(userId) == ReturnStatus.Success)
				{
					result = userVirtualPath;
					OCFile.CreateDirectory(userVirtualPath);	
				}				
			}
			return result;
		}

		public int GetApplicationFolderId(bool isPrivate, int userId, int groupId)
		{
			int folderId = Constants.NotAvailable;
			SetSPCommand("GetDocumentApplicationFolderIdSP");
			AddParameter("@userId", userId);
			AddParameter("@groupId", groupId);
			AddParameter("@isPrivate", isPrivate ? "Y" : "N", 1);
			AddOutputParameter("@folderId", SqlDbType.Int, 4);
			ExecuteNonQuery();

			// A null @folderId means the application folder is not registered yet. The base folder
			// and the application folder are set up for the user (when private) or for the group.
			// The lookup then runs again through a call to this same method, and its result is
			// returned.
			if (Convert.IsDBNull(GetParameterValue("@folderId")))
			{
				if (isPrivate)
				{
					SetupUserFolder(userId);
					if (SetupUserApplicationFolder(userId) == ReturnStatus.Success)
					{
						folderId = GetApplicationFolderId(isPrivate, userId, groupId);
					}
				}
				else
				{
					SetupGroupFolder(groupId, userId);
					if (SetupGroupApplicationFolder(userId, groupId) == ReturnStatus.Success)
					{
						folderId = GetApplicationFolderId(isPrivate, userId, groupId);
					}
				}
			}
			else
			{
				folderId = (int)GetParameterValue("@folderId");
			}

			return folderId;
        }
        public int InsertAttachment(ConfigureInfo session, double sizeOfFile, int parentKey, string fileName, string fileDescription, int applicationId, int applicationSecondaryId)
        {
            // Always targets the group application folder. The attachment is recorded with
            // linkSort 0 (sent without a value), isActive "T", private flag "N" and revision 1,
            // and the group, user and names are taken from SessionSettings.
            int folderId = GetApplicationFolderId(false, session.UserId, session.GroupId);
            return InsertDocument(SessionSettings.GroupId, SessionSettings.UserId, folderId, sizeOfFile,
                fileName, string.Empty, fileDescription, applicationId, applicationSecondaryId,
                0, "T", string.Empty, parentKey, "N", SessionSettings.GroupName, SessionSettings.Name, 1);
        }

        public int InsertDocument(int groupId, int userId, int folderId, double sizeOfFile, string documentName, 
			string documentKey, string documentDesc, int applicationId, int applicationSecondaryId, int linkSort, 
			string isActive, string appsDescription, int id1, string isPrivate, string groupName, string userName, int rev)
		{
			// Zero ids, a zero linkSort, an empty appsDescription and an empty isActive are sent
			// by type only, with no value, and @id2 is always sent that way.
			SetSPCommand("InsDocumentFileSP");
			AddParameter("@userId", userId);
			AddParameter("@groupId", groupId);
			AddParameter("@folderId", folderId);
			AddParameter("@documentName", documentName, 100);
			if (linkSort == 0)
			{
				AddParameter("@linkSort", SqlDbType.Int, 4);
			}
			else
			{
				AddParameter("@linkSort", linkSort);
			}

			if (applicationId == 0)
			{
				AddParameter("@applicationId", SqlDbType.Int, 4);
			}
			else
			{
				AddParameter("@applicationId", applicationId);
			}

			if (applicationSecondaryId == 0)
			{
				AddParameter("@applicationSecondaryId", SqlDbType.Int, 4);
			}
			else
			{
				AddParameter("@applicationSecondaryId", applicationSecondaryId);
			}

			if (id1 == 0)
			{
				AddParameter("@id1", SqlDbType.Int, 4);
			}
			else
			{
				AddParameter("@id1", id1);
			}
			AddParameter("@id2", SqlDbType.Int, 4);
			AddParameter("@sizeOfFile", sizeOfFile, 9, 11, 6);
			AddParameter("@documentDesc", documentDesc, 300);
			AddParameter("@documentKey", documentKey, 200);
			if (appsDescription.Length == 0)
			{
				AddParameter("@appsDescription", SqlDbType.NVarChar, 200);
			}
			else
			{
				AddParameter("@appsDescription", appsDescription, 200);
			}

			if (isActive == "")
			{
				AddParameter("@isActive", SqlDbType.NVarChar, 1);
			}
			else
			{
				AddParameter("@isActive", isActive, 1);
			}
			AddParameter("@isPrivate", isPrivate, 1);

			OCResources resources = new OCResources ();
			// The log text starts with a resource string followed by the group name for group
			// documents (isPrivate "N"), or by the user name otherwise.
			string log = isPrivate == "N" ? resources["Uploaded document - Group = "] + groupName + ", " + resources["Size (in MB) = "] : resources["Uploaded document - Private = "] + userName + ", " + resources["Size (in MB) = "];
			AddParameter("@logString", log, 200);
			AddParameter("@rev", rev);
			AddOutputParameter("@docId", SqlDbType.Int, 4);
			ExecuteNonQuery();

			// The (int) cast throws if the procedure leaves @docId null.
			return (int)GetParameterValue("@docId");
		}

		public ReturnStatus SetupGroupApplicationFolder(int userId, int groupId)
		{
			// This method and SetupUserApplicationFolder return Success whenever the procedure
			// completes.
			SetSPCommand("InsDocumentGroupApplicationFolderSP");
			AddParameter("@userId", userId);
			AddParameter("@groupId", groupId);
			
			ExecuteNonQuery();
			return ReturnStatus.Success;
		}

		public ReturnStatus SetupUserApplicationFolder(int userId)
		{
			SetSPCommand("InsDocumentUserApplicationFolderSP");
			AddParameter("@userId", userId);
			
			ExecuteNonQuery();
			return ReturnStatus.Success;
		}

		/// <summary>
		/// Copies a document record and its file inside one read-uncommitted transaction.
		/// UpdDocumentCopySP returns a result and the revision for the copy. Unless the result is
		/// -1, the file is copied under that revision, and only then is the transaction committed.
		/// Any exception is logged, rolls back the record change and is rethrown as FileCopying.
		/// The connection is closed in every case.
		/// </summary>
		public int Copy(int userId, int groupId, int srcDocumentId, int destFolderId, int srcFolderId, string srcName, bool isVersion)
		{
			int result = Constants.NotAvailable;
			try
			{
                InitTransaction(IsolationLevel.ReadUncommitted);
				SetSPCommand("UpdDocumentCopySP");
				AddParameter("@destFolderId", destFolderId);
				AddParameter("@documentId", srcDocumentId);
				AddParameter("@userId", userId);
                AddParameter("@isVersion", isVersion);
                AddOutputParameter("@result", SqlDbType.Int, 4);
                AddOutputParameter("@revision", SqlDbType.Int, 4);
                ExecuteNonQuery();

                result = (int)GetParameterValue("@result");
                if (result != -1)
                {
                    // @revision is evaluated as an argument before CopyFile runs its own folder
                    // lookups on this instance.
                    CopyFile(srcFolderId, destFolderId, userId, groupId, srcName, (int)GetParameterValue("@revision"));
                }

				Commit();
			}
			catch(Exception ex)
			{
				OCLogger.WriteException(new OCException(ExceptionType.DocumentRenaming, ex.Message, ex));
				Rollback();
				throw new OCException(ExceptionType.FileCopying, ex.Message, ex);
			}
			finally
			{
				Close();
			}
			return result;
		}

		protected void CopyFile(int srcFolderId, int destFolderId, int userId, int groupId, string fileName, int revision)
		{
            // The source file is read under its plain name and written under the revision-numbered
            // name, overwriting any file already there. Identical source and destination paths, a
            // missing source directory or a missing source file each throw FileCopying. A missing
            // destination directory is created.
            string srcPath = GetFolderInfo(srcFolderId).FolderPath;
            string dstPath = GetFolderInfo(destFolderId).FolderPath;
		    string docFileName = OCFile.GetFileNameWithRevision(fileName, revision);
            if (srcPath == dstPath)
            {
                throw new OCException(ExceptionType.FileCopying, "Source and Destination paths are same");
            }

            if (Directory.Exists(srcPath))
            {
                if (!Directory.Exists(dstPath))
                {
                    Directory.CreateDirectory(dstPath);
                }

                if (File.Exists(srcPath + "\\" + fileName))
                {
                    File.Copy(srcPath +"\\"+ fileName, dstPath +"\\"+ docFileName, true);
                }
                else
                {
                    throw new OCException(ExceptionType.FileCopying, "file doesn't exist.");
                }
            }
            else
            {
                throw new OCException(ExceptionType.FileCopying, "Source or Destination paths doesn't exist.");
            }
		}

		public DataSet Search(int userId, int groupId, int textSelectOption, int sizeSelectOption, int dateSelectOption, 
			string textValue, double sizeValue, string fromDate, string toDate)
		{
			SetSPDataAdapter("GetDocumentSearchSP");
			AddParameter("@userId", userId);
			AddParameter("@groupId", groupId);
			AddParameter("@textSelectOption", textSelectOption);
			AddParameter("@sizeSelectOption", sizeSelectOption);
			AddParameter("@dateSelectOption", dateSelectOption);
			AddParameter("@textValue", textValue, 200);

			//sizes are entered in MB in search page
			//so when it is passed to stored proc it will convert to KB
			AddParameter("@sizeValue", sizeValue /1000, 5, 6, 3);
			AddParameter("@fromDate", fromDate);
			AddParameter("@toDate", toDate);

			DataSet dataset = Fill();
            // Created timestamps in the result are converted to the user's time zone before it is
            // returned.
            OCDateTime.ConvertToUserTz(dataset, "created", 0);

			return dataset;
		}

		public DataSet GetSharedDocuments(int userId, int groupId)
		{
			SetSPDataAdapter("GetDocumentUserShareInfoSP");
			AddParameter("@userId", userId);
			AddParameter("@groupId", groupId);
			DataSet dataset = Fill();
            // Created timestamps are converted to the user's time zone, as in Search.
            OCDateTime.ConvertToUserTz(dataset, "created", 0);
			return dataset;
		}

		public ReturnStatus RemoveShare(ArrayList al)
		{
			// Builds the command once and executes it again for each entry, replacing both
			// parameter values each time. Each element of al must be an int[] of at least two
			// items, {sendId, sendDetailId}. An empty list executes nothing and still returns
			// Success.
			SetSPCommand("DelDocumentUserShareSP");

			// This starting value is replaced before each execution.
			AddParameter("@sendId", 4);
			AddParameter("@sendDetailId", SqlDbType.Int, 4);

			for(int i=0; i<al.Count; i++)
			{
				SetParameterValue("@sendId", ((int[])al[i])[0]);
				SetParameterValue("@sendDetailId", ((int[])al[i])[1]);
				ExecuteNonQuery();
			}

			return ReturnStatus.Success;
		}

		/// <summary>
		/// Renames inside one read-committed transaction. UpdDocumentNameSP changes the name and
		/// returns the old one, then DocumentRenameFilesystem renames the file or directory on
		/// disk. Only when both succeed is the change committed and, for documents, a rename
		/// history row added. A name clash returns AlreadyExists without touching the disk. A
		/// file-system failure is thrown, caught below, rolled back and reported as ProcessingError
		/// with its message.
		/// </summary>
		public DocumentStatus.RenameDocumentStatus RenameDocument(string name, int id, bool isFolder, int userId, out string errorMessage)
		{
			errorMessage = string.Empty;
			DocumentStatus.RenameDocumentStatus result = DocumentStatus.RenameDocumentStatus.Success;			
            InitTransaction(IsolationLevel.ReadCommitted);
			try
			{
				SetSPCommand("UpdDocumentNameSP");
				AddParameter("@name", name, 250);
				AddParameter("@userId", userId);
				// The group id comes from SessionSettings, not from a parameter.
				AddParameter("@groupId", SessionSettings.GroupId);
				AddParameter("@id", id);
				AddParameter("@isFolder", isFolder);
				AddOutputParameter("@result", SqlDbType.Int, 4);
				AddOutputParameter("@oldName", SqlDbType.NVarChar, 250);
				ExecuteNonQuery();

				if ((int)GetParameterValue("@result") != 0)
				{
					result = DocumentStatus.RenameDocumentStatus.AlreadyExists;
					errorMessage = "Error: Document Already Exists";
				}

				// Read before DocumentRenameFilesystem runs other procedures on this instance.
				string oldName = (string)GetParameterValue("@oldName");
				
				if (result == DocumentStatus.RenameDocumentStatus.Success)
				{
					result = DocumentRenameFilesystem(oldName, id, isFolder, out errorMessage);
					if (result == DocumentStatus.RenameDocumentStatus.Success)
					{
						Commit();
						if (!isFolder)
						{
							InsertDocumentHistory(userId, id, DocHistoryStatus.RenameDocument);
						}
					}
					else
					{
						throw new Exception(errorMessage);
					}
				}
			}
			catch (Exception ex)
			{
				errorMessage = ex.Message;
				OCLogger.WriteError("Error: DocumentDB.RenameDocument() >> " + errorMessage);
				Rollback();
				result = DocumentStatus.RenameDocumentStatus.ProcessingError;
			}
			finally
			{
				Close();
			}
			return result;
		}

		protected DocumentStatus.RenameDocumentStatus DocumentRenameFilesystem(string oldName, int id, bool isFolder, out string errorMessage)
		{
			errorMessage = string.Empty;
			
			try
			{
				// Runs after the database rename, so the info read here already carries the new
				// name, and only the old name comes in as a parameter. For documents, the
				// revision-numbered file is moved first, with the plain file as a fallback. If
				// neither exists, nothing moves and Success is returned.
				if (!isFolder)
				{
					DocumentInfo docInfo = GetDocumentInfo(id);
					string oldPath = Path.GetDirectoryName(docInfo.DocumentPath);
					string newName = docInfo.DocumentName;
                    
					if (OCFile.IsFileAvailable(oldPath + "\\" + OCFile.GetFileNameWithRevision(oldName, docInfo.Rev)))
					{
                        File.Move(oldPath + "\\" + OCFile.GetFileNameWithRevision(oldName, docInfo.Rev), oldPath + "\\" + OCFile.GetFileNameWithRevision(newName, docInfo.Rev));
					}
					else if (OCFile.IsFileAvailable(oldPath + "\\" + oldName))
					{
                        File.Move(oldPath + "\\" + oldName, oldPath + "\\" + newName);
					}
				}
				else
				{
					// For folders, the stored path already ends in the new name. The parent of
					// that path plus oldName is moved onto it, e.g. "...\docs\Old" to
					// "...\docs\New". Ids of 0 or less skip the move.
					if (id > 0)
					{
						FolderInfo folderInfo = GetFolderInfo(id);
						string dirPath = folderInfo.FolderPath.Substring(0,folderInfo.FolderPath.LastIndexOf("\\"));
						string oldFolderPath = dirPath + "\\" +  oldName;
						Directory.Move(oldFolderPath, folderInfo.FolderPath);
					}
				}
			}
			catch (FileNotFoundException ex)
			{
				// A missing file maps to OldDocumentNotFound and any other failure below maps to
				// ProcessingError. RenameDocument turns both into ProcessingError after rolling
				// back.
				errorMessage = ex.Message;
				OCLogger.WriteError("Error: DocumentDB.DocumentRenameFilesystem() >> " + errorMessage);
				return DocumentStatus.RenameDocumentStatus.OldDocumentNotFound;
			}
			catch (Exception ex)
			{
				errorMessage = ex.Message;
				OCLogger.WriteError("Error: DocumentDB.DocumentRenameFilesystem() >> " + errorMessage);
				return DocumentStatus.RenameDocumentStatus.ProcessingError;
			}

			return DocumentStatus.RenameDocumentStatus.Success;
		}

		public int CreateNewFolder(int userId, int groupId, int parentFolderId, string folderName)
		{
			OCResources resources = new OCResources ();
			int result = 0;
			try
			{
                InitTransaction(IsolationLevel.ReadUncommitted);
				SetSPCommand("InsDocumentNewFolderSP");
				AddParameter("@userId", userId);
				AddParameter("@groupId", groupId);
				AddParameter("@parentFolderId", parentFolderId);
				AddParameter("@folderName", folderName, 250);
				AddParameter("@logString", "Folder Created from Add Folder - Name: " + folderName + ", Id = ", 200);
				AddOutputParameter("@outLevel", SqlDbType.NVarChar, 255);
				AddOutputParameter("@result", SqlDbType.Int, 4);
				ExecuteNonQuery();
				// A positive @result is the new folder id. The directory is then created at the
				// folder's computed path before committing, so an exception from directory
				// creation rolls back the insert. A non-positive result is committed and returned
				// as it is, and any exception returns -1.
				int folderId = (int)GetParameterValue("@result");

				if (folderId > 0)
				{
					string folderPath = GetFolderInfo(folderId).FolderPath;
					OCFile.CreateDirectory(folderPath);
				}
				Commit();
				result = folderId;
			}
			catch (Exception ex)
			{
				OCLogger.WriteException(ex);
				Rollback();
				result = -1;
			}
			finally
			{
				Close();
			}
			return result;
		}

		public DocumentStatus.UpdateDocumentStatus UpdateKeywordDescription(string keyword, string description, int id, int userId, int groupId)
		{
			DocumentStatus.UpdateDocumentStatus result = DocumentStatus.UpdateDocumentStatus.Success;
            // Runs the update in its own read-committed transaction and closes the connection in
            // finally.
            InitTransaction(IsolationLevel.ReadCommitted);
			try
			{
				SetSPCommand("UpdDocumentKeywordSP");
				AddParameter("@keyword", keyword, 200);
				AddParameter("@description", description, 300);
				AddParameter("@id", id);
				ExecuteNonQuery();
				Commit();
			}
			catch
			{
				Rollback();
			}
			finally
			{
				Close();
			}
			return result;
		}

        public SqlDataReader GetHistory(int documentId)
		{
			SetSPCommand("GetDocumentHistorySP");
			AddParameter("@documentId", documentId);
			// Returns the open reader; the caller owns it and must close it after reading.
			return ExecuteReader();
		}

		public ReturnStatus SetLock(int userId, int documentId, DocHistoryStatus mode)
		{
			SetSPCommand("UpdDocumentLockSP");
			AddParameter("@documentId", documentId);
			AddParameter("@userId", userId);
			AddParameter("@mode", (int)mode);
			// The status is read from the returned SqlParameter's Value and converted to
			// ReturnStatus. SetUnlock works the same way with UpdDocumentUnlockSP.
			SqlParameter sqlParam = AddOutputParameter("@status", SqlDbType.Int, 4);
			ExecuteNonQuery();
			return (ReturnStatus)Convert.ToInt32(sqlParam.Value);
		}

		public ReturnStatus SetUnlock(int userId, int documentId, DocHistoryStatus mode)
		{
			SetSPCommand("UpdDocumentUnlockSP");
			AddParameter("@documentId", documentId);
			AddParameter("@userId", userId);
			AddParameter("@mode", (int)mode);
			SqlParameter sqlParam = AddOutputParameter("@status", SqlDbType.Int, 4);
			ExecuteNonQuery();
			return (ReturnStatus)Convert.ToInt32(sqlParam.Value);
		}

		public ReturnStatus SetLockDownload(int documentId, DocHistoryStatus mode, int userId, int groupId)
		{
			// The file is sent only after the lock succeeds. It is read from its revision-numbered
			// name but offered under the plain document name.
			ReturnStatus result = SetLock(userId, documentId, mode);
			if (result == ReturnStatus.Success)
			{
				DocumentInfo docInfo = GetDocumentInfo(documentId);
				if (docInfo == null)
				{
					result = ReturnStatus.ProcessingError;
				}
				else
				{
                    string docFileName = OCFile.GetFileNameWithRevision(docInfo.DocumentName, docInfo.Rev);
                    string filePath = Path.GetDirectoryName(docInfo.DocumentPath) + "\\" + docFileName;
					result = UpDownLoad.DownloadFile(docInfo.DocumentName, filePath);
				}
			}
			return result;
		}

		public ReturnStatus SetViewDownload(int documentId, DocHistoryStatus mode, int userId, int groupId)
		{
			ReturnStatus result = ReturnStatus.ProcessingError;
			DocumentInfo docInfo = GetDocumentInfo(documentId);
            string docFileName = OCFile.GetFileNameWithRevision(docInfo.DocumentName, docInfo.Rev);
            if(docInfo!=null)
			{
				// Records the view in history before sending the revision-numbered file, which is
				// offered under that same revision-numbered name.
				InsertDocumentHistory(userId, documentId, mode);
				string filePath = Path.GetDirectoryName(docInfo.DocumentPath) + "\\" + docFileName;
				result = UpDownLoad.DownloadFile(docFileName, filePath);
			}
			return result;
		}

		public void InsertDocumentHistory(int userId, int documentId, DocHistoryStatus dhs)
		{
			SetSPCommand("InsDocumentHistorySP");
			AddParameter("@documentId", documentId);
			AddParameter("@userId", userId);
			// The activity id is the integer value of the DocHistoryStatus member.
			AddParameter("@activityId", (int)dhs);
			ExecuteNonQuery();
		}

		public DataSet GetApplicationInfo(int userId, int groupId, bool isAdmin)
		{
			SetSPDataAdapter("GetDocumentAppsDocsSP");
			AddParameter("@userId", userId);
			AddParameter("@groupId", groupId);
			AddParameter("@isAdmin", isAdmin ? "Y" : "N", 1);

			DataSet dataset = Fill();
            OCDateTime.ConvertToUserTz(dataset, "createdTimestamp", 0);

			// Adds an "Applications" table listing each distinct appId once, in first-seen order,
			// and skips NotAvailable: rows with appIds 5, 5 and 7 give two rows, 5 and 7. The
			// table is appended after the procedure's tables.
			DataTable dt = new DataTable("Applications");
			dt.Columns.Add(new DataColumn("appId", Type.GetType("System.Int32")));
			dt.Columns.Add(new DataColumn("appName", Type.GetType("System.String")));
			int appId = Constants.NotAvailable;
			List<int> list = new List<int>();
			foreach (DataRow row in dataset.Tables[0].Rows)
			{
				DataRow newRow = dt.NewRow();
				appId = Convert.ToInt32(row["appId"]);
				if (appId != Constants.NotAvailable && !list.Contains(appId))
				{
					list.Add(appId);
					newRow["appId"] = appId;
					newRow["appName"] = row["appName"].ToString();
					dt.Rows.Add(newRow);
				}
			}
			dataset.Tables.Add(dt);

			return dataset;
		}

		public ReturnStatus RemoveAttachments(string remDocIdList)
		{
			ReturnStatus result = ReturnStatus.Success;
			char[] splitter = {','};
			string[] remIdList = remDocIdList.Split(splitter);
			try
			{
				// Processes the comma-separated ids in order and stops at the first removal that
				// does not return Success, returning ProcessingError; earlier removals are not
				// undone. For "10,11,12", a failure on 11 leaves 10 removed and never tries 12.
				for (int i = 0; i < remIdList.Length; i++)
				{
					if (RemoveAttachment(Convert.ToInt32(remIdList[i])) != ReturnStatus.Success)
					{
						return ReturnStatus.ProcessingError;
					}
				}
			}
			catch{}
			return result;
		}

		public ReturnStatus RemoveAttachment(int documentId)
		{
			// The document info is read before RemoveDocument deletes the record. RemoveDocument's
			// status is what this method returns, and errors in the later directory cleanup do not
			// change it.
			DocumentInfo docInfo = GetDocumentInfo(documentId);
			ReturnStatus result = RemoveDocument(documentId);
			if (docInfo != null)
			{
				// remove folder if empty
				try
				{
                    if (Directory.Exists(docInfo.DocumentPath) && Directory.GetFiles(docInfo.DocumentPath).Length == 0)
					{
                        Directory.Delete(docInfo.DocumentPath);
					}
				}
				catch{}
			}

			return result;
		}

		public ReturnStatus RemoveAttachmentIfTemp(int documentId, int currentUserId, bool isCurrentUserAdmin)
		{
			ReturnStatus result = ReturnStatus.ProcessingError;

			DocumentInfo doc = GetDocumentInfo(documentId);

			// Only documents whose Active flag is "T" are removed; InsertAttachment sets that
			// flag, as do uploads with folder id 0. Anything else returns ProcessingError and is
			// left in place.
			if(doc.Active == "T")
			{
				result = RemoveAttachment(documentId);
			}
			return result;
		}

        public int UpdateDocumentStorage(DocumentStorageInfo dsi)
        {
            this.SetSPCommand("UpdDocumentStorageInfoSP");
            this.AddParameter("@id", dsi.id);
            // The storage type is sent as the integer value of DocStorageType. The method returns
            // 0 once the update has run.
            this.AddParameter("@docStorageType", Convert.ToInt32(dsi.DocStorageType));
            this.AddParameter("@documentSpace", dsi.DocumentSpace, 12, 9, 3);

            this.ExecuteNonQuery();

            return 0;
        }


		#endregion

		#region Document Control Methods

		/// <summary>
		/// This method will help the new UI to render file specific types
		/// </summary>
		/// <param name="itemId">The required objects' key Id (not the attached doc Id)</param>
		/// <param name="applicationId">file type value SIS master, file master, individual master types</param>
		/// <param name="applicationSecondaryId">file sub-type: addr, phone, financial, etc</param>
		/// <returns>comma separated document Ids pertaining to the itemId, null, if none found</returns>
		public string GetItemDocs(int itemId, int applicationId, int applicationSecondaryId)
		{
			// Returns the four-letter string "null" when nothing matches or the reader cannot be
			// opened, and otherwise a comma list such as "4,9,12". RemoveAllItemDocs compares
			// against that same string.
			string retStr = "null";
			SetSPCommand("GetDocumentItemDocsSP");
			AddParameter("@itemId", itemId);
			AddParameter("@applicationId", applicationId);
			AddParameter("@applicationSecondaryId", applicationSecondaryId);
            SqlDataReader reader = null;
            try
            {
                reader = ExecuteReader();
            }
            catch
            {
                return retStr;

            }
			while (reader!=null && reader.Read())
			{
				retStr = (retStr == "null" ? Convert.ToString(reader["documentId"]) : retStr + "," + Convert.ToString(reader["documentId"]));
			}
			reader.Close();
			return retStr;
		}

		public ReturnStatus MarkDocumentActive(string docIdList, int id, int userId, int groupId)
		{
			ReturnStatus result = ReturnStatus.Success;
            char[] splitter = { ',' };
            string[] ids = docIdList.Split(splitter);
            for (int i = 0; i < ids.Length; i++)
            {
                DocumentInfo fi = GetDocumentInfo(Convert.ToInt32(ids[i]));
                // Documents with a positive id1 are already stored under their item. The rest are
                // moved from their directory into a sibling directory named by id, so "...\app\X\"
                // becomes "...\app\15" for id 15.
                if (fi.id1 > 0)
                {
                    //no need to move
                }
                else
                {
                    string code = OCString.RemoveLastDirectorySeparator(fi.DocumentDirectory);
                    code = Path.GetDirectoryName(code);
                    code = OCString.AppendDirectorySeparator(code) + id.ToString();
                    OCFile.MoveFileWithoutException(fi.DocumentDirectory, code, fi.DocumentName);
                }
            }
			// The database is updated after all the moves, with the whole list in one call.
			SetSPCommand("UpdDocumentActiveSP");
			AddParameter("@id", id);
			AddParameter("@documentIdList", docIdList);
			ExecuteNonQuery();
			return result;
		}

		public ReturnStatus RemoveAllItemDocs(int itemId, int applicationId, int applicationSecondaryId)
		{
			ReturnStatus result = ReturnStatus.ProcessingError;
			string docIdList = GetItemDocs(itemId, applicationId, applicationSecondaryId);
			// Having no attached documents counts as Success; otherwise the comma list is passed
			// to RemoveAttachments.
			if (docIdList != null && docIdList != "null")
			{
				result = RemoveAttachments(docIdList);
			}
			else
			{
				result = ReturnStatus.Success;
			}
			return result;
		}

		public bool IsDocumentPresent(int folderId, string documentName)
		{
			SetSPCommand("GetDocumentTestFileExistsSP");
			AddParameter("@folderId", folderId);
			AddParameter("@documentName", documentName, 100);
			bool result = false;
			SqlDataReader reader = ExecuteReader();
			// Only the first row's docexists value matters, and no rows mean false.
			if (reader.Read())
			{
				result = Convert.ToInt32(reader["docexists"]) != 0;
			}
			reader.Close();
			return result;
		}

		public DataSet GetAttachedDocs(string documentIds, bool isUserTz, ConfigureInfo session = null)
		{
			SetSPDataAdapter("GetDocumentAttachedDocsSP");
			AddParameter("@documentIds", documentIds, 4000);

			DataSet dataset = Fill();

			// The time-zone conversion runs only when isUserTz is set and a session is supplied;
			// the session's fields are not read.
			if(isUserTz && session!=null)
				OCDateTime.ConvertToUserTz(dataset,"createdTimestamp", 0);
			return dataset;
		}
		/// <summary>
		/// This method returns all the info regarding a folder share, including the receiver email(s)
		/// Should ideally be done from one stored procedure only, without dealing with collection of ids
		/// For now, this method has been added separately here
		/// </summary>
		/// <param name="docSendId">document send Id</param>
		/// <returns>returns the complete dataset, NOTE: will throw exception if docSendId is not specified</returns>
		public DataSet GetDocumentSendInfo(int docSendId)
		{
			SetSPDataAdapter("GetDocumentSendInfoSP");
			AddParameter("@docSendId", docSendId);
			return Fill();				
		}
		/// <summary>
		/// Create initial group and user folders where the application files are stored.
		/// Currently members only.
		/// </summary>
		/// <param name="userId"></param>
		/// <param name="groupId"></param>
		public void SetupInitialFolders(int userId, int groupId)
		{
			//group file store area
			string groupUploadPath = OCConvert.ToUploadGroupDocumentPath(groupId);
			// Creates the group directory and registers it, then creates the user directory (only
			// if missing) and registers that. Each Setup call runs after its directory exists.
			OCFile.CreateDirectory(groupUploadPath);

			//create group file to DB listing entry
			SetupGroupFolder(groupId, userId);
			//user file store area
			string userUploadPath = OCConvert.ToUploadUserPath(userId.ToString());
			if (!Directory.Exists(userUploadPath))
				Directory.CreateDirectory(userUploadPath);

			//create user file to DB listing entry
			SetupUserFolder(userId);
		}
		/// <summary>
		/// Removes all attached documents for all the items in the list while also checking
		/// whether the user has proper web rights to perform this operation.
		/// This is a Brute-force method and doesn't do check for locked/changed docs, etc
		/// </summary>
		/// <param name="metaEntity"></param>
		/// <param name="itemIds">Items of the parent which will be removed</param>
		public void RemoveAllMetaAttachments(LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity metaEntity, List<int> itemIds, int userId)
		{
			foreach(int id in itemIds)
			{
				// For each item, the entity is mapped to its application type, which becomes
				// applicationId, and the entity's own enum value is used as
				// applicationSecondaryId.
				RemoveAllItemDocs(id, (int)MetaConstants.GetApplicationTypeFromMetaEntity(metaEntity), (int)metaEntity);
			}
		}
		public string GetDocumentPhotoId(int itemId, int applicationId, int applicationSecondaryId)
		{
			// Uses the same "null" string convention as GetItemDocs, through GetDocumentPhtoIdSP.
			string documentIds = "null";
			SetSPCommand("GetDocumentPhtoIdSP");
			AddParameter("@itemId", itemId);
			AddParameter("@applicationId", applicationId);
			AddParameter("@applicationSecondaryId", applicationSecondaryId);
            SqlDataReader reader = null;
            try
            {
                reader = ExecuteReader();
            }
            catch
            {
                return documentIds;
            }

			while (reader != null && reader.Read())
			{
				string checkId = Convert.ToString(reader["documentId"]);
				documentIds = (documentIds == "null" ? checkId : documentIds + "," + checkId);
			}
			reader.Close();
			return documentIds;
		}
		public DataTable GetAllDocumentPhotosForOneObject(int groupId, int applicationId, int applicationSecondaryId)
		{
			SetSPDataAdapter("GetAllDocumentPhotosForOneObjectSP");
			AddParameter("@groupId", groupId);
			AddParameter("@applicationId", applicationId);
			AddParameter("@applicationSecondaryId", applicationSecondaryId);
			return Fill().Tables[0];
		}

		/// <summary>
		/// To be used by a metaentity only for creating Shortcuts
		/// </summary>
		/// <param name="groupId"></param>
		/// <param name="isFolder">if set, creates a folder shortcut</param>
		/// <param name="shortcutId">the folder/document Id for a shortcut entity</param>
		/// <param name="parentTypeId">the parent entity typeId, ex: person</param>
		/// <param name="parentId">the parent entity Id, ex: 1011</param>
		public void InsertDocumentShortcut(int groupId, int userId, bool isFolder, int shortcutId, 
			string name, int parentTypeId, int parentId)
		{
			SetSPCommand("InsDocumentShortcutSP");
			AddParameter("@groupId", groupId);
			AddParameter("@userId", userId);
			AddParameter("@isFolder", isFolder);
			AddParameter("@shortcutId", shortcutId);
			AddParameter("@name", name);
			AddParameter("@parentTypeId", parentTypeId);
			AddParameter("@parentId", parentId);
			ExecuteNonQuery();
		}

		/// <summary>
		/// To be used by a metaentity only for creating Shortcuts
		/// </summary>
		/// <param name="groupId"></param>
		/// <param name="userId"></param>
		/// <param name="name"></param>
		/// <param name="url"></param>
		/// <param name="parentTypeId"></param>
		/// <param name="parentId"></param>
		public void InsertDocumentLink(int groupId, int userId, string name, string url, int parentTypeId,
			int parentId)
		{
			SetSPCommand("InsDocumentLinkSP");
			AddParameter("@groupId", groupId);
			AddParameter("@userId", userId);
			AddParameter("@name", name);
			AddParameter("@url", url);
			AddParameter("@parentTypeId", parentTypeId);
			AddParameter("@parentId", parentId);
			ExecuteNonQuery();
		}

		/// <summary>
		/// Gets all the attached documents, shortcuts and web attachments associated with a metaEntity,
		/// including user and group attachments.
		/// </summary>
		/// <param name="groupId"></param>
		/// <param name="applicationId"></param>
		/// <param name="applicationSecondaryId"></param>
		/// <param name="parentTypeId">the parent typeId, should be 0 (meaning the attachment); because 
		/// of a restriction in GetParent method</param>
		/// <param name="parentId">the parent Id, should be 0 (meaning the attachment); because of a restriction
		/// in GetParent method</param>
		/// <returns></returns>
		public DataTable GetAttachedDocumentInfo(int groupId, int applicationId, int applicationSecondaryId, 
			int parentTypeId, int parentId)
		{
			SetSPDataAdapter("GetDocumentAttachedInfoSP");
			AddParameter("@groupId", groupId);
			AddParameter("@applicationId", applicationId);
			AddParameter("@applicationSecondaryId", applicationSecondaryId);
			AddParameter("@parentTypeId", parentTypeId);
			AddParameter("@parentId", parentId);
			return Fill().Tables[0];
		}
		/// <summary>
		/// Get all the fields in upload and upload link tables in  one data structure.
		/// </summary>
		/// <param name="documentId"></param>
		/// <returns></returns>
		public DataTable GetWebDocumentInfo(int documentId)
		{
			SetSPDataAdapter("GetWebDocumentInfoSP");
			AddParameter("@documentId", documentId);
			return Fill().Tables[0];
		}

		/// <summary>
		/// Gets all the fields in the upload table and the Document Shortcut table for the given
		/// document/folder Id.
		/// </summary>
		/// <param name="documentId"></param>
		/// <returns></returns>
		public DataTable GetShortcutDocumentInfo(int documentId)
		{
			SetSPDataAdapter("GetShortcutDocumentInfoSP");
			AddParameter("@documentId", documentId);
			return Fill().Tables[0];
		}
		/// <summary>
		/// Deletes only the shortcut, not the document/folder that this shortcut points to
		/// </summary>
		/// <param name="groupId"></param>
		/// <param name="userId"></param>
		/// <param name="isFolder"></param>
		/// <param name="shortcutId">The document Id/folder Id for this shortcut</param>
		public void DeleteDocumentShortcut(int groupId, int userId, bool isFolder, int shortcutId)
		{
			SetSPCommand("DelDocumentShortcutSP");
			AddParameter("@groupId", groupId);
			AddParameter("@userId", userId);
			AddParameter("@isFolder", isFolder);
			AddParameter("@shortcutId", shortcutId);
			ExecuteNonQuery();
		}

		/// <summary>
		/// Delates/Removes only the document link along with the ocLink information itself for this link entry
		/// </summary>
		/// <param name="documentLinkId"></param>
		/// <param name="userId"></param>
		/// <param name="groupId"></param>
		public void DeleteDocumentLink(int documentLinkId, int userId, int groupId)
		{
			SetSPCommand("DelDocumentLinkSP");
			AddParameter("@documentLinkId", documentLinkId);
			AddParameter("@groupId", groupId);
			AddParameter("@userId", userId);
			ExecuteNonQuery();
		}

		private string GetDirectoryPath(bool isPrivate, int userId, int groupId, int applicationId, int objectId)
		{
			// Private paths are keyed by the user id under the user upload root, and other paths
			// by the group id under the group root. objectId is used only when applicationId is
			// positive; otherwise -2 is passed, as in the Check...ApplicationFolder methods.
			string virtualFolder = Constants.GetUploadApplicationPath(isPrivate ? userId : groupId, applicationId, applicationId > 0 ? objectId : -2);
			return isPrivate ? OCConvert.ToUploadUserPath(virtualFolder) : OCConvert.ToUploadGroupPath(virtualFolder);
		}

		public void UpdateDocumentPhotoSpace(double documentUsedSpace, int groupId)
		{
			SetSPCommand("UpdDocumentPhotoSpaceSP");
			AddParameter("@documentUsedSpace", documentUsedSpace, 9, 6, 3);
			AddParameter("@groupId", groupId);
			ExecuteNonQuery();
		}

		public DataTable GetGroupFolderInfo(int groupId)
		{
			SetSPDataAdapter("GetGroupFolderInfoSP");
			AddParameter("@groupId", groupId);
			DataSet dataset = Fill();

			return dataset.Tables[0];
		}

		/// <summary>
		/// Check whether we have access permission for the documents created by admin
		/// If we are Admin then we have access to the documents created by admin folder.
		/// </summary>
		/// <param name="folderId"></param>
		/// <param name="session"></param>
		/// <param name="documentReadAccess"></param>
		/// <param name="folderReadAccess"></param>
		public void GetDefaultAccess(int folderId, ConfigureInfo session, ref bool documentReadAccess, ref bool folderReadAccess)
		{
			// Both flags start true and change only for the root folder from GetFolderRootId or
			// for a NotAvailable id. In those cases the default document and folder security
			// objects are loaded with nulls dropped, and a non-admin whose default lacks
			// AccessRead loses that flag.
			documentReadAccess = folderReadAccess = true;
			DocumentViewDB docViewDb = new DocumentViewDB();
			int rootId = docViewDb.GetFolderRootId(-1, true, session.GroupId, session.UserId);
			if(folderId == rootId || folderId == Constants.NotAvailable)
			{
				List<SecurityObject> so = new SecurityObjectDB().GetSecurityObjectsDefault(session.GroupId, BusinessConstants.ObjectType.NotAvailable, session.UserId).ToList();
				so = so.Where(x => x != null).ToList();
				SecurityObject docDefault = so.Find(x => x.ObjectType == BusinessConstants.ObjectType.Document);
				SecurityObject folderDefault = so.Find(x => x.ObjectType == BusinessConstants.ObjectType.Folder);
				if(!session.IsAdmin && !docDefault.AccessRead)
					documentReadAccess = false;
				if(!session.IsAdmin && !folderDefault.AccessRead)
					folderReadAccess = false;
			}
		}
        #endregion

        #endregion
        }
}
