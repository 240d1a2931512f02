/*
 * Holds contact source, tags, owner and notify settings, either with defaults of -1, empty, -1 and
 * false or read from the same-named keys of a JSON object.
 */
using System;
using Newtonsoft.Json;

namespace LorriLia.BusinessLayer.Integration
{
	public class IntegrationFormPreferences
	{
		protected dynamic jsonObject;


		public IntegrationFormPreferences()
		{
			ContactSource = -1;
			Tags = string.Empty;
			OwnerId = -1;
			Notify = false;
		}

		public IntegrationFormPreferences(string json)
		{
			this.jsonObject = JsonConvert.DeserializeObject(json, new JsonSerializerSettings());
			// A JSON null skips the reads, leaving 0, null and false rather than the parameterless
			// defaults.
			if (jsonObject != null)
			{
				ContactSource = Convert.ToInt32(jsonObject["ContactSource"]);
				Tags = jsonObject["Tags"];
				OwnerId = Convert.ToInt32(jsonObject["OwnerId"]);
				Notify = Convert.ToBoolean(jsonObject["Notify"]);
			}
		}

		public int ContactSource
		{
			get;
			set;
		}

		public string Tags
		{
			get;
			set;
		}

		public int OwnerId
		{
			get;
			set;
		}

		public bool Notify
		{
			get;
			set;
		}
	}
}
