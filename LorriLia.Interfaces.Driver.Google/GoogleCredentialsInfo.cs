/*
 * Holds the JSON reply of the OAuth token endpoint; DriverUtils.GetGoogleCredentials fills it
 * through DataContractJsonSerializer, which matches each DataMember by its snake_case property
 * name.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;


namespace LorriLia.Interfaces.Driver.Google
{
	[Serializable]
	[XmlRoot("GoogleCredentialsInfo")]
	[DataContract]

public class GoogleCredentialsInfo
	{
		[DataMember]
		[XmlElement("access_token")]
		public string access_token { get; set; }

		[DataMember]
		[XmlElement("token_type")]
		public string token_type { get; set; }

		[DataMember]
		[XmlElement("expires_in")] 
		public int expires_in { get; set; }

		[DataMember]
		[XmlElement("id_token")]
		public string id_token { get; set; }
	}
}
