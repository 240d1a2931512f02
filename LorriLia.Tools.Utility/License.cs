/*
 * Builds machine-tied serial numbers, maps product types to product names and application code
 * lists, and produces Base64 MD5 hashes. GetSerialNumber reads a MAC address through WMI and joins
 * it with the product type and today's date. A product type resolves to a name, and that name can
 * then be passed to GetApplicationCodesFromProductCode. GetHash picks one of two hashes from the
 * serial's last four characters, and GetLicenseCode always throws.
 */
using System;
using System.Text;
using System.Management;
using System.Security.Cryptography;


namespace LorriLia.Tools.Utility
{
    public class License
    {
        protected static string GetMacAddress()
        {
            // The WMI query is made on every call, and only adapters whose IPEnabled flag is true
            // are considered.
            ManagementObjectSearcher query = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection queryCollection = query.Get();
            if (queryCollection.Count > 0)
            {
                foreach (ManagementObject mo in queryCollection)
                {
                    // Check if the current system has valid IP
                    if (!(bool)mo["IPEnabled"])
                    {

                    }
                    else
                    {
                        // Returns on the first IP-enabled adapter found, with colons removed, so
                        // "00:1A:2B:3C:4D:5E" becomes "001A2B3C4D5E".
                        return (mo["MACAddress"].ToString()).Replace(":", "");
                    }
                }
            }
            // This value is used when no adapter qualifies, and it still gives GetSerialNumber the
            // twelve characters its Substring calls need.
            return "000000000000";
        }
        public static string GetSerialNumber(int productType)
        {
            string mac = GetMacAddress();
            // Product type 3 with MAC "001A2B3C4D5E" gives "03yy-MMdd-001A-2B3C-4D5E", with year,
            // month and day taken from the current date. With the fallback MAC the serial ends in
            // "0000".
            return String.Format("{0:D2}{1:yy}-{2:MMdd}-{3}-{4}-{5}", productType, DateTime.Now, DateTime.Now
                    , mac.Substring(0, 4), mac.Substring(4, 4), mac.Substring(8, 4));
        }

        public static string GetProductCodeFromProductType(int productType)
        {
            string str = string.Empty;
            // A product type not listed here returns an empty string.
            switch (productType)
            {
                case (int)LorriLia.Common.ProdType.TeamCollaboration :
                        str ="LorriLia Collaboration Suite";
                    break;
                case (int)LorriLia.Common.ProdType.ContactManager:
                        str = "LorriLia Contact Manager";
                    break;
                case (int)LorriLia.Common.ProdType.TimeExpenses:
                        str = "LorriLia Time & Expenses";
                    break;
                case (int)LorriLia.Common.ProdType.IssueTracker :
                        str = "LorriLia Issue Tracker";
                    break;
                case (int)LorriLia.Common.ProdType.PremiumSuite :
                        str = "LorriLia Premium Suite";
                    break;
                case (int)LorriLia.Common.ProdType.Lite :
                        str = "LorriLia Express";
                    break;
            }
            return str;
        }
        public static string GetApplicationCodesFromProductCode(string productCode)
        {
            string str =string.Empty;
            // Matching is exact and case-sensitive, and an unmatched name returns an empty string.
            switch (productCode)
            {
                case "LorriLia Premium Suite":
                    str = "-1";
                        break;
                case "LorriLia Express":
                        str = "-1";
                        break;
                case "LorriLia Collaboration Suite":
                         str = "1,3,9,10,13,14,15,16,17,18,19,20,21,23,25";
                        break;
                case "LorriLia Time and Expenses":
                        str = "1,3,7,8,9,10,13,14,15,16,17,18,19,20,21,23,25,29,31";
                        break;
                case "LorriLia Issue Tracker":
                        str = "1,3,5,9,10,13,14,15,16,17,18,19,20,21,23,25,29";
                        break;
                case "LorriLia Contact Manager":
                        str = "1,3,9,10,13,14,15,16,17,18,19,20,21,22,23,24,25,27,28,31";
                        break;
            }
            return str;
        }

        public static string GetHCodeUrlSafeHash(string serialNum)
        {
            // Always uses the ASCII-based hash, whatever the serial.
            string hCode = License.GetMediumTrustHash(serialNum);
            return hCode;
        }
        public static string GetHash(string str, string serialNumber)
        {
            // A serial ending in "0000", such as one built from the fallback MAC, selects the
            // ASCII hash; any other serial selects the UTF-16 hash.
            if (serialNumber.EndsWith("0000"))
                return GetMediumTrustHash(str);
            else
                return GetFullTrustHash(str);
        }
        private static string GetFullTrustHash(string str)
        {
            // Compute MD5 hash encoded in Base64
            System.Text.Encoder enc = System.Text.Encoding.Unicode.GetEncoder();
            // UTF-16 takes two bytes per char, so the buffer is sized exactly, and flush=true
            // writes out any pending encoder state.
            byte[] unicodeText = new byte[str.Length * 2];
            enc.GetBytes(str.ToCharArray(), 0, str.Length, unicodeText, 0, true);
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] result = md5.ComputeHash(unicodeText);
             return Convert.ToBase64String(result);
        }
        private static string GetMediumTrustHash(string str)
        {
            // ASCII turns non-ASCII chars into '?', and "A" hashes as byte 0x41 here but as 0x41
            // 0x00 in the full-trust hash, so the two methods differ even for plain text.
            ASCIIEncoding enc = new ASCIIEncoding();
            MD5 md5 = new MD5CryptoServiceProvider();
            string hash = Convert.ToBase64String(md5.ComputeHash(enc.GetBytes(str)));
            return hash;
        }

        /// <summary>Licence files are issued by LorriLia; this library makes none.</summary>
        public static string GetLicenseCode(int productType, string email, bool isFreeUser)
        {
            // Always throws, so callers must catch NotSupportedException.
            throw new NotSupportedException("Licence files are issued by LorriLia, not made by this program.");
        }
    }
   
}
