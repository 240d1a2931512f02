/*
 * Serves notes through a SOAP-style web service: reads build a DataSet shaped by the Note.xsd
 * resource and fill one row per note through AddRows, and writes take rows from the caller and
 * report a result for each in a DataSet from ServiceBase. Lookups by key split a space-separated
 * sid list. A subgroup of -1 fetches single notes; any other value fetches every note attached to
 * a parent object. Most entry points have an overload that takes ConfigureInfo from
 * SessionSettings. The MetaEntityOptionEnum option decides, through Util.IsEncrypt, how sids
 * convert to and from numeric ids. Read failures come back as rows whose tag holds the message,
 * while bad write input raises a SoapException with a client fault code.
 */
using System;
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.IO;

using LorriLia.Utils;
using LorriLia.DBLayer;
using LorriLia.DBLayer.OfficePortal;

namespace LorriLia.Service.Web
{
    /// <summary>
    /// All members are static. ServiceBase supplies sid validation, the object-type and
    /// service-type mappings, and the return-DataSet helpers.
    /// </summary>
    class Note : ServiceBase
    {
        /// <summary>
        /// AddRows cuts the plain-text tag to this length, and only for rows built with isSignature
        /// true, which means rows listed by GetDataSet.
        /// </summary>
        private const int MaximumTagSize = 69;

        #region Get
        /// <summary>
        /// Reads the schema text from disk on every call. Callers load it with ReadXmlSchema, and
        /// every later step writes to ds.Tables[0], so this schema must define the note table
        /// first.
        /// </summary>
        internal static string GetXmlSchema()
        {
            OCResources ocResources = new OCResources();
            string filePath = ocResources.ResourceDiskPath(@"Service/Web/Note.xsd");

            return OCFile.ReadTextFile(filePath);
        }

        /// <summary>
        /// Here the sid names a parent object whose service type is serviceSubGroup, and the method
        /// adds every note attached to it. A failed validation adds a single error row (sid, isLock
        /// false, message in tag) and returns before any database call.
        /// </summary>
        private static void ProcessElementByKeyWithSubtype(DataSet ds, string sid, int serviceSubGroup, ConfigureInfo configureInfo, MetaEntityOptionEnum option)
        {
            string strErrorMessage = ValidateSidAndApplication(sid, (OCServiceType)serviceSubGroup, option);
            if (strErrorMessage != string.Empty)
            {
                DataRow drNew = ds.Tables[0].NewRow();
                drNew["sid"] = sid;
                drNew["isLock"] = false;
                drNew["tag"] = strErrorMessage;
                ds.Tables[0].Rows.Add(drNew);
                return;
            }

            NotesDB notesDB = new NotesDB();
            // Constants.NotAvailable is passed as the notebook argument, the same value the short
            // GetDataSet overload uses for no notebook filter.
            var dsAll = notesDB.GetAllNotes(Constants.NotAvailable, (int)GetObjectTypeFromServiceType((OCServiceType)serviceSubGroup),
                Utils.Service.PrimaryId(sid, Util.IsEncrypt(option)), configureInfo.UserId, configureInfo.GroupId, SessionSettings.GetConfigureInfo());

            foreach (DataRow dr in dsAll.Tables[0].Rows)
            {
                // isSignature is false, so these rows get an empty tag instead of a preview.
                AddRows(dr, ds, option, false);
            }
        }

