/*
 * Names two bulletin board user settings, numbered 0 and 1.
 */
namespace LorriLia.BusinessLayer.Framework.Profile
{
    public enum BulletinBoardUserEnum
    {
        ApplicationLastVisited = 0,
        ApplicationLastVisitedBackup = 1
    }
}
