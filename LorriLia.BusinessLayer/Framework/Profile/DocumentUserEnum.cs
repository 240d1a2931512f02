/*
 * Numbers two document user settings, last visited at 0 and its backup at 1.
 */
namespace LorriLia.BusinessLayer.Framework.Profile
{
    public enum DocumentUserEnum
    {
        ApplicationLastVisited = 0,
        ApplicationLastVisitedBackup = 1,
    }
}
