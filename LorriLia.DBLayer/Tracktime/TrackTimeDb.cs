/*
 * Reads and writes track-time entries and per-group track-time preferences through the LorriLiaDB
 * base. Each method binds its arguments to one stored procedure and runs a single base execute
 * call. Writes use ExecuteNonQuery's own transaction unless the caller has joined one. Reads turn
 * rows of the filled DataSet into info objects. InsertTrackTime reads the new id back through an
 * output parameter after the command has run.
 */
using System.Collections.Generic;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Desktop.Tasks;
using System.Data;

namespace LorriLia.DBLayer.Tracktime
{
 public class TrackTimeDb:LorriLiaDB
    {
        #region constructors

     public TrackTimeDb(string connectionString) : base(connectionString) { }

        public TrackTimeDb():base(){}
        #endregion
       
        /// <summary>
        /// Builds one TaskTrackTimeInfoObject per row, so no rows give an empty list.
        /// </summary>
        public List<TaskTrackTimeInfoObject> GetTrackTimeByObjectId(int objectId, int objectTypeId, int groupId)
        {
            var trackTimeList = new List<TaskTrackTimeInfoObject>();
            SetSPDataAdapter("GetTrackTimeSummaryByObjectId");
            AddParameter("@primaryId", objectId);
            AddParameter("@objectTypeId", objectTypeId);
            AddParameter("@groupId", groupId);
            DataSet ds = Fill();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                TaskTrackTimeInfoObject taskTrackTimeObj = new TaskTrackTimeInfoObject(row);
                trackTimeList.Add(taskTrackTimeObj);
            }

            return trackTimeList;
        }

        /// <summary>
        /// The procedure must return a row, or Rows[0] throws. Timestamps are converted with
        /// OCDateTime before the row is used.
        /// </summary>
        public TrackTimeInfo GetTrackTimeInfoByTrackTimeId(int trackTimeId)
        {
            SetSPDataAdapter("GetTrackTimeByTrackTimeIdSP");
            AddParameter("@track_time_id", trackTimeId);
            var ds = Fill();
            OCDateTime.ConvertToUserTz(ds, "created_timestamp", 0, true, null);
            OCDateTime.ConvertToUserTz(ds, "last_updated_timestamp", 0, true, null);
            return new TrackTimeInfo(ds.Tables[0].Rows[0]);
        }

        public void UpdateTrackTimeByTrackId(TrackTimeInfo trackTimeInfo)
        {
            SetSPDataAdapter("UpdateTrackTimeByTrackIdSP");
            AddParameter("@track_time_id", trackTimeInfo.TrackTimeId);
            AddParameter("@trackDate", trackTimeInfo.TrackTimeDate);
            AddParameter("@duration", trackTimeInfo.Duration);
            AddParameter("@notes", trackTimeInfo.Notes);
            AddParameter("@user_id", trackTimeInfo.UserId);
            AddParameter("@modified_user_id", trackTimeInfo.ModifiedByUserId);
            ExecuteNonQuery();
        }


        /// <summary>
        /// Returns the id produced by the procedure, or Constants.NotAvailable via
        /// OCConvert.ReplaceDBNull when the output is NULL.
        /// </summary>
        public int InsertTrackTime(int orgId, TrackTimeInfo trackTimeInfo)
        {
            SetSPDataAdapter("InsTrackTimeByTaskIdSP");
            AddParameter("@group_id", orgId);
            AddParameter("@primary_id", trackTimeInfo.PrimaryId);
            AddParameter("@objectTypeId", trackTimeInfo.ObjectTypeId);
            AddParameter("@duration", trackTimeInfo.Duration);
            AddParameter("@notes", trackTimeInfo.Notes);
            AddParameter("@user_id", trackTimeInfo.UserId);
            AddParameter("@created_user_id", trackTimeInfo.CreatedByUserId);
            AddParameter("@isMarked", trackTimeInfo.IsMarked);
            AddParameter("@track_date", trackTimeInfo.TrackTimeDate);
            AddOutputParameter("@tracktimeId", System.Data.SqlDbType.Int, 8);
            ExecuteNonQuery();
            // The value is read through _spc, because ExecuteNonQuery has already cleared the
            // command.
            return OCConvert.ReplaceDBNull(this.GetParameterValue("@tracktimeId"), Constants.NotAvailable);          

        }
        public void DeleteTrackTimeByTrackId(int tracktimeId)
        {
            SetSPCommand("DeleteTrackTimeByTrackTimeId");
            AddParameter("@tracktime_id", tracktimeId);           
            ExecuteNonQuery();
        }
        public void UpdateTrackTimePreferences(string properties, ConfigureInfo session)
        {
            // The preferences are passed as a single string, and the session user is recorded as
            // both creator and modifier.
            SetSPCommand("UpdTrackTimeAdminPreferencesSP");
            AddParameter("@properties", properties);
            AddParameter("@group_id", session.GroupId);
            AddParameter("@created_by_user_id", session.UserId);
            AddParameter("@modified_user_id", session.UserId);           

            ExecuteNonQuery();
        }
        public TrackTimeFieldsInfo GetTrackTimeFieldsInfoByGroupId(int groupId)
        {
            SetSPDataAdapter("GetTrackTimePreferencesByGroupIdSP");
            AddParameter("@group_id", groupId);
           
            // Fill needs SetSPDataAdapter, which is set up just above.
            DataView defaultFieldsView = Fill().Tables[0].DefaultView;
            var trackTimeFieldsInfo = new TrackTimeFieldsInfo();
            // Each row overwrites the previous one, so only the last row counts. With no rows, a
            // default TrackTimeFieldsInfo is returned.
            foreach (DataRowView drv in defaultFieldsView)
            {
                System.Data.DataRow dr = drv.Row;
                trackTimeFieldsInfo = new TrackTimeFieldsInfo(dr);
            }
            return trackTimeFieldsInfo;
        }

    }
}