        /// <summary>
        /// Here the sid names the note itself, so it is validated as OCServiceType.Note. Any
        /// exception while fetching becomes an error message instead of escaping, so one bad sid
        /// does not stop the rest of the list.
        /// </summary>
        private static void ProcessElementByKeyNoSubtype(DataSet ds, string sid, ConfigureInfo configureInfo, MetaEntityOptionEnum option)
        {
            int noteId;
            DataRow dr = null;
            string strErrorMessage = ValidateSidAndApplication(sid, OCServiceType.Note, option);
            if (strErrorMessage == string.Empty)
            {
                noteId = Utils.Service.PrimaryId(sid, Util.IsEncrypt(option));
                try
                {
                    NotesDB notesDB = new NotesDB();
                    // If GetNote returns no rows, Rows[0] throws, and the catch below turns that
                    // into the "Could not extract the note detail" message.
                    dr = notesDB.GetNote(noteId, configureInfo.UserId).Tables[0].Rows[0];
                    if (dr == null)
                    {
                        strErrorMessage = "Error: Could not extract the data from the database";
                    }
                }
                catch (Exception le)
                {
                    strErrorMessage = "Error: Could not extract the note detail: " + le.Message;
                }
            }
            // Each sid handled here adds exactly one row, either the note or an error row carrying
            // the sid that was passed in.
            if (strErrorMessage == string.Empty)
            {
                AddRows(dr, ds, option, false);
            }
            else
            {
                DataRow drNew = ds.Tables[0].NewRow();
                drNew["sid"] = sid;
                drNew["isLock"] = false;
                drNew["tag"] = strErrorMessage;
                ds.Tables[0].Rows.Add(drNew);
            }
        }

        //*************************************** Get By Key ***************************************
        internal static DataSet GetDataByKey(int serviceSubGroup, string sids)
        {
            return GetDataByKey(serviceSubGroup, sids, SessionSettings.GetConfigureInfo());
        }

        /// <summary>
        /// Starts from an empty schema-shaped DataSet and handles the sids in input order, so
        /// output rows follow input order. Splitting on a single space means "a  b" yields "a", "",
        /// "b", and the empty entry goes through validation like any other sid.
        /// </summary>
        internal static DataSet GetDataByKey(int serviceSubGroup, string sids, ConfigureInfo configureInfo, MetaEntityOptionEnum option = MetaEntityOptionEnum.None)
        {
            DataSet ds = new DataSet();
            TextReader tr;
            tr = new StringReader(GetXmlSchema());
            ds.ReadXmlSchema(tr);
            tr.Close();

            string strErrorMessage = string.Empty;
            string[] arrSids = sids.Split(" ".ToCharArray());
            for (int i = 0; i < arrSids.Length; i++)
            {
                // -1 means the sids are note sids; any other value is read as the parent object's
                // service type.
                if (serviceSubGroup == -1)
                {
                    ProcessElementByKeyNoSubtype(ds, arrSids[i], configureInfo, option);
                }
                else
                {
                    ProcessElementByKeyWithSubtype(ds, arrSids[i], serviceSubGroup, configureInfo, option);
                }
            }

            return ds;
        }

        //******************************************************** GetDataSet ********************************************************
        internal static DataSet GetDataSet(int serviceSubType, string columnNumbers, string filterName, string sortClause)
        {
            // Lists with no notebook filter, using the session's configuration.
            return GetDataSet(Constants.NotAvailable, serviceSubType, columnNumbers, filterName, sortClause, SessionSettings.GetConfigureInfo());
        }

