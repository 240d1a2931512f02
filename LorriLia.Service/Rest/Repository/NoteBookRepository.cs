/*
 * Serves notebooks for the REST layer by turning NotesDB calls into NoteBook models and encrypted
 * serial ids. Reads page through the group's notebook rows and convert each one together with the
 * user's last-visited notebook from the profile. Writes decode the incoming serial, check that it
 * is a notebook serial, and call NotesDB with the plain numeric id. Every method turns any failure
 * into an HttpResponseException that carries a bad-request response.
 */
using LorriLia.DBLayer;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using System.Web.Http;

namespace LorriLia.Service.Rest.Repository
{
    public class NoteBookRepository : Repository<NoteBook>
    {
        public NoteBookRepository(string userId, string groupId) : base(userId, groupId) { }

        public NoteBookRepository(string userId, string groupId, object item) : base(userId, groupId, item) { }

        /// <summary>
        /// The ETag is the MD5 that Util.GetMD5 computes over the page of notebooks being returned.
        /// </summary>
        protected override string GetETag(List<NoteBook> notebooks)
        {
            return Util.GetMD5(notebooks);
        }

        protected override List<NoteBook> GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters, out PageParameter pageParameter)
        {
            try
            {
                DataSet notebookDataSet = new NotesDB().GetNoteBooks(configureInfo.GroupId, configureInfo.UserId, true);
                List<NoteBook> notebooks = new List<NoteBook>();

                int count = notebookDataSet.Tables[0].Rows.Count;
                // GetPageParameter sets the start index and returns, through defaultPageSize, how
                // many rows the loop below reads from that index.
                pageParameter = GetPageParameter(count, queryParameters, out int defaultPageSize);

                // The profile's NotebookLastVisited value is passed into every ToModel call along
                // with the row being converted.
                BusinessLayer.Framework.Profile.NotesUserProfile notesUserProfile = new DBLayer.Framework.ProfileDB().GetNotesUserProfile(configureInfo.UserId);
                for (int rowIndex = pageParameter.StartIndex; rowIndex < pageParameter.StartIndex + defaultPageSize; rowIndex++)
                {
                    DataRow datarow = notebookDataSet.Tables[0].Rows[rowIndex];
                    notebooks.Add(Converter.NoteBook.ToModel(datarow, notesUserProfile.NotebookLastVisited, configureInfo));
                }

                // When the page holds exactly one notebook, that notebook is marked selected
                // whatever the converter set.
                if (notebooks.Count == 1)
                    notebooks[0].isSelected = true;

                return notebooks;
            }
            catch (Exception exception)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(exception));
            }
        }

        protected override string Insert(NoteBook notebookModel, ConfigureInfo configureInfo)
        {
            try
            {
                // InsertNotebook returns the new numeric id, which is wrapped into a
                // Notebook-typed encrypted serial for the client to use in later calls.
                int newId = new NotesDB().InsertNotebook(configureInfo.UserId, configureInfo.GroupId, notebookModel.NotebookName);
                return Util.EncryptSerial(OCServiceType.Notebook, newId);
            }
            catch (Exception exception)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(exception));
            }
        }

        protected override void Update(NoteBook notebookModel, ConfigureInfo configureInfo, string id)
        {
            try
            {
                // Decoding the serial yields its type and the numeric notebook id that is passed
                // to UpdateNotebook.
                Util.DecryptSerial(id, out OCServiceType serialType, out int nodeId, out int orgId);

                // A serial of any other type, such as a note's, is rejected here, before
                // UpdateNotebook is reached.
                if (serialType != OCServiceType.Notebook)
                    throw new Exception("Incorrect type of data (id is a type of " + serialType.ToString() + ")");

                // opTime is passed by ref, so UpdateNotebook may change it; its value is not read
                // afterwards.
                DateTime opTime = DateTime.Now;
                new NotesDB().UpdateNotebook(configureInfo.UserId, configureInfo.GroupId, notebookModel.NotebookName, nodeId, ref opTime);
            }
            catch (Exception exception)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(exception));
            }
        }

        protected override OCServiceReturnStatus Delete(ConfigureInfo configureInfo, string serialId)
        {
            try
            {
                //read the node id
                Util.DecryptSerial(serialId, out OCServiceType serialType, out int notebookId, out int orgId);
                // The fetched row set decides the result: if rows are present the notebook is
                // deleted and OK is returned, and if there are none the result is Invalid and
                // nothing is deleted.
                DataSet notebookDataSet = new NotesDB().GetNotebook(notebookId, configureInfo);

                if (serialType != OCServiceType.Notebook)
                    throw new Exception("Incorrect type of data (id is a type of " + serialType.ToString() + ")");

                if (!DBUtils.IsDataSetEmpty(notebookDataSet))
                {
                    //delete node
                    new NotesDB().DeleteNotebook(notebookId, -1, true);
                    return OCServiceReturnStatus.OK;
                }
                else
                    return OCServiceReturnStatus.Invalid;
            }
            catch (Exception exception)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(exception));
            }
        }

    }

}
