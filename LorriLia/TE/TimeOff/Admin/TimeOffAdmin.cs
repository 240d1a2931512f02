namespace LorriLia.TE.TimeOff.Admin
{
    /// <summary>
    /// Button ids of the time-off admin button bar (Admin/Menus.ascx), as menus.Page_Init adds them.
    /// </summary>
    public enum TimeOffAdmin
    {
        AssignApprover = 1,
        Category = 2,
        Labels = 3,
        Users = 4,
        Profile = 5,
        Manage = 6
    }
}
