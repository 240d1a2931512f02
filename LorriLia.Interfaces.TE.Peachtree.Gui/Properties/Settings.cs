using System.Configuration;

namespace LorriLia.Interfaces.TE.Peachtree.Gui.Properties
{
    /// <summary>
    /// The wizard's saved choices, kept in the user's settings.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting, DefaultSettingValue("")]
        public string PeachTreeLocation { get { return (string)this["PeachTreeLocation"]; } set { this["PeachTreeLocation"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OcLoginId { get { return (string)this["OcLoginId"]; } set { this["OcLoginId"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OcPassword { get { return (string)this["OcPassword"]; } set { this["OcPassword"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OrgID { get { return (string)this["OrgID"]; } set { this["OrgID"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OrgName { get { return (string)this["OrgName"]; } set { this["OrgName"] = value; } }
    }
}
