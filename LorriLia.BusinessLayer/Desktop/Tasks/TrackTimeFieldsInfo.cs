/*
 * Carries group-level track-time settings: audit user ids, the modified time, and a JSON string
 * describing field visibility.
 */
using LorriLia.Utils;
using System;
using System.Data;

namespace LorriLia.BusinessLayer.Desktop.Tasks
{
    public class TrackTimeFieldsInfo
    {
        public int GroupId { get; set; } = -1;
        public int CreatedByUserId { get; set; } = -1;
        public int ModifiedByUserId { get; set; } = -1;
        public DateTime ModifiedDateTime { get; set; } = DateTime.MinValue;
        public string TaskProperties { get; set; } = string.Empty;
        /// <summary>
        /// A new instance serializes a default TrackTimeProperties, so TaskProperties starts as
        /// JSON with all seven fields visible, like
        /// {"estimate":{"vis":true},"firstEstimate":{"vis":true},...}.
        /// </summary>
        public TrackTimeFieldsInfo()
        {
            TrackTimeProperties properties = new TrackTimeProperties { };
            TaskProperties = properties.ToJson();
        }

        /// <summary>
        /// Keeps the stored properties column as a raw string without parsing it;
        /// TrackTimeProperties.FromJson turns it back into objects.
        /// </summary>
        public TrackTimeFieldsInfo(DataRow dataRow)
        {
            CreatedByUserId = OCConvert.ReplaceDBNull(dataRow["created_by_user_id"], Constants.NotAvailable);
            ModifiedByUserId = OCConvert.ReplaceDBNull(dataRow["modified_by_user_id"], Constants.NotAvailable);
            ModifiedDateTime = OCConvert.ReplaceDBNull(dataRow["modified_timestamp"], DateTime.MinValue);
            GroupId = OCConvert.ReplaceDBNull(dataRow["group_id"], Constants.NotAvailable);
            TaskProperties = OCConvert.ReplaceDBNull(dataRow["properties"], string.Empty);
        }

    }
}
