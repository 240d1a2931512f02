/*
 * Maps a mileage expense between JSON and one distance value, carrying the shared Base fields
 * alongside it in both directions.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LorriLia.BusinessLayer.TE.Expense.Json
{
    public class Mileage : Base
    {
        #region Constructors
        public Mileage()
            : base()
        { }

        public Mileage(string json)
            : base(json)
        {
            this.jsonObject = Newtonsoft.Json.JsonConvert.DeserializeObject(json, jsonSettings);

            // The miles entry is converted to double when it is assigned.
            this.Miles = jsonObject["miles"];
        }
        #endregion

        #region Properties
        public string Stringify
        {
            get
            {
                JObject jObject = new JObject
                {
                    { "miles", this.Miles }
                };

                // The Base fields follow miles in the output, and a base key with the same name
                // would replace it.
                jObject.Merge(this.JBaseObject);

                return Newtonsoft.Json.JsonConvert.SerializeObject(jObject, jsonSettings);
            }
        }

        public double Miles { get; set; }
        #endregion
    }
}
