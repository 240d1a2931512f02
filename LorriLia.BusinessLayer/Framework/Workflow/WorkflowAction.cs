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
        ApproveCancellation = 10,
        Create, ReSubmit, SET_FIRST_STAGE_ASSIGNEE,
        // The submitter takes a submitted report back (the expense entry page's workflow buttons).
        Recall,
        // A punch clock check-in, the last action of a timesheet the punch clock still fills.
        PunchIn,
        // Other names of the actions above.
        None = NoAction, SAVED = Save, MODIFIED = Save, CANCELLED = Cancel, Cancelled = Cancel, SUBMITTED = Submit,
        Submitted = Submit, COMPLETED = Complete, REJECTED = Reject, APPROVED = Approve, Approved = Approve,
        REROUTED = Reroute, ApproveCancelRequest = ApproveCancellation, RejectCancelRequest = RejectCancellation, Unknown = NoAction,
        Initialized = Create,
        SubmitTo = Submit, ApproveTo = Approve, RejectTo = Reject, Edit = Save
    }
}
