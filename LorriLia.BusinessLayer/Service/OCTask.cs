/*
 * Wraps a single TaskInfo as an OCService, passing OCServiceType.OCServiceTask and the task id to
 * the base. The Sid, Lock, Command and Checksum overrides forward unchanged to the base. Dump puts
 * the base text and the task's own dump inside one pair of parentheses. OCTasks builds its lists
 * from instances of this class.
 */
using System.Text;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Service;
using LorriLia.BusinessLayer.Desktop.Tasks;

namespace LorriLia.BusinessLayer.Service
{
    public class OCTask : OCService, IOCService
    {
        private TaskInfo _taskInfo;

        public OCTask()
        {
            this._taskInfo = null;
        }

        public OCTask(int taskId)
            : base(OCServiceType.OCServiceTask, taskId)
        {
            this._taskInfo = null;
        }

        /// <summary>
        /// taskInfo.TaskId is read in the base call, so a null TaskInfo throws before the field is
        /// set. OCTasks uses this constructor for each TaskInfo it receives.
        /// </summary>
        public OCTask(TaskInfo taskInfo)
            : base(OCServiceType.OCServiceTask, taskInfo.TaskId)
        {
            this._taskInfo = taskInfo;
        }

        public TaskInfo TaskInfo
        {
            get
            {
                return this._taskInfo;
            }
            set
            {
                this._taskInfo = value;
            }
        }

        public override string Sid
        {
            get
            {
                return base.Sid;
            }
            set
            {
                base.Sid = value;
            }
        }

        public override bool Lock
        {
            get
            {
                return base.Lock;
            }
            set
            {
                base.Lock = value;
            }
        }

        public override BusinessConstants.OCServiceCommand Command
        {
            get
            {
                return base.Command;
            }
            set
            {
                base.Command = value;
            }
        }

        public override string Checksum
        {
            get
            {
                return base.Checksum;
            }
            set
            {
                base.Checksum = value;
            }
        }

        /// <summary>
        /// Needs TaskInfo to be set. The first two constructors leave it null, and this then
        /// throws.
        /// </summary>
        public override string Dump()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("(");
            sb.Append(base.Dump());
            sb.Append(this._taskInfo.Dump());
            sb.Append(")");

            return sb.ToString();
        }

    }
}
