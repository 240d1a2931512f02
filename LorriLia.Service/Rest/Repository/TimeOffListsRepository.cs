/*
 * Returns the time-off categories a user can book, each with its remaining balance, wrapped in a
 * single TimeOffList item. The user is the caller by default, or the user named by an encrypted
 * userId query parameter. Payroll rows come from CommonDB, and each balance comes from
 * Util.FinalTimeOffBalance under the group's time-off profile.
 */
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.TE;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Web.Http;

namespace LorriLia.Service.Rest.Repository
{
    public class TimeOffListsRepository : Repository<TimeOffList>
    {
        public TimeOffListsRepository(string userId, string groupId) : base(userId, groupId) { }
        public TimeOffListsRepository(string userId, string groupId, object item) : base(userId, groupId, item) { }
        protected override string GetETag(List<TimeOffList> taskLists)
        {
            return Util.GetMD5(taskLists);
        }
        protected override List<TimeOffList> GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters, out PageParameter pageParameter)
        {
            try
            {
                string userId;
                // If the key is missing, userId stays null and the caller's own id is kept.
                queryParameters.TryGetValue("userId", out userId);
                int userIdInt = configureInfo.UserId;
                if (!string.IsNullOrEmpty(userId))
                {
                    // Only the decoded id is used. The serial's type is not checked, so a serial
                    // of any type supplies the user id.
                    Util.DecryptSerial(userId, out OCServiceType serviceType, out userIdInt, out int eTag);
                }
                var commonDB = new CommonDB();
                DataTable results = commonDB.GetTimeoffPayrolls(configureInfo.GroupId, userIdInt);
                var timeoffGroupProfile = new ProfileDB().GetTimeOffGroupProfile(configureInfo.GroupId);

                List<TimeOffList> timeoffList = new List<TimeOffList>();
                TimeOffList toItem = new TimeOffList();
                List<TimeOffItem> toCategory = new List<TimeOffItem>();

                foreach (DataRow row in results.Rows)
                {
                    // One balance lookup runs per payroll row.
                    double balance = Util.FinalTimeOffBalance(timeoffGroupProfile, Convert.ToInt32(row["payrollCategoryId"]), userIdInt, configureInfo);
                    // The unit follows the group profile, days when IsTimeOffDay is set and hours
                    // otherwise, and is the same for every row.
                    string balanceType = timeoffGroupProfile.IsTimeOffDay ? "days" : "hours";
                    toCategory.Add(new TimeOffItem { Id = row["payrollCategoryId"].ToString(), Name = row["payrollFullName"].ToString(), Balance = balance, BalanceType = balanceType });
                }
                toItem.Category = toCategory;
                timeoffList.Add(toItem);
                // Paging counts the one wrapper item, not the categories, so all categories are
                // returned together.
                pageParameter = GetPageParameter(timeoffList.Count, queryParameters, out int count);
                return timeoffList;
            }
            catch (Exception ex)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }

    }
}
