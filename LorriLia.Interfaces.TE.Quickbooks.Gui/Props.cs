/*
 * Holds static, process-wide QuickBooks options, and persists the QuickBooks location to
 * application settings with the type fixed to "Local".
 */
using LorriLia.Interfaces.TE.Quickbooks.Gui.Properties;

namespace LorriLia.Interfaces.TE.Quickbooks.Gui
{
    public class Props
    {
        public static void SaveQuickBooksProps(string location)
        {
            Settings.Default.QBLocation = location;
            Settings.Default.QBType = "Local";
            // Only QBLocation and QBType are persisted; the static properties below live only in
            // memory.
            Settings.Default.Save();
        }

        public static int SyncOption { get; set; }
        public static bool IsRBTSAll { get; set; }
        
        public static bool IsTimeSheetEmpty { get; set; }

        public static int PayrollTimeSheetOption { get; set; }

        public static string QuickBooksPayrollId { get; set; }
        public static string NewQuickBooksPayrollName { get; set; }
    }
}
