using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace LorriLia.OpenSource.Integration.Rest.Library
{
    /// <summary>Credentials of an organization's account at a REST service.</summary>
    public class RestCredentialInfo
    {
        public string TwilioAccountId { get; set; }
        public string TwilioSecretKey { get; set; }
        /// <summary>The incoming webhook of a chat channel the organization authorized.</summary>
        public string SlackWebHookUrl { get; set; }
    }
}

namespace LorriLia.OpenSource.Integration.Rest.Library.Slack
{
    /// <summary>Posts messages to a Slack incoming webhook.</summary>
    public static class SlackClient
    {
        /// <summary>
        /// Posts the text and, when given, the blocks (a JSON array of layout blocks) to the
        /// credential's webhook.
        /// </summary>
        public static async Task<HttpResponseMessage> SendMessageAsync(RestCredentialInfo credentials, string message, string blocks)
        {
            var payload = new JObject { ["text"] = message ?? string.Empty };
            if (!string.IsNullOrWhiteSpace(blocks)) payload["blocks"] = JToken.Parse(blocks);
            using (var http = new HttpClient())
            using (var content = new StringContent(payload.ToString(), Encoding.UTF8, "application/json"))
            {
                return await http.PostAsync(credentials.SlackWebHookUrl, content).ConfigureAwait(false);
            }
        }
    }
}

namespace LorriLia.OpenSource.Integration.Rest.Library.Sms
{
    public class TwilioMessage
    {
        public string From { get; set; }
        public string To { get; set; }
        public string Message { get; set; }
    }

    public class TwilioRestException
    {
        public int Code { get; set; }
        public string Message { get; set; }
    }

    /// <summary>A message resource as Twilio returns it; RestException is set when Twilio refused the call.</summary>
    public class TwilioResponse
    {
        public string ReturnSid { get; set; }
        public int NumberOfSms { get; set; }
        public DateTime Created { get; set; }
        public string Status { get; set; }
        public string Message { get; set; }
        public string From { get; set; }
        public string To { get; set; }
        public TwilioRestException RestException { get; set; }
    }

    /// <summary>Sends and looks up SMS through Twilio's REST API (2010-04-01).</summary>
    public static class Twilio
    {
        private const string Api = "https://api.twilio.com/2010-04-01/Accounts/";

        public static Task<TwilioResponse> SendMessage(RestCredentialInfo credentials, TwilioMessage message)
        {
            var form = new FormUrlEncodedContent(new Dictionary<string, string> { { "From", message.From }, { "To", message.To }, { "Body", message.Message } });
            return Call(credentials, HttpMethod.Post, "/Messages.json", form);
        }

        public static Task<TwilioResponse> GetMessage(RestCredentialInfo credentials, string messageSid)
        {
            return Call(credentials, HttpMethod.Get, "/Messages/" + Uri.EscapeDataString(messageSid) + ".json", null);
        }

        private static async Task<TwilioResponse> Call(RestCredentialInfo credentials, HttpMethod method, string path, HttpContent content)
        {
            using (var http = new HttpClient())
            using (var request = new HttpRequestMessage(method, Api + Uri.EscapeDataString(credentials.TwilioAccountId) + path) { Content = content })
            {
                request.Headers.Authorization = new AuthenticationHeaderValue("Basic",
                    Convert.ToBase64String(Encoding.ASCII.GetBytes(credentials.TwilioAccountId + ":" + credentials.TwilioSecretKey)));
                using (var response = await http.SendAsync(request).ConfigureAwait(false))
                {
                    JObject json = JObject.Parse(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
                    if (!response.IsSuccessStatusCode)
                        return new TwilioResponse { RestException = new TwilioRestException { Code = (int?)json["code"] ?? (int)response.StatusCode, Message = (string)json["message"] } };
                    DateTime created;
                    return new TwilioResponse
                    {
                        ReturnSid = (string)json["sid"],
                        NumberOfSms = int.TryParse((string)json["num_segments"], out int segments) ? segments : 1,
                        Created = DateTime.TryParse((string)json["date_created"], out created) ? created : DateTime.MinValue,
                        Status = (string)json["status"],
                        Message = (string)json["body"],
                        From = (string)json["from"],
                        To = (string)json["to"]
                    };
                }
            }
        }
    }
}
