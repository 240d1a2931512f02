/*
 * Reads the stored schema version and compares it with 101401; the branch for lower versions has
 * no statements.
 */
using System.Data.SqlClient;
using LorriLia.Tools.Utility;

namespace LorriLia.Tools.GenDb
{
    public static class Custom
    {
        public static void Run(SqlConnection conn, Db database, Log log)
        {
            if (Util.GetCurrentVersionInNumber(database, log) < 101401)
            {
            }
        }
    }
}
