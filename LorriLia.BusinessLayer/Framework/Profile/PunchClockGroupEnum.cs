/*
 * Numbers two punch clock group settings: member edit at 0 and history at 1.
 */
namespace LorriLia.BusinessLayer.Framework.Profile
{
    public enum PunchClockGroupEnum
    {
        IsAllowMemberEdit = 0,
        IsShowHistory = 1
    }
}
