namespace LorriLia.Interfaces.TE.Peachtree.Gui
{
    /// <summary>
    /// Keeps the company folder in saved settings and the sync choice for this process only.
    /// </summary>
    public class Props
    {
        public static void SaveQBProps(string location)
        {
            Properties.Settings.Default.PeachTreeLocation = location;
            Properties.Settings.Default.Save();
        }

        public static int SyncOption { get; set; }
    }

    /// <summary>
    /// Service type codes of the LorriLia records the Peachtree screens read.
    /// </summary>
    public enum Entities
    {
        Member = 11,
        Expense = 36,
        ExpenseItem = 37,
        ExpenseType = 38
    }
}
