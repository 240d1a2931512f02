/*
 * Moves contact data between the database and the service objects. One Populate checks an XML file
 * against a schema and deserializes it into an OCContact; the other builds a stored contact from
 * its meta values, events, tasks and notes, drawn from several DB classes. AddNewDb matches the
 * incoming meta values to the group's contact attributes and inserts the contact. It then writes
 * the contact's tasks, events and notes under the new contact id. DeleteDb and UpdateDb return
 * NOT_SUPPORTED without touching data.
 */
using System;
using System.Collections;
using System.Data;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.OfficePortal;
using LorriLia.BusinessLayer.Service;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Utils;
using TaskInfo = LorriLia.BusinessLayer.Desktop.Tasks.TaskInfo;

namespace LorriLia.DBLayer.Service
{
    /// <summary>
    /// This class does the logic part of the service (loading and adding a contact) for the contact.
    /// </summary>
    public class ContactDB
    {
        #region Populate functions

        /// <summary>
        /// Fills the class members with data from the datasource
        /// </summary>
        /// <returns></returns>
        public OCContact Populate(string xmlFile, string schemaPath)
        {
            OCContact occ = new OCContact();
            // ValidateXml returns its error text as a string. Whitespace-only or empty text counts
            // as valid, so only real messages stop deserialization.
            string parsing = new XmlValidation().ValidateXml(xmlFile, schemaPath);

            if (parsing.Trim() != string.Empty)
                throw new OCException(ExceptionType.INVALID_XML_DATA, parsing);

            // The empty OCContact made above is passed in, and the result is cast back to
            // OCContact.
            return (OCContact)Utils.Service.DeserializeXml(xmlFile, occ);
        }

