using System.IO;
using System.Xml;
using LorriLia.Configuration;
using LorriLia.Tools.Utility;
using LorriLia.Utils;

namespace LorriLia
{
    /// <summary>
    /// The web installer's edits of the site's configuration: web.config points with configSource
    /// at db.config (the connection string) and dynamic.config (the appSettings); an older site's
    /// web.config, which held both itself, stands as web.config.old.
    /// </summary>
    public static class ConfigFileHelper
    {
        public static Log Log
        {
            get
            {
                if (Controller.Log == null) Controller.StartLog();
                return Controller.Log;
            }
        }

        private static string SiteFile(string name)
        {
            return Path.Combine(Controller.Parameter.SetupDir, name);
        }

        public static string OldWebconfigFilePath
        {
            get { return SiteFile("web.config.old"); }
        }

        /// <summary>The site's connection string.</summary>
        public static string DbString
        {
            get { return AppSettings.GetConnectionString(); }
        }

        /// <summary>
        /// An older (7.x/8.x) site's web.config, which held its settings itself, is left as
        /// web.config.old by the upgrade; its appSettings become dynamic.config, once.
        /// </summary>
        public static void CopyWebConfigFrom7x(string setupDir)
        {
            string oldWebConfig = Path.Combine(setupDir, "web.config.old");
            string dynamicConfig = Path.Combine(setupDir, "dynamic.config");
            if (File.Exists(oldWebConfig) && !File.Exists(dynamicConfig))
                WriteDynamicConfig(oldWebConfig, dynamicConfig);
        }

        /// <summary>An 8.x site: its appSettings move to dynamic.config, the connection string to db.config.</summary>
        public static void DoWebConfigChangesFor8x(string connectionString)
        {
            Log.WriteMethod();
            DoWebConfigChanges(connectionString, OldWebconfigFilePath);
        }

        /// <summary>
        /// A new installation: the connection string goes to db.config, the smtp settings (when
        /// given) and the upload folder to dynamic.config.
        /// </summary>
        public static void DoWebConfigChangesFor9x(string connectionString, string smtp, string uploadPath)
        {
            Log.WriteMethod(uploadPath);
            DoWebConfigChanges(connectionString, SiteFile("web.config"));
            // dynamic.config is the appSettings section itself (its root is appSettings).
            var dynamicConfig = new XmlDocument();
            dynamicConfig.Load(SiteFile("dynamic.config"));
            if (smtp != string.Empty) SetAppSetting(dynamicConfig, "EmailServerName", smtp);
            SetAppSetting(dynamicConfig, "UploadFolderPath", uploadPath);
            dynamicConfig.Save(SiteFile("dynamic.config"));
        }

        private static void SetAppSetting(XmlDocument appSettings, string key, string value)
        {
            var add = (XmlElement)appSettings.SelectSingleNode("/appSettings/add[@key='" + key + "']") ?? (XmlElement)appSettings.DocumentElement.AppendChild(appSettings.CreateElement("add"));
            add.SetAttribute("key", key);
            add.SetAttribute("value", value);
        }

        /// <summary>Adds an appSetting to dynamic.config unless it is there; false when the file cannot be written.</summary>
        public static bool AppendKeysToDynamicConfig(string key, string value)
        {
            Log.WriteMethod(key, value);
            try
            {
                Tools.Utility.WebConfig.AppendDynamicConfig(SiteFile("dynamic.config"), key, value);
                return true;
            }
            catch (System.Exception ex)
            {
                Log.WriteError("ConfigFileHelper:AppendKeysToDynamicConfig", ex.Message);
                return false;
            }
        }

        private static void DoWebConfigChanges(string connectionString, string settingsFile)
        {
            string dynamicConfig = SiteFile("dynamic.config");
            if (!File.Exists(dynamicConfig))
                WriteDynamicConfig(settingsFile, dynamicConfig);
            var dbConfig = new XmlDocument();
            XmlElement connectionStrings = dbConfig.CreateElement("connectionStrings");
            XmlElement add = dbConfig.CreateElement("add");
            add.SetAttribute("name", "DbString");
            add.SetAttribute("connectionString", connectionString);
            add.SetAttribute("providerName", "System.Data.SqlClient");
            dbConfig.AppendChild(connectionStrings).AppendChild(add);
            dbConfig.Save(SiteFile("db.config"));

            var webConfig = new WebConfigProcessor(SiteFile("web.config"));
            webConfig.ReplaceNodeWithConfigSource("configuration/connectionStrings", "db.config");
            webConfig.ReplaceNodeWithConfigSource("configuration/appSettings", "dynamic.config");
            webConfig.SaveChanges();
        }

        /// <summary>dynamic.config holds the appSettings of the given configuration file (none when it has none of its own).</summary>
        private static void WriteDynamicConfig(string settingsFile, string dynamicConfig)
        {
            Log.WriteInfo("ConfigFileHelper:WriteDynamicConfig", settingsFile);
            var settings = new XmlDocument();
            settings.Load(settingsFile);
            XmlNode appSettings = settings.SelectSingleNode("/configuration/appSettings");
            File.WriteAllText(dynamicConfig, appSettings == null || appSettings.Attributes["configSource"] != null ? "<appSettings>\r\n</appSettings>" : appSettings.OuterXml);
        }
    }
}
