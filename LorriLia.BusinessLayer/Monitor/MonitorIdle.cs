/*
 * Per-agent idle state: a routine flag and an idle count.
 */
namespace LorriLia.BusinessLayer.Monitor
{
    public class MonitorIdle
    {
        public int AgentId { get; set; }
        public bool IsIdleRoutine { get; set; }
        public int IdleCount { get; set; }
    }
}
