using System;
using System.IO;
using System.Web;
using System.Web.Hosting;

namespace LorriLia.Utils
{
    public class OcMonitor
    {
        private readonly HttpCookie cookie;
        private readonly DateTime OneYearFromNow = DateTime.Now.AddYears(1);
	
        /// <summary>
        /// This function take a IP Address as input and compares it with IP Address Database and retunrs either of City or Country name.
        /// IP2LOCATION DATABASE - IP2LOCATION-LITE-DB3.BIN (IP Address Range, City, Country)
        /// </summary>
        /// <param name="ipAddress">IP Address - String</param>
        /// <param name="isCountry">Bool - Is Country String</param>
        /// <returns>String - Either City or Country</returns>
        public static string GetIpInfo(string ipAddress, bool isCountry)
        {
            var city= string.Empty;
            var country = string.Empty;
            IP2Location.IPResult objResult= new IP2Location.IPResult();

            try
            {
                if (!string.IsNullOrEmpty(ipAddress))
                {
                    var newIP2Loc = new IP2Location.Component();
					// The database file is resolved under App_Data through the hosting
					// environment, so this must run inside the hosted application.
					newIP2Loc.IPDatabasePath = Path.GetFullPath(HostingEnvironment.MapPath("~/App_Data/IP2LOCATION-LITE-DB3.BIN"));
                    objResult = newIP2Loc.IPQuery(ipAddress);
                    // The listed failure statuses become exceptions. Any other status leaves city
                    // and country empty, so an empty string is returned.
                    switch (objResult.Status.ToString())
                    {
                        case "OK":
                            city = objResult.City;
                            country = objResult.CountryShort;
                            break;
                        case "EMPTY_IP_ADDRESS":
                            throw new Exception("IP Address cannot be blank.");
                        case "INVALID_IP_ADDRESS":
                            throw new Exception("Invalid IP Address.");
                        case "MISSING_FILE":
                            throw new Exception("Invalid Database Path.");
                    }
                }
                else
                {
                    return "Unknown";
                }
            }
            catch (Exception e)
            {
                // This rethrows a plain Exception that carries only the message, so the original
                // exception type and stack trace are lost.
                throw new Exception(e.Message);
            }
            return isCountry ? country : city;
        }

        /// <summary>
        /// This function take a IP Address as input and compares it with IP Address Database and returns the full Country name.
        /// IP2LOCATION DATABASE - IP2LOCATION-LITE-DB3.BIN (IP Address Range, City, Country)
        /// </summary>
        /// <param name="ipAddress">IP Address - String</param>
        /// <returns>String - Country</returns>
        public static string GetIpFullInfo(string ipAddress)
        {
            var city = string.Empty;
            var country = string.Empty;
            IP2Location.IPResult objResult = new IP2Location.IPResult();
            
            try
            {
                if (ipAddress != "" && ipAddress != null)
                {
                    var newIP2Loc = new IP2Location.Component();
                    newIP2Loc.IPDatabasePath = Path.GetFullPath(HostingEnvironment.MapPath("~/App_Data/IP2LOCATION-LITE-DB3.BIN"));
                    objResult = newIP2Loc.IPQuery(ipAddress);
                    switch (objResult.Status.ToString())
                    {
                        case "OK":
                            city = objResult.City;
                            country = objResult.CountryLong;
                            break;
                        case "EMPTY_IP_ADDRESS":
                            throw new Exception("IP Address cannot be blank.");
                        case "INVALID_IP_ADDRESS":
                            throw new Exception("Invalid IP Address.");
                        case "MISSING_FILE":
                            throw new Exception("Invalid Database Path.");
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            return country;
        }
    }
}
