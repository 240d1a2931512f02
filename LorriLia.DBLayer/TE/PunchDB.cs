/*
 * Stores and reads daily punch-clock records, each holding up to four in/out pairs and a break
 * time, all kept as minutes past midnight. A missing value is held as Constants.NotAvailable in
 * memory and is a DBNull column in the database. PunchIn and PunchOut read today's record in the
 * user's time zone, fill the first open slot, and save it through SetPunchDay. SetPunchDay reads
 * the stored day before overwriting it and then passes old and new values to InsertHistory, which
 * builds a readable change note and stores it with SetPunchHistory. GetPunchRows builds a fixed
 * run of days for display and widens the caller's punch limit and break flag to match the data.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using LorriLia.BusinessLayer.TE.PunchClock;
using LorriLia.Utils;
using System.Text;

namespace LorriLia.DBLayer.TE
{
    /// <summary>
    /// Summary description for PunchDB.
    /// </summary>
    public class PunchDB : LorriLiaDB
    {
        public PunchDB(string connectionString) : base(connectionString) { }

        public PunchDB() { }

        public PunchDayInfo GetPunchDay(int userId, ConfigureInfo session)
        {
            // The current server time is converted to the session user's time zone and then cut to
            // midnight. This way "today" is the user's calendar day and the lookup date has no
            // time part.
            DateTime dt = OCDateTime.ConvertToUserTz(DateTime.Now, session);
            dt = new DateTime(dt.Year, dt.Month, dt.Day);

            return GetPunchDay(userId, dt);
        }

        public PunchDayInfo GetPunchDay(int userId, DateTime dt)
        {
            SetSPDataAdapter("GetPunchDaySP");
            AddParameter("@userId", userId);
            AddParameter("@date", dt);

            DataSet ds = Fill();

            // The procedure is expected to return a row. If the result is empty, indexing Rows[0]
            // throws, and nothing here catches it.
            DataRow dr = ds.Tables[0].Rows[0];
            // Each DBNull column becomes Constants.NotAvailable, which the rest of the class
            // treats as "not punched".
            int in1 = Convert.IsDBNull(dr["in1"]) ? Constants.NotAvailable : Convert.ToInt32(dr["in1"]);
            int out1 = Convert.IsDBNull(dr["out1"]) ? Constants.NotAvailable : Convert.ToInt32(dr["out1"]);
            int in2 = Convert.IsDBNull(dr["in2"]) ? Constants.NotAvailable : Convert.ToInt32(dr["in2"]);
            int out2 = Convert.IsDBNull(dr["out2"]) ? Constants.NotAvailable : Convert.ToInt32(dr["out2"]);
            int in3 = Convert.IsDBNull(dr["in3"]) ? Constants.NotAvailable : Convert.ToInt32(dr["in3"]);
            int out3 = Convert.IsDBNull(dr["out3"]) ? Constants.NotAvailable : Convert.ToInt32(dr["out3"]);
            int in4 = Convert.IsDBNull(dr["in4"]) ? Constants.NotAvailable : Convert.ToInt32(dr["in4"]);
            int out4 = Convert.IsDBNull(dr["out4"]) ? Constants.NotAvailable : Convert.ToInt32(dr["out4"]);
            int breakTime = Convert.IsDBNull(dr["break_time"]) ? Constants.NotAvailable : Convert.ToInt32(dr["break_time"]);
            return new PunchDayInfo(userId, dt, new PunchTimeInfo(in1, out1), new PunchTimeInfo(in2, out2), new PunchTimeInfo(in3, out3), new PunchTimeInfo(in4, out4), breakTime);
        }

        public DataSet GetPunchDays(int userId, DateTime startDate, DateTime endDate)
        {
            SetSPDataAdapter("GetPunchDaysSP");
            AddParameter("@userId", userId);
            AddParameter("@startDate", startDate);
            AddParameter("@endDate", endDate);

            return Fill();
        }

        /// <summary>
        /// users is passed through as one string parameter, and its format is left to the
        /// procedure.
        /// </summary>
        public DataSet GetPunchDaysByMultipleUsers(string users, DateTime startDate, DateTime endDate)
        {
            SetSPDataAdapter("GetPunchDaysByMultipleUsersSP");
            AddParameter("@userStr", users);
            AddParameter("@startDate", startDate);
            AddParameter("@endDate", endDate);

            return Fill();
        }

        /// <summary>
        /// A NotAvailable value is not sent as a number. The parameter is added only by type and
        /// size, so the sentinel never reaches the procedure as a real time.
        /// </summary>
        private void SetParameterForPunchDay(string parameter, int value)
        {
            if (value == Constants.NotAvailable)
            {
                AddParameter(parameter, SqlDbType.Int, 4);
            }
            else
            {
                AddParameter(parameter, value);
            }
        }
        /// <summary>
        /// Formats a minute count as hours and minutes after the title. For example, 95 gives
        /// "1h35m", because 95 / 60 is 1 and 95 % 60 is 35.
        /// </summary>
        protected void AddBreakNote(StringBuilder sb, int breakTime, string title)
        {
            sb.Append(title);
            sb.Append(breakTime / 60);
            sb.Append("h");
            sb.Append(breakTime % 60);
            sb.Append("m");
        }

        /// <summary>
        /// Appends one change entry for slot num, separated from earlier entries by ", ". A
        /// previously empty time is reported as "punched" with the new value. Otherwise the entry
        /// shows old and new as "Xh Ym - &amp;gt; Xh Ym", which is HTML-escaped for display. The
        /// labels go through OCResources by key.
        /// </summary>
        protected void AddHistoryNote(StringBuilder sb, PunchTimeInfo piOld, PunchTimeInfo piNew, int num)
        {
            OCResources ocResources = new OCResources();
            // The outer check repeats the per-field checks below. The inner ones decide whether
            // the in entry, the out entry or both are written.
            if (piOld.InTime != piNew.InTime || piOld.OutTime != piNew.OutTime)
            {
                if (piOld.InTime != piNew.InTime)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(", ");
                    }
                    if (piOld.InTime == Constants.NotAvailable)
                    {
                        sb.Append("In "); sb.Append(num); sb.Append(ocResources[" punched: "]);
                        // HourIn and MinuteIn come from PunchTimeInfo. For example, a stored time
                        // of 555 minutes would be shown as 9h15m if they split it into hours and
                        // minutes.
                        sb.Append(piNew.HourIn.ToString()); sb.Append("h");
                        sb.Append(piNew.MinuteIn.ToString()); sb.Append("m");
                    }
                    else
                    {
                        sb.Append("In "); sb.Append(num); sb.Append(ocResources[" changed: "]);
                        sb.Append(piOld.HourIn.ToString()); sb.Append("h");
                        sb.Append(piOld.MinuteIn.ToString()); sb.Append("m");
                        sb.Append(" - &gt; ");
                        sb.Append(piNew.HourIn.ToString()); sb.Append("h");
                        sb.Append(piNew.MinuteIn.ToString()); sb.Append("m");
                    }
                }
                if (piOld.OutTime != piNew.OutTime)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(", ");
                    }
                    if (piOld.OutTime == Constants.NotAvailable)
                    {
                        sb.Append("Out "); sb.Append(num); sb.Append(ocResources[" punched: "]);
                        sb.Append(piNew.HourOut.ToString()); sb.Append("h");
                        sb.Append(piNew.MinuteOut.ToString()); sb.Append("m");
                    }
                    else
                    {
                        sb.Append("Out "); sb.Append(num); sb.Append(ocResources[" changed: "]);
                        sb.Append(piOld.HourOut.ToString()); sb.Append("h");
                        sb.Append(piOld.MinuteOut.ToString()); sb.Append("m");
                        sb.Append(" - &gt; ");
                        sb.Append(piNew.HourOut.ToString()); sb.Append("h");
                        sb.Append(piNew.MinuteOut.ToString()); sb.Append("m");
                    }
                }
            }
        }
        /// <summary>
        /// Compares the four slots and the break time between the old and new day and builds one
        /// comma-separated note. A history row is written only when at least one difference was
        /// found, so saving an unchanged day leaves no history.
        /// </summary>
        public void InsertHistory(PunchDayInfo pdiOld, PunchDayInfo pdiNew, int modifiedById)
        {
            StringBuilder sb = new StringBuilder();
            OCResources ocResources = new OCResources();
            if (!pdiOld.PunchTime1.IsEqual(pdiNew.PunchTime1))
            {
                AddHistoryNote(sb, pdiOld.PunchTime1, pdiNew.PunchTime1, 1);
            }
            if (!pdiOld.PunchTime2.IsEqual(pdiNew.PunchTime2))
            {
                AddHistoryNote(sb, pdiOld.PunchTime2, pdiNew.PunchTime2, 2);
            }
            if (!pdiOld.PunchTime3.IsEqual(pdiNew.PunchTime3))
            {
                AddHistoryNote(sb, pdiOld.PunchTime3, pdiNew.PunchTime3, 3);
            }
            if (!pdiOld.PunchTime4.IsEqual(pdiNew.PunchTime4))
            {
                AddHistoryNote(sb, pdiOld.PunchTime4, pdiNew.PunchTime4, 4);
            }
            if (pdiOld.BreakTime != pdiNew.BreakTime)
            {
                if (sb.Length > 0)
                {
                    sb.Append(", ");
                }
                // There are three break cases: newly set, cleared back to NotAvailable, or
                // changed. The first two print only the relevant value, and the third prints both
                // with "Old Time" and "New Time" labels.
                if (pdiOld.BreakTime == Constants.NotAvailable)
                {
                    AddBreakNote(sb, pdiNew.BreakTime, ocResources["Break Time added: "]);
                }
                else if (pdiNew.BreakTime == Constants.NotAvailable)
                {
                    AddBreakNote(sb, pdiOld.BreakTime, ocResources["Break Time removed: "]);
                }
                else
                {
                    sb.Append(ocResources["Break Time Changed - "]);
                    AddBreakNote(sb, pdiOld.BreakTime, ocResources["Old Time: "]);
                    AddBreakNote(sb, pdiNew.BreakTime, ocResources["New Time: "]);
                }
            }
            if (sb.Length > 0)
            {
                // The history is stored under the new day's user and date, with the editor's id
                // taken separately.
                SetPunchHistory(pdiNew.UserId, pdiNew.PunchDate, modifiedById, sb.ToString());
            }
        }

        public void SetPunchHistory(int userId, DateTime punchDate, int modifiedUserId, string notes)
        {
            SetSPCommand("SetPunchHistorySP");
            AddParameter("@userId", userId);
            AddParameter("@punchDate", punchDate);
            AddParameter("@modifiedUserId", modifiedUserId);
            // Long notes are cut to 252 characters and "..." is added, so a stored note is at most
            // 255 characters. For example, a 300-character note becomes 252 characters plus "...".
            notes = notes.Length > 252 ? notes.Substring(0, 252) + "..." : notes;
            AddParameter("@notes", notes);
            ExecuteNonQuery();
        }


        public DataSet GetPunchHistory(int userId, DateTime startDate, DateTime endDate)
        {
            SetSPDataAdapter("GetPunchHistorySP");
            AddParameter("@userId", userId);
            AddParameter("@startDate", startDate);
            AddParameter("@endDate", endDate);

            return Fill();
        }
        public void SetPunchDay(PunchDayInfo pdi, ConfigureInfo session)
        {
            // The stored day must be read before the write below. Reading it afterwards would
            // return the new values, and InsertHistory would find no change.
            PunchDayInfo pdiOld = GetPunchDay(pdi.UserId, pdi.PunchDate);
            SetSPCommand("SetPunchDaySP");
            AddParameter("@userId", pdi.UserId);
            // The date is rebuilt from year, month and day so any time part of PunchDate is
            // dropped before saving.
            AddParameter("@date", new DateTime(pdi.PunchDate.Year, pdi.PunchDate.Month, pdi.PunchDate.Day));
            SetParameterForPunchDay("@in1", pdi.PunchTime1.InTime);
            SetParameterForPunchDay("@out1", pdi.PunchTime1.OutTime);
            SetParameterForPunchDay("@in2", pdi.PunchTime2.InTime);
            SetParameterForPunchDay("@out2", pdi.PunchTime2.OutTime);
            SetParameterForPunchDay("@in3", pdi.PunchTime3.InTime);
            SetParameterForPunchDay("@out3", pdi.PunchTime3.OutTime);
            SetParameterForPunchDay("@in4", pdi.PunchTime4.InTime);
            SetParameterForPunchDay("@out4", pdi.PunchTime4.OutTime);
            SetParameterForPunchDay("@breakTime", pdi.BreakTime);
            ExecuteNonQuery();
            // The history records session.UserId as the person who changed the day, which can
            // differ from pdi.UserId.
            InsertHistory(pdiOld, pdi, session.UserId);
        }

        //punchLimit: 1-4 is normal; more than 100 is no limit
        public int PunchIn(int punchLimit, ConfigureInfo session)
        {
            //get existing record
            PunchDayInfo pdi = GetPunchDay(session.UserId, session);

            //get current time
            DateTime dtnow = OCDateTime.ConvertToUserTz(DateTime.Now, session);

            //convert current time to minutes form
            int timeNow = dtnow.Hour * 60 + dtnow.Minute;

            //check if already punched in
            if (pdi.PunchTime1.IsPunchedIn() || pdi.PunchTime2.IsPunchedIn() || pdi.PunchTime3.IsPunchedIn() || pdi.PunchTime4.IsPunchedIn())
            {
                // -1 means a slot already reports IsPunchedIn, so a second punch-in is refused
                // before any slot is touched.
                return -1;
            }

            //checking for empty values must be in sequence
            if (pdi.PunchTime1.InTime == Constants.NotAvailable)
            {
                pdi.PunchTime1.InTime = timeNow;
            }
            else if (pdi.PunchTime2.InTime == Constants.NotAvailable && punchLimit > 1)
            {
                pdi.PunchTime2.InTime = timeNow;
            }
            else if (pdi.PunchTime3.InTime == Constants.NotAvailable && punchLimit > 2)
            {
                pdi.PunchTime3.InTime = timeNow;
            }
            else if (pdi.PunchTime4.InTime == Constants.NotAvailable && punchLimit > 3)
            {
                pdi.PunchTime4.InTime = timeNow;
            }
            else
            {
                return -2;
            }
            // The save goes through SetPunchDay, so each successful punch also writes a history
            // note.
            SetPunchDay(pdi, session);
            return 0;
        }

        //punchLimit: 1-4 is normal; more than 100 is no limit
        public int PunchOut(int punchLimit, ConfigureInfo session)
        {
            //get existing record
            PunchDayInfo pdi = GetPunchDay(session.UserId, session);

            //get current time
            DateTime dtnow = OCDateTime.ConvertToUserTz(DateTime.Now, session);

            //convert current time to minutes form
            int timeNow = dtnow.Hour * 60 + dtnow.Minute;

            //check if already punched out
            if (!pdi.PunchTime1.IsPunchedIn() && !pdi.PunchTime2.IsPunchedIn() && !pdi.PunchTime3.IsPunchedIn() && !pdi.PunchTime4.IsPunchedIn())
            {
                // -3 means no slot reports IsPunchedIn, so there is nothing to close.
                return -3;
            }

            //checking for empty values must be in sequence
            if (pdi.PunchTime1.OutTime == Constants.NotAvailable)
            {
                pdi.PunchTime1.OutTime = timeNow;
            }
            else if (pdi.PunchTime2.OutTime == Constants.NotAvailable && punchLimit > 1)
            {
                pdi.PunchTime2.OutTime = timeNow;
            }
            else if (pdi.PunchTime3.OutTime == Constants.NotAvailable && punchLimit > 1)
            {
                pdi.PunchTime3.OutTime = timeNow;
            }
            else if (pdi.PunchTime4.OutTime == Constants.NotAvailable && punchLimit > 1)
            {
                pdi.PunchTime4.OutTime = timeNow;
            }
            else
            {
                return -2;
            }
            SetPunchDay(pdi, session);
            return 0;
        }

        //the caller in Leave also needs to get the punch obj
        //BreakTime needs to display as well if set
        //bBreakTime as a parameter, so no messing with the code used by Leave
        public PunchDayInfo[] GetPunchRows(int userId, DateTime startDate, int numDays, ref int punchLimit, ref bool IsBreakTime)
        {
            // One query covers the whole range, and rows are then matched to each day in memory.
            DataSet ds = GetPunchDays(userId, startDate, startDate.AddDays(numDays));
            DateTime dt;
            PunchDayInfo pdi;
            PunchDayInfo[] apdi = new PunchDayInfo[numDays];
            int plLocal;

            for (int i = 0; i < numDays; i++)
            {
                dt = startDate.AddDays(i);
                // Each day starts as an empty PunchDayInfo. A day with no matching row keeps that
                // empty record, so the array always has exactly numDays entries.
                pdi = new PunchDayInfo(userId, dt);

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // The match uses full DateTime equality, so a stored punch_date carrying a
                    // time part would not match the midnight-based dt values produced here from a
                    // midnight startDate.
                    if (dt == (DateTime)dr["punch_date"])
                    {
                        int in1 = Convert.IsDBNull(dr["in1"]) ? Constants.NotAvailable : Convert.ToInt32(dr["in1"]);
                        int out1 = Convert.IsDBNull(dr["out1"]) ? Constants.NotAvailable : Convert.ToInt32(dr["out1"]);
                        int in2 = Convert.IsDBNull(dr["in2"]) ? Constants.NotAvailable : Convert.ToInt32(dr["in2"]);
                        int out2 = Convert.IsDBNull(dr["out2"]) ? Constants.NotAvailable : Convert.ToInt32(dr["out2"]);
                        int in3 = Convert.IsDBNull(dr["in3"]) ? Constants.NotAvailable : Convert.ToInt32(dr["in3"]);
                        int out3 = Convert.IsDBNull(dr["out3"]) ? Constants.NotAvailable : Convert.ToInt32(dr["out3"]);
                        int in4 = Convert.IsDBNull(dr["in4"]) ? Constants.NotAvailable : Convert.ToInt32(dr["in4"]);
                        int out4 = Convert.IsDBNull(dr["out4"]) ? Constants.NotAvailable : Convert.ToInt32(dr["out4"]);
                        int breakTime = Convert.IsDBNull(dr["break_time"]) ? Constants.NotAvailable : Convert.ToInt32(dr["break_time"]);
                        pdi.PunchTime1 = new PunchTimeInfo(in1, out1);
                        pdi.PunchTime2 = new PunchTimeInfo(in2, out2);
                        pdi.PunchTime3 = new PunchTimeInfo(in3, out3);
                        pdi.PunchTime4 = new PunchTimeInfo(in4, out4);
                        pdi.BreakTime = breakTime;
                        break;
                    }
                }
                apdi[i] = pdi;
            }

            // punchLimit and IsBreakTime are only raised, never lowered. A caller's limit of 4
            // stays 4, and a limit of 1 becomes 3 if any day uses slot 3. Any break already
            // flagged stays true.
            plLocal = GetPunchLimitFromData(apdi);
            if (plLocal > punchLimit) punchLimit = plLocal;
            IsBreakTime |= IsBreakFromData(apdi);
            return apdi;
        }

        /// <summary>
        /// Returns true as soon as any day has a break greater than zero. NotAvailable break values
        /// count only if that constant is positive.
        /// </summary>
        protected bool IsBreakFromData(PunchDayInfo[] apdi)
        {
            foreach (PunchDayInfo pdi in apdi)
            {
                if (pdi.BreakTime > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Finds the highest slot used on any day. Slot 4 is checked across all days first, then 3,
        /// then 2. For example, if one day has slot 3 punched and none has slot 4, the result is 3.
        /// With no punches beyond slot 1, or an empty array, the result is 1.
        /// </summary>
        protected int GetPunchLimitFromData(PunchDayInfo[] apdi)
        {
            foreach (PunchDayInfo pdi in apdi)
            {
                if (!pdi.PunchTime4.IsNotPunched())
                {
                    return 4;
                }
            }
            foreach (PunchDayInfo pdi in apdi)
            {
                if (!pdi.PunchTime3.IsNotPunched())
                {
                    return 3;
                }
            }
            foreach (PunchDayInfo pdi in apdi)
            {
                if (!pdi.PunchTime2.IsNotPunched())
                {
                    return 2;
                }
            }
            return 1;
        }
    }
}
