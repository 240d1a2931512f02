using System;
using Newtonsoft.Json;
using LorriLia.BusinessLayer.Framework.Profile.Utils;

namespace LorriLia.BusinessLayer.Integration
{
    /// <summary>  
    /// Class required to save Twilio account details.  
    /// </summary>  
    public class Twilio
    {
        /// <summary>
        /// Gets or sets the twilio account SID.
        /// </summary>
        /// <value>
        /// The twilio account SID.
        /// </value>
        [JsonProperty("accountSid", Required = Required.Always)]
        public string AccountSid { get; set; }

        /// <summary>
        /// Gets or sets the twilio authentication token.
        /// </summary>
        /// <value>
        /// The twilio authentication token.
        /// </value>
        [JsonProperty("authToken", Required = Required.Always)]
        public string AuthToken { get; set; }

        /// <summary>
        /// Gets or sets the phone number.
        /// </summary>
        /// <value>
        /// The phone number.
        /// </value>
        [JsonProperty("phoneNumber", Required = Required.Always)]
        public string PhoneNumber { get; set; }
        /// <summary>
        /// Because every property is Required.Always, a JSON object that lacks any of the three
        /// keys makes this call throw instead of returning a partial object.
        /// </summary>
        public static Twilio FromJson(string json) => JsonConvert.DeserializeObject<Twilio>(json, Converter.Settings);

        public string ToJson() => JsonConvert.SerializeObject(this, Converter.Settings);

        /// <summary>
        /// Determines whether this instance is valid.
        /// </summary>
        /// <returns><c>true</c> if this instance is valid; otherwise, <c>false</c>.</returns>
        public bool IsValid()
        {
            // Compares against the empty string only, so a null value still counts as valid.
            return this.AccountSid != string.Empty && this.AuthToken != string.Empty && this.PhoneNumber != string.Empty;
        }
    }
}
