using System;
using System.Management;
using LorriLia.Utils;
using System.Security;
using System.Xml;
using System.IO;
using System.Net;
using LorriLia.Tools.Utility;

namespace LorriLia
{
    /// <summary>
    /// Builds the signed XML license for self-hosted installs from the product type, edition and
    /// this machine's MAC address.
    /// </summary>
    public class License //The code does not actually perform login - it is just a place to hold licence methods
    {
        [SecuritySafeCritical]
        private static String GetMacAddress()
        {
            /*
             * No exceptions caught
             * Our license works only with one MAC address.
             * When user has more that 1 MAC Address, this is dangerous,
             * to return the wrong one.
             */

            //This returns MAC addresses of all Network Adapters (including Virtual PC ones). 

            ManagementObjectSearcher query = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection queryCollection = query.Get();
            // Only the first adapter with IP enabled is used, so the order WMI returns decides
            // which MAC goes into the license.
            if (queryCollection.Count > 0)
            {
                foreach (ManagementObject mo in queryCollection)
                {
                    if ((bool)mo["IPEnabled"] == false)
                        continue;
                    // Removing the colons leaves 12 characters, which GetSerialNumber splits into
                    // three groups of 4.
                    return mo["MACAddress"].ToString().Replace(":", "");
                }
            }

            return "000000000000";
            //There will be no sample license files packaged with the LorriLia product. 
            //But we need a dummy license file. So we just recognize 000000000000 mac address. 
            //This will happen only in develpment
            //This code is works after event only if the trust level applied to this application is Full
        }

        private static String GetSerialNumber(int productType, int edition)
        {
            var ocr = new OCResources();
            // The first two digits of the serial are 00 when edition is 0. Otherwise they are
            // productType, zero-padded.
            var month = edition == 0 ? 0 : productType;
            // WMI needs full trust. Under medium or low trust the all-zero address is used instead
            // of querying adapters.
            var macAddress = ocr.IsMediumOrLowTrust()
                ? "000000000000"
                : GetMacAddress();

            // Layout is "PPyy-MMdd-AAAA-BBBB-CCCC". PP comes from above, yy and MMdd from today,
            // and the rest from the address. For productType 9 and edition 1, it starts
            // "09yy-MMdd-". The address must be at least 12 characters or Substring throws.
            return string.Format("{0:D2}{1:yy}-{2:MMdd}-{3}-{4}-{5}", month, DateTime.Now, DateTime.Now, macAddress.Substring(0, 4), macAddress.Substring(4, 4), macAddress.Substring(8, 4));
        }

        #region License Code Generation

        /// <summary>
        /// This function create license code by including serial number, product code and application codes in the desired format
        /// </summary>
        /// <param name="productType">Integer containing the product type.</param>
        /// <param name="email">String containing email address.</param>
        /// <param name="isFreeUser">Bool whether it is a free user or not.</param>
        /// <param name="edition">Integer containing edition.</param>
        /// <returns>Returns generated license code (XML formatted string) by appending serial number, product code, application codes and the specified parameters.</returns>
        public static String GetLicenseCode(int productType, string email, bool isFreeUser, int edition)
        {
            var w = new StringWriter();
            var xmldoc = new XmlTextWriter(w);
            // The same serial feeds the Data element, the AspCode and the hash key, so all three
            // must match.
            var serialNumber = GetSerialNumber(productType, edition);
            var productCode = GetProductCodeFromProductType(productType);
            // An unknown productType gives an empty product code, which in turn gives empty
            // application codes.
            var appCodes = GetApplicationCodesFromProductCode(productCode);
            xmldoc.Formatting = Formatting.Indented;
            xmldoc.WriteStartDocument();
            xmldoc.WriteComment("LorriLia License File - Editing this file by hand will invalidate the license");
            xmldoc.WriteStartElement("License");
            xmldoc.WriteStartElement("Data");
            xmldoc.WriteElementString("SerialNumber", serialNumber);
            xmldoc.WriteElementString("Email", email);
            xmldoc.WriteElementString("Type", "Permanent");
            xmldoc.WriteElementString("HostName", Dns.GetHostName());
            xmldoc.WriteElementString("NumberOfUsers", "10");
            xmldoc.WriteElementString("Created", DateTime.Now.ToString("yyyyMMdd"));
            xmldoc.WriteElementString("ValidFrom", DateTime.Now.ToString("yyyyMMdd"));
            xmldoc.WriteElementString("ApplicationCodes", appCodes);
            xmldoc.WriteElementString("ProductCode", productCode);
            // Free users get a 3650-day license and 365 days of upgrades. Others get 30 days of
            // each.
            if (isFreeUser)
            {
                xmldoc.WriteElementString("LicenseDuration", "3650");
                xmldoc.WriteElementString("UpgradeDuration", "365");
            }
            else
            {
                xmldoc.WriteElementString("LicenseDuration", "30");
                xmldoc.WriteElementString("UpgradeDuration", "30");
            }
            xmldoc.WriteElementString("PremiumEvaluationDuration", "0");
            xmldoc.WriteElementString("Edition", edition.ToString());
            xmldoc.WriteEndElement();
            xmldoc.WriteStartElement("Signature");
            xmldoc.WriteElementString("AspCode", Tools.Utility.License.GetHCodeUrlSafeHash(serialNumber));
            // The hash is written empty here and filled in by AddSignature, once Data is complete.
            xmldoc.WriteElementString("Hash", string.Empty);
            xmldoc.WriteEndElement();
            xmldoc.WriteEndDocument();
            var xml = w.ToString();
            xmldoc.Flush();
            xmldoc.Close();
            w.Close();

            return AddSignature(xml, serialNumber);
        }

