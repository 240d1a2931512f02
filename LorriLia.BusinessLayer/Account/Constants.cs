namespace LorriLia.BusinessLayer.Account
{
    /// <summary>
    /// Turns package and edition codes into display labels.
    /// </summary>
    public class Constants
    {
        /// <summary>The edition code of a free site (the Standard edition, 0).</summary>
        public enum Edition { Free = 0 }

        /// <summary>The edition a new site starts in: every component unlocked (Enterprise, 3).</summary>
        public enum EditionStatus { ComponentsUnlocked = 3 }

        public static string GetPackageString(int package)
        {
            switch (package)
            {
                // Issue Tracker
                case (int)Apps.Issues:
                    return "Issue Tracker";

                // Time and Expenses
                case (int)Apps.TimeAndExpenses:
                    return "Time and Expenses";

                // Contact Manager
                case (int)Apps.ContactManager:
                    return "Contact Manager";

                // Premium Suite(All Apps)
                case (int)Apps.All:
                // Apps.All and any code not listed above get the Premium Suite label.
                default:
                    return "Premium Suite(All Apps)";
            }
        }

        public static string GetEditionString(int edition)
        {
            switch (edition)
            {
                // Standard edition
                case 0:
                    return "Standard edition";

                // Enterprise edition
                case 1:
                // Codes 1 to 3 all map to Enterprise.
                case 2:
                case 3:
                    return "Enterprise edition";

                // Professional edition
                default:
                    return "Professional edition";
            }
        }
    }
}
