/*
 * Reads and writes notes and notebooks through named stored procedures using the inherited
 * LorriLiaDB helpers, and builds dashboard rows for notes. Every method follows one pattern: name
 * the procedure with SetSPDataAdapter (for Fill) or SetSPCommand (for ExecuteNonQuery), add its
 * parameters, and run it. It then reads output parameters or shifts date columns into a user time
 * zone. When an id equals Constants.NotAvailable, its parameter is declared by type and size only,
 * with no value. The insert methods and IsNoteBookPresent run inside InitTransaction. They commit
 * on success, roll back and rethrow as OCException on failure, and close in finally; the other
 * methods start no transaction.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Data.SqlClient;

using LorriLia.DBLayer;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Desktop.Notes;
using LorriLia.BusinessLayer.Framework.Profile;
using LibIntegration=LorriLia.OpenSource.Integration.Rest.Library;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.OfficePortal;


namespace LorriLia.DBLayer.OfficePortal
{
    /// <summary>
    /// Each method names its stored procedure through the inherited helpers before adding
    /// parameters, so the parameters added next belong to that procedure.
    /// </summary>
    public class NotesDB : LorriLiaDB
    {
        public LorriLiaDB OCDB = new LorriLiaDB();

        #region Constructor

        /// <summary>
        /// Hands the connection string to LorriLiaDB; the parameterless constructor below leaves
        /// the choice to the base class.
        /// </summary>
        public NotesDB(string connectionString)
            : base(connectionString)
        {

        }

        public NotesDB()
            : base()
        {

        }

        #endregion

        #region Notes

        /// <summary>
        /// Retrives the Notes
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="userId"></param>
        /// <param name="objectType"></param>
        /// <returns></returns>
        /// <remarks>Retrieves only notes</remarks>
        public DataTable GetAllNotesForOneObject(int groupId, int userId, int objectType)
        {
            // All three ids are passed as given, with no NotAvailable check. Only the first table
            // of the filled DataSet is returned, with dates left as stored.
            SetSPDataAdapter("GetAllNotesForOneObjectSP");
            AddParameter("@groupId", groupId);
            AddParameter("@userId", userId);
            AddParameter("@objectType", objectType);
            DataSet data = Fill();
            return data.Tables[0];
        }

        /// <summary>
        /// Gets notes with noteBookId
        /// </summary>
        /// <param name="noteBookId"></param>
        /// <returns></returns>
        public DataSet GetAllNotes(int noteBookId, int objectType, int objectId, int userId, int groupId, ConfigureInfo configureInfo)
        {
            SetSPDataAdapter("GetAllNotesSP");
            // A NotAvailable notebook id goes as a typed Int parameter without a value, and userId
            // below is treated the same way. objectType, objectId and groupId are always sent as
            // given.
            if (noteBookId != Constants.NotAvailable)
            {
                AddParameter("@noteBookId", noteBookId);
            }
            else
            {
                AddParameter("@noteBookId", SqlDbType.Int, 4);
            }
            AddParameter("@objectType", objectType);
            AddParameter("@objectId", objectId);
            if (userId != Constants.NotAvailable)
            {
                AddParameter("@userId", userId);
            }
            else
            {
                AddParameter("@userId", SqlDbType.Int, 4);
            }
            AddParameter("@groupId", groupId);
            //To convert the dates to user tz.
            DataSet dataset = Fill();
            // createdDate and modifiedTimestamp are converted to the user time zone only when a
            // ConfigureInfo is supplied. With null, the DataSet is returned exactly as the
            // procedure produced it.
            if (configureInfo != null)
            {
                OCDateTime.ConvertToUserTz(dataset, "createdDate", configureInfo.UserTzInfo);
                OCDateTime.ConvertToUserTz(dataset, "modifiedTimestamp", configureInfo.UserTzInfo);
            }
            return dataset;
        }

        /// <summary>
        /// Retrives the Note, not the attachments related to it.
        /// </summary>
        /// <param name="noteId"></param>
        /// <returns></returns>
        public DataSet GetNote(int noteId, int userId)
        {
            // The user's time zone comes from the general profile's UserTimezoneId, looked up
            // through separate ProfileDB and TimezoneDB instances before GetNoteSP is prepared.
            // Each call therefore makes two lookups besides the note query.
            GeneralUserProfile userProfile = new ProfileDB().GetGeneralUserProfile(userId);
            LorriLia.Utils.TimeZoneInfo userTz = new TimezoneDB().GetTimeZoneFromId(userProfile.UserTimezoneId);

            SetSPDataAdapter("GetNoteSP");
            AddParameter("@noteId", noteId);
            DataSet dataSet = Fill();
            //To convert the dates to user tz.
            OCDateTime.ConvertToUserTz(dataSet, "createdDate", userTz);
            OCDateTime.ConvertToUserTz(dataSet, "modifiedTimestamp", userTz);
            return dataSet;
        }

        /// <summary>
        /// Inserts a new note and returns the notedId for the inserted note
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="groupId"></param>
        /// <param name="objectTypeId"></param>
        /// <param name="objectId"></param>
        /// <param name="note"></param>
        /// <returns></returns>
        public int InsertNote(int userId, int groupId, int objectTypeId, int objectId, string note, string title, string aiSummary, int noteBookId, string externalEmail, int createdGroupId)
        {
            // Delegates to the full overload with DateTime.Now as its DateTime argument, and
            // passes createdGroupId on as groupIdForHistory.
            return InsertNote(userId, groupId, objectTypeId, objectId, note, title, aiSummary, DateTime.Now, noteBookId, externalEmail, createdGroupId);
        }
        /// <summary>
        /// Gets the notes From Issue Tracker
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="objectId"></param>
        /// <returns></returns>
        public DataSet GetNotesFromIssueTracker(int groupId, int objectId, bool isSession)
        {
            SetSPDataAdapter("GetNotesForIssueSP");
            // A NotAvailable groupId is sent as a valueless Int parameter; objectId is always
            // sent.
            if (groupId == Constants.NotAvailable)
            {
                AddParameter("@groupId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@groupId", groupId);
            }
            AddParameter("@objectId", objectId);
            DataSet ds = Fill();
            // Only session callers get the dates shifted, using the same ConvertToUserTz(ds,
            // column, 0, true, null) overload as GetNotesFromNoteBookId. Otherwise both columns
            // stay as stored.
            if (isSession)
            {
                OCDateTime.ConvertToUserTz(ds, "createdDate", 0, true, null);
                OCDateTime.ConvertToUserTz(ds, "modifiedTimestamp", 0, true, null);
            }
            return ds;
        }

        /// <summary>
        /// Inserts a new note and returns the notedId for the inserted note
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="groupId"></param>
        /// <param name="objectTypeId"></param>
        /// <param name="objectId"></param>
        /// <param name="note"></param>
        /// <returns></returns>
        public int InsertNote(int userId, int groupId, int objectTypeId, int objectId, string note, string title, string aiSummary, DateTime dt, int noteBookId, string externalEmail, int groupIdForHistory)
        {
            // The transaction opened here always ends in the finally block's Close, whether the
            // insert commits or rolls back.
            InitTransaction();
            SetSPCommand("InsNotesSP");
            // userId, groupId and groupIdForHistory each fall back to a valueless Int parameter
            // when NotAvailable. note, title (sized 255), aiSummary, noteBookId and externalEmail
            // are passed without checks.
            if (userId == Constants.NotAvailable)
            {
                AddParameter("@userId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@userId", userId);
            }
            if (groupId == Constants.NotAvailable)
            {
                AddParameter("@groupId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@groupId", groupId);
            }

            if (groupIdForHistory == Constants.NotAvailable)
            {
                AddParameter("@groupIdForHistory", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@groupIdForHistory", groupIdForHistory);
            }

            AddParameter("@note", note);
            AddParameter("@title", title, 255);
            AddParameter("@aiSummary", aiSummary);
            // The new note id comes back through this output parameter and is read after
            // ExecuteNonQuery.
            AddOutputParameter("@noteId", SqlDbType.Int, 4);

            AddParameter("@objectTypeId", objectTypeId);
            AddParameter("@objectId", objectId);
            AddParameter("@noteBookId", noteBookId);
            AddParameter("@externalEmail", externalEmail);

            int notedId;
            try
            {
                ExecuteNonQuery();
                // The output value is read before Commit. If the conversion or the commit throws,
                // the catch rolls back and the caller receives an OCException of type DBInsert
                // wrapping the cause, not an id.
                notedId = Convert.ToInt32(GetParameterValue("@noteId"));
                Commit();
            }
            catch (Exception ex)
            {
                Rollback();
                throw new OCException(ExceptionType.DBInsert, ex);
            }
            finally
            {
                Close();
            }
            return notedId;
        }

        /// <summary>
        /// Updates an existing note
        /// </summary>
        /// <param name="noteId"></param>
        /// <param name="note"></param>
        /// <param name="lastModifiedTime"></param>
        public void UpdateNote(int noteId, string note, string title, string aiSummary, int userId, int groupId, int noteBookId, ref DateTime lastModifiedTime)
        {
            // Runs without a transaction, so a failure in ExecuteNonQuery propagates as thrown,
            // with no rollback or wrapping in this method.
            SetSPCommand("UpdNotesSP");
            AddParameter("@noteId", noteId);
            AddParameter("@note", note);
            AddParameter("@title", title, 255);
            AddParameter("@aiSummary", aiSummary);
            AddParameter("@userId", userId);
            // noteBookId and userId go through unchecked; only groupId gets the NotAvailable
            // handling.
            AddParameter("@noteBookId", noteBookId);

            if (groupId == Constants.NotAvailable)
            {
                AddParameter("@groupId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@groupId", groupId);
            }

            // DateTime output parameter of size 8 whose value is copied into the caller's
            // lastModifiedTime.
            AddOutputParameter("@lastModifiedTime", SqlDbType.DateTime, 8);
            ExecuteNonQuery();
            // The value is unboxed directly, so a DBNull from the procedure would raise
            // InvalidCastException. UpdateNotebook substitutes DateTime.MinValue instead.
            lastModifiedTime = (DateTime)GetParameterValue("@lastModifiedTime");
        }

        /// <summary>
        /// Deletes an existing note.
        /// </summary>
        /// <param name="noteId"></param>
        /// <param name="userId"></param>
        public void DeleteNote(int noteId, int userId)
        {
            // No check on the user is made here; both ids are simply sent to DelNotesSP.
            SetSPCommand("DelNotesSP");
            AddParameter("@noteId", noteId);
            AddParameter("@userId", userId);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Get Search Notes
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="userId"></param>
        /// <param name="searchString"></param>
        /// <returns></returns>
        public DataSet GetSearchNotes(int groupId, int userId, string searchstring)
        {
            // Returns every table from GetSearchNotesSP and, like GetAllNotesForOneObject, applies
            // no time-zone conversion.
            SetSPDataAdapter("GetSearchNotesSP");
            AddParameter("@groupId", groupId);
            AddParameter("@userId", userId);
            AddParameter("@searchString", searchstring);
            return Fill();
        }
        #endregion

        #region NoteBooks

        /// <summary>
        /// to get all notebooks
        /// </summary>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public DataSet GetNoteBooks(int groupId, int userId = -1, bool createDefaultNoteBook = false)
        {
            DataSet dataset = new DataSet();
            SetSPDataAdapter("GetNoteBooksSP");
            // groupId and userId each go as a valueless Int when they equal
            // Constants.NotAvailable. The optional userId defaults to -1 and is compared the same
            // way.
            if (groupId == Constants.NotAvailable)
            {
                AddParameter("@groupId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@groupId", groupId);
            }

            if (userId == Constants.NotAvailable)
            {
                AddParameter("@userId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@userId", userId);
            }

            // With createDefaultNoteBook, the localized text for "Default" from OCResources is
            // passed as @defaultNoteBook. Otherwise that parameter is an NVarChar(200) with no
            // value.
            if (createDefaultNoteBook)
            {
                AddParameter("@defaultNoteBook", new OCResources()["Default"]);
            }
            else
            {
                AddParameter("@defaultNoteBook", SqlDbType.NVarChar, 200);
            }

            dataset = Fill();
            return dataset;
        }


        /// <summary>
        /// Inserts a notebook and returns the notebookId
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="groupId"></param>
        /// <param name="noteBookName"></param>
        /// <returns></returns>
        public int InsertNotebook(int userId, int groupId, string noteBookName)
        {
            // Same transaction pattern as InsertNote: @noteBookId is read before Commit, and any
            // failure is rolled back and rethrown as an OCException of type DBInsert before Close
            // runs.
            InitTransaction();
            SetSPCommand("InsertNoteBookSP");
            // userId is always sent; only groupId is checked against NotAvailable.
            AddParameter("@userId", userId);
            if (groupId == Constants.NotAvailable)
            {
                AddParameter("@groupId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@groupId", groupId);
            }

            AddParameter("@noteBookName", noteBookName);
            AddOutputParameter("@noteBookId", SqlDbType.Int, 4);
            int noteBookId;
            try
            {
                ExecuteNonQuery();
                noteBookId = Convert.ToInt32(GetParameterValue("@noteBookId"));
                Commit();
            }
            catch (Exception ex)
            {
                Rollback();
                throw new OCException(ExceptionType.DBInsert, ex);
            }
            finally
            {
                Close();
            }
            return noteBookId;
        }



        /// <summary>
        /// To update notebook with given noteBookId
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="groupId"></param>
        /// <param name="noteBookName"></param>
        /// <param name="noteBookId"></param>
        public void UpdateNotebook(int userId, int groupId, string noteBookName, int noteBookId, ref DateTime lastModifiedTime)
        {
            // No transaction here; groupId alone gets the NotAvailable handling.
            SetSPCommand("UpdateNoteBookSP");
            AddParameter("@userId", userId);
            AddParameter("@noteBookName", noteBookName);
            AddParameter("@noteBookId", noteBookId);

            if (groupId == Constants.NotAvailable)
            {
                AddParameter("@groupId", SqlDbType.Int, 4);
            }
            else
            {
                AddParameter("@groupId", groupId);
            }

            AddOutputParameter("@lastModifiedTime", SqlDbType.DateTime, 8);
            ExecuteNonQuery();
            // A DBNull output becomes DateTime.MinValue, so callers can test for MinValue rather
            // than meet a cast failure.
            lastModifiedTime = OCConvert.ReplaceDBNull(GetParameterValue("@lastModifiedTime"), DateTime.MinValue);
        }

        /// <summary>
        /// To delete notebook associated to given noteBookId
        /// </summary>
        /// <param name="noteBookId"></param>
        public void DeleteNotebook(int noteBookId, int noteBookIdToMove = -1, bool isDelete = true)
        {
            // The optional arguments are sent as they stand, so a call with only noteBookId passes
            // -1 for @noteBookIdToMove and true for @isDelete.
            SetSPCommand("DeleteNoteBookSP");
            AddParameter("@noteBookId", noteBookId);
            AddParameter("@noteBookIdToMove", noteBookIdToMove);
            AddParameter("@isDelete", isDelete);
            ExecuteNonQuery();
        }

        /// <summary>
        /// To get notes To move
        /// </summary>
        /// <param name="noteBookId"></param>
        public DataSet GetNotesFromNoteBookId(int noteBookId)
        {
            SetSPDataAdapter("GetNotesFromNoteBookIdSP");
            AddParameter("@noteBookId", noteBookId);
            DataSet dataSet = Fill();
            // Both date columns are always converted, with the same overload as the session path
            // of GetNotesFromIssueTracker.
            OCDateTime.ConvertToUserTz(dataSet, "createdDate", 0, true, null);
            OCDateTime.ConvertToUserTz(dataSet, "modifiedTimestamp", 0, true, null);
            return dataSet;
        }
        #endregion

        /// <summary>
        /// Converts per row rather than per column, and only in the first table. In each row,
        /// DBNull in either timestamp is first replaced by DateTime.MinValue, then passed with
        /// configureInfo to the single-value ConvertToUserTz.
        /// </summary>
        public DataSet GetNotebook(int notebookId, ConfigureInfo configureInfo)
        {
            SetSPDataAdapter("GetNoteBookSP");
            AddParameter("@noteBookId", notebookId);
            DataSet dataSet = Fill();

            foreach (DataRow dataRow in dataSet.Tables[0].Rows)
            {
                dataRow["createdByTimestamp"] = OCDateTime.ConvertToUserTz(OCConvert.ReplaceDBNull(dataRow["createdByTimestamp"], DateTime.MinValue), configureInfo);
                dataRow["modifiedByTimestamp"] = OCDateTime.ConvertToUserTz(OCConvert.ReplaceDBNull(dataRow["modifiedByTimestamp"], DateTime.MinValue), configureInfo);
            }
            return dataSet;
        }

        /// <summary>
        ///  This method TO know that NoteBook is really present or not 
        /// </summary>
        /// <param name="groupId"></param>
        /// <param name="noteBookId"></param>
        /// <returns></returns>
        public bool IsNoteBookPresent(int groupId, int noteBookId)
        {
            // Applies the insert methods' transaction pattern to a read. The Bit output
            // @isNoteBookPresent is converted with Convert.ToBoolean, and a failure is still
            // reported as ExceptionType.DBInsert.
            InitTransaction();
            SetSPCommand("GetNoteBookISPresentSP");
            AddParameter("@groupId", groupId);
            AddParameter("@noteBookId", noteBookId);
            AddOutputParameter("@isNoteBookPresent", SqlDbType.Bit, 1);

            bool isNoteBookPresent;
            try
            {
                ExecuteNonQuery();
                isNoteBookPresent = Convert.ToBoolean(GetParameterValue("@isNoteBookPresent"));
                Commit();
            }
            catch (Exception ex)
            {
                Rollback();
                throw new OCException(ExceptionType.DBInsert, ex);
            }
            finally
            {
                Close();
            }
            return isNoteBookPresent;
        }

        #region Dashboard
        /// <summary>
        /// Builds one NotesDashboardInfo per row of the first table and fills its ObjectLink using
        /// orgId; a result with no rows yields an empty list, not null.
        /// </summary>
        public List<NotesDashboardInfo> GetNotesForDashboard(int orgId, int userId)
        {
            SetSPDataAdapter("GetNoteForDashboard");
            AddParameter("@orgId", orgId);
            AddParameter("@userId", userId);
            DataSet ds = Fill();
            List<NotesDashboardInfo> notesDashboardData = new List<NotesDashboardInfo>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                NotesDashboardInfo ndInfo = new NotesDashboardInfo(row);
                // GetObjectLink reads the ObjectTypeId and ObjectId set by the NotesDashboardInfo
                // constructor, so the link can only be assigned after construction.
                ndInfo.ObjectLink = GetObjectLink(ndInfo, orgId);
                notesDashboardData.Add(ndInfo);
            }
            return notesDashboardData;
        }

        /// <summary>
        /// Returns the Link for the ObjectType (given an ObjectId as the parameter)
        /// </summary>
        /// <param name="ndInfo">The NotesDashboardInfo Object</param>
        /// <returns>Link</returns>
        private string GetObjectLink(NotesDashboardInfo ndInfo, int orgId)
        {
            // The entity comes from the object type cast to BusinessConstants.ObjectType. The
            // MetaQueryString is built with orgId and ObjectId even for Projects, whose returned
            // link does not use it.
            MetaQueryString metaQryString = new MetaQueryString(MetaConstants.GetEntityFromObjectType((BusinessConstants.ObjectType)ndInfo.ObjectTypeId), orgId, ndInfo.ObjectId);
            // Supplies AppPath for the Projects link.
            OCResources ocr = new OCResources();
            // The Projects object type (28) bypasses the metabase URL and links directly to the project view with
            // the object id appended, e.g. ObjectId 42 gives ...viewProject.aspx?pid=42.
            return ndInfo.ObjectTypeId == (int)BusinessConstants.ObjectType.Projects ? string.Format("{0}{1}", ocr.AppPath("projects/viewProject.aspx?pid="), ndInfo.ObjectId) : metaQryString.ResponseUrl;
        }
        #endregion
    }
}
