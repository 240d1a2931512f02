/*
 * Holds a single setting key, the last visited links, numbered 0.
 */
namespace LorriLia.BusinessLayer.Framework.Profile
{
    public enum SettingsEnum
    {
        LastVisitedLinks = 0
    }
}
