namespace LorriLia.BusinessLayer.Account
{
    /// <summary>
    /// The licence packages: one application set each, or all of them (Premium Suite, 9).
    /// </summary>
    public enum Apps
    {
        Issues = 1,
        TimeAndExpenses = 2,
        ContactManager = 3,
        All = 9
    }
}
