namespace LorriLia.General.Template
{
    /// <summary>
    /// The navigation nodes the template editor gives SetFramework, as the application ids it takes:
    /// the system templates of the settings, and the campaign templates.
    /// </summary>
    public enum NodeId
    {
        LorriLiaSettingsSystemTemplates = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Setup,
        Template = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Campaigns
    }
}
