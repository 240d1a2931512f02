/*
 * Maps a hotel expense between JSON text and typed properties. The JSON constructor reads the
 * hotel name, city and stay dates, and Stringify writes them back next to the shared Base fields.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace LorriLia.BusinessLayer.TE.Expense.Json
{
    public class Hotel : Base
    {
        #region Constructors
        public Hotel()
            : base()
        { }

        public Hotel(string json)
            : base(json)
        {
            this.jsonObject = Newtonsoft.Json.JsonConvert.DeserializeObject(json, jsonSettings);

            this.HotelName = jsonObject["hotelName"];
            this.City = jsonObject["city"];

            // The stay dates are read from the keys frmDt and toDt, which Stringify writes back
            // under the same names; both sides must change together.
            this.FromDt = ConvertJsonObjectToDate(jsonObject["frmDt"]);
            this.ToDt = ConvertJsonObjectToDate(jsonObject["toDt"]);
        }
        #endregion

        #region Properties
        public string Stringify
        {
            get
            {
                JObject jObject = new JObject
                {
                    { "hotelName", this.HotelName },
                    { "city", this.City },
                    { "frmDt",  ConvertDateToJsonString(this.FromDt) },
                    { "toDt",  ConvertDateToJsonString(this.ToDt) }
                };

                // Adds the Base fields after the hotel keys, then serializes the whole object with
                // the shared settings.
                jObject.Merge(this.JBaseObject);
                return Newtonsoft.Json.JsonConvert.SerializeObject(jObject, jsonSettings);
            }
        }

        public string HotelName { get; set; }
        public string City { get; set; }
        public DateTime FromDt { get; set; }
        public DateTime ToDt { get; set; }
        #endregion
    }
}
