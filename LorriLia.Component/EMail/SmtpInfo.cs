using System;

namespace LorriLia.Component.EMail
{
    /// <summary>
    /// The settings of one SMTP server. Its string form, "host[:port];login;password;ssl;starttls;timeout",
    /// is what the site stores; a bare host name is read with the other fields at their defaults, and
    /// the web installer's "key=value;..." form is read too.
    /// </summary>
    public class SmtpInfo
    {
        public SmtpInfo()
        {
        }

        public SmtpInfo(string smtpString)
        {
            // The web installer stores "server=..;user=..;password=..;port=..;timeout=..;ssl=Yes|No;starttls=Yes|No".
            if ((smtpString ?? string.Empty).StartsWith("server=", StringComparison.OrdinalIgnoreCase))
            {
                var values = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = smtpString };
                Func<string, string> value = key => values.ContainsKey(key) ? Convert.ToString(values[key]) : string.Empty;
                Host = value("server");
                if (value("port") != string.Empty) Port = Convert.ToInt32(value("port"));
                LogonName = value("user");
                LogonPassword = value("password");
                Ssl = value("ssl") == "Yes";
                StartTLS = value("starttls") == "Yes";
                if (value("timeout") != string.Empty) ConnectTimeout = Convert.ToInt32(value("timeout"));
                return;
            }
            string[] parts = (smtpString ?? string.Empty).Split(';');
            string[] hostPort = parts[0].Trim().Split(':');
            Host = hostPort[0];
            if (hostPort.Length > 1) Port = Convert.ToInt32(hostPort[1]);
            if (parts.Length > 1) LogonName = parts[1];
            if (parts.Length > 2) LogonPassword = parts[2];
            if (parts.Length > 3) Ssl = parts[3] == "1";
            if (parts.Length > 4) StartTLS = parts[4] == "1";
            if (parts.Length > 5 && parts[5] != string.Empty) ConnectTimeout = Convert.ToInt32(parts[5]);
        }

        public string Host { get; set; }
        public int Port { get; set; } = 25;
        public string LogonName { get; set; }
        public string LogonPassword { get; set; }
        public bool Ssl { get; set; }
        public bool StartTLS { get; set; }
        public int ConnectTimeout { get; set; } = 60;
        public string AccessToken { get; set; }
        public int Rate { get; set; }
        public int LimitPerPeriod { get; set; }
        public int SpamThrottling { get; set; }
        public string OutserverSecurity { get; set; }

        public override string ToString()
        {
            return string.Join(";", Host + ":" + Port, LogonName, LogonPassword, Ssl ? "1" : "0", StartTLS ? "1" : "0", ConnectTimeout);
        }
    }
}
