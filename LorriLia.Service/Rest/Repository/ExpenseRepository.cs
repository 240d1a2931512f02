/*
 * Serves expense reports over REST: listing a user's inbox, outbox or archived reports with
 * paging, reading one report by its encrypted serial, creating a report and deleting one. Report
 * ids travel as serials from Util.EncryptSerial and are decrypted back to the integer expense id
 * before any database call. Reads and deletes run SecurityObjectDB.CheckUrlSecurity before
 * touching the report. Delete also refuses a report that is read-only for the caller at its
 * current workflow stage. Each method wraps failures in an HttpResponseException built by
 * Util.GetBadRequestResponse.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http;
using LorriLia.BusinessLayer;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.TE;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using TimesheetGroupProfile = LorriLia.BusinessLayer.Framework.Profile.TimesheetGroupProfile;

namespace LorriLia.Service.Rest.Repository
{
    public class ExpenseRepository : Repository<ExpenseSummary>
    {
        public ExpenseRepository(string userId, string groupId) : base(userId, groupId) { }

        public ExpenseRepository(string userId, string groupId, object item)
            : base(userId, groupId, item) { }

        protected override string GetETag(List<ExpenseSummary> timesheets)
        {
            return Util.GetMD5(timesheets);
        }

        protected override List<ExpenseSummary> GetDataSetAll(ConfigureInfo configureInfo,
            Dictionary<string, string> queryParameters, out PageParameter pageParameter)
        {
            try
            {
                // The category parameter is required; a missing or empty value throws, and the
                // catch below turns that into a bad-request response.
                string categoryName = Util.GetValueFromQueryParameters(queryParameters, "category", string.Empty);

                if (categoryName == string.Empty)
                {
                    throw new Exception("Category (ex: inbox, outbox or archieved) is required.");
                }

                // Matching ignores case: "Outbox" gives "O", "INBOX" gives "I", and any other
                // text, such as "archived", gives an empty code.
                string category = categoryName.ToLower() == "outbox" ? "O" : categoryName.ToLower() == "inbox" ? "I" : "";
                // An empty code selects the archived view: the query below then reads the inbox
                // ("I") with archived reports included.
                bool isGroupBy = string.IsNullOrEmpty(category);

                // Get User profile
                ExpenseUserProfile profile = new ProfileDB().GetExpenseUserProfile(configureInfo.UserId, configureInfo.GroupId);
                // The expense types are loaded only to confirm the group has expense types
                // configured; none of them is used further in this method.
                BusinessLayer.TE.Expense.GroupExpenseTypeInfo expenseTypeGroupInfo = new ExpenseDB().GetActiveExpenseTypesInfo(configureInfo.GroupId);

                if (expenseTypeGroupInfo == null || expenseTypeGroupInfo.ExpenseTypes.Count == 0)
                {
                    throw new Exception("The administrator has not configured the expense application in LorriLia.");
                }

                // Get expenses data.
                DataSet dataSet = new CommonDB().GetInBoxOutBoxList(
                allGroups: false,
                inboxOutbox: string.IsNullOrEmpty(category) ? "I" : category,
                teSortBy: TESortType.Date,
                sortDir: OCSortDirection.DESC,
                showArchived: isGroupBy,
                configureInfo.GroupId, configureInfo.UserId, BusinessLayer.Framework.Constants.ApplicationType.Expenses,
                profile.AutoArchiveOldExpenseHowManyDays, Constants.NotAvailable);

                // Model array length
                int total = dataSet.Tables[0].Rows.Count;

                // Prepare page parameter
                int length;
                // The loop below treats StartIndex as the first row and length as the row count,
                // so only that page is converted; for example, StartIndex 20 and length 10 convert
                // rows 20 to 29.
                pageParameter = GetPageParameter(total, queryParameters, out length);

                // Prepare model array.
                List<ExpenseSummary> expenseModels = new List<ExpenseSummary>();

                for (int i = pageParameter.StartIndex; i < pageParameter.StartIndex + length; i++)
                {
                    DataRow row = dataSet.Tables[0].Rows[i];
                    expenseModels.Add(Converter.ExpenseSummary.ToModel(row, configureInfo));
                }
                return expenseModels;
            }
            catch (Exception ex)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }

        protected override ExpenseSummary GetDataByKey(ConfigureInfo configureInfo, string sid, out string eTag)
        {
            try
            {
                OCServiceType type;
                int expenseId, serial;
                // Only expenseId is used from the decrypted serial; the type and serial outputs
                // are not checked.
                Util.DecryptSerial(sid, out type, out expenseId, out serial);

                BusinessLayer.TE.Expense.ExpenseInfo expenseInfo = new ExpenseDB().GetExpenseInfo(expenseId, configureInfo, false);

                // A missing report throws before the security check runs, so the caller gets the
                // not-found message ahead of any access failure.
                if (expenseInfo == null)
                {
                    throw new Exception("The Expense you are looking for not found in LorriLia");
                }

                try
                {
                    SecurityObjectDB securityObjectDB = new SecurityObjectDB();
                    securityObjectDB.CheckUrlSecurity(ObjectType.Expense, configureInfo, expenseId, configureInfo.UserId, false);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                // The ETag comes from a hash of the returned summary, so it changes when the
                // report is edited later.
                ExpenseSummary expenseModel = Converter.ExpenseSummary.ToModel(expenseInfo, configureInfo);
                eTag = GetETag(new List<ExpenseSummary> { expenseModel });
                return expenseModel;
            }
            catch (Exception ex)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }

        protected override string Insert(ExpenseSummary expenseModel, ConfigureInfo configureInfo)
        {
            try
            {
                // The model is converted first. NumLines is then overwritten with NumberOfRows
                // from the group's timesheet profile, so any value from the request is replaced.
                BusinessLayer.TE.Expense.ExpenseInfo expenseInfo = Converter.ExpenseSummary.FromModel(expenseModel, configureInfo);

                TimesheetGroupProfile expenseGroupProfile = new ProfileDB().GetTimesheetGroupProfile(configureInfo.GroupId);
                expenseInfo.NumLines = expenseGroupProfile.NumberOfRows;


                int expenseId = new ExpenseDB().InsertExpense(expenseInfo, BusinessLayer.Framework.Workflow.WorkflowAction.Create, -1,
                        1, configureInfo);

                // The new id is returned as an Expense serial, the same form that GetDataByKey and
                // Delete decrypt.
                return Util.EncryptSerial(OCServiceType.Expense, expenseId);
            }
            catch (Exception ex)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }

        protected override OCServiceReturnStatus Delete(ConfigureInfo configureInfo, string serialId)
        {
            try
            {
                OCServiceType type;
                int expenseId, serial;
                Util.DecryptSerial(serialId, out type, out expenseId, out serial);

                try
                {
                    SecurityObjectDB securityObjectDB = new SecurityObjectDB();
                    // Access is checked before the read-only test and before anything is deleted.
                    securityObjectDB.CheckUrlSecurity(ObjectType.Expense, configureInfo, expenseId, configureInfo.UserId, false);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                CommonDB commonDB = new CommonDB();
                // A stage id of 0 selects the read-only check by user and admin flag; any other
                // value checks the read-only state for that workflow stage.
                int stageId = commonDB.GetTeStageIdForUserId(expenseId, configureInfo.UserId, BusinessLayer.Framework.Constants.ApplicationType.Expenses, configureInfo);
                bool readOnly = stageId == 0 ? commonDB.GetTeReadonly(expenseId, configureInfo.UserId, BusinessLayer.Framework.Constants.ApplicationType.Expenses, SessionSettings.IsAdmin)
                    : commonDB.GetTeReadonly(expenseId, BusinessLayer.Framework.Constants.ApplicationType.Expenses, stageId);
                // A locked report throws before DeleteExpense runs, so nothing is deleted.
                if (readOnly)
                {
                    throw new Exception("Expense is locked for you, deleting details to this expense is not possible");
                }

                int ret = new ExpenseDB().DeleteExpense(expenseId, configureInfo.UserId, configureInfo.IsAdmin);
                // Any positive count from DeleteExpense means success; zero or a negative count
                // reports Unsuccessful rather than throwing.
                return ret > 0 ? OCServiceReturnStatus.Successful : OCServiceReturnStatus.Unsuccessful;
            }
            catch (Exception ex)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }
    }
}
