/*
 * Three payroll categories for timesheet hours: Regular 0, Overtime 1, TimeOff 2.
 */
namespace LorriLia.BusinessLayer.TE.Timesheet
{
    public enum PayrollCategoryType
    {
        Regular = 0,
        Overtime = 1,
        TimeOff = 2
    }
}