        //******************************************************** GetDataSet ********************************************************
        internal static DataSet GetDataSet(int notebookId, int serviceSubType, string columnNumbers, string filterName, string sortClause, ConfigureInfo configureInfo,
            MetaEntityOptionEnum option = MetaEntityOptionEnum.None)
        {
            // Sorting is not supported. Anything other than an empty string is rejected, including
            // null, because null != string.Empty is true.
            if (sortClause != string.Empty)
            {
                throw new SoapException("SortClause parameters for this service type is not supported. Please pass empty string for these parameters", SoapException.ClientFaultCode);
            }

            if (!string.IsNullOrEmpty(filterName))
            {
                // An empty or null filter skips these checks. Otherwise it must contain ':' and
                // start with the exact, case-sensitive prefix "ParentSid:".
                if (filterName.IndexOf(":") == -1)
                {
                    throw new SoapException("The filter name is not in the correct syntax. Please see the documentation", SoapException.ClientFaultCode);
                }
                else if (!filterName.StartsWith("ParentSid:"))
                {
                    throw new SoapException("Filters with ParentId is only supported. Make sure that the filter string starts with ParentId:", SoapException.ClientFaultCode);
                }
            }

            string sid = string.Empty;
            if (!string.IsNullOrEmpty(filterName) && filterName.StartsWith("ParentSid:"))
            {
                // "ParentSid:" is 10 characters, so "ParentSid: AB12 " gives "ab12" after the trim
                // and lowercasing. The parent sid is then validated against serviceSubType as its
                // type.
                sid = filterName.Substring(10).Trim().ToLower();
                string strErrorMessage = ValidateSidAndApplication(sid, (OCServiceType)serviceSubType, option);
                if (strErrorMessage.Length > 0)
                {
                    throw new SoapException("Parent Sid or Parent Type supplied is not valid: " + strErrorMessage, SoapException.ClientFaultCode);
                }
            }

            // The object type comes from serviceSubType even when no parent filter was given, so
            // it still narrows the query.
            BusinessLayer.BusinessConstants.ObjectType objectType = GetObjectTypeFromServiceType((OCServiceType)serviceSubType);
            DataSet ds = new DataSet();
            TextReader tr;
            string xmlSchema = GetXmlSchema();
            tr = new StringReader(xmlSchema);
            ds.ReadXmlSchema(tr);
            tr.Close();

            var notesDB = new NotesDB();
            DataSet rs = notesDB.GetAllNotes(notebookId, (int)objectType, Utils.Service.PrimaryId(sid, Util.IsEncrypt(option)), configureInfo.UserId, configureInfo.GroupId, configureInfo);
            // A null result or one with no tables leaves ds empty but still schema-shaped.
            if (rs != null && rs.Tables.Count >= 1)
            {
                foreach (DataRow dr in rs.Tables[0].Rows)
                {
                    // isSignature true gives each listed row a truncated text preview in tag.
                    AddRows(dr, ds, option, true);
                }
            }
            return ds;
        }

