/*
 * Moves contact data between the service layer and the database. One Populate reads a contacts
 * document from a schema-validated XML file. The other builds a group's OCContacts from metabase
 * field definitions, list values and each stored contact. AddNewDb inserts each incoming contact
 * in its own MetaDB transaction, then attaches its tasks, events and notes through TaskDB, EventDB
 * and NotesDB. Errors are collected per contact instead of stopping the batch, and are raised
 * together once all contacts have been tried.
 */
namespace LorriLia.DBLayer.Service
{
    using LorriLia.BusinessLayer.Metabase;
    using LorriLia.BusinessLayer.Service;
    using LorriLia.DBLayer.Desktop;
    using LorriLia.DBLayer.Metabase;
    using LorriLia.DBLayer.Account;
    using LorriLia.DBLayer.OfficePortal;
    using LorriLia.BusinessLayer.Account;
    using LorriLia.BusinessLayer.Desktop;
    using LorriLia.Utils;
    using System;
    using System.Collections;
    using System.Data;
    using System.Collections.Generic;
    using BusinessConstants = LorriLia.BusinessLayer.BusinessConstants;
    using TaskInfo = LorriLia.BusinessLayer.Desktop.Tasks.TaskInfo;
    using Constants = LorriLia.Utils.Constants;

    public class ContactsDB
    {
        /// <summary>
        /// Any non-blank text returned by ValidateXml counts as a failure and becomes the
        /// VALIDATEXML_ERROR message, so deserialization only runs on a document that passed the
        /// schema check.
        /// </summary>
        public OCContacts Populate(string xmlFile, string schemaPath)
        {
            OCContacts occs = new OCContacts();
            
            string s = new XmlValidation().ValidateXml(xmlFile, schemaPath);

            if (s.Trim() != string.Empty)
                throw new OCException(ExceptionType.VALIDATEXML_ERROR, s);
                        
			return (OCContacts)Service.DeserializeXml(xmlFile, occs);
        }

        /// <summary>
        /// Builds the group's contact set in two passes. The first reads the field definitions from
        /// the metabase, with the choices for list-type fields. The second loads one OCContact per
        /// key returned by GetMetaKeys through ContactDB.Populate.
        /// </summary>
        public OCContacts Populate(ConfigureInfo session)
        {            

            OCContacts occs = new OCContacts(session.GroupId);
            
            DataTable metaBase = new MetaDB().GetMetaBase(MetaConstants.MetaEntity.Contact, session.GroupId);
            DataSet metaLists = new MetaDB().GetMetaListValue(MetaConstants.MetaEntity.Contact, session.GroupId);
            
            // List values arrive as a DataSet with one table per list-type field, starting at
            // table 1, so table 0 is never read here. index advances only when a list field is
            // met: fields Text, List, Text, List read tables 1 and 2 in that order. This relies on
            // the tables following the order of the metabase rows.
            int index = 1;

            occs.MetaInfos = new OCMetaInfo[metaBase.Rows.Count];
            MetaInfo m;
            MetaListInfo ml;
            DataRow dr;
            DataTable values;
            for (int i = 0; i < metaBase.Rows.Count; i++)
            {                
                m = new MetaInfo();
                // These direct casts need each column to be non-null and of exactly this type; the
                // type column is read as a short before becoming a MetaType.
                m.Id = (int)metaBase.Rows[i][SqldbConstants.TBL_METABASE_FIELD_ID];
                m.Type = (MetaConstants.MetaType)(short)metaBase.Rows[i][SqldbConstants.TBL_METABASE_FIELD_TYPE];
                m.IsRequired = (bool)metaBase.Rows[i][SqldbConstants.TBL_METABASE_FIELD_ISREQUIRED];
                m.IsFixed = (bool)metaBase.Rows[i][SqldbConstants.TBL_METABASE_FIELD_ISFIXED];
                m.IsReadOnly = (bool)metaBase.Rows[i][SqldbConstants.TBL_METABASE_FIELD_ISREADONLY];
                m.ColumnName = (string)metaBase.Rows[i][SqldbConstants.TBL_METABASE_FIELD_COLNAME];
                m.Name = (string)metaBase.Rows[i][SqldbConstants.TBL_METABASE_FIELD_NAME];
                occs.MetaInfos[i] = new OCMetaInfo(MetaConstants.MetaEntity.Contact, m.Id);
                occs.MetaInfos[i].MetaInfo = m;   
                // Only fields whose basic type is List get a MetaLists array; other fields leave
                // it unset.
                if (MetaConstants.GetBasicType(m.Type) == MetaConstants.MetaBasicType.List)
                {
                    occs.MetaInfos[i].MetaLists = new MetaListInfo[metaLists.Tables[index].Rows.Count];                
                    for (int j = 0; j < metaLists.Tables[index].Rows.Count; j++)
                    {
                        dr = metaLists.Tables[index].Rows[j];      
                        ml = new MetaListInfo();
                        ml.Id = (int)dr[SqldbConstants.TBL_METALIST_FIELD_ID];
                        ml.Value = (string)dr[SqldbConstants.TBL_METALIST_FIELD_VALUE];
                        ml.IsDefault = (bool)dr[SqldbConstants.TBL_METALIST_FIELD_ISDEFAULT];
                        occs.MetaInfos[i].MetaLists[j] = ml;
                    }   
                    index++;
                }                
            }            
            ContactDB conDB = new ContactDB();
            values = new MetaDB().GetMetaKeys(MetaConstants.MetaEntity.Contact, session.GroupId);
            // Each key row's TBL_DESKTOP_FIELD_ID is used as the contact id, so the array follows
            // the order of the key table.
            occs.Contacts = new OCContact[values.Rows.Count];
            for (int i = 0; i < values.Rows.Count; i++)
            {
                occs.Contacts[i] = conDB.Populate((int)values.Rows[i][SqldbConstants.TBL_DESKTOP_FIELD_ID], session);
            }
            return occs;
        }

