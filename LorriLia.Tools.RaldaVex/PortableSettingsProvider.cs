/*
 * Stores application settings in an XML file named after the product, in the executable's folder.
 * The document is loaded on first access; if loading fails, it starts with only a declaration and
 * a Settings root. GetPropertyValues reads values from the document, and SetPropertyValues writes
 * every value back and saves the file. Settings carrying a SettingsManageabilityAttribute sit
 * directly under Settings. All others sit under a child element named after the machine, so one
 * file can hold values for several computers.
 */
using System;
using System.IO;
using System.Xml;
using System.Configuration;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Specialized;

namespace LorriLia.Tools.RaldaVex
{
    public class PortableSettingsProvider : System.Configuration.SettingsProvider
    {
        private const string SETTINGSROOT = "Settings";

        public override void Initialize(string name, NameValueCollection col)
        {
            // The provider is registered under ApplicationName, and the name argument is ignored.
            base.Initialize(this.ApplicationName, col);
        }

        public override string ApplicationName
        {
            get
            {
                // When ProductName is blank, the executable's file name without its extension is
                // used, e.g. Tool.exe gives Tool.
                if (Application.ProductName.Trim().Length > 0)
                {
                    return Application.ProductName;
                }
                else
                {
                    FileInfo fi = new FileInfo(Application.ExecutablePath);
                    return fi.Name.Substring(0, fi.Name.Length - fi.Extension.Length);
                }
            }
            // Assignments are ignored, so the name is derived from the application on every read.
            set { }
        }

        public virtual string GetAppSettingsPath()
        {
            FileInfo fi = new FileInfo(Application.ExecutablePath);
            return fi.DirectoryName;
        }

        public virtual string GetAppSettingsFilename()
        {
            return ApplicationName + ".settings";
        }

        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection propvals)
        {
            foreach (SettingsPropertyValue propval in propvals)
            {
                SetValue(propval);
            }
            // Save errors are swallowed, so the changes stay only in memory when the file cannot
            // be written.
            try
            {
                SettingsXML.Save(Path.Combine(GetAppSettingsPath(), GetAppSettingsFilename()));
            }
            catch (Exception) { }
        }

        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection props)
        {
            SettingsPropertyValueCollection values = new SettingsPropertyValueCollection();
            foreach (SettingsProperty setting in props)
            {
                SettingsPropertyValue value = new SettingsPropertyValue(setting);
                // The stored string is supplied as the serialized value, and SettingsPropertyValue
                // converts it to the property type when PropertyValue is read.
                value.IsDirty = false;
                value.SerializedValue = GetValue(setting);
                values.Add(value);
            }
            return values;
        }

        /// <summary>
        /// Captured when the provider is constructed, and used as the element name for per-machine
        /// settings.
        /// </summary>
        private string ComputerName = Environment.MachineName;

        #region Load and Save Settings Methods
        private XmlDocument m_SettingsXML = null;
        private XmlDocument SettingsXML
        {
            get
            {
                // The document is created once and reused by every later read and write.
                if (m_SettingsXML == null)
                {
                    m_SettingsXML = new XmlDocument();
                    try
                    {
                        m_SettingsXML.Load(Path.Combine(GetAppSettingsPath(), GetAppSettingsFilename()));
                    }
                    catch (Exception)
                    {
                        XmlDeclaration xmldecl;
                        xmldecl = m_SettingsXML.CreateXmlDeclaration("1.0", "utf-8", string.Empty);
                        m_SettingsXML.AppendChild(xmldecl);

                        XmlNode rootNode;
                        rootNode = m_SettingsXML.CreateNode(XmlNodeType.Element, SETTINGSROOT, "");
                        m_SettingsXML.AppendChild(rootNode);
                    }
                }
                return m_SettingsXML;
            }
        }

        private string GetValue(SettingsProperty setting)
        {
            string ret = "";
            try
            {
                // A roaming setting named Width is read from Settings/Width; otherwise it is read
                // from Settings/<machine name>/Width.
                if (IsRoaming(setting))
                {
                    ret = SettingsXML.SelectSingleNode("Settings/" + setting.Name).InnerText;
                }
                else
                {
                    ret = SettingsXML.SelectSingleNode("Settings/" + ComputerName + "/" + setting.Name).InnerText;
                }
            }
            catch (Exception)
            {
                if (setting.DefaultValue != null)
                {
                    ret = setting.DefaultValue.ToString();
                }
                else
                {
                    ret = "";
                }
            }
            return ret;
        }

        private void SetValue(SettingsPropertyValue propVal)
        {
            XmlElement MachineNode = null;
            XmlElement SettingNode = null;

            try
            {
                if (IsRoaming(propVal.Property))
                {
                    SettingNode = (XmlElement)SettingsXML.SelectSingleNode("Settings/" + propVal.Name);
                }
                else
                {
                    SettingNode = (XmlElement)SettingsXML.SelectSingleNode("Settings/" + ComputerName + "/" + propVal.Name);
                }
            }
            catch (Exception)
            {
                SettingNode = null;
            }

            // An existing element is updated in place; otherwise a new element is created under
            // the root or the machine element.
            if (SettingNode != null)
            {
                SettingNode.InnerText = Convert.ToString(propVal.SerializedValue);
            }
            else
            {
                if (IsRoaming(propVal.Property))
                {
                    SettingNode = SettingsXML.CreateElement(propVal.Name);
                    SettingNode.InnerText = Convert.ToString(propVal.SerializedValue);
                    SettingsXML.SelectSingleNode(SETTINGSROOT).AppendChild(SettingNode);
                }
                else
                {
                    try
                    {
                        // SelectSingleNode returns null rather than throwing when the machine
                        // element is missing, so the null check below is the step that creates it.
                        MachineNode = (XmlElement)SettingsXML.SelectSingleNode("Settings/" + ComputerName);
                    }
                    catch (Exception)
                    {
                        MachineNode = SettingsXML.CreateElement(ComputerName);
                        SettingsXML.SelectSingleNode(SETTINGSROOT).AppendChild(MachineNode);
                    }

                    if (MachineNode == null)
                    {
                        MachineNode = SettingsXML.CreateElement(ComputerName);
                        SettingsXML.SelectSingleNode(SETTINGSROOT).AppendChild(MachineNode);
                    }

                    SettingNode = SettingsXML.CreateElement(propVal.Name);
                    SettingNode.InnerText = Convert.ToString(propVal.SerializedValue);
                    MachineNode.AppendChild(SettingNode);
                }
            }
        }

        /// <summary>
        /// A property counts as roaming when any of its attributes is a
        /// SettingsManageabilityAttribute. A property without one returns false.
        /// </summary>
        private bool IsRoaming(SettingsProperty prop)
        {

            foreach (DictionaryEntry d in prop.Attributes)
            {
                Attribute a = (Attribute)d.Value;
                if (a is SettingsManageabilityAttribute)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion
    }
}
