/*
 * Policy start options: BeginningOfPeriod (0) or JoiningDate (1).
 */
namespace LorriLia.BusinessLayer.TE
{
    public enum PolicyStartDay
    {
        BeginningOfPeriod,
        JoiningDate
    }
}
