/*
 * Holds one user's tracked total time and estimates for an object. Values are read from a DataRow
 * with OCConvert.ReplaceDBNull, passing Constants.NotAvailable for ids and 0.0 for durations and
 * estimates.
 */
using LorriLia.Utils;
using System;
using System.Data;

namespace LorriLia.BusinessLayer.Desktop.Tasks
{
    public class TaskTrackTimeInfoObject
    {
        //class used for tracktime spent and estimate
        public double TotalTime { get; set; }
        public string FullName { get; set; }
        public DateTime TimeStamp { get; set; }
        public double FirstEstimate { get; set; }
        public double FinalEstimate { get; set; }
        public int ObjectId { get; set; } = -1;
        public int PrimaryId { get; set; } = -1;
        public int UserId { get; set; }
        public int EstimateId { get; set; }
        public string Notes { get; set; }
        public TaskTrackTimeInfoObject(DataRow dataRow)
        {
            // ObjectId is set to -1 here and not read from the row; the objectId column fills
            // PrimaryId instead.
            ObjectId = -1;
            PrimaryId = OCConvert.ReplaceDBNull(dataRow["objectId"], Constants.NotAvailable);
            TotalTime = OCConvert.ReplaceDBNull(dataRow["Total_Duration"], 0.0);
            FullName = OCConvert.ReplaceDBNull(dataRow["Full_Name"], string.Empty);
            FirstEstimate = OCConvert.ReplaceDBNull(dataRow["FirstEstimate"], 0.0);
            FinalEstimate = OCConvert.ReplaceDBNull(dataRow["FinalEstimate"], 0.0);
            UserId = OCConvert.ReplaceDBNull(dataRow["user_id"], Constants.NotAvailable);
        }

        /// <summary>
        /// Recomputed on each read as FinalEstimate minus TotalTime, so 8.0 estimated and 10.5
        /// spent gives -2.5; the result is not clamped at zero.
        /// </summary>
        public double TotalTimeLeft => FinalEstimate - TotalTime;
    }
}
