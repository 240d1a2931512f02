/*
 * One reading of a command on an agent: a numeric value, a return code and an error message.
 */
namespace LorriLia.BusinessLayer.Monitor
{
    public class MonitorValue
    {
        public int AgentId { get; set; }
        public int MonitorCommandId { get; set; }
        public double Value { get; set; }
        public int ReturnCode { get; set; }
        public string ErrorMessage { get; set; }
    }
}