        /// <summary>
        /// Maps one database row onto the schema row. Numeric ids turn into sids through GetSerial
        /// with the option's encryption setting. An objectId or notebookId of -1 becomes an empty
        /// sid. isPrivate defaults to true when the column is DBNull. firstName, lastName,
        /// createdDate, modifiedTimestamp and notebookName are cast directly, so this code expects
        /// them to be non-null.
        /// </summary>
        private static void AddRows(DataRow drResult, DataSet ds, MetaEntityOptionEnum option, bool isSignature = false)
        {
            DataRow dr = ds.Tables[0].NewRow();
            dr["sid"] = Utils.Service.GetSerial(OCServiceType.Note, Convert.ToInt32(drResult["noteId"]), Util.IsEncrypt(option));
            dr["isLock"] = false;
            dr["noteId"] = Convert.ToInt32(drResult["noteId"]);
            dr["isPrivate"] = OCConvert.ReplaceDBNull(drResult["isPrivate"], true);

            //Get attachments and insert as links in description.
            string linkStr = Util.GetUrlsForAttachments(Convert.ToInt32(drResult["noteId"]), 21, 1);

            string noteString = OCConvert.ReplaceDBNull(drResult["note"], string.Empty);
            dr["description"] = noteString + linkStr;
            // The tag is built from the note with HTML converted to text and without the
            // attachment links, then trimmed and cut to MaximumTagSize.
            string tag = OCString.ConvertFromHtml(noteString, false);
            dr["tag"] = isSignature ? OCString.TruncateStr(tag.Trim(), MaximumTagSize) : string.Empty;

            dr["subject"] = OCConvert.ReplaceDBNull(drResult["title"], string.Empty);
            // A DBNull creator id gives an empty sid; otherwise the id becomes a Person sid.
            dr["createdByUserSid"] = Convert.IsDBNull(drResult["userId"]) ? string.Empty : Utils.Service.GetSerial(OCServiceType.Person, Convert.ToInt32(drResult["userId"]), Util.IsEncrypt(option));
            dr["createdByUserName"] = OCConvert.ToFullName((string)drResult["firstName"], (string)drResult["lastName"]);
            dr["createdByTimestamp"] = (DateTime)drResult["createdDate"];
            dr["modifiedByUserSid"] = Convert.IsDBNull(drResult["modifiedByUserId"]) ? string.Empty : Utils.Service.GetSerial(OCServiceType.Person, Convert.ToInt32(drResult["modifiedByUserId"]), Util.IsEncrypt(option));
            dr["modifiedByTimestamp"] = (DateTime)drResult["modifiedTimestamp"];
            // This must run before the next line, which reads the stored parent service type back
            // from the row to build the parent sid.
            dr["parentObjectServiceType"] = (int)GetServiceTypeFromObjectType((BusinessLayer.BusinessConstants.ObjectType)Convert.ToInt32(drResult["objectTypeId"]));
            dr["parentObjectSid"] = (Convert.ToInt32(drResult["objectId"]) == -1) ? string.Empty : Utils.Service.GetSerial((OCServiceType)dr["parentObjectServiceType"], Convert.ToInt32(drResult["objectId"]), Util.IsEncrypt(option));
            // regarding is computed here on every read. Insert and Update therefore refuse any
            // value for it.
            dr["regarding"] = GetRegardingInformation((BusinessLayer.BusinessConstants.ObjectType)Convert.ToInt32(drResult["objectTypeId"]), Convert.ToInt32(drResult["objectId"]));
            dr["notebookName"] = ((string)drResult["notebookName"]);
            dr["notebookSid"] = (Convert.ToInt32(drResult["notebookId"]) == -1) ? string.Empty : Utils.Service.GetSerial(OCServiceType.Notebook, Convert.ToInt32(drResult["notebookId"]), Util.IsEncrypt(option));

            ds.Tables[0].Rows.Add(dr);
        }
        #endregion

        #region Insert/Update/Delete

        /// <summary>
        /// Chooses the text stored as the note body. The description wins when present and the
        /// subject is the fallback: ("Hi", "") gives "Hi", ("Hi", "Body") gives "Body", ("",
        /// "Body") gives "Body", and ("", "") throws.
        /// </summary>
        internal static string GetDescription(string subject, string description)
        {
            string desc = string.Empty;
            if (subject == string.Empty)
            {
                if (description == string.Empty)
                {
                    throw new SoapException("Subject and Description both cannot be empty", SoapException.ClientFaultCode);
                }
                else
                {
                    desc = description;
                }
            }
            else
            {
                if (description == string.Empty)
                {
                    desc = subject;
                }
                else
                {
                    desc = description;
                }
            }

            return desc;
        }
        internal static DataSet Insert(DataSet ds)
        {
            return Insert(ds, SessionSettings.GetConfigureInfo());
        }