        /// <summary>
        /// For each contact, inserts its field values and commits, then adds tasks, events and
        /// notes against the new id. A failure is logged in msg and work moves on to the next step
        /// or contact. Contacts already committed stay in the database even when the method throws
        /// at the end.
        /// </summary>
        public OCServiceReturnStatus AddNewDb(OCContacts occs, ConfigureInfo session)
        {
            string msg=string.Empty;

            string firstName=string.Empty;
            string lastName=string.Empty;
            MetaDB mbDB=new MetaDB();
            // Table 0 of this empty-data set lists the contact attributes with their columnName
            // and id, used below to map incoming column names to attribute ids. The whole set is
            // also passed to MetaConvert.
            DataSet ds = mbDB.GetEmptyData(MetaConstants.MetaEntity.Contact, session.GroupId, true, session);
            DataTable contactTable = ds.Tables[0];

            // Fetching All Users
            List<UserInfo> users = new Account.UserDB().GetUsersByGroup(SortByName.AscByFName, session.GroupId, UserType.Staff, null);
            
            foreach (OCContact occ in occs.Contacts)
            {
                // Names are reset per contact so messages name the current one; if a failure
                // happens before first_name or last_name is read, the message starts with blank
                // names.
                firstName = string.Empty;
                lastName = string.Empty;
                Hashtable h = new Hashtable();
                // The transaction is closed on every path: Rollback on an exception or a negative
                // id, Commit otherwise.
                mbDB.InitTransaction();
                int contactId;
                try
                {
                    foreach (MetaValue mv in occ.MetaValues)
                    {
                        if (mv == null) continue;
                        // Linear search over the attribute rows. When no row matches, AttrId keeps
                        // the value it arrived with, and only values still equal to
                        // Constants.NotAvailable are left out of the hashtable.
                        foreach (DataRow dr in contactTable.Rows)
                        {
                            if ((string)dr["columnName"] == mv.ColName)
                            {
                                mv.AttrId = (int)dr["id"];
                                break;
                            }
                        }
                        if (mv.ColName == "first_name") firstName = mv.Val;
                        if (mv.ColName == "last_name") lastName = mv.Val;
                        if (mv.AttrId != Constants.NotAvailable) //neglect if column name is not found...no need to throw execption 
                        {
                            // Keyed by attribute id, so when two values map to the same attribute
                            // the later one wins.
                            h[mv.AttrId] = mv.Val;
                        }
                    }
                    DateTime insTime;

                    //Convert resources with ids to names.
                    h = MetaConvert.ConvertHashTable(ds, h, users);
                                       
                    contactId = mbDB.Insert(MetaConstants.MetaEntity.Contact, 
                        session.GroupId, h, session.UserId, out insTime);
                }
                catch (Exception e)
                {
                    msg = msg + firstName + " " + lastName + ": Contact could not be added: " + e.Message + "\r\n";
                    mbDB.Rollback();
                    continue;
                }
                // A negative id rolls back and skips the contact without adding a message, so it
                // is dropped without being reported.
                if (contactId < 0)
                {
                    mbDB.Rollback();
                    continue;
                }
                else
                    mbDB.Commit();

                try
                {
                    // Runs only after the commit. An exception stops the remaining tasks of this
                    // contact but leaves the contact and any tasks already added in place.
                    if (occ.Tasks != null)
                    {
                        foreach (OCTask oct in occ.Tasks)
                        {
                            TaskInfo ti = oct.TaskInfo;
                            // TaskId 0 makes each task a new record; it is attached to the new
                            // contact and owned by its creator.
                            ti.TaskId = 0;
                            ti.ParentObjectId = contactId;
                            ti.TaskOwnerId = ti.CreatedByUserId;
                            ti.ParentObjectType = (int)BusinessConstants.ObjectType.Contact;
                            new TaskDB().AddNewDb(Constants.NotAvailable, oct, session);
                        }
                    }
                }
                catch (Exception e)
                {
                    msg = msg + firstName + " " + lastName + ": Task could not be added: " + e.Message + "\r\n";
                }

                try
                {
                    if (occ.Events != null)
                    {
                        foreach (OCEvent oce in occ.Events)
                        {
                            EventInfo ei = oce.EventInfo;
                            // EventDB.AddNewDb converts the event's times from UTC to the session
                            // user's zone, so times here are expected in UTC.
                            ei.ParentObjectId = contactId;
                            ei.ParentObjectType = BusinessConstants.ObjectType.Contact;
                            new EventDB().AddNewDb(oce, session.GroupId, session.UserId, session.UserTzInfo); 
                        }
                    }
                }
                catch (Exception e)
                {
                    msg = msg + firstName + " " + lastName + ": Event could not be added: " + e.Message + "\r\n";
                }

                try
                {
                    if (occ.Notes != null)
                    {
                        foreach(OCNote note in occ.Notes)
                        {
                            // A creator id of -1 falls back to the session user; the creation
                            // timestamp is converted to server time before storing.
                            new NotesDB().InsertNote(note.NoteInfo.CreatedByUserId == -1 ? session.UserId : note.NoteInfo.CreatedByUserId,
                                session.GroupId, (int)BusinessConstants.ObjectType.Contact, contactId, note.NoteInfo.Note, note.NoteInfo.title,
                                string.Empty, OCDateTime.ConvertToServerTz(note.NoteInfo.CreatedByTimestamp, null), 
                                Constants.NotAvailable, string.Empty, SessionSettings.GroupId);
                        }
                    }
                }
                catch (Exception e)
                {
                    msg = msg + firstName + " " + lastName + ": Note could not be added: " + e.Message + "\r\n";                        
                }
            }
            // Each failure adds one line of the form "first last: Contact could not be added:
            // reason". All lines are raised in one ADD_ERROR; with none the status is OK.
            if (msg != string.Empty)
                throw new OCException(ExceptionType.ADD_ERROR, OCString.ConvertHtml(msg));
            return OCServiceReturnStatus.OCSERVICE_OK;
        }

        public OCServiceReturnStatus DeleteDb(DBConstants.ProcessWhichEvent pwe, OCTask oct)
        {
            return OCServiceReturnStatus.OCSERVICE_EXCEPTION;
        }

        public OCServiceReturnStatus UpdateDb(int taskId, DBConstants.ProcessWhichEvent pwe, OCTask oct, OCServiceImportPolicy policy)
        {
            return OCServiceReturnStatus.OCSERVICE_EXCEPTION;
        }
    }
}
