/*
 * Four policy period lengths, from Weekly (0) through Yearly (3).
 */
namespace  LorriLia.BusinessLayer.TE
{
    public enum PolicyPeriod
    {
        Weekly,
        Monthly,
        Quarterly,
        Yearly
    }
}
