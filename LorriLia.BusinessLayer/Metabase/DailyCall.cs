/*
 * Wraps one data row describing a contact's scheduled call: the constructor copies seven named
 * columns into properties, and IsRecurring is derived from the frequency.
 */
using System;
using System.Data;

namespace LorriLia.BusinessLayer.Metabase
{
    public class DailyCall
    {
        public int DailyCallListId { get; }
        public int ContactId { get; set; }
        public int GroupId { get; set; }
        public int RecurrenceFrequency { get; set; }
        public DateTime CallDate { get; set; }
        public DateTime? NextDate { get; set; }
        public int DailyCallDatesId { get; set; }

        public DailyCall(DataRow dataRow)
        {
            // Field<int> throws on DBNull; only nextDate is read as nullable, so a null there
            // becomes a null NextDate.
            DailyCallListId = dataRow.Field<int>("dailyCallListId");
            ContactId = dataRow.Field<int>("contact_id");
            GroupId = dataRow.Field<int>("group_id");
            RecurrenceFrequency = dataRow.Field<int>("recurrencefreq");
            CallDate = dataRow.Field<DateTime>("call_date");
            NextDate = dataRow.Field<DateTime?>("nextDate");
            DailyCallDatesId = dataRow.Field<int>("dailycalldates_id");
        }

        /// <summary>
        /// Zero or a negative frequency means a one-off call.
        /// </summary>
        public bool IsRecurring
        {
            get { return RecurrenceFrequency > 0;}
        }
    }
}
