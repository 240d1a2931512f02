/*
 * Represents one task, built either empty or from a DataRow whose columns are copied into settable
 * properties. Several display values (category name, priority name, group flag, recurrence text)
 * are computed on each read from stored ids, so they follow later changes to those ids. Access
 * flags start from the Task object type defaults and change only through SetAccess. AssignedUsers,
 * Subtasks, Tags, GroupName and the reminder time fields are not filled by the row constructor and
 * keep their defaults.
 */
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;
using System;
using System.Collections.Generic;
using System.Data;

namespace LorriLia.BusinessLayer.Desktop.Tasks
{
	public class TaskInfo
	{
		#region Constructors

		public TaskInfo()
		{
		}

		/// <summary>
		/// TaskOwnerName can be set only here because its property has no setter, so a TaskInfo
		/// made with the parameterless constructor keeps an empty owner name.
		/// </summary>
		public TaskInfo(DataRow dataRow)
		{
			TaskId = dataRow.SafeDbInt("task_id");
			Subject = dataRow.SafeDbString("subject");
			Description = dataRow.SafeDbString("description");
			StatusId = dataRow.SafeDbInt("task_status");
			TaskTypeId = dataRow.SafeDbInt("task_type");
			PriorityId = dataRow.SafeDbInt("task_priority");
			ParentObjectType = dataRow.SafeDbInt("object_type_id");
			ParentObjectId = dataRow.SafeDbInt("object_id");
			StartDate = dataRow.SafeDbDateTime("start_date");
			DueDate = dataRow.SafeDbDateTime("due_date");
			CreatedByUserId = dataRow.SafeDbInt("created_by_user_id");
			// Creator and modifier names are formatted with SortByName.LastName, while the owner
			// name below uses SortByName.FirstName.
			CreatedByFullName = dataRow.SafeDbFullName("created_by_fullname", SortByName.LastName, true);
			ModifiedByFullName = dataRow.SafeDbFullName("modified_by_fullname", SortByName.LastName, true);
			ModifiedByUserId = dataRow.SafeDbInt("modified_by_user_id");
			ModifiedByTimestamp = dataRow.SafeDbDateTime("modifiedByTimestamp");
			CreatedByTimestamp = dataRow.SafeDbDateTime("createdByTimestamp");
			TaskNumber = dataRow.SafeDbInt("task_number", -1, true);
			TaskAssignments = dataRow.SafeDbString("assignees");
			IsPrivate = dataRow.SafeDbBool("is_private", false);
			TaskOwnerId = dataRow.SafeDbInt("task_owner_id");
			TaskOwnerName = dataRow.SafeDbFullName("task_owner_name", SortByName.FirstName, true);
			GroupId = dataRow.SafeDbInt("group_id");
			RepeatInfotext = dataRow.SafeDbString("repeat_text_info");
			RepeatingSequenceId = dataRow.SafeDbInt("repeating_sequence_id");
			Regarding = dataRow.SafeDbString("Regarding");
			// Recurrence depends on RepeatingSequenceId and RepeatInfotext, so it must come after
			// both are read. A positive sequence id, say 12, builds RecurrenceInfo from the repeat
			// text, while 0 or a negative id gives an empty RecurrenceInfo and ignores the text.
			Recurrence = RepeatingSequenceId > 0 ? new RecurrenceInfo(RepeatInfotext) : new RecurrenceInfo();
			TaskStatusName = dataRow.SafeDbString("task_status_Name", string.Empty, true);
			TaskTypeName = dataRow.SafeDbString("task_type_Name", string.Empty, true);
			StatusCategoryId = dataRow.SafeDbInt("category_id", -1, true);
			SubTasksCount = dataRow.SafeDbInt("subtasks", -1, true);
			TaskNumber = dataRow.SafeDbInt("task_number", -1, true);
			WhoToRemind = dataRow.SafeDbString("isGroupReminder", string.Empty, true);
			WhenToRemind = dataRow.SafeDbString("minutesBeforeReminder", string.Empty, true);
			CompletionDate = dataRow.SafeDbDateTime("completionDate");
			EstimatedDuration = dataRow.SafeDbInt("estimatedDuration");
        }

		#endregion

