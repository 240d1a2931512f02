/*
 * Serves notebook records as DataSets shaped by a Notebook.xsd schema: it looks notebooks up by
 * serial key, lists every notebook of the configured group, inserts, renames and deletes them.
 * Both read paths load the schema into a fresh DataSet and append one row per notebook through
 * AddRows, which maps database columns onto schema columns and turns numeric ids into serials.
 * Insert and Update instead return a result set from SetReturnDataSet, with an AddReturnValue
 * entry per input row. The overloads without a ConfigureInfo fetch one from SessionSettings and
 * delegate.
 */
using LorriLia.BusinessLayer;
using LorriLia.DBLayer;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Utils;
using System;
using System.Data;
using System.IO;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace LorriLia.Service.Web
{
    /// <summary>
    /// Members marked new hide ServiceBase's static members of the same signature, so they are
    /// reached only through the Notebook type, not through ServiceBase.
    /// </summary>
    class Notebook : ServiceBase
    {
        #region Internal Methods
        /// <summary>
        /// The schema file is read from disk again on every call, once per read request.
        /// </summary>
        internal new static string GetXmlSchema()
        {
            return OCFile.ReadTextFile(new OCResources().ResourceDiskPath(@"Service/Web/Notebook.xsd"));
        }

        /// <summary>
        /// Appends exactly one row for the given sid, either the mapped notebook or an error row.
        /// Validation and lookup failures are not thrown; they become a row with the sid, isLock
        /// false and the message in tag.
        /// </summary>
        private static void ProcessElementByKeyNoSubtype(DataSet ds, string sid, ConfigureInfo configureInfo, MetaEntityOptionEnum option)
        {
            //message are partially created and added to dataset by the caller since we are using old concept of
            //django which is single dataset for multiple calls;
            DataRow drResult = null;
            String message = ValidateSidAndApplication(sid, OCServiceType.Notebook, option);

            if (message == String.Empty)
            {
                // Turns the serial back into the numeric notebook id, using the encrypted form
                // when the option asks for it.
                int id = LorriLia.Utils.Service.PrimaryId(sid, Util.IsEncrypt(option));
                NotesDB notesDB = new NotesDB();
                try
                {
                    DataSet detailLogData = notesDB.GetNotebook(id, configureInfo);
                    // If the lookup returns no rows, indexing Rows[0] throws, and the catch below
                    // turns that into the error row's message.
                    drResult = detailLogData.Tables[0].Rows[0];

                    if (drResult == null)
                        message = "Error: Could not extract the data from the database";
                }
                catch (Exception d)
                {
                    message = "Error: Could not extract the note detail: " + d.Message;
                }
            }

            if (message == String.Empty)
            {
                // isSignature is left at false here, so rows fetched by key carry an empty tag.
                AddRows(drResult, ds, option);
            }
            else
            {
                DataRow dr = ds.Tables[0].NewRow();
                dr["sid"] = sid;
                dr["isLock"] = false;
                dr["tag"] = message;
                ds.Tables[0].Rows.Add(dr);
            }
        }

        internal static System.Data.DataSet GetDataByKey(string sids)
        {
            return GetDataByKey(sids, SessionSettings.GetConfigureInfo());
        }

        internal new static System.Data.DataSet GetDataByKey(string sids, ConfigureInfo configureInfo, MetaEntityOptionEnum option = MetaEntityOptionEnum.None)
        {
            DataSet aSet = new DataSet();

            TextReader schemaReader = new System.IO.StringReader(GetXmlSchema());
            aSet.ReadXmlSchema(schemaReader);
            schemaReader.Close();

            // Splits on single spaces only, so "a  b" yields three sids, the middle one empty, and
            // each sid is still processed into its own row.
            foreach (string sid in sids.Split(" ".ToCharArray()))
            {
                ProcessElementByKeyNoSubtype(aSet, sid, configureInfo, option);
            }
            return aSet;
        }

        internal new static DataSet GetDataSet(string columnNumbers, string filterName, string sortClause)
        {
            return GetDataSet(columnNumbers, filterName, sortClause, SessionSettings.GetConfigureInfo());
        }

        internal new static System.Data.DataSet GetDataSet(string columnNumbers, string filterName, string sortClause, ConfigureInfo configureInfo, MetaEntityOptionEnum option = MetaEntityOptionEnum.None)
        {
            // Only empty strings are accepted for these two arguments; anything else is answered
            // with a client fault before any database work.
            if (!string.IsNullOrEmpty(sortClause) || !String.IsNullOrEmpty(filterName))
                throw new SoapException("SortClause and filterName parameters for this service type is not supported. Please pass empty string for these parameters", SoapException.ClientFaultCode);

            DataSet aSet = new DataSet();

            String xschema = GetXmlSchema();
            TextReader schemaReader = new System.IO.StringReader(xschema);
            aSet.ReadXmlSchema(schemaReader);
            schemaReader.Close();

            NotesDB notesDB = new NotesDB();

            DataSet noteBooks = notesDB.GetNoteBooks(configureInfo.GroupId, -1, false);
            // A null or table-less result gives back the empty schema-shaped set rather than an
            // error.
            if (noteBooks == null || noteBooks.Tables.Count < 1)
                return aSet;

            foreach (DataRow dr in noteBooks.Tables[0].Rows)
            {
                // Passing true copies the notebook name into tag as well, which the by-key path
                // does not do.
                AddRows(dr, aSet, option, true);
            }

            return aSet;
        }

        //This method adds every row to a dataset.  This is done 
        //rather than return the entire dataset.  Then we can
        //know if a certain row had any errors.
        private static void AddRows(DataRow drResult, DataSet ds, MetaEntityOptionEnum option, bool isSignature = false)
        {
            DataRow drNew;
            drNew = ds.Tables[0].NewRow();
            // The sid is the serial of notebookId, and the raw id is stored alongside it in its
            // own column.
            drNew["sid"] = LorriLia.Utils.Service.GetSerial(OCServiceType.Notebook, Convert.ToInt32(drResult["notebookId"]), Util.IsEncrypt(option));
            drNew["isLock"] = false;
            drNew["notebookId"] = Convert.ToInt32(drResult["notebookId"]);
            drNew["name"] = drResult["noteBookName"];

            string name = (string)drResult["noteBookName"];

            drNew["tag"] = isSignature ? name : string.Empty;
            // A DBNull creator gives an empty sid instead of a serial; the name and timestamp
            // columns are cast directly and so must be present.
            drNew["createdByUserSid"] = Convert.IsDBNull(drResult["createdByUserId"]) ? string.Empty : LorriLia.Utils.Service.GetSerial(OCServiceType.User, Convert.ToInt32(drResult["createdByUserId"]), Util.IsEncrypt(option));
            drNew["createdByUserName"] = OCConvert.ToFullName((string)drResult["firstName"], (string)drResult["lastName"]);
            drNew["createdByTimestamp"] = (DateTime)drResult["createdByTimeStamp"];
            drNew["modifiedByUserSid"] = Convert.IsDBNull(drResult["modifiedByUserId"]) ? string.Empty : LorriLia.Utils.Service.GetSerial(OCServiceType.User, Convert.ToInt32(drResult["modifiedByUserId"]), Util.IsEncrypt(option));
            drNew["modifiedByTimestamp"] = (DateTime)drResult["modifiedByTimeStamp"];
            ds.Tables[0].Rows.Add(drNew);
        }

        internal static System.Data.DataSet Insert(System.Data.DataSet ds)
        {
            return Insert(ds, SessionSettings.GetConfigureInfo());
        }

        internal new static System.Data.DataSet Insert(System.Data.DataSet ds, ConfigureInfo configureInfo, MetaEntityOptionEnum option = MetaEntityOptionEnum.None)
        {
            NotesDB notesDB = new NotesDB();

            DataSet returnset = SetReturnDataSet();

            DataTable notes = ds.Tables[0];
            DataRow dr;
            string sid;
            int newId;
            DateTime timestamp;

            for (int x = 0; x < notes.Rows.Count; ++x)
            {
                // The reported timestamp is the current time converted to the server time zone,
                // taken per row, not a value read back from the database.
                timestamp = Convert.ToDateTime(OCDateTime.ConvertToServerTz(DateTime.Now, configureInfo));
                dr = notes.Rows[x];

                // A missing name ends the whole call with a client fault; notebooks already
                // inserted for earlier rows stay, and no result set is returned.
                if (Convert.IsDBNull(dr["name"]))
                    throw new SoapException("Notebook name must be supplied", SoapException.ClientFaultCode);

                string bookName = (string)dr["name"];

                newId = notesDB.InsertNotebook(configureInfo.UserId, configureInfo.GroupId, bookName);

                // A result of -1 means the name is already taken and ends the call. Any other
                // value that is not positive, such as 0, becomes a failure entry instead.
                if (newId == -1)
                    throw new SoapException("Notebook name already exists", SoapException.ClientFaultCode);

                if (newId > 0)
                {
                    sid = LorriLia.Utils.Service.GetSerial(OCServiceType.Notebook, newId, Util.IsEncrypt(option));
                    AddReturnValue(returnset, sid, newId, timestamp, ReturnValueSuccess, string.Empty);
                }
                else
                {
                    // On failure the caller's own sid is echoed back, or an empty string when it
                    // is DBNull.
                    sid = OCConvert.ReplaceDBNull(dr["sid"], string.Empty);
                    AddReturnValue(returnset, sid, newId, DateTime.MinValue, -1, "Error: Could not insert the note");
                }
            }
            return returnset;
        }

        internal static DataSet Update(DataSet ds)
        {
            return Update(ds, SessionSettings.GetConfigureInfo());
        }

        internal new static DataSet Update(DataSet ds, ConfigureInfo configureInfo, MetaEntityOptionEnum option = MetaEntityOptionEnum.None)
        {

            DataSet returnset = SetReturnDataSet();
            DataTable notes = ds.Tables[0];

            int id = Constants.NotAvailable;
            String sid = string.Empty;
            DateTime timestamp = DateTime.MinValue;

            foreach (DataRow dr in notes.Rows)
            {
                // Reset for every row because UpdateNotebook fills it through ref; if it is still
                // MinValue afterwards, the rename was refused as a duplicate.
                timestamp = DateTime.MinValue;
                try
                {
                    sid = (String)dr["sid"];
                    id = LorriLia.Utils.Service.PrimaryId(sid, Util.IsEncrypt(option));
                    NotesDB notesDB = new NotesDB();

                    DataSet notebook = notesDB.GetNotebook(id, configureInfo);
                    // A sid that resolves to no notebook gets an error entry, and processing moves
                    // on to the next row.
                    if (DBUtils.IsDataSetEmpty(notebook))
                    {
                        AddReturnValue(returnset, sid, id, timestamp, -1, "Error: Could not find the note to update in LorriLia");
                        continue;
                    }

                    // Unlike in Insert, this fault and the duplicate-name fault below are caught
                    // by this method's catch, so they become per-row error entries and the loop
                    // continues.
                    if (Convert.IsDBNull(dr["name"]))
                        throw new SoapException("Notebook name must be supplied", SoapException.ClientFaultCode);

                    String name = (String)dr["name"];
                    notesDB.UpdateNotebook(configureInfo.UserId, configureInfo.GroupId, name, id, ref timestamp);

                    if (timestamp == DateTime.MinValue) {
                        throw new SoapException("Notebook name already exists so we can't update ", SoapException.ClientFaultCode);
                    }
                   
                    AddReturnValue(returnset, sid, id, timestamp, ReturnValueSuccess, string.Empty);
                }
                catch (Exception e)
                {
                    // The entry reports the exception message with a MinValue timestamp and -1 as
                    // its status.
                    AddReturnValue(returnset, sid, id, DateTime.MinValue, -1, "Error: Failed to update note: " + e.Message);
                    continue;
                }
            }
            return returnset;
        }

        internal static Boolean Delete(string sid)
        {
            return Delete(sid, SessionSettings.GetConfigureInfo());
        }

        internal new static Boolean Delete(string sid, ConfigureInfo configureInfo, MetaEntityOptionEnum option = MetaEntityOptionEnum.None)
        {
            int id = LorriLia.Utils.Service.PrimaryId(sid, Util.IsEncrypt(option));
            NotesDB notesDB = new NotesDB();

            // Checks that the notebook exists first; a missing one returns false without calling
            // DeleteNotebook.
            DataSet notebook = notesDB.GetNotebook(id, configureInfo);
            if (DBUtils.IsDataSetEmpty(notebook))
                return false;

            // True is returned once DeleteNotebook has been called; its outcome is not checked
            // here.
            notesDB.DeleteNotebook(id, -1, true);
            return true;
        }
        #endregion Internal Methods
    }
}
