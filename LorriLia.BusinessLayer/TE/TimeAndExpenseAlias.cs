/*
 * Alias kinds are numbered from 1, not 0: Customer 1, Project 2, Task 3.
 */
namespace LorriLia.BusinessLayer.TE
{
    public enum TimeAndExpenseAlias
    {
        Customer = 1,
        Project,
        Task
    }
}
