/*
 * Plain settable holder for one tracked-time entry with its task description, duration and ids;
 * TrackDate starts at DateTime.MinValue until a caller sets it.
 */
using System;

namespace LorriLia.BusinessLayer.Desktop.Tasks
{
    public class SpentAndEstimateTimeInfo
    {
        public int Track_Time_id { get; set; }
        public string Task_Description { get; set; }
        public int Duration { get; set; }
        public DateTime TrackDate { get; set; } = DateTime.MinValue;
        public int Primary_Id { get; set; }
        public int Application_Id { get; set; }
        public SpentAndEstimateTimeInfo()
        {
        }
    }
}
