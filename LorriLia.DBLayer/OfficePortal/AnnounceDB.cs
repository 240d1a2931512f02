/*
 * Reads and writes announcements for a user and group through stored procedures, using the helpers
 * inherited from LorriLiaDB. Each method keeps the same order: pick the procedure with
 * SetSPDataAdapter or SetSPCommand, add its named parameters, then run it with Fill, ExecuteReader
 * or ExecuteNonQuery. Dates are sent in UTC and turned into the user's time zone on the way out
 * through OCDateTime. DateTime.MinValue marks an announcement with no expiry in both directions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using LorriLia.Utils; 
using LorriLia.BusinessLayer;  

namespace LorriLia.DBLayer.OfficePortal
{	/// <summary>
	/// Summary description for AnnounceDB.
	/// </summary>
    // ATTN: DATETIMES ARE SAVED AND RETRIEVED IN "universal time-coordinated or simply UTC"
	public class AnnounceDB : LorriLiaDB
	{
        #region constructor
        public AnnounceDB() { }

        /// <summary>
        /// For web services usage
        /// </summary>
        public AnnounceDB(string connectionString) : base(connectionString) { }
        #endregion constructor

        #region getters
		/// <summary>
		/// Returns the announcements the user can see in the group. The closeDate and createdDate
		/// columns of the filled DataSet are converted before it is returned, so callers get times
		/// in the user's zone.
		/// </summary>
		public DataSet GetAnnounce(int userId, int groupId)
		{
            SetSPDataAdapter("GetAnnounceSP");
			
			AddParameter("@userId", userId);
			AddParameter("@groupId", groupId);

			DataSet ds = Fill();
			//convert dates to users TZ
			OCDateTime.ConvertToUserTz(ds, "closeDate", 0, true);
			OCDateTime.ConvertToUserTz(ds, "createdDate", 0, true);
			return ds;
		}

		/// <summary>
		/// Same conversion as GetAnnounce, but only the closeDate column is converted for the
		/// user's archive list.
		/// </summary>
		public DataSet GetAnnounceArchive(int userId)
		{
            SetSPDataAdapter("GetAnnounceArchiveSP");
			AddParameter("@userId", userId);
			DataSet ds = Fill();
			OCDateTime.ConvertToUserTz(ds, "closeDate", 0, true);//convert dates to users TZ
			return ds;
		}

        /// <summary>
        /// Fills the ref arguments from the detail row. If no row comes back they keep the caller's
        /// values, and if several rows come back the last one read wins.
        /// </summary>
        public void GetDetail(int announceId, ref string title, ref string desc, ref DateTime cdt, ref DateTime edt, int groupId, int userId)
        {
            SetSPCommand("GetAnnounceDetailSP");
            
			AddParameter("@announceId", announceId);
			
			SqlDataReader dr = ExecuteReader();
			while (dr.Read())
			{
				title = dr["announcet"].ToString();
				desc = dr["announced"].ToString();
                cdt = OCDateTime.ConvertToUserTz(Convert.ToDateTime(dr["createdDate"]));
                // A null expiration becomes DateTime.MinValue, the same marker that Insert and
                // Update turn back into a parameter with no value.
                if (!Convert.IsDBNull(dr["expirationDate"]))
                    edt = OCDateTime.ConvertToUserTz(Convert.ToDateTime(dr["expirationDate"]));
                else edt  = DateTime.MinValue;
			}
			dr.Close();
		}
		#endregion getters 

		#region actions
		public void Close(int announceId)
		{
            SetSPCommand("UpdAnnounceDateSP");

			AddParameter("@announceId", announceId);
			AddParameter("@expDate", DateTime.UtcNow);
			ExecuteNonQuery();
		}

		public void Open(int announceId)
		{
            SetSPCommand("UpdAnnounceDateSP");

			AddParameter("@announceId", announceId);
			// @expDate is added with only a type and size and no value, the same form Insert uses
			// when there is no expiry.
			AddParameter("@expDate", System.Data.SqlDbType.DateTime, 8);
			ExecuteNonQuery();
		}

		public void Delete(int announceId)
		{
            SetSPCommand("DelAnnounceSP");
			
			AddParameter("@announceId", announceId);
			ExecuteNonQuery();
		}

		public void DeleteArchive(int announceId)
		{
            SetSPCommand("DelAnnounceArchiveSP");
			
			AddParameter("@announceId", announceId);
			ExecuteNonQuery();
		}

		public void Archive(int announceId, int userId)
		{
            SetSPCommand("InsAnnounceArchiveSP");
			
			AddParameter("@announceId", announceId); 
			AddParameter("@userId", userId);
			ExecuteNonQuery();
		}

		public int Insert(string message, string title, DateTime expires, int userId, int groupId) 		
		{
            SetSPCommand("InsAnnounceSP");
			
			AddParameter("@groupId", groupId);
			AddParameter("@userId", userId);
			AddParameter("@message", message, BusinessConstants.SqlNVarCharMaxLimit);
			AddParameter("@title", title, 1024);
			if (expires == DateTime.MinValue)
			{
				AddParameter("@expires", System.Data.SqlDbType.DateTime, 8);// pass null
			} 
			else 
			{
				AddParameter("@expires", LorriLia.Utils.OCDateTime.ConvertToServerTz(expires));// convert users tz date to utc before saving
			}
			AddOutputParameter("@announceId", System.Data.SqlDbType.Int, 4);
			ExecuteNonQuery();
			return (int) GetParameterValue("@announceId");
		}

		public void Update(int announceId, string message, string title, DateTime expires, int userId) 		
		{
            SetSPCommand("UpdAnnounceSP");
			
			AddParameter("@userId", userId);
			AddParameter("@message", message, BusinessConstants.SqlNVarCharMaxLimit);
			AddParameter("@title", title, 1024);
			if (expires == DateTime.MinValue)
			{
				AddParameter("@expires", System.Data.SqlDbType.DateTime, 8);// pass null
			} 
			else 
			{
				AddParameter("@expires", LorriLia.Utils.OCDateTime.ConvertToServerTz(expires));// convert users tz date to utc before saving
			}
			AddParameter("@announceId", announceId);
			ExecuteNonQuery();
		}
		#endregion actions
	}
}
