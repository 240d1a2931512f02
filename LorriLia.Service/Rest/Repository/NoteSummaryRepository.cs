/*
 * Lists note summaries for a notebook or a parent record, with paging. Notes whose parent is of
 * the InternalOrUntrackedContact type come from the issue tracker query; all others come from
 * GetAllNotes. When no notebook is given, notes with a null groupId are kept only for an admin or
 * their creator. The selected page of rows is converted with Converter.NoteSummary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Service.Rest.Repository.Converter;
using LorriLia.Utils;

namespace LorriLia.Service.Rest.Repository{

	public class NoteSummaryRepository : Repository<Model.Json.NoteSummary> {

		public NoteSummaryRepository(string userId, string groupId)
			: base(userId, groupId){

		}

		public NoteSummaryRepository(string userId, string groupId, object item)
			: base(userId, groupId, item){

		}

        protected override string GetETag(List<Model.Json.NoteSummary> detailList) {
            return Util.GetMD5(detailList);
        }

        /// <summary>
        /// The query parameters are decoded in the same way as the note detail list: notebookSid
        /// gives the notebook id, and parentSid gives the parent id and object type.
        /// </summary>
        protected override List<Model.Json.NoteSummary> GetDataSetAll(
         ConfigureInfo configureInfo,
         Dictionary<string, string> queryParameters,
         out PageParameter pageParameter) {

            try {
                string notebookSid;

                int notebookParentId = Constants.NotAvailable;
                int notebookParentObjTypeId = Constants.NotAvailable;
                int noteParentId = Constants.NotAvailable;

                if (queryParameters.TryGetValue("notebookSid", out notebookSid)) {
                    OCServiceType type;
                    int userId;
                    Util.DecryptSerial(notebookSid, out type, out notebookParentId, out userId);
                }

                string strParentId;
                if (queryParameters.TryGetValue("parentSid", out strParentId)) {
                    OCServiceType type;
                    int userId;
                    Util.DecryptSerial(strParentId, out type, out noteParentId, out userId);
                    notebookParentObjTypeId = (int)Util.GetObjectTypeFromOcServiceType(type);
                }

                // Without either sid, the request is rejected before any database call.
                if (notebookParentId == -1 && notebookParentObjTypeId == -1 && noteParentId == -1) {

                    throw new HttpResponseException(
                        Util.CreateResponse(
                        HttpStatusCode.BadRequest,
                        "Either parentSid or notebookSid is required"));
                    
                }


                var notesDB = new NotesDB();

                DataSet notesData;

                // InternalOrUntrackedContact parents read from the issue tracker by group and
                // parent id, so the notebook id and user are not used on this path.
                if(notebookParentObjTypeId == (int)ObjectType.InternalOrUntrackedContact){
                    notesData = notesDB.GetNotesFromIssueTracker(
                        configureInfo.GroupId,
                        noteParentId, false);
                }
                else{
                    DataSet notes = notesDB.GetAllNotes(
                        notebookParentId, 
                        notebookParentObjTypeId,
                        noteParentId,
                        configureInfo.UserId, 
                        configureInfo.GroupId, configureInfo);
                    // Filtering applies only when no notebook is given; notebook listings are
                    // returned as GetAllNotes produced them.
                    if(notebookParentId == -1){

                        // DataSet.Clone copies the table structure without rows, so ImportRow can
                        // add the kept rows one by one.
                        notesData = notes.Clone();
                        foreach (DataRow dr in notes.Tables[0].Rows){
                            // A row with a null groupId is skipped unless the caller is an admin
                            // or the row's creator; rows with a group are always kept.
                            if(Convert.IsDBNull(dr["groupId"]) 
                                && configureInfo.IsAdminOrCreator(dr.SafeDbInt("userId", -1)) == false){
                                continue;
                            }
                            notesData.Tables[0].ImportRow(dr);
                        }
                    }
                    else{
                        notesData = notes;
                    }

                }
                var noteDetails = new List<Model.Json.NoteSummary>();

                var totalRecords = notesData.Tables[0].Rows.Count;
                int actualRecords;

                // The page is computed on the filtered row count, so skipped notes do not leave
                // gaps in the page.
                pageParameter = this.GetPageParameter(totalRecords, queryParameters, out actualRecords);

                // With StartIndex 10 and actualRecords 10, rows 10 to 19 of the filtered table are
                // converted.
                for (int i = pageParameter.StartIndex;
                    i < pageParameter.StartIndex + actualRecords; i++) {
                    var dr = notesData.Tables[0].Rows[i];
                    noteDetails.Add(
                        NoteSummary.ToModel(dr, configureInfo));
                }

                return noteDetails;
            }
            catch (System.Exception exception) {

                // Any error, including the missing-sid response above, passes through
                // Util.GetBadRequestResponse.
                throw new HttpResponseException(Util.GetBadRequestResponse(exception));
            }
        }
	}

}
