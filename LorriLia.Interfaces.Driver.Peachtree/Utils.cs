using System.Xml;

namespace LorriLia.Interfaces.Driver.Peachtree
{
    /// <summary>
    /// Reads the XML files the Peachtree exporters write.
    /// </summary>
    public class Utils
    {
        public static XmlDocument LoadXml(string path)
        {
            XmlDocument xdoc = new XmlDocument();
            xdoc.Load(path);
            return xdoc;
        }
    }
}
