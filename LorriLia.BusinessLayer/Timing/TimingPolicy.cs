/*
 * Shape that timing.json deserializes into: an enable flag and a user id.
 */
namespace LorriLia.BusinessLayer.Timing
{
    public sealed class TimingPolicy
    {
        public bool enable { get; set; }
        public string user_id { get; set; }
    }
}
