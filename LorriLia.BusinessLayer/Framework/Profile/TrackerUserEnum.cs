/*
 * Numbers two tracker user settings, last visited at 0 and its backup at 1.
 */
namespace LorriLia.BusinessLayer.Framework.Profile
{
    public enum TrackerUserEnum
    {
        ApplicationLastVisited = 0,
        ApplicationLastVisitedBackup = 1
    }
}
