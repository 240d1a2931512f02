using System.Collections.Generic;
using System.IO;
using TimeZoneInfo = LorriLia.Utils.TimeZoneInfo;

namespace LorriLia.BusinessLayer.Sync
{
    /// <summary>
    /// A VCALENDAR of events (OCvEvent), written in the order they were added.
    /// </summary>
    public class OCVCalendar
    {
        private readonly List<OCvEvent> events = new List<OCvEvent>();

        /// <summary>The time zone of the user whose events these are.</summary>
        public OCVCalendar(TimeZoneInfo userTzInfo)
        {
            UserTzInfo = userTzInfo;
        }

        public TimeZoneInfo UserTzInfo { get; private set; }

        public int Count
        {
            get { return events.Count; }
        }

        public int add(OCvEvent vEvent)
        {
            events.Add(vEvent);
            return events.Count - 1;
        }

        public void Store(StringWriter sw)
        {
            sw.WriteLine("BEGIN:VCALENDAR");
            sw.WriteLine("VERSION:2.0");
            sw.WriteLine("PRODID:-//" + LorriLia.Utils.Constants.productSignature + "//EN");
            foreach (var vEvent in events) vEvent.Store(sw);
            sw.WriteLine("END:VCALENDAR");
        }
    }
}
