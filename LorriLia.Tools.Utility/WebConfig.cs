using System;
using System.Xml;

namespace LorriLia.Tools.Utility
{
    /// <summary>
    /// Helper class to read and update settings in a web.config file.
    /// </summary>
    public class WebConfig
    {
        /// <summary>
        /// Plain case-sensitive substring test over the whole file text, so a match inside a
        /// comment or another value also counts as present.
        /// </summary>
        public static bool IsStringPresent(string filePath, string expr)
        {
            // Step 1:  Read the contents of the web.config file
            string fileContent = Utils.ReadTextFile(filePath);

            // Step 2:  Check to see if the expression is contained in the string
            return (fileContent.IndexOf(expr) >= 0);
        }

        /// <summary>
        /// The expr is used as a regex pattern followed by a greedy quoted run, so on a line with
        /// several quoted values the match extends to the last quote. In the replacement, any
        /// literal "\s+" in expr becomes a single space.
        /// </summary>
        public static void Replace(string filePath, string expr, string val)
        {
            // Step 1:  Read the contents of the web.config file
            string fileContent = Utils.ReadTextFile(filePath);

            // Step 2:  Do a regex Replace
            fileContent = System.Text.RegularExpressions.Regex.Replace(fileContent,
                            expr + "\".*\"",
                            expr.Replace("\\s+", " ") + "\"" + val + "\"",
                            System.Text.RegularExpressions.RegexOptions.IgnoreCase);

            // Step 3:  Update the file buy overwriting the old one
            Utils.WriteTextFile(filePath, fileContent);
        }

        public static void ReplaceString(string filePath, string expr, string val)
        {
            // Step 1:  Read the contents of the web.config file
            string fileContent = Utils.ReadTextFile(filePath);

            // Step 2:  Do a plain string Replace
            fileContent = fileContent.Replace(expr, val);

            // Step 3:  Update the file buy overwriting the old one
            Utils.WriteTextFile(filePath, fileContent);
        }

        /// <summary>
        /// Works on an in-memory string and returns it; nothing is written to disk. If the key
        /// already appears quoted anywhere, the string is returned unchanged.
        /// </summary>
        public static string Append(string str, string place, string key, string val)
        {
            // Check if the key is already present
            if (str.IndexOf("\"" + key + "\"") == -1)
            {
                // Finds the quoted place key, then the next "/>" after it, so the new element
                // lands right after the element holding place. For example, if that "/>" starts at
                // index 40, insertion happens at index 42.
                int i = str.IndexOf("\"" + place + "\"");
                i = str.IndexOf("/>", i) + 2;
                return str.Insert(i, "<add key=\"" + key + "\" value=\"" + val + "\" />");
            }
            else
                return str;
        }

        /// <summary>
        /// Presence is checked by re-reading the file from disk, not against fileContent. The key
        /// matches as a bare substring, so an existing value containing the key text also prevents
        /// the insert.
        /// </summary>
        public static void AppendDynamicConfig(string filePath, string key, string value)
        {
            // Step 1:  Read the contents of the web.config file
            string fileContent = Utils.ReadTextFile(filePath);

            // Every "</appSettings>" in the file receives the new element, not only the first one.
            if (!IsStringPresent(filePath, key))
            {
                // Step 2:  Insert the new setting before the end of appSettings
                fileContent = fileContent.Replace("</appSettings>",
                                "<add key=\"" + key + "\" value=\"" + value +"\" />\n</appSettings>");

                // Step 3:  Update the file buy overwriting the old one
                Utils.WriteTextFile(filePath, fileContent);
            }
        }

        /// <summary>
        /// Short form for appSettings-style entries: an "add" element whose key attribute names the
        /// setting and whose value attribute holds it.
        /// </summary>
        public static string GetValue(string uri, Log log, string key)
        {
            return GetValue(uri, log, "add", key, "key", "value");
        }

        public static string GetRootValue(string uri, Log log, string key)
        {
            return GetRootValue(uri, log, "add", key, "key", "value");
        }

        public static string GetValue(string uri, Log log, string key, string keyNodeName, string valueNodeName)
        {
            return GetValue(uri, log, "add", key, keyNodeName, valueNodeName);
        }

