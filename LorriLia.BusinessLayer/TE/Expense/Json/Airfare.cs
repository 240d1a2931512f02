/*
 * Maps an airfare expense between JSON text and typed properties, on top of the shared fields held
 * by Base. One constructor copies from an airfare record and its expense type, and another parses
 * JSON. Stringify writes the route and dates next to the Base fields as one JSON string. The keys
 * read by the JSON constructor match the keys Stringify writes, so these values survive a round
 * trip.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace LorriLia.BusinessLayer.TE.Expense.Json
{
    public class Airfare : Base
    {
        #region Constructors
        public Airfare()
            : base()
        { }

        /// <summary>
        /// Fills the shared fields from the airfare record, except BillMod, which takes the expense
        /// type's rule on whether the billable flag may be changed.
        /// </summary>
        public Airfare(ExpenseAirfareInfo expenseAirfareInfo, ExpenseTypeInfo expenseTypeInfo)
        {
            this.PayMeth = expenseAirfareInfo.PaymentMethodId;

            this.ExpDt = expenseAirfareInfo.ExpenseDate;
            this.Amt = expenseAirfareInfo.Amount;
            this.Tax = expenseAirfareInfo.Tax;

            this.Desc = expenseAirfareInfo.Description;

            this.Bill = expenseAirfareInfo.IsBillable;
            this.BillMod = expenseTypeInfo.AllowBillableModify;

            this.DepAirport = expenseAirfareInfo.DepartureAirport;
            this.ArrAirport = expenseAirfareInfo.ArrivalAirport;

            this.DepDate = expenseAirfareInfo.DepartureDate;
            this.ArrDate = expenseAirfareInfo.ArrivalDate;
        }

        public Airfare(string json)
            : base(json)
        {
            // The JSON text already given to the base constructor is parsed again here so the
            // airfare-only keys can be read.
            this.jsonObject = Newtonsoft.Json.JsonConvert.DeserializeObject(json, jsonSettings);

            this.DepAirport = jsonObject["depAirport"];
            this.ArrAirport = jsonObject["arrAirport"];

            this.DepDate = ConvertJsonObjectToDate(jsonObject["depDate"]);
            this.ArrDate = ConvertJsonObjectToDate(jsonObject["arrDate"]);
        }
        #endregion

        #region Properties
        public string Stringify
        {
            get
            {
                JObject jObject = new JObject
                {
                    { "depAirport", this.DepAirport },
                    { "arrAirport", this.ArrAirport },
                    { "depDate", ConvertDateToJsonString(this.DepDate) },
                    { "arrDate", ConvertDateToJsonString(this.ArrDate) }
                };

                // Appends the Base fields after the airfare keys; where a key exists in both
                // objects, Merge lets the base value replace the airfare one.
                jObject.Merge(this.JBaseObject);

                return Newtonsoft.Json.JsonConvert.SerializeObject(jObject, jsonSettings);
            }
        }

        public string DepAirport { get; set; }
        public string ArrAirport { get; set; }

        public DateTime DepDate { get; set; }
        public DateTime ArrDate { get; set; }
        #endregion
    }
}
