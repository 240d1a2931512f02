using System;
using System.Collections;

namespace LorriLia.Desktop.Calendar
{
    /// <summary>Helpers the calendar views share; written from their callers.</summary>
    public static class calUtil
    {
        /// <summary>
        /// The non-working days of the organization: orgDays holds one "0"/"1" per day from Sunday.
        /// </summary>
        /// <returns>ArrayList of day names (Sunday, Monday,...)</returns>
        public static ArrayList orgNonWorkingDaysList(string orgDays)
        {
            ArrayList nonWorkingDays = new ArrayList();
            char[] days = orgDays.ToCharArray();

            for (int daycounter = 0; daycounter <= 6; daycounter++)
                if (days[daycounter] == '0')
                    nonWorkingDays.Add(((DayOfWeek)daycounter).ToString());

            return nonWorkingDays;
        }
    }
}
