/*
 * Wraps stored procedures that read and change an account's locations and the users linked to each
 * location. Each method names a procedure, adds its parameters, then either fills a data set and
 * maps or returns its first table, or executes it without reading results. Inserting a location
 * reads the new id back from an output parameter.
 */
using System.Collections.Generic;
using System.Data;
using LorriLia.BusinessLayer.Account;
using LorriLia.Utils;

namespace LorriLia.DBLayer.Account
{
	public class LocationDB : LorriLiaDB
	{
		public LocationDB(string connectionString)
			: base(connectionString)
		{
		}

		public LocationDB()
			: base(false)
		{		}

		/// <summary>
		/// Returns an empty list rather than null when the first table is null or has no rows; each
		/// row becomes one LocationInfo, in the order the rows came back.
		/// </summary>
		public List<LocationInfo> GetLocationList(int accountId)
		{
			SetSPDataAdapter("GetLocationListSP");
			AddParameter("@accountId", accountId);
			DataTable dt = Fill().Tables[0];
			List<LocationInfo> result = new List<LocationInfo>();
			if (dt != null)
			{
				foreach (DataRow dr in dt.Rows)
				{
					LocationInfo lInfo = new LocationInfo(dr);
					result.Add(lInfo);
				}
			}
			return result;
		}

		public int InsertLocationInfo(LocationInfo locationInfo)
		{
			SetSPCommand("InsLocationSP");
			// The output parameter is registered along with the inputs so that the id the
			// procedure assigns can be read after ExecuteNonQuery.
			AddOutputParameter("@locationId", SqlDbType.Int, 4);
			AddParameter("@accountId", locationInfo.AccountId);
			AddParameter("@name", locationInfo.Name);
			AddParameter("@address", locationInfo.Address);
			AddParameter("@createdByUserId", locationInfo.CreatedByUserId);
			ExecuteNonQuery();
			return (int)GetParameterValue("@locationId");
		}

		public void UpdateLocationInfo(LocationInfo locationInfo)
		{
			SetSPCommand("UpdLocationSP");
			AddParameter("@locationId", locationInfo.LocationId);
			AddParameter("@accountId", locationInfo.AccountId);
			AddParameter("@name", locationInfo.Name);
			AddParameter("@address", locationInfo.Address);
			AddParameter("@modifiedByUserId", locationInfo.ModifiedByUserId);
			ExecuteNonQuery();
		}

		public void DeleteLocationInfo(int locationId)
		{
			SetSPCommand("DelLocationSP");
			AddParameter("@locationId", locationId);
			ExecuteNonQuery();
		}

		/// <summary>
		/// Unlike the list methods, this hands back the raw first table, so callers read its
		/// columns themselves.
		/// </summary>
		public DataTable GetLocationAccountUsersList(int accountId)
		{
			SetSPDataAdapter("GetLocationAccountUsersList");
			AddParameter("@accountId", accountId);
			return Fill().Tables[0];
		}

		public List<LocationUserInfo> GetLocationUserList(int locationId)
		{
			SetSPDataAdapter("GetLocationUserListSP");
			AddParameter("@locationId", locationId);
			DataTable dt = Fill().Tables[0];
			List<LocationUserInfo> result = new List<LocationUserInfo>();
			if (dt != null)
			{
				foreach (DataRow dr in dt.Rows)
				{
					LocationUserInfo luInfo = new LocationUserInfo(dr);
					result.Add(luInfo);
				}
			}
			return result;
		}

		public void InsertLocationUserInfo(LocationUserInfo locationUserInfo)
		{
			SetSPCommand("InsLocationUserSP");
			AddParameter("@locationId", locationUserInfo.LocationId);
			AddParameter("@userId", locationUserInfo.UserId);
			AddParameter("@createdByUserId", locationUserInfo.CreatedByUserId);
			ExecuteNonQuery();
		}

		/// <summary>
		/// A location-user link is named by the pair of ids, so both are sent.
		/// </summary>
		public void DeleteLocationUserInfo(int locationId, int userId)
		{
			SetSPCommand("DelLocationUserSP");
			AddParameter("@locationId", locationId);
			AddParameter("@userId", userId);
			ExecuteNonQuery();
		}
	}
}
