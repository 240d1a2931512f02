using System;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.TE.PunchClock
{
    /// <summary>
    /// One in and out punch of a day, in minutes from midnight; -1 (NotAvailable) when not punched.
    /// </summary>
    [Serializable()]
    public class PunchTimeInfo
    {
        public PunchTimeInfo(int inTime, int outTime)
        {
            InTime = inTime;
            OutTime = outTime;
        }

        public int InTime { get; set; }
        public int OutTime { get; set; }
        public int HourIn { get { return InTime / 60; } }
        public int MinuteIn { get { return InTime % 60; } }
        public int HourOut { get { return OutTime / 60; } }
        public int MinuteOut { get { return OutTime % 60; } }

        /// <summary>Punched in and not yet out.</summary>
        public bool IsPunchedIn()
        {
            return InTime != Utils.Constants.NotAvailable && OutTime == Utils.Constants.NotAvailable;
        }

        public bool IsNotPunched()
        {
            return InTime == Utils.Constants.NotAvailable && OutTime == Utils.Constants.NotAvailable;
        }

        public bool IsEqual(PunchTimeInfo other)
        {
            return other != null && InTime == other.InTime && OutTime == other.OutTime;
        }
    }

    /// <summary>
    /// The four punches and the break time (minutes; -1 when none) of a user on a day.
    /// </summary>
    [Serializable()]
    public class PunchDayInfo
    {
        public PunchDayInfo(int userId, DateTime punchDate)
            : this(userId, punchDate, new PunchTimeInfo(Utils.Constants.NotAvailable, Utils.Constants.NotAvailable),
                new PunchTimeInfo(Utils.Constants.NotAvailable, Utils.Constants.NotAvailable),
                new PunchTimeInfo(Utils.Constants.NotAvailable, Utils.Constants.NotAvailable),
                new PunchTimeInfo(Utils.Constants.NotAvailable, Utils.Constants.NotAvailable), Utils.Constants.NotAvailable)
        {
        }

        public PunchDayInfo(int userId, DateTime punchDate, PunchTimeInfo punchTime1, PunchTimeInfo punchTime2,
            PunchTimeInfo punchTime3, PunchTimeInfo punchTime4, int breakTime)
        {
            UserId = userId;
            PunchDate = punchDate;
            PunchTime1 = punchTime1;
            PunchTime2 = punchTime2;
            PunchTime3 = punchTime3;
            PunchTime4 = punchTime4;
            BreakTime = breakTime;
        }

        public int UserId { get; private set; }
        public DateTime PunchDate { get; private set; }
        public PunchTimeInfo PunchTime1 { get; set; }
        public PunchTimeInfo PunchTime2 { get; set; }
        public PunchTimeInfo PunchTime3 { get; set; }
        public PunchTimeInfo PunchTime4 { get; set; }
        public int BreakTime { get; set; }

        /// <summary>No punch at all on the day.</summary>
        public bool IsNotPunched()
        {
            return (PunchTime1 == null || PunchTime1.IsNotPunched()) && (PunchTime2 == null || PunchTime2.IsNotPunched())
                && (PunchTime3 == null || PunchTime3.IsNotPunched()) && (PunchTime4 == null || PunchTime4.IsNotPunched());
        }

        /// <summary>Minutes between the in and out of every complete punch, less the break time when set.</summary>
        public int GetTotalPunchedTime()
        {
            int total = 0;
            foreach (PunchTimeInfo p in new[] { PunchTime1, PunchTime2, PunchTime3, PunchTime4 })
                if (p != null && p.InTime != Utils.Constants.NotAvailable && p.OutTime != Utils.Constants.NotAvailable)
                    total += p.OutTime - p.InTime;
            return BreakTime == Utils.Constants.NotAvailable ? total : total - BreakTime;
        }
    }
}
