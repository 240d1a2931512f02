/*
 * Maps a JSON settings document to typed objects. FromJson deserializes the whole text with
 * Newtonsoft, and the nested email object binds to Email.
 */
using Newtonsoft.Json;

namespace dev_web_api.Models
{
    public class MonitorSettings
    {
        [JsonProperty("db_location")]
        public string DbLocation { get; set; }

        [JsonProperty("email")]
        public Email Email { get; set; }

        public static MonitorSettings FromJson(string json) => JsonConvert.DeserializeObject<MonitorSettings>(json);
    }

    public class Email
    {
        [JsonProperty("server")]

        public string Server { get; set; }

        [JsonProperty("login")]
        public string Login { get; set; }

        [JsonProperty("password")]
        public string Password { get; set; }

        /// <summary>
        /// Port is kept as a string, so it is not checked as a number during deserialization.
        /// </summary>
        [JsonProperty("port")]
        public string Port { get; set; }

        /// <summary>
        /// This key uses a hyphen, unlike the underscored keys around it, so the JSON must spell it
        /// that way for the flag to bind.
        /// </summary>
        [JsonProperty("is-ssl")]
        public bool IsSsl { get; set; }

        [JsonProperty("is_start_tls")]
        public bool IsStartTls { get; set; }

        [JsonProperty("from_email")]
        public string FromEmail { get; set; }
    }
}
