/*
 * Reads and writes a taxi expense as JSON. The string constructor takes taxilineName and city from
 * the text, and Stringify writes them back together with the shared fields from Base.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace LorriLia.BusinessLayer.TE.Expense.Json
{
    public class Taxi : Base
    {
        public Taxi() { }
        public Taxi(string json) : base(json)
        {
            jsonObject = JsonConvert.DeserializeObject(json, jsonSettings);
            this.TaxilineName = jsonObject["taxilineName"];
            this.City = jsonObject["city"];
        }
        public string Stringify
        {
            get
            {
                var jsonObj = new JObject();
                jsonObj.Add("taxilineName", TaxilineName);
                jsonObj.Add("city", City);
                // Adds the base object's properties into this object so the output is one flat
                // JSON object.
                jsonObj.Merge(JBaseObject);
                return JsonConvert.SerializeObject(jsonObj, jsonSettings);
            }
        }
        #region Properties
        public string TaxilineName { get; set; }
        public string City { get; set; }
        #endregion
    }
}
