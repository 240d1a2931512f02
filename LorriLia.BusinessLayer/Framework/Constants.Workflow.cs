namespace LorriLia.BusinessLayer.Framework
{
    public static partial class Constants
    {
        /// <summary>
        /// The status of a workflow item; an Incomplete item at stage 1 has not been submitted yet.
        /// </summary>
        public enum Status { Incomplete }

        /// <summary>
        /// Stage ids of a workflow: stage 1 is the submitter's.
        /// </summary>
        public enum WorkflowStage { Submit = 1, Pending = Submit }

        public enum WorkflowState { Submitted = WorkflowStage.Submit }
    }
}
