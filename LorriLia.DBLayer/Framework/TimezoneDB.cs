/*
 * Reads timezone rows through stored procedures and builds the application's own TimeZoneInfo by
 * pairing each stored standard id with the operating system's timezone data. GetTimeZoneFromId
 * runs its procedure, hands the reader to GetTimeZoneFromDataReader and disposes the reader
 * afterward. GetTimezones instead returns an open reader, which the caller must dispose.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using LorriLia.Utils;

namespace LorriLia.DBLayer.Framework
{
    public class TimezoneDB : LorriLiaDB
    {
        public TimezoneDB(string connectionString) : base(connectionString)
        {
        }

        public TimezoneDB() : base(false)
        {
        }

        public SqlDataReader GetTimezones()
        {
            SetSPCommand("GetTimezoneAllSP");
            return ExecuteReader();
        }

        public LorriLia.Utils.TimeZoneInfo GetTimeZoneFromId(int timezoneId)
        {
            SetSPCommand("GetTimezoneFromIdSP");
            AddParameter("@timezoneId", timezoneId);
            LorriLia.Utils.TimeZoneInfo timezoneInfo;
            using (SqlDataReader dr = ExecuteReader())
            {
                timezoneInfo = GetTimeZoneFromDataReader(dr);
            }

            return timezoneInfo;
        }

        internal LorriLia.Utils.TimeZoneInfo GetTimeZoneFromDataReader(SqlDataReader dr)
        {
            LorriLia.Utils.TimeZoneInfo tzInfo = new LorriLia.Utils.TimeZoneInfo();

            // Each row overwrites the same object, so the result reflects the last row read; with
            // no rows the default-constructed object is returned.
            while (dr.Read())
            {
                // The decimal in the first column is turned into text and parsed, so it must print
                // as a whole number; for example, 17 gives "17".
                tzInfo.TimeZoneId = int.Parse(dr.GetDecimal(0).ToString());
                tzInfo.StandardId = Convert.ToString(dr["standard_id"]);
                // Throws if the stored id does not name a timezone known to the system.
                System.TimeZoneInfo standardTimeZone = System.TimeZoneInfo.FindSystemTimeZoneById(tzInfo.StandardId);
                // Base offset in minutes; TimeSpan parts share the sign, so -05:30 gives -5*60 +
                // -30 = -330.
                tzInfo.TimeZoneVal = standardTimeZone.BaseUtcOffset.Hours * 60 + standardTimeZone.BaseUtcOffset.Minutes;
                
                if (standardTimeZone.SupportsDaylightSavingTime)
                {
                    tzInfo.ApplyDst = true;

                    List<System.TimeZoneInfo.AdjustmentRule> adjustmentRules = new List<System.TimeZoneInfo.AdjustmentRule>(standardTimeZone.GetAdjustmentRules());
                    
                    if (adjustmentRules.Count > 0)
                    {
                        // Only the last rule in the returned array supplies the spring and fall
                        // fields.
                        System.TimeZoneInfo.AdjustmentRule adjustmentRule = adjustmentRules[adjustmentRules.Count - 1];
                        
                        // A one-hour delta gives 60. The transition times below are minutes after
                        // midnight, so 2:00 AM gives 120, and DayOfWeek is stored as its enum
                        // number, with Sunday as 0.
                        tzInfo.DstDur = Convert.ToInt32(adjustmentRule.DaylightDelta.TotalMinutes);
                        tzInfo.SprDay = (int)adjustmentRule.DaylightTransitionStart.DayOfWeek;
                        tzInfo.SprWeek = OCDateTime.GetStringRepresentation(adjustmentRule.DaylightTransitionStart.Week);
                        tzInfo.SprMon = adjustmentRule.DaylightTransitionStart.Month;
                        tzInfo.SprTimeMin = Convert.ToInt32(adjustmentRule.DaylightTransitionStart.TimeOfDay.TimeOfDay.TotalMinutes);
                        tzInfo.FlDay = (int)adjustmentRule.DaylightTransitionEnd.DayOfWeek;
                        tzInfo.FlWeek = OCDateTime.GetStringRepresentation(adjustmentRule.DaylightTransitionEnd.Week);
                        tzInfo.FlMon = adjustmentRule.DaylightTransitionEnd.Month;
                        tzInfo.FlTimeMin = Convert.ToInt32(adjustmentRule.DaylightTransitionEnd.TimeOfDay.TimeOfDay.TotalMinutes);
                    }
                }
            }

            return tzInfo;
        }
    }
}
