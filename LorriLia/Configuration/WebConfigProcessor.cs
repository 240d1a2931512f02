using System.Diagnostics.Contracts;
using System.Xml;

namespace LorriLia.Configuration
{
    /// <summary>
    /// Class to easily add or delete a portion of web config
    /// Call the constructor with the path of the file
    /// You can add and commands and then eventually save the web config all once
    /// </summary>
    public class WebConfigProcessor
    {
        private readonly string webConfigPath;
        private readonly XmlDocument xmlDocument;
        public WebConfigProcessor(string path)
        {
            this.xmlDocument = new XmlDocument();
            this.webConfigPath = path;
            // The file is loaded at once, and load errors are not caught here. All edits stay in
            // memory until SaveChanges.
            this.xmlDocument.Load(this.webConfigPath);
        }
        /// <summary>
        /// Method for deleting individual or block of nodes of web config.
        /// </summary>
        /// <param name="node">
        ///     <para>Node path</para>
        ///     <para>Node can be individual - "configuration/appSettings/add[@key="Mail.SSLEnabled"]"</para>
        ///     <para>Node can also be block of nodes - "configuration/system.webServer/modules/add[@name="RequestReplay"]/.."</para>
        /// </param>
        public void DeleteNode(string node)
        {
            LorriLia.ConfigFileHelper.Log.WriteMethod(node);
            try
            {
                // Only the first match is removed. A path ending in "/.." selects the parent, so
                // the whole block goes. A missing node is ignored.
                XmlNode xmlNode = this.xmlDocument.SelectSingleNode(node);
                if (xmlNode == null)
                {
                    return;
                }
                xmlNode.ParentNode.RemoveChild(xmlNode);
            }
            catch (System.Exception ex)
            {
                LorriLia.ConfigFileHelper.Log.WriteError("WebConfigProcessor:DeleteNode", ex.Message);
                // Callers get a plain Exception with only the message. The original exception type
                // and stack trace are not passed on.
                throw new System.Exception(ex.Message);
            }
        }

        /// <summary>
        /// Method help to add block of nodes to the web config
        /// Method also checks whether the node to be added (specified in node parameter) already present
        /// If node addition in the config file is not mandatory then pass the value of skipIfPresent parameter true
        /// if node addition in the config file is mandatory then pass the value of skipIfPresent parameter false
        /// </summary>
        /// <param name="node">
        ///     <para>Node path</para> 
        ///     <para>Parent Nodes of the node (by spliting the value by '/' ) specified in node paramater must be present in the web config else exception will be thrown</para>
        /// </param>
        /// <param name="innerXml">A block of XML</param>
        /// <param name="skipIfPresent">
        ///     <para>If the node specified is already exist</para> 
        ///     <para>If the value of skipIfPresent is true and the node is already present in the config it will not be added</para> 
        ///     <para>If the value of skipIfPresent is false and the node is already present in the config exception will be thrown</para> 
        /// </param>
        /// <example>
        /// AddNode("configuration/system.webServer/modules/add[@name="someKey"]", "&lt;add name="someKey" type="LorriLia.HelpSystem.Module.RequestReplayModule" preCondition="managedHandler" /&gt;", true);
        /// </example>
        public void AddNode(string node, string innerXml, bool skipIfPresent)
        {
            LorriLia.ConfigFileHelper.Log.WriteMethod(node, innerXml, skipIfPresent);
            try
            {
                // The skipIfPresent check only works if this path matches the element in innerXml.
                // If it does not, every call adds another copy.
                XmlNode xmlNode = this.xmlDocument.SelectSingleNode(node);
                if (xmlNode == null)
                {
                    XmlDocumentFragment xmlDocumentFragment = this.xmlDocument.CreateDocumentFragment();
                    // Malformed innerXml throws here, before the parent is looked up. Several
                    // sibling elements may be given, and all of them are appended.
                    xmlDocumentFragment.InnerXml = innerXml;
                    // This finds the parent path by cutting at the last '/'. Example:
                    // "configuration/system.webServer/modules/add[@name='x']" gives
                    // "configuration/system.webServer/modules". The last step must contain no '/'.
                    string nodeString = node.Substring(0, node.LastIndexOf('/'));
                    xmlNode = this.xmlDocument.SelectSingleNode(nodeString);
                    // If the parent path is missing, this throws a null reference, which is
                    // rethrown below.
                    xmlNode.AppendChild(xmlDocumentFragment);
                }
                else
                {
                    if (!skipIfPresent)
                    {
                        string message = $"Node: {node} could not be found";
                        LorriLia.ConfigFileHelper.Log.WriteError("WebConfigProcessor:AddNode", message);
                        throw new System.Exception(message);
                    }
                }
            }
            catch (System.Exception ex)
            {
                LorriLia.ConfigFileHelper.Log.WriteError("WebConfigProcessor:AddNode", ex.Message);
                throw new System.Exception(ex.Message);
            }
        }
        /// <summary>
        /// Method to help to add new attributes or modify a existing attributes
        /// </summary>
        /// <param name="node">
        /// <para>Node path</para> 
        /// <para>Node can also be block of nodes - "configuration/system.webServer/modules/add[@name="someOtherKey"]"</para>
        /// <para><para>Parent Nodes of the node (by spliting the value by '/' ) specified in node paramater must be present in the web config else exception will be thrown</para></para>
        /// </param>
        /// <param name="name">Name of the attribute</param>
        /// <param name="value">Value of the attribute</param>
        public void AddAttribute(string node, string name, string value)
        {
            LorriLia.ConfigFileHelper.Log.WriteMethod(node, name, value);
            try
            {
                XmlNode xmlNode = this.xmlDocument.SelectSingleNode(node);
                // The node must exist. An existing attribute is overwritten.
                if (xmlNode.Attributes[name] == null)
                {
                    XmlAttribute xmlAttribute = this.xmlDocument.CreateAttribute(name);
                    xmlAttribute.Value = value;
                    Contract.Assert(xmlNode.Attributes != null);
                    xmlNode.Attributes.Append(xmlAttribute);
                }
                // This runs for both new and existing attributes.
                xmlNode.Attributes[name].Value = value;
            }
            catch (System.Exception ex)
            {
                LorriLia.ConfigFileHelper.Log.WriteError("WebConfigProcessor:AddAttribute", ex.Message);
                throw new System.Exception(ex.Message);
            }
        }
        /// <summary>
        /// Method to remove an attribute from the xml
        /// </summary>
        /// <param name="node">
        ///     <para>Node Path</para>
        ///     <para>Node will be individual or block of nodes</para>
        /// </param>
        /// <param name="name">Name of the attribute</param>
        public void RemoveAttribute(string node, string name)
        {
            try
            {
                // Unlike DeleteNode, a missing node or attribute here is an error.
                XmlNode xmlNode = this.xmlDocument.SelectSingleNode(node);
                if (xmlNode == null)
                {
                    throw new System.Exception("Error: " + node + " not present");
                }
                XmlAttribute xmlAttribute = xmlNode.Attributes[name];
                if (xmlAttribute == null)
                {
                    throw new System.Exception("Error: " + name + " not present");
                }
                xmlNode.Attributes.Remove(xmlAttribute);
            }
            catch (System.Exception ex)
            {
                LorriLia.ConfigFileHelper.Log.WriteError("WebConfigProcessor:RemoveAttribute", ex.Message);
                throw new System.Exception(ex.Message);
            }
        }

