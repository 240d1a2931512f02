using System;
using LorriLia.Utils;
using LorriLia.Utils.Extranet;

namespace LorriLia.BusinessLayer.Extranet.Utility
{
    /// <summary>
    /// Default values
    /// </summary>
    public class Default
    {
        #region Default Values for Programmers
        public static String Header
        {
            get
            {
                return LorriLia.Utils.Extranet.Default.Header;
            }
        }

        public static string Footer
        {
            get 
            {
                return LorriLia.Utils.Extranet.Default.Footer;
            }
        }
        #endregion

        #region Default Values for Settings page
        /// <summary>
        /// These fields are not readonly, so any code can change them for the whole process.
        /// </summary>
        public static string BrowserTitle = "Extranet - LorriLia";
        public static string PageTitle = "Welcome to LorriLia Extranet";
        public static string CopyrightText = "";
        public static string CopyrightUrl = "";
        #endregion

        public static string XslUrl = "xslt/Extranet.xslt";
        public static int SessionTimeout = 30;
    }
}
