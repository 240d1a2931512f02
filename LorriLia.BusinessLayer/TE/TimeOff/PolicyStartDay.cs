/*
 * Three choices for where a policy period starts, numbered 0 to 2.
 */
namespace LorriLia.BusinessLayer.TE. TimeOff
{
	public enum PolicyStartDay
	{
		BeginningOfPeriod = 0,
		JoiningDate = 1,
		UserStartDate = 2
	}
}
