namespace LorriLia.BusinessLayer.Framework.Workflow
{
    /// <summary>
    /// Values are explicit. NoAction is 0, which is also the default value, and the cancellation
    /// actions take 8-10.
    /// </summary>
    public enum WorkflowAction
    {
        NoAction = 0,
        Save = 1,
        Cancel = 2,
        Submit = 3,
        Complete = 4,
        Reject = 5,
        Approve = 6,
        Reroute = 7,
        RequestCancellation = 8,
        RejectCancellation = 9,
        ApproveCancellation = 10
    }
}
