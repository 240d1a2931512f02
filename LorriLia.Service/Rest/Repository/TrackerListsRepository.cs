/*
 * Returns the lookup lists of one tracker binder as a single-element collection. The binder comes
 * from the serial in the binderSid query parameter. TrackerDB supplies the binder's field list
 * values, and the parent object types of cases are added before Converter.TrackerLists.ToModel
 * builds the one model. Failures become bad-request responses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using LorriLia.BusinessLayer.Account;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Tracker;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using System.Web.Http;

namespace LorriLia.Service.Rest.Repository
{
    public class TrackerListsRepository : Repository<TrackerLists>
    {
        public TrackerListsRepository(string userId, string groupId)
            : base(userId, groupId)
        {
        }

        public TrackerListsRepository(string userId, string groupId, object item)
            : base(userId, groupId, item)
        {
        }

        protected override string GetETag(List<TrackerLists> taskLists)
        {
            // The tag is computed by Util.GetMD5 over the one-element list.
            return Util.GetMD5(taskLists);
        }

        protected override List<TrackerLists> GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters, out PageParameter pageParameter)
        {
            try
            {
                const string BINDER_SID = "binderSid";

                string serialBinderId = Util.GetValueFromQueryParameters(queryParameters, BINDER_SID, string.Empty);

                // A missing binderSid parameter comes back as the empty-string default, and the
                // request is rejected.
                if (serialBinderId == string.Empty)
                {
                    throw new Exception("binderSid is required");
                }

                OCServiceType serviceTypeId;
                int binderId;
                int formatterId;

                // Only binderId from the decrypted serial is used, to select the binder's field
                // values.
                Util.DecryptSerial(serialBinderId, out serviceTypeId, out binderId, out formatterId);

                TrackerDB trackerDB = new TrackerDB();
                DataSet trackerInfoValues = trackerDB.GetFieldListValues(binderId);
                // Collects the object types that can act as parents of a case, so the model can
                // offer them as choices.
                var objectTypes = new BusinessLayer.ObjectTypeRelation().GetAllParents(ObjectType.EntityCase);

                List<BusinessLayer.Account.UserInfo> users = new UserDB().GetUsersByGroup(SortByName.NoSort, configureInfo.GroupId, UserType.AllUsers, null);

                TrackerLists model = Converter.TrackerLists.ToModel(trackerInfoValues, objectTypes, configureInfo);
                List<TrackerLists> trackerList = new List<TrackerLists> { model };

                int dataCount;
                // The list always has exactly one element, so paging is computed over a count of
                // 1; the call is still required because pageParameter is an out parameter.
                pageParameter = GetPageParameter(trackerList.Count, queryParameters, out dataCount);

                return trackerList;
            }
            catch (Exception ex)
            {
                // Every exception, including a missing binderSid, reaches the caller as an
                // HttpResponseException built from the original exception.
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }
    }
}
