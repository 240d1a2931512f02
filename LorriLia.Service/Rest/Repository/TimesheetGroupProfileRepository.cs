/*
 * Serves the timesheet group profile resource to the REST repository base class as a one-item
 * list. The group's profile and the requesting user's payroll info are read from the database,
 * merged into a single model, and paged over that one-element list. Any exception becomes a
 * bad-request HTTP response.
 */
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;


namespace LorriLia.Service.Rest.Repository
{
    public class TimesheetGroupProfileRepository : Repository<TimesheetGroupProfile>
    {
        public TimesheetGroupProfileRepository(string userId, string groupId)
            : base(userId, groupId)
        {

        }

        public TimesheetGroupProfileRepository(string userId, string groupId, object item)
            : base(userId, groupId, item)
        {

        }

        protected override string GetETag(List<TimesheetGroupProfile> detailList)
        {
            return Util.GetMD5(detailList);
        }


        protected override List<TimesheetGroupProfile> GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters, out PageParameter pageParameter)
        {
            try
            {
                ProfileDB db = null;
                LorriLia.BusinessLayer.Framework.Profile.TimesheetGroupProfile profile = null;
                db = new ProfileDB();
                // The profile is looked up by the group id and the payroll info by the user id,
                // both taken from configureInfo, and both feed the converter below.
                profile = db.GetTimesheetGroupProfile(configureInfo.GroupId);

                UserInfoDB db1 = new UserInfoDB();
                UserPayrollInfo user = db1.GetUserPayrollInfo(configureInfo.UserId);

                List<TimesheetGroupProfile> list = new List<TimesheetGroupProfile>();
                // The list holds exactly one element, so paging below works with a count of one.
                list.Add(Converter.TimesheetGroupProfile.ToModel(profile, user, configureInfo));

                int TotalCount;
                // Paging metadata is derived from that count of one and the query parameters.
                pageParameter = GetPageParameter(list.Count, queryParameters, out TotalCount);
                return list;
            }
            catch (Exception x)
            {
                throw new System.Web.Http.HttpResponseException(Util.GetBadRequestResponse(x));
            }
        }
    }
}
