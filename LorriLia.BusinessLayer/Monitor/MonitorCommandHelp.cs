/*
 * Help text for one command type, with descriptions of its two arguments and its unit.
 */
namespace LorriLia.BusinessLayer.Monitor
{
    public class MonitorCommandHelp
    {
        public string Type { get; set; }
        public string Description { get; set; }
        public string Arg1 { get; set; }
        public string Arg2 { get; set; }
        public string Unit { get; set; }
    }
}
