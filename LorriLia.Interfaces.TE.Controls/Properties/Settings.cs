using System.Configuration;

namespace LorriLia.Interfaces.TE.Controls.Properties
{
    /// <summary>
    /// The LorriLia address and login of the OCLogin step and the organization chosen on the OCOrg step, kept in the user's settings.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting, DefaultSettingValue("")]
        public string OrgID { get { return (string)this["OrgID"]; } set { this["OrgID"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OcUrl { get { return (string)this["OcUrl"]; } set { this["OcUrl"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OcLoginId { get { return (string)this["OcLoginId"]; } set { this["OcLoginId"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string OrgName { get { return (string)this["OrgName"]; } set { this["OrgName"] = value; } }
    }
}
