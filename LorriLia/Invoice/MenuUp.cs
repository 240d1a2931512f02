namespace LorriLia.Invoice
{
    /// <summary>
    /// The buttons of the popup master's menu, by position.
    /// </summary>
    public enum MenuUp
    {
        Back = 1,
        Print = 2,
        Close = 3,
        Logout = 4
    }
}
