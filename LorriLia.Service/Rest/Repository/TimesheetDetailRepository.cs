/*
 * Serves timesheet detail rows over REST: it lists a page of a timesheet's details, fetches one
 * detail, and inserts, updates and deletes details. Each operation decrypts a serial into a
 * timesheet id and, where needed, a detail id, and runs the URL security check on that timesheet.
 * Write operations then ask CommonDB for the caller's workflow stage and read-only state before
 * changing data. Writes also keep the timesheet's comment list in step, and when the group profile
 * has IsDCAA set, a DCAA helper records a history entry describing the change. Any exception is
 * wrapped into an HttpResponseException that carries a bad request response.
 */
using Newtonsoft.Json;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Projects;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.TE;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web.Http;
using TimesheetGroupProfile = LorriLia.BusinessLayer.Framework.Profile.TimesheetGroupProfile;
using Constants = LorriLia.Utils.Constants;
using static LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.Service.Rest.Repository
{
    /// <summary>
    /// Implements the data hooks of Repository&lt;TimesheetDetail&gt; for timesheet details; both
    /// constructors only pass the user, group and optional item on to the base class.
    /// </summary>
    public class TimesheetDetailRepository : Repository<TimesheetDetail>
    {

        public TimesheetDetailRepository(string userId, string groupId) : base(userId, groupId) { }
        public TimesheetDetailRepository(string userId, string groupId, object item) : base(userId, groupId, item) { }


        /// <summary>
        /// The tag is Util.GetMD5 over the given list, so equal content gives an equal tag;
        /// GetDataByKey calls this with a one-element list holding the returned detail.
        /// </summary>
        protected override string GetETag(List<TimesheetDetail> detailList)
        {
            return Util.GetMD5(detailList);
        }
        /// <summary>
        /// Needs the timesheetSid query parameter and accepts an optional stageId. It checks
        /// access, works out whether the timesheet is locked for the caller, and converts only the
        /// requested page of the timesheet's details into models.
        /// </summary>
        protected override List<TimesheetDetail> GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters, out PageParameter pageParameter)
        {
            try
            {
                string timesheetSid = Util.GetValueFromQueryParameters(queryParameters, "timesheetSid", string.Empty);
                // A missing parameter also reads as string.Empty through the default, so both
                // cases throw here and the outer catch turns the error into a bad request.
                if (timesheetSid == string.Empty)
                {
                    throw new Exception("timesheetSId is required");
                }

                // Only the first decoded id, the timesheet, is used; the type and the second id
                // are discarded, and unlike Update the type is not checked here.
                Util.DecryptSerial(timesheetSid, out OCServiceType parameterType, out int timesheetId, out _);
                int timesheetSidInt = timesheetId;
                // Defaults to -1 when absent, so the lock lookup below takes the stage-based
                // overload for every value except an explicit 0.
                int stageId = Util.GetValueFromQueryParameters(queryParameters, "stageId", -1);

                // Permission check
                try
                {
                    var urlSecurity = new SecurityObjectDB();
                    // Access is checked before any timesheet data is read; a failure propagates to
                    // the outer catch and becomes a bad request.
                    urlSecurity.CheckUrlSecurity(ObjectType.IfrmTimesheet, configureInfo, timesheetSidInt, configureInfo.UserId, false);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                var userTe = new CommonDB();
                // A stage of 0 asks whether this user, with admin status, sees the timesheet as
                // read-only; any other stage asks for the read-only state of that workflow stage.
                bool isTimesheetLocked = stageId == 0 ? userTe.GetTeReadonly(timesheetSidInt, configureInfo.UserId, ApplicationType.Timesheet, configureInfo.IsAdmin) : userTe.GetTeReadonly(timesheetSidInt, ApplicationType.Timesheet, stageId);

                // Get timesheet details
                var timesheetInfo = new TimesheetDB().GetTimesheetInfo(timesheetSidInt, configureInfo, true);
                var timesheetDetailList = new List<TimesheetDetail>();
                int total = timesheetInfo.TimesheetDetails.Count;
                int pageLength;
                // GetPageParameter turns the total and the query parameters into a start index and
                // a page length. The loop reads indexes StartIndex through StartIndex + pageLength
                // - 1, so with a total of 25, a start of 20 and a length of 5 it converts entries
                // 20 to 24.
                pageParameter = GetPageParameter(total, queryParameters, out pageLength);

                for (int i = pageParameter.StartIndex; i < (pageParameter.StartIndex + pageLength); i++)
                {
                    var timesheetDetailInfo = timesheetInfo.TimesheetDetails[i];
                    var detail = Converter.TimesheetDetail.ToModel(timesheetDetailInfo, configureInfo);
                    // Read is always granted. Write, Append and Delete all follow the lock state,
                    // so a locked timesheet yields entries that can only be read.
                    detail.SecurityObj = new Model.Json.Security
                    {
                        Read = true,
                        Write = !isTimesheetLocked,
                        Append = !isTimesheetLocked,
                        Delete = !isTimesheetLocked
                    };
                    timesheetDetailList.Add(detail);
                }

                return timesheetDetailList;
            }
            catch (Exception ex)
            {
                // Every failure, including a denied permission check, reaches the client as a bad
                // request built from the exception.
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }

        /// <summary>
        /// The serial carries both the timesheet id and the detail id. The method loads all details
        /// of the timesheet, picks the one matching the detail id, attaches the caller's editable
        /// comment and hashes the result into the ETag.
        /// </summary>
        protected override TimesheetDetail GetDataByKey(ConfigureInfo configureInfo, string sid, out string eTag)
        {
            try
            {
                Util.DecryptSerial(sid, out OCServiceType parameterType, out int timesheetSid, out int timesheetDetailId);
                int timesheetSidInt = timesheetSid;

                // Permission check
                try
                {
                    var urSecurity = new SecurityObjectDB();
                    urSecurity.CheckUrlSecurity(ObjectType.IfrmTimesheet, configureInfo, timesheetSidInt, configureInfo.UserId, false);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                var timesheetDb = new TimesheetDB();
                var tgProfile = new ProfileDB().GetTimesheetGroupProfile(configureInfo.GroupId);

                var tsComments = timesheetDb.GetTimesheetInfoComments(timesheetSidInt, false);
                // Holds the caller's own last comment only for groups without IsDCAA; otherwise it
                // is empty (see GetEditableComments).
                string editableComments = GetEditableComments(tsComments, configureInfo.UserId, tgProfile.IsDCAA);

                var timesheetDetailList = timesheetDb.GetTimesheetDetails(timesheetSidInt);
                // No match throws, and the outer catch turns that into a bad request.
                var timesheetDetail = timesheetDetailList.Find(detail => detail.TimesheetDetailId == timesheetDetailId);
                if (timesheetDetail == null)
                {
                    throw new Exception("Timesheet detail not found in LorriLia");
                }

                var timesheetDetailModel = Converter.TimesheetDetail.ToModel(timesheetDetail, configureInfo);
                // The comment is set before hashing, so the ETag changes when the editable comment
                // changes.
                timesheetDetailModel.Comments = editableComments;
                // Set the eTag to a hash of the returned entry
                eTag = GetETag(new List<TimesheetDetail> { timesheetDetailModel });
                return timesheetDetailModel;
            }
            catch (Exception ex)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }
        /// <summary>
        /// Converts the model, fills in defaults and validates it. It creates the timesheet first
        /// when the detail names none, checks the lock state, stores the detail and its comment,
        /// and returns the new detail's encrypted serial.
        /// </summary>
        protected override string Insert(TimesheetDetail timesheetModel, ConfigureInfo configureInfo)
        {
            try
            {
                TimesheetDetailInfo timesheetDetailInfo = Converter.TimesheetDetail.FromModel(timesheetModel, configureInfo, true);
                var tasks = new TimesheetDB().GetTimesheetTasks(configureInfo.GroupId);
                // A detail without a task takes the first task returned for the group; for
                // example, if tasks[0] has TaskId 7, the detail is saved with task 7.
                if (timesheetDetailInfo.TaskId == Constants.NotAvailable)
                {
                    var task = (TimesheetTaskInfo)tasks[0];
                    timesheetDetailInfo.TaskId = task.TaskId;
                }

                // DateTime.MinValue marks a date that the model did not supply.
                if (timesheetDetailInfo.TaskDate == DateTime.MinValue)
                {
                    throw new Exception("Timesheet date is required.");
                }


                var profileDb = new ProfileDB();
                var tgProfile = profileDb.GetTimesheetGroupProfile(configureInfo.GroupId);

                var timesheetDb = new TimesheetDB();
                // For IsDCAA groups, when CheckDCAARelaxation holds for the task date, a comment
                // is required. This path tests with IsNullOrEmpty, so a whitespace-only comment
                // passes here, while Update uses IsNullOrWhiteSpace.
                if (tgProfile.IsDCAA && timesheetDb.CheckDCAARelaxation(timesheetDetailInfo.TaskDate.Date, tgProfile.DCAARelaxation, configureInfo))
                {
                    if (string.IsNullOrEmpty(timesheetModel.Comments))
                    {
                        throw new Exception("Comments must be added when a time is not entered for the current date.");
                    }
                }

                // A TimesheetId of -1 means the detail has no timesheet yet. One is created only
                // when the caller holds Te_AddDetails and the group has timesheet tasks
                // configured.
                if (timesheetDetailInfo.TimesheetId == -1)
                {
                    if (configureInfo.IsAllowed(AccessFunction.Te_AddDetails))
                    {
                        // find out whether payroll settings or pay period is setup for this group
                        var ts = new TimesheetDB();
                        var groupTimesheetTasksInfo = ts.GetTimesheetTasksInfo(configureInfo.GroupId, tgProfile, Constants.NotAvailable);
                        if (groupTimesheetTasksInfo == null || groupTimesheetTasksInfo.TimesheetTasks.Count == 0)
                            throw new Exception("The administrator has not configured the timesheet application in LorriLia.");

                        // Insert timesheet
                        TimesheetInfo timesheetInfo = GetTimesheetInfo(timesheetDetailInfo, configureInfo);
                        // The new timesheet's id is written back onto the detail, so the stage
                        // lookup, the insert and the comments below all target the timesheet just
                        // created.
                        var timesheetId = new TimesheetDB().InsertTimesheet(timesheetInfo, BusinessLayer.Framework.Workflow.WorkflowAction.Submit, Constants.NotAvailable, 1, configureInfo);
                        timesheetDetailInfo.TimesheetId = timesheetId;
                    }
                    else
                    {
                        throw new Exception("You do not have permission to create timesheet. Please contact your System Administrator");
                    }
                }
                else
                {
                    // Only an existing timesheet goes through the URL security check; a timesheet
                    // created above skips it.
                    try
                    {
                        var urlSecurity = new SecurityObjectDB();
                        urlSecurity.CheckUrlSecurity(ObjectType.IfrmTimesheet, configureInfo, timesheetDetailInfo.TimesheetId, configureInfo.UserId, false);
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }


                bool isReadOnly = true;
                var userTe = new CommonDB();
                // isReadOnly starts as true, so the insert can only go ahead once a lookup returns
                // false. Any failure of the read-only lookup is reported as a permission error and
                // the original exception is dropped.
                int stageId = userTe.GetTeStageIdForUserId(timesheetDetailInfo.TimesheetId, configureInfo.UserId, ApplicationType.Timesheet, configureInfo);

                try
                {
                    isReadOnly = stageId == 0 ? userTe.GetTeReadonly(timesheetDetailInfo.TimesheetId, configureInfo.UserId, ApplicationType.Timesheet, configureInfo.IsAdmin) : userTe.GetTeReadonly(timesheetDetailInfo.TimesheetId, ApplicationType.Timesheet, stageId);
                }
                catch
                {
                    throw new Exception("You don't have permission to access this resource.");
                }
                if (isReadOnly)
                {
                    throw new Exception("Timesheet is locked for you, adding details to this timesheet is not possible");
                }


                // The returned detail id is combined with the timesheet id into the serial that
                // the method returns.
                int timesheetDetailId = timesheetDb.InsertTimesheetDetailInfo(timesheetDetailInfo, configureInfo.UserId, configureInfo);
                if (!string.IsNullOrEmpty(timesheetModel.Comments))
                {
                    var TimesheetComments = timesheetDb.GetTimesheetInfoComments(timesheetDetailInfo.TimesheetId, false);
                    // Gives 0 for an empty list, otherwise the highest CommentId; comment ids 1, 2
                    // and 5 give 5, so a new comment gets id 6.
                    int maxCommentId = TimesheetComments.Count == 0 ? 0 : (TimesheetComments.Count > 0 ? TimesheetComments.Max(tc => tc.CommentId) : 0);
                    // When the caller wrote the last comment and the group has no IsDCAA, that
                    // comment is overwritten with the new text instead of a new one being added. A
                    // non-zero result from UpdateTimesheetCommentInfo counts as failure.
                    if (GetEditableComments(TimesheetComments, configureInfo.UserId, tgProfile.IsDCAA) != string.Empty)
                    {
                        var lastComment = TimesheetComments[TimesheetComments.Count - 1];
                        lastComment.Comment = timesheetModel.Comments.Trim();
                        if (timesheetDb.UpdateTimesheetCommentInfo(lastComment, configureInfo.GroupId) != 0)
                        {
                            throw new Exception("unable to update timesheet comments");
                        }
                    }
                    else
                    {
                        // Builds a comment from the trimmed text with the next id, stores it, and
                        // adds it to the in-memory list, whose Count the DCAA helper uses as the
                        // history position.
                        var newComment = new TimesheetCommentInfo();
                        newComment.UserId = configureInfo.UserId;
                        newComment.Comment = timesheetModel.Comments.Trim();
                        newComment.TimesheetId = timesheetDetailInfo.TimesheetId;
                        TimesheetComments.Add(newComment);
                        newComment.CommentId = maxCommentId + 1;
                        timesheetDb.InsertTimesheetCommentInfo(newComment, configureInfo.UserId, configureInfo);
                        TimesheetComments.Add(newComment);
                    }
                    // DCAA history is written only when the request carried comments.
                    DCAACommentsForInsert(configureInfo, timesheetDetailInfo, tgProfile, timesheetDb, TimesheetComments, tasks);
                }

                // Encodes the type Timesheet_Timesheet_Detail with both ids; Update requires this
                // type, and GetDataByKey and Delete decode the same two ids.
                var retValue = Util.EncryptSerial(OCServiceType.Timesheet_Timesheet_Detail, timesheetDetailInfo.TimesheetId, timesheetDetailId);

                return retValue;
            }
            catch (Exception ex)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }

        /// <summary>
        /// Writes history only for IsDCAA groups when the task date is more than DCAARelaxation
        /// days before today. For example, with a relaxation of 5 and a task dated 7 days ago, 7
        /// &gt; 5, so an "Added" entry is recorded. The lookup lists feed createDCAAString, and the
        /// last argument is the comment count, or -1 when there are no comments.
        /// </summary>
        private static void DCAACommentsForInsert(ConfigureInfo configureInfo, TimesheetDetailInfo timesheetDetailInfo, TimesheetGroupProfile profileInfo, TimesheetDB timesheetDB, List<TimesheetCommentInfo> TimesheetComments, ArrayList tasks)
        {
            if (profileInfo.IsDCAA && (DateTime.Today - timesheetDetailInfo.TaskDate).TotalDays > profileInfo.DCAARelaxation)
            {
                PayrollCategoryInfo[] payrolls = new CommonDB().GetPayrollList(configureInfo.GroupId, configureInfo.UserId, Constants.NotAvailable);
                List<UserInfo> users = new UserDB().GetUsersByGroup(SortByName.FirstName, configureInfo.GroupId, UserType.ActiveUser, null);
                DataTable clientProjects = new ProjectDB().GetClientAndProjectList(configureInfo.GroupId).Tables[0];
                List<string> DCAAStringList = new List<string>();
                DCAAStringList.Add(timesheetDB.createDCAAString(timesheetDetailInfo, true, payrolls, clientProjects, tasks, users, configureInfo.UserId));
                DCAAStringList.Add("Added");
                new CommonDB().RecordDcaaHistory(timesheetDetailInfo.TimesheetId, ApplicationType.Timesheet, DCAAStringList[0], DCAAStringList[1], configureInfo.UserId, TimesheetComments.Count == 0 ? -1 : TimesheetComments.Count);
            }
        }
        /// <summary>
        /// Get comments.
        /// </summary>
        public string GetEditableComments(List<TimesheetCommentInfo> timesheetComments, int userId, bool isDCAA)
        {
            string editableComments = string.Empty;
            if (isDCAA)
                return editableComments;
            if (timesheetComments != null)
            {
                if (timesheetComments.Count > 0)
                {
                    var lastComment = timesheetComments[timesheetComments.Count - 1];
                    if (lastComment.UserId == userId)
                    {
                        editableComments = lastComment.Comment;
                    }
                }
            }
            return editableComments;
        }
        /// <summary>
        /// Builds the header of a new timesheet for the caller. FromDate is the period start found
        /// by Utility.GetStartDate from the task date, the group's week start day and the user's
        /// payroll start date and period; ToDate is FromDate plus NumDays. KindOfTimesheet is 1 for
        /// periodic groups and 2 otherwise.
        /// </summary>
        private TimesheetInfo GetTimesheetInfo(TimesheetDetailInfo timesheetDetailInfo, ConfigureInfo configureInfo)
        {
            var db = new TimesheetDB();
            var userPayRollInfo = new UserInfoDB().GetUserPayrollInfo(configureInfo.UserId);
            var tsGroupProfile = new ProfileDB().GetTimesheetGroupProfile(configureInfo.GroupId);
            var currentPeriodStartDate = Utility.GetStartDate(timesheetDetailInfo.TaskDate, tsGroupProfile.WeekStartDay, userPayRollInfo.PayrollStartDate, userPayRollInfo.TimesheetPeriod);

            var timesheetInfo = new TimesheetInfo
            {
                UserId = configureInfo.UserId,
                GroupId = configureInfo.GroupId,
                FromDate = currentPeriodStartDate,
                NumLines = tsGroupProfile.NumberOfRows,
                IsExported = "N",
                DocIdList = string.Empty,
                ToDate = currentPeriodStartDate.AddDays(NumDays(currentPeriodStartDate, userPayRollInfo)),
                TimesheetComments = new List<TimesheetCommentInfo>(),
                TimesheetDetails = new List<TimesheetDetailInfo>(),
                KindOfTimesheet = tsGroupProfile.IsshowperiodicTimesheet ? 1 : 2
            };
            return timesheetInfo;
        }
        /// <summary>
        /// Get Number of days in a timesheet
        /// </summary>
        private int NumDays(DateTime currentPeriodStartDate, UserPayrollInfo userPayrollInfo)
        {
            // The day count comes from Utility.GetNumDays for the period start and the user's
            // timesheet period.
            return Utility.GetNumDays(currentPeriodStartDate, userPayrollInfo.TimesheetPeriod);
        }
        /// <summary>
        /// Update a timesheet detail.
        /// </summary>
        protected override void Update(TimesheetDetail timesheetDetailModel, ConfigureInfo configureInfo, string id)
        {
            try
            {

                TimesheetDetailInfo timesheetDetailInfo = Converter.TimesheetDetail.FromModel(timesheetDetailModel, configureInfo, false);
                if (timesheetDetailInfo.TaskDate == DateTime.MinValue)
                {
                    throw new Exception("Timesheet date is required.");
                }
                var tasks = new TimesheetDB().GetTimesheetTasks(configureInfo.GroupId);
                if (timesheetDetailInfo.TaskId == Constants.NotAvailable)
                {
                    var task = (TimesheetTaskInfo)tasks[0];
                    timesheetDetailInfo.TaskId = task.TaskId;
                }
                Util.DecryptSerial(id, out OCServiceType parameterType, out int timesheetId, out int timesheetDetailId);
                if (parameterType != OCServiceType.Timesheet_Timesheet_Detail)
                {
                    // Rejects serials of any other type, such as a bare timesheet serial, and
                    // names the type it got in the message.
                    throw new Exception("Incorrect type of data (id is a type of " + parameterType.ToString() + ")");
                }

                // Permission check
                try
                {
                    var urlSecurity = new SecurityObjectDB();
                    urlSecurity.CheckUrlSecurity(ObjectType.IfrmTimesheet, configureInfo, timesheetId, configureInfo.UserId, false);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                // The ids from the serial are set only after the access check, so the update and
                // the DCAA helper both work on the row named by the URL.
                timesheetDetailInfo.TimesheetId = timesheetId;
                timesheetDetailInfo.TimesheetDetailId = timesheetDetailId;
                var profileDb = new ProfileDB();
                var tgProfile = profileDb.GetTimesheetGroupProfile(configureInfo.GroupId);

                var timesheetDb = new TimesheetDB();
                if (tgProfile.IsDCAA && timesheetDb.CheckDCAARelaxation(timesheetDetailInfo.TaskDate.Date, tgProfile.DCAARelaxation, configureInfo))
                {
                    if (string.IsNullOrWhiteSpace(timesheetDetailModel.Comments))
                    {
                        throw new Exception("Comments must be added when a time is not entered for the current date.");
                    }
                }

                bool isReadOnly = true;
                var userTe = new CommonDB();
                int stageId = userTe.GetTeStageIdForUserId(timesheetId, configureInfo.UserId, ApplicationType.Timesheet, configureInfo);

                try
                {
                    isReadOnly = stageId == 0 ? userTe.GetTeReadonly(timesheetId, configureInfo.UserId, ApplicationType.Timesheet, configureInfo.IsAdmin) : userTe.GetTeReadonly(timesheetId, ApplicationType.Timesheet, stageId);
                }
                catch
                {
                    throw new Exception("You don't have permission to access this resource.");
                }
                if (isReadOnly)
                {
                    throw new Exception("Timesheet is locked for you, editing details to this timesheet is not possible");
                }

                // Passed by ref to UpdateTimesheetDetailInfo, starting at DateTime.MinValue.
                var createdByTimestamp = DateTime.MinValue;
                if (!string.IsNullOrEmpty(timesheetDetailModel.Comments))
                {
                    List<TimesheetCommentInfo> TimesheetComments = timesheetDb.GetTimesheetInfoComments(timesheetDetailInfo.TimesheetId, false);
                    int maxCommentId = TimesheetComments.Count == 0 ? 0 : (TimesheetComments.Count > 0 ? TimesheetComments.Max(tc => tc.CommentId) : 0);
                    // Follows the same comment rules as Insert. On the new-comment path, text that
                    // is empty after trimming is not stored but is still added to the list, so the
                    // DCAA history position still moves.
                    if (GetEditableComments(TimesheetComments, configureInfo.UserId, tgProfile.IsDCAA) != string.Empty)
                    {
                        var lastComment = TimesheetComments[TimesheetComments.Count - 1];
                        lastComment.Comment = timesheetDetailModel.Comments.Trim();
                        if (timesheetDb.UpdateTimesheetCommentInfo(lastComment, configureInfo.GroupId) != 0)
                        {
                            throw new Exception("unable to update timesheet comments");
                        }
                    }
                    else
                    {
                        var newComment = new TimesheetCommentInfo();
                        newComment.UserId = configureInfo.UserId;
                        newComment.Comment = timesheetDetailModel.Comments.Trim();
                        newComment.TimesheetId = timesheetDetailInfo.TimesheetId;
                        newComment.CommentId = maxCommentId + 1;
                        if (newComment.Comment != string.Empty)
                        {
                            timesheetDb.InsertTimesheetCommentInfo(newComment, configureInfo.UserId, configureInfo);
                        }
                        TimesheetComments.Add(newComment);
                    }
                    // Runs before UpdateTimesheetDetailInfo, so the helper can still read the
                    // stored row with its old values and compare them with the new ones. It runs
                    // only when the request carried comments.
                    DCAACommentsForUpdate(configureInfo, timesheetDetailInfo, tgProfile, timesheetDb, TimesheetComments, tasks);
                }
                var tdDb = new TimesheetDB();
                tdDb.UpdateTimesheetDetailInfo(timesheetDetailInfo, configureInfo.UserId, ref createdByTimestamp);

            }
            catch (Exception ex)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }

        }

        /// <summary>
        /// For IsDCAA groups, compares the stored row with the new values field by field and writes
        /// history only when something changed. It splits both createDCAAString results on commas
        /// and keeps each new part that does not end with "-" and does not appear in the old parts;
        /// with old parts {a, b} and new parts {a, c}, only c goes into the "Modified:" text. The
        /// position is the comment count plus one, or -1 when there are no comments.
        /// </summary>
        private static void DCAACommentsForUpdate(ConfigureInfo configureInfo, TimesheetDetailInfo tiNew, TimesheetGroupProfile profileInfo, TimesheetDB timesheetDB, List<TimesheetCommentInfo> TimesheetComments, ArrayList tasks)
        {
            if (profileInfo.IsDCAA)
            {
                var tiOld = new TimesheetDB().GetTimesheetDetails(tiNew.TimesheetId).Find(x => x.TimesheetDetailId == tiNew.TimesheetDetailId);
                bool recordUnchanged = (tiNew.AccountId == tiOld.AccountId) && (tiNew.ProjectId == tiOld.ProjectId) &&
                                        (tiNew.PayrollCategoryId == tiOld.PayrollCategoryId) && (tiNew.IsBillable == tiOld.IsBillable) &&
                                        (tiNew.TaskId == tiOld.TaskId) && (tiNew.TimeDuration == tiOld.TimeDuration) &&
                                        (tiNew.TaskDate == tiOld.TaskDate) && (tiNew.Description.Trim() == tiOld.Description.Trim());
                if (!recordUnchanged)
                {
                    PayrollCategoryInfo[] payrolls = new CommonDB().GetPayrollList(configureInfo.GroupId, configureInfo.UserId, Constants.NotAvailable);
                    List<UserInfo> users = new UserDB().GetUsersByGroup(SortByName.FirstName, configureInfo.GroupId, UserType.ActiveUser, null);
                    DataTable clientProjects = new ProjectDB().GetClientAndProjectList(configureInfo.GroupId).Tables[0];
                    List<string> DCAAStringList = new List<string>();
                    string oldCommentString = new TimesheetDB().createDCAAString(tiOld, false, payrolls, clientProjects, tasks, users, configureInfo.UserId);
                    List<string> commentList = new List<string>(oldCommentString.Split(','));
                    List<string> newList = new List<string>(new TimesheetDB().createDCAAString(tiNew, true, payrolls, clientProjects, tasks, users, configureInfo.UserId).Split(','));
                    StringBuilder commentsString = new StringBuilder();
                    foreach (var item in newList)
                    {
                        if (!item.EndsWith("-") && !commentList.Contains(item))
                        {
                            commentsString.AppendLine(item.Trim() + ", ");
                        }
                    }
                    DCAAStringList.Add(oldCommentString);
                    StringBuilder modifiedComment = new StringBuilder();
                    modifiedComment.AppendLine("Modified: ");
                    modifiedComment.AppendLine(commentsString.ToString().Trim().TrimEnd(','));
                    DCAAStringList.Add(modifiedComment.ToString());
                    new CommonDB().RecordDcaaHistory(tiNew.TimesheetId, ApplicationType.Timesheet, DCAAStringList[0], DCAAStringList[1], configureInfo.UserId, TimesheetComments.Count == 0 ? -1 : TimesheetComments.Count + 1);
                }
            }
        }
        /// <summary>
        /// Delete a timesheet detail
        /// </summary>
        protected override OCServiceReturnStatus Delete(ConfigureInfo configureInfo, string serialId)
        {
            try
            {
                Util.DecryptSerial(serialId, out OCServiceType parameterType, out int timesheetId, out int timesheetDetailId);
                var timesheetId1Int = timesheetId;
                var timesheetDetailId1Int = timesheetDetailId;

                // Permission check
                try
                {
                    var urlSecurity = new SecurityObjectDB();
                    urlSecurity.CheckUrlSecurity(ObjectType.IfrmTimesheet, configureInfo, timesheetId1Int, configureInfo.UserId, false);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                var userTe = new CommonDB();
                bool isReadOnly = true;
                // As in Insert and Update, only a lookup that returns false lets the delete
                // proceed, and a failing lookup is reported as a permission error.
                int stageId = userTe.GetTeStageIdForUserId(timesheetId, configureInfo.UserId, ApplicationType.Timesheet, configureInfo);
                try
                {
                    isReadOnly = stageId == 0 ? userTe.GetTeReadonly(timesheetId, configureInfo.UserId, ApplicationType.Timesheet, configureInfo.IsAdmin) : userTe.GetTeReadonly(timesheetId, ApplicationType.Timesheet, stageId);
                }
                catch (Exception)
                {
                    throw new Exception("You don't have permission to access this resource.");
                }
                if (isReadOnly)
                {
                    throw new Exception("Timesheet is locked for you, deleting details to this timesheet is not possible");
                }

                var profileDb = new ProfileDB();
                var tgProfile = profileDb.GetTimesheetGroupProfile(configureInfo.GroupId);
                var timesheetDb = new TimesheetDB();
                List<TimesheetCommentInfo> TimesheetComments = timesheetDb.GetTimesheetInfoComments(timesheetId, false);
                // Gives 0 for an empty list, otherwise the highest CommentId; the deletion comment
                // takes the next id.
                int maxCommentId = TimesheetComments.Count == 0 ? 0 : (TimesheetComments.Count > 0 ? TimesheetComments.Max(tc => tc.CommentId) : 0);
                TimesheetCommentInfo newComment = new TimesheetCommentInfo();
                newComment.UserId = configureInfo.UserId;
                newComment.Comment = "Timesheet detail deleted";
                newComment.CommentId = maxCommentId + 1;
                newComment.TimesheetId = timesheetId;
                if (newComment.Comment != string.Empty)
                {
                    new TimesheetDB().InsertTimesheetCommentInfo(newComment, configureInfo.UserId, configureInfo);
                }
                TimesheetComments.Add(newComment);
                // Runs before the delete so the helper can still load the row it describes. The
                // count passed includes the comment just added, and the helper adds one more for
                // the history position.
                DCAACommentsForDelete(configureInfo, timesheetId1Int, timesheetDetailId1Int, tgProfile.IsDCAA, TimesheetComments.Count);
                var iReturn = new TimesheetDB().DeleteTimesheetDetailsByDetailId(timesheetId, timesheetDetailId, configureInfo.UserId);
                return iReturn == 0 ? OCServiceReturnStatus.Success : OCServiceReturnStatus.Fail;
            }
            catch (Exception ex)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }

        /// <summary>
        /// For IsDCAA groups, reloads the row that is about to be deleted, builds its DCAA string
        /// along with the payroll, user, client-project and task lists, and records it with the
        /// text "Removed". The position is commentsCount + 1, or -1 when the count is 0.
        /// </summary>
        private static void DCAACommentsForDelete(ConfigureInfo configureInfo, int timesheetId, int timesheetDetailId, bool isDCAA, int commentsCount)
        {
            if (isDCAA)
            {
                var tiDeleted = new TimesheetDB().GetTimesheetDetails(timesheetId).Find(x => x.TimesheetDetailId == timesheetDetailId);
                PayrollCategoryInfo[] payrolls = new CommonDB().GetPayrollList(configureInfo.GroupId, configureInfo.UserId, Constants.NotAvailable);
                List<UserInfo> users = new UserDB().GetUsersByGroup(SortByName.FirstName, configureInfo.GroupId, UserType.ActiveUser, null);
                DataTable clientProjects = new ProjectDB().GetClientAndProjectList(configureInfo.GroupId).Tables[0];
                var tasks = new TimesheetDB().GetTimesheetTasks(configureInfo.GroupId);
                List<string> DCAAStringList = new List<string>();
                DCAAStringList.Add(new TimesheetDB().createDCAAString(tiDeleted, false, payrolls, clientProjects, tasks, users, configureInfo.UserId));
                DCAAStringList.Add("Removed");
                new CommonDB().RecordDcaaHistory(timesheetId, ApplicationType.Timesheet, DCAAStringList[0], DCAAStringList[1], configureInfo.UserId, commentsCount == 0 ? -1 : commentsCount + 1);
            }
        }

    }
}
