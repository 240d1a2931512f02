/*
 * Builds the lookup data a client needs for meeting events and returns it as a one-element list
 * through the shared Repository paging and ETag pipeline. GetDataSetAll gathers the time zones,
 * the group's meeting classifications, its active users sorted by first name, the parent object
 * types of a meeting task and the classification colors. It then hands them all to
 * Converter.EventLists.ToModel in a single call. Any failure is rethrown as an
 * HttpResponseException carrying the response from Util.GetBadRequestResponse.
 */
using System;
using System.Collections.Generic;
using System.Web.Http;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;

namespace LorriLia.Service.Rest.Repository
{
	public class  EventListsRepository : Repository<EventLists>
	{
        public EventListsRepository(string userId, string groupId) : base(userId, groupId) { }

        public EventListsRepository(string userId, string groupId, object item) : base(userId, groupId, item) { }

        /// <summary>
        /// The tag is Util.GetMD5 over the whole list passed in, which here is the single lookup
        /// model.
        /// </summary>
        protected override string GetETag(List<EventLists> timesheets)
        {
            return Util.GetMD5(timesheets);
        }

        protected override List<EventLists> GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters, out PageParameter pageParameter)
        {
            try
            {
                List<EventLists> eventListsModels = new List<EventLists>();

                TimezoneDB timezoneDb = new TimezoneDB();
                System.Data.SqlClient.SqlDataReader timezones = timezoneDb.GetTimezones();

                GeneralDB generalDB = new GeneralDB();
                List<BusinessLayer.Framework.Classification> classifications = generalDB.GetClassifications(configureInfo.GroupId, EventType.MyMeeting);

                UserDB userDb = new UserDB();
                List<BusinessLayer.Account.UserInfo> users = userDb.GetUsersByGroup(SortByName.FirstName, configureInfo.GroupId, UserType.Active, null);

                BusinessLayer.ObjectTypeRelation taskObjectTypeRelation = new BusinessLayer.ObjectTypeRelation();
                ObjectType[] objectTypes = taskObjectTypeRelation.GetAllParents(ObjectType.Meetingtask);
                List<BusinessLayer.NameValue> colors = Util.GetClassificationColors();

                // Exactly one model is built, so the list returned to the caller always has one
                // element.
                eventListsModels.Add(Converter.EventLists.ToModel(classifications, colors, timezones, objectTypes, users, configureInfo));

                int total;
                // Paging is computed over a count of one, matching the single model above; the
                // total passed out is not used afterwards.
                pageParameter = GetPageParameter(eventListsModels.Count, queryParameters, out total);
                return eventListsModels;
            }
            catch (Exception ex)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }
    }
}
