/*
 * Stores and reads page personalization blobs per organization and per user, keyed by a numeric
 * path id looked up from a path string, and runs admin procedures that list, count or reset stored
 * state and read or set a sample-state flag. Every method uses the same sequence on the inherited
 * LorriLiaDB helpers: choose a stored procedure with SetSPCommand or SetSPDataAdapter, add its
 * parameters, then execute and return a scalar, an output parameter or a filled DataSet.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Utils;

namespace LorriLia.DBLayer.Provider {
	/// <summary>
	/// This is the PersonalizationDB provider.
	/// </summary>
	public class PersonalizationDB : LorriLiaDB {
		#region Constructors and Destructors
		public PersonalizationDB(string connectionString) : base(connectionString) { }
		public PersonalizationDB() : base(false) { }
		public PersonalizationDB(LorriLiaDB odb) : base(odb) { }

		#endregion 
		#region Public Methods

		/// <summary>
		/// A null or empty path returns Constants.NotAvailable without calling the database.
		/// Otherwise the scalar is cast straight to int, so the procedure must return a value.
		/// </summary>
		public int GetPathIdFromPath(string path)
		{
			if (string.IsNullOrEmpty(path))
				return LorriLia.Utils.Constants.NotAvailable;

			SetSPCommand("GetPersonalizationPathIdSP");
			AddParameter("@path", path, 255);

			return (int)ExecuteScalar();
		}


        /// <summary>
        /// Reads the organization-wide settings blob for one path. The scalar is cast to byte[], so
        /// the caller gets the raw serialized bytes.
        /// </summary>
        public byte[] GetOrgBlob(WebPartManager webPartManager, int orgId, int pathId)
        {
            SetSPCommand("GetPersonalizationPerOrgPageSettingsSP");
            AddParameter("@pathId", pathId);
            AddParameter("@orgId", orgId);
            return (byte[])ExecuteScalar();
        }

        /// <summary>
        /// Reads the blob for one user within an organization and path. The user name is sent as a
        /// string of at most 255 characters.
        /// </summary>
        public byte[] GetUserBlob(WebPartManager webPartManager, int orgId, string userName, int pathId)
        {
            SetSPCommand("GetPersonalizationPerUserPageSettingsSP");
            AddParameter("@pathId", pathId);
            AddParameter("@orgId", orgId);
            AddParameter("@userName", userName, 255);
            return (byte[])ExecuteScalar();
        }

        /// <summary>
        /// Writes the user's blob through ExecuteNonQuery and always returns 0, whatever the
        /// procedure did.
        /// </summary>
        public int SaveUserBlob(int orgId, string userName, byte[] dataBlob, int pathId)
        {
            SetSPCommand("SetPersonalizationPerUserPageSettingsSP");
            AddParameter("@orgId", orgId);
            AddParameter("@pathId", pathId);
            AddParameter("@userName", userName, 255);
            AddParameter("@pageSettings", dataBlob);
            ExecuteNonQuery();
            return 0;
        }

		/// <summary>
		/// Does the same as SaveUserBlob without a user name, storing the organization-wide blob,
		/// and also always returns 0.
		/// </summary>
		public int SaveOrgBlob(int orgId, byte[] dataBlob, int pathId)
        {
            SetSPCommand("SetPersonalizationPerOrgPageSettingsSP");
            AddParameter("@orgId", orgId);
            AddParameter("@pathId", pathId);
            AddParameter("@pageSettings", dataBlob);
            ExecuteNonQuery();
            return 0;
        }

        public DataTable FindStateUser(string path, int orgId, DateTime inactiveSinceDate, string userName)
        {
            SetSPDataAdapter("GetPersonalizationAdminFindStateUserSP");
            AddParameter("@orgId", orgId);
            AddParameter("@path", path, 255);
            // DateTime.MinValue means no date was given. In that case the parameter is added with
            // only its type and size, not a value.
            if (inactiveSinceDate == DateTime.MinValue)
            {
                AddParameter("@inactiveSinceDate", SqlDbType.DateTime, 8);
            }
            else
            {
                AddParameter("@inactiveSinceDate", inactiveSinceDate);
            }
            // A null or empty user name is handled the same way, so only a real name is sent as a
            // value.
            if (string.IsNullOrEmpty(userName))
            {
                AddParameter("@userName", SqlDbType.NVarChar, 255);
            }
            else
            {
                AddParameter("@userName", userName);
            }
            // Only the first table of the filled result is returned.
            return Fill().Tables[0];
        }

		/// <summary>
		/// Unlike FindStateUser, this method returns the whole DataSet, which holds every result
		/// table the procedure produces.
		/// </summary>
		public DataSet FindStateOrg(string path, int orgId)
		{
			SetSPDataAdapter("GetPersonalizationAdminFindStateOrgSP");
			AddParameter("@path", path, 255);
			AddParameter("@orgId", orgId);

			return Fill();
		}

		public int GetCountOfState(string path, int orgId, bool isAllUserScope, string userName, DateTime lastUpdatedServerDate)
		{
			SetSPCommand("GetPersonalizationAdminCountOfStateSP");
			AddParameter("@path", path, 255);
			AddParameter("@orgId", orgId);
			if (lastUpdatedServerDate == DateTime.MinValue)
			{
                AddParameter("@inactiveSinceDate", SqlDbType.DateTime, 8);
			}
			else
			{
				AddParameter("@inactiveSinceDate", lastUpdatedServerDate);
			}

			if(string.IsNullOrEmpty(userName))
			{
				AddParameter("@userName", SqlDbType.NVarChar, 255);
			}
			else
			{
				AddParameter("@userName", userName);
			}
			AddOutputParameter("@count", SqlDbType.Int, 4);
			ExecuteNonQuery();
			return (int)GetParameterValue("@count");
		}

		public int ResetUserState(int orgId, string userName, DateTime inactiveSinceDate, int pathId)
		{
			SetSPCommand("ResetPersonalizationPerUserPageSettingsSP");
			AddParameter("@orgId", orgId);
			AddParameter("@pathId", pathId);

			if (inactiveSinceDate == DateTime.MinValue)
			{
				AddParameter("@inactiveSinceDate", SqlDbType.DateTime, 8);
			}
			else
			{
				AddParameter("@inactiveSinceDate", inactiveSinceDate);
			}
			if (string.IsNullOrEmpty(userName))
			{
				AddParameter("@userName", SqlDbType.NVarChar, 255);
			}
			else
			{
				AddParameter("@userName", userName);
			}

			AddOutputParameter("@count", SqlDbType.Int, 4);
			ExecuteNonQuery();
			return (int)GetParameterValue("@count");
		}

		public int ResetOrgState(int orgId, int pathId)
		{
			SetSPCommand("ResetPersonalizationPerOrgPageSettingsSP");
			AddParameter("@orgId", orgId);
			AddParameter("@pathId", pathId);
			AddOutputParameter("@count", SqlDbType.Int, 4);
			ExecuteNonQuery();
			return (int)GetParameterValue("@count");
		}

        public bool GetSampleState(int userId, int orgId, bool allUsersScope)
        {
            SetSPCommand("GetPersonalizationSampleStateSP");
            AddParameter("@userId", userId);
            AddParameter("@orgId", orgId);
            AddParameter("@allUsersScope", allUsersScope);
            AddOutputParameter("@retVal", SqlDbType.Bit, 1);
            ExecuteNonQuery();
            // The @retVal bit output is cast to bool, so the procedure must set it.
            return (bool)GetParameterValue("@retVal");
        }

        /// <summary>
        /// Writes the sample-state flag for a user, organization and scope, and returns nothing.
        /// </summary>
        public void SetSampleState(int userId, int orgId, bool allUsersScope, bool sampleState)
        {
            SetSPCommand("UpdPersonalizationSampleStateSP");
            AddParameter("@userId", userId);
            AddParameter("@orgId", orgId);
            AddParameter("@allUsersScope", allUsersScope);
            AddParameter("@sampleState", sampleState);
            ExecuteNonQuery();
        }

        #endregion
	}

}
