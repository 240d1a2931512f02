/*
 * Warning and error thresholds for a command type; either may be null.
 */
namespace LorriLia.BusinessLayer.Monitor
{
    public class MonitorCommandLimit
    {
        public string Type { get; set; }
        public int? WarningLimit { get; set; }
        public int? ErrorLimit { get; set; }
        public bool IsLowLimit { get; set; } = false;
    }
}
