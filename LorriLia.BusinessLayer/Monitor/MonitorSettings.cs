/*
 * Maps a JSON settings object onto a database location and an email block of server, login,
 * password, port, security flags and sender address; FromJson hands the text straight to Json.NET.
 */
using Newtonsoft.Json;

namespace LorriLia.BusinessLayer.Monitor
{
    public class MonitorSettings
    {
        [JsonProperty("db_location")]
        public string DbLocation { get; set; }

        [JsonProperty("email")]
        public Email Email { get; set; }

        /// <summary>
        /// Json.NET throws on malformed text and returns null for a JSON null literal; keys that
        /// are absent leave their properties at default values.
        /// </summary>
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

        [JsonProperty("port")]
        public int Port { get; set; }

        /// <summary>
        /// This key uses a hyphen, unlike the other keys, so the JSON must spell it is-ssl.
        /// </summary>
        [JsonProperty("is-ssl")]
        public bool IsSsl { get; set; }

        [JsonProperty("is_start_tls")]
        public bool IsStartTls { get; set; }

        [JsonProperty("from_email")]
        public string FromEmail { get; set; }
    }
}