		#region TaskProperties
		public List<UserInfo> AssignedUsers { get; set; }
		public int TaskId { get; set; }
		public int TaskNumber { get; set; }
		public int StatusCategoryId { get; set; }
		public string CategoryName => Task.GetTaskStatusCategoryName((Task.TaskStatusCategory)StatusCategoryId);
		public int SubTasksCount { get; set; }
		public Task.TaskPriority TaskPriority { get; set; }
		/// <summary>
		/// Uses PriorityId and not the TaskPriority property, so setting TaskPriority alone does
		/// not change this name.
		/// </summary>
		public string TaskPriorityName => Task.GetTaskPriorityName((Task.TaskPriority)PriorityId);
		/// <summary>
		/// Owner, group, repeating sequence and parent ids start at Constants.NotAvailable, while
		/// type, estimate, priority and status start at -1. The row constructor overwrites all of
		/// them.
		/// </summary>
		public int TaskOwnerId { get; set; } = Constants.NotAvailable;
		public string TaskOwnerName { get; } = string.Empty;
		public DateTime DueDate { get; set; }
		public DateTime StartDate { get; set; }
		public RecurrenceInfo Recurrence { get; set; }
		public int GroupId { get; set; } = Constants.NotAvailable;
		public bool IsPrivate { get; set; }
		public string Subject { get; set; }
		public string Description { get; set; }
		public string TaskAssignments { get; set; }
		public int CreatedByUserId { get; set; }
		public int ModifiedByUserId { get; set; }
		public DateTime CreatedByTimestamp { get; set; }
		public DateTime ModifiedByTimestamp { get; set; }
		public string CreatedByFullName { get; set; }
		public string TaskTypeName { get; set; } = string.Empty;
		public int TaskTypeId { get; set; } = -1;
		public int EstimatedDuration { get; set; } = -1;
		public string TaskAssigneeNames { get; set; }
		public DateTime CompletionDate { get; set; }
		public int PriorityId { get; set; } = -1;
		public int StatusId { get; set; } = -1;
		public string ModifiedByFullName { get; set; }
		public string TaskStatusName { get; set; } = string.Empty;
		public string RepeatInfotext { get; set; } = string.Empty;
		public int RepeatingSequenceId { get; set; } = Constants.NotAvailable;
		public List<SubTaskInfo> Subtasks { get; set; }
		public int ParentObjectType { get; set; } = Constants.NotAvailable;
		public int ParentObjectId { get; set; } = Constants.NotAvailable; 
		public string GroupName { get; set; }
        public string Regarding { get; set; }
        public string WhoToRemind { get; set; }
        public string WhenToRemind { get; set; }
        public bool IsReminderSelected { get; set; }
        public TimeSpan RemindAtDatetime { get; set; }
        public DateTime RemindTime { get; set; }
        public List<Framework.TagInfo> Tags { get; set; }
        /// <summary>
        /// True only when GroupId is positive, so any zero or negative id means the task is not a
        /// group task.
        /// </summary>
        public bool IsGroupTask => (GroupId > 0) ;
        #endregion

        #region other functions 
        public string Dump()
		{
			return "****";
		}

		/// <summary>
		/// Each flag starts from the default for BusinessConstants.ObjectType.Task. The private
		/// setters leave SetAccess as the only way to change them after creation.
		/// </summary>
		public bool AccessRead { get; private set; } = BusinessConstants.DefaultAccessRead(BusinessConstants.ObjectType.Task);
		public bool AccessWrite { get; private set; } = BusinessConstants.DefaultAccessWrite(BusinessConstants.ObjectType.Task);
		public bool AccessAppend { get; private set; } = BusinessConstants.DefaultAccessAppend(BusinessConstants.ObjectType.Task);
		public bool AccessDelete { get; private set; } = BusinessConstants.DefaultAccessDelete(BusinessConstants.ObjectType.Task);

		/// <summary>
		/// Replaces all four access flags at once, so callers must pass the current value for any
		/// flag they want to keep.
		/// </summary>
		public void SetAccess(bool isRead, bool isWrite, bool isAppend, bool isDelete)
		{
			AccessRead = isRead;
			AccessWrite = isWrite;
			AccessAppend = isAppend;
			AccessDelete = isDelete;
		}

		/// <summary>
		/// Gives an empty string when Recurrence is null, as on a TaskInfo made with the
		/// parameterless constructor, or when its ToString returns null.
		/// </summary>
		public string RecurrenceDisplayString => Recurrence?.ToString() ?? "";

        #endregion
    }
}
