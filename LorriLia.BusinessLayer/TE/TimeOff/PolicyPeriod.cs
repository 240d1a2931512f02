/*
 * Four policy period lengths, numbered 0 for weekly through 3 for yearly.
 */
namespace LorriLia.BusinessLayer.TE. TimeOff
{
	public enum PolicyPeriod
	{
		Weekly = 0,
		Monthly = 1,
		Quarterly = 2,
		Yearly = 3
	}
}
