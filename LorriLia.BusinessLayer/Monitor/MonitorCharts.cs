/*
 * Holds a frequency-unit enum and a chart point whose nullable Value allows a unit with no
 * reading.
 */
namespace LorriLia.BusinessLayer.Monitor
{
    public class Constants
    {
        public enum FrequencyTypes
        {
            Minutes = 0,
            Hours = 1,
            Days = 2,
            Month = 3,
            /// <summary>
            /// The lowercase aliases share numeric values, so "hours" and "Hours" both parse to 1.
            /// </summary>
            minutes = Minutes, hours = Hours, day = Days
        }
    }

    public class ChartPoint
    {
        public int Unit { get; set; }
        public int? Value { get; set; }
    }
}
