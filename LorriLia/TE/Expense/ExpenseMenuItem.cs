namespace LorriLia.TE.Expense
{
    /// <summary>
    /// The buttons of the expense menu (Menus.ascx adds them with these numbers).
    /// </summary>
    public enum MenuItem
    {
        List = 1, Expense = 2, Export = 3, Reports = 4, Archived = 5, Reimbursements = 6,
        AutoApprove = 7, Search = 8, SharedReports = 9, Admin = 10
    }
}