        public OCContact Populate(int contactId, ConfigureInfo session)
        {
            OCContact occ;
            DataTable dt;
            TaskInfo[] occt;
            DataTable dataNoteTable;
            NoteInfo noteInfo;

            // Each section below sizes its array from the row or item count first, so a contact
            // with no events, tasks or notes gets empty arrays rather than null ones.
            occ = new OCContact(contactId);
            MetaInfoCollection mic =
                new MetaDB().GetDataInfoByPk(MetaConstants.MetaEntity.CONTACT, session.GroupId, contactId, session);
            // Runs before the values are copied below, so each MetaValue gets the translated Value
            // as a string.
            mic.TranslateMetaListValues();

            occ.MetaValues = new MetaValue[mic.Length];
            for (int i = 0; i < mic.Length; i++)
                occ.MetaValues[i] = new MetaValue(mic[i].Id, mic[i].ColumnName, mic[i].Value.ToString());

            // The calendar query gives only event ids. Each id is then loaded in full through
            // EventDB.Populate with the session's time zone and user.
            dt = new CalendarDB().GetEventsForMetabase(MetaConstants.MetaEntity.CONTACT, contactId).Tables[0];
            occ.Events = new OCEvent[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
                occ.Events[i] = new EventDB().Populate(Convert.ToInt32(dt.Rows[i][AppSettings.DBObjectCols.Event.EVENTID]), 
                    session.UserTzInfo, session.UserId, session);

            // Desktop.TaskDB lists the contact's tasks as TaskInfo. Each task id is then loaded
            // again through this namespace's TaskDB to build the OCTask.
            occt = new Desktop.TaskDB().GetTasks(Task.TaskFilter.AllTasks, GroupSelection.NotSpecified, 
                ObjectType.CONTACT, contactId, false, false, false, true, Constants.NotAvailable,
                session);
            occ.Tasks = new OCTask[occt.Length];
            for (int i = 0; i < occt.Length; i++)
                occ.Tasks[i] = new TaskDB().Populate(occt[i].TaskId, session.UserId, session.IsAdmin); 

            dataNoteTable = new NotesDB().GetAllNotes(Constants.NotAvailable, (int)ObjectType.CONTACT,
                contactId, session.UserId, session.GroupId, session).Tables[0];

            occ.Notes = new OCNote[dataNoteTable.Rows.Count];
            for (int j = 0; j < dataNoteTable.Rows.Count; j++)
            {
                // The string and DateTime casts need those columns to be non-null. A DBNull value
                // raises an InvalidCastException, and the whole Populate fails.
                noteInfo = new NoteInfo(Convert.ToInt32(dataNoteTable.Rows[j][AppSettings.DBObjectCols.Note.NOTEID]),
                                    (string)dataNoteTable.Rows[j][AppSettings.DBObjectCols.Note.NOTE],
                                    (string)dataNoteTable.Rows[j][AppSettings.DBObjectCols.Note.TITLE],
                                    Convert.ToInt32(dataNoteTable.Rows[j][AppSettings.DBObjectCols.Note.USERID]),
                                    (DateTime)dataNoteTable.Rows[j][AppSettings.DBObjectCols.Note.CREATEDDATE],
                                    false, session.GroupId, Constants.NotAvailable,
                                    (DateTime)dataNoteTable.Rows[j][AppSettings.DBObjectCols.Note.MODIFIEDTIMESTAMP],
                                    ObjectType.CONTACT, contactId);

                occ.Notes[j] = new OCNote(noteInfo);
            }
            return occ;
        }
        #endregion

        #region AddNewDb

        /// <summary>
        /// Add a new contact to the database.
        /// </summary>
        /// <param name="groupId"> group id</param>
        /// <param name="userId">user id</param>
        /// <param name="occ">Contentins all the contact meta values</param>        
        public OCServiceReturnStatus AddNewDb(int groupId, int userId, OCContact occ, ConfigureInfo session)
        {
            MetaDB meta = new MetaDB();
            // Gives the contact attribute definitions for the group. Each row supplies an
            // attribute's id, column name, type and lookup id.
            DataSet dsMetaFields = meta.GetEmptyData(MetaConstants.MetaEntity.CONTACT, groupId, true, session);

            Hashtable htFields = new Hashtable();
            int newContactId;

            int lookupId = Constants.NotAvailable;
            MetaConstants.MetaType type = 0;
            // Incoming values are keyed by attribute id in htFields. If two values resolve to the
            // same id, the later one overwrites the earlier.
            foreach (MetaValue mv in occ.MetaValues)
            {
                meta.InitTransaction();
                foreach (DataRow dataRow in dsMetaFields.Tables[0].Rows)
                {
                    // A value matches a row by attribute id or by column name, and the first
                    // matching row wins. The row's id and name are then written back. For example,
                    // a value sent only with a column name that matches attribute 7 ends up with
                    // AttrId 7.
                    if (mv.AttrId == (int)dataRow[AppSettings.DBObjectCols.MetaAttribute.ID] ||
                        (string)dataRow[AppSettings.DBObjectCols.MetaAttribute.COLUMNNAME] == mv.ColName)
                    {
                        // type and lookupId are declared outside the loop and are only assigned on
                        // a match.
                        type = (MetaConstants.MetaType)(short)dataRow[AppSettings.DBObjectCols.MetaAttribute.TYPE];
                        lookupId = (int)dataRow[AppSettings.DBObjectCols.MetaAttribute.LOOKUPID];
                        mv.AttrId = (int)dataRow[AppSettings.DBObjectCols.MetaAttribute.ID];
                        mv.ColName = (string)dataRow[AppSettings.DBObjectCols.MetaAttribute.COLUMNNAME];
                        break;
                    }
                }

                // The list conversion runs before the value is stored in htFields, so the insert
                // gets the converted list value.
                if (mv.AttrId == Constants.NotAvailable)
                    continue;

                // List attributes store a value found through lookupId rather than the text sent
                // in. GetListValueFromText performs that lookup in dsMetaFields.
                if (MetaConstants.GetBasicType(type) == MetaConstants.MetaBasicType.LIST)
                    mv.Val = MetaConvert.GetListValueFromText(dsMetaFields, lookupId, mv.Val);
                htFields[mv.AttrId] = mv.Val;
            }

            // Insert returns the new contact id, and a negative result means the insert failed.
            // The out value is discarded.
            newContactId = meta.Insert(MetaConstants.MetaEntity.CONTACT, groupId, htFields, session.UserId, out _);

            if (newContactId < 0)
            {
                meta.Rollback();
                return OCServiceReturnStatus.CONTACT_ADD_FAIL;
            }
            else
            {
                // Tasks, events and notes are written after this commit. They stay outside the
                // rollback above, and this method does not check their results.
                meta.Commit();

                // Add associated tasks
                foreach (OCTask oct in occ.Tasks) 
                {
                    TaskInfo ti = oct.TaskInfo;
                    // Each child is re-parented to the new contact before it is saved. Any parent
                    // id it arrived with is replaced.
                    ti.ParentObjectId = newContactId;
                    ti.ParentObjectType = (int)ObjectType.CONTACT;
                    new TaskDB().AddNewDb(Constants.NotAvailable, oct, session);
                }
                // Add associated events
                foreach (OCEvent oce in occ.Events)
                {
                    EventInfo eci = oce.EventInfo;     
                    eci.ParentObjectId = newContactId;
                    // Events take the ObjectType enum here, while tasks above take its int value.
                    eci.ParentObjectType = ObjectType.CONTACT;
                    new EventDB().AddNewDb(oce, session.GroupId, session.UserId, session.UserTzInfo);
                }

                // Add associated notes
                foreach (OCNote ocn in occ.Notes) 
                {
                    // Each note keeps its original creator user id and is saved under the groupId
                    // argument. Its creation timestamp is converted to server time before insert.
                    new NotesDB().InsertNote(ocn.NoteInfo.CreatedByUserId, groupId, (int)ObjectType.CONTACT,
                       newContactId, ocn.NoteInfo.Note, ocn.NoteInfo.title, string.Empty, 
                       ocn.NoteInfo.CreatedByTimestamp.ConvertToServerTz(), 
                       Constants.NotAvailable, string.Empty, 
                       session.GroupId);
                }

                // STATUS_OK reports only the contact insert.
                return OCServiceReturnStatus.STATUS_OK;
            }
        }

        #endregion

        #region DeleteDb

        /// <summary>
        /// Deleting is not supported for contacts.
        /// </summary>
        /// <param name="pwe">pwe specifies whether to use task title or xml id to delete</param>
        /// <param name="oct">object containing all arguments</param>
        /// <returns>status</returns>
        public OCServiceReturnStatus DeleteDb(DBConstants.ProcessWhichEvent pwe, OCTask oct)
        {
            // Both arguments are ignored, and the status is the same on every call.
            return OCServiceReturnStatus.NOT_SUPPORTED;
        }

        #endregion

        #region UpdateDb

        /// <summary>
        /// Updating is not supported for contacts.
        /// </summary>
        /// <param name="taskId"></param>
        /// <param name="pwe">pwe specifies whether to use task id or xml id to update</param>
        /// <param name="oct">object containing all arguments</param>
        /// <returns>status</returns>        
        public OCServiceReturnStatus UpdateDb(int taskId, DBConstants.ProcessWhichEvent pwe,
            OCTask oct, OCServiceImportPolicy policy)
        {
            // As with DeleteDb, no argument is read and nothing is written.
            return OCServiceReturnStatus.NOT_SUPPORTED;
        }

        #endregion
    }
}