        public static string GetRootValue(string uri, Log log, string key, string keyNodeName, string valueNodeName)
        {
            return GetRootValue(uri, log, "add", key, keyNodeName, valueNodeName);
        }

        public static string GetValue(string uri, Log log, string mainNodeName, string key, string keyNodeName, string valueNodeName)
        {
            log.WriteFunction("Tools.Utility.GetValue", uri, mainNodeName, key, keyNodeName + ", " + valueNodeName);

            XmlDocument doc = new XmlDocument();
            XmlNode docNode = null;
            try
            {
                doc.Load(uri);
                docNode = doc.DocumentElement;

                XmlNodeList nodes = docNode.SelectNodes("*/*");
                foreach (XmlNode node in nodes)
                {
                    if (node.Name.ToLower() == mainNodeName.ToLower())
                    {
                        // first child is the attribute name that has the key and
                        // second child att is the value or we cant process this instance
                        if (node.Attributes[0].Name.ToLower() == keyNodeName.ToLower() &&
                            node.Attributes[0].Value.ToLower() == key.ToLower())
                        {
                            for (int index = 1; index < node.Attributes.Count; index++)
                            {
                                if (node.Attributes[index].Name.ToLower() == valueNodeName.ToLower())
                                    return node.Attributes[index].Value;
                            }
                        }
                    }
                }

                return String.Empty;
            }
            catch (Exception ex)
            {
                // The original exception is kept as the inner exception after logging, so callers
                // see both the log entry and the failure.
                log.Write(LogState.Error, "Web Config", 
                            string.Format("Could not read value, Exception is: {0}The inner Xml is: {1}", 
                                                ex.Message, (docNode == null ? "" : docNode.InnerXml)), null);

                throw new Exception("GetValue failed: ", ex);
            }
        }

        /// <summary>
        /// Same as GetValue, but searches only direct children of the root element, not
        /// grandchildren. It logs under the GetValue name.
        /// </summary>
        public static string GetRootValue(string uri, Log log, string mainNodeName, string key, string keyNodeName, string valueNodeName)
        {
            log.WriteFunction("Tools.Utility.GetValue", uri, mainNodeName, key, keyNodeName + ", " + valueNodeName);

            XmlDocument doc = new XmlDocument();
            XmlNode docNode = null;
            try
            {
                doc.Load(uri);
                docNode = doc.DocumentElement;

                XmlNodeList nodes = docNode.ChildNodes;
                foreach (XmlNode node in nodes)
                {
                    if (node.Name.ToLower() == mainNodeName.ToLower())
                    {
                        // first child is the attribute name that has the key and
                        // second child att is the value or we cant process this instance
                        if (node.Attributes[0].Name.ToLower() == keyNodeName.ToLower() &&
                            node.Attributes[0].Value.ToLower() == key.ToLower())
                        {
                            for (int index = 1; index < node.Attributes.Count; index++)
                            {
                                if (node.Attributes[index].Name.ToLower() == valueNodeName.ToLower())
                                    return node.Attributes[index].Value;
                            }
                        }
                    }
                }

                return String.Empty;
            }
            catch (Exception ex)
            {
                log.Write(LogState.Error, "Web Config",
                            string.Format("Could not read value, Exception is: {0}The inner Xml is: {1}",
                                                ex.Message, (docNode == null ? "" : docNode.InnerXml)), null);

                throw new Exception("GetValue failed: ", ex);
            }
        }

        public static string GetLaunchUrl(Log log, string fileName, string appName)
        {
            // builds the web launcher Url from the host and virtual root settings
            string host = WebConfig.GetValue(fileName, log, "HOSTStr");
            string virtualRoot = WebConfig.GetValue(fileName, log, "VDIRPath");
            return String.Format("http://{0}{1}{2}", host, virtualRoot, appName);
        }

        public static string GetLaunchVirtualPath(Log log, string fileName, string appName)
        {
            // builds the web launcher virtual path from the virtual root setting
            string virtualRoot = WebConfig.GetValue(fileName, log, "VDIRPath");
            return String.Format("{0}{1}", virtualRoot, appName);
        }
    }
}