        /// <summary>
        /// This function adds signature to the input xml string.
        /// </summary>
        /// <param name="xml">Strnig that contains the xml code of License file.</param>
        /// <param name="serialNumber">The serial number of the license generated.</param>
        /// <returns>Returns the XML string after adding signature and serial number to it.</returns>
        private static string AddSignature(string xml, string serialNumber)
        {
            var xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(xml);
            var documentElement = xmlDoc.DocumentElement;
            var data = documentElement.SelectSingleNode("Data");
            var hash = documentElement.SelectSingleNode("Signature/Hash");
            // The hash covers the inner XML of Data as serialized here. Any later change to Data's
            // text or whitespace makes it stop matching.
            hash.InnerText = Tools.Utility.License.GetHash(data.InnerXml, serialNumber);
            return xmlDoc.OuterXml;
        }

        /// <summary>
        /// This is a static function and returns the product code for a product type
        /// </summary>
        /// <param name="productType">The product type is accepted as an integer.</param>
        /// <returns>Product code is returned.</returns>
        public static String GetProductCodeFromProductType(int productType)
        {
            var productCode = string.Empty;
            // Only types 1, 2, 3 and 9 are mapped. Any other value returns an empty string.
            switch (productType)
            {
                case 1:
                    productCode = "LorriLia Issue Tracker";
                    break;
                case 2:
                    productCode = "LorriLia Time and Expenses";
                    break;
                case 3:
                    productCode = "LorriLia Contact Manager";
                    break;
                case 9:
                    productCode = "LorriLia Premium Suite";
                    break;
            }
            return productCode;
        }

        /// <summary>
        /// This fuction returns the application codes of specified product
        /// </summary>
        /// <param name="productCode">The product code is accepted as a string.</param>
        /// <returns>The application codes corresponding to the specified product are returned.</returns>
        public static String GetApplicationCodesFromProductCode(string productCode)
        {
            string appCode = string.Empty;
            // The match is exact and case-sensitive against the product names. "-1" is returned
            // for the suites that include every application.
            switch (productCode)
            {
                case "LorriLia Premium Suite":
                case "LorriLia Express":
                    appCode = "-1";
                    break;
                case "LorriLia Collaboration Suite":
                    appCode = "1,3,9,10,13,14,15,16,17,18,19,20,21,23,25,34,36";
                    break;
                case "LorriLia Time and Expenses Enterprise Edition":
                case "LorriLia Time and Expenses":
                    appCode = "1,3,7,8,9,10,13,14,15,16,17,18,19,20,21,23,25,29,31,32,34";
                    break;
                case "LorriLia Issue Tracker":
                    appCode = "1,3,5,9,10,13,14,15,16,17,18,19,20,21,23,25,29,34,36";
                    break;
                case "LorriLia Contact Manager Enterprise Edition":
                case "LorriLia Contact Manager":
                    appCode =
                        "1,3,9,10,13,14,15,16,17,18,19,20,21,22,23,24,25,27,28,31,33,34,35";
                    break;
            }
            return appCode;
        }
        #endregion

    }
}
