/*
 * Serves the line items of expense reports over REST: it lists one report's details a page at a
 * time, reads one detail, adds one, edits one and deletes one. Each operation decodes an encrypted
 * serial or a detail model into a report id and a detail id. It then runs the URL security check
 * on the report as a Timesheet object. Insert, Update and Delete then ask CommonDB whether the
 * report is read-only for this user before writing, and Insert creates the parent report first
 * when the model has none. Insert and Update also overwrite or create the report's newest comment.
 * Any exception inside these methods becomes a bad-request HttpResponseException, which the base
 * class's catch blocks pass through unchanged.
 */
using LorriLia.BusinessLayer;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.TE.Expense;
using LorriLia.DBLayer.TE;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Tools.Utility;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.Service.Rest.Repository
{
    /// <summary>
    /// Line items of one expense report, addressed by an encrypted serial that holds the report id
    /// and the detail id.
    /// </summary>
    public class ExpenseDetailRepository : Repository<ExpenseDetail>
    {

        /// <summary>
        /// Loads the login session through the base constructor; unlike the three-argument form it
        /// does no request-body check.
        /// </summary>
        public ExpenseDetailRepository(string userId, string groupId)
            : base(userId, groupId)
        {
        }

        /// <summary>
        /// The base constructor rejects a null item with 400 before any method of this class can
        /// run.
        /// </summary>
        public ExpenseDetailRepository(string userId, string groupId, object item) : base(userId, groupId, item)
        {
        }

        /// <summary>
        /// The list ETag is Util.GetMD5 over the page of models that GetAll received, so it covers
        /// only the rows on that page and not the whole report.
        /// </summary>
        protected override string GetETag(List<ExpenseDetail> detailList)
        {
            return Util.GetMD5(detailList);
        }

        /// <summary>
        /// Lists one report's details page by page: the report id comes from the expenseSid query
        /// value, access is checked, the read-only state is worked out once, the full report is
        /// loaded, and only the requested slice is converted to models.
        /// </summary>
        protected override List<ExpenseDetail> GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters, out PageParameter pageParameter)
        {
            try
            {
                // A missing key yields the empty-string default, which the next check rejects
                // before any decoding.
                string expenseSid = Util.GetValueFromQueryParameters(queryParameters, "expenseSid", string.Empty);
                if (expenseSid == string.Empty)
                {
                    // The serial of the parent report is required because the list is always
                    // scoped to one report.
                    throw  new Exception("expenseSid is required");
                }
                OCServiceType serviceType;
                int expenseId;
                int expenseDetailId;

                // Only the report id from this serial is used below, as the key for the security
                // check, the lock check and the report load.
                Util.DecryptSerial(expenseSid, out serviceType, out expenseId, out expenseDetailId);
                int teId = expenseId;

                // A stageId of 0 selects the user-based read-only check; any other value,
                // including the default -1, goes to the stage-based overload.
                int stageId = Util.GetValueFromQueryParameters(queryParameters, "stageId", -1);

                try
                {
                    DBLayer.Security.SecurityObjectDB securityObjectDB = new DBLayer.Security.SecurityObjectDB();
                    // Access is checked against the report as a Timesheet object before any data
                    // is read.
                    securityObjectDB.CheckUrlSecurity(ObjectType.Timesheet, configureInfo, teId, configureInfo.UserId, false);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                CommonDB commonDB = new CommonDB();

                // Unlike Insert, Update and Delete, the stage here comes from the query string
                // rather than from GetTeStageIdForUserId.
                bool expenseReadOnly = stageId == 0
                    ? commonDB.GetTeReadonly(teId, configureInfo.UserId, BusinessLayer.Framework.Constants.ApplicationType.Expense, configureInfo.IsAdmin)
                    : commonDB.GetTeReadonly(teId, BusinessLayer.Framework.Constants.ApplicationType.Expense, stageId);

                // The whole report is loaded once; the paging loop reads its ExpenseDetails list
                // by index and passes its CurrencyCode to every row.
                ExpenseInfo expenseInfo = new ExpenseDB().GetExpenseInfo(teId, configureInfo, true);
                var expenseModel = new List<ExpenseDetail>();

                int count = expenseInfo.ExpenseDetails.Count;
                // count is the report's total number of details and itemCount the rows on this
                // page, e.g. 12 details with StartIndex 10 and PageSize 10 give 2.
                pageParameter = GetPageParameter(count, queryParameters, out int itemCount);
                // Paging happens in memory over the report's full detail list; each row gets the
                // same write rights taken from the report's lock state.
                for (int i = pageParameter.StartIndex; i < pageParameter.StartIndex + itemCount; ++i)
                {
                    // ExpenseDetails is an untyped list, so each entry is cast before conversion;
                    // an entry of another type makes the cast throw.
                    ExpenseDetailInfo expenseDetailInfo = (ExpenseDetailInfo)expenseInfo.ExpenseDetails[i];
                    ExpenseDetail model = Converter.ExpenseDetail.ToModel(expenseDetailInfo, expenseInfo.CurrencyCode, configureInfo);
                    // Read is true on every row once the security check has passed; Write, Append
                    // and Delete all follow the one expenseReadOnly value worked out above.
                    model.SecurityObj = new Model.Json.Security
                    {
                        Read = true,
                        Write = !expenseReadOnly,
                        Append = !expenseReadOnly,
                        Delete = !expenseReadOnly
                    };
                    expenseModel.Add(model);
                }

                return expenseModel;
            }
            catch (Exception exception)
            {
                // Every failure here, including a missing expenseSid, a failed security check or a
                // failed cast, leaves as a bad-request response.
                throw new HttpResponseException(Util.GetBadRequestResponse(exception));
            }
        }

        /// <summary>
        /// Reads one detail: both ids come from the serial, the report is checked and loaded in
        /// full, the detail is found inside it and the report's newest comment is attached. eTag is
        /// assigned only on the success path; every other path throws.
        /// </summary>
        protected override ExpenseDetail GetDataByKey(ConfigureInfo configureInfo, string sid, out string eTag)
        {
            try
            {
                OCServiceType serviceType;
                int expenseId;
                int expenseDetailId;

                // teId selects the report that is checked and loaded; teDetailId selects the row
                // inside it.
                Util.DecryptSerial(sid, out serviceType, out expenseId, out expenseDetailId);
                int teDetailId = expenseDetailId;
                int teId = expenseId;

                // security check
                try
                {
                    DBLayer.Security.SecurityObjectDB securityObjectDB = new DBLayer.Security.SecurityObjectDB();
                    securityObjectDB.CheckUrlSecurity(ObjectType.Timesheet, configureInfo, teId, configureInfo.UserId, false);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                // The detail is looked up inside this report rather than fetched on its own, so a
                // detail id that belongs to another report is not found.
                ExpenseInfo expenseInfo = new ExpenseDB().GetExpenseInfo(teId, configureInfo, true);

                ExpenseDetailInfo expenseDetailInfo = null;
                for (int i = 0; i < expenseInfo.ExpenseDetails.Count; i++)
                {
                    ExpenseDetailInfo expenseDetailInfoTemp = (ExpenseDetailInfo)expenseInfo.ExpenseDetails[i];

                    // A linear search finds the detail by id inside its parent report.
                    if (expenseDetailInfoTemp.ExpenseDetailId == teDetailId)
                    {
                        expenseDetailInfo = expenseDetailInfoTemp;
                        break;
                    }
                }
                // A detail missing from the report becomes a bad request through the catch below,
                // not the base class's 404, which is used only when null is returned.
                if (expenseDetailInfo == null)
                {
                    throw new Exception("Expense detail not found in LorriLia");
                }
                // The ETag is the ticks of the detail's last modification time, unlike the MD5
                // used for lists.
                eTag = expenseDetailInfo.ModifiedByTimestamp.Ticks.ToString();
                // Converted with the report's currency code, the same way the list rows are.
                ExpenseDetail expenseDetailModel = Converter.ExpenseDetail.ToModel(expenseDetailInfo, expenseInfo.CurrencyCode, configureInfo);

                // Comments belong to the report, not to a detail, so every detail of one report
                // shows the same comment text.
                List<ExpenseCommentInfo> expenseComments = new ExpenseDB().GetExpenseInfoComments(teId);
                if (expenseComments != null)
                {
                    // Only the report's last comment is shown on the detail.
                    if(expenseComments.Count>0)
                        expenseDetailModel.Comments = expenseComments[expenseComments.Count - 1].Comment;
                }
                    
                return expenseDetailModel;
            }
            catch (Exception exception)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(exception));
            }
        }

        /// <summary>
        /// Adds one detail: validates required fields, creates the parent report when the model has
        /// no report id, checks access and lock state, inserts the row, updates or creates the
        /// report comment and returns a serial holding both ids.
        /// </summary>
        protected override string Insert(ExpenseDetail expenseModel, ConfigureInfo configureInfo)
        {
            try
            {
                ExpenseDetailInfo expenseDetailInfo = Converter.ExpenseDetail.FromModel(expenseModel, configureInfo, true);

                //validation
                if (expenseDetailInfo.ExpenseDate == DateTime.MinValue)
                {
                    // Validation runs before any database work, so a rejected model changes
                    // nothing; a date left at DateTime.MinValue counts as missing.
                    throw new Exception("Expense date is required.");
                }

                if (expenseDetailInfo.Amount == 0)
                {
                    // Only exactly zero is rejected, so negative amounts pass this check.
                    throw new Exception("Expense amount is required.");
                }

                if (expenseDetailInfo.ExpenseTypeUniqueId == -1)
                {
                    // Only -1 is rejected as a missing type; other type ids are not checked here.
                    throw new Exception("Expense type is required.");
                }

                // insert parent if not exist
                if (expenseDetailInfo.ExpenseId == -1)
                {
                    // Creating a report needs the TE_EXPENSE_CUD right; the new report is built
                    // for the caller's own user and group.
                    if (configureInfo.IsAllowed(AccessFunction.TE_EXPENSE_CUD))
                    {
                        // The new report is empty and covers the pay period that holds the
                        // detail's date.
                        ExpenseInfo expenseInfo = GetExpenseInfo(expenseDetailInfo, configureInfo);
                        // The returned id replaces -1 on the detail, so the stage, lock, insert
                        // and comment steps below all act on the new report.
                        int expenseId = new ExpenseDB().InsertExpense(expenseInfo, BusinessLayer.Framework.Workflow.WorkflowAction.Save, Constants.NotAvailable, 1, configureInfo);
                        expenseDetailInfo.ExpenseId = expenseId;
                    }
                    else
                    {
                        throw new Exception("You do not have permission to create expense. Please contact your System Administrator");
                    }
                }
                else
                {   // existing expense security check
                    try
                    {
                        DBLayer.Security.SecurityObjectDB securityObjectDB = new DBLayer.Security.SecurityObjectDB();
                        // A report id taken from the request body gets the same URL security check
                        // that the other methods apply to decoded serials.
                        securityObjectDB.CheckUrlSecurity(ObjectType.Timesheet, configureInfo, expenseDetailInfo.ExpenseId, configureInfo.UserId, false);
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }

                CommonDB commonDB = new CommonDB();

                // The stage must be read after any new report exists, since it comes from the
                // report id.
                int stageId = commonDB.GetTeStageIdForUserId(expenseDetailInfo.ExpenseId, configureInfo.UserId, BusinessLayer.Framework.Constants.ApplicationType.Expense, configureInfo);

                bool expenseReadOnly = true;
                try
                {
                    // Stage 0 or below uses the user-based lock check; Delete tests only for 0.
                    expenseReadOnly = stageId <= 0
                        ? commonDB.GetTeReadonly(expenseDetailInfo.ExpenseId, configureInfo.UserId, BusinessLayer.Framework.Constants.ApplicationType.Expense, configureInfo.IsAdmin)
                        : commonDB.GetTeReadonly(expenseDetailInfo.ExpenseId, BusinessLayer.Framework.Constants.ApplicationType.Expense, stageId);
                }
                catch
                {
                    // Any failure in the lock check is reported as missing permission.
                    throw new Exception("You don't have permission to access this resource.");
                }

                if (expenseReadOnly)
                {
                    throw new Exception("Expense is locked for you, adding details to this expense is not possible");
                }

                // The id returned here becomes the second part of the serial built at the end of
                // this method.
                int expenseDetailId = new ExpenseDB().InsertExpenseDetail(expenseDetailInfo, configureInfo.UserId);

                // A blank or whitespace comment leaves the report's comments unchanged.
                if (!string.IsNullOrEmpty(expenseModel.Comments))
                {
                    if (expenseModel.Comments.Trim() != string.Empty)
                    {
                        List<ExpenseCommentInfo> expenseComments = new ExpenseDB().GetExpenseInfoComments(expenseDetailInfo.ExpenseId);
                        // Max is taken only when the list is non-empty; a null list would throw on
                        // Count here before the null check below.
                        int doCommentId = expenseComments.Count == 0 ? 0 : expenseComments.Select(ec => ec.CommentId).Max();
                        
                        if (expenseComments != null)
                        {
                            if (expenseComments.Count > 0)
                            {
                                // The newest comment is overwritten in place, untrimmed; a trimmed
                                // new comment is added only when none exist.
                                ExpenseCommentInfo expenseCommentInfo1 = expenseComments[expenseComments.Count - 1];
                                expenseCommentInfo1.Comment = expenseModel.Comments;
                                int status = new ExpenseDB().UpdateExpenseCommentInfo(expenseCommentInfo1);
                                // A non-zero return from the update is treated as failure.
                                if (status != 0)
                                    throw new Exception("Unable update timesheet comments");
                            }
                            else
                            {
                                // This branch runs only when the comment list is empty, so
                                // doCommentId is 0 and the first comment gets id 1.
                                ExpenseCommentInfo expenseCommentInfo = new ExpenseCommentInfo
                                {
                                    Comment = expenseModel.Comments.Trim(),
                                    CommentDate = DateTime.UtcNow,
                                    ExpenseId = expenseDetailInfo.ExpenseId,
                                    CommentId = doCommentId + 1,
                                    UserId = configureInfo.UserId
                                };
                                // The comment is stored with the caller's user id, dated at the
                                // current UTC time.
                                new ExpenseDB().InsertExpenseCommentInfo(expenseCommentInfo, configureInfo.UserId);
                            }
                        }
                    }
                }

                // The returned id encodes both the report and the new detail so later calls can
                // find the detail.
                return Util.EncryptSerial(OCServiceType.EXPENSE_DETAIL, expenseDetailInfo.ExpenseId, expenseDetailId);
            }
            catch (Exception exception)
            {
                // Validation, permission, lock and comment errors all become bad requests, which
                // Add in the base class passes through unchanged.
                throw new HttpResponseException(Util.GetBadRequestResponse(exception));
            }
        }

        /// <summary>
        /// Builds a new empty report for the pay period that contains the expense date, using the
        /// group's week start and the user's payroll period.
        /// </summary>
        private ExpenseInfo GetExpenseInfo(ExpenseDetailInfo expenseDetailInfo, ConfigureInfo configureInfo)
        {
            ExpenseDB expenseDB = new ExpenseDB();
            DBLayer.Account.UserInfoDB userInfoDB = new DBLayer.Account.UserInfoDB();
            BusinessLayer.Account.UserPayrollInfo userPayrollInfo = userInfoDB.GetUserPayrollInfo(configureInfo.UserId);

            BusinessLayer.Framework.Profile.TimesheetGroupProfile timesheetGroupProfile =
                new DBLayer.Framework.ProfileDB().GetTimesheetGroupProfile(configureInfo.GroupId);
            // fromDate is the first day of the period holding the expense date; ToDate below is
            // fromDate plus the day count from NumDays.
            DateTime fromDate = BusinessLayer.Utility.GetStartDate(expenseDetailInfo.ExpenseDate, timesheetGroupProfile.WeekStartDay, userPayrollInfo.PayrollStartDate, userPayrollInfo.TimesheetPeriod);

            // The report starts with no details, no comments and an empty document list, marked as
            // not exported, with its line count taken from the group profile's NumberOfRows.
            ExpenseInfo expenseInfo = new ExpenseInfo()
            {
                UserId = configureInfo.UserId,
                GroupId = configureInfo.GroupId,
                FromDate = fromDate,
                NumLines = timesheetGroupProfile.NumberOfRows,
                IsExported = "N",
                DocIdList = string.Empty,
                ToDate = fromDate.AddDays(NumDays(fromDate, userPayrollInfo)),
                ExpenseComments = new List<ExpenseCommentInfo>(),
                ExpenseDetails = new System.Collections.ArrayList()
            };
            return expenseInfo;
        }
        /// <summary>
        /// Returns the day count from GetNumDays for the user's timesheet period, starting at the
        /// given date; GetExpenseInfo adds it to fromDate to get ToDate.
        /// </summary>
        private int NumDays(DateTime currentPeriodStartDate, BusinessLayer.Account.UserPayrollInfo userPayrollInfo)
        {
            return BusinessLayer.Utility.GetNumDays(currentPeriodStartDate, userPayrollInfo.TimesheetPeriod);
        }

        /// <summary>
        /// Edits one detail: validation matches Insert, the id serial must be of type
        /// EXPENSE_DETAIL, the report is checked and its lock state read, then the row is updated
        /// and the report comment handled as in Insert. Success shows only as the absence of an
        /// exception.
        /// </summary>
        protected override void Update(ExpenseDetail expenseDetailModel, ConfigureInfo configureInfo, string id)
        {
            try
            {
                // The converter is called with false here and with true in Insert; the rest of the
                // validation is the same as in Insert.
                ExpenseDetailInfo expenseDetailInfo = Converter.ExpenseDetail.FromModel(expenseDetailModel, configureInfo, false);

                //validation
                if (expenseDetailInfo.ExpenseDate == DateTime.MinValue)
                {
                    throw new Exception("Expense date is required.");
                }

                if (expenseDetailInfo.Amount == 0)
                {
                    throw new Exception("Expense amount is required.");
                }

                if (expenseDetailInfo.ExpenseTypeUniqueId == -1)
                {
                    throw new Exception("Expense type is required.");
                }

                OCServiceType serviceType;
                int expenseId;
                int expenseDetailId;

                Util.DecryptSerial(id, out serviceType, out expenseId, out expenseDetailId);

                // The id must be a detail serial; ids of other types are rejected before any
                // database work.
                if (serviceType != OCServiceType.EXPENSE_DETAIL)
                {
                    throw new Exception("Incorrect type of data (id is a type of " + serviceType + ")");
                }

                // security check
                try
                {
                    DBLayer.Security.SecurityObjectDB securityObjectDB = new DBLayer.Security.SecurityObjectDB();
                    securityObjectDB.CheckUrlSecurity(ObjectType.Timesheet, configureInfo, expenseId, configureInfo.UserId, false);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                // The ids come from the serial in the URL and override whatever the body held.
                expenseDetailInfo.ExpenseId = expenseId;
                expenseDetailInfo.ExpenseDetailId = expenseDetailId;

                CommonDB commonDB = new CommonDB();
                // As in Insert, the stage is read from the database for this user, not taken from
                // the request.
                int stageId = commonDB.GetTeStageIdForUserId(expenseDetailInfo.ExpenseId, configureInfo.UserId,
                                BusinessLayer.Framework.Constants.ApplicationType.Expense, configureInfo);

                bool expenseReadOnly = true;
                try
                {
                    // Same rule as Insert: a stage of 0 or below takes the user-based check.
                    expenseReadOnly = stageId <= 0
                        ? commonDB.GetTeReadonly(expenseDetailInfo.ExpenseId, configureInfo.UserId, BusinessLayer.Framework.Constants.ApplicationType.Expense, configureInfo.IsAdmin) 
                        : commonDB.GetTeReadonly(expenseDetailInfo.ExpenseId, BusinessLayer.Framework.Constants.ApplicationType.Expense, stageId);
                }
                catch
                {
                    throw new Exception("You don't have permission to access this resource.");
                }

                if (expenseReadOnly)
                {
                    throw new Exception("Expense is locked for you, editing details to this expense is not possible");
                }
                // The row is written using the ids taken from the URL serial just above.
                new ExpenseDB().UpdateExpenseDetail(expenseDetailInfo, configureInfo.UserId);

                if (!string.IsNullOrEmpty(expenseDetailModel.Comments))
                {
                    if (expenseDetailModel.Comments.Trim() != string.Empty)
                    {
                        List<ExpenseCommentInfo> expenseComments = new ExpenseDB().GetExpenseInfoComments(expenseDetailInfo.ExpenseId);
                        // For example, ids 3 and 7 give 7, but this value is read only in the
                        // branch where the list is empty, where it gives the new comment id 1.
                        int commentId = expenseComments.Count == 0 ? 0 : expenseComments.Select(ec => ec.CommentId).Max();
                        if (expenseComments != null)
                        {
                            if (expenseComments.Count > 0)
                            {
                                ExpenseCommentInfo expenseCommentInfo1 = expenseComments[expenseComments.Count - 1];
                                expenseCommentInfo1.Comment = expenseDetailModel.Comments;
                                // A non-zero status ends the call as a bad request, after the
                                // detail row has already been written.
                                int status = new ExpenseDB().UpdateExpenseCommentInfo(expenseCommentInfo1);
                                if (status != 0)
                                    throw new Exception("Unable update timesheet comments");
                            }
                            else
                            {
                                ExpenseCommentInfo expenseCommentInfo = new ExpenseCommentInfo
                                {
                                    Comment = expenseDetailModel.Comments.Trim(),
                                    CommentDate = DateTime.UtcNow,
                                    ExpenseId = expenseDetailInfo.ExpenseId,
                                    CommentId = commentId + 1,
                                    UserId = configureInfo.UserId
                                };
                                new ExpenseDB().InsertExpenseCommentInfo(expenseCommentInfo, configureInfo.UserId);
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(exception));
            }
        }

        /// <summary>
        /// Deletes one detail by serial after the security and lock checks, and maps the result to
        /// a status that Remove in the base class turns into an HTTP result.
        /// </summary>
        protected override OCServiceReturnStatus Delete(ConfigureInfo configureInfo, string serialId)
        {
            try
            {
                OCServiceType serviceType;
                int expenseId;
                int expenseDetailId;

                Util.DecryptSerial(serialId, out serviceType, out expenseId, out expenseDetailId);
                int teId = expenseId;
                int teDetailId = expenseDetailId;

                try
                {
                    DBLayer.Security.SecurityObjectDB securityObjectDB = new DBLayer.Security.SecurityObjectDB();
                    securityObjectDB.CheckUrlSecurity(ObjectType.Timesheet, configureInfo, teId, configureInfo.UserId, false);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                CommonDB commonDB = new CommonDB();
                int stageId = commonDB.GetTeStageIdForUserId(teId, configureInfo.UserId,
                                BusinessLayer.Framework.Constants.ApplicationType.Expense, configureInfo);

                bool expenseReadOnly = true;
                try
                {
                    // A negative stage therefore goes to the stage-based overload here, while
                    // Insert and Update send it to the user-based one.
                    expenseReadOnly = stageId == 0
                        ? commonDB.GetTeReadonly(teId, configureInfo.UserId, BusinessLayer.Framework.Constants.ApplicationType.Expense, configureInfo.IsAdmin)
                        : commonDB.GetTeReadonly(teId, BusinessLayer.Framework.Constants.ApplicationType.Expense, stageId);
                }
                catch
                {
                    throw new Exception("You don't have permission to access this resource.");
                }

                if (expenseReadOnly)
                {
                    throw new Exception("Expense is locked for you, deleting details to this expense is not possible");
                }

                // Any status of 0 or below, not only 0, yields ITEM_NOT_FOUND.
                int status = new ExpenseDB().DeleteExpenseIndividualDetail(teId, teDetailId, configureInfo.UserId);
                // Zero rows deleted maps to ITEM_NOT_FOUND, which the base class returns as 412.
                return status > 0 ? OCServiceReturnStatus.SUCCESS : OCServiceReturnStatus.ITEM_NOT_FOUND;
            }
            catch (Exception exception)
            {
                // Errors thrown here reach the client before Remove's status switch runs.
                throw new HttpResponseException(Util.GetBadRequestResponse(exception));
            }
        }
    }
}
