/*
 * Holds one track-time entry: the object type and id it belongs to, user and group, duration,
 * date, notes, and audit ids and names. The DataRow constructor reads each column through
 * OCConvert.ReplaceDBNull, passing Constants.NotAvailable for ids and duration, DateTime.MinValue
 * for dates, string.Empty for text and false for the mark flag. The parameterless constructor
 * keeps the property initializers instead, where ids are -1 and Duration is 0.
 */
using LorriLia.Utils;
using System;
using System.Data;

namespace LorriLia.BusinessLayer.Desktop.Tasks
{
    public class TrackTimeInfo
    {
        public DateTime LastUpdatedTimeStamp { get; set; }

        public DateTime TrackTimeDate { get; set; }

        public int ObjectTypeId { get; set; } = -1;
        public int PrimaryId { get; set; } = -1;

        public int UserId { get; set; } = -1;
        public int GroupId { get; set; } = -1;

        public int TrackTimeId { get; set; } = -1;
        public int Duration { get; set; } = 0;
        public int CreatedByUserId { get; set; }
        public int ModifiedByUserId { get; set; }
        public DateTime CreatedTimeStamp { get; set; }
        public string ModifiedUserName { get; set; }
        public string CreatedUserName { get; set; }
        public string Notes { get; set; } = string.Empty;
        public bool IsMarked { get; set; } = false;
        /// <summary>
        /// IsBillable is not read by the row constructor, so it stays false until a caller sets it.
        /// </summary>
        public bool IsBillable { get; set; } = false;

        public TrackTimeInfo(DataRow dataRow)
        {
            ObjectTypeId = OCConvert.ReplaceDBNull(dataRow["object_type_id"], Constants.NotAvailable);
            PrimaryId = OCConvert.ReplaceDBNull(dataRow["primary_id"], Constants.NotAvailable);
            UserId = OCConvert.ReplaceDBNull(dataRow["user_id"], Constants.NotAvailable);
            GroupId = OCConvert.ReplaceDBNull(dataRow["group_id"], Constants.NotAvailable);
            TrackTimeId = OCConvert.ReplaceDBNull(dataRow["tracktime_id"], Constants.NotAvailable);
            Duration = OCConvert.ReplaceDBNull(dataRow["duration"], Constants.NotAvailable);
            LastUpdatedTimeStamp = OCConvert.ReplaceDBNull(dataRow["last_updated_timestamp"], DateTime.MinValue);
            CreatedTimeStamp = OCConvert.ReplaceDBNull(dataRow["created_timestamp"], DateTime.MinValue);
            CreatedByUserId = OCConvert.ReplaceDBNull(dataRow["created_by_user_id"], Constants.NotAvailable);
            CreatedUserName = OCConvert.ReplaceDBNull(dataRow["created_name"], string.Empty);
            ModifiedByUserId = OCConvert.ReplaceDBNull(dataRow["modified_by_user_id"], Constants.NotAvailable);
            ModifiedUserName = OCConvert.ReplaceDBNull(dataRow["modified_Name"], string.Empty);
            // TrackTimeDate comes from its own track_date column, separate from the created and
            // last-updated timestamps read above.
            TrackTimeDate = OCConvert.ReplaceDBNull(dataRow["track_date"], DateTime.MinValue);
            Notes = OCConvert.ReplaceDBNull(dataRow["notes"], string.Empty);
            IsMarked = OCConvert.ReplaceDBNull(dataRow["is_marked"], false);
        }

        public TrackTimeInfo()
        {
        }
    }
}
