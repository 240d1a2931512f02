using System;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using Microsoft.AspNet.WebHooks;

namespace LorriLia.Webhook
{
    /// <summary>
    /// Helpers of the webhook handlers.
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// The request's "code" query value must match the receiver secret of the webhook id in the
        /// appSetting MS_WebHookReceiverSecret_GenericJson (a secret, or "id=secret" pairs split by
        /// commas); otherwise this throws.
        /// </summary>
        public static void VerifyRequest(WebHookHandlerContext context)
        {
            string setting = ConfigurationManager.AppSettings["MS_WebHookReceiverSecret_GenericJson"] ?? string.Empty;
            string secret = setting.Contains("=")
                ? setting.Split(',').Select(p => p.Split(new[] { '=' }, 2)).Where(p => p.Length == 2 && p[0].Trim() == (context.Id ?? string.Empty)).Select(p => p[1].Trim()).FirstOrDefault()
                : setting.Trim();
            string code = context.Request.GetQueryNameValuePairs().FirstOrDefault(q => q.Key == "code").Value;
            if (string.IsNullOrEmpty(secret) || code != secret)
                throw new UnauthorizedAccessException("The WebHook request's code does not match the receiver secret of '" + context.Id + "'.");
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
