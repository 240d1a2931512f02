/*
 * Serves dropdown lists to the REST layer. It reads listType and an optional encrypted account
 * serial from the query, builds a ListValues for them, and returns its entries along with an MD5
 * ETag of those same entries.
 */
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Http;

namespace LorriLia.Service.Rest.Repository
{
    public class ListRepository : Repository<List>
    {
        #region Constructor

        public ListRepository(string userId, string groupId)
            : base(userId, groupId)
        {

        }

        public ListRepository(string userId, string groupId, object item)
            : base(userId, groupId, item)
        { }

        /// <summary>
        /// Returns a hash of the list values, so it changes when the data changes in the database.
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        protected override string GetETag(List<List> list)
        {
            return Util.GetMD5(list);
        }
        #endregion

        /// <summary>
        /// Takes configureInfo from the base repository rather than as a parameter. The ETag is
        /// computed from the list that is returned, so the two always match.
        /// </summary>
        internal IEnumerable<List> GetAllList(Dictionary<string, string> queryParameters, out string eTag)
        {
            try
            {
                // A missing listType gives OcListType.None, which ListValues rejects in its
                // default case, so the call ends in a 400 response.
                OcListType _listType = Util.GetValueFromQueryParameters(queryParameters, "listType", OcListType.None);
                string _accountId = Util.GetValueFromQueryParameters(queryParameters, "accountSid", string.Empty);

                OCServiceType _ocType;
                int _objectId = -1;
                int _eventId = -1;
                // With no accountSid the account number stays -1, which ListValues rejects for
                // project lists.
                if (_accountId != string.Empty) Util.DecryptSerial(_accountId, out _ocType, out _objectId, out _eventId);
                // Only the object id from the decrypted serial is used; the service type and the
                // third part are discarded.
                int _accountIdNumber = _objectId;

                ListValues _lisValues = new ListValues(_listType, configureInfo, _accountIdNumber);
                eTag = GetETag(_lisValues.ListModel);
                return _lisValues.ListModel;
            }
            catch (Exception _exception)
            {
                // Unsupported list types and a project request without an account both surface
                // here as 400 responses.
                throw new HttpResponseException(Util.GetBadRequestResponse(_exception));
            }
        }
    }
}
