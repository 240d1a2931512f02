/*
 * Lists a group's contacts as paged summaries. GetDataSetAll checks the contact meta SQL and can
 * turn the searchString query value into a where clause. It then loads every matching contact and
 * walks only the requested page of rows. GetColumnNames reads table 0 of the result to learn which
 * column keys hold the id, names, email and work phone, and those keys are used to read each row
 * of table 1. Each row on the page gets a thumbnail link, its owner's permission set and a
 * conversion to ContactSummary, and any failure becomes a bad-request HTTP response.
 */
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer.Account;
using static LorriLia.DBLayer.DBConstants;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Security;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Http;

namespace LorriLia.Service.Rest.Repository
{
    /// <summary>
    /// This Repository is used for Contact Summary JSON
    /// </summary>
    public class ContactSummaryRepository : Repository<ContactSummary>
    {
        #region Constructor

        public ContactSummaryRepository(string userId, string groupId)
            : base(userId, groupId)
        {

        }

        public ContactSummaryRepository(string userId, string groupId, object item)
            : base(userId, groupId, item)
        {

        }

        #endregion

        #region Base Overridden Methods
        /// <summary>
        /// Get All Contacts
        /// </summary>
        /// <param name="configureInfo"></param>
        /// <param name="queryParameters"></param>
        /// <param name="pageParameter"></param>
        /// <returns></returns>
        protected override List<ContactSummary> GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters, out PageParameter pageParameter)
        {
            List<ContactSummary> _contactList = null;
            try
            {
                new MetaSqlDB().CheckMetaSqls(MetaConstants.MetaEntity.Contacts, configureInfo.GroupId);

                string _searchString = Util.GetValueFromQueryParameters(queryParameters, "searchString", string.Empty);

                // A value that is blank after trimming skips clause building, and the untrimmed
                // value is passed on unchanged as the search filter below.
                if (_searchString.Trim() != string.Empty)
                {
                    MetaConstants.MetaEntity _metaEntity = MetaConstants.MetaEntity.Contacts;
                    DataSet _oDs = new MetaDB().GetMetaListValue(_metaEntity, configureInfo.GroupId);
                    // Doubles each apostrophe, the usual SQL way of keeping a quote inside a
                    // string literal, before the text is built into a where clause; for example
                    // it's becomes it''s.
                    _searchString = _searchString.Replace("'", "''");
                    // From here on _searchString holds the clause built from the contact meta list
                    // values in _oDs, not the words the user typed.
                    _searchString = MetaSearch.GetSearchWhereClause(ref _oDs, _searchString, -2, -2, _metaEntity, false);
                }

                // In this result, table 0 describes the columns and table 1 holds the contact
                // rows.
                DataSet _dsAllContacts = new MetaDB().GetDataByFilterSearch(MetaConstants.MetaEntity.Contacts, configureInfo.GroupId, -1, -1, true, false, configureInfo, _searchString);
                // The total is taken from table 1 so that paging covers every matching contact,
                // not just one page.
                int _totalAllContacts = _dsAllContacts.Tables[1].Rows.Count;

                //PageParameter
                pageParameter = GetPageParameter(_totalAllContacts, queryParameters, out int _pageSize);

                //dataSet
                _contactList = new List<ContactSummary>();

                // These keys start empty, and any that GetColumnNames does not find in table 0
                // stays as an empty string.
                var _idColumn = String.Empty;
                var _firstNameColumn = String.Empty;
                var _lastNameColumn = String.Empty;
                var _emailColumn = String.Empty;
                var _phoneNumberColumn = String.Empty;

                GetColumnNames(_dsAllContacts.Tables[0], ref _idColumn, ref _firstNameColumn, ref _lastNameColumn, ref _emailColumn, ref _phoneNumberColumn);

                //Get each record as ContactSummary model.
                var _thumbnailUrl = string.Empty;
                var _resources = new OCResources();
                // Reads the rows from StartIndex up to StartIndex plus page size minus one; for
                // example, StartIndex 20 and page size 10 read rows 20 to 29. A range that runs
                // past the rows in table 1 makes Rows[i] throw, and the catch below turns that
                // into a bad request.
                for (int i = pageParameter.StartIndex; i < pageParameter.StartIndex + _pageSize; i++)
                {
                    var _dataRow = _dsAllContacts.Tables[1].Rows[i];

                    // get thumbnail url
                    _thumbnailUrl = GetThumbnailUrl(configureInfo, _idColumn, _dataRow);

                    // The record id from the id column is used both to fetch the owner info and as
                    // the object whose rights are checked.
                    int _ownerId = _dataRow.SafeDbInt(_idColumn);
                    DataView _dvOwner = new MetaDB().GetMetaOwnerInfo(MetaConstants.MetaEntity.Contacts, configureInfo.GroupId, _ownerId);
                    // The owner comes from the first owner row, so an empty owner view throws
                    // here. The permission set that comes back is carried into the model.
                    Rwda _rwda = new SecurityObjectDB().GetRwda(MetaConstants.MetaEntity.Contacts, (int)_dvOwner[0]["ownerId"], _ownerId, configureInfo);
                    _contactList.Add(Converter.ContactSummary.ToModel(_dataRow, configureInfo, _idColumn, _firstNameColumn, _lastNameColumn, _emailColumn, _phoneNumberColumn, _rwda, _thumbnailUrl));
                }

            }
            catch (Exception _exception)
            {
                // Every exception, including paging and lookup failures, reaches the caller as an
                // HttpResponseException built from a bad-request response.
                throw new HttpResponseException(Util.GetBadRequestResponse(_exception));
            }

            return _contactList;
        }