        public void ReplaceAppSettingsValue(string key, string value, bool isReplaceOnUpgrade = true)
        {
            LorriLia.ConfigFileHelper.Log.WriteMethod(key, value);
            try
            {
                // The key is put inside single quotes in the XPath, so it must not contain an
                // apostrophe.
                XmlNode xmlNode = this.xmlDocument.SelectSingleNode("/configuration/appSettings/add[@key='" + key + "']");
                if (xmlNode == null)
                {
                    this.InsertAppSetting(key, value);
                }
                else if (isReplaceOnUpgrade)
                {
                    // The existing entry must have a value attribute. Otherwise this throws.
                    xmlNode.Attributes["value"].Value = value;
                }
            }
            catch (System.Exception ex)
            {
                LorriLia.ConfigFileHelper.Log.WriteError("WebConfigProcessor:ReplaceAppSettingsValue", ex.Message);
                throw new System.Exception(ex.Message);
            }
        }

        public void ReplaceNodeWithConfigSource(string nodeName, string value)
        {
            LorriLia.ConfigFileHelper.Log.WriteMethod(nodeName, value);
            try
            {
                XmlNode xmlNode = this.xmlDocument.SelectSingleNode(nodeName);
                if (xmlNode == null)
                {
                    string node = nodeName.Substring(nodeName.LastIndexOf('/') + 1);
                    // Example: "configuration/connectionStrings" becomes <connectionStrings
                    // configSource="..."></connectionStrings>. The parent path must already exist.
                    this.AddNode(nodeName, "<" + node + " configSource=\"" + value + "\"></" + node + ">", true);
                }
                else if (xmlNode.Attributes["configSource"] == null)
                {
                    // A section that uses configSource may not hold its own content, so this
                    // clears its children and attributes before adding the attribute.
                    xmlNode.RemoveAll();
                    XmlAttribute xmlAttribute = this.xmlDocument.CreateAttribute("configSource");
                    xmlAttribute.Value = value;
                    Contract.Assert(xmlNode.Attributes != null);
                    xmlNode.Attributes.Append(xmlAttribute);
                }
                else
                {
                    // An existing configSource is kept even if it points to a different file. This
                    // is only logged, not treated as an error.
                    string message = $"Node {nodeName} already populated before";
                    LorriLia.ConfigFileHelper.Log.WriteInfo("WebConfigProcessor:ReplaceNodeWithConfigSource", message);
                }
            }
            catch (System.Exception ex)
            {
                LorriLia.ConfigFileHelper.Log.WriteError("WebConfigProcessor:ReplaceNodeWithConfigSource", ex.Message);
                throw new System.Exception(ex.Message);
            }
        }
        /// <summary>
        /// After performing all delete and insert operation we need to perform save changes
        /// </summary>
        public void SaveChanges()
        {
            LorriLia.ConfigFileHelper.Log.WriteMethod();
            try
            {
                // This overwrites the file at the constructor path. Nothing is written to disk
                // before this call.
                this.xmlDocument.Save(this.webConfigPath);
            }
            catch (System.Exception ex)
            {
                LorriLia.ConfigFileHelper.Log.WriteError("WebConfigProcessor:SaveChanges", ex.Message);
                throw new System.Exception(ex.Message);
            }

        }

        private void InsertAppSetting(string key, string value)
        {
            XmlNode xmlNode = this.xmlDocument.CreateNode(XmlNodeType.Element, "add", null);

            XmlAttribute xmlAttribute = this.xmlDocument.CreateAttribute("key");
            xmlAttribute.Value = key;
            xmlNode.Attributes.Append(xmlAttribute);

            xmlAttribute = this.xmlDocument.CreateAttribute("value");
            xmlAttribute.Value = value;
            xmlNode.Attributes.Append(xmlAttribute);

            // The appSettings section must already exist. The new entry is added after the
            // existing settings.
            this.xmlDocument.SelectSingleNode("/configuration/appSettings").AppendChild(xmlNode);
        }
    }
}
