/*
 * Holds one work-note row for a task: notes text, duration, author, update time, track-time date,
 * and whether the row is an estimate. All values are read through the SafeDb helpers.
 */
using LorriLia.Utils;
using System;
using System.Data;

namespace LorriLia.BusinessLayer.Desktop.Tasks
{
    public class WorkNotesInfo
    {
        public int Task_id { get; set; }
        public int CreatedbyUserId { get; set; }
        public string Notes { get; set; } = string.Empty;
        public int Duration { get; set; }
        public string FullName { get; set; }
        public DateTime LastUpdatedTime { get; set; }

        public bool IsEstimate { get; set; }

        public int EstimateId { get; set; }
        public int TrackTimeId { get; set; }

        public DateTime TrackTimeDate { get; set; }
        public WorkNotesInfo(DataRow dataRow)
        {
            Notes = dataRow.SafeDbString("notes");
            // Duration comes from the Total_Duration column, the same column
            // TaskTrackTimeInfoObject reads as TotalTime, but here it is read as an int.
            Duration = dataRow.SafeDbInt("Total_Duration");
            FullName = dataRow.SafeDbString("Full_Name");
            CreatedbyUserId = dataRow.SafeDbInt("userId");
            Task_id = dataRow.SafeDbInt("taskId");
            LastUpdatedTime = dataRow.SafeDbDateTime("last_updated_time");
            // Both EstimateId and TrackTimeId are read from every row, whatever IsEstimate holds.
            IsEstimate = dataRow.SafeDbBool("isEstimate");
            EstimateId = dataRow.SafeDbInt("track_estimate_id");
            TrackTimeId = dataRow.SafeDbInt("track_time_id");
            TrackTimeDate = dataRow.SafeDbDateTime("track_time_date");
        }
    }
}
