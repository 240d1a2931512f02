/*
 * Carries a contact's source, tags, owner and notify flag, filled either with fixed defaults or
 * from a JSON object whose keys are the property names.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace LorriLia.BusinessLayer.Integration
{
    public class ContactPreferences
    {
		#region Declaration and Constructor
		protected dynamic jsonObject;

        public ContactPreferences()
        {
            ContactSource = -1;
            Tags = string.Empty;
            OwnerId = -1;
            Notify = false;
        }

		public ContactPreferences(string json)
		{
			jsonObject = JsonConvert.DeserializeObject(json, new JsonSerializerSettings());

			// The JSON text "null" yields null here, which leaves the properties at 0, null and
			// false rather than the -1 and empty-string defaults set by the parameterless
			// constructor.
			if (jsonObject != null)
			{
                this.ContactSource = Convert.ToInt32(jsonObject["ContactSource"]);
                this.Tags = jsonObject["Tags"];
				this.OwnerId = Convert.ToInt32(jsonObject["OwnerId"]);
				this.Notify = Convert.ToBoolean(jsonObject["Notify"]);
			}
		}
		#endregion

		#region Properties
		public int ContactSource { get; set; }
        public string Tags { get; set; }
        public int OwnerId { get; set; }
		public Boolean Notify { get; set; }
        #endregion

    }
}
