using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace LorriLia.Utils
{
    /// <summary>
    /// Inside LorriLia.Utils this name hides System.TimeZoneInfo, so the session's time zone
    /// properties use this class.
    /// </summary>
    public class TimeZoneInfo
    {
        /// <summary>
        /// Compares by StandardId only. This overload does not override Equals(object), so "==" and
        /// collections still compare references. A null tz throws.
        /// </summary>
        public bool Equals(TimeZoneInfo tz) 
	    {
	        return StandardId.Equals(tz.StandardId);
	    }
        public string Dump()
        {
            return "(timeZoneId =" + TimeZoneId.ToString() + ") (Offset =" + TimeZoneVal.ToString() + ") (Apply DST =" + ApplyDst.ToString() + ") (DST Duration =" + DstDur.ToString() + ") (Spring Day =" + SprDay.ToString() + ") (Spring Week =" + SprWeek + ") (Spring Month =" + SprMon.ToString() + ") (Spring Time Minute =" + SprTimeMin.ToString() + ") (Fall Day =" + FlDay.ToString() + ") (Fall Week =" + FlWeek + ") (Fall Month =" + FlMon.ToString() + ") (Fall Time Min =" + FlTimeMin.ToString() + ")";
        }

        /// <summary>
        /// Takes the first letter of each space-separated word, so "Pacific Standard Time" gives
        /// "PST". Two spaces in a row leave an empty word, and indexing it throws.
        /// </summary>
        public static string GetTimezoneValue(string timezoneStandardId)
        {
            var sb = new System.Text.StringBuilder();
            timezoneStandardId.Split(new char[] { ' ' }).ToList().ForEach(i => sb.Append(i[0]));
            return sb.ToString();
        }

        /// <summary>
        /// Appends the text before the first space of the second column in the matching row. For
        /// example, "(GMT-08:00) Pacific Time" gives "PST(GMT-08:00)". With no matching row only
        /// the letters are returned.
        /// </summary>
        public static string GetTimezoneWithGMTValue(int timezoneId, string timezoneStandardId, SqlDataReader timezones)
        {
            var timeZoneVAlue = GetTimezoneValue(timezoneStandardId);
            
            var dataTable = new DataTable();
            // Load consumes the reader, so the caller cannot read these rows again.
            dataTable.Load(timezones);
            
            dataTable.DefaultView.RowFilter = "timezoneId = '" + timezoneId.ToString() + "'";
            var tempTable = dataTable.DefaultView.ToTable();
            
            var sTzGmtVal = string.Empty;
            if (tempTable.Rows.Count > 0)
            {
                sTzGmtVal = tempTable.Rows[0][1].ToString().Split(new char[] { ' ' })[0];
            }
            return timeZoneVAlue + sTzGmtVal;
        }

        public int TimeZoneId { get; set; } = Constants.NotAvailable;
        public int TimeZoneVal { get; set; } = 0;	// Time zone offset - (0 for Pacific, 1 for Mountain, 2 for Central, etc) 
        public bool ApplyDst { get; set; } = false;	// Whether DST is applied, 1/0
        public int DstDur { get; set; } = 0;		// DST duration - 60 for most places
        public int SprDay { get; set; } = Constants.NotAvailable;
        public string SprWeek { get; set; } = string.Empty;
        public int SprMon { get; set; } = Constants.NotAvailable;	// Spring month
        public int SprTimeMin { get; set; } = Constants.NotAvailable;	    // Spring time in minutes
        public int FlDay { get; set; } = Constants.NotAvailable;	// Fall day - 0 for Sun, 1 for Mon, ...., 6 for Sat
        public int FlMon { get; set; } = Constants.NotAvailable;	// Fall month 
        public string FlWeek { get; set; } = string.Empty;
        public int FlTimeMin { get; set; } = Constants.NotAvailable;		// Fall time in minutes
        public string StandardId { get; set; } = string.Empty;   // standard ID

    }
}
