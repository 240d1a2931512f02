/*
 * Turns application settings into typed values with defaults, mostly from web.config appSettings
 * through WebConfigurationManager; others come from the current HTTP request, from accounting.xml,
 * or from the application's configuration file read as XML. Nothing is cached: each getter reads
 * configuration again on every access, so a changed value shows up on the next read. The two
 * pieces of shared static state are SiteSkin and ExternalSiteRoot. ExternalSiteRoot stays null
 * until SetExternalSiteRoot runs, and HelpSite depends on it. Members that touch
 * HttpContext.Current (host, port, site roots, IP lookups, module checks) need a live request.
 */
using System;
using System.Data;
using System.Net;
using System.Net.Mail;
using System.Web.Caching;
using System.Web.Configuration;
using System.Xml;

using LorriLia.Tools.Utility;

namespace LorriLia.Utils
{
    /// <summary>
    /// Every member is static, so the values are shared by all requests in the application domain.
    /// </summary>
    public class AppSettings
    {
        /// <summary>
        /// This property if false removes all features related to requisition, purchase order, vendor, currency
        /// </summary>
        public static bool AccountingAvailable
        {
            get
            {
                // The inner throw sits inside this outer try, so a decryption failure is first
                // wrapped as SystemError and then wrapped again as ConfigurationError by the outer
                // catch.
                try
                {
                    var ds = new DataSet();
                    // Reads the XML into a DataSet and uses only its first table; a missing file,
                    // table or row also ends in the ConfigurationError below.
                    ds.ReadXml(OCConvert.ToResourcePath("accounting.xml"));
                    var dataView = ds.Tables[0].DefaultView;
                    dataView.RowFilter = "id = 'accountingKey'";
                    var value = Convert.ToString(dataView.Table.Rows[0]["value"]);
                    try
                    {
                        value = OCSecurity.DecryptString(value);
                        // Only the exact decrypted text "Yes" turns accounting on; the comparison
                        // is case-sensitive, so "yes" gives false.
                        return (value == "Yes");
                    }
                    catch (Exception ex)
                    {
                        throw new OCException(ExceptionType.SystemError, ex);
                    }
                }
                catch (Exception ex)
                {
                    throw new OCException(ExceptionType.ConfigurationError, ex);
                }
            }
        }

        public static string AdminEmailAddress
        {
            get
            {
                // When the key is absent, OcEmailAddress is returned, and that can itself be null.
                object result = WebConfigurationManager.AppSettings["AdminEmailAddress"];
                return result == null ? OcEmailAddress : result.ToString();
            }
            set
            {
                // Writes the same key the getter reads.
                WebConfigurationManager.AppSettings["AdminEmailAddress"] = value;
            }
        }

        public static int AlertDeleteDays
        {
            // Convert.ToInt32 of a null string is 0, so a missing key gives 0; a non-numeric value
            // throws FormatException.
            get { return Convert.ToInt32(WebConfigurationManager.AppSettings["AlertDeleteDays"]); }
        }


        public static bool AllowBulkUpload
        {
            get
            {
                var result = WebConfigurationManager.AppSettings["AllowBulkUpload"];
                // A missing key means false; otherwise only "on" in any letter case is true.
                return result == null ? false : result.ToString().ToLower() == "on";
            }
        }

        public static string AuditLogging
        {
            get
            {
                return WebConfigurationManager.AppSettings["AuditLogging"];
            }
        }


        public static bool BoxVersion
        {
            get
            {
                var result = WebConfigurationManager.AppSettings["BoxVersion"];
                // Unlike AllowBulkUpload, a missing key defaults to true; any value other than
                // "on" (any case) turns it off.
                return result == null || result.ToString().ToLower() == "on";
            }
        }

