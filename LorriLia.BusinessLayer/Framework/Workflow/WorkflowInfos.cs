using System;
using System.Collections;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Framework.Workflow
{
    /// <summary>
    /// The approval workflow of an application for an organization (or one user): its type, its
    /// stages (WorkflowDefinitionDetailsInfo) and the statuses that notify (WorkflowInboxNotificationsInfo).
    /// </summary>
    [Serializable()]
    public class WorkflowDefinitionInfo
    {
        public int WorkflowDefinitionId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public int ApplicationId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public int GroupId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        /// <summary>The user the workflow is for; NotAvailable for the whole organization.</summary>
        public int ForUserId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public WorkflowType WorkflowType { get; set; }
        public ArrayList WorkflowDefinitionDetails { get; set; } = new ArrayList();
        public ArrayList WorkflowInboxNotifications { get; set; } = new ArrayList();
    }

    /// <summary>
    /// A stage of a workflow: who approves it and the default status and in/out box.
    /// </summary>
    [Serializable()]
    public class WorkflowDefinitionDetailsInfo
    {
        public int WorkflowDefinitionId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public int StageId { get; set; }
        public int UserId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public int DefaultStatusId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        /// <summary>One letter; empty for none.</summary>
        public string DefaultIoBox { get; set; } = string.Empty;
    }

    [Serializable()]
    public class WorkflowInboxNotificationsInfo
    {
        public int WorkflowDefinitionId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public int StatusId { get; set; }
        public string Status { get; set; } = string.Empty;
    }

    /// <summary>
    /// An action taken on an item (timesheet, expense, time off) of a workflow.
    /// </summary>
    [Serializable()]
    public class WorkflowInfo
    {
        public int UserId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public int ApplicationId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public int ObjectId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public int ActionId { get; set; }
        public int WorkflowTypeId { get; set; }
        public int WorkflowDefinitionId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public int RouteToUserId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public int StageId { get; set; }
        public int ItemUserId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public DateTime WeekStartingDate { get; set; }
        public DateTime PeriodEndDate { get; set; }
    }

    /// <summary>
    /// A line of an item's workflow history.
    /// </summary>
    [Serializable()]
    public class WorkflowHistoryInfo
    {
        public int ApplicationId { get; set; }
        public int id { get; set; }
        public int UserId { get; set; }
        public string Name { get; set; } = string.Empty;
        public int ActionId { get; set; }
        public string Action { get; set; } = string.Empty;
        public string ActionType { get; set; } = string.Empty;
        public DateTime ActionTimestamp { get; set; }
    }

    /// <summary>
    /// An action the current stage of an item allows, and the user it routes the item to.
    /// </summary>
    [Serializable()]
    public class WorkflowActionInfo
    {
        public WorkflowAction Action { get; set; }
        public string ActionName { get; set; } = string.Empty;
        public string ActionType { get; set; } = string.Empty;
        public int RouteToUserId { get; set; } = LorriLia.Utils.Constants.NotAvailable;
        public string RouteToUserLastName { get; set; } = string.Empty;
        public string RouteToUserFirstName { get; set; } = string.Empty;
    }

    /// <summary>
    /// The actions (WorkflowActionInfo) allowed on an item.
    /// </summary>
    public class WorkflowActions
    {
        private readonly ArrayList actions;

        public WorkflowActions(ArrayList actions)
        {
            this.actions = actions ?? new ArrayList();
        }

        private WorkflowActionInfo Find(WorkflowAction action)
        {
            foreach (WorkflowActionInfo info in actions)
                if (info.Action == action) return info;
            return null;
        }

        public bool IsActionAllowed(WorkflowAction action)
        {
            return Find(action) != null;
        }

        /// <summary>NotAvailable when the action is not allowed.</summary>
        public int GetRouteToUserId(WorkflowAction action)
        {
            var info = Find(action);
            return info == null ? LorriLia.Utils.Constants.NotAvailable : info.RouteToUserId;
        }

        public string GetRouteToUserName(WorkflowAction action)
        {
            var info = Find(action);
            return info == null ? string.Empty : OCConvert.ToFullName(info.RouteToUserLastName, info.RouteToUserFirstName);
        }
    }
}
