using System;
using LorriLia.BusinessLayer.Tasks;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Desktop
{
    /// <summary>
    /// This class encapsulates the contents and functionality for a Task object.
    /// </summary>
    public class TaskInfo
    {
        /// <summary>
        /// Initialises a new instance of the TaskInfo class with defaults.
        /// </summary>
        public TaskInfo()
        {
            // Constants.NotAvailable marks an id that has no value yet. The same marker is used
            // below for the durations, the repeating sequence id, the parent id and the audit user
            // ids.
            this.TaskId = Constants.NotAvailable;
            // GroupId has no setter, so a constructor is the only place it can receive a value.
            // Each constructor must assign it, or it stays at zero.
            this.GroupId = Constants.NotAvailable;
            this.GroupName = string.Empty;
            this.TaskOwnerId = Constants.NotAvailable;
            this.TaskOwnerName = string.Empty;
            // None is the starting value for type, priority and status, and the Name properties
            // derive their text from it until real values are set.
            this.TaskType = Task.TaskTypes.None;
            Task.GetTaskTypeName(this.TaskType);
            this.TaskPriority = Task.TaskPriority.None;
            Task.GetTaskPriorityName(this.TaskPriority);
            this.TaskStatus = Task.TaskStatus.None;
            Task.GetTaskStatusName(this.TaskStatus);
            // DateTime.MinValue stands for "no date" here, and also for the reminder time and the
            // audit timestamps below.
            this.DueDate = DateTime.MinValue;
            this.StartDate = DateTime.MinValue;
            this.CompletionDate = DateTime.MinValue;
            // A new task starts at zero percent complete, not at the NotAvailable marker used for
            // the durations.
            this.PercentComplete = 0;
            this.EstimatedDuration = Constants.NotAvailable;
            this.ActualDuration = Constants.NotAvailable;
            this.RepeatInfotext = string.Empty;
            // Reminders start switched off, with no recipient, no timing text and no reminder
            // time.
            this.IsReminderSelected = false;
            this.WhoToRemind = string.Empty;
            this.WhenToRemind = string.Empty;
            this.RemindAtDatetime = DateTime.MinValue;
            this.Recurrence = null;
            this.IsPrivate = false;
            this.Subject = string.Empty;
            this.Description = string.Empty;
            this.RepeatingSequenceId = Constants.NotAvailable;
            // ObjectType.None together with a ParentId of NotAvailable means the task has no
            // parent item.
            this.ParentObjectType = BusinessConstants.ObjectType.None;
            this.ParentId = Constants.NotAvailable;
            this.Regarding = string.Empty;
            this.TaskAssignments = string.Empty;
            this.CreatedByUserId = Constants.NotAvailable;
            this.ModifiedByUserId = Constants.NotAvailable;
            this.CreatedByTimestamp = DateTime.MinValue;
            this.ModifiedByTimestamp = DateTime.MinValue;
        }

        /// <summary>
        /// Initialises a new instance of the TaskInfo class with the supplied values.
        /// </summary>
        public TaskInfo( int taskId, int groupId, string groupName, int taskOwnerId, string taskOwnerName, Task.TaskTypes taskType, string taskTypeName, Task.TaskPriority taskPriority, string taskPriorityName, Task.TaskStatus taskStatus, string taskStatusName, DateTime dueDate, DateTime startDate, DateTime completionDate, double percentComplete, 
                        int estimatedDuration, int actualDuration, string repeatInfoText, bool isReminderSelected, string whoToRemind, string whenToRemind, DateTime remindAtDatetime, RecurrenceInfo recurrence, bool isPrivate, string subject, string description, int repeatingSequenceId, BusinessConstants.ObjectType parentObjectType, int parentId, string taskAssignments, int createdByUserId, DateTime createdByTimestamp, int modifiedByUserId, DateTime modifiedByTimestamp )
        {
            this.TaskId = taskId;
            this.GroupId = groupId;
            this.GroupName = groupName;
            this.TaskOwnerId = taskOwnerId;
            this.TaskOwnerName = taskOwnerName;
            this.TaskType = taskType;
            this.TaskPriority = taskPriority;
            this.TaskStatus = taskStatus;
            this.DueDate = dueDate;
            this.StartDate = startDate;
            this.CompletionDate = completionDate;
            this.PercentComplete = percentComplete;
            this.EstimatedDuration = estimatedDuration;
            this.ActualDuration = actualDuration;
            this.RepeatInfotext = repeatInfoText;
            this.IsReminderSelected = isReminderSelected;
            this.WhoToRemind = whoToRemind;
            this.WhenToRemind = whenToRemind;
            this.RemindAtDatetime = remindAtDatetime;
            this.Recurrence = recurrence;
            this.IsPrivate = isPrivate;
            this.Subject = subject;
            this.Description = description;
            this.RepeatingSequenceId = repeatingSequenceId;
            this.ParentObjectType = parentObjectType;
            this.ParentId = parentId;
            // Regarding has no constructor parameter, so every constructor leaves it empty and
            // only its setter can fill it.
            this.Regarding = string.Empty;
            this.TaskAssignments = taskAssignments;
            this.CreatedByUserId = createdByUserId;
            this.CreatedByTimestamp = createdByTimestamp;
            this.ModifiedByUserId = modifiedByUserId;
            this.ModifiedByTimestamp = modifiedByTimestamp;
        }

        /// <summary>
        /// Initialises a new instance of the TaskInfo class.
        /// </summary>
        public TaskInfo( int taskId, int groupId, string groupName, int taskOwnerId, string taskOwnerName, Task.TaskTypes taskType, Task.TaskPriority taskPriority, Task.TaskStatus taskStatus, DateTime dueDate, DateTime startDate, DateTime completionDate, double percentComplete,
                        int estimatedDuration, int actualDuration, string repeatInfoText, bool isReminderSelected, string whoToRemind, string whenToRemind, DateTime remindAtDatetime, RecurrenceInfo recurrence, bool isPrivate, string subject, string description, int repeatingSequenceId, BusinessConstants.ObjectType parentObjectType, int parentId, string taskAssignments, int createdByUserId, DateTime createdByTimestamp, int modifiedByUserId, DateTime modifiedByTimestamp )
        {
            // Type, priority and status names are not taken as arguments here. The matching Name
            // properties work them out from these enum values.
            this.TaskId = taskId;
            this.GroupId = groupId;
            this.GroupName = groupName;
            this.TaskOwnerId = taskOwnerId;
            this.TaskOwnerName = taskOwnerName;
            this.TaskType = taskType;
            Task.GetTaskTypeName(this.TaskType);
            this.TaskPriority = taskPriority;
            Task.GetTaskPriorityName(this.TaskPriority);
            this.TaskStatus = taskStatus;
            Task.GetTaskStatusName(this.TaskStatus);
            this.DueDate = dueDate;
            this.StartDate = startDate;
            this.CompletionDate = completionDate;
            this.PercentComplete = percentComplete;
            this.EstimatedDuration = estimatedDuration;
            this.ActualDuration = actualDuration;
            this.RepeatInfotext = repeatInfoText;
            this.IsReminderSelected = isReminderSelected;
            this.WhoToRemind = whoToRemind;
            this.WhenToRemind = whenToRemind;
            this.RemindAtDatetime = remindAtDatetime;
            this.Recurrence = recurrence;
            this.IsPrivate = isPrivate;
            this.Subject = subject;
            this.Description = description;
            this.RepeatingSequenceId = repeatingSequenceId;
            this.ParentObjectType = parentObjectType;
            this.ParentId = parentId;
            this.Regarding = string.Empty;
            this.TaskAssignments = taskAssignments;
            this.CreatedByUserId = createdByUserId;
            this.CreatedByTimestamp = createdByTimestamp;
            this.ModifiedByUserId = modifiedByUserId;
            this.ModifiedByTimestamp = modifiedByTimestamp;
        }

        /// <summary>
        /// Sets or gets the Task Id of the TaskInfo object
        /// </summary>
        public int TaskId { get; set; }

        /// <summary>
        /// Gets the group Id of the TaskInfo object
        /// </summary>
        public int GroupId { get; }

        /// <summary>
        /// Sets or gets the task groupName of the TaskInfo object
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        /// Sets or gets the task owner of the TaskInfo object
        /// </summary>
        public int TaskOwnerId { get; set; }

        /// <summary>
        /// Sets or gets the task owner name of the TaskInfo object
        /// </summary>
        public string TaskOwnerName { get; set; }

        /// <summary>
        /// Sets or gets the task type of the TaskInfo object
        /// </summary>
        public Task.TaskTypes TaskType { get; set; }

        /// <summary>
        /// Gets or sets the task type name of the TaskInfo object
        /// </summary>
        public string TaskTypeName
        {
            get
            {
                // The name is worked out on every read rather than stored, so it always reflects
                // the current TaskType.
                return Task.GetTaskTypeName(this.TaskType);
            }

            // Any value assigned here is discarded, so the name can never disagree with TaskType.
            // To change the shown name, change TaskType.
            set
            {
                //readonly
            }
        }

        /// <summary>
        /// Sets or gets the task priority of the TaskInfo object
        /// </summary>
        public Task.TaskPriority TaskPriority { get; set; }

        /// <summary>
        /// Gets or sets the task priority name of the TaskInfo object
        /// </summary>
        public string TaskPriorityName
        {
            get
            {
                // Worked out from TaskPriority on every read, so changing TaskPriority is enough
                // to change the name.
                return Task.GetTaskPriorityName(this.TaskPriority);
            }

            // Assigned values are discarded; the name always comes from TaskPriority.
            set
            {
                //readonly
            }
        }

        /// <summary>
        /// Sets or gets the task status of the TaskInfo object
        /// </summary>
        public Task.TaskStatus TaskStatus { get; set; }

        /// <summary>
        /// Gets or sets the task status name of the TaskInfo object
        /// </summary>
        public string TaskStatusName
        {
            get
            {
                // Worked out from TaskStatus on every read, so changing TaskStatus is enough to
                // change the name.
                return Task.GetTaskStatusName(this.TaskStatus);
            }

            // Assigned values are discarded; the name always comes from TaskStatus.
            set
            {
                //readonly
            }
        }

        /// <summary>
        /// Sets or gets the task due date of the TaskInfo object
        /// </summary>
        public DateTime DueDate { get; set; }

        /// <summary>
        /// Sets or gets the task start date of the TaskInfo object
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Sets or gets the task completion date of the TaskInfo object
        /// </summary>
        public DateTime CompletionDate { get; set; }

        /// <summary>
        /// Sets or gets the percent complete of the TaskInfo object
        /// </summary>
        public double PercentComplete { get; set; }

        /// <summary>
        /// Sets or gets the task estimated duration of the TaskInfo object
        /// </summary>
        public int EstimatedDuration { get; set; }

        /// <summary>
        /// Sets or gets the duration of the TaskInfo object
        /// </summary>
        public int ActualDuration { get; set; }

        /// <summary>
        /// Sets or gets the task Repeat Info text of the TaskInfo object
        /// </summary>
        public string RepeatInfotext { get; set; }

        /// <summary>
        /// Sets or gets the task reminder flag of the TaskInfo object
        /// </summary>
        public bool IsReminderSelected { get; set; }

        /// <summary>
        /// Gets or sets who to remind of the TaskInfo object
        /// </summary>
        public string WhoToRemind { get; set; }

        /// <summary>
        /// Sets or gets When to remind of the TaskInfo object
        /// </summary>
        public string WhenToRemind { get; set; }

        /// <summary>
        /// Sets or gets the RemindAtDatetime of the TaskInfo object
        /// </summary>
        public DateTime RemindAtDatetime { get; set; }

        /// <summary>
        /// Sets or gets the Recurrence of the TaskInfo object.
        /// If this object is null, then the Task is not Repeating.
        /// </summary>
        public RecurrenceInfo Recurrence { get; set; }

        /// <summary>
        /// Sets or gets the task personal flag of the TaskInfo object
        /// </summary>
        public bool IsPrivate { get; set; }

        /// <summary>
        /// Sets or gets the task subject of the TaskInfo object
        /// </summary>
        public string Subject { get; set; }

        /// <summary>
        /// Sets or gets the task description of the TaskInfo object
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Sets or gets the repeating sequence id of the TaskInfo object
        /// </summary>
        public int RepeatingSequenceId { get; set; }

        /// <summary>
        /// Sets or gets the parent object type of the TaskInfo object
        /// </summary>
        public BusinessConstants.ObjectType ParentObjectType { get; set; }

        /// <summary>
        /// Sets or gets the ParentId of the TaskInfo object
        /// </summary>
        public int ParentId { get; set; }

        /// <summary>
        /// Sets the Access for this particular object.
        /// </summary>
        public void SetAccess( bool isRead, bool isWrite, bool isAppend, bool isDelete )
        {
            // All four rights are replaced in one call, so a caller that wants to change only one
            // right must pass the current values of the other three.
            this.AccessRead   = isRead;
            this.AccessWrite  = isWrite;
            this.AccessAppend = isAppend;
            this.AccessDelete = isDelete;
        }

        /// <summary>
        /// Property initialisers run before any constructor body, so every instance starts with the
        /// default rights for a task object whichever constructor is used. The private setters
        /// leave SetAccess as the only way to change them afterwards.
        /// </summary>
        public bool AccessRead { get; private set; } = BusinessConstants.DefaultAccessRead( BusinessConstants.ObjectType.Task );

        public bool AccessWrite { get; private set; } = BusinessConstants.DefaultAccessWrite( BusinessConstants.ObjectType.Task );

        public bool AccessAppend { get; private set; } = BusinessConstants.DefaultAccessAppend( BusinessConstants.ObjectType.Task );

        public bool AccessDelete { get; private set; } = BusinessConstants.DefaultAccessDelete( BusinessConstants.ObjectType.Task );

        /// <summary>
        /// Sets or gets the regarding of the TaskInfo object
        /// </summary>
        public string Regarding { get; set; }

        /// <summary>
        /// Sets or gets the task assignments of the TaskInfo object
        /// </summary>
        public string TaskAssignments { get; set; }

        /// <summary>
        /// Sets or gets created by userId of the TaskInfo object
        /// </summary>
        public int CreatedByUserId { get; set; }

        /// <summary>
        /// Sets or gets modified by userId of the TaskInfo object
        /// </summary>
        public int ModifiedByUserId { get; set; }

        /// <summary>
        /// Sets or gets the created by timestamp of the TaskInfo object
        /// </summary>
        public DateTime CreatedByTimestamp { get; set; }

        /// <summary>
        /// Sets or gets the modified by timestamp of the TaskInfo object
        /// </summary>
        public DateTime ModifiedByTimestamp { get; set; }

        /// <summary>
        /// Generate and return the dump of this object.
        /// </summary>
        public string Dump()
        {
            return "****";
        }
    }
}
