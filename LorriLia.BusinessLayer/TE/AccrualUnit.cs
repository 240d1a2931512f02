/*
 * Two accrual units as plain enum values: Hours (0) and Days (1).
 */
namespace LorriLia.BusinessLayer.TE
{
    public enum AccrualUnit
    {
        Hours,
        Days
    }
}
