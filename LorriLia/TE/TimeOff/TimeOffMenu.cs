namespace LorriLia.TE.TimeOff
{
    /// <summary>
    /// Button ids of the time-off button bar (Menus.ascx); pages select them by the same numbers
    /// (List 1, Calendar 3, Reports 4).
    /// </summary>
    public enum TimeOffMenu
    {
        List = 1,
        New = 2,
        Calendar = 3,
        Reports = 4,
        Admin = 5
    }
}
