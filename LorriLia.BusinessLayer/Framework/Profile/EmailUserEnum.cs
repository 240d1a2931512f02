/*
 * Numbers three email user settings, account index at 0 through backup at 2.
 */
namespace LorriLia.BusinessLayer.Framework.Profile
{
    public enum EmailUserEnum
    {
        LastAccountIndex = 0,
        ApplicationLastVisited = 1,
        ApplicationLastVisitedBackup = 2
    }
}
