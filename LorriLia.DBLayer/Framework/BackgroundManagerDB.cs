/*
 * Reads and writes background job records through stored procedures, with each job identified by a
 * job group name plus a primary id. Group settings and ready-to-run jobs are loaded as lists. A
 * single job can be fetched, validated, inserted or updated, deleted, or have its consecutive
 * errors reset, and run results are recorded against it. An OrganizationId or UserId of -1 is
 * never sent as a value; the parameter is added by type and size instead.
 */
using System;
using System.Collections.Generic;
using System.Data;

using LorriLia.BusinessLayer.Framework;
using LorriLia.Utils;

namespace LorriLia.DBLayer.Framework
{
    public class BackgroundManagerDB : LorriLiaDB
    {
        #region Constructors

        public BackgroundManagerDB(string connectionString) : base(connectionString)
        { }

        public BackgroundManagerDB() : base()
        { }

        #endregion

        #region Public Methods

        /// <summary>
        /// The unboxing casts need exact types, so a DBNull or differently typed column in any row
        /// throws InvalidCastException rather than being skipped.
        /// </summary>
        public List<BackgroundManagerGroupsInfo> GetBackgroundManagerGroupsInfo()
        {
            List<BackgroundManagerGroupsInfo> backgroundManagerGroupList = new List<BackgroundManagerGroupsInfo>();

            SetSPDataAdapter("GetBackgroundManagerGroupListSP");
            DataSet ds = Fill();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                BackgroundManagerGroupsInfo bkInfo
                    = new BackgroundManagerGroupsInfo((int)dr["Id"], (string)dr["Name"], (int)dr["startDelay"], (int)dr["recurringInterval"], (bool)dr["isActive"]);
                backgroundManagerGroupList.Add(bkInfo);
            }

            return backgroundManagerGroupList;
        }

        /// <summary>
        /// stopAfterNTries is handed to the procedure along with the group name. Each returned row
        /// becomes a BackgroundManagerInfo, in the order the procedure returns them.
        /// </summary>
        public List<BackgroundManagerInfo> GetReadyToRunJobs(string jobGroupName, int stopAfterNTries)
        {
            List<BackgroundManagerInfo> backgroundManagerInfoList = new List<BackgroundManagerInfo>();

            SetSPDataAdapter("GetBackgroundManagerReadyToRunJobsSP");
            AddParameter("@jobGroupName", jobGroupName);
            AddParameter("@stopAfterNTries", stopAfterNTries);
            DataSet ds = Fill();

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                BackgroundManagerInfo backInfo = new BackgroundManagerInfo(dr);
                backgroundManagerInfoList.Add(backInfo);
            }

            return backgroundManagerInfoList;
        }

        public bool CheckJobValidity(BackgroundManagerInfo backgroundJob, string errorMessage)
        {
            SetSPDataAdapter("ChkBackgroundManagerIsJobValidSP");
            AddParameter("@jobGroupName", backgroundJob.JobGroupName);
            AddParameter("@primaryId", backgroundJob.PrimaryId);


            if (backgroundJob.OrganizationId == -1)
                AddParameter("@orgId", SqlDbType.Int, 4); else AddParameter("@orgId", backgroundJob.OrganizationId);
            if (backgroundJob.UserId == -1)
                AddParameter("@userId", SqlDbType.Int, 4); else AddParameter("@userId", backgroundJob.UserId); ;

            AddParameter("@errorString", errorMessage);
            AddOutputParameter("@isValid", SqlDbType.Bit, 1);

            ExecuteNonQuery();

            return Convert.ToBoolean(GetParameterValue("@isValid"));
        }

        public void UpdateBackgroundManagerResult(string jobGroupName, int primaryId, string errorString)
        {

            SetSPCommand("UpdBackgroundManagerResultSP");
            AddParameter("@jobGroupName", jobGroupName);
            AddParameter("@primaryId", primaryId);
            // A null errorString is stored as an empty string.
            AddParameter("@errorString", errorString == null ? string.Empty : errorString);
            ExecuteNonQuery();
        }

        public void InsertOrUpdateBackgroundManagerJob(BackgroundManagerInfo backgroundManagerInfo)
        {
            // One procedure covers both insert and update for the job keyed by group name and
            // primary id, and also carries its run interval.
            SetSPCommand("InsUpdBackgroundManagerJobSP");

            AddParameter("@jobGroupName", backgroundManagerInfo.JobGroupName);
            AddParameter("@primaryId", backgroundManagerInfo.PrimaryId);
            // Here the organization parameter is named @organizationId, while CheckJobValidity
            // sends @orgId.
            if (backgroundManagerInfo.OrganizationId == -1)
                AddParameter("@organizationId", SqlDbType.Int, 4);
            else
                AddParameter("@organizationId", backgroundManagerInfo.OrganizationId);

            if (backgroundManagerInfo.UserId == -1)
                AddParameter("@userId", SqlDbType.Int, 4);
            else
                AddParameter("@userId", backgroundManagerInfo.UserId);

            AddParameter("@runInterval", backgroundManagerInfo.RunInterval);

            ExecuteNonQuery();
        }

        public void DeleteBackgroundManagerJob(string jobGroupName, int primaryId)
        {
            SetSPCommand("DelBackgroundManagerJobSP");

            AddParameter("@jobGroupName", jobGroupName);
            AddParameter("@primaryId", primaryId);

            ExecuteNonQuery();
        }

        public void DeactivateBackgroundManagerGroupsJob(string jobGroupName)
        {
            // Takes only the group name, so it acts on a job group as a whole rather than on one
            // job.
            SetSPCommand("DeactivateBackManagerGroupsJobSP");

            AddParameter("@jobGroupName", jobGroupName);

            ExecuteNonQuery();
        }

        public void ResetConsecutiveErrors(string jobGroupName, int primaryId)
        {
            SetSPCommand("ResetBackgroundManagerJobConsecutiveErrorSP");

            AddParameter("@jobGroupName", jobGroupName);
            AddParameter("@primaryId", primaryId);

            ExecuteNonQuery();
        }

        public BackgroundManagerInfo GetBackgroundManagerInfo(string jobGroupName, int primaryId)
        {
            SetSPDataAdapter("GetBackgroundManagerJobInfoSP");
            AddParameter("@jobGroupName", jobGroupName);
            AddParameter("@primaryId", primaryId);

            DataSet ds = Fill();

            // Returns the first row as a BackgroundManagerInfo, or null when IsDataSetEmpty
            // reports no data. Any further rows are ignored.
            if (!DBUtils.IsDataSetEmpty(ds))
                return new BackgroundManagerInfo(ds.Tables[0].Rows[0]);
            else
                return null;
        }

        #endregion Public Methods
    }
}
