using System;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.TE.Timesheet
{
    /// <summary>
    /// Details related to a row (task) in a timesheet is captured in this class.
    /// </summary>
    [Serializable()]
    public class TimesheetTaskInfo : IComparable
    {
        /// <summary>
        /// Initializes the TimesheetTaskInfo class members.
        /// </summary>
        public TimesheetTaskInfo()
        {

            _taskId = Utils.Constants.NotAvailable;
            _taskCode = string.Empty;
            _taskName = string.Empty;
            _isBillable = string.Empty;
            _allowBillableModify = string.Empty;
            _accountId = Utils.Constants.NotAvailable;
            _projectId = Utils.Constants.NotAvailable;
            _isActive = string.Empty;
            _groupId = Utils.Constants.NotAvailable;

        }

        /// <summary>
        /// The key is TaskId alone, so the same task always gives the same key, whatever its
        /// billable flags.
        /// </summary>
        public string TimesheetTaskKey
        {
            get
            {
                return _taskId.ToString();
            }
        }

        public bool IsTaskCodeAndNameEmpty
        {
            get
            {
                return (this.TaskCode == string.Empty) && (this.TaskName == string.Empty);
            }
        }

        /// <summary>
        /// Gives TaskId, IsBillable and AllowBillableModify separated by pipes, for example
        /// "12|Y|N". A reader that splits it depends on this order.
        /// </summary>
        public string TimesheetTaskAndBillable
        {
            get
            {
                return string.Format("{0}|{1}|{2}", _taskId, _isBillable, _allowBillableModify);
            }
        }

        public string TimesheetTaskNameAndCode
        {
            get
            {
                return _taskCode.ToString() + " - " + _taskName;
            }
        }

        /// <summary>
        /// Gets or sets a group identifier.
        /// </summary>
        public int GroupId
        {
            get { return this._groupId; }
            set { this._groupId = value; }
        }

        /// <summary>
        /// Gets or Sets a Task Id.
        /// </summary>
        public int TaskId
        {
            get { return this._taskId; }
            set { this._taskId = value; }
        }
        /// <summary>
        /// Gets or Sets a Task Code.
        /// </summary>
        public string TaskCode
        {
            get { return this._taskCode; }
            set { this._taskCode = value; }
        }
        /// <summary>
        /// Gets or Sets a Task Name.
        /// </summary>
        public string TaskName
        {
            get { return this._taskName; }
            set { this._taskName = value; }
        }
        /// <summary>
        /// Gets or sets a value to indicate whether the associated entry will be billed or not.
        /// </summary>
        public string IsBillable
        {
            get { return this._isBillable; }
            set { this._isBillable = value; }
        }
        /// <summary>
        /// Gets or sets a value to decide whether to allow modification to the Billable flag.
        /// </summary>
        public string AllowBillableModify
        {
            get { return this._allowBillableModify; }
            set { this._allowBillableModify = value; }
        }
        /// <summary>
        /// Gets or sets the account identifier.
        /// </summary>
        public int AccountId
        {
            get { return this._accountId; }
            set { this._accountId = value; }
        }
        /// <summary>
        /// Gets or sets the project identifier.
        /// </summary>
        public int ProjectId
        {
            get { return this._projectId; }
            set { this._projectId = value; }
        }
        /// <summary>
        /// Gets or sets a value to decide whether a Task entry is active in workgroup or not.
        /// </summary>
        public string IsActive
        {
            get { return this._isActive; }
            set { this._isActive = value; }
        }

        /// <summary>
        /// Two tasks are equal when they have the same exact type and the same TaskId. Objects of
        /// other types fall back to reference equality.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj != null)
            {
                if (obj.GetType().Equals(this.GetType()))
                {
                    TimesheetTaskInfo info = obj as TimesheetTaskInfo;
                    if (info != null)
                    {
                        return (this._taskId == info.TaskId);
                    }
                }
            }
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            // Tasks with TaskId 0 always hash to 0. Other values hash by TaskId, so equal tasks
            // always get equal hash codes.
            return (this.TaskId != 0 ? this._taskId.GetHashCode() : 0);
        }

        /// <summary>
        /// The cast throws for an object that is not a TimesheetTaskInfo. A TaskId of -1 on either
        /// task always sorts first. The this == null checks can never be true on an instance
        /// call.
        /// </summary>
        public int CompareTo(object obj)
        {
            TimesheetTaskInfo info = (TimesheetTaskInfo)obj;
            if (this == null && info == null)
            {
                return 0;
            }
            else if (this == null && info != null)
            {
                return -1;
            }
            else if (this != null && info == null)
            {
                return 1;
            }
            else if (info.TaskId == -1 || this._taskId == -1)
                return (info.TaskId == -1).CompareTo(this._taskId == -1);
            else
                return this._taskId.CompareTo(info.TaskId);
        }


        #region private members
        private int _taskId;
        private string _taskCode;
        private string _taskName;
        private string _isBillable;
        private string _allowBillableModify;
        private int _accountId;
        private int _projectId;
        private string _isActive;
        private int _groupId;
        #endregion
    }
}