        /// <summary>
        /// insert
        /// </summary>      
        internal static DataSet Insert(DataSet ds, ConfigureInfo configureInfo, MetaEntityOptionEnum option = MetaEntityOptionEnum.None)
        {
            // Rows are handled in order. Any SoapException thrown below ends the whole call, so
            // the caller gets no return set at all, even for rows processed earlier.
            DataSet retDataSet = ServiceBase.SetReturnDataSet();
            DataTable dt = ds.Tables[0];

            foreach (DataRow dr in dt.Rows)
            {
                if (!Convert.IsDBNull(dr["regarding"]) && ((string)dr["regarding"]).Length > 0)
                {
                    throw new SoapException("Regarding field cannot be set for insert and update - Set it as empty or null", SoapException.ClientFaultCode);
                }

                // Missing parent fields are written back into the caller's row as -1 and empty, so
                // the casts in the InsertNote call do not meet DBNull.
                dr["parentObjectServiceType"] = OCConvert.ReplaceDBNull(dr["parentObjectServiceType"], -1);
                dr["parentObjectSid"] = OCConvert.ReplaceDBNull(dr["parentObjectSid"], string.Empty);
                // A private note is stored with group -1. When isPrivate is false or null, the
                // user's group is used.
                int groupId = Convert.IsDBNull(dr["isPrivate"]) ? configureInfo.GroupId :
                    ((bool)dr["isPrivate"] ? -1 : configureInfo.GroupId);
                // The current time is converted to the server's time zone. The same value is sent
                // as the published date and returned in the success row.
                DateTime publishedDate = OCDateTime.ConvertToServerTz(DateTime.Now, configureInfo);
                string subject = OCConvert.ReplaceDBNull(dr["subject"], string.Empty);
                string description = OCConvert.ReplaceDBNull(dr["description"], string.Empty);
                string notebookSid = OCConvert.ReplaceDBNull(dr["notebookSid"], string.Empty);
                if (notebookSid == string.Empty)
                {
                    throw new SoapException("NoteBookSid cannot be empty", SoapException.ClientFaultCode);
                }

                // This repeats GetDescription's rule so that the failure happens before any
                // database call.
                if (subject == string.Empty && description == string.Empty)
                {
                    throw new SoapException("Subject and description both cannot be empty", SoapException.ClientFaultCode);
                }

                NotesDB notesDB = new NotesDB();
                int notebookid = Utils.Service.PrimaryId((string)dr["notebookSid"], Util.IsEncrypt(option));
                string privatepassword = string.Empty;
                int intNoteID;
                // The notebook must exist in the user's configured group. Otherwise the row is
                // rejected with a SoapException.
                if (notesDB.IsNoteBookPresent(configureInfo.GroupId, notebookid))
                {
                    // groupId (possibly -1) and configureInfo.GroupId are passed as separate
                    // arguments. The subject is passed as the title, and the password is always
                    // empty.
                    intNoteID = notesDB.InsertNote(configureInfo.UserId, groupId, (int)GetObjectTypeFromServiceType((OCServiceType)(int)dr["parentObjectServiceType"]),
                    Utils.Service.PrimaryId((string)dr["parentObjectSid"], Util.IsEncrypt(option)), GetDescription(subject, description), (subject), privatepassword, publishedDate, notebookid, "", configureInfo.GroupId);
                }
                else
                {
                    throw new SoapException("please enter a valid NotebookID", SoapException.ClientFaultCode);
                }

                string outSid;
                // A positive id means success: the new note's sid is returned with status 0.
                // Otherwise the incoming sid (or empty) is echoed with status -1 and
                // DateTime.MinValue.
                if (intNoteID > 0)
                {
                    outSid = Utils.Service.GetSerial(OCServiceType.Note, intNoteID, Util.IsEncrypt(option));
                    ServiceBase.AddReturnValue(retDataSet, outSid, intNoteID, publishedDate, 0, string.Empty);
                }
                else
                {
                    outSid = OCConvert.ReplaceDBNull(dr["sid"], string.Empty);
                    ServiceBase.AddReturnValue(retDataSet, outSid, intNoteID, DateTime.MinValue, -1, "Error: Could not insert the note");
                }

            }

            return retDataSet;
        }

        internal static DataSet Update(DataSet ds)
        {
            return Update(ds, SessionSettings.GetConfigureInfo());
        }

