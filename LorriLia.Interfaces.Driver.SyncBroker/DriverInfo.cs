/*
 * Holds one driver object together with its name, id, update time, action, update priority and
 * delete flag, all set through a single constructor and freely reassignable afterwards.
 */
using LorriLia.Interfaces.Driver.IOC;

namespace LorriLia.Interfaces.Driver.SyncBroker
{
    public class DriverInfo
    {
        // Constructor
        public DriverInfo(string name, IOCDriver driver, string driverId,
            string updateTime, string action, int updatePriority, bool deletePolicy)
        {
            // Arguments are stored as given with no null, format or range checks, so any reference
            // field may be null.
            Name = name;
            Driver = driver;
            DriverId = driverId;
            UpdateTime = updateTime;
            Action = action;
            UpdatePriority = updatePriority;
            DeletePolicy = deletePolicy;
        }

        public int UpdatePriority { get; set; }
        public bool DeletePolicy { get; set; }
        public IOCDriver Driver { get; set; }
        public string Action { get; set; }
        /// <summary>
        /// Kept as a raw string; this class never parses it as a time.
        /// </summary>
        public string UpdateTime { get; set; }
        public string DriverId { get; set; }
        public string Name { get; set; }
    }
}
