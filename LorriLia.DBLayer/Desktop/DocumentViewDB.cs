/*
 * Reads a folder's child folders and documents through stored procedures and shapes them into
 * DataTables for a listing. The ref overload of GetFolderChildren resolves a folder id of -1 to
 * the root folder and fills two result sets into a folder table and a document table. It then
 * converts their dates to the user's time zone and, for group folders, replaces the default
 * all-true permission flags through SecurityObjectDB. The sorting overload builds on it: it adds a
 * ".." row pointing at the parent folder, then copies readable folders and, unless only folders
 * are wanted, readable documents into one combined table with an attribute string. Each database
 * call sets its stored procedure on the base class before adding parameters, so one call's setup
 * must finish before the next call starts.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;

using LorriLia.BusinessLayer;
using LorriLia.Utils;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Security;

namespace LorriLia.DBLayer.Desktop
{
    /// <summary>
    /// Summary description for DocumentView.
    /// </summary>
    public class DocumentViewDB : LorriLiaDB
    {
        /// <summary>
        /// COnstructor. 
        /// </summary>
        /// <param name="connectionString">Database connection</param>
        public DocumentViewDB(string connectionString)
            : base(connectionString)
        {
        }

        /// <summary>
        /// Uses the base class's parameterless constructor, so no connection string is passed from
        /// here.
        /// </summary>
        public DocumentViewDB()
        { }

        public int GetFolderRootId(int rootFolderId, bool isGroupFolder, int groupId, int userId)
        {
            this.SetSPCommand("GetDocRootFolderIdSP");
            this.AddParameter("@rootFolderId", rootFolderId);
            this.AddParameter("@groupId", groupId);
            this.AddParameter("@userId", userId);
            this.AddParameter("@isGroupFolder", isGroupFolder);
            this.AddOutputParameter("@outFolderId", SqlDbType.Int, 4);
            ExecuteNonQuery();
            return (int)this.GetParameterValue("@outFolderId");
        }

        /// <summary>
        /// Gets all the folders and files under the requested parent folder id.
        /// </summary>
        /// <param name="folderId">Parent folder id. would get the root id if the input id is -1</param>
        /// <param name="isGroupFolder">True if group folder, else false</param>
        ///	<param name="dtFolder">Folder table</param>		
        ///	<param name="dtDocument">Document table</param>		
        /// <param name="session">log in details</param>
        public void GetFolderChildren(int folderId, bool isGroupFolder,
                                                    bool isAllRev, ref DataTable dtFolder,
                                                    ref DataTable dtDocument, ConfigureInfo session)
        {
            // The user's last visit time is read before any command is set up, because ProfileDB
            // is a separate object and this class's command is built only afterwards.
            ProfileDB profileDB = new ProfileDB();
            DateTime lastVisitedDateTime = profileDB.GetDocumentUserProfile(session.UserId, session.GroupId).ApplicationLastVisited;
            // Only -1 triggers the root lookup; any other id is used as given. The lookup must run
            // before SetSPDataAdapter below, because it sets and runs its own command on this
            // object.
            int id = folderId == -1 ?
                    this.GetFolderRootId(folderId, isGroupFolder, session.GroupId, session.UserId) : folderId;
            // Every parameter added after this line belongs to GetDocChildrenSP, including
            // @lastVisitedDatetime, which is added further down.
            this.SetSPDataAdapter("GetDocChildrenSP");
            this.AddParameter("@parentFolderId", id);
            this.AddParameter("@groupId", session.GroupId);
            this.AddParameter("@userId", session.UserId);
            this.AddParameter("@isGroupFolder", isGroupFolder);
            this.AddParameter("@isAllRev", isAllRev);

            // Both ref arguments are replaced with new empty tables, whatever the caller passed
            // in.
            dtFolder = this.CreateFolderTable();
            dtDocument = this.CreateDocumentTable();

            DataRow dr = null;

            // DateTime.MinValue means the profile has no recorded visit, so the current time is
            // sent instead.
            if (lastVisitedDateTime == DateTime.MinValue)
            {
                AddParameter("@lastVisitedDatetime", DateTime.Now);
            }
            else
            {
                AddParameter("@lastVisitedDatetime", lastVisitedDateTime);
            }
            try
            {
                // The procedure's result must hold two tables: index 0 has the child folders and
                // index 1 has the documents.
                DataSet ds = this.Fill();

                #region set folder's child folders and documents details
                foreach (DataRow rw in ds.Tables[0].Rows)
                {
                    //insert into folder datatable
                    dr = dtFolder.NewRow();
                    dr["folderId"] = rw["folderId"];
                    dr["name"] = rw["folderName"];
                    dr["isNew"] = rw["isFolderNew"];
                    dr["createdByUserId"] = rw["createUserId"];
                    dr["createdDate"] = rw["createdDateTime"];
                    dr["createdByUserName"] = rw["createdUserName"];
                    dr["modifiedByUserName"] = rw["modifiedUserName"];
                    dr["modifiedDate"] = rw["modifiedDateTime"];
                    dr["groupId"] = session.GroupId;
                    // Stores the requested id, not the resolved root id. For -1 the rows carry -1,
                    // and the sorting overload filters on that same requested value, so they still
                    // match.
                    dr["parentFolderId"] = folderId;
                    // Every permission starts as true. Only group folders have them replaced
                    // below, so rows of a non-group folder keep all four flags set.
                    dr["read"] = dr["write"] = dr["append"] = dr["delete"] = true;
                    dtFolder.Rows.Add(dr);
                }

                //convert to user timezone 
                //all dates must be converts to user time zone
                OCDateTime.ConvertToUserTz(dtFolder, "createdDate", true);
                OCDateTime.ConvertToUserTz(dtFolder, "modifiedDate", true);

                // SetPermissionOnDataSet reads the id, creator and group columns named here and
                // writes the four permission columns; because the table is passed by ref, dtFolder
                // may be replaced.
                if (isGroupFolder == true)
                {
                    SecurityObjectDB securityObjectDB = new SecurityObjectDB();
                    securityObjectDB.SetPermissionOnDataSet(ref dtFolder,
    BusinessConstants.ObjectType.Folder, "folderId", "createdByUserId",
            "groupId", GroupSelection.InSameGroup, session.UserId, session.GroupId, session.IsAdmin,
            "read", "write", "append", "delete", "");
                }
                #endregion

                #region set document's  documents details
                foreach (DataRow rw in ds.Tables[1].Rows)
                {
                    //insert into document datatable
                    dr = dtDocument.NewRow();
                    dr["documentId"] = rw["documentId"];
                    dr["name"] = rw["documentName"];
                    dr["rev"] = rw["rev"];
                    dr["isNew"] = rw["isDocNew"];
                    dr["createdDate"] = rw["createdDate"];
                    dr["modifiedDate"] = rw["modifiedDate"];
                    dr["createdByUserName"] = rw["createdUserName"];
                    dr["modifiedByUserName"] = rw["modifiedUserName"];
                    dr["size"] = rw["fSize"];
                    dr["groupId"] = session.GroupId;
                    dr["createdByUserId"] = rw["createdByUserId"];
                    // A DBNull locker name becomes an empty string, while lockedDatetime is copied
                    // as it stands and may stay DBNull.
                    dr["lockedByUserName"] = Convert.IsDBNull(rw["lockedUserName"]) ? String.Empty : rw["lockedUserName"];
                    dr["lockedDatetime"] = rw["lockedDatetime"];
                    // Runs after "name" is set on the new row; for example, "report.pdf" gives the
                    // type "pdf".
                    dr["type"] = this.GetType((string)dr["name"]);
                    dr["parentFolderId"] = folderId;
                    dr["read"] = dr["write"] = dr["append"] = dr["delete"] = true;
                    dtDocument.Rows.Add(dr);
                }

                //convert to user timezone 
                //all dates must be converts to user time zone
                OCDateTime.ConvertToUserTz(dtDocument, "createdDate", true);
                OCDateTime.ConvertToUserTz(dtDocument, "modifiedDate", true);
                // The lock time is converted along with the other dates, so every date column of
                // the document table ends up in user time.
                OCDateTime.ConvertToUserTz(dtDocument, "lockedDatetime", true);

                // Same permission pass as for folders, this time keyed on documentId.
                if (isGroupFolder == true)
                {
                    SecurityObjectDB securityObjectDB = new SecurityObjectDB();
                    securityObjectDB.SetPermissionOnDataSet(ref dtDocument,
    BusinessConstants.ObjectType.Document, "documentId", "createdByUserId",
            "groupId", GroupSelection.InSameGroup, session.UserId, session.GroupId, session.IsAdmin,
            "read", "write", "append", "delete", "");
                }
                #endregion
            }
            catch (OCException ocexp)
            {
                // Only OCException is wrapped, as a SqlException type; any other exception passes
                // through unchanged, and Close still runs in either case.
                throw new OCException(ExceptionType.SqlException, ocexp);
            }
            finally
            {
                // Runs on success and on failure, so the connection used by Fill is closed before
                // the caller gets the tables.
                Close();
            }
        }

        /// <summary>
        /// Takes the extension without its leading dot: "a.tar.gz" gives "gz", and a name with no
        /// extension gives an empty string.
        /// </summary>
        protected string GetType(string fileName)
        {
            string ext = Path.GetExtension(fileName);
            return ext.StartsWith(".") ? ext.Substring(1) : ext;
        }

        /// <summary>
        /// The ref overload of GetFolderChildren never fills rev, size or attributes on folder
        /// rows, so those columns stay DBNull there.
        /// </summary>
        private DataTable CreateFolderTable()
        {
            DataTable dtFolder = new DataTable();

            dtFolder.Columns.Add(new DataColumn("folderId", System.Type.GetType("System.Int32")));
            dtFolder.Columns.Add(new DataColumn("name", System.Type.GetType("System.String")));
            dtFolder.Columns.Add(new DataColumn("rev", System.Type.GetType("System.Int32")));
            dtFolder.Columns.Add(new DataColumn("parentFolderId", System.Type.GetType("System.Int32")));
            dtFolder.Columns.Add(new DataColumn("groupId", System.Type.GetType("System.Int32")));
            dtFolder.Columns.Add(new DataColumn("createdByUserId", System.Type.GetType("System.Int32")));
            dtFolder.Columns.Add(new DataColumn("createdByUserName", System.Type.GetType("System.String")));
            dtFolder.Columns.Add(new DataColumn("createdDate", System.Type.GetType("System.DateTime")));
            dtFolder.Columns.Add(new DataColumn("modifiedByUserName", System.Type.GetType("System.String")));
            dtFolder.Columns.Add(new DataColumn("modifiedDate", System.Type.GetType("System.DateTime")));
            dtFolder.Columns.Add(new DataColumn("size", System.Type.GetType("System.Decimal")));
            dtFolder.Columns.Add(new DataColumn("read", System.Type.GetType("System.Boolean")));
            dtFolder.Columns.Add(new DataColumn("write", System.Type.GetType("System.Boolean")));
            dtFolder.Columns.Add(new DataColumn("append", System.Type.GetType("System.Boolean")));
            dtFolder.Columns.Add(new DataColumn("delete", System.Type.GetType("System.Boolean")));
            dtFolder.Columns.Add(new DataColumn("attributes", System.Type.GetType("System.String")));
            dtFolder.Columns.Add(new DataColumn("isNew", System.Type.GetType("System.Boolean")));

            return (dtFolder);
        }

        /// <summary>
        /// applicationId and attributes are never set by the ref overload, so they stay DBNull on
        /// document rows.
        /// </summary>
        private DataTable CreateDocumentTable()
        {
            DataTable dtDoc = new DataTable();

            dtDoc.Columns.Add(new DataColumn("documentId", System.Type.GetType("System.Int32")));
            dtDoc.Columns.Add(new DataColumn("name", System.Type.GetType("System.String")));
            dtDoc.Columns.Add(new DataColumn("rev", System.Type.GetType("System.Int32")));
            dtDoc.Columns.Add(new DataColumn("parentFolderId", System.Type.GetType("System.Int32")));
            dtDoc.Columns.Add(new DataColumn("groupId", System.Type.GetType("System.Int32")));
            dtDoc.Columns.Add(new DataColumn("createdByUserId", System.Type.GetType("System.Int32")));
            dtDoc.Columns.Add(new DataColumn("createdByUserName", System.Type.GetType("System.String")));
            dtDoc.Columns.Add(new DataColumn("createdDate", System.Type.GetType("System.DateTime")));
            dtDoc.Columns.Add(new DataColumn("modifiedByUserName", System.Type.GetType("System.String")));
            dtDoc.Columns.Add(new DataColumn("modifiedDate", System.Type.GetType("System.DateTime")));
            dtDoc.Columns.Add(new DataColumn("size", System.Type.GetType("System.Decimal")));
            dtDoc.Columns.Add(new DataColumn("applicationId", System.Type.GetType("System.Int32")));
            dtDoc.Columns.Add(new DataColumn("type", System.Type.GetType("System.String")));
            dtDoc.Columns.Add(new DataColumn("read", System.Type.GetType("System.Boolean")));
            dtDoc.Columns.Add(new DataColumn("write", System.Type.GetType("System.Boolean")));
            dtDoc.Columns.Add(new DataColumn("append", System.Type.GetType("System.Boolean")));
            dtDoc.Columns.Add(new DataColumn("delete", System.Type.GetType("System.Boolean")));
            dtDoc.Columns.Add(new DataColumn("lockedByUserName", System.Type.GetType("System.String")));
            dtDoc.Columns.Add(new DataColumn("lockedDatetime", System.Type.GetType("System.DateTime")));
            dtDoc.Columns.Add(new DataColumn("attributes", System.Type.GetType("System.String")));
            dtDoc.Columns.Add(new DataColumn("isNew", System.Type.GetType("System.Boolean")));

            return (dtDoc);
        }

        /// <summary>
        /// Combines the folder and document schemas so one table can list both kinds of item; each
        /// row uses folderId or documentId, and the unused one is set to Constants.NotAvailable.
        /// </summary>
        private DataTable CreateOutputTable()
        {
            DataTable dtOutput = new DataTable();

            dtOutput.Columns.Add(new DataColumn("folderId", System.Type.GetType("System.Int32")));
            dtOutput.Columns.Add(new DataColumn("name", System.Type.GetType("System.String")));
            dtOutput.Columns.Add(new DataColumn("rev", System.Type.GetType("System.Int32")));
            dtOutput.Columns.Add(new DataColumn("documentId", System.Type.GetType("System.Int32")));
            dtOutput.Columns.Add(new DataColumn("parentFolderId", System.Type.GetType("System.Int32")));
            dtOutput.Columns.Add(new DataColumn("groupId", System.Type.GetType("System.Int32")));
            dtOutput.Columns.Add(new DataColumn("createdByUserId", System.Type.GetType("System.Int32")));
            dtOutput.Columns.Add(new DataColumn("createdByUserName", System.Type.GetType("System.String")));
            dtOutput.Columns.Add(new DataColumn("createdDate", System.Type.GetType("System.DateTime")));
            dtOutput.Columns.Add(new DataColumn("modifiedByUserName", System.Type.GetType("System.String")));
            dtOutput.Columns.Add(new DataColumn("modifiedDate", System.Type.GetType("System.DateTime")));
            dtOutput.Columns.Add(new DataColumn("size", System.Type.GetType("System.Decimal")));
            dtOutput.Columns.Add(new DataColumn("type", System.Type.GetType("System.String")));
            dtOutput.Columns.Add(new DataColumn("read", System.Type.GetType("System.Boolean")));
            dtOutput.Columns.Add(new DataColumn("write", System.Type.GetType("System.Boolean")));
            dtOutput.Columns.Add(new DataColumn("append", System.Type.GetType("System.Boolean")));
            dtOutput.Columns.Add(new DataColumn("delete", System.Type.GetType("System.Boolean")));
            dtOutput.Columns.Add(new DataColumn("lockedByUserName", System.Type.GetType("System.String")));
            dtOutput.Columns.Add(new DataColumn("lockedDatetime", System.Type.GetType("System.DateTime")));
            dtOutput.Columns.Add(new DataColumn("attributes", System.Type.GetType("System.String")));
            dtOutput.Columns.Add(new DataColumn("isNew", System.Type.GetType("System.Boolean")));

            return (dtOutput);
        }

        /// <summary>
        /// A DBNull parent gives -1. Passing -1 back into GetFolderChildren resolves to the root,
        /// so the ".." row of a top-level folder leads to the root.
        /// </summary>
        protected int GetParentId(int folderId)
        {
            this.SetSPCommand("GetDocParentFolderSP");
            this.AddParameter("@folderId", folderId);
            this.AddOutputParameter("@parentId", SqlDbType.Int, 4);
            ExecuteNonQuery();
            object parentFolderId = this.GetParameterValue("@parentId");
            return Convert.IsDBNull(parentFolderId) ?
                -1 : (int)parentFolderId;
        }

        /// <summary>
        /// Each flag is unboxed as bool and adds its letter in the fixed order R, W, A, D. For
        /// example, read true, write false, append true and delete false give "RA", and all false
        /// gives an empty string.
        /// </summary>
        protected string GetAttributeString(object read, object write, object append, object delete)
        {
            StringBuilder attribute = new StringBuilder();
            if ((bool)read)
                attribute.Append("R");
            if ((bool)write)
                attribute.Append("W");
            if ((bool)append)
                attribute.Append("A");
            if ((bool)delete)
                attribute.Append("D");
            return attribute.ToString();
        }

        /// <summary>
        /// Returns one table ordered as the ".." row, then the readable sub-folders, then the
        /// readable documents, each group sorted by sortColumn within itself.
        /// </summary>
        public DataTable GetFolderChildren(int folderId, bool isGroupFolder, bool isAllRev,
                                String sortColumn, bool isAscending, bool showFolderOnly,
                                ConfigureInfo session)
        {
            DataTable dtFolder = null;
            DataTable dtDoc = null;
            this.GetFolderChildren(folderId, isGroupFolder, isAllRev, ref dtFolder, ref dtDoc, session);
            // Joined to sortColumn below, so a column "name" with isAscending false sorts on "name
            // DESC".
            string sortType = isAscending ? "ASC" : "DESC";

            // sortColumn is put straight into the sort expression, so it must name a column of
            // these tables; a document-only column leaves the folders in their stored order.
            DataView view = new DataView(dtFolder, "parentFolderId = " + folderId.ToString(),
                                    !String.IsNullOrEmpty(sortColumn) && !dtFolder.Columns.Contains(sortColumn) ?
                                    String.Empty : sortColumn + " " + sortType, DataViewRowState.CurrentRows);

            // Output rows are copied from the views one by one, so the source tables built above
            // are not changed.
            DataTable dtOutput = this.CreateOutputTable();

            #region Add "Back" Link
            // The ".." row is always added first, before any permission check, and carries only
            // read permission.
            DataRow drCreated = dtOutput.NewRow();
            // GetParentId runs after the ref overload has closed its connection and sets its own
            // stored procedure, so it does not touch the fill above.
            drCreated["folderId"] = this.GetParentId(folderId);
            drCreated["name"] = "..";
            drCreated["documentId"] = Constants.NotAvailable;
            drCreated["parentFolderId"] = Constants.NotAvailable;
            drCreated["groupId"] = -1;
            drCreated["createdByUserId"] = Constants.NotAvailable;
            drCreated["createdByUserName"] = string.Empty;
            // DateTime.MinValue and empty strings are used as placeholders here instead of DBNull
            // for the dates and names.
            drCreated["createdDate"] = DateTime.MinValue;
            drCreated["modifiedByUserName"] = string.Empty;
            drCreated["modifiedDate"] = DateTime.MinValue;
            drCreated["size"] = DBNull.Value;
            drCreated["type"] = string.Empty;
            drCreated["read"] = true;
            drCreated["write"] = false;
            drCreated["append"] = false;
            drCreated["delete"] = false;
            drCreated["lockedDatetime"] = DateTime.MinValue;
            drCreated["lockedByUserName"] = string.Empty;
            drCreated["attributes"] = string.Empty;
            drCreated["isNew"] = false;
            dtOutput.Rows.Add(drCreated);
            #endregion

            #region Add Sub Folders
            // The view is already filtered to the requested parent and sorted. Rows whose read
            // flag is false are skipped, which can only happen after the group permission pass.
            for (int i = 0; i < view.Count; i++)
            {
                if (Convert.ToBoolean(view[i]["read"]))
                {
                    drCreated = dtOutput.NewRow();
                    drCreated["folderId"] = view[i]["folderId"];
                    drCreated["name"] = view[i]["name"];
                    drCreated["documentId"] = Constants.NotAvailable;
                    drCreated["parentFolderId"] = view[i]["parentFolderId"];
                    drCreated["groupId"] = view[i]["groupId"];
                    drCreated["createdByUserId"] = view[i]["createdByUserId"];
                    drCreated["createdByUserName"] = view[i]["createdByUserName"];
                    drCreated["createdDate"] = view[i]["createdDate"];
                    drCreated["modifiedByUserName"] = view[i]["modifiedByUserName"];
                    drCreated["modifiedDate"] = view[i]["modifiedDate"];
                    // Folder sizes are never filled in the folder table, so this copies DBNull.
                    drCreated["size"] = view[i]["size"];
                    drCreated["type"] = string.Empty;
                    drCreated["read"] = view[i]["read"];
                    drCreated["write"] = view[i]["write"];
                    drCreated["append"] = view[i]["append"];
                    drCreated["delete"] = view[i]["delete"];
                    drCreated["lockedDatetime"] = DateTime.MinValue;
                    drCreated["lockedByUserName"] = string.Empty;
                    drCreated["isNew"] = view[i]["isNew"];
                    // The attribute string is built from the flags just copied onto this row, so
                    // it always matches them.
                    drCreated["attributes"] = this.GetAttributeString(drCreated["read"],
                        drCreated["write"], drCreated["append"], drCreated["delete"]);
                    dtOutput.Rows.Add(drCreated);
                }
            }//for sub folder
            #endregion

            #region Add Documents
            // With showFolderOnly set, documents are left out entirely and the result holds only
            // the ".." row and the folders.
            if (!showFolderOnly)
            {
                DataView viewDocument = new DataView(dtDoc, "parentFolderId = " + folderId.ToString(),
                                    sortColumn + " " + sortType, DataViewRowState.CurrentRows);
                // Unlike the folder view, the sort expression for this view is used without
                // checking it against the table's columns.
                for (int i = 0; i < viewDocument.Count; i++)
                {
                    if (Convert.ToBoolean(viewDocument[i]["read"]))
                    {
                        drCreated = dtOutput.NewRow();
                        drCreated["folderId"] = Constants.NotAvailable;
                        drCreated["name"] = viewDocument[i]["name"];
                        // Only document rows copy rev; folder rows leave it DBNull.
                        drCreated["rev"] = viewDocument[i]["rev"];
                        drCreated["documentId"] = viewDocument[i]["documentId"];
                        drCreated["parentFolderId"] = viewDocument[i]["parentFolderId"];
                        drCreated["groupId"] = viewDocument[i]["groupId"];
                        drCreated["createdByUserId"] = viewDocument[i]["createdByUserId"];
                        drCreated["createdByUserName"] = viewDocument[i]["createdByUserName"];
                        drCreated["createdDate"] = viewDocument[i]["createdDate"];
                        drCreated["modifiedByUserName"] = viewDocument[i]["modifiedByUserName"];
                        drCreated["modifiedDate"] = viewDocument[i]["modifiedDate"];
                        drCreated["size"] = viewDocument[i]["size"];
                        drCreated["type"] = viewDocument[i]["type"];
                        drCreated["read"] = viewDocument[i]["read"];
                        drCreated["write"] = viewDocument[i]["write"];
                        drCreated["append"] = viewDocument[i]["append"];
                        drCreated["delete"] = viewDocument[i]["delete"];
                        drCreated["lockedDatetime"] = viewDocument[i]["lockedDatetime"];
                        drCreated["lockedByUserName"] = viewDocument[i]["lockedByUserName"];
                        drCreated["attributes"] = this.GetAttributeString(drCreated["read"],
                            drCreated["write"], drCreated["append"], drCreated["delete"]);
                        drCreated["isNew"] = viewDocument[i]["isNew"];
                        dtOutput.Rows.Add(drCreated);
                    }
                }//for
            }
            #endregion

            // Never empty, because the ".." row is added even when the folder has no readable
            // children.
            return dtOutput;
        }// GetFolderChildren
    }
}
