/*
 * Expands time-off requests into per-day entries.
 */
namespace LorriLia.BusinessLayer.TE.TimeOff
{
    using System.Collections.Generic;

    public class OcTimeOffUtils
    {

        /// <summary>
        /// Hourly requests (RequestPeriod 0) pass through as the same object. Each other request
        /// yields one new entry per date from StartDate up to, but not including, EndDate's date.
        /// Each entry keeps the full Hours and the Description, and its other fields stay default.
        /// Example: Mar 3 to Mar 5 gives Mar 3 and Mar 4. An EndDate on or before StartDate's date
        /// gives no entries.
        /// </summary>
        public static List<TimeOffInfo> ConvertTimeOffsIntoDaily(List<TimeOffInfo> timeOffInfolist)
        {
            List<TimeOffInfo> convertedTimeOffInfos = new List<TimeOffInfo>();
            foreach (TimeOffInfo timeOffInfo in timeOffInfolist)
            {
                if (timeOffInfo.RequestPeriod == (int)Constants.RequestPeriod.Hourly)
                {
                    convertedTimeOffInfos.Add(timeOffInfo);

                }
                else
                {
                    for (var date = timeOffInfo.StartDate.Date; date.Date < timeOffInfo.EndDate.Date; date = date.AddDays(1))
                    {
                        convertedTimeOffInfos.Add(new TimeOffInfo
                        {
                            StartDate = date,
                            EndDate = date,
                            Hours = timeOffInfo.Hours,
                            Description = timeOffInfo.Description
                        });
                    }
                }
            }

            return convertedTimeOffInfos;
        }

    }


}
