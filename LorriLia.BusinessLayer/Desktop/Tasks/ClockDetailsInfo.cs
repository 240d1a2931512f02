/*
 * Reads a timer's object and start time from one DataRow and works out how many seconds have
 * passed since that start.
 */
using System;
using System.Data;

using LorriLia.BusinessLayer.Desktop;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Desktop.Tasks
{
    public class ClockDetailsInfo
    {

        public int ObjectId { get; set; } = -1;
        public int ObjectTypeId { get; set; } = -1;

        public DateTime StartTime { get; set; }

        public double TimerValue { get; set; } = -1;

        /// <summary>
        /// A row-built instance always counts as running, since its TimerValue comes from Math.Abs;
        /// only the parameterless constructor leaves -1.
        /// </summary>
        public bool IsClockRunning
        {
            get { return this.TimerValue >= 0; }
        }

        public ClockDetailsInfo(DataRow dr)
        {
            this.ObjectId = OCConvert.ReplaceDBNull(dr["object_id"], Constants.NotAvailable);
            this.ObjectTypeId = OCConvert.ReplaceDBNull(dr["object_type_id"], Constants.NotAvailable);
            this.StartTime = OCConvert.ReplaceDBNull(dr["start_time"], DateTime.MinValue);
            this.TimerValue = this.GetTimerValue(this.StartTime);
        }


        private double GetTimerValue(DateTime startTime)
        {
            DateTime utcNow = DateTime.UtcNow;

            // Example: a start 90 seconds ago gives 90, and a start 30 seconds ahead also gives
            // 30.
            return Math.Abs((utcNow - startTime).TotalSeconds);
        }

        public ClockDetailsInfo()
        {

        }
    }
}
