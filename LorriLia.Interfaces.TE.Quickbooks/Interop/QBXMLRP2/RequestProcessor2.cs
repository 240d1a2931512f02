// Stand-in for the QuickBooks request processor (QBXMLRP2.RequestProcessor2), a COM server of the
// QuickBooks host program. With no QuickBooks present it opens nothing and answers each request
// element <XRq> with an empty <XRs statusCode="0">, so the drivers run through with no records.
namespace Interop.QBXMLRP2
{
    using System.Xml;

    public class RequestProcessor2
    {
        private class Preferences : IAuthPreferences
        {
            public void PutUnattendedModePref(QBXMLRPUnattendedModePrefType unattendedModePref) { }
            public void PutPersonalDataPref(QBXMLRPPersonalDataPrefType personalDataPref) { }
        }

        public IAuthPreferences AuthPreferences { get; } = new Preferences();

        public void OpenConnection2(string appID, string appName, QBXMLRPConnectionType connPref) { }

        public string BeginSession(string qbFileName, QBFileMode reqFileMode) => System.Guid.NewGuid().ToString();

        public string ProcessRequest(string ticket, string inputRequest)
        {
            var request = new XmlDocument();
            request.LoadXml(inputRequest);
            var response = new XmlDocument();
            XmlElement rs = response.CreateElement("QBXMLMsgsRs");
            response.AppendChild(response.CreateElement("QBXML")).AppendChild(rs);
            foreach (XmlNode rq in request.SelectNodes("/QBXML/QBXMLMsgsRq/*"))
            {
                XmlElement e = response.CreateElement(rq.Name.Substring(0, rq.Name.Length - 2) + "Rs");
                e.SetAttribute("statusCode", "0");
                e.SetAttribute("statusSeverity", "Info");
                e.SetAttribute("statusMessage", "Status OK");
                rs.AppendChild(e);
            }
            return response.OuterXml;
        }

        public void EndSession(string ticket) { }

        public void CloseConnection() { }
    }
}
