/*
 * Three payroll category kinds: Regular (0), Overtime (1) and TimeOff (2).
 */
namespace LorriLia.BusinessLayer.TE
{
    public enum PayrollCategoryType
    {
        Regular,
        Overtime,
        TimeOff
    }
}
