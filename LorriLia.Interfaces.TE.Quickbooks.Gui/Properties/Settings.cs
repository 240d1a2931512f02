using System.Configuration;

namespace LorriLia.Interfaces.TE.Quickbooks.Gui.Properties
{
    /// <summary>
    /// The wizard's saved choices, kept in the user's settings.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        string Get(string name) { return (string)this[name]; }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OrgID { get { return Get("OrgID"); } set { this["OrgID"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OrgName { get { return Get("OrgName"); } set { this["OrgName"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool isShowWelcomeScreen { get { return (bool)this["isShowWelcomeScreen"]; } set { this["isShowWelcomeScreen"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string QBType { get { return Get("QBType"); } set { this["QBType"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string QBLocation { get { return Get("QBLocation"); } set { this["QBLocation"] = value; } }

        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string QBAppId { get { return Get("QBAppId"); } }

        [ApplicationScopedSetting, DefaultSettingValue("LorriLia Connector for QuickBooks")]
        public string QBAppDesc { get { return Get("QBAppDesc"); } }

        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string QBAppLogin { get { return Get("QBAppLogin"); } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OCSerialNo { get { return Get("OCSerialNo"); } set { this["OCSerialNo"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OCProductName { get { return Get("OCProductName"); } set { this["OCProductName"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OCVersion { get { return Get("OCVersion"); } set { this["OCVersion"] = value; } }
    }
}
