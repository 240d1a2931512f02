/*
 * Carries the result of a workflow routing step: the chosen action, the user to route to, the
 * stage and, optionally, the next TE. It converts to and from a flat JSON object, and Stringify
 * writes the same six keys that the JSON constructor reads.
 */
using System;
using LorriLia.BusinessLayer.Framework.Workflow;
using LorriLia.BusinessLayer.TE;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LorriLia.General.Workflow
{
    /// <summary>
    /// Event argument data for workflow actions. WorkflowRoutingEventArgs exposes the
    /// chosen action and an optional RouteToUserId.
    /// </summary>
    public class WorkflowRoutingEventArgs : EventArgs
    {
        /// <summary>
        /// Every constructor assigns all three fields, so these initial values are replaced when
        /// the object is created.
        /// </summary>
        private WorkflowAction _workflowAction = WorkflowAction.Unknown;
        private int _routeTouserId = LorriLia.Utils.Constants.NotAvailable;
        private int _stageId = LorriLia.Utils.Constants.NotAvailable;

        /// <summary>
        /// This form puts the event at the Active stage and leaves NextTEInfo null.
        /// </summary>
        public WorkflowRoutingEventArgs(WorkflowAction Action, int routeTouserId)
        {
            _workflowAction = Action;
            _routeTouserId = routeTouserId;
            _stageId = (int)TEInfo.Stage.Active;
            NextTEInfo = null;
        }

        public WorkflowRoutingEventArgs(WorkflowAction Action, int routeTouserId, int StageId)
        {
            _workflowAction = Action;
            _routeTouserId = routeTouserId;
            _stageId = StageId;
            NextTEInfo = null;
        }

        public WorkflowRoutingEventArgs(WorkflowAction Action, int routeTouserId, int StageId, TEInfo nextTE)
        {
            _workflowAction = Action;
            _routeTouserId = routeTouserId;
            _stageId = StageId;
            NextTEInfo = nextTE;
        }

        /// <summary>
        /// Values are read by indexing the parsed token through dynamic, so each one is converted
        /// to its field's type at runtime.
        /// </summary>
        public WorkflowRoutingEventArgs(string json)
        {
            dynamic o = JsonConvert.DeserializeObject(json);
            _workflowAction = o["WorkflowActionId"];
            _routeTouserId = o["RouteToUserId"];
            _stageId = o["StageId"];
            // A next TE is created only when nextTEId is present, and its stage and workflow type
            // are then read from the companion keys.
            if (o["nextTEId"] != null)
            { 
                NextTEInfo = new TEInfo();
                NextTEInfo.Id = o["nextTEId"];
                NextTEInfo.StageId = o["nextTEStageId"];
                NextTEInfo.WorkflowTypeId = o["nextTEWorkflowTypeId"];
            }

        }

        #region Properties
        public WorkflowAction WorkflowAction
        {
            get
            {
                return _workflowAction;
            }
        }

        public int RouteToUserId
        {
            get
            {
                return _routeTouserId;
            }
        }

        public int StageId
        {
            get
            {
                return _stageId;
            }
        }

        public TEInfo NextTEInfo { get; set; }

        /// <summary>
        /// Builds compact, single-line JSON and writes the action as its integer value. The three
        /// next-TE keys are always written, and they hold null when NextTEInfo is null.
        /// </summary>
        public string Stringify
        {
            get
            {
                JObject o = new JObject();
                o.Add("WorkflowActionId", (int)WorkflowAction);
                o.Add("RouteToUserId", RouteToUserId);
                o.Add("StageId", StageId);
                o.Add("nextTEId", NextTEInfo?.Id);
                o.Add("nextTEStageId", NextTEInfo?.StageId);
                o.Add("nextTEWorkflowTypeId", NextTEInfo?.WorkflowTypeId);
                string json = JsonConvert.SerializeObject(o, Formatting.None);
                return json;
            }
        }
        #endregion
    }
}
