namespace LorriLia.Interfaces.TE.Quickbooks
{
    using System.Xml;
    using Interop.QBXMLRP2;
    using Microsoft.Win32;

    /// <summary>
    /// The one connection and session with the QuickBooks request processor, opened on the first
    /// request and kept until CloseQuickBooksSession and CloseConnection.
    /// </summary>
    public class Processor
    {
        public const string ApplicationName = "LorriLia";
        private const string QBOERegistryKey = @"Software\Intuit\QBOE SDK\";
        private static Processor instance;
        private RequestProcessor2 requestProcessor;
        private string ticket;

        public static Processor GetInstance()
        {
            return instance ?? (instance = new Processor());
        }

        private void Open(string applicationId, string applicationName)
        {
            if (ticket != null)
                return;
            if (requestProcessor == null)
            {
                requestProcessor = new RequestProcessor2();
                requestProcessor.AuthPreferences.PutUnattendedModePref(QBXMLRPUnattendedModePrefType.umpOptional);
                requestProcessor.AuthPreferences.PutPersonalDataPref(QBXMLRPPersonalDataPrefType.pdpOptional);
                requestProcessor.OpenConnection2(applicationId, applicationName,
                    QBUtil.IsQuickBooksOnlineEdition ? QBXMLRPConnectionType.remoteQBOE : QBXMLRPConnectionType.localQBD);
            }
            ticket = requestProcessor.BeginSession(QBUtil.IsQuickBooksOnlineEdition ? string.Empty : QBUtil.CompanyFilePath ?? string.Empty,
                QBFileMode.qbFileOpenDoNotCare);
        }

        public void CloseQuickBooksSession()
        {
            if (ticket != null)
                requestProcessor.EndSession(ticket);
            ticket = null;
        }

        public void CloseConnection()
        {
            if (requestProcessor != null)
                requestProcessor.CloseConnection();
            requestProcessor = null;
        }

        public static XmlDocument RunRequest(XmlDocument doc, out string msg)
        {
            return RunRequest(doc, string.Empty, ApplicationName, out msg);
        }

        /// <summary>
        /// Sends doc and returns the response; msg is the status message of its first response element.
        /// </summary>
        public static XmlDocument RunRequest(XmlDocument doc, string applicationId, string applicationName, out string msg)
        {
            msg = string.Empty;
            Processor processor = GetInstance();
            processor.Open(applicationId, applicationName);
            XmlDocument output = new XmlDocument();
            output.LoadXml(processor.requestProcessor.ProcessRequest(processor.ticket, doc.OuterXml));
            XmlElement rs = output.SelectSingleNode("/QBXML/QBXMLMsgsRs/*") as XmlElement;
            if (rs != null)
                msg = rs.GetAttribute("statusMessage");
            return output;
        }

        /// <summary>
        /// Runs an empty query requestName and returns the records (children) of its responseName.
        /// </summary>
        public static XmlNodeList GetNodeList(string requestName, string responseName)
        {
            XmlDocument doc = new XmlDocument();
            doc = Queries.Request(doc, doc.CreateElement(requestName));
            string msg;
            return RunRequest(doc, out msg).SelectNodes("/QBXML/QBXMLMsgsRs/" + responseName + "/*");
        }

        /// <summary>Registers the application for the online edition's connection.</summary>
        public void AddToRegistry(string applicationId, string applicationLogin, string applicationName)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(QBOERegistryKey + applicationName))
            {
                key.SetValue("AppID", applicationId);
                key.SetValue("AppLogin", applicationLogin);
            }
        }

        public void ClearRegistryEntries(string applicationName)
        {
            Registry.CurrentUser.DeleteSubKeyTree(QBOERegistryKey + applicationName, false);
        }
    }
}
