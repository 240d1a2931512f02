/*
 * Five time-off request states, from Pending (0) through Cancelled (4).
 */
namespace LorriLia.BusinessLayer.TE
{
    public enum TimeOffRequestStatus
    {
        Pending,
        Approved,
        Reject,
        CancelRequest,
        Cancelled
    }
}
