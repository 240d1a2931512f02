/*
 * Carries one time-estimate record read from a DataRow, where each DBNull column takes the
 * fallback passed to OCConvert.ReplaceDBNull. The parameterless constructor keeps the initialized
 * defaults of -1, empty text and DateTime.MinValue, while the fields without initializers stay 0,
 * MinValue or null.
 */
using System;
using System.Data;

using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Desktop.Tasks
{
    public class EstimateInfo
    {
        public int ObjectTypeId { get; set; } = -1;
        public int PrimaryId { get; set; } = -1;
        public int UserId { get; set; } = -1;
        public int GroupId { get; set; } = -1;
        public int EstimateId { get; set; } = -1;

        /// <summary>
        /// Filled from the track_date column, not from created_timestamp, which goes to
        /// CreatedTimeStamp.
        /// </summary>
        public DateTime CreatedDate { get; set; } = DateTime.MinValue;
        /// <summary>
        /// Read from the estimate column, while FinalEstimate is read from new_estimate.
        /// </summary>
        public int FirstEstimate { get; set; } = -1;
        public string Notes { get; set; } = string.Empty;
        public int LastUpdatedUserId { get; set; } = -1;
        public int FinalEstimate { get; set; } = -1;
        public int CreatedByUserId { get; set; }
        public DateTime CreatedTimeStamp { get; set; }
        public DateTime LastUpdatedTimeStamp { get; set; }
        public string ModifiedUserName { get; set; }
        public string CreatedUserName { get; set; }

        public EstimateInfo(DataRow dataRow)
        {
            this.ObjectTypeId = OCConvert.ReplaceDBNull(dataRow["object_type_id"], Constants.NotAvailable);
            this.PrimaryId = OCConvert.ReplaceDBNull(dataRow["primary_id"], Constants.NotAvailable);
            this.UserId = OCConvert.ReplaceDBNull(dataRow["user_id"], Constants.NotAvailable);
            this.GroupId = OCConvert.ReplaceDBNull(dataRow["group_id"], Constants.NotAvailable);
            // EstimateId takes the trackestimate_id column.
            this.EstimateId = OCConvert.ReplaceDBNull(dataRow["trackestimate_id"], Constants.NotAvailable);
            this.LastUpdatedUserId = OCConvert.ReplaceDBNull(dataRow["last_updated_userid"], Constants.NotAvailable);
            this.LastUpdatedTimeStamp = OCConvert.ReplaceDBNull(dataRow["last_updated_timestamp"], DateTime.MinValue);
            this.CreatedTimeStamp = OCConvert.ReplaceDBNull(dataRow["created_timestamp"], DateTime.MinValue);
            this.CreatedByUserId = OCConvert.ReplaceDBNull(dataRow["created_by_userid"], Constants.NotAvailable);
            this.CreatedUserName = OCConvert.ReplaceDBNull(dataRow["created_name"], string.Empty);
            this.ModifiedUserName = OCConvert.ReplaceDBNull(dataRow["modified_Name"], string.Empty);

            // The date, the two estimate figures and the notes; text columns fall back to
            // string.Empty, not null.
            this.CreatedDate = OCConvert.ReplaceDBNull(dataRow["track_date"], DateTime.MinValue);
            this.FirstEstimate = OCConvert.ReplaceDBNull(dataRow["estimate"], Constants.NotAvailable);
            this.Notes = OCConvert.ReplaceDBNull(dataRow["notes"], string.Empty);
            this.FinalEstimate = OCConvert.ReplaceDBNull(dataRow["new_estimate"], Constants.NotAvailable);
        }

        public EstimateInfo()
        {

        }
    }
}
