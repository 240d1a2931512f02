/*
 * Stores and looks up shortened URLs through stored procedures. A hash maps to its URL details,
 * and an insert reports the new row's id and a hash through output parameters. The constructors
 * only pass their arguments on to LorriLiaDB.
 */
using System.Data;
using LorriLia.Utils;

namespace LorriLia.DBLayer
{
    public class ShortUrlDB : LorriLiaDB
    {
        public ShortUrlDB(LorriLiaDB activityTracker)
            : base(activityTracker)
        {
        }

        public ShortUrlDB(string connectionString)
            : base(connectionString)
        {
        }

        public ShortUrlDB()
            :base(false)
        {
        }

        /// <summary>
        /// Returns only the first table, so Fill must yield at least one table or indexing throws.
        /// </summary>
        public DataTable GetShortUrlDetails(string shortUrlHash)
        {
            SetSPDataAdapter("GetShortUrlInfoSP");
            AddParameter("@shortUrlHash", shortUrlHash);

            DataSet resDs = Fill();

            return resDs.Tables[0];
        }

        public int InserttShortUrlDetails(string fullUrl, string shortUrlHash, int groupId,ref string retUrlHash)
        {
            SetSPDataAdapter("InsShortUrlInfoSP");
            AddParameter("@fullUrl", fullUrl);
            AddParameter("@groupId", groupId);
            AddParameter("@shortUrlHash", shortUrlHash);
            AddOutputParameter("@Id", SqlDbType.Int, 8);
            AddOutputParameter("@retUrlHash", SqlDbType.VarChar, 10);

            ExecuteNonQuery();

            var id = (int) GetParameterValue("@Id");
            retUrlHash = (string) GetParameterValue("@retUrlHash");
            return id;
        }
    }
}
