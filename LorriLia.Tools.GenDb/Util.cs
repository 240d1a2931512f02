/*
 * Reads the stored schema version, the field_value of the siteadministration row with id 4,
 * through the Db's scalar query, logs it, and turns it into a number with Utils.ConvertVersion.
 */
using LorriLia.Tools.Utility;
using System.Security.Cryptography;

namespace LorriLia.Tools.GenDb
{
    public static class Util
    {
       
        public static string GetCurrentVersion(Db database, Log log)
        {
            log.WriteFunction("GetCurrentVersion", "", "", "", "");
            string ver = (string)database.GetScalar("SELECT field_value FROM siteadministration WHERE id = 4");
            log.WriteInfo("Returns", ver);
            return ver;
        }

        public static int GetCurrentVersionInNumber(Db database, Log log)
        {
            string ver = GetCurrentVersion(database, log);
            return Utils.ConvertVersion(ver); 
        }
    }
}
