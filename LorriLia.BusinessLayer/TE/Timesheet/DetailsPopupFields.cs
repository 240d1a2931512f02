/*
 * Holds the fields of a timesheet details popup and converts them to and from a compact JSON
 * object. The constructor parses JSON text with Newtonsoft.Json and copies each key into a
 * property, turning the check-in and check-out strings into DateTime values and the break into a
 * double. Stringify writes the same keys back, formatting times with the same pattern.
 */
using System;
using System.Web;
using System.Data.SqlClient;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Globalization;

namespace LorriLia.BusinessLayer.TE.Timesheet
{
    public class DetailsPopupFields
    {
        #region Properties
        private readonly dynamic jsonObject;
        /// <summary>
        /// Captured once per instance from the current culture, so parsing and formatting only
        /// match while the culture stays the same.
        /// </summary>
        private string shortTimePattern = CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
        public string SIName { get; set; }
        public int SId { get; set; }
        public string Dur { get; set; }
        public string Bill { get; set; }
        public string BillMod { get; set; }
        public string Tick { get; set; }
        public string Desc { get; set; }
        public string C4 { get; set; }
        public string C5 { get; set; }
        public string C6 { get; set; }
        public DateTime ChkIn { get; set; }
        public DateTime ChkOut { get; set; }
        public double Brk { get; set; }

        public string Stringify
        {
            get
            {
                var mydict = new JObject();
                mydict.Add("sIName", SIName);
                mydict.Add("sId", SId);
                mydict.Add("dur", Dur);
                mydict.Add("bill", Bill);
                mydict.Add("billMod", BillMod);
                mydict.Add("tick", Tick);
                mydict.Add("desc", Desc);
                mydict.Add("c4", C4);
                mydict.Add("c5", C5);
                mydict.Add("c6", C6);
                // Only the time of day is written, so the date part of ChkIn and ChkOut is lost on
                // a round trip.
                mydict.Add("chkIn", ChkIn.ToString(shortTimePattern));
                mydict.Add("chkOut", ChkOut.ToString(shortTimePattern));
                mydict.Add("brk", Brk);
                return Newtonsoft.Json.JsonConvert.SerializeObject(mydict, Newtonsoft.Json.Formatting.None);
            }
        }
       #endregion

        #region Constructor
        public DetailsPopupFields(string json)
        {
            // The result is dynamic, so each token is converted to its property's type at runtime.
            jsonObject = Newtonsoft.Json.JsonConvert.DeserializeObject(json);
            SIName = jsonObject["sIName"];
            SId = jsonObject["sId"];
            Dur = jsonObject["dur"];
            Bill = jsonObject["bill"];
            BillMod = jsonObject["billMod"];
            Tick = jsonObject["tick"];
            Desc = jsonObject["desc"];
            C4 = jsonObject["c4"];
            C5 = jsonObject["c5"];
            C6 = jsonObject["c6"];
            string ci = jsonObject["chkIn"];
            ChkIn = ParseJsTime(ci);
            string co = jsonObject["chkOut"];
            ChkOut = ParseJsTime(co);
            // The token is turned into text first, so both a JSON number and a numeric string
            // reach TryParse.
            Brk = GetBreak(jsonObject["brk"].ToString());
        }

        /// <summary>
        /// Leaves the strings null and both times at DateTime.MinValue, which Stringify writes as
        /// midnight.
        /// </summary>
        public DetailsPopupFields() { }
        #endregion

        #region Private Methods

        /// <summary>
        /// Any parse failure, including null or another format, gives DateTime.MinValue instead of
        /// an exception. A text holding only a time parses onto today's date, so under "h:mm tt",
        /// "9:30 AM" becomes 9:30 today.
        /// </summary>
        private DateTime ParseJsTime(string timeString)
        {
            try
            {
                return DateTime.ParseExact(timeString, shortTimePattern, CultureInfo.CurrentCulture);
            }
            catch
            {
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Parsing uses the current culture: "0.5" gives 0.5, while text that is not a number gives
        /// 0.
        /// </summary>
        private double GetBreak(string brk)
        {
            double res;
            if (Double.TryParse(brk, out res))
            {
                return res;
            }
            return 0;
        }
        #endregion
    }
}