        /// <summary>The time zone id of the server, from the ServerTimeZoneId setting.</summary>
        public static int ServerTimeZoneId
        {
            // A missing key falls back to Constants.NotAvailable, turned into text so that
            // Convert.ToInt32 can parse it back into the same number.
            get { return Convert.ToInt32(WebConfigurationManager.AppSettings["ServerTimeZoneId"] ?? Constants.NotAvailable.ToString()); }
        }

        public static bool ShowQuickHelp
        {
            // A missing key becomes "", so the result is false unless the value is "on" in any
            // case.
            get { return (WebConfigurationManager.AppSettings["ShowQuickHelp"] ?? "").ToLower() == "on"; }
        }

        /// <summary>Column names of the rows that the service procedures return.</summary>
        public static class DBObjectCols
        {
            public static class Event { public const string EVENTID = "eventId"; }
            /// <summary>
            /// These are column names in returned rows, so they must match the procedure output
            /// exactly.
            /// </summary>
            public static class Note { public const string NOTEID = "noteId", NOTE = "note", TITLE = "title", USERID = "userId", CREATEDDATE = "createdDate", MODIFIEDTIMESTAMP = "modifiedTimestamp"; }
            public static class MetaAttribute { public const string ID = "id", COLUMNNAME = "columnName", TYPE = "type", LOOKUPID = "lookUpId"; }
        }

        public static bool BusyIconActivate
        {
            get
            {
                var result = WebConfigurationManager.AppSettings["BusyIconActivate"];
                // Defaults to true when the key is missing, the same rule BoxVersion uses.
                return result == null || result.ToString().ToLower() == "on";
            }
        }

        public static bool CheckForOldFormatPassword
        {
            get
            {
                // A missing key means false; the null check comes before ToLower.
                if (WebConfigurationManager.AppSettings["CheckForOldFormatPassword"] == null)
                    return false;
                return WebConfigurationManager.AppSettings["CheckForOldFormatPassword"].ToLower() == "on";
            }
        }

        /// <summary>
        /// We are redirecting to https on all pages. If this property is false, we don't
        /// redirect.
        /// </summary>
        public static bool CheckForSsl
        {
            get
            {
                // Redirection is on by default; the key name is spelled "checkForSSL".
                bool checkForSsl = true;
                if (WebConfigurationManager.AppSettings["checkForSSL"] != null)
                {
                    // The comparison is case-sensitive: only "Off" disables the redirect, while
                    // "off" or "OFF" leave it enabled.
                    if (WebConfigurationManager.AppSettings["checkForSSL"] == "Off")
                        checkForSsl = false;
                }
                return checkForSsl;
            }
        }

        public static object ChilkatLicenseCode
        {
            get { return WebConfigurationManager.AppSettings["ChilkatLicenseCode"]; }
        }

        public static bool IsDatabaseStringConfiguredInDbConfig
        {
            get
            {
                // GetConnectionString never returns null, so Length can be read directly; this is
                // true only when a non-empty "DbString" entry exists.
                return ConnectionString.Length > 0;
            }
        }

        public static string ConnectionString
        {
            get { return GetConnectionString(); }
        }

        public static bool CrystalReportsAvailable
        {
            // The key must be present; the comparison with "on" ignores case.
            get { return WebConfigurationManager.AppSettings["CrystalReportsAvailable"].ToLower() == "on"; }
        }

        public static string CustomXml
        {
            get { return WebConfigurationManager.AppSettings["CustomXML"]; }
        }

        public static string DateStringFormat
        {
            get { return WebConfigurationManager.AppSettings["DateStringFormat"]; }
        }

        /// <summary>
        /// Set value to 0 will not check for disk space quota (unlimited). 
        /// This is the default behavior.
        /// Value in the field is measured in megabytes.
        /// Undefined is the same as 0.
        /// </summary>
        public static int DiskSpaceQuota
        {
            get
            {
                // Both a missing key and "0" give 0, which means no quota; other values are
                // megabytes, and non-numeric text throws FormatException.
                return (WebConfigurationManager.AppSettings["DiskSpaceQuota"] == null ? 0 : Convert.ToInt32(WebConfigurationManager.AppSettings["DiskSpaceQuota"]));
            }
        }

