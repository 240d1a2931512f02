/*
 * Returns the caller's group expense settings, combined with the user's payroll data, as a
 * one-item list. GetAll in the base class calls GetDataSetAll, which loads both records, converts
 * them into one model and builds page data over a count of one; the ETag is an MD5 of that list.
 */
using LorriLia.DBLayer.TE;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Tools.Utility;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;

namespace LorriLia.Service.Rest.Repository
{
    /// <summary>
    /// Returns the group's expense settings as a list of one, so paging always shows a single item.
    /// </summary>
    public class ExpenseGroupProfileRepository : Repository<ExpenseGroupProfile>
    {

        public ExpenseGroupProfileRepository(string userId, string groupId)
            : base(userId, groupId)
        {
        }

        public ExpenseGroupProfileRepository(string userId, string groupId, object item) : base(userId, groupId, item)
        {

        }

        /// <summary>
        /// Hashes the one-item list, so the ETag is derived from that single profile model.
        /// </summary>
        protected override string GetETag(List<ExpenseGroupProfile> detailList)
        {
            return Util.GetMD5(detailList);
        }

        protected override List<ExpenseGroupProfile> GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters, out PageParameter pageParameter)
        {
            try
            {
                // The profile is read by the session's group id and the payroll data by its user
                // id; no query parameter selects either.
                BusinessLayer.Framework.Profile.ExpenseGroupProfile expenseGroupProfileInfo = new DBLayer.Framework.ProfileDB().GetExpenseGroupProfile(configureInfo.GroupId);
                DBLayer.Account.UserInfoDB userInfoDB = new DBLayer.Account.UserInfoDB();
                BusinessLayer.Account.UserPayrollInfo userPayrollInfo = userInfoDB.GetUserPayrollInfo(configureInfo.UserId);

                List<ExpenseGroupProfile> detailExpenseGroupProfileModel = new List<ExpenseGroupProfile>();
                detailExpenseGroupProfileModel.Add(Converter.ExpenseGroupProfile.ToModel(expenseGroupProfileInfo, userPayrollInfo, configureInfo));
                // The page item count is not needed because the list always holds exactly one
                // entry.
                pageParameter = GetPageParameter(detailExpenseGroupProfileModel.Count, queryParameters, out _);

                return detailExpenseGroupProfileModel;
            }
            catch (Exception exception)
            {
                // Load or conversion failures become bad requests, which GetAll rethrows
                // unchanged.
                throw new HttpResponseException(Util.GetBadRequestResponse(exception));
            }
        }
    }
}
