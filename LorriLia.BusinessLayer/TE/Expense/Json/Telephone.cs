/*
 * Reads and writes a telephone expense as JSON. The string constructor takes phoneNum and city
 * from the text, and Stringify writes them back along with the shared fields from Base.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LorriLia.BusinessLayer.TE.Expense.Json
{
    public class Telephone : Base
    {
        public Telephone() { }
        public Telephone(string json) : base(json)
        {
            jsonObject = JsonConvert.DeserializeObject(json, jsonSettings);
            this.PhoneNum = jsonObject["phoneNum"];
            this.City = jsonObject["city"];
        }
        /// <summary>
        /// The JSON is built again on every read, so it reflects the current PhoneNum and City
        /// values.
        /// </summary>
        public string Stringify
        {
            get
            {
                var jsonObj = new JObject();
                jsonObj.Add("phoneNum", PhoneNum);
                jsonObj.Add("city", City);
                jsonObj.Merge(JBaseObject);
                return JsonConvert.SerializeObject(jsonObj, jsonSettings);
            }
        }
        #region Properties
        public string PhoneNum { get; set; }
        public string City { get; set; }
        #endregion
    }
}
