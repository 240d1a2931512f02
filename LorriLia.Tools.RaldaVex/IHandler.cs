using System.Windows.Forms;
using Microsoft.Win32.TaskScheduler;

namespace LorriLia.Tools.RaldaVex
{
    /// <summary>What the wizard asks of each page in its chain.</summary>
    public interface IHandler
    {
        Control GetPanel();
        bool Validate();
        string GetError();
        Request GetRequest();
        void ProcessRequest(Request request);
    }

    /// <summary>The wizard modes and the parts a backup holds.</summary>
    public enum ActivityKind { Backup, Restore, Database, Configuration, Documents }

    /// <summary>When and as whom the scheduled backup runs.</summary>
    public class SchedulerInfo
    {
        public bool IsScheduled { get; set; }
        public string TaskUserName { get; set; }
        public string TaskPwd { get; set; } = string.Empty;
        public bool RunOnlyIfLoggedOn { get; set; }
        /// <summary>1 daily, otherwise weekly on TaskDow.</summary>
        public int TaskPeriod { get; set; }
        public int TaskHrs { get; set; }
        public int TaskMin { get; set; }
        public DaysOfTheWeek TaskDow { get; set; }
    }
}
