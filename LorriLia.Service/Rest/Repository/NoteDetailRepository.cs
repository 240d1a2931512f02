/*
 * Serves notes over REST: it lists notes for a notebook or a parent record with paging, reads one
 * note, and creates, updates and deletes notes through NotesDB. Notebook and parent references
 * arrive as encrypted serials and are decoded into numeric ids and object types. Reads and writes
 * share one authorization rule: a note with a null groupId, outside the InternalOrUntrackedContact
 * type, is open only to an admin or its creator. Private notes are written with
 * Constants.NotAvailable in place of the group id. All exceptions are rethrown as bad-request
 * HttpResponseExceptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Service.Rest.Repository.Converter;
using LorriLia.Utils;

namespace LorriLia.Service.Rest.Repository {

    public class NoteDetailRepository : Repository<Model.Json.NoteDetail> {

        public NoteDetailRepository(string userId, string groupId)
            : base(userId, groupId) {

        }

        public NoteDetailRepository(string userId, string groupId, object item)
            : base(userId, groupId,  item) {

        }

        protected override string GetETag(List<Model.Json.NoteDetail> detailList)
        {
            return Util.GetMD5(detailList);
        }

        /// <summary>
        /// Lists notes filtered by notebookSid, by parentSid, or by both, and returns only the page
        /// chosen by the query parameters.
        /// </summary>
        protected override List<Model.Json.NoteDetail> GetDataSetAll(
          ConfigureInfo configureInfo,
          Dictionary<string, string> queryParameters,
          out PageParameter pageParameter) {

            try {
                string notebookSid;

                int notebookParentId = Constants.NotAvailable;
                int notebookParentObjTypeId = Constants.NotAvailable;
                int noteParentId = Constants.NotAvailable;

                // notebookSid supplies only the notebook id; its type and user fields are
                // discarded.
                if (queryParameters.TryGetValue("notebookSid", out notebookSid)) {
                    OCServiceType type;
                    int userId;
                    Util.DecryptSerial(notebookSid, out type, out notebookParentId, out userId);
                }

                string strParentId;
                // parentSid supplies the parent id, and its service type is mapped to the parent's
                // object type id.
                if(queryParameters.TryGetValue("parentSid", out strParentId)){
                    OCServiceType type;
                    int userId;
                    Util.DecryptSerial(strParentId, out type, out noteParentId, out userId);
                    notebookParentObjTypeId = (int) Util.GetObjectTypeFromOcServiceType(type);
                }

				// The request is rejected only when all three values equal -1.
				if(notebookParentId == -1 && notebookParentObjTypeId == -1 && noteParentId == -1){
                    HttpResponseMessage message = new HttpResponseMessage(HttpStatusCode.BadRequest) {
                        ReasonPhrase = "Either parentSid or notebookSid is required"
                    };
                    // The catch below also catches this HttpResponseException and passes it to
                    // Util.GetBadRequestResponse.
                    throw new System.Web.Http.HttpResponseException(message);
                }

                var notesDB = new NotesDB();
                DataSet notes = notesDB.GetAllNotes(
                    notebookParentId, 
					notebookParentObjTypeId, 
					noteParentId,
                    configureInfo.UserId, 
                    configureInfo.GroupId, configureInfo);

				var noteDetails = new List<Model.Json.NoteDetail>();

                var totalRecords = notes.Tables[0].Rows.Count;
                int actualRecords;

                // GetPageParameter takes the full row count and returns the start index and,
                // through actualRecords, how many rows to take.
                pageParameter = this.GetPageParameter(totalRecords, queryParameters, out actualRecords);

                // With StartIndex 20 and actualRecords 5, rows 20 to 24 are converted.
                for (int i = pageParameter.StartIndex;
                    i < pageParameter.StartIndex + actualRecords; i++) {
                    var dr = notes.Tables[0].Rows[i];
                    noteDetails.Add(
                        NoteDetail.ToModel(dr, configureInfo));
                }

                return noteDetails;
            }
            catch (System.Exception exception) {
                throw new System.Web.Http.HttpResponseException(Util.GetBadRequestResponse(exception));
            }
        }

        /// <summary>
        /// Reads one note by its serial and sets the ETag to the ticks of its modifiedTimestamp.
        /// </summary>
        protected override Model.Json.NoteDetail GetDataByKey(ConfigureInfo configureInfo, string sid, out string eTag) {
            
            try {
                OCServiceType ocServiceType;
                int noteId;
                int userId;
                Util.DecryptSerial(sid, out ocServiceType, out noteId, out userId);

				var notesDB = new NotesDB();

                DataSet notes = notesDB.GetNote(noteId, configureInfo.UserId);

                // A null result, no tables or no rows all produce the same "No data present"
                // error.
                if(notes == null || notes.Tables.Count == 0 || notes.Tables[0].Rows.Count == 0){
                    throw new Exception("No data present");
                }

                var dr = notes.Tables[0].Rows[0];

                #region Authorization
                // Notes of the InternalOrUntrackedContact type skip this check; any other note
                // with a null groupId is visible only to an admin or the note's creator.
                if(dr.SafeDbInt("objectTypeId", -1) != (int)ObjectType.InternalOrUntrackedContact){
                    if(Convert.IsDBNull(dr["groupId"]) 
                       && configureInfo.IsAdminOrCreator(dr.SafeDbInt("userId", -1)) == false){
                        throw new Exception("You don't have permission to access this resource.");
                    }
                }
                #endregion

                // A missing timestamp would give the default value from SafeDbDateTime in place of
                // a real time.
                eTag = dr.SafeDbDateTime("modifiedTimestamp").Ticks.ToString();

                return NoteDetail.ToModel(dr, configureInfo);
            }
            catch (System.Exception exception) {
                throw new System.Web.Http.HttpResponseException(Util.GetBadRequestResponse(exception));
            }
        }

        /// <summary>
        /// Creates a note under an optional parent and an optional notebook, and returns the new
        /// note's serial with owner 0.
        /// </summary>
        protected override string Insert(Model.Json.NoteDetail noteDetail, ConfigureInfo configureInfo) {
            try {
                OCServiceType ocServiceType;

                int parentEntityId = -1;
                int parentId = -1;
                int notebookId = -1;

                // The Parent field yields the parent's object type and id; both stay -1 when no
                // parent is given.
                Util.GetParentValuesFromRegarding(noteDetail.Parent, out parentEntityId, out parentId);

                // Without a NoteBookSid the note is inserted with notebookId -1.
                if(string.IsNullOrEmpty(noteDetail.NoteBookSid) == false){
                    int userId;
                    Util.DecryptSerial(noteDetail.NoteBookSid, out ocServiceType, out notebookId, out userId);
                }

                // A note needs at least a title or a description; both empty is rejected.
                if(string.IsNullOrEmpty(noteDetail.Title) && string.IsNullOrEmpty(noteDetail.Description)){
                    throw new Exception("Either note title or description is required.");
                }

                // Non-admin users need append access on the parent record; admins and notes
                // without a parent skip this check.
                if(parentEntityId != -1 && configureInfo.IsAdmin == false){
                    MetaConstants.MetaEntity metaEntity
                        = MetaConstants.GetEntityFromObjectType((ObjectType)parentEntityId);

                    BusinessLayer.Security.SecurityObject objectSecurityObjectDb
                        = new DBLayer.Security.SecurityObjectDB().GetAccessInfo(
                        configureInfo.GroupId,
                        configureInfo.UserId,
                        (ObjectType)parentEntityId,
                        parentId);

                    if(objectSecurityObjectDb.AccessAppend == false){
                        throw new System.Exception("You don't have permission to access this resource.");
                    }
                }

                // IsPrivate true stores Constants.NotAvailable in place of the group id; the group
                // id is also passed as the last argument regardless.
                int newId = new NotesDB().InsertNote(
                    configureInfo.UserId, 
                    noteDetail.IsPrivate? Constants.NotAvailable : configureInfo.GroupId ,
                    parentEntityId, 
                    parentId, 
                    noteDetail.Description, 
                    noteDetail.Title, 
                    string.Empty,
                    notebookId, 
                    string.Empty, 
                    configureInfo.GroupId);


                return Util.EncryptSerial(OCServiceType.NoteDetail, newId, 0);

            }
            catch (System.Exception exception) {
                throw new System.Web.Http.HttpResponseException(Util.GetBadRequestResponse(exception));
            }
        }

        /// <summary>
        /// Updates the note named by noteDetail.Id; the id argument is not read.
        /// </summary>
        protected override void Update(Model.Json.NoteDetail noteDetail, ConfigureInfo configureInfo, string id) {
            try {

                OCServiceType ocServiceType;

                int notebookId = -1;

                int noteId = -1;

                int parentId;

                if (string.IsNullOrEmpty(noteDetail.Title) && string.IsNullOrEmpty(noteDetail.Description))
                {
                    throw new Exception("Either note title or description is required.");
                }

                // The third value decoded from the serial is not used after this point.
                if (string.IsNullOrEmpty(noteDetail.Id) == false) {
                    Util.DecryptSerial(noteDetail.Id, out ocServiceType, out noteId, out parentId);
                }
                else{
                    throw new Exception("noteDetail Id is required");
                }


                // The note row is read first so that its notebook, type, group and creator drive
                // the check below.
                DataSet noteInfo = new NotesDB().GetNote(noteId, configureInfo.UserId);
                DataRow noteRow = noteInfo.Tables[0].Rows[0];

                int noteObjTypeId = noteRow.SafeDbInt("objectTypeId", -1);

                #region Authorization

                // The check applies only to notes outside any notebook and not of the
                // InternalOrUntrackedContact type; those with a null groupId need an admin or the
                // creator.
                if (noteRow.SafeDbInt("notebookId", -1) == -1 && noteObjTypeId != (int)ObjectType.InternalOrUntrackedContact){
                    if(Convert.IsDBNull(noteRow["groupId"]) 
                       && configureInfo.IsAdminOrCreator(noteRow.SafeDbInt("userId", -1)) == false){
                        throw new OCException("You don't have permission to access this resource.");
                    }
                }

                #endregion


                // Without a NoteBookSid, notebookId stays -1 and is passed to UpdateNote as -1.
                if (string.IsNullOrEmpty(noteDetail.NoteBookSid) == false) {
                    int tempParentId;
                    Util.DecryptSerial(noteDetail.NoteBookSid, out ocServiceType, out notebookId, out tempParentId);
                }
               

                DateTime modifiedTimeStamp = DateTime.MinValue;

                // modifiedTimeStamp is passed by ref, but its returned value is not used.
                new NotesDB().UpdateNote(
                    noteId,
                    noteDetail.Description,
                    noteDetail.Title,
                    string.Empty,
                   configureInfo.UserId,
                   noteDetail.IsPrivate ? Constants.NotAvailable : configureInfo.GroupId,
                   notebookId,
                   ref modifiedTimeStamp);
            }
            catch (System.Exception exception) {
                throw new System.Web.Http.HttpResponseException(Util.GetBadRequestResponse(exception));
            }
        }

        /// <summary>
        /// Deletes a note after the same authorization rule used by Update, and returns Success.
        /// </summary>
        protected override OCServiceReturnStatus Delete(ConfigureInfo configureInfo, string serialId) {
            try {
                OCServiceType ocServiceType;
                int noteId;
                int parentId;

                Util.DecryptSerial(serialId, out ocServiceType, out noteId, out parentId);
               
       			 NotesDB notesDB = new NotesDB();
                int id = noteId;
                
                DataSet noteInfo = notesDB.GetNote(id, configureInfo.UserId);
                
                // A missing note is reported as an error, not as NoDataFound.
                if(noteInfo == null || noteInfo.Tables.Count == 0 || noteInfo.Tables[0].Rows.Count == 0){
                    throw new System.Exception("The note you are trying to delete is not present.");
                }
                
                DataRow noteRow = noteInfo.Tables[0].Rows[0];

                #region Authorization
                // Notes in a notebook and InternalOrUntrackedContact notes skip the creator check.
                if (noteInfo.Tables[0].Rows[0].SafeDbInt("notebookId", -1) == -1  
                    && noteInfo.Tables[0].Rows[0].SafeDbInt("objectTypeId", -1) != (int)ObjectType.InternalOrUntrackedContact){
                    if(Convert.IsDBNull(noteRow["groupId"]) 
                       && configureInfo.IsAdminOrCreator(noteRow.SafeDbInt("userId", -1)) == false){
                        throw new OCException("You don't have permission to access this resource.");
                    }
                }
                #endregion


        	// The delete passes the caller's user id along with the note id.
        	notesDB.DeleteNote(id, configureInfo.UserId);
    
                return OCServiceReturnStatus.Success;
            }
            catch (System.Exception exception) {
                throw new System.Web.Http.HttpResponseException(Util.GetBadRequestResponse(exception));
            }
        }
    }
}
