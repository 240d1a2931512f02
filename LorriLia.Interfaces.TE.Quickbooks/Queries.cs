namespace LorriLia.Interfaces.TE.Quickbooks
{
    using System.Xml;

    /// <summary>
    /// Wraps a request element in the qbXML envelope.
    /// </summary>
    public class Queries
    {
        public const string QBXMLVersion = "6.0";

        /// <summary>
        /// Puts request, an element of doc, into doc's QBXML/QBXMLMsgsRq, which stops on the
        /// first error, and returns doc.
        /// </summary>
        public static XmlDocument Request(XmlDocument doc, XmlElement request)
        {
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
            doc.AppendChild(doc.CreateProcessingInstruction("qbxml", "version=\"" + QBXMLVersion + "\""));
            XmlElement msgs = doc.CreateElement("QBXMLMsgsRq");
            msgs.SetAttribute("onError", "stopOnError");
            doc.AppendChild(doc.CreateElement("QBXML")).AppendChild(msgs);
            msgs.AppendChild(request);
            return doc;
        }
    }
}
