using System;

namespace LorriLia.Mobile.Utils
{
    /// <summary>
    /// Constants of the mobile pages (dates are shown in the current culture's patterns)
    /// </summary>
    public static class Constants
    {
        public static readonly int NotAvailable = LorriLia.Utils.Constants.NotAvailable;
        public const string DateFormat = "d";
        public const string DateTimeFormat = "g";
    }
}
