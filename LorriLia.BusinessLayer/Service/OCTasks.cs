/*
 * Holds two lists of tasks, private and group, as an OCService with OCServiceType.OCServiceTasks.
 * A group id and a user id go to the three-argument base constructor. Tasks arrive either already
 * wrapped as OCTask arrays or as TaskInfo arrays, which the last constructor wraps one by one. The
 * Sid, Lock, Command and Checksum overrides forward unchanged to the base. Dump nests each task's
 * own dump inside this object's parentheses.
 */
using System.Text;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Service;
using LorriLia.BusinessLayer.Desktop.Tasks;

namespace LorriLia.BusinessLayer.Service
{
    public class OCTasks : OCService, IOCService
    {
        private OCTask[] _privateTasks;
        private OCTask[] _groupTasks;

        public OCTasks()
        {
            this._privateTasks = null;
            this._groupTasks = null;
        }

        public OCTasks(int groupId, int userId)
            : base(OCServiceType.OCServiceTasks, groupId, userId)
        {
            this._privateTasks = null;
            this._groupTasks = null;
        }

        public OCTasks(int groupId, int userId, OCTask[] privateTasks, OCTask[] groupTasks)
            : base(OCServiceType.OCServiceTasks, groupId, userId)
        {
            this._privateTasks = privateTasks;
            this._groupTasks = groupTasks;
        }

        /// <summary>
        /// Builds one OCTask per TaskInfo, in the same order. For example, three private infos give
        /// a three-element PrivateTasks array, with index 0 wrapping privateTaskInfos[0]. A null
        /// input array leaves its list null, while a null element throws in the OCTask constructor.
        /// </summary>
        public OCTasks(int groupId, int userId, TaskInfo[] privateTaskInfos, TaskInfo[] groupTaskInfos)
        : base(OCServiceType.OCServiceTasks, groupId, userId)
        {
            if (privateTaskInfos != null)
            {
                this._privateTasks = new OCTask[privateTaskInfos.Length];
                for (int i = 0; i < privateTaskInfos.Length; i++)
                {
                    this._privateTasks[i] = new OCTask(privateTaskInfos[i]);
                }
            }

            if (groupTaskInfos != null)
            {
                this._groupTasks = new OCTask[groupTaskInfos.Length];
                for (int i = 0; i < groupTaskInfos.Length; i++)
                {
                    this._groupTasks[i] = new OCTask(groupTaskInfos[i]);
                }
            }
        }

        public OCTask[] PrivateTasks
        {
            get
            {
                return this._privateTasks;
            }
            set
            {
                this._privateTasks = value;
            }
        }

        public OCTask[] GroupTasks
        {
            get
            {
                return this._groupTasks;
            }
            set
            {
                this._groupTasks = value;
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
        /// Both lists must be non-null, since each loop enumerates its field directly; an empty
        /// array adds nothing. Each task adds its own parenthesised group. For example, one private
        /// task and one group task give the outer opening parenthesis and base text, then two
        /// parenthesised task groups with no separators, then the closing parenthesis.
        /// </summary>
        public override string Dump()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("(");
            sb.Append(base.Dump());
            
            foreach (OCTask privateTask in this._privateTasks)
            {
                sb.Append(privateTask.Dump());
            }

            foreach (OCTask groupTask in this._groupTasks)
            {
                sb.Append(groupTask.Dump());
            }

            sb.Append(")");

            return sb.ToString();
        }
    }
}
