/*
 * Appends one JSON line per call to a log file named by UTC hour. It writes only when a current
 * TimingContext exists, timing is enabled and the payload is not blank. The payload is wrapped
 * with the type, a UTC timestamp, the request id and the user id.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Text;

using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Timing
{
    public static class TimingLogger
    {
        private static readonly object _lock = new object();

        public static void WriteTimingLog(string type, string jsonPayload)
        {
            var context = TimingContextAccessor.Current;
            if (context == null || !context.TimingEnabled) return;

            // Skip empty or non-JSON
            if (string.IsNullOrWhiteSpace(jsonPayload)) return;
            var requestId = context?.RequestId;

            var logDir = AppSettings.UploadFolderPath + "timing/Logs";
            if (!Directory.Exists(logDir)) Directory.CreateDirectory(logDir);

            var fileName = Path.Combine(logDir, $"timing-{DateTime.UtcNow:yyyyMMdd-HH}.json");
            // The payload is inserted without parsing, so it must already be JSON for the line to
            // parse.
            var record = "{\"type\":\"" + type + "\"," +
                                $"\"ts\":\"{DateTime.UtcNow:O}\"," +
                                $"\"requestId\":\"{requestId}\"," +
                                $"\"userId\":\"{context.UserId}\"," +
                                $"\"data\":{jsonPayload}" +
                    "}";

            // The static lock serializes appends only within this process.
            lock (_lock)
            {
                File.AppendAllText(fileName, record + Environment.NewLine, Encoding.UTF8);
            }
        }
    }
}
