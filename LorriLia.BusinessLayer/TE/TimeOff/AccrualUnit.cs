/*
 * Two units for time-off accrual: Hours is 0, Days is 1.
 */
namespace LorriLia.BusinessLayer.TE. TimeOff
{
	public enum AccrualUnit
	{
		Hours = 0,
		Days = 1
	}
}
