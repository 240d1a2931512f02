/*
 * Builds one user's activity-notification settings from a two-table DataSet. Table 0 supplies the
 * main settings row. Table 1 holds one row per delivery channel, and rows are picked out by their
 * type column. Channels with no row keep their initial values.
 */
using System;
using System.Data;
using System.Linq;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.ActivityHistory
{
    public class ActivityNotification
    {

        public int RunInterval { get; private set; } = Constants.NotAvailable;
        public string SlackUrl { get; set; } = string.Empty;
        public string slackChannelInfo { get; set; } = string.Empty;

        /// <summary>
        /// Requires at least one row in table 0 and a second table; otherwise indexing throws. The
        /// id, userId, orgId and excludeMyActivities columns go through Convert, which throws on
        /// DBNull.
        /// </summary>
        public ActivityNotification(DataSet dataSet)
        {
            DataRow dataRow = dataSet.Tables[0].Rows[0];
            this.Id = Convert.ToInt32(dataRow["id"]);
            this.UserId = Convert.ToInt32(dataRow["userId"]);
            // The orgId column fills GroupId.
            this.GroupId = Convert.ToInt32(dataRow["orgId"]);
            this.ExcludeMyActivities = Convert.ToBoolean(dataRow["excludeMyActivities"]);
            this.ObjectTypes = OCConvert.ReplaceDBNull(dataRow["objectTypes"], string.Empty);
            this.CreatedDateTime = OCConvert.ReplaceDBNull(dataRow["createdTimestamp"], DateTime.MinValue);
            this.ModifiedDateTime = OCConvert.ReplaceDBNull(dataRow["modifiedTimestamp"], DateTime.MinValue);
            // Only the presence of an onScreen row matters; none of its columns are read.
            DataRow[] onsScreenRow = dataSet.Tables[1].Select("type = 'onScreen'");
            this.InstantNotification = onsScreenRow.Length > 0 ? true : false;
            // When several rows share a type, only the first row is used here and for the other
            // channel types.
            DataRow[] slackRows = dataSet.Tables[1].Select("type = 'slackUrl'");

            if (slackRows.Length > 0)
            {
                this.SlackUrl = OCConvert.ReplaceDBNull(slackRows[0]["integration_details"], string.Empty);
            }

            // Without an email row, LastRuntime stays at DateTime.MinValue and RunInterval stays
            // at Constants.NotAvailable.
            DataRow[] emailRow = dataSet.Tables[1].Select("type = 'email'");
            if (emailRow.Length > 0)
            {
                this.LastRuntime = OCConvert.ReplaceDBNull(emailRow[0]["last_notified_timestamp"], DateTime.MinValue);
                // Convert.ToInt32 throws if notify_frequency is DBNull.
                this.RunInterval = Convert.ToInt32(emailRow[0]["notify_frequency"]);
            }

            DataRow[] slackChannelRows = dataSet.Tables[1].Select("type = 'slackChannel'");
            if (slackChannelRows.Length > 0)
            {
                this.slackChannelInfo = OCConvert.ReplaceDBNull(slackChannelRows[0]["integration_details"], string.Empty);
            }

        }

        public int Id { get; private set; }
        public int UserId { get; set; }
        public int GroupId { get; set; }
        public DateTime LastRuntime { get; private set; }
        public bool ExcludeMyActivities { get; set; }
        public bool InstantNotification { get; set; }
        public string ObjectTypes { get; set; }
        public DateTime CreatedDateTime { get; set; }
        public DateTime ModifiedDateTime { get; set; }
    }
}