        /// <summary>
        /// update
        /// </summary>       
        internal static DataSet Update(DataSet ds, ConfigureInfo configureInfo, MetaEntityOptionEnum option = MetaEntityOptionEnum.None)
        {
            // Unlike Insert, each row has its own try/catch. Every failure, including the
            // regarding check's SoapException, becomes a status -1 result row, and later rows are
            // still processed.
            DataSet retDataSet = ServiceBase.SetReturnDataSet();
            DataTable dt = ds.Tables[0];

            int id = Constants.NotAvailable;
            string outSid = string.Empty;
            DateTime modifiedTime = DateTime.MinValue;
            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    if (!Convert.IsDBNull(dr["regarding"]) && ((string)dr["regarding"]).Length > 0)
                    {
                        throw new SoapException("Regarding field cannot be set for insert and update - Set it as empty or null", SoapException.ClientFaultCode);
                    }

                    // A DBNull sid makes this cast throw, and the catch reports that row as
                    // failed.
                    outSid = (string)dr["sid"];
                    id = Utils.Service.PrimaryId(outSid, Util.IsEncrypt(option));
                    NotesDB notesDB = new NotesDB();
                    DataSet rs = notesDB.GetNote(id, configureInfo.UserId);
                    // GetNote is called with the user id, so the note must be returned for this
                    // user before it can be updated.
                    if (!DBUtils.IsDataSetEmpty(rs))
                    {
                        // The row must supply a subject or a description. When both are DBNull,
                        // nothing is written and the row is reported with status -1.
                        if (!Convert.IsDBNull(dr["subject"]) || !Convert.IsDBNull(dr["description"]))
                        {
                            string subject = OCConvert.ReplaceDBNull(dr["subject"], string.Empty);
                            string description = OCConvert.ReplaceDBNull(dr["description"], string.Empty);
                            // An explicit isPrivate in the row wins. When it is null, the stored
                            // flag is kept, and a null stored flag counts as private. For example,
                            // stored false with a null row value keeps the user's group.
                            int groupId = (Convert.IsDBNull(dr["isPrivate"]) ? OCConvert.ReplaceDBNull(rs.Tables[0].Rows[0]["isPrivate"], true) :
                                (bool)dr["isPrivate"]) ? -1 : configureInfo.GroupId;
                            // The notebook cannot be changed through Update: the stored notebookId
                            // is reused, or -1 if it is null.
                            int notebookid = OCConvert.ReplaceDBNull(rs.Tables[0].Rows[0]["notebookId"], -1);
                            // UpdateNote fills modifiedTime through ref, and that value goes into
                            // the success row.
                            notesDB.UpdateNote(id, GetDescription(subject, description), (subject), string.Empty
                                , configureInfo.UserId, groupId, notebookid, ref modifiedTime);
                            ServiceBase.AddReturnValue(retDataSet, outSid, id, modifiedTime, 0, string.Empty);
                        }
                        else
                        {
                            ServiceBase.AddReturnValue(retDataSet, outSid, id, modifiedTime, -1, "Error: Could not find the note to update in LorriLia");
                        }

                    }
                    else
                    {
                        ServiceBase.AddReturnValue(retDataSet, outSid, id, modifiedTime, -1, "Error: Could not find the note to update in LorriLia");
                    }
                }
                catch (Exception le)
                {
                    ServiceBase.AddReturnValue(retDataSet, outSid, id, DateTime.MinValue, -1, "Error: Failed to update note: " + le.Message);
                }
            }

            return retDataSet;
        }

        internal static bool Delete(string sid)
        {
            return Delete(sid, SessionSettings.GetConfigureInfo());
        }

        /// <summary>
        /// delete
        /// </summary>    
        internal static bool Delete(string sid, ConfigureInfo configureInfo, MetaEntityOptionEnum option = MetaEntityOptionEnum.None)
        {
            // Returns true only after DeleteNote runs on a note that GetNote returns for this
            // user, and false when it returns nothing. Exceptions from either call propagate to
            // the caller.
            int intId = Utils.Service.PrimaryId(sid, Util.IsEncrypt(option));

            NotesDB objModifiedDB = new NotesDB();

            DataSet rs = objModifiedDB.GetNote(intId, configureInfo.UserId);

            if (!DBUtils.IsDataSetEmpty(rs))
            {
                NotesDB obj = new NotesDB();

                obj.DeleteNote(intId, configureInfo.UserId);
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
    }
}