        public static int DocAccountDiskSpace
        {
            get
            {
                // A missing key gives 0 through Convert.ToInt32(null).
                return Convert.ToInt32(WebConfigurationManager.AppSettings["DocAccountDiskSpace"]);
            }
        }

        /// <summary>
        /// This property sets the default for where we look for SMTP servers.
        /// If "EmailServerName2" is configured, then EmailServerName1 is
        /// also used, else only this one is used.
        /// If this string contains a ':', then it should contain the portnumber
        /// of the server.
        /// </summary>
        public static string EmailServerName
        {
            get
            {
                return WebConfigurationManager.AppSettings["EmailServerName"];
            }
        }

        /// <summary>
        /// This property sets the default for the email server. 
        /// This is required in case the SMTP server could not be contacted.
        /// Then the program backs off and uses an SMTP server available with the email
        /// address of the person sending email, who is intended to be the recipient.
        /// This is complex at best.
        /// If this string contains a ':', then it should contain the portnumber
        /// of the server.
        /// </summary>
        public static string EmailServerName1
        {
            get
            {
                // Returns an empty string instead of null so callers can test with a plain
                // emptiness check.
                if (WebConfigurationManager.AppSettings["EmailServerName1"] != null)
                {
                    return WebConfigurationManager.AppSettings["EmailServerName1"];
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// We look for another SMTP server
        /// </summary>
        public static string EmailServerName2
        {
            get
            {
                // Same rule as EmailServerName1: a missing key gives string.Empty.
                if (WebConfigurationManager.AppSettings["EmailServerName2"] != null)
                {
                    return WebConfigurationManager.AppSettings["EmailServerName2"];
                }
                return string.Empty;
            }
        }


        public static bool HideLicenseRenewal
        {
            get
            {
                var result = WebConfigurationManager.AppSettings["HideLicenseRenewal"];
                // Defaults to true when the key is missing.
                return result == null || result.ToString().ToLower() == "on";
            }
        }

        public static string HostStr
        {
            // Needs a current request; the host has no scheme and no port.
            get { return System.Web.HttpContext.Current.Request.Url.Host; }
        }

        /// <summary>
        /// Null until SetExternalSiteRoot runs; only that method assigns it.
        /// </summary>
        public static string ExternalSiteRoot { get; private set; }

        public static string InternalSiteRoot
        {
            get
            {
                // The scheme follows the current connection, so the same application yields
                // different roots for http and https requests.
                var httpText = OCUri.IsSecureConnection() ? "https" : "http";
                var portText = ((Port != 80 && Port != 443) ? string.Format(":{0}", Port) : string.Empty);
                // VDirPath already ends in "/" for a virtual directory and is "/" at the site
                // root, so the result always ends with a slash.
                return httpText + "://" + HostStr + portText + VDirPath;
            }
        }

        public static string InternalSiteUrl
        {
            get
            {
                return InternalSiteRoot;
            }
        }

        /// <summary>
        /// We could be using the authentication server or the ldap server for login.
        /// This key is present if we are using the LDAP server. False otherwise.
        /// </summary>
        public static bool IsLdapAuthentication
        {
            // LdapAuthenticationString never returns null, so any non-empty value of the key
            // switches to LDAP.
            get { return LdapAuthenticationString != string.Empty; }
        }

        public static bool IsLoginPopup
        {
            // The key must be present; any value other than "off" (any case) means a popup login.
            get { return LoginPopupParameters.ToLower() != "off"; }
        }

        public static string LdapAuthenticationString
        {
            get
            {
                if (WebConfigurationManager.AppSettings["LDAPAuthenticationString"] == null)
                {
                    return string.Empty;
                }
                // The value is lowercased, so callers that compare it must use lowercase.
                return WebConfigurationManager.AppSettings["LDAPAuthenticationString"].ToLower();
            }
        }

        public static string LicenseServerLocation
        {
            // If "LorriLiaWebsite" is missing, string concatenation treats null as empty and the
            // result is just "/lic/".
            get { return LorriLiaWebSite + "/lic/"; }
        }

        public static LoginAuthenticationMode LoginAuthenticationMode
        {
            get
            {
                var result = LoginAuthenticationMode.WindowsAuthenticated;
                var mode = string.Empty;
                // Under full trust the typed authentication section is read; under medium or low
                // trust the code instead loads the configuration file as XML and reads the mode
                // attribute.
                if (!new OCResources().IsMediumOrLowTrust())
                {
                    var authSection = (AuthenticationSection)WebConfigurationManager.GetSection("system.web/authentication");
                    mode = authSection.Mode.ToString();
                }
                else
                {
                    var xmlDoc = new XmlDocument();
                    xmlDoc.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
                    XmlNode node = xmlDoc.SelectSingleNode("//configuration/system.web/authentication");
                    // If the authentication node is missing, mode stays empty and falls through to
                    // WindowsAuthenticated below.
                    if (node?.Attributes != null)
                    {
                        mode = node.Attributes["mode"].Value;
                    }
                }

                switch(mode)
                {
                    case "Forms":
                        // Forms mode splits on LDAP: with no LDAP string the result is
                        // FormsAnonymous, otherwise LDAPAnonymous.
                        result = LdapAuthenticationString == string.Empty ? LoginAuthenticationMode.FormsAnonymous : LoginAuthenticationMode.LDAPAnonymous;
                        break;
                    default:
                        // Every mode other than exactly "Forms", including "Windows", "None" and
                        // an empty mode, maps to WindowsAuthenticated.
                        result = LoginAuthenticationMode.WindowsAuthenticated;
                        break;
                }

                return result;
            }
        }

        public static string LoginPopupParameters
        {
            get { return WebConfigurationManager.AppSettings["LoginPopupParameters"]; }
        }

        public static string MailFormat
        {
            get { return WebConfigurationManager.AppSettings["MAILFormat"]; }
        }

        public static string MessageLogging
        {
            // The key must be present; the value is uppercased here, and GetConfigurationLogLevel
            // lowercases it again before matching.
            get { return WebConfigurationManager.AppSettings["MessageLogging"].ToUpper(); }
        }

        public static bool OcDotComOnly
        {
            // Only the presence of the key matters; even a value of "off" makes this true.
            get { return WebConfigurationManager.AppSettings["OCDOTCOMOnly"] != null; }
        }

        public static string OcEmailAddress
        {
            get
            {
                return WebConfigurationManager.AppSettings["OcEmailAddress"];
            }
            set
            {
                WebConfigurationManager.AppSettings["OcEmailAddress"] = value;
            }
        }

        public static string LorriLiaWebSite
        {
            get { return WebConfigurationManager.AppSettings["LorriLiaWebsite"]; }
        }

        public static string PasswordStrength
        {
            // Never returns null; a missing key gives string.Empty.
            get { return WebConfigurationManager.AppSettings["passwordStrength"] ?? string.Empty; }
        }

        /// <summary>
        /// Meant for use in automatically creating recurring transactions
        /// </summary>
        public static TimeSpan RecurringTimeSpan
        {
            get
            {
                // The default interval is six hours when the key is missing or empty.
                TimeSpan result = new TimeSpan(6, 0, 0);
                if (!string.IsNullOrEmpty(WebConfigurationManager.AppSettings["RecurringInvoiceCheckFrequency"]))
                {
                    // The setting is in minutes: "90" gives a TimeSpan of 1 hour 30 minutes, and
                    // "0" gives a zero interval.
                    result = new TimeSpan(0, Convert.ToInt32(WebConfigurationManager.AppSettings["RecurringInvoiceCheckFrequency"]), 0);
                }
                return result;
            }
        }

        public static string RegisteredCompany
        {
            get { return WebConfigurationManager.AppSettings["RegisteredCompany"]; }
        }

        public static bool RegistrationDetailsRequired
        {
            // The key must be present; the match on "on" ignores case.
            get { return WebConfigurationManager.AppSettings["RegistrationDetailsRequired"].ToLower() == "on"; }
        }

        public static bool ReminderActivated
        {
            // The key must be present; the match on "on" ignores case.
            get { return WebConfigurationManager.AppSettings["ReminderActivated"].ToLower() == "on"; }
        }

        /// <summary>
        /// The value is specified in minutes.
        /// This calls back to the system every 5 minutes if the value is not mentioned
        /// </summary>
        public static int ReminderCallbackTimeSpan
        {
            // The result is in milliseconds. A missing key gives 300000 (5 minutes); "10" gives 10
            // × 1000 × 60 = 600000.
            get { return (WebConfigurationManager.AppSettings["reminderTimeSpan"] == null ? 300000 : Convert.ToInt32(WebConfigurationManager.AppSettings["reminderTimeSpan"]) * 1000 * 60); }
        }

        public static string ServerUrl
        {
            // SERVER_PORT_SECURE equal to "1" marks the request as secure; the virtual directory
            // path is appended to the converted server URL.
            get { return OCString.ConvertUrl(System.Web.HttpContext.Current.Request.ServerVariables["SERVER_NAME"], (System.Web.HttpContext.Current.Request.ServerVariables["SERVER_PORT_SECURE"] == "1")) + VDirPath; }
        }

        public static string ShowTracktime
        {
            get
            {
                var result = WebConfigurationManager.AppSettings["ShowTracktime"];
                // Returns the text itself, not a flag; a missing key gives "Off".
                return result == null ? "Off" : result.ToString();
            }
        }

        public static bool ShowVersionOnTitle
        {
            // The key must be present; the match on "on" ignores case.
            get { return WebConfigurationManager.AppSettings["ShowVersionOnTitle"].ToLower() == "on"; }
        }

        public static bool SiteBranding
        {
            get
            {
                var result = WebConfigurationManager.AppSettings["SiteBranding"];
                // Defaults to true when the key is missing.
                return result == null || result.ToString().ToLower() == "on";
            }
        }

        public static bool SpellCheckerAvailable
        {
            get
            {
                var result = WebConfigurationManager.AppSettings["SpellCheckerAvailable"];
                // Defaults to false when the key is missing.
                return result != null && result.ToString().ToLower() == "on";
            }
        }

        public static bool SuccessNotification
        {
            // The key must be present; the match on "on" ignores case.
            get { return WebConfigurationManager.AppSettings["SuccessNotification"].ToLower() == "on"; }
        }

        public static string Theme
        {
            get { return WebConfigurationManager.AppSettings["defaultTheme"]; }
        }

        public static string TimeStringFormat
        {
            get { return WebConfigurationManager.AppSettings["TimeStringFormat"]; }
        }

        public static string TutorialLocation
        {
            // Reads the same key as LorriLiaWebSite, so both properties share one base address.
            get { return WebConfigurationManager.AppSettings["LorriLiaWebsite"] + "/docs/output/viewlets/"; }
        }

        public static string UniqueId
        {
            // The key must be present; the value is lowercased.
            get { return WebConfigurationManager.AppSettings["UniqueId"].ToLower(); }
        }

        public static string VDirPath
        {
            get
            {
                string path = System.Web.HttpRuntime.AppDomainAppVirtualPath;
                // "/app" becomes "/app/", while the site root "/" is returned unchanged, so the
                // path never ends with a doubled slash.
                if (!string.IsNullOrEmpty(path) && path != "/")
                {
                    path = path + "/";
                }
                return path;
            }
        }

        /// <summary>
        /// In milliseconds
        /// </summary>
        public static int WaitBetweenSendMail
        {
            // A missing key gives 0 milliseconds through Convert.ToInt32(null).
            get { return Convert.ToInt32(WebConfigurationManager.AppSettings["WaitBetweenSendMail"]); }
        }

        public static string WebContentMenuStatus
        {
            get
            {
                return WebConfigurationManager.AppSettings["WebContentMenuStatus"];
            }
        }

        public static string PaymentProcessingMode
        {
            // Never returns null; a missing key gives string.Empty.
            get { return WebConfigurationManager.AppSettings["PaymentProcessingMode"] ?? string.Empty; }
        }

        public static int Port
        {
            // This is the port of the current request, which InternalSiteRoot uses to decide
            // whether to show a port.
            get { return System.Web.HttpContext.Current.Request.Url.Port; }
        }

        /// <summary>
        /// userAction = 'on' we ignore connection errors and do
        /// no check for user validation
        /// </summary>
        public static bool IsUserAction
        {
            get
            {
                // A missing or empty key means false; otherwise only "on" in any case is true.
                if (!string.IsNullOrEmpty(WebConfigurationManager.AppSettings["userAction"]))
                {
                    return WebConfigurationManager.AppSettings["userAction"].ToLower() == "on";
                }

                return false;
            }
        }

        public static bool IsRunBackGroundJobs
        {
            get
            {
                // A missing or empty key leaves background jobs enabled.
                if (!string.IsNullOrEmpty(WebConfigurationManager.AppSettings["IsRunBackGroundJobs"]))
                {
                    return WebConfigurationManager.AppSettings["IsRunBackGroundJobs"].ToLower() == "on";
                }

                return true;
            }
        }

        public static bool IsSystemExceptionOldStyle
        {
            get
            {
                var result = WebConfigurationManager.AppSettings["IsSystemExceptionOldStyle"];
                // A missing or empty key means false; ShowRawErrorPage reads this first.
                if (!string.IsNullOrEmpty(result))
                {
                    return result.ToLower() == "on";
                }

                return false;
            }
        }

        public static bool IsAutoUpgrade
        {
            get
            {
                var result = WebConfigurationManager.AppSettings["IsAutoUpgrade"];
                // A missing or empty key means auto upgrade is on.
                if (!string.IsNullOrEmpty(result))
                {
                    return result.ToLower() == "on";
                }

                return true;
            }
        }

        public static bool ShowCookieNotPresentError
        {
            get
            {
                var result = WebConfigurationManager.AppSettings["ShowCookieNotPresentError"];
                // A missing or empty key means the error is shown.
                if (!string.IsNullOrEmpty(result))
                {
                    return result.ToLower() == "on";
                }

                return true;
            }
        }

        public static string ApplicationEndingProgram
        {
            get { return "sessionover.aspx"; }
        }

        /// <summary>
        /// Static and shared by every request; it is not read from configuration.
        /// </summary>
        public static string SiteSkin { get; set; }

        public static string EmailQueueFolderpath
        {
            get
            {
                // UploadFolderPath always ends in a backslash, so this gives "<upload>\EmailQueue"
                // with no trailing separator.
                return UploadFolderPath + "EmailQueue";
            }
        }

        /// <summary>
        /// Special property to get root upload folder for files; always ends in "\"
        /// </summary>
        public static string UploadFolderPath
        {
            get
            {
                var result = WebConfigurationManager.AppSettings["UploadFolderPath"];
                // An empty value is treated like a missing one, and the path falls back to
                // "upload\" under the application's physical root.
                var uploadFilePath = (result != null && result.ToString().Length > 0) ? result : System.IO.Path.Combine(System.Web.HttpRuntime.AppDomainAppPath, @"upload\");

                // Adding the trailing backslash lets callers append a folder or file name
                // directly, as EmailQueueFolderpath and the log helpers do.
                if (!uploadFilePath.EndsWith("\\"))
                {
                    uploadFilePath += "\\";
                }

                return uploadFilePath;
            }
        }

        public static bool ShowRawErrorPage
        {
            get
            {
                // Old-style exception handling hides the raw page whatever customErrors says.
                if (IsSystemExceptionOldStyle)
                {
                    return false;
                }

                var configSection = System.Configuration.ConfigurationManager.GetSection("system.web/customErrors") as System.Web.Configuration.CustomErrorsSection;

                // Mode Off always shows the raw page, RemoteOnly shows it only for local requests,
                // and On never shows it.
                return configSection.Mode == System.Web.Configuration.CustomErrorsMode.Off || (configSection.Mode == System.Web.Configuration.CustomErrorsMode.RemoteOnly && System.Web.HttpContext.Current.Request.IsLocal);
            }
        }

        public static string LoginThroughExternalApps
        {
            get
            {
                return WebConfigurationManager.AppSettings["loginThroughExternalApps"];
            }
            set
            {
                // Writes the same key the getter reads.
                WebConfigurationManager.AppSettings["loginThroughExternalApps"] = value;
            }
        }

        public static bool ShowChatButton
        {
            get
            {
                var result = WebConfigurationManager.AppSettings["ShowChatButton"];
                // A missing key means false; ToUpper makes the "on" match ignore case.
                return result != null && result.ToUpper() == "ON";
            }
        }

        public static DocumentSyncEnum DocumentSync
        {
            get
            {
                var result = WebConfigurationManager.AppSettings["DocumentSync"];
                if (result != null)
                {
                    // Matching ignores case; any other value, like a missing key, falls through to
                    // Off.
                    switch (result.ToUpper())
                    {
                        case "ALWAYSREFRESH":
                            return DocumentSyncEnum.AlwaysRefresh;

                        case "ONLYWHENCLICKED":
                            return DocumentSyncEnum.OnlyWhenClicked;
                    }
                }
                return DocumentSyncEnum.Off;
            }
        }

        public enum DocumentSyncEnum
        {
            Off,
            AlwaysRefresh,
            OnlyWhenClicked,
            /// <summary>
            /// Explicit 3 and 4 continue the implicit 0–2 of the first three members; this getter
            /// never returns Always or Manual.
            /// </summary>
            Always = 3, Manual = 4
        }

        public static string HelpSite
        {
            get
            {
                var result = WebConfigurationManager.AppSettings["helpSite"];
                // A missing or empty key builds the address from LorriLiaWebSite, for example
                // "<site>/help".
                if (string.IsNullOrEmpty(result))
                {
                    return string.Format("{0}/help", LorriLiaWebSite);
                }

                return result.StartsWith("http") ? result : ExternalSiteRoot + result;
            }
        }

        public static void SetExternalSiteRoot()
        {
            // Must run during a request because InternalSiteRoot reads the request URL; the value
            // then stays fixed in static state until this method runs again.
            ExternalSiteRoot = string.IsNullOrEmpty(WebConfigurationManager.AppSettings["ExternalSiteRoot"]) ? InternalSiteRoot : WebConfigurationManager.AppSettings["ExternalSiteRoot"];
        }

        public static string GetConnectionString()
        {
            // A missing "DbString" entry gives null here, which is then turned into an empty
            // string, so callers never receive null.
            var result = WebConfigurationManager.ConnectionStrings["DbString"];
            string connectionString = result != null ? result.ToString() : null;

            if (null == connectionString)
            {
                connectionString = string.Empty;
            }

            return connectionString;
        }

        public static string GetMarketingConnectionString()
        {
            // The "MarketingString" entry must exist; unlike GetConnectionString, there is no
            // fallback for a missing entry.
            return WebConfigurationManager.ConnectionStrings["MarketingString"].ToString();
        }

        public static Log SetOldLog(string logName)
        {
            var logXmlFilePath = OCConvert.ToResourcePath("Logger.xml");
            // Log files go to a "log" folder under the upload root, which works because
            // UploadFolderPath ends with a backslash.
            var logFilePath = UploadFolderPath + "log";

            var log = new Log(logXmlFilePath, logFilePath, logName, SessionSettings.SafeName);
            LogLevel level = GetConfigurationLogLevel();
            // Restricts output to the level set by "MessageLogging", so that key must be present
            // for a log to be created.
            log.RestrictLogLevel(level);
            return log;
        }

        /// <summary>
        /// Performs the same steps as SetOldLog: the same definition file, folder, session name and
        /// level restriction.
        /// </summary>
        public static Log SetNewLog(string logName)
        {
            var logXmlFilePath = OCConvert.ToResourcePath("Logger.xml");
            var logFilePath = UploadFolderPath + "log";

            var log = new Log(logXmlFilePath, logFilePath, logName, SessionSettings.SafeName);
            LogLevel level = GetConfigurationLogLevel();
            log.RestrictLogLevel(level);
            return log;
        }

        private static LogLevel GetConfigurationLogLevel()
        {
            LogLevel level;
            // For example, "level2" gives WARNING; any unrecognised value, including "on", gives
            // the most detailed level, ALL.
            switch (MessageLogging.ToLower())
            {
                case "off":
                    level = LogLevel.OFF;
                    break;

                case "level1":
                    level = LogLevel.ERROR;
                    break;

                case "level2":
                    level = LogLevel.WARNING;
                    break;

                case "level3":
                    level = LogLevel.INFO;
                    break;

                default:
                    level = LogLevel.ALL;
                    break;
            }
            return level;
        }

        public static bool IsHttpModuleLoaded(string moduleName)
        {
            // Looks only at the modules of the current application instance, so it needs a live
            // request.
            var moduleCollection = System.Web.HttpContext.Current.ApplicationInstance.Modules;

            foreach (var key in moduleCollection.Keys)
            {
                var baseModule = moduleCollection[(string)key];
                // This is a case-sensitive substring test on the full type name, so a short name
                // matches any module whose full name contains it; the first match returns true.
                if (baseModule.GetType().FullName.Contains(moduleName))
                {
                    return true;
                }
            }
            return false;
        }

        public static bool AllowBundlingAndMinification
        {
            get
            {
                var result = WebConfigurationManager.AppSettings["AllowBundlingAndMinification"];
                return result == null ? false : result.ToString().ToLower() == "on";
            }
        }

        public static int SqlCommandTimeOut
        {
            get
            {
                var result = WebConfigurationManager.AppSettings["SqlCommandTimeOut"];

                // A missing key gives 30; a non-numeric value throws FormatException.
                return result == null ? 30 : Convert.ToInt32(result);
            }
        }

        public static bool IsCustomerPortalUrl
        {
            get
            {
                // Matches "/customerportal/" in any letter case anywhere in the absolute URI,
                // including the query string.
                return System.Web.HttpContext.Current.Request.Url.AbsoluteUri.IndexOf("/customerportal/", StringComparison.OrdinalIgnoreCase) >= 0;
            }
        }

        public static string GetIPAddress()
        {
            var context = System.Web.HttpContext.Current;
            // When a proxy adds X-Forwarded-For, its value is preferred over the direct peer
            // address.
            var ipAddress = context.Request.ServerVariables["HTTP_X_FORWARDED_FOR"];
            if (!string.IsNullOrEmpty(ipAddress))
            {
                var addresses = ipAddress.Split(',');
                if (addresses.Length != 0)
                {
                    return addresses[0];
                }
            }
            var address = context.Request.ServerVariables["REMOTE_ADDR"];
            switch (address)
            {
                case "::1":
                    address = GetServerIPAddress();
                    break;
            }
            return address;
        }

        public static string GetServerIPAddress()
        {
            var ipHostInfo = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
            // Takes the second entry of the DNS address list, not the first; with fewer than two
            // entries the fixed label below is returned instead.
            var ipAddress = ipHostInfo.AddressList.Length > 1 ? ipHostInfo.AddressList[1] : null;
            return ipAddress == null ? "LorriLia Server" : ipAddress.ToString();
        }
    }
}
