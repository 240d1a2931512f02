/*
 * Maps one subtask row to properties, with each DBNull column taking the fallback passed to
 * OCConvert.ReplaceDBNull. The parameterless constructor keeps the initializers' -1, empty text
 * and DateTime.MinValue.
 */
using System;
using System.Data;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Desktop.Tasks
{
    public class SubTaskInfo
    {
        public int SubtaskId { get; set; } = -1;
        public int TaskId { get; set; } = -1;
        public string Title { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public int AssigneeId { get; set; } = -1;
        public int CreatedByUserId { get; set; } = -1;
        public int ModifiedByUserId { get; set; } = -1;
        public string CreatedByFullName { get; set; } = string.Empty;
        public string ModifiedByFullName { get; set; } = string.Empty;
        public DateTime CreatedDateTime { get; set; } = DateTime.MinValue;
        public DateTime ModifiedDateTime { get; set; } = DateTime.MinValue;
        public int SubTaskNumber { get; set; } = -1;
        /// <summary>
        /// Status and IsClosed are both read from the status column, so a row-built instance has
        /// them equal. Each has its own setter, so later code can make them differ.
        /// </summary>
        public bool Status { get; set; }

        public bool IsClosed { get; set; }

        /// <summary>
        /// Has no initializer: it is null from the parameterless constructor and empty text from a
        /// row where assignee_name is DBNull.
        /// </summary>
        public string AssigneeName { get; set; }

        public SubTaskInfo(DataRow dataRow)
        {
            this.SubtaskId = OCConvert.ReplaceDBNull(dataRow["sub_task_id"], Constants.NotAvailable);
            this.TaskId = OCConvert.ReplaceDBNull(dataRow["task_id"], Constants.NotAvailable);
            this.IsClosed = OCConvert.ReplaceDBNull(dataRow["status"], false);
            this.Title = OCConvert.ReplaceDBNull(dataRow["title"], string.Empty);
            this.Description = OCConvert.ReplaceDBNull(dataRow["description"], string.Empty);
            this.AssigneeId = OCConvert.ReplaceDBNull(dataRow["assignee_id"], Constants.NotAvailable);
            this.CreatedByUserId = OCConvert.ReplaceDBNull(dataRow["created_by_user_id"], Constants.NotAvailable);
            this.ModifiedByUserId = OCConvert.ReplaceDBNull(dataRow["modified_by_user_id"], Constants.NotAvailable);
            // The creator's full name comes from the fullName column, while the modifier's comes
            // from modified_by_name.
            this.CreatedByFullName = OCConvert.ReplaceDBNull(dataRow["fullName"], string.Empty);
            this.ModifiedByFullName = OCConvert.ReplaceDBNull(dataRow["modified_by_name"], string.Empty);
            this.CreatedDateTime = OCConvert.ReplaceDBNull(dataRow["created_date_time"], DateTime.MinValue);
            this.ModifiedDateTime = OCConvert.ReplaceDBNull(dataRow["modified_date_time"], DateTime.MinValue);
            // SubTaskNumber is a separate column from sub_task_id; both fall back to
            // Constants.NotAvailable.
            this.SubTaskNumber = OCConvert.ReplaceDBNull(dataRow["sub_task_number"], Constants.NotAvailable);
            this.AssigneeName = OCConvert.ReplaceDBNull(dataRow["assignee_name"], string.Empty);
            this.Status = OCConvert.ReplaceDBNull(dataRow["status"], false);
        }

        public SubTaskInfo()
        {

        }
    }
}