        /// <summary>
        /// Get Thumbnail Url
        /// </summary>
        /// <param name="configureInfo"></param>
        /// <param name="idColumn"></param>
        /// <param name="dataRow"></param>
        /// <returns></returns>
        private static string GetThumbnailUrl(ConfigureInfo configureInfo, string idColumn, DataRow dataRow)
        {
            DocumentDB _oldb = new DocumentDB();
            var _thumbnailUrl = string.Empty;
            // Convert.ToInt32 throws on a DBNull id, which ends in the bad-request path of the
            // caller.
            var _dataId = Convert.ToInt32(dataRow[idColumn]);
            // The contact's photo document id is looked up first, and its attached documents are
            // then loaded to see whether a photo exists.
            var _docId = _oldb.GetDocumentPhotoId(_dataId, (int)AccessObject.Contacts, (int)AccessFunction.CanView);
            DataSet _attachedDocs = _oldb.GetAttachedDocs(_docId, false);
            // A link is built only when the attachments table has at least one row; otherwise the
            // empty string is returned.
            if (_attachedDocs.Tables[0].DefaultView.Count != 0)
            {
                // Joins the contact object type, the contact id, the group id, the text True and
                // the view function with semicolons. The encrypted, URL-safe form of this string
                // is appended after the site root and i/.
                var _photoPath = string.Format("{0};{1};{2};{3};{4}", (int)AccessObject.Contacts, _dataId, configureInfo.GroupId, true.ToString(), (int)AccessFunction.CanView);
                _thumbnailUrl = AppSettings.InternalSiteRoot + "i/" + OCSecurity.EncryptUrlSafeString(_photoPath.ToString());
            }
            return _thumbnailUrl;
        }

        /// <summary>
        /// Get Column names from dataTable
        /// </summary>
        /// <param name="dataTable"></param>
        /// <param name="idColumn"></param>
        /// <param name="firstNameColumn"></param>
        /// <param name="lastNameColumn"></param>
        /// <param name="emailColumn"></param>
        /// <param name="phoneNumberColumn"></param>
        private void GetColumnNames(DataTable dataTable, ref string idColumn, ref string firstNameColumn, ref string lastNameColumn, ref string emailColumn, ref string phoneNumberColumn)
        {
            // Each row of table 0 maps a meta column name to the key found in its id field. For
            // example, a row with columnName first_name and id 7 sets firstNameColumn to "7", and
            // rows of table 1 are later read through column "7". If a name occurs twice, the last
            // row wins, and names outside these five are ignored.
            foreach (DataRow _dr in dataTable.Rows)
            {
                var _colheader = _dr["columnName"].ToString();
                switch (_colheader)
                {
                    case "contact_id":
                        idColumn = _dr["id"].ToString();
                        break;
                    case "first_name":
                        firstNameColumn = _dr["id"].ToString();
                        break;
                    case "last_name":
                        lastNameColumn = _dr["id"].ToString();
                        break;
                    case "email_address":
                        emailColumn = _dr["id"].ToString();
                        break;
                    case "work_phone":
                        phoneNumberColumn = _dr["id"].ToString();
                        break;
                }
            }
        }

        /// <summary>
        /// Get eTag value in MD5
        /// </summary>
        /// <param name="metaitems"></param>
        /// <returns></returns>
        protected override string GetETag(List<ContactSummary> metaitems)
        {
            // The ETag is the Util.GetMD5 hash of the page of summaries being returned.
            return Util.GetMD5(metaitems);
        }
        #endregion
    }
}
