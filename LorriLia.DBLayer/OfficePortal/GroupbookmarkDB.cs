/*
 * Reads and updates a group's shared bookmarks through stored procedures, using the same inherited
 * sequence as the other data classes: choose the procedure, add named parameters, then run it with
 * Fill, ExecuteReader or ExecuteNonQuery.
 */
using System.Data;
using System.Data.SqlClient;

using LorriLia.Utils;

namespace LorriLia.DBLayer.OfficePortal
{
    /// <summary>
    /// Summary description for GroupbookmarkDB.
    /// </summary>
    public class GroupbookmarkDB : LorriLiaDB
    {
        #region constructor
        public GroupbookmarkDB()
        { }

        public GroupbookmarkDB(string connectionString) : base(connectionString) { }
        #endregion

        #region getters
        public DataSet GetBookmarksByCategory(int groupId, int categoryId)
        {
            SetSPDataAdapter("GetGroupBookmarksByCategorySP");

            AddParameter("@groupId", groupId);
            AddParameter("@categoryId", categoryId);

            return Fill();
        }

        public DataSet GetBookmarksByRank(int groupId)
        {
            SetSPDataAdapter("GetPendingAlertsSP");

            AddParameter("@groupId", groupId);

            return Fill();
        }

        /// <summary>
        /// Returns the reader from ExecuteReader without reading or closing it, so the caller has
        /// to close it when done.
        /// </summary>
        public SqlDataReader GetCategories(int groupId)
        {
            SetSPCommand("GetGroupBookmarkCategorySP");

            AddParameter("@groupId", groupId);

            return ExecuteReader();
        }

        public void UpdateRank(int htmlId)
        {
            SetSPCommand("UpdGroupBookmarkClickedSP");

            AddParameter("@htmlId", htmlId);

            ExecuteNonQuery();
        }

        public void UpdateWeight(int userId, int htmlId, int urlWeight)
        {
            SetSPCommand("UpdGroupBookmarkRatingsSP");

            AddParameter("@userId", userId);
            AddParameter("@htmlId", htmlId);
            AddParameter("@urlWeight", urlWeight);
            AddOutputParameter("@daysElapsed", System.Data.SqlDbType.Int, 4);

            ExecuteNonQuery();
        }
        #endregion

        #region actions
        public void Delete(int userId, int groupId, int htmlId)
        {

            SetSPCommand("DelGroupBookmarkSP");

            AddParameter("@groupId", groupId);
            AddParameter("@htmlId", htmlId);
            AddParameter("@userId", userId);

            ExecuteNonQuery();
        }

        /// <summary>
        /// Takes the category by name rather than by id. Each string goes with a length argument:
        /// 200 for the name, 2048 for the URL, and 125 for the title and the description.
        /// </summary>
        public void Insert(int userId, int groupId, string categoryName, string url, string descr, string title)
        {
            SetSPCommand("InsGroupBookmarkSP");

            AddParameter("@userId", userId);
            AddParameter("@groupId", groupId);
            AddParameter("@categoryName", categoryName, 200);
            AddParameter("@url", url, 2048);
            AddParameter("@title", title, 125);
            AddParameter("@descr", descr, 125);

            ExecuteNonQuery();
        }
        #endregion
    }
}
