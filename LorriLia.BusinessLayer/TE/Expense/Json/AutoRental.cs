/*
 * Converts an auto-rental expense between a JSON string and typed properties: the string
 * constructor reads rentAgency, city, frmDt and toDt, and Stringify writes the same keys back,
 * merged with the base class's JSON object.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LorriLia.BusinessLayer.TE.Expense.Json
{
    public class AutoRental : Base
    {
        public AutoRental()
        {
        }

        public AutoRental(string json) : base(json)
        {
            jsonObject = JsonConvert.DeserializeObject(json, jsonSettings);

            RentAgency = jsonObject["rentAgency"];
            City = jsonObject["city"];
            // Dates go through the base converters both ways, so frmDt and toDt match the format
            // Stringify writes.
            FromDt = ConvertJsonObjectToDate(jsonObject["frmDt"]);
            ToDt = ConvertJsonObjectToDate(jsonObject["toDt"]);
        }

        public string Stringify
        {
            get
            {
                var jsonObject = new JObject
                {
                    { "rentAgency", RentAgency },
                    { "city", City },
                    { "frmDt", ConvertDateToJsonString(FromDt) },
                    { "toDt", ConvertDateToJsonString(ToDt) }
                };

                // Fields from JBaseObject are merged into the same output object as the four
                // rental keys.
                jsonObject.Merge(JBaseObject);

                return JsonConvert.SerializeObject(jsonObject, jsonSettings);
            }
        }

        public string RentAgency { get; set; }
        public string City { get; set; }
        public DateTime FromDt { get; set; }
        public DateTime ToDt { get; set; }
    }
}
