/*
 * Stores and reads notices through stored procedures, converting their from and to dates between
 * the user's and the server's time zone. Insert and update convert both dates to server time
 * before sending them, and the reads convert them back to user time. The single-notice reads keep
 * the values of the last row the reader returns, and GetCurrentNotice returns -1 when no row comes
 * back.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using LorriLia.Utils;


namespace LorriLia.DBLayer.Desktop
{
    /// <summary>
    /// Summary description for Notice.
    /// </summary>
    public class NoticeDB : LorriLiaDB
    {
        public NoticeDB(string connectionString) : base(connectionString)
        {

        }

        public NoticeDB()
        { }

        /// <summary>
        /// InsertNotice
        /// </summary>
		public int InsertNotice(int userId, string noticeDesc,
				DateTime fromDate, DateTime toDate )
		{
            this.SetSPCommand("InsOANoticeSP");
            this.AddParameter("@userId", userId);
			// The notice text parameter is sized to 2048.
			this.AddParameter("@noticeDesc", noticeDesc, 2048);
			this.AddParameter("@fromDate", OCDateTime.ConvertToServerTz(fromDate, null));
			this.AddParameter("@toDate", OCDateTime.ConvertToServerTz(toDate, null));
			this.AddOutputParameter("@messageId", SqlDbType.Int, 4);

            this.ExecuteNonQuery();
            // The new id comes back through the @messageId output parameter; if that output is
            // DBNull, the cast throws.
            return(int) this.GetParameterValue("@messageId");
		}

		/// <summary>
		/// UpdateNotice
		/// </summary>
		public int UpdateNotice(int messageId, string noticeDesc,
			DateTime fromDate, DateTime toDate)
		{
			this.SetSPCommand("UpdOANoticeSP");
			this.AddParameter("@messageId",messageId);
			this.AddParameter("@noticeDesc", noticeDesc, 2048);
			this.AddParameter("@fromDate", OCDateTime.ConvertToServerTz(fromDate, null));
			this.AddParameter("@toDate", OCDateTime.ConvertToServerTz(toDate, null));

			this.ExecuteNonQuery();
			// Returns the id it was given, not a value read from the database, whether or not any
			// row was changed.
			return messageId;
		}

		/// <summary>
		/// RemoveNotice
		/// </summary>
		public int RemoveNotice(int messageId)
		{
            this.SetSPCommand("DelOANoticeSP");
			this.AddParameter("@messageId",messageId);
			this.ExecuteNonQuery();

			// As with the update, the id passed in is returned unchanged.
			return messageId;
		}

		/// <summary>
		/// GetNoticeDetail
		/// </summary>
		public void GetNoticeDetail(int messageId, ref string noticeDesc,
			ref DateTime fromDate, ref DateTime toDate)
		{
			
			this.SetSPCommand("GetOANoticeDetailSP");

            this.AddParameter("@messageId",messageId);
			SqlDataReader dr = this.ExecuteReader();

			// If no row is returned, the ref arguments keep the values the caller passed in; if
			// several are returned, the last one wins.
			while(dr.Read())
			{
				noticeDesc = dr["noticeDesc"].ToString();
				fromDate = OCDateTime.ConvertToUserTz(Convert.ToDateTime(dr["fromDate"]), null);
                toDate = OCDateTime.ConvertToUserTz(Convert.ToDateTime(dr["toDate"]), null);				
			}

			// The reader is closed only after the loop completes.
			dr.Close();
		}

        /// <summary>
        /// GetCurrentNotice
        /// </summary>
        public int GetCurrentNotice(int userId, ref string noticeDesc, ref DateTime fromDate,
            ref DateTime toDate, ref int createdUserId)
        {
            // Stays -1 when the procedure returns no row, and then the ref arguments keep the
            // caller's values.
            int messageId = -1;

            this.SetSPCommand("GetOACurrentNoticeSP");
            this.AddParameter("@userId", userId);
            SqlDataReader dr = this.ExecuteReader();

            while (dr.Read())
            {
                noticeDesc = dr["noticeDesc"].ToString();
                fromDate = OCDateTime.ConvertToUserTz(Convert.ToDateTime(dr["fromDate"]), null);
                toDate = OCDateTime.ConvertToUserTz(Convert.ToDateTime(dr["toDate"]), null);
                createdUserId = Convert.ToInt32(dr["createdUserId"]);
                messageId = Convert.ToInt32(dr["messageId"]);
            }

            dr.Close();

            return messageId;
        }
		
		/// <summary>
		/// GetAllNotices
		/// </summary>
		public DataTable GetAllNotices(int groupId)
		{
            this.SetSPDataAdapter("GetNoticeAllSP");
            this.AddParameter("@groupId", groupId);
            // Only the first table of the filled DataSet is returned.
            return this.Fill().Tables[0];
		}
	}
}
