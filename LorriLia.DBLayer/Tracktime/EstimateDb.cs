/*
 * Reads and writes time estimates through the LorriLiaDB base. Each method names a stored
 * procedure, binds fields from EstimateInfo and, where given, the session's group and user ids,
 * and then runs one base execute call. Writes use ExecuteNonQuery, which commits on its own unless
 * the caller has joined a transaction. Reads fill a DataSet, convert the timestamp columns with
 * OCDateTime, or return a single scalar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using LorriLia.BusinessLayer.Desktop.Tasks;
using LorriLia.Utils;


namespace LorriLia.DBLayer.Tracktime
{
    public class EstimateDb:LorriLiaDB
    {
        #region constructors

        public EstimateDb(string connectionString) : base(connectionString) { }

        public EstimateDb()
            : base()
        {
        }
        #endregion

        /// <summary>
        /// Goes through the adapter's command; ExecuteNonQuery works with whichever command is
        /// current.
        /// </summary>
        public void UpdateEstimateTimeByEstimateId(EstimateInfo estimtesInfo, ConfigureInfo session)
        {
            SetSPDataAdapter("UpdateEstimateInfoByEstimateIdSP");
            AddParameter("@estimate_id", estimtesInfo.EstimateId);
            AddParameter("@group_id", session.GroupId);
            AddParameter("@primary_id", estimtesInfo.PrimaryId);
            AddParameter("@objectTypeId", estimtesInfo.ObjectTypeId);
            AddParameter("@estimate", estimtesInfo.FirstEstimate);
            AddParameter("@notes", estimtesInfo.Notes);
            AddParameter("@user_id", estimtesInfo.UserId);
            AddParameter("@last_updated_user_id", session.UserId);
            // DateTime.MinValue is treated as unset and sent as a typed NULL, because that value
            // is outside the datetime range.
            if (estimtesInfo.CreatedDate == DateTime.MinValue)
            {
                AddParameter("@createdDateTime", System.Data.SqlDbType.DateTime, 8);
            }
            else
            {
                AddParameter("@createdDateTime", estimtesInfo.CreatedDate);
            }
            ExecuteNonQuery();

        }
         public void DeleteEstimateByEstimateId(int estimateId)
        {
            // SetSPCommand opens the connection immediately, unlike SetSPDataAdapter.
            SetSPCommand("DeleteEstimateByEstimateId");
            AddParameter("@estimate_id", estimateId);
            ExecuteNonQuery();
        }
          public void InsertEstimatesInfo(EstimateInfo estimateInfo, ConfigureInfo session)
        {
            SetSPDataAdapter("InsEstimateInfoByTaskIdSP");
            AddParameter("@user_id", estimateInfo.UserId);
            AddParameter("@group_id", session.GroupId);
            AddParameter("@objectTypeId", estimateInfo.ObjectTypeId);
            AddParameter("@primary_id", estimateInfo.PrimaryId);
            AddParameter("@notes", estimateInfo.Notes);
            AddParameter("@created_user_id", estimateInfo.LastUpdatedUserId);
            AddParameter("@estimate_date", estimateInfo.CreatedDate);
            AddParameter("@estimate", estimateInfo.FirstEstimate);
            ExecuteNonQuery();
        }
          /// <summary>
          /// Returns a list with exactly one element taken from the first row. The procedure must
          /// return at least one row, or Rows[0] throws.
          /// </summary>
          public List<EstimateInfo> GetEstimateInfo(int estimateId)
          {
              SetSPDataAdapter("GetEstimatesByEstimateIdSP");
              AddParameter("@estimate_id", estimateId);
              DataSet estimatesSet = Fill();
              // Both timestamp columns are converted with OCDateTime before the row becomes an
              // EstimateInfo.
              OCDateTime.ConvertToUserTz(estimatesSet, "created_timestamp", 0, true, null);
              OCDateTime.ConvertToUserTz(estimatesSet, "last_updated_timestamp", 0, true, null);
              List<EstimateInfo> estimatesList = new List<EstimateInfo>();
              EstimateInfo estimate = new EstimateInfo(estimatesSet.Tables[0].Rows[0]);
              estimatesList.Add(estimate);
              return estimatesList;
          }

          public Int32 GetTrackTimeCurrentEstimate(Int32 primaryId, Int32 objectTypeId, Int32 userId)
          {
              Int32 estimate;
              SetSPDataAdapter("GetTrackTimeCurrentEstimateSP");
              AddParameter("@primaryId", primaryId);
              AddParameter("@objectTypeId", objectTypeId);
              AddParameter("@userId", userId);
              object objEsimate = ExecuteScalar();
              // A SQL NULL becomes 0. When there are no rows, ExecuteScalar returns null and
              // Convert.ToInt32(null) also yields 0.
              if (objEsimate == System.DBNull.Value)
                  estimate = 0;
              else
                  estimate = Convert.ToInt32(objEsimate);

              return estimate;
          }

    }
}
