/*
 * Stores and reads time-tracking entries and per-application user-defined field settings through
 * stored procedures on the LorriLiaDB base. Dates cross a time-zone boundary here: TrackDate is
 * converted to server time before an insert or update, and trackDate and lastUpdatedTimestamp are
 * converted back to the user's time zone when read. Entry queries go through GetTracktimeList,
 * which keeps only rows whose objectTypeId is in ApplicationAccess.AppIdByteArray, so results
 * reflect both the procedure's filter and that array. Optional filters equal to
 * Constants.NotAvailable, and dates equal to DateTime.MinValue, are added by type and size alone
 * instead of a value.
 */
namespace LorriLia.DBLayer.Framework
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using LorriLia.Utils;
    using LorriLia.BusinessLayer.Framework.TrackTime;
    using System.Collections.Generic;
    using static LorriLia.BusinessLayer.Framework.Constants;

    /// <summary>
    /// Summary description for TrackTimeDB.
    /// </summary>
    public class TrackTimeDB : LorriLiaDB
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TrackTimeDB"/> class.
        /// </summary>
        /// <param name="connectionString">connection string.</param>
        public TrackTimeDB(string connectionString) : base(connectionString)
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="TrackTimeDB"/> class.
        /// </summary>
        public TrackTimeDB()
        {
        }

        /// <summary>
        /// Deletes one entry and returns Success whenever ExecuteNonQuery returns.
        /// </summary>
        public DBConstants.ReturnValue DeleteTracktime(int tracktimeId)
        {
            SetSPCommand("DelGeneralTracktimeSP");
            AddParameter("@tracktimeId", tracktimeId);
            ExecuteNonQuery();
            return DBConstants.ReturnValue.Success;

        }
        /// <summary>
        /// This method is used for updating tracktime in the database. 
        /// </summary>
        /// <param name="tti">LorriLia.BusinessLayer.Framework.TrackTime.TracktimeInfo.</param>

        /// <returns>Returns DBConstants.ReturnValue.Success.</returns>

        public DBConstants.ReturnValue UpdateTracktime(TracktimeInfo tti)
        {

            // Mutates the caller's object: TrackDate is replaced by its server-time value, so
            // passing the same object twice converts it twice. MinValue marks no date and is left
            // as is.
            tti.TrackDate = (tti.TrackDate == DateTime.MinValue) ? DateTime.MinValue : OCDateTime.ConvertToServerTz(tti.TrackDate, null);
            SetSPCommand("UpdGeneralTracktimeSP");
            AddParameter("@tracktimeId", tti.TracktimeId);
            AddParameter("@objectTypeId", tti.ObjectTypeId);
            AddParameter("@primaryId", tti.PrimaryId);
            AddParameter("@userId", tti.UserId);
            AddParameter("@groupId", tti.GroupId);
            // With no date, @trackDate is added by type and size only, so MinValue itself is never
            // sent.
            if (tti.TrackDate == DateTime.MinValue)
                AddParameter("@trackDate", SqlDbType.DateTime, 8);
            else
                AddParameter("@trackDate", tti.TrackDate);
            AddParameter("@duration", tti.Duration);
            // Notes are sent with a declared size of 2048; Udf1 and Udf2 are sent on update only,
            // not on insert.
            AddParameter("@notes", tti.Notes, 2048);
            AddParameter("@udf1", tti.Udf1);
            AddParameter("@udf2", tti.Udf2);
            ExecuteNonQuery();
            return DBConstants.ReturnValue.Success;
        }

        /// <summary>
        /// This method is used for inserting tracktime in the database. 
        /// </summary>
        /// <param name="tti">LorriLia.BusinessLayer.Framework.TrackTime.TracktimeInfo.</param>

        /// <returns>Returns tracktimeId.</returns>

        public int InsertTrackTime(TracktimeInfo tti)
        {

            // As in UpdateTracktime, the caller's TrackDate is overwritten in place with its
            // server-time value.
            tti.TrackDate = (tti.TrackDate == DateTime.MinValue) ? DateTime.MinValue : OCDateTime.ConvertToServerTz(tti.TrackDate, null);

            // This initial value is never returned: the catch rethrows, so a normal return always
            // carries the @trackTimeId output.
            int retId = Constants.NotAvailable;
            // Runs in a ReadUncommitted transaction. The commit happens after the output parameter
            // is read; any error rolls back and is wrapped as a DatabaseException, and Close runs
            // in every case.
            InitTransaction(IsolationLevel.ReadUncommitted);
            try
            {
                SetSPCommand("InsGeneralTracktimeSP");
                AddParameter("@objectTypeId", tti.ObjectTypeId);
                AddParameter("@primaryId", tti.PrimaryId);
                AddParameter("@userId", tti.UserId);
                AddParameter("@groupId", tti.GroupId);
                if (tti.TrackDate == DateTime.MinValue)
                    AddParameter("@trackDate", SqlDbType.DateTime, 8);
                else
                    AddParameter("@trackDate", tti.TrackDate);
                AddParameter("@duration", tti.Duration);
                AddParameter("@notes", tti.Notes, 2048);
                // The new entry's id comes back through this output parameter.
                AddOutputParameter("@trackTimeId", SqlDbType.Int, 4);

                ExecuteNonQuery();
                // A DBNull in the output fails the int cast, which triggers the rollback.
                retId = (int)GetParameterValue("@trackTimeId");
                Commit();
            }
            catch (Exception e)
            {
                Rollback();
                throw new OCException(ExceptionType.DatabaseException, e);
            }
            finally
            {
                Close();
            }

            return retId;
        }

        /// <summary>
        /// This method is used to get information of a tracktime from the database.
        /// </summary>
        /// <param name="tracktimeId">Tracktime Id.</param>
        /// <param name="applicationId">Application Id for which current tracktime is logged.</param>
        /// <param name="userId">The Id of the user who logged the time.</param>
        /// <param name="primaryId">Id of the object for which time is logged</param>
        /// <param name="currentGroupId">Current Group Id.</param>
        /// <returns>Returns the information of the tracktime in the form of LorriLia.BusinessLayer.Framework.TrackTime.TracktimeInfo.</returns>

        public List<TracktimeInfo> GetTracktimes(int tracktimeId, int applicationId, int userId,
                                                int primaryId, int currentGroupId)
        {
            // groupId is always sent; each other filter equal to NotAvailable is added with no
            // value, and applicationId is the value passed as @objectTypeId.
            SetSPCommand("GetGeneralTracktimeSP");
            AddParameter("@groupId", currentGroupId);
            if (tracktimeId == Constants.NotAvailable)
                AddParameter("@tracktimeId", SqlDbType.Int, 4);
            else
                AddParameter("@tracktimeId", tracktimeId);
            if (applicationId == Constants.NotAvailable)
                AddParameter("@objectTypeId", SqlDbType.Int, 4);
            else
                AddParameter("@objectTypeId", applicationId);
            if (userId == Constants.NotAvailable)
                AddParameter("@userId", SqlDbType.Int, 4);
            else
                AddParameter("@userId", userId);
            if (primaryId == Constants.NotAvailable)
                AddParameter("@primaryId", SqlDbType.Int, 4);
            else
                AddParameter("@primaryId", primaryId);
            // The reader is handed to GetTracktimeList, which reads it to the end and closes it.
            var dr = ExecuteReader();
            return GetTracktimeList(dr);
        }

        /// <summary>
        /// This method is used to get information of the tracktime from the SqlDatareader.
        /// </summary>
        /// <param name="dr">SqlDataReader.</param>
        /// <returns>Returns the information of the tracktime in the form of LorriLia.BusinessLayer.Framework.TrackTime.TracktimeInfo.</returns>

        private List<TracktimeInfo> GetTracktimeList(SqlDataReader dr)
        {
            List<TracktimeInfo> ttList = new List<TracktimeInfo>();
            // The allowed application ids as bytes. A row is kept only if its objectTypeId equals
            // one of them, so with [1, 5] a row of type 3 is skipped.
            var userAppIds = ApplicationAccess.AppIdByteArray;
            while (dr.Read())
            {
                // This cast runs before the DBNull checks below, so objectTypeId must be non-null
                // in every row.
                var isAuth = Array.Exists(userAppIds, (byte app) => ((int)dr["objectTypeId"] == app));
                if (!isAuth) continue;
                TracktimeInfo tti = new TracktimeInfo();

                // Each column is copied only when it is not DBNull, so missing values keep
                // TracktimeInfo's defaults.
                if (!Convert.IsDBNull(dr["groupId"]))
                {
                    tti.GroupId = (int)dr["groupId"];
                }

                if (!Convert.IsDBNull(dr["tracktimeId"]))
                {
                    tti.TracktimeId = (int)dr["tracktimeId"];
                }

                if (!Convert.IsDBNull(dr["objectTypeId"]))
                {
                    tti.ObjectTypeId = (int)dr["objectTypeId"];
                }

                if (!Convert.IsDBNull(dr["primaryId"]))
                {
                    tti.PrimaryId = (int)dr["primaryId"];
                }

                if (!Convert.IsDBNull(dr["userId"]))
                {
                    tti.UserId = (int)dr["userId"];
                }

                if (!Convert.IsDBNull(dr["trackDate"]))
                {
                    // Stored dates are converted to the user's time zone here, the reverse of the
                    // conversion done before writing.
                    tti.TrackDate = OCDateTime.ConvertToUserTz((DateTime)dr["trackDate"], null);
                }

                if (!Convert.IsDBNull(dr["duration"]))
                {
                    tti.Duration = (int)dr["duration"];
                }

                if (!Convert.IsDBNull(dr["isMarked"]))
                {
                    tti.IsMarked = (bool)dr["isMarked"];
                }

                if (!Convert.IsDBNull(dr["notes"]))
                {
                    tti.Notes = (string)dr["notes"];
                }

                if (!Convert.IsDBNull(dr["description"]))
                {
                    tti.Description = (string)dr["description"];
                }

                if (!Convert.IsDBNull(dr["lastUpdatedTimestamp"]))
                {
                    tti.LastUpdatedTimestamp = OCDateTime.ConvertToUserTz((DateTime)dr["lastUpdatedTimestamp"], null);
                }

                // UserName is formatted as "Last, First" and is set only when both parts are
                // present.
                if (!Convert.IsDBNull(dr["firstName"]) && !Convert.IsDBNull(dr["lastName"]))
                {
                    tti.UserName = string.Format("{0}, {1}", (string)dr["lastName"], (string)dr["firstName"]);
                }
                if (!Convert.IsDBNull(dr["emailAddress"]))
                {
                    tti.EmailAddress = (string)dr["emailAddress"];
                }

                ttList.Add(tti);
            }
            // The reader is closed after the last row has been read.
            dr.Close();
            return ttList;
        }

        /// <summary>
        /// The time tracked in an application, for the track-time report: every entry of the
        /// organization's application, of one user or (NotAvailable) of every user, and of one
        /// object or (0) of every object.
        /// </summary>
        /// <param name="primaryId">Id of the object, 0 for every object.</param>
        /// <param name="applicationId">Application Id for which the time is logged.</param>
        /// <param name="userId">The user, NotAvailable for every user.</param>
        /// <param name="currentGroupId">Current Group Id.</param>
        public TracktimeInfo[] GetTracktimeReport(int primaryId, int applicationId, int userId, int currentGroupId)
        {
            // A primary id of 0 is turned into NotAvailable so the object filter is dropped; the
            // entry id filter is always NotAvailable.
            return GetTracktimes(Constants.NotAvailable, applicationId, userId,
                primaryId == 0 ? Constants.NotAvailable : primaryId, currentGroupId).ToArray();
        }

        /// <summary>
        /// tracktimeIds is passed through unchanged as a single string parameter.
        /// </summary>
        public DBConstants.ReturnValue UpdateTracktimeMark(bool isMark, string tracktimeIds)
        {
            SetSPCommand("UpdGeneralTracktimeMarkSP");
            AddParameter("@tracktimeIds", tracktimeIds);
            AddParameter("@isMark", isMark);
            ExecuteNonQuery();
            return DBConstants.ReturnValue.Success;
        }

        /// <summary>
        /// Returns null when the procedure yields no row; otherwise only the first row is mapped.
        /// </summary>
        public TrackTimeUdfInfo GetTrackTimeUdf(int groupId, int applicationId)
        {
            TrackTimeUdfInfo info = null;
            SetSPCommand("GetGeneralTracktimeudfSP");
            AddParameter("@groupId", groupId);
            AddParameter("@objectTypeId", applicationId);
            var dr = ExecuteReader();
            while (dr.Read())
            {
                // A new object is created only once a row exists, so an empty result leaves info
                // null.
                info = new TrackTimeUdfInfo();

                if (!Convert.IsDBNull(dr["groupId"]))
                {
                    info.GroupId = (int)dr["groupId"];
                }

                if (!Convert.IsDBNull(dr["applicationId"]))
                {
                    info.ApplicationId = (int)dr["applicationId"];
                }

                if (!Convert.IsDBNull(dr["fieldType1"]))
                {
                    info.FieldType1 = (string)dr["fieldType1"];
                }

                if (!Convert.IsDBNull(dr["fieldDefault1"]))
                {
                    info.FieldDefault1 = (string)dr["fieldDefault1"];
                }

                if (!Convert.IsDBNull(dr["fieldType2"]))
                {
                    info.FieldType2 = (string)dr["fieldType2"];
                }

                if (!Convert.IsDBNull(dr["fieldDefault2"]))
                {
                    info.FieldDefault2 = (string)dr["fieldDefault2"];
                }

                if (!Convert.IsDBNull(dr["fieldName1"]))
                {
                    info.FieldName1 = (string)dr["fieldName1"];
                }

                if (!Convert.IsDBNull(dr["fieldName2"]))
                {
                    info.FieldName2 = (string)dr["fieldName2"];
                }

                // Leaves after the first row, ignoring any others.
                break;
            }
            dr.Close();
            return info;
        }

        /// <summary>
        /// Writes all eight settings for the group and application in one call and returns Success
        /// once ExecuteNonQuery returns.
        /// </summary>
        public DBConstants.ReturnValue UpdateTracktimeUdf(TrackTimeUdfInfo ttui)
        {
            SetSPCommand("UpdGeneralTracktimeudfSP");
            AddParameter("@groupId", ttui.GroupId);
            AddParameter("@applicationId", ttui.ApplicationId);
            AddParameter("@fieldType1", ttui.FieldType1);
            AddParameter("@fieldType2", ttui.FieldType2);
            AddParameter("@fieldName1", ttui.FieldName1);
            AddParameter("@fieldName2", ttui.FieldName2);
            AddParameter("@fieldDefault1", ttui.FieldDefault1);
            AddParameter("@fieldDefault2", ttui.FieldDefault2);
            ExecuteNonQuery();
            return DBConstants.ReturnValue.Success;
        }

        public List<TracktimeInfo> GetTrackTimesByDateRange(int appId, int userId, int groupId,
                                                DateTime startDate, DateTime endDate, bool isNotImported)
        {
            SetSPCommand("GetTracktimeByDateRangeSP");
            AddParameter("@groupId", groupId);
            if (appId == Constants.NotAvailable)
                AddParameter("@objectTypeId", SqlDbType.Int, 4);
            else
                AddParameter("@objectTypeId", appId);
            if (userId == Constants.NotAvailable)
                AddParameter("@userId", SqlDbType.Int, 4);
            else
                AddParameter("@userId", userId);
            if (isNotImported == false)
                AddParameter("@marked", SqlDbType.Int, 4);
            else
                AddParameter("@marked", 0);

            AddParameter("@startDate", startDate);
            AddParameter("@endDate", endDate);

            // Rows pass through the same application filter and time-zone conversion in
            // GetTracktimeList.
            var dr = ExecuteReader();
            return GetTracktimeList(dr);
        }

        /// <summary>
        /// Gets the time tracker notes.
        /// </summary>
        /// <param name="appId">The app id.</param>
        /// <param name="groupId">The group id.</param>
        /// <param name="primaryId">The primary id.</param>
        /// <param name="userId">The user id.</param>
        /// <returns></returns>
        public string GetTimeTrackerNotes(int appId, int groupId, int primaryId, int userId)
        {
            // All four values are sent as given; NotAvailable gets no special handling here,
            // unlike in GetTracktimes.
            SetSPCommand("GetTimeTrackerNotesSP");
            AddParameter("@groupId", groupId);
            AddParameter("@objectTypeId", appId);
            AddParameter("@primaryId", primaryId);
            AddParameter("@userId", userId);
            // The scalar result is cast to string, so the procedure must return text or a null
            // reference.
            return (string)ExecuteScalar();
        }

        /// <summary>
        /// Gets the time tracker duration.
        /// </summary>
        /// <param name="appId">The app id.</param>
        /// <param name="groupId">The group id.</param>
        /// <param name="primaryId">The primary id.</param>
        /// <param name="userId">The user id.</param>
        /// <returns></returns>
        public string GetTimeTrackerDuration(int appId, int groupId, int primaryId, int userId)
        {
            // Takes the same parameters as GetTimeTrackerNotes. The duration is returned as text
            // from the procedure, unlike the int Duration held in TracktimeInfo.
            SetSPCommand("GetTimeTrackerDurationSP");
            AddParameter("@groupId", groupId);
            AddParameter("@objectTypeId", appId);
            AddParameter("@primaryId", primaryId);
            AddParameter("@userId", userId);
            return (string)ExecuteScalar();
        }
    }
}
