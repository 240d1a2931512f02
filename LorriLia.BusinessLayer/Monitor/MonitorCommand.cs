/*
 * Describes one monitor command by id, name and type, with two string arguments and a unit.
 */
namespace LorriLia.BusinessLayer.Monitor
{
    public class MonitorCommand
    {
        public int MonitorCommandId { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string Arg1 { get; set; }
        public string Arg2 { get; set; }
        public string Unit { get; set; }
    }
}
