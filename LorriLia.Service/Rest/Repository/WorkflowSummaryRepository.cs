/*
 * Reads and changes the workflow state of a timesheet, expense or time-off item identified by an
 * encrypted serial. GetDataSetAll needs a stageId and an entityId from the query. It decrypts the
 * entity to learn its kind and id, and loads the item to get its workflow type id. It then fetches
 * the actions available at that stage and packs them, with the group's other employees, into a
 * single WorkflowSummary. Insert decrypts the entity and a target user id, takes submit, approve
 * or reject from whichever user field is set, and applies that action through the matching data
 * layer. Errors in both paths become bad-request HTTP responses.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.BusinessLayer.Framework.Workflow;
using DataLayer = LorriLia.DBLayer;
using LorriLia.Service.Rest.Model.Json;
using BusinessLayer = LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.Utils;
using LorriLia.BusinessLayer.TE.Expense;
using LorriLia.BusinessLayer.Rules;
using LorriLia.BusinessLayer.TE.TimeOff;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Rules;
using LorriLia.DBLayer.TE;
using AccountDB = LorriLia.DBLayer.Account.UserDB;
using LorriLia.DBLayer.Account;
using Constants = LorriLia.Utils.Constants;
using WorkflowAction = LorriLia.BusinessLayer.Framework.Workflow.WorkflowAction;
using WorkflowType = LorriLia.BusinessLayer.Framework.Workflow.WorkflowType;
using TimesheetGroupProfile = LorriLia.BusinessLayer.Framework.Profile.TimesheetGroupProfile;
namespace LorriLia.Service.Rest.Repository
{
    public class WorkflowSummaryRepository : Repository<WorkflowSummary>
    {
        public WorkflowSummaryRepository(string userId, string groupId)
            : base(userId, groupId)
        {

        }

        public WorkflowSummaryRepository(string userId, string groupId, object item)
            : base(userId, groupId, item)
        {

        }

        protected override string GetETag(List<WorkflowSummary> timesheets)
        {
            return Util.GetMD5(timesheets);
        }

        protected override List<WorkflowSummary> GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters, out PageParameter pageParameter)
        {
            try
            {
                // Stays Unknown when the decrypted service type matches none of the three handled
                // kinds.
                int transactionTypeId = (int)ApplicationType.Unknown;

                // The default of -1 marks a missing parameter, which is rejected just below.
                int stageId = Util.GetValueFromQueryParameters(queryParameters, "stageId", -1);

                if (stageId == -1)
                {
                    throw new Exception("stageId is required.");
                }

                string entityId = Util.GetValueFromQueryParameters(queryParameters, "entityId", string.Empty);

                // These defaults stand when no entityId is supplied.
                OCServiceType ocServiceType = OCServiceType.Unknown;

                int itemId;
                int itemGroupId;

                if (entityId != string.Empty)
                {
                    // The serial yields the service type, the item id and the item's group id.
                    Util.DecryptSerial(entityId, out ocServiceType, out itemId, out itemGroupId);
                }
                else
                {
                    itemId = -1;
                }

                // These defaults fit a timesheet; the expense and time-off branches overwrite the
                // source type.
                string sSourceType = "timesheet";
                string worflowType = "manual";

                WorkflowDB workflowDB = new WorkflowDB();

                if (itemId == Constants.NotAvailable)
                {
                    throw new Exception("entityId is required.");
                }

                // Stays Manual if the service type matches no branch below.
                int iWorkflowTypeId = (int)WorkflowType.Manual;

                if (ocServiceType == OCServiceType.Timesheet)
                {
                    DataLayer.TE.TimesheetDB timesheetDB = new DataLayer.TE.TimesheetDB();

                    TimesheetInfo timesheetInfo = timesheetDB.GetTimesheetInfo(itemId, configureInfo, true);

                    iWorkflowTypeId = timesheetInfo.WorkflowTypeId;
                    transactionTypeId = (int)ApplicationType.Timesheet;

                }
                else if (ocServiceType == OCServiceType.Expense)
                {
                    DataLayer.TE.ExpenseDB expenseDB = new DataLayer.TE.ExpenseDB();

                    ExpenseInfo expenseInfo = expenseDB.GetExpenseInfo(itemId, configureInfo, true);

                    iWorkflowTypeId = expenseInfo.WorkflowTypeId;
                    transactionTypeId = (int)ApplicationType.Expense;

                    sSourceType = "expense";
                }
                else if (ocServiceType == OCServiceType.TimeOff)
                {
                    DataLayer.TE.TimeOffDB timeoffDB = new DataLayer.TE.TimeOffDB();

                    // Time-off is fetched by id alone, while timesheets and expenses also take
                    // configureInfo and a true flag.
                    TimeOffInfo timeoffInfo = timeoffDB.GetTimeOffInfo(itemId);

                    transactionTypeId = (int)ApplicationType.Timeoff;

                    iWorkflowTypeId = timeoffInfo.WorkFlowTypeId;

                    sSourceType = "timeOff";
                }

                // Maps the numeric type to a label: -1 gives noWorkflow, 0 gives disabled, 1 gives
                // manual, and any other value, such as 2, gives auto.
                if (iWorkflowTypeId == -1)
                {
                    worflowType = "noWorkflow";
                }
                else if (iWorkflowTypeId == 0)
                {
                    worflowType = "disabled";
                }
                else if (iWorkflowTypeId == 1)
                {
                    worflowType = "manual";
                }
                else
                {
                    worflowType = "auto";
                }

                // Actions are looked up by transaction type, stage, workflow type and item, with
                // NotAvailable as the final argument.
                WorkflowActions workflowActions = new WorkflowActions(workflowDB.GetWorkflowActions(transactionTypeId, stageId, (WorkflowType)iWorkflowTypeId, itemId, Constants.NotAvailable));

                List<UserInfo> userInfos = new AccountDB().GetUsersByGroup(SortByName.FirstName, configureInfo.GroupId, UserType.Employee, null);

                // Drops the calling user, so the caller does not appear among the candidate users
                // in the summary.
                userInfos = userInfos.FindAll(x => x.UserId != configureInfo.UserId);

                List<WorkflowSummary> workflowSummaries = new List<WorkflowSummary>();
                // Exactly one summary is built, so paging below sees a count of 1.
                workflowSummaries.Add(Converter.WorkflowSummary.ToModel(workflowActions, entityId, sSourceType, userInfos, worflowType, stageId));

                // Fills the out pageParameter that the override must set.
                pageParameter = GetPageParameter(workflowSummaries.Count, queryParameters, out int pageSize);

                return workflowSummaries;
            }
            catch (Exception e)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(e));
            }
        }

        /// <summary>
        /// Applies a workflow action to the item named by workflowSummary.EntityId and returns that
        /// same encrypted id.
        /// </summary>
        protected override string Insert(WorkflowSummary workflowSummary, ConfigureInfo configureInfo)
        {
            try
            {

                int entityId = -1;
                int entityGroupId = -1;

                OCServiceType ocServiceType = OCServiceType.Unknown;

                Util.DecryptSerial(workflowSummary.EntityId, out ocServiceType, out entityId, out entityGroupId);

                // The item id is copied here because entityId is overwritten when the target user
                // serials are decrypted below.
                int timeSheetId = entityId;

                // With no target user field set, the action stays Unknown and routeTo stays -1.
                WorkflowAction workflowAction = WorkflowAction.Unknown;

                int routeTo = -1;

                // The three checks run in the order submit, approve, reject, so the last non-empty
                // field wins: if both SubmitToUserId and RejectToUserId are set, the action is
                // Reject and it routes to the reject user.
                if (!string.IsNullOrEmpty(workflowSummary.SubmitToUserId))
                {
                    workflowAction = WorkflowAction.Submit;

                    OCServiceType ocTemp;

                    Util.DecryptSerial(workflowSummary.SubmitToUserId, out ocTemp, out entityId, out entityGroupId);

                    routeTo = entityId;
                }

                if (!string.IsNullOrEmpty(workflowSummary.ApproveToUserId))
                {
                    workflowAction = WorkflowAction.Approve;

                    OCServiceType ocTemp;

                    Util.DecryptSerial(workflowSummary.ApproveToUserId, out ocTemp, out entityId, out entityGroupId);

                    routeTo = entityId;
                }

                if (!string.IsNullOrEmpty(workflowSummary.RejectToUserId))
                {
                    workflowAction = WorkflowAction.Reject;

                    OCServiceType ocTemp;

                    Util.DecryptSerial(workflowSummary.RejectToUserId, out ocTemp, out entityId, out entityGroupId);

                    routeTo = entityId;
                }

                if (ocServiceType == OCServiceType.Timesheet)
                {
                    DataLayer.TE.TimesheetDB timesheetDB = new DataLayer.TE.TimesheetDB();

                    TimesheetInfo timesheetInfo = timesheetDB.GetTimesheetInfo(timeSheetId, configureInfo, true);

                    object[] messages = null;
                    List<string> sqlExpressions = new List<string>();

                    // Runs the timesheet SAVE rules in the PRE phase under TimeSheetErrorChecking;
                    // the results land in messages for GetError to scan.
                    RuleBaseDB.RunRule((int)ApplicationType.Timesheet, "SAVE", timesheetInfo, null, out messages, sqlExpressions, "TimeSheetErrorChecking", "PRE", -1, null, configureInfo, -1);

                    string errorMessage = GetError(messages);

                    // Any ERROR result stops the request before the timesheet status is changed.
                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        throw new Exception(errorMessage);
                    }

                    TimesheetGroupProfile timesheetGroupProfile = new ProfileDB().GetTimesheetGroupProfile(configureInfo.GroupId);

                    // A password is checked only at the Submit stage, and only when the group's
                    // timesheet profile requires one; a null password is passed on as an empty
                    // string.
                    if (workflowSummary.StageId == (int)WorkflowStage.Submit && timesheetGroupProfile.IsDcaaRequirePasswordBeforeSubmit)
                    {
                        string strMsg;

                        UserLoginInfo userLoginInfo = new MainDB().GetUserData(configureInfo.EmailAddress, string.IsNullOrEmpty(workflowSummary.Password) ? string.Empty : workflowSummary.Password, false, out strMsg);

                        // A null login result means the caller's email and password were not
                        // accepted.
                        if (userLoginInfo == null)
                        {
                            throw new Exception("Password is incorrect or not supplied");
                        }
                    }

                    // Reached only after the rule check and the optional password check have
                    // passed.
                    timesheetDB.UpdateTimesheet(timesheetInfo, workflowAction, routeTo, workflowSummary.StageId, false, configureInfo);
                }
                else if (ocServiceType == OCServiceType.Expense)
                {
                    DataLayer.TE.ExpenseDB expenseDB = new DataLayer.TE.ExpenseDB();

                    ExpenseInfo expenseInfo = expenseDB.GetExpenseInfo(timeSheetId, configureInfo, true);

                    // Expenses get the action applied directly, with no rule or password step.
                    expenseDB.UpdateExpense(expenseInfo, workflowAction, routeTo, workflowSummary.StageId, configureInfo);
                }
                else if (ocServiceType == OCServiceType.TimeOff)
                {
                    DataLayer.TE.TimeOffDB timeoffDB = new DataLayer.TE.TimeOffDB();

                    TimeOffInfo timeoffInfo = timeoffDB.GetTimeOffInfo(timeSheetId);

                    // The history row is written before the workflow update, with UTC timestamps
                    // formatted as day/month/year and 24-hour time.
                    timeoffDB.insertTimeoffHistory(timeSheetId, configureInfo.UserId, workflowAction.ToString(), DateTime.UtcNow.ToString("dd/MM/yyyy HH:mm:ss"), workflowAction.ToString(), string.Empty, DateTime.UtcNow.ToString("dd/MM/yyyy HH:mm:ss"));

                    WorkflowDB workflowDB = new WorkflowDB();

                    // The workflow definition is resolved for the owner of the time-off, not for
                    // the caller.
                    WorkflowDefinitionInfo workflowDefinitionInfo = workflowDB.GetWorkflowDefinitionInfo(configureInfo.GroupId, timeoffInfo.UserId, (int)ApplicationType.Timeoff);

                    // Combines the caller as the actor, the item owner, the chosen action, the
                    // route target, the stage and the time-off start and end dates.
                    WorkflowInfo workflowInfo = new WorkflowInfo();

                    workflowInfo.UserId = configureInfo.UserId;
                    workflowInfo.ApplicationId = (int)ApplicationType.Timeoff;
                    workflowInfo.ObjectId = timeSheetId;
                    workflowInfo.ActionId = (int)workflowAction;
                    workflowInfo.WorkflowTypeId = (int)workflowDefinitionInfo.WorkflowType;
                    workflowInfo.WorkflowDefinitionId = workflowDefinitionInfo.WorkflowDefinitionId;
                    workflowInfo.RouteToUserId = routeTo;
                    workflowInfo.StageId = workflowSummary.StageId;
                    workflowInfo.ItemUserId = timeoffInfo.UserId;
                    workflowInfo.WeekStartingDate = timeoffInfo.StartDate;
                    workflowInfo.PeriodEndDate = timeoffInfo.EndDate;

                    int count = workflowDB.UpdateUserWorkflow(workflowInfo, configureInfo, timeoffInfo.Hours, string.Empty);

                    // Any non-zero return from UpdateUserWorkflow is treated as failure and raises
                    // a localized message.
                    if (count != 0)
                    {
                        throw new Exception(new OCResources()["User Workflow Setup failed"]);
                    }
                }

                // Echoes back the encrypted entity id that was passed in.
                return workflowSummary.EntityId;
            }
            catch (Exception exception)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(exception));
            }
        }

        /// <summary>
        /// Each rule result is cast to ActionInfo, whose ArgumentList holds a severity in slot 0
        /// and message text in slot 1; only entries marked ERROR are gathered into one string.
        /// </summary>
        private string GetError(object[] errorObjs)
        {
            string error = string.Empty;

            foreach (object obj in errorObjs)
            {
                ActionInfo actionInfo = (ActionInfo)obj;

                string[] messageArray = actionInfo.ArgumentList;

                bool isError = messageArray[0].Equals("ERROR");

                if (isError)
                {
                    if (error.Length > 0)
                    {
                        // For example, errors "A" then "B" produce "A\r\n * B", which becomes
                        // "Error: A\r\n * B" on return.
                        error = error + "\r\n * " + messageArray[1];
                    }
                    else
                    {
                        error = messageArray[1];
                    }
                }
            }

            // Returns an empty string when there are no errors, which the caller tests with
            // IsNullOrEmpty.
            return error.Length > 0 ? "Error: " + error : error;
        }
    }
}
