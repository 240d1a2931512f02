using System.Text;
using LorriLia.Utils;

namespace LorriLia.Component.EMail
{
    /// <summary>
    /// What a connect attempt to a mail server gave: whether it worked, the settings it used and
    /// the logs it left.
    /// </summary>
    public class OCMailConnectResult
    {
        public bool Success { get; set; }
        public string Protocol { get; set; }
        public string Host { get; set; }
        public int Port { get; set; }
        public string SecureSocketOptions { get; set; }
        public bool IsAuthenticated { get; set; }
        public string ErrorMessage { get; set; }
        public string SessionLog { get; set; }
        public string CertificateLog { get; set; }
        public string DiagnosticsLog { get; set; }

        public override string ToString()
        {
            var builder = new StringBuilder();
            builder.AppendLine($"{Protocol} {Host}:{Port} ({SecureSocketOptions}) Success: {Success}, Authenticated: {IsAuthenticated}");
            if (!string.IsNullOrEmpty(ErrorMessage)) builder.AppendLine("Error: " + ErrorMessage);
            if (!string.IsNullOrEmpty(DiagnosticsLog)) builder.AppendLine(DiagnosticsLog);
            if (!string.IsNullOrEmpty(CertificateLog)) builder.AppendLine(CertificateLog);
            if (!string.IsNullOrEmpty(SessionLog)) builder.AppendLine(SessionLog);
            return builder.ToString();
        }

        /// <summary>
        /// Writes the attempt to the site log: as information when it worked, as an error when not.
        /// </summary>
        public static void LogConnectParameters(OCMailConnectResult result)
        {
            if (result == null) return;
            if (result.Success) OCLogger.WriteInformation(result.ToString());
            else OCLogger.WriteError(result.ToString());
        }
    }
}
