/*
 * Per-request holder of request id, user id and a timing switch defaulting to off.
 */
namespace LorriLia.BusinessLayer.Timing
{
    public sealed class TimingContext
    {
        public string RequestId { get; set; }
        public string UserId { get; set; }

        public bool TimingEnabled { get; set; } = false;
    }
}
