using System;
using System.Linq;
using System.Net.Http;
using Microsoft.AspNet.WebHooks;
using LorriLia.BusinessLayer.Integration;
using LorriLia.DBLayer.Integration;

namespace LorriLia.Webhook
{
    /// <summary>
    /// Helpers of the webhook handlers.
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// The request's "key" query value must be an integration's encoded id and "hsKey" that
        /// integration's handshake key, as the integration's set-up page gives the webhook address;
        /// otherwise this throws.
        /// </summary>
        public static void VerifyRequest(WebHookHandlerContext context)
        {
            var query = context.Request.GetQueryNameValuePairs().ToList();
            string key = query.FirstOrDefault(q => q.Key == "key").Value, handshakeKey = query.FirstOrDefault(q => q.Key == "hsKey").Value;
            if (string.IsNullOrEmpty(key) || string.IsNullOrEmpty(handshakeKey)
                || new IntegrationDB().GetIntegration(int.Parse(Integration.DecodeIntegrationId(key))).HandshakeKey != handshakeKey)
                throw new UnauthorizedAccessException("The WebHook request's key does not match an integration of '" + context.Id + "'.");
        }

        /// <summary>
        /// The UTC time of a Unix timestamp (seconds since 1970-01-01 UTC).
        /// </summary>
        public static DateTime UnixTimeStampToDateTime(double unixTimeStamp)
        {
            return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(unixTimeStamp);
        }
    }
}
