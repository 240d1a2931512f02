/*
 * Holds a group's task field settings as a JSON string, either the serialized defaults of
 * TaskFields or the properties column read from a DataRow.
 */
using System;
using System.Data;

using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Desktop.Tasks
{
    public class TaskFieldPropertiesInfo
    {
        public int GroupId { get; set; } = -1;
        public int CreatedByUserId { get; set; } = -1;
        public int ModifiedByUserId { get; set; } = -1;
        public DateTime ModifiedDateTime { get; set; } = DateTime.MinValue;
        public string Properties { get; set; } = string.Empty;

        /// <summary>
        /// GroupId stays -1 here, so these defaults belong to no group until a caller sets it.
        /// </summary>
        public TaskFieldPropertiesInfo()
        {
            TaskFields objTaskProperties = new TaskFields();
            this.Properties = objTaskProperties.ToJson();
        }

        public TaskFieldPropertiesInfo(DataRow dataRow)
        {
            this.CreatedByUserId = OCConvert.ReplaceDBNull(dataRow["created_by_user_id"], Constants.NotAvailable);
            this.ModifiedByUserId = OCConvert.ReplaceDBNull(dataRow["modified_by_user_id"], Constants.NotAvailable);
            this.ModifiedDateTime = OCConvert.ReplaceDBNull(dataRow["modified_timestamp"], DateTime.MinValue);
            this.GroupId = OCConvert.ReplaceDBNull(dataRow["group_id"], Constants.NotAvailable);
            // Stored as read: it becomes empty text on DBNull and is not parsed or checked here.
            this.Properties = OCConvert.ReplaceDBNull(dataRow["properties"], string.Empty);
        }
    }
}
