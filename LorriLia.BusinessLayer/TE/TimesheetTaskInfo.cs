using System;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.TE
{
	/// <summary>
	/// Summary description for TimesheetTaskInfo.
	/// </summary>
	[Serializable()]
    public class TimesheetTaskInfo : IComparable
	{
		#region Class Level Variable Declarations

        private int _taskId;
        // The ID the timesheet task.

		private string _taskCode;
		// The time entry task code. This is the code used for a task for time entry.

        private string _taskName;
        // The time entry task name. This is the name of the task used for time entry.

        private string _isBillable;
        // Whether T&E Task is Billable or not. "Y" - Yes | "N" - No

        private string _allowBillableModify;
        // Whether the user can modify the Billable option in timesheet or not. "Y" - Yes | "N" - No

        private int _accountId;
        // Account ID of the project that contains this T&E Task.

        private int _projectId;
        // The T&E Task's project ID.

        private string _isActive;
        // Is this T&E Task Active or not.

        private int _groupId;
        // Timesheet task group ID. 
        // This refers to the TimesheetTaskGroup ID.
        // This is used for task approval only.            

        #endregion


        #region Constructors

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


        #endregion


        #region Public Properties

        public string TimesheetTaskKey
        {
            get { return _taskId.ToString(); }
        }

        public bool IsTaskCodeAndNameEmpty
        {
            get { return (this.TaskCode == string.Empty) && (this.TaskName == string.Empty); }
        }

        public string TimesheetTaskAndBillable
        {
            get
            {
                // Produces a pipe-separated key such as "12|Y|N", giving the task id, the billable
                // flag and whether the billable flag may be changed. Anything that splits this
                // value relies on this order.
                return string.Format("{0}|{1}|{2}", _taskId, _isBillable, _allowBillableModify);
            }
        }

        public string TimesheetTaskNameAndCode
        {
            get
            {
                // An empty code gives a value like " - Name". A null _taskCode throws here,
                // because ToString is called on it.
                return _taskCode.ToString() + " - " + _taskName;
            }
        }

        #endregion


        #region Property Accessors

        public int GroupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }

        public int TaskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }

        public string TaskCode
        {
            get { return _taskCode; }
            set { _taskCode = value; }
        }

        public string TaskName
        {
            get { return _taskName; }
            set { _taskName = value; }
        }

        public string IsBillable
        {
            get { return _isBillable; }
            set { _isBillable = value; }
        }

        public string AllowBillableModify
        {
            get { return _allowBillableModify; }
            set { _allowBillableModify = value; }
        }

        public int AccountId
        {
            get { return _accountId; }
            set { _accountId = value; }
        }

        public int ProjectId
        {
            get { return _projectId; }
            set { _projectId = value; }
        }

        public string IsActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }

        #endregion


        #region Overridden Properties

        /// <summary>
        /// Determines if two timesheet items are equal by using their _taskIds (key columns).
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj != null)
            {
                if (obj.GetType().Equals(this.GetType()))
                {
                    TimesheetTaskInfo ta = obj as TimesheetTaskInfo;
                    if (ta != null)
                    {
                        return this._taskId == ta.TaskId;
                    }
                }
            }
            // This is reached only when the other object is null or of a different type, and then
            // it falls back to reference equality.
            return base.Equals(obj); // base the old comparison compare object by reference
        }

        /// <summary>
        /// Retrieves an integer to uniquely identify this TimesheetTaskInfo.
        /// This is needed for ArrayList's IndexOf cascade of logic which uses
        /// IndexOf.  Because we also override the Equals() method, we need to
        /// override GethashCode() as well. It is used in Hash tables.
        /// The object is hashed allowing for very fast lookups.
        /// </summary>
        public override int GetHashCode()
        {
            // Equal task ids give equal hashes, which keeps hashing consistent with Equals. The
            // zero case returns 0, the same value the int hash would give.
            return TaskId != 0 ? this._taskId.GetHashCode() : 0;
        }
        #endregion

        #region Interface implemnentation
        /// <summary>
        /// Implements the IComparable interface for sorting
        /// </summary>
        public int CompareTo(object obj)
        {
            TimesheetTaskInfo firstTask = (TimesheetTaskInfo)obj;
            // this is never null inside an instance method, so only the null check on the other
            // object matters. A non-task argument throws InvalidCastException at the cast above.
            if (this == null && firstTask == null)
            {
                return 0;
            }
            else if (this == null && firstTask != null)
            {
                return -1;
            }
            else if (this != null && firstTask == null)
            {
                return 1;
            }

            // Any other task compares as lower than one whose id is -1, and two tasks with id -1
            // compare as equal. Sorting therefore puts -1 ids at the end.
            if (this._taskId == -1 && firstTask.TaskId == -1) return 0;
            if (firstTask.TaskId == -1) return -1;
            if (this._taskId == -1) return 1;
            return this._taskId.CompareTo(firstTask.TaskId);           
        }
        #endregion
	}
}
