/*
 * Eight request statuses numbered 0 to 7, and extra names sharing those values.
 */
namespace LorriLia.BusinessLayer. TE.TimeOff{
	
	public enum TimeOffRequestStatus
	{
		Pending=0,
		Approved=1,
		Reject=2,
		CancelRequest=3,
		Cancelled=4,
		Submitted=5,
		Saved=6,
		CancelRequestRejected=7,
		// Other names of the statuses above.
		Decline=Reject,
		RequestCancellation=CancelRequest,
		/// <summary>
		/// CnclPending and ApprovedCancelRequested also equal 3, so they read back as
		/// CancelRequest.
		/// </summary>
		Rejected=Reject, CnclPending=CancelRequest, ApprovedCancelRequested=CancelRequest
	}
}
