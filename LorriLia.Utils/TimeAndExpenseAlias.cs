/*
 * Numbers the time-and-expense levels starting at 1.
 */
namespace LorriLia.Utils
{
	public enum TimeAndExpenseAlias
	{
		Customer = 1,
		/// <summary>
		/// The implicit values make Project 2 and Task 3.
		/// </summary>
		Project,
        Task
    }
}
