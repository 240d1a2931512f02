/*
 * Builds the workflow summary model from a WorkflowActions set and a user list, and builds a
 * WorkflowInfo from a summary and caller-supplied ids. ToModel takes the route-to users for
 * submit, approve and reject and encodes each as a User serial. GetUserListModel does the same for
 * each user in the list. FromModel takes nearly every value from its arguments, and only StageId
 * from the summary.
 */
using LorriLia.BusinessLayer.Account;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Framework.Workflow;
using LorriLia.Component;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;
using WorkflowAction = LorriLia.BusinessLayer.Framework.Workflow.WorkflowAction;

namespace LorriLia.Service.Rest.Repository.Converter
{
    public  class WorkflowSummary
    {
        public static Model.Json.WorkflowSummary ToModel(BusinessLayer.Framework.Workflow.WorkflowActions workflowActions, string entityId, string entityType, List<UserInfo> userInfoList, string workflowType, int stageId)
        {
            // GetRouteToUserId returning -1 means no route-to user for that action; each such case
            // becomes null in the model below.
            int submitToUserId = workflowActions.GetRouteToUserId(WorkflowAction.Submit);
            int approveToUserId = workflowActions.GetRouteToUserId(WorkflowAction.Approve);
            int rejectToUserId = workflowActions.GetRouteToUserId(WorkflowAction.Reject);

            // Each route-to id is null when -1 and an encoded User serial otherwise; for example,
            // an approve id of -1 gives ApproveToUserId null.
            return new Model.Json.WorkflowSummary { EntityId = entityId.ToString(), EntityType = entityType.ToString(), WorkflowType = workflowType, StageId = stageId, SubmitToUserId = submitToUserId == -1 ? null : Util.EncryptSerial(OCServiceType.User, submitToUserId), ApproveToUserId = approveToUserId == -1 ? null : Util.EncryptSerial(OCServiceType.User, approveToUserId), RejectToUserId = rejectToUserId == -1 ? null : Util.EncryptSerial(OCServiceType.User, rejectToUserId), Users = GetUserListModel(userInfoList) };
        }

        /// <summary>
        /// Keeps the input order and gives an empty list for an empty input.
        /// </summary>
        private static List<User> GetUserListModel(List<UserInfo> userInfoList)
        {
            List<User> userList = new List<User>();
            foreach (UserInfo userInfo in userInfoList)
            {
                userList.Add(new User { Id = Util.EncryptSerial(OCServiceType.User, userInfo.UserId), Name = userInfo.FullName, Email = userInfo.EmailAddress });
            }
            return userList;
        }

        public static WorkflowInfo FromModel(Model.Json.WorkflowSummary workflowSummary, int applicationTypeId, int entityId, int entityUserId, int workflowActionId, int workflowTypeId, int routeToUserId, int workflowDefinitionId, DateTime fromDate, DateTime toDate, ConfigureInfo configureInfo)
        {
            int objectId = -1, userId = -1;
            OCServiceType serviceType = OCServiceType.Unknown;
            Util.DecryptSerial(workflowSummary.EntityId, out serviceType, out objectId, out userId);
            WorkflowInfo workflowInfo = new WorkflowInfo();
            workflowInfo.UserId = entityUserId;
            workflowInfo.ApplicationId = applicationTypeId;
            // ObjectId and UserId come from the entityId and entityUserId arguments.
            workflowInfo.ObjectId = entityId;
            workflowInfo.ActionId = workflowActionId;
            workflowInfo.WorkflowTypeId = workflowTypeId;
            workflowInfo.WorkflowDefinitionId = workflowDefinitionId;
            workflowInfo.RouteToUserId = routeToUserId;
            workflowInfo.StageId = workflowSummary.StageId;
            // ItemUserId is always the current user, while RouteToUserId is the caller's argument.
            workflowInfo.ItemUserId = configureInfo.UserId;
            workflowInfo.WeekStartingDate = fromDate;
            workflowInfo.PeriodEndDate = toDate;
            return workflowInfo;
        }
    }
}
