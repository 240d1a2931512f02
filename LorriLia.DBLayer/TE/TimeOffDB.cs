/*
 * Stores and reads time off requests, their history and calendar labels, and the accrual policies,
 * adjustments and carry-over that drive leave balances, all by running stored procedures through
 * the LorriLiaDB base. The base holds the current command between calls. Each method therefore
 * selects a procedure with SetSPCommand or SetSPDataAdapter, adds parameters, and then calls
 * ExecuteNonQuery or Fill, and that order must be kept. Some writes wrap the call in
 * InitTransaction and then Commit or Rollback and Close, rethrowing failures as OCException. Many
 * readers replace an empty result with a DataSet holding one blank table, and several map rows
 * into TimeOffInfo, AccrualInfo or AdjustmentInfo, filling database nulls with defaults.
 * GetQualifiedTimeOffCarryOverAccrual picks the rows due for carry-over, and UpdTimeoffCarryOver
 * stores each user's new amount and expiry.
 */
using System;
using System.Data;
using System.Collections.Generic;

using LorriLia.Utils;
using LorriLia.BusinessLayer.TE;
using LorriLia.BusinessLayer.TE.TimeOff;
using Constants = LorriLia.BusinessLayer.TE.TimeOff.Constants;

namespace LorriLia.DBLayer.TE
{
    /// <summary>
    /// This class is the data access layer for time off requests, their history, calendar links,
    /// accrual policies, adjustments and carry-over. Every method runs a stored procedure through
    /// the LorriLiaDB base.
    /// </summary>
    public class TimeOffDB : LorriLiaDB
    {
        /// <summary>
        /// Forwards the given connection string to the LorriLiaDB base; this class keeps no state
        /// of its own.
        /// </summary>
        public TimeOffDB(string connectionString)
            : base(connectionString)
        { }

        /// <summary>
        /// Uses the base's parameterless constructor, so the connection choice is made entirely in
        /// LorriLiaDB.
        /// </summary>
        public TimeOffDB()
            : base()
        { }

        public int InsertTimeOffRequest(TimeOffRequestInfo to)
        {
            base.InitTransaction();
            base.SetSPCommand("InsTimeOffRequestSP");
            base.AddParameter("@user_id", to.UserId);
            base.AddParameter("@group_id", to.Organization);
            base.AddParameter("@category_id", to.CategoryId);
            base.AddParameter("@start_date", to.StartDate);
            base.AddParameter("@end_date", to.EndDate);
            base.AddParameter("@request_period", to.RequestPeriod);
            base.AddParameter("@dates_requested", to.DatesRequestedJson);
            base.AddParameter("@start_time", to.StartTime);
            base.AddParameter("@hours", to.Hours, 7, 5, 2);
            base.AddParameter("@description", to.Description);
            base.AddParameter("@event_id", to.EventId);
            base.AddParameter("@status_change_timestamp", to.ChangeTimeStamp);
            // The output parameter must be added before ExecuteNonQuery so that GetParameterValue
            // can read it once the procedure has run.
            base.AddOutputParameter("@retIndex", SqlDbType.Int, 4);
            int retIndex = -1;
            try
            {
                this.ExecuteNonQuery();
                retIndex = (int)this.GetParameterValue("@retIndex");
                base.Commit();
                return retIndex;
            }
            catch (Exception ex)
            {
                // Rollback runs before the wrap and rethrow, so a failed insert leaves no partial
                // row committed from this transaction.
                base.Rollback();
                throw new OCException(ExceptionType.SystemException, ex);
            }
            finally
            {
                base.Close();
            }
        }

        /// <summary>
        /// Returns the Fill result as it is, with no empty-table substitute, so callers must handle
        /// a table with no rows themselves.
        /// </summary>
        public DataSet GetTimeOffRequestListByUserId(int groupId, bool isArchive, int userId)
        {
            base.SetSPDataAdapter("GetTimeOffRequestListByUserIdSP");
            base.AddParameter("@group_id", groupId);
            base.AddParameter("@is_archive", isArchive);
            base.AddParameter("@user_id", userId);
            return this.Fill();
        }

        /// <summary>
        /// Reads one request by id through the procedure, with the same parameter order as the
        /// other readers.
        /// </summary>
        public DataSet GetTimeOff(int id)
        {
            base.SetSPDataAdapter("GetTimeOffSP");
            base.AddParameter("@timeoffId", id);

            DataSet ds = this.Fill();

            // When the first table has no rows, a new DataSet with one table that has no columns
            // and no rows takes its place. Callers can still index Tables[0] and check Rows.Count,
            // but any lookup by column name on that table fails. The same substitute is used by
            // most readers below.
            if (ds.Tables[0].Rows.Count > 0)
                return ds;

            ds = new DataSet();
            ds.Tables.Add(new DataTable());
            return ds;

        }

        /// <summary>
        /// Builds a TimeOffInfo from the first row returned by GetTimeOff. Rows[0] is read without
        /// a count check, so the id must match a request, because the substitute table for a
        /// missing id has no rows. Null columns fall back per field to -1, DateTime.MinValue, 0.00,
        /// false or an empty string. StatusId and WorkFlowTypeId use the SafeDbInt helper with an
        /// explicit -1 default.
        /// </summary>
        public TimeOffInfo GetTimeOffInfo(int id)
        {
            DataTable dt = this.GetTimeOff(id).Tables[0];
            TimeOffInfo toInfo = new TimeOffInfo
            {
                TimeOffId = OCConvert.ReplaceDBNull(dt.Rows[0]["id"], -1),
                GroupId = OCConvert.ReplaceDBNull(dt.Rows[0]["group_id"], -1),
                CategoryId = OCConvert.ReplaceDBNull(dt.Rows[0]["category_id"], -1),
                StartDate = OCConvert.ReplaceDBNull(dt.Rows[0]["start_date"], DateTime.MinValue),
                EndDate = OCConvert.ReplaceDBNull(dt.Rows[0]["end_date"], DateTime.MinValue),
                StartTime = OCConvert.ReplaceDBNull(dt.Rows[0]["start_time"], DateTime.MinValue),
                Hours = OCConvert.ReplaceDBNull(dt.Rows[0]["hours"], 0.00),
                Description = OCConvert.ReplaceDBNull(dt.Rows[0]["description"], string.Empty),
                StatusId = dt.Rows[0].SafeDbInt("status_id", -1),
                StatusName = dt.Rows[0].SafeDbString("status"),
                UserId = OCConvert.ReplaceDBNull(dt.Rows[0]["user_id"], -1),
                UserFullName = dt.Rows[0].SafeDbString("Username"),
                EventId = OCConvert.ReplaceDBNull(dt.Rows[0]["event_id"], -1),
                IsArchive = OCConvert.ReplaceDBNull(dt.Rows[0]["is_archive"], false),
                DatesRequested = OCConvert.ReplaceDBNull(dt.Rows[0]["dates_requested"], string.Empty),
                RequestPeriod = OCConvert.ReplaceDBNull(dt.Rows[0]["request_period"], 0),
                WorkFlowTypeId = dt.Rows[0].SafeDbInt("workflow_type_id", -1),
                Category = dt.Rows[0].SafeDbString("Category")
            };

            return toInfo;

        }

        /// <summary>
        /// Passes group and user to the approval-list procedure and returns the rows, or the blank
        /// one-table substitute when there are none.
        /// </summary>
        public DataSet GetTimeOffApproveListByUserId(int groupId, int userId)
        {
            base.SetSPDataAdapter("GetTimeOffApproveListByUserIdSP");
            base.AddParameter("@group_id", groupId);
            base.AddParameter("@user_id", userId);
            DataSet ds = this.Fill();

            if (ds.Tables[0].Rows.Count > 0)
                return ds;

            ds = new DataSet();
            ds.Tables.Add(new DataTable());
            return ds;
        }

        /// <summary>
        /// Reads the group's time off admin rows and applies the same blank-table substitute when
        /// the procedure returns nothing.
        /// </summary>
        public DataSet GetTimeOffAdmin(int groupId)
        {
            base.SetSPDataAdapter("GetTimeOffAdminSP");
            base.AddParameter("@group_id", groupId);
            DataSet ds = this.Fill();

            if (ds.Tables[0].Rows.Count > 0)
                return ds;

            ds = new DataSet();
            ds.Tables.Add(new DataTable());
            return ds;
        }
        public bool GetTimeOffUsersAdmin(int groupId, int userId)
        {
            base.SetSPDataAdapter("GetTimeOffUsersAdminSP");
            base.AddParameter("@group_id", groupId);
            base.AddParameter("@user_id", userId);
            base.AddOutputParameter("@isAdmin", SqlDbType.Bit, 2);
            bool isAdmin = false;
            this.ExecuteNonQuery();
            isAdmin = (bool)this.GetParameterValue("@isAdmin");
            return isAdmin;
        }
        /// <summary>
        /// ids is a comma-separated list of user ids. Each entry goes through Convert.ToInt32, so a
        /// blank entry or a non-number throws FormatException. The procedure runs once per entry
        /// inside a single transaction opened before the loop, and Commit is reached only after
        /// every call succeeds. Example: "4,9" runs it twice, for users 4 and 9, with the same
        /// group and admin id. A repeated id is run again.
        /// </summary>
        public void UpdTimeOffAdmin(int groupId, int adminId, string ids)
        {

            string[] uids = ids.Split(',');
            base.InitTransaction();
            for (int i = 0; i < uids.Length; i++)
            {

                base.SetSPDataAdapter("UpdTimeOffAdminSP");
                base.AddParameter("@group_id", groupId);
                base.AddParameter("@admin_id", adminId);
                base.AddParameter("@user_id", Convert.ToInt32(uids[i]));
                this.ExecuteNonQuery();
            }
            base.Commit();
        }


        /// <summary>
        /// The whole ids string goes to the procedure as one parameter without being split, unlike
        /// UpdTimeOffAdmin, which splits in code. The archive flag is applied with the same value
        /// to every listed request.
        /// </summary>
        public void UpdateTimeOffRequestArchive(string ids, bool isArchive)
        {

            base.SetSPDataAdapter("UpdTimeOffRequestsSetArchiveSP");
            base.AddParameter("@ids", ids);
            base.AddParameter("@is_archive", isArchive);
            this.ExecuteNonQuery();

        }

        /// <summary>
        /// Sends the id list unsplit together with the acting user, with no transaction and no
        /// result.
        /// </summary>
        public void DeleteTimeOffRequest(string ids, int userId)
        {
            base.SetSPDataAdapter("DeleteTimeOffRequestSP");
            base.AddParameter("@ids", ids);
            base.AddParameter("@user_id", userId);
            this.ExecuteNonQuery();
        }

        public void UpdateTimeOffRequestStatus(string ids, string status, int groupId, int userId, DateTime ChangeTimeStamp)
        {

            // Only an exactly empty string skips the call. A null ids value is not equal to
            // string.Empty, so it goes on to the procedure.
            if (ids == string.Empty)
                return;

            // The new status travels as text, together with the group, the acting user and the
            // caller's change timestamp, which becomes @status_change_timestamp.
            base.SetSPDataAdapter("UpdTimeOffRequestsStatusSP");
            base.AddParameter("@ids", ids);
            base.AddParameter("@status", status);
            base.AddParameter("@groupId", groupId);
            base.AddParameter("@user_id", userId);
            base.AddParameter("@status_change_timestamp", ChangeTimeStamp);
            this.ExecuteNonQuery();

        }

        /// <summary>
        /// Reads request details for the listed ids within one group, returning the blank-table
        /// substitute when none match.
        /// </summary>
        public DataSet GetTimeOffInfoForEvent(string ids, int groupId)
        {
            base.SetSPDataAdapter("GetTimeOffInfoForEventSP");
            base.AddParameter("@ids", ids);
            base.AddParameter("@groupId", groupId);
            DataSet ds = this.Fill();

            if (ds.Tables[0].Rows.Count > 0)
                return ds;

            ds = new DataSet();
            ds.Tables.Add(new DataTable());
            return ds;
        }

        /// <summary>
        /// Takes no parameters; the procedure alone decides which event id rows come back, and
        /// empty results get the usual substitute.
        /// </summary>
        public DataSet GetEventId()
        {
            base.SetSPDataAdapter("GetEventIdSP");
            DataSet ds = this.Fill();

            if (ds.Tables[0].Rows.Count > 0)
                return ds;

            ds = new DataSet();
            ds.Tables.Add(new DataTable());
            return ds;
        }

        /// <summary>
        /// Stores a status-to-label link for an account inside a transaction, with the same
        /// rollback, OCException wrap and Close as InsertTimeOffRequest, but with no output value.
        /// </summary>
        public void InsertTimeOffLabelMapping(string status, int labelId, int accountId)
        {
            base.InitTransaction();
            base.SetSPCommand("InsTimeOffLabelMappingSP");
            base.AddParameter("@status", status);
            base.AddParameter("@label_id", labelId);
            base.AddParameter("@account_id", accountId);
            try
            {
                this.ExecuteNonQuery();
                base.Commit();
            }
            catch (Exception ex)
            {
                base.Rollback();
                throw new OCException(ExceptionType.SystemException, ex);
            }
            finally
            {
                base.Close();
            }
        }

        /// <summary>
        /// Links a request to an event id directly, without opening a transaction.
        /// </summary>
        public void UpdateTimeOffEventId(int id, int eventId)
        {
            base.SetSPDataAdapter("UpdTimeOffEventId");
            base.AddParameter("@id", id);
            base.AddParameter("@eventid", eventId);
            this.ExecuteNonQuery();

        }

        /// <summary>
        /// Reads the labels for an account and substitutes a blank table when there are none.
        /// </summary>
        public DataSet GetTimeOffLabel(int accountId)
        {
            base.SetSPDataAdapter("GetTimeOffLabelSP");
            base.AddParameter("@account_id", accountId);
            DataSet ds = this.Fill();

            if (ds.Tables[0].Rows.Count > 0)
                return ds;

            ds = new DataSet();
            ds.Tables.Add(new DataTable());
            return ds;
        }

        /// <summary>
        /// Reads the history rows of one request, with the blank-table substitute when it has none.
        /// </summary>
        public DataSet GetTimeOffHistory(int id)
        {
            base.SetSPDataAdapter("GetTimeOffHistorySP");
            base.AddParameter("@id", id);
            DataSet ds = this.Fill();

            if (ds.Tables[0].Rows.Count > 0)
                return ds;

            ds = new DataSet();
            ds.Tables.Add(new DataTable());
            return ds;
        }
        /// <summary>
        /// Writes one history entry in its own transaction. Both timestamps arrive as strings and
        /// are sent unchanged, so their format is set by the caller. lastaction must not be null,
        /// because ToString is called on it while the parameters are being built.
        /// </summary>
        public void insertTimeoffHistory(int Timeoffid, int userid, string status, string statusTimestamp, string lastaction, string comments, string actionTimestamp)
        {
            base.InitTransaction();
            base.SetSPCommand("InsTimeoffHistory");
            base.AddParameter("@timeoff_id", Timeoffid);
            base.AddParameter("@user_id", userid);
            base.AddParameter("@status", status);
            base.AddParameter("@status_timestamp", statusTimestamp);
            base.AddParameter("@last_action", lastaction.ToString());
            base.AddParameter("@comments", comments);
            base.AddParameter("@last_action_timestamp", actionTimestamp);
            try
            {
                this.ExecuteNonQuery();
                base.Commit();
            }
            catch (Exception ex)
            {
                base.Rollback();
                throw new OCException(ExceptionType.SystemException, ex);
            }
            finally
            {
                base.Close();
            }
        }

        /// <summary>
        /// isAdminIds is passed through as a flag, and the ids travel as one string; empty results
        /// get the blank-table substitute.
        /// </summary>
        public DataSet GetTimeOffEmailAddresses(string timeOffIds, bool isAdminIds)
        {
            base.SetSPDataAdapter("GetTimeOffEmailAddressesSP");
            base.AddParameter("@timeOffIds", timeOffIds);
            base.AddParameter("@isAdminIds", isAdminIds);
            DataSet ds = this.Fill();

            if (ds.Tables[0].Rows.Count > 0)
                return ds;

            ds = new DataSet();
            ds.Tables.Add(new DataTable());
            return ds;
        }
        public int InsertNewAccrualPolicy(AccrualInfo accrual, int categoryId)
        {

            base.InitTransaction();
            base.SetSPCommand("InsNewAccrualPolicySP");
            base.AddParameter("@accrual_name", accrual.AccrualName);
            base.AddParameter("@accrual_period", (int)accrual.AccrualPeriod);
            base.AddParameter("@accrual_per_period ", accrual.AccrualPerPeriod, 8, 8, 2);
            base.AddParameter("@accrual_available_at_begin_or_end_of_period", (int)accrual.AccrualAvailableAtBeginOrEndOfPeriod);
            base.AddParameter("@prorate", accrual.Prorate);
            base.AddParameter("@carry_over_amount ", accrual.CarryOverAmount, 8, 8, 2);
            base.AddParameter("@maximum_accrual_hours", accrual.MaximumAccrualHours, 8, 8, 2);
            base.AddParameter("@description", accrual.Description);
            base.AddParameter("@created_user_id", accrual.CreatedUserId);
            base.AddParameter("@created_timestamp", accrual.CreatedTimeStamp);
            base.AddParameter("@modified_user_id", accrual.ModifiedUserId);
            base.AddParameter("@modified_timestamp", accrual.ModifiedTimeStamp);
            base.AddParameter("@group_id", SessionSettings.GroupId);
            base.AddParameter("@category_id", categoryId);
            //In case there is no carry over expiry date specified we have to pass it as null to prevent SQL error
            base.AddOutputParameter("@retIndex", SqlDbType.Int, 4);
            // An empty CarryOverExpiresAfter adds the parameter by type and size only, with no
            // value. Any other text is sent as it is.
            if (accrual.CarryOverExpiresAfter == string.Empty)
            {
                base.AddParameter("@carryOverExpires", SqlDbType.NVarChar, 50);
            }
            else
            {
                base.AddParameter("@carryOverExpires", accrual.CarryOverExpiresAfter);
            }

            // The return follows the finally block, and it can only be reached when no exception
            // was raised, because every failure is rethrown.
            int retIndex = -1;
            try
            {
                this.ExecuteNonQuery();
                retIndex = (int)this.GetParameterValue("@retIndex");
                base.Commit();

            }
            catch (Exception ex)
            {
                base.Rollback();
                throw new OCException(ExceptionType.SystemException, ex);
            }
            finally
            {
                base.Close();
            }

            return retIndex;
        }

        public DataSet GetAccrualPolicyNames(int categoryId)
        {

            // Lists the policies of one payroll category.
            base.SetSPDataAdapter("GetAccrualPolicyNamesSP");
            base.AddParameter("@category_id", categoryId);
            DataSet dsAccrualPolicyNames = this.Fill();

            if (dsAccrualPolicyNames.Tables[0].Rows.Count > 0)
                return dsAccrualPolicyNames;

            // When there are no policies, the substitute table keeps typed AccrualId (Int32) and
            // AccrualName (String) columns, so code reading those two columns by name still finds
            // them, with no rows.
            DataSet ds = new DataSet();
            ds.Tables.Add(new DataTable());
            ds.Tables[0].Columns.Add(new DataColumn("AccrualId", Type.GetType("System.Int32")));
            ds.Tables[0].Columns.Add(new DataColumn("AccrualName", Type.GetType("System.String")));

            return ds;


        }

        /// <summary>
        /// Adds an AccrualSettings column of HTML text to the policy list, one block per row
        /// covering period, amount, prorate, timing, maximum accrual, maximum carry-over and
        /// expiry. The column is added only when rows exist, so an empty result keeps just
        /// AccrualId and AccrualName. The procedure's rows must carry every column read below.
        /// </summary>
        public DataSet GetAccrualPolicyFormatInfo(int categoryId)
        {
            DataSet ds = this.GetAccrualPolicyNames(categoryId);

            if (ds.Tables[0].Rows.Count > 0)
            {
                object accrualPeriod;
                string accrualAvailability;
                string accarualAmount;
                string carryOverAmount;
                string maxAccrualAmount;
                string expiresAfter;
                string prorate;

                DataColumn accrualSettingsColumn = new DataColumn("AccrualSettings", Type.GetType("System.String"));
                ds.Tables[0].Columns.Add(accrualSettingsColumn);

                foreach (DataRow rw in ds.Tables[0].Rows)
                {
                    // Kept as an object because Enum.GetName takes the raw value. An integer that
                    // AccrualPeriod does not define gives null, which prints as empty text in the
                    // concatenation.
                    accrualPeriod = rw["AccrualPeriod"];

                    string accrualAvailable = Convert.ToString(rw["AccrualAvailableAtBeginOrEndOfDay"]);
                    // Only the text "1" reads as beginning of period. Any other value, including a
                    // null that converts to "", shows "End of period".
                    if (accrualAvailable == "1")
                    {
                        accrualAvailability = "Begining of period";
                    }
                    else
                    {
                        accrualAvailability = "End of period";
                    }

                    accarualAmount = Convert.ToString(rw["AccrualAmount"]);

                    string maxCarryOverHours = Convert.ToString(rw["CarryOverAmount"]);
                    // The text "-1.00" marks no limit. The match is on the converted string, so
                    // for example -1.00 shows "No Limit hr(s)" while 40.00 shows "40.00 hr(s)".
                    // The same rule is applied to maximum accrual hours just below.
                    if (maxCarryOverHours == "-1.00")
                    {
                        carryOverAmount = "No Limit";
                    }
                    else
                    {
                        carryOverAmount = maxCarryOverHours;
                    }

                    string maxAccrualHours = Convert.ToString(rw["MaximumAccrualHours"]);
                    if (maxAccrualHours == "-1.00")
                    {
                        maxAccrualAmount = "No Limit";
                    }
                    else
                    {
                        maxAccrualAmount = maxAccrualHours;
                    }


                    string expires = Convert.ToString(rw["CarryOverExpires"]);
                    // A null or empty expiry converts to "" and is shown as "Never". Any other
                    // text is shown unchanged.
                    if (expires == "")
                    {
                        expiresAfter = "Never";
                    }
                    else
                    {
                        expiresAfter = expires;
                    }

                    string prorateVal = Convert.ToString(rw["prorate"]);
                    // Only the exact text "False" shows "No". A true value, or a null that
                    // converts to "", shows "Yes".
                    if (prorateVal == "False")
                    {
                        prorate = "No";
                    }
                    else
                    {
                        prorate = "Yes";
                    }

                    // Each setting becomes a div with class f-smaller. Because the string is
                    // verbatim, its line breaks and indentation are kept inside the stored HTML.
                    string strVal = @"
                        <div class='f-smaller'>Period :
                                " + Enum.GetName(typeof(LorriLia.BusinessLayer.TE.TimeOff.Constants.AccrualPeriod), accrualPeriod) + @"
                        </div>
                        <div class='f-smaller'>Amount :
                              " + accarualAmount + @" hr(s)
                        </div>
                        <div class='f-smaller'>Prorate :
                                " + prorate + @"
                        </div>
                        <div class='f-smaller'>Calculated :
                                " + accrualAvailability + @"
                        </div>
                        <div class='f-smaller'>Maximum accrual :
                                " + maxAccrualAmount + @" hr(s)
                        </div>
                        <div class='f-smaller'>Maximum carry over :
                                " + carryOverAmount + @" hr(s)
                        </div>
                        <div class='f-smaller'>Expires after :
                                " + expiresAfter + @"
                        </div>";

                    rw["AccrualSettings"] = strVal;
                }
            }

            return ds;

        }

        /// <summary>
        /// Loads one policy for editing. With no row, the returned AccrualInfo is freshly
        /// constructed and holds only its class defaults. A null period or availability falls back
        /// to 1 before the int is cast to its enum.
        /// </summary>
        public AccrualInfo GetPolicyDetailsForEdit(int accrual_id)
        {

            base.SetSPDataAdapter("GetAccrualPolicyDetailsForEditSP");
            base.AddParameter("@accrual_id", accrual_id);

            DataSet dsAccrual = this.Fill();
            AccrualInfo ai = new AccrualInfo();

            if (dsAccrual.Tables[0].Rows.Count > 0)
            {
                ai.AccrualId = OCConvert.ReplaceDBNull(dsAccrual.Tables[0].Rows[0]["accrual_id"], -1);
                ai.AccrualName = OCConvert.ReplaceDBNull(dsAccrual.Tables[0].Rows[0]["accrual_name"], string.Empty);
                ai.AccrualPerPeriod = OCConvert.ReplaceDBNull(dsAccrual.Tables[0].Rows[0]["accrual_per_period"], 0.00);
                ai.AccrualPeriod = (Constants.AccrualPeriod)Convert.ToInt32(OCConvert.ReplaceDBNull(dsAccrual.Tables[0].Rows[0]["accrual_period"], 1));
                ai.AccrualAvailableAtBeginOrEndOfPeriod = (Constants.AccrualAvailabilty)Convert.ToInt32(OCConvert.ReplaceDBNull(dsAccrual.Tables[0].Rows[0]["accrual_available_at_begin_or_end_of_period"], 1));
                ai.Prorate = OCConvert.ReplaceDBNull(dsAccrual.Tables[0].Rows[0]["prorate"], false);
                ai.CarryOverAmount = OCConvert.ReplaceDBNull(dsAccrual.Tables[0].Rows[0]["carry_over_amount"], 0.00);
                ai.CarryOverExpiresAfter = OCConvert.ReplaceDBNull(dsAccrual.Tables[0].Rows[0]["carry_over_expires"], string.Empty);
                ai.MaximumAccrualHours = OCConvert.ReplaceDBNull(dsAccrual.Tables[0].Rows[0]["maximum_accrual_hours"], 0.00);
                ai.Description = OCConvert.ReplaceDBNull(dsAccrual.Tables[0].Rows[0]["description"], string.Empty);
                ai.CreatedUserId = OCConvert.ReplaceDBNull(dsAccrual.Tables[0].Rows[0]["created_user_id"], -1);
                ai.ModifiedUserId = OCConvert.ReplaceDBNull(dsAccrual.Tables[0].Rows[0]["modified_user_id"], -1);
                ai.CreatedTimeStamp = OCConvert.ReplaceDBNull(dsAccrual.Tables[0].Rows[0]["created_timestamp"], DateTime.MinValue);
                ai.ModifiedTimeStamp = OCConvert.ReplaceDBNull(dsAccrual.Tables[0].Rows[0]["modified_timestamp"], DateTime.MinValue);
            }

            return ai;
        }

        /// <summary>
        /// Takes the same fields as the insert, minus the creator fields and the group, plus the
        /// accrual id. It runs without a transaction and returns nothing, so the caller cannot tell
        /// whether a row was updated.
        /// </summary>
        public void UpdateAccrualPolicy(AccrualInfo accrual, int accrualId)
        {

            base.SetSPDataAdapter("UpdAccrualPolicySP");
            base.AddParameter("@accrual_id", accrualId);
            base.AddParameter("@accrual_name", accrual.AccrualName);
            base.AddParameter("@accrual_period", (int)accrual.AccrualPeriod);
            base.AddParameter("@accrual_per_period ", accrual.AccrualPerPeriod, 8, 8, 2);
            base.AddParameter("@accrual_available_at_begin_or_end_of_period", (int)accrual.AccrualAvailableAtBeginOrEndOfPeriod);
            base.AddParameter("@prorate", accrual.Prorate);
            base.AddParameter("@carry_over_amount ", accrual.CarryOverAmount, 8, 8, 2);
            base.AddParameter("@maximum_accrual_hours", accrual.MaximumAccrualHours, 8, 8, 2);
            base.AddParameter("@description", accrual.Description);
            base.AddParameter("@modified_user_id", accrual.ModifiedUserId);
            base.AddParameter("@modified_timestamp", accrual.ModifiedTimeStamp);
            // Follows the insert's rule: an empty expiry text adds the parameter by type and size
            // only, and any other text is sent as it is.
            if (accrual.CarryOverExpiresAfter == string.Empty)
            {
                base.AddParameter("@carryOverExpires", SqlDbType.NVarChar, 50);
            }
            else
            {
                base.AddParameter("@carryOverExpires", accrual.CarryOverExpiresAfter);
            }

            this.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes by policy id only, with no transaction and no result.
        /// </summary>
        public void DeleteAccrualPolicy(int accrualId)
        {
            base.SetSPDataAdapter("DelAccrualPolicySP");
            base.AddParameter("@accrual_id", accrualId);
            this.ExecuteNonQuery();
        }

        /// <summary>
        /// Maps a user to a policy within a category in a single call; whether a second mapping
        /// replaces the first is left to the procedure.
        /// </summary>
        public void UserAccrualPolicyMap(int user_id, int policy_id, int CategoryId)
        {
            base.SetSPDataAdapter("InsUserAccrualPolicyMapSP");
            base.AddParameter("@user_id", user_id);
            base.AddParameter("@accrual_id", policy_id);
            base.AddParameter("@category_id", CategoryId);
            this.ExecuteNonQuery();
        }

        /// <summary>
        /// Stores the default policy for a category.
        /// </summary>
        public void SaveDefaultPolicy(int default_policy_id, int CategoryId)
        {
            base.SetSPDataAdapter("InsDefaultPolicySP");
            base.AddParameter("@default_policy_id", default_policy_id);
            base.AddParameter("@categoryid", CategoryId);
            this.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the category's default policy rows, or the blank one-table substitute when none
        /// is set.
        /// </summary>
        public DataSet GetDefaultPolicyId(int CategoryId)
        {

            base.SetSPDataAdapter("GetDefaultPolicyIdSP");
            base.AddParameter("@CategoryId", CategoryId);
            DataSet dsPolicyIds = this.Fill();

            if (dsPolicyIds.Tables[0].Rows.Count > 0)
                return dsPolicyIds;

            DataSet ds = new DataSet();
            ds.Tables.Add(new DataTable());
            return ds;


        }

        /// <summary>
        /// Reads policy rows for a category, with the blank-table substitute when none exist.
        /// </summary>
        public DataSet GetAccrualPolicyForUser(int CategoryId)
        {
            base.SetSPDataAdapter("GetAccrualPolicyForUserSP");
            base.AddParameter("@categoryId", CategoryId);
            DataSet ds = this.Fill();

            if (ds.Tables[0].Rows.Count > 0)
                return ds;

            ds = new DataSet();
            ds.Tables.Add(new DataTable());
            return ds;
        }

        public int UpdateAccrualInitialAvailabilityForUser(int CategoryId, int userId, double available, int modifiedUserId, DateTime modifiedTimestamp)
        {
            base.SetSPDataAdapter("UpdAccrualInitialAvailabilitySP");
            base.AddParameter("@payrollCategoryId", CategoryId);
            base.AddParameter("@userId", userId);
            base.AddParameter("@available", available, 8, 8, 2);
            base.AddParameter("@modified_user_id", modifiedUserId);
            base.AddParameter("@modified_timestamp", modifiedTimestamp);
            base.AddOutputParameter("@retIndex", SqlDbType.Int, 4);
            this.ExecuteNonQuery();

            return (int)this.GetParameterValue("@retIndex");
        }


        /// <summary>
        /// Stores a category's implementation start date for a group, with no result.
        /// </summary>
        public void UpdateCategoryImplementationDate(int payrollCategoryId, int groupId, DateTime ImplementationStartDate)
        {

            base.SetSPDataAdapter("UpdPayrollCategoryImplementationDateSP");
            base.AddParameter("@payrollCategoryId", payrollCategoryId);
            base.AddParameter("@groupId", groupId);
            base.AddParameter("@implementation_start_date", ImplementationStartDate);
            this.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the Fill result directly, with no empty substitute.
        /// </summary>
        public DataSet GetImplementationBalanceForUser(int groupId, int userId, int categoryId)
        {

            base.SetSPDataAdapter("GetImplementationBalanceForUserSP");
            base.AddParameter("@groupId", groupId);
            base.AddParameter("@userId", userId);
            base.AddParameter("@categoryId", categoryId);
            return this.Fill();
        }

        /// <summary>
        /// Takes no filter and returns the Fill result directly.
        /// </summary>
        public DataSet GetAllAccrualsForRecurring()
        {
            base.SetSPDataAdapter("GetAllAccrualsForRecurringSP");
            return this.Fill();
        }

        /// <summary>
        /// Seeds the group's labels in a single procedure call.
        /// </summary>
        public void IntitalColorsForLabels(int group_id)
        {
            base.SetSPDataAdapter("InsInitialLabelSP");
            base.AddParameter("@group_id", group_id);
            this.ExecuteNonQuery();
        }

        /// <summary>
        /// Adjusts the accrual balance by request id. The cancelled counterpart below takes the
        /// same single id.
        /// </summary>
        public void UpdateAccrualBalanceForApproved(int id)
        {
            base.SetSPDataAdapter("UpdAccrualBalanceAppSP");
            base.AddParameter("@id", id);
            this.ExecuteNonQuery();
        }

        public void UpdateAccrualBalanceForCancelled(int id)
        {
            base.SetSPDataAdapter("UpdAccrualBalanceCanSP");
            base.AddParameter("@id", id);
            this.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns every policy row for a group, directly from Fill.
        /// </summary>
        public DataSet GetAllAccrualPoliciesForGroup(int groupId)
        {
            base.SetSPDataAdapter("GetAllAccrualPoliciesForGroupSP");
            base.AddParameter("@groupId", groupId);

            return this.Fill();
        }

        /// <summary>
        /// Returns categories with their accruals for one user, directly from Fill.
        /// </summary>
        public DataSet GetTimeOffCategoriesWithAccruals(int groupId, int userId)
        {
            base.SetSPDataAdapter("GetTimeOffCategoriesWithAccrualsSP");
            base.AddParameter("@groupId", groupId);
            base.AddParameter("@userId", userId);

            return this.Fill();

        }

        /// <summary>
        /// Returns one AccrualInfo per row for a category and user. Null dates here fall back to
        /// DateTime.Now at mapping time, not DateTime.MinValue. CarryOverAmount is filled from the
        /// carry_over_balance column, not from carry_over_amount as in GetPolicyDetailsForEdit.
        /// </summary>
        public List<LorriLia.BusinessLayer.TE.TimeOff.AccrualInfo> GetPolicyDetailsForCategory(int category_id, int user_id)
        {

            base.SetSPDataAdapter("GetAccrualPolicysForCategorySP");
            base.AddParameter("@category_id", category_id);
            base.AddParameter("@userId", user_id);

            DataSet dsAccrual = this.Fill();
            List<LorriLia.BusinessLayer.TE.TimeOff.AccrualInfo> policies = new List<AccrualInfo>();


            if (dsAccrual.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow rw in dsAccrual.Tables[0].Rows)
                {
                    AccrualInfo ai = new AccrualInfo();
                    ai.AccrualId = OCConvert.ReplaceDBNull(rw["accrual_id"], -1);
                    ai.AccrualName = OCConvert.ReplaceDBNull(rw["accrual_name"], string.Empty);
                    ai.AccrualPerPeriod = OCConvert.ReplaceDBNull(rw["accrual_per_period"], 0.00);
                    ai.AccrualPeriod = (Constants.AccrualPeriod)Convert.ToInt32(OCConvert.ReplaceDBNull(rw["accrual_period"], 1));
                    ai.AccrualAvailableAtBeginOrEndOfPeriod = (Constants.AccrualAvailabilty)Convert.ToInt32(OCConvert.ReplaceDBNull(rw["accrual_available_at_begin_or_end_of_period"], 1));
                    ai.AccrualEffectiveStartDate = OCConvert.ReplaceDBNull(rw["accrual_effective_date"], System.DateTime.Now);
                    ai.Prorate = OCConvert.ReplaceDBNull(rw["prorate"], false);
                    ai.CarryOverAmount = OCConvert.ReplaceDBNull(rw["carry_over_balance"], 0.00);
                    ai.MaximumAccrualHours = OCConvert.ReplaceDBNull(rw["maximum_accrual_hours"], 0.00);
                    ai.Description = OCConvert.ReplaceDBNull(rw["description"], string.Empty);
                    ai.CreatedUserId = OCConvert.ReplaceDBNull(rw["created_user_id"], -1);
                    ai.ModifiedUserId = OCConvert.ReplaceDBNull(rw["modified_user_id"], -1);
                    ai.CreatedTimeStamp = OCConvert.ReplaceDBNull(rw["created_timestamp"], System.DateTime.Now);
                    ai.ModifiedTimeStamp = OCConvert.ReplaceDBNull(rw["modified_timestamp"], System.DateTime.Now);
                    ai.CarryOverExpiresAfter = OCConvert.ReplaceDBNull(rw["carry_over_expires"], string.Empty);

                    // UserAccrualExpireDate is set only when its column is non-null; otherwise it
                    // keeps the AccrualInfo default.
                    if (Convert.IsDBNull(rw["user_accrual_carry_over_expires"]) == false)
                        ai.UserAccrualExpireDate = Convert.ToDateTime(rw["user_accrual_carry_over_expires"]);

                    policies.Add(ai);
                }
            }

            return policies;

        }

        /// <summary>
        /// Maps only the start date, end date, hours and description. Every other TimeOffInfo field
        /// keeps its default, and an empty result gives an empty list.
        /// </summary>
        public List<TimeOffInfo> GetApprovalTimeOffApproved(int userId, int payrollCategoryId)
        {
            base.SetSPDataAdapter("GetTimeOffApprovalRequestsSP");
            base.AddParameter("@userId", userId);
            base.AddParameter("@payrollCategoryId", payrollCategoryId);

            DataSet ds = Fill();
            List<TimeOffInfo> appTimeoffs = new List<TimeOffInfo>();

            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow rw in ds.Tables[0].Rows)
                {
                    TimeOffInfo timeoff = new TimeOffInfo();
                    timeoff.StartDate = OCConvert.ReplaceDBNull(rw["start_date"], DateTime.MinValue);
                    timeoff.EndDate = OCConvert.ReplaceDBNull(rw["end_date"], DateTime.MinValue);
                    timeoff.Hours = OCConvert.ReplaceDBNull(rw["hours"], 0.00);
                    timeoff.Description = OCConvert.ReplaceDBNull(rw["description"], string.Empty);
                    appTimeoffs.Add(timeoff);
                }
            }

            return appTimeoffs;

        }

        /// <summary>
        /// Fetches all rows and filters them in memory on StartDate &gt;= fromDate. A request that
        /// starts the day before fromDate and ends after it is left out, even though it overlaps.
        /// </summary>
        public List<TimeOffInfo> GetApprovedTimeOffFromDate(int userId, int payrollCategoryId, DateTime fromDate)
        {
            List<TimeOffInfo> allApprovedTimeOffs = GetApprovalTimeOffApproved(userId, payrollCategoryId);
            return allApprovedTimeOffs.FindAll(x => x.StartDate >= fromDate);
        }


        /// <summary>
        /// A null adjustment date becomes DateTime.MinValue, which Convert.ToDateTime passes
        /// through unchanged. Null hours become 0.00 and a null creator becomes -1.
        /// </summary>
        public List<AdjustmentInfo> GetTimeoffAdjustments(int userId, int payrollCategoryId)
        {
            base.SetSPDataAdapter("GetTimeOffAdjustmentsSP");
            base.AddParameter("@userId", userId);
            base.AddParameter("@payrollCategoryId", payrollCategoryId);
            DataSet ds = this.Fill();
            List<AdjustmentInfo> adjustments = new List<AdjustmentInfo>();

            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow rw in ds.Tables[0].Rows)
                {
                    AdjustmentInfo adj = new AdjustmentInfo();
                    adj.AdjustmentDate = Convert.ToDateTime(OCConvert.ReplaceDBNull(rw["adjustment_date"], DateTime.MinValue));
                    adj.AdjustmentHours = OCConvert.ReplaceDBNull(rw["adjustment_amount"], 0.00);
                    adj.AdjustmentMadeByUserId = OCConvert.ReplaceDBNull(rw["created_by_user_id"], -1);
                    adj.Description = OCConvert.ReplaceDBNull(rw["description"], string.Empty);
                    adjustments.Add(adj);

                }
            }

            return adjustments;
        }

        /// <summary>
        /// Maps seven fields per row through the SafeDb helpers, including the adjusting user's id
        /// and full name and the adjustment id. The helpers' defaults apply to null columns.
        /// </summary>
        public List<AdjustmentInfo> GetTimeOffAdjustmentsForCategory(int payrollCategoryId, DateTime startDate)
        {
            base.SetSPDataAdapter("GetTimeOffAdjustmentsForCategory");
            base.AddParameter("@startDate", startDate);
            base.AddParameter("@payrollCategoryId", payrollCategoryId);
            DataSet ds = this.Fill();
            List<AdjustmentInfo> adjustments = new List<AdjustmentInfo>();

            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow rw in ds.Tables[0].Rows)
                {
                    AdjustmentInfo adj = new AdjustmentInfo();
                    adj.AdjustmentDate = rw.SafeDbDateTime("adjustment_date");
                    adj.AdjustmentHours = rw.SafeDbDouble("adjustment_amount");
                    adj.AdjustmentMadeByUserId = rw.SafeDbInt("created_by_user_id");
                    adj.Description = rw.SafeDbString("description");
                    adj.UserFullName = rw.SafeDbString("userFullName");
                    adj.AdjustmentId = rw.SafeDbInt("adjustment_id");
                    adj.UserId = rw.SafeDbInt("user_id");
                    adjustments.Add(adj);
                }
            }

            return adjustments;
        }



        /// <summary>
        /// Returns the first table directly, so an empty result is an empty table that keeps the
        /// procedure's own columns.
        /// </summary>
        public DataTable GetTimeoffAdjustmentsForUser(int payrollCategoryId, int UserId)
        {
            base.SetSPDataAdapter("GetTimeoffAdjustmentForUserSP");
            base.AddParameter("@payrollCategoryId", payrollCategoryId);
            base.AddParameter("@UserId", UserId);
            DataSet ds = this.Fill();
            return ds.Tables[0];
        }

        /// <summary>
        /// Filters by group, category and the creator's id and timestamp, and returns the first
        /// table directly.
        /// </summary>
        public DataTable GetTimeoffAdjustments(int groupId, int payrollCategoryId, int createdUserId, DateTime createdTimestamp)
        {
            base.SetSPDataAdapter("GetTimeoffAdjustmentSP");
            base.AddParameter("@groupId", groupId);
            base.AddParameter("@payrollCategoryId", payrollCategoryId);
            base.AddParameter("@createdUserId", createdUserId);
            base.AddParameter("@createdTimestamp", createdTimestamp);
            DataSet ds = this.Fill();
            return ds.Tables[0];
        }

        public int InsTimeoffAdjustment(int categoryId, int userId, double adjustmentAmount, DateTime adjustmentDate, string description, int createdUserId, DateTime createdTimestamp, int modifiedUserId, DateTime modifiedTimestamp)
        {
            base.SetSPCommand("InsTimeoffAdjustmentSP");
            base.AddParameter("@categoryId", categoryId);
            base.AddParameter("@userId", userId);
            base.AddParameter("@adjustmentAmount", adjustmentAmount, 12, 8, 2);
            base.AddParameter("@adjustmentDate", adjustmentDate);
            base.AddParameter("@description", description);
            base.AddParameter("@modifiedUserId", modifiedUserId);
            base.AddParameter("@modifiedTimestamp", modifiedTimestamp);
            base.AddParameter("@createdUserId", createdUserId);
            base.AddParameter("@createdTimestamp", createdTimestamp);
            base.AddOutputParameter("@retIndex", SqlDbType.Int, 4);
            this.ExecuteNonQuery();

            return (int)this.GetParameterValue("@retIndex");
        }

        public int UpdTimeoffAdjustment(int adjustmentId, int categoryId, int userId, double adjustmentAmount, DateTime adjustmentDate, string description, int modifiedUserId, DateTime modifiedTimestamp)
        {
            base.SetSPCommand("UpdTimeoffAdjustmentSP");
            base.AddParameter("@adjustmentId", adjustmentId);
            base.AddParameter("@categoryId", categoryId);
            base.AddParameter("@userId", userId);
            base.AddParameter("@adjustmentAmount", adjustmentAmount, 12, 8, 2);
            base.AddParameter("@adjustmentDate", adjustmentDate);
            base.AddParameter("@description", description);
            base.AddParameter("@modifiedUserId", modifiedUserId);
            base.AddParameter("@modifiedTimestamp", modifiedTimestamp);
            base.AddOutputParameter("@retIndex", SqlDbType.Int, 4);

            this.ExecuteNonQuery();

            return (int)this.GetParameterValue("@retIndex");
        }

        /// <summary>
        /// Deletes by adjustment id, with the category and user passed alongside, and returns no
        /// result.
        /// </summary>
        public void DelTimeoffAdjustment(int adjustmentId, int categoryId, int userId)
        {
            base.SetSPCommand("DelTimeoffAdjustmentSP");
            base.AddParameter("@adjustmentId", adjustmentId);
            base.AddParameter("@categoryId", categoryId);
            base.AddParameter("@userId", userId);
            this.ExecuteNonQuery();
        }

        public List<TimeOffInfo> GetApprovedTimeOffsBetweenTimeRange(int userId, int groupId, DateTime startDate, DateTime endDate)
        {
            // The end is moved back one day, and both ends are cut to midnight before they are
            // sent. Example: a start on day 1 at 09:00 and an end on day 8 at 00:00 reach the
            // procedure as day 1 and day 7.
            endDate = endDate.AddDays(-1);
            base.SetSPDataAdapter("GetTimeOffApprovedBetweenTimeRangeSP");
            base.AddParameter("@userId", userId);
            base.AddParameter("@groupId", groupId);
            base.AddParameter("@startDate", startDate.Date);
            base.AddParameter("@endDate", endDate.Date);

            DataSet ds = this.Fill();
            List<TimeOffInfo> appTimeoffs = new List<TimeOffInfo>();
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Every field is read through the SafeDb helpers, so nulls take their defaults
                    // instead of throwing.
                    TimeOffInfo toInfo = new TimeOffInfo
                    {
                        StartDate = dr.SafeDbDateTime("start_date"),
                        EndDate = dr.SafeDbDateTime("end_date"),
                        Hours = dr.SafeDbDouble("hours"),
                        DatesRequested = dr.SafeDbString("dates_requested"),
                        RequestPeriod = dr.SafeDbInt("request_period"),
                        StartTime = dr.SafeDbDateTime("start_time"),
                        Description = dr.SafeDbString("description"),
                        ApprovedBy = dr.SafeDbString("approved_by"),
                        Category = dr.SafeDbString("category"),
                        CategoryCode = dr.SafeDbString("category_code"),
                        CategoryId = dr.SafeDbInt("category_id")
                    };
                    appTimeoffs.Add(toInfo);
                }
            }
            return appTimeoffs;
        }

        /// <summary>
        /// Reads a user's approved requests in a group and substitutes a blank table when there are
        /// none.
        /// </summary>
        public DataSet GetTimeOffApprovedByUserId(int groupId, int userId)
        {
            base.SetSPDataAdapter("GetTimeOffApprovedByUserIdSP");
            base.AddParameter("@group_id", groupId);
            base.AddParameter("@user_id", userId);
            DataSet ds = this.Fill();

            if (ds.Tables[0].Rows.Count > 0)
                return ds;

            ds = new DataSet();
            ds.Tables.Add(new DataTable());
            return ds;
        }

        /// <summary>
        /// Picks the accrual rows due for carry-over. For each row it works out the user's latest
        /// yearly anniversary and keeps the row only when the current carry-over expiry falls on or
        /// before it. The result is a cloned table with the same schema holding only the kept rows,
        /// and it may be empty. null is returned only when the procedure gives no rows at all.
        /// </summary>
        public DataTable GetQualifiedTimeOffCarryOverAccrual()
        {
            base.SetSPDataAdapter("GetQualifiedTimeOffCarryOverAccrualsSP");
            DataSet ds = this.Fill();
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataTable effectiveTable = ds.Tables[0].Clone();
                foreach (DataRow rw in ds.Tables[0].Rows)
                {
                    // Rows whose user id reads as -1 are skipped.
                    int userId = rw.SafeDbInt("user_id");
                    if (userId == -1)
                        continue;

                    // The organization yearly date takes priority. Only when it reads as
                    // DateTime.MinValue is joining_date tried, and a row with neither date is
                    // skipped.
                    DateTime joinedDate = rw.SafeDbDateTime("organization_yearly_date");
                    if (joinedDate == DateTime.MinValue)
                    {
                        joinedDate = rw.SafeDbDateTime("joining_date");
                        if (joinedDate == DateTime.MinValue)
                            continue;
                    }


                    DateTime accrualEffectiveStartDate = rw.SafeDbDateTime("accrual_effective_date");

                    // Builds this year's anniversary, clamping the day to the length of the month,
                    // so 29 February becomes 28 February in a non-leap year. If that date is after
                    // today, last year's is used, so yearlyDate is always the latest anniversary
                    // on or before today. Example: if today is in June and the anniversary is 30
                    // September, the result is 30 September of last year.
                    DateTime yearlyDate = new DateTime(DateTime.Today.Year, joinedDate.Month, Math.Min(joinedDate.Day, DateTime.DaysInMonth(DateTime.Today.Year, joinedDate.Month)));
                    if (yearlyDate > DateTime.Today)
                        yearlyDate = yearlyDate.AddYears(-1);


                    // Skips the row when the stored date is that anniversary itself, or when the
                    // policy took effect on or after it.
                    if (joinedDate == yearlyDate || accrualEffectiveStartDate >= yearlyDate)
                        continue;


                    DateTime carry_over_expires = rw.SafeDbDateTime("userCarryOverExpires");

                    // Rows with an expiry on or before the anniversary are copied into the cloned
                    // table by ImportRow; rows with later expiries are left out.
                    if (carry_over_expires <= yearlyDate)
                    {
                        effectiveTable.ImportRow(rw);
                    }
                }

                return effectiveTable;

            }
            return null;
        }

        /// <summary>
        /// Returns the Fill result directly for one policy, with no substitute.
        /// </summary>
        public DataSet GetQualifiedTimeOffUsersToCarryOver(int accrualPolicyId)
        {
            base.SetSPDataAdapter("GetQualifiedTimeOffUsersToCarryOverSP");
            base.AddParameter("@accrualPolicyId", accrualPolicyId);
            DataSet ds = this.Fill();
            return ds;
        }

        /// <summary>
        /// Stores a user's carried-over amount, an expiry counted from yearlyDate, and yearlyDate
        /// as the new effective start. carry_over_expires is a number and a unit separated by one
        /// space: "30 days" adds 30 days and "6 months" adds six months. Empty or null text, or any
        /// other unit, leaves the expiry unparsed. Text with no space has no element at index 1, so
        /// the indexing throws.
        /// </summary>
        public void UpdTimeoffCarryOver(int user_accrual_id, double carry_over_amount, DateTime yearlyDate, string carry_over_expires)
        {
            DateTime? carryOverExpires = null;
            if (!String.IsNullOrEmpty(carry_over_expires))
            {
                string[] carryOverValue = carry_over_expires.Split(' ');
                if (carryOverValue[1] == "days")
                {
                    carryOverExpires = yearlyDate.AddDays(Convert.ToDouble(carryOverValue[0]));
                }
                else if (carryOverValue[1] == "months")
                {
                    carryOverExpires = yearlyDate.AddMonths(Convert.ToInt32(carryOverValue[0]));
                }
            }
            base.SetSPCommand("UpdTimeOffCarryOverSP");
            base.AddParameter("@user_accrual_id", user_accrual_id);
            base.AddParameter("@carry_over_amount", carry_over_amount, 8, 8, 2);
            // Without a parsed expiry, the stored expiry is one year after yearlyDate.
            if (!carryOverExpires.HasValue)
                base.AddParameter("@carry_over_expires", yearlyDate.AddYears(1));
            else
                base.AddParameter("@carry_over_expires", Convert.ToDateTime(carryOverExpires));

            base.AddParameter("@effectiveStartDate", yearlyDate);

            this.ExecuteNonQuery();
        }

        /// <summary>
        /// Rewrites an existing request from separate values, with no transaction and no output.
        /// </summary>
        public void UpdTimeoffRequest(int timeoff_id, int category_id, int userId, DateTime start_date, DateTime end_date, int request_period, DateTime start_time, double hours, string dates_requested, string description, int group_id)
        {
            base.SetSPCommand("UpdTimeOffRequestSP");
            base.AddParameter("@timeoff_id", timeoff_id);
            base.AddParameter("@category_id", category_id);
            base.AddParameter("@user_id", userId);
            base.AddParameter("@start_date", start_date);
            base.AddParameter("@end_date", end_date);
            base.AddParameter("@description", description);
            base.AddParameter("@request_period", request_period);
            base.AddParameter("@start_time", start_time);
            base.AddParameter("@hours", hours, 4, 4, 2);
            base.AddParameter("@dates_requested", dates_requested);
            base.AddParameter("@group_id", group_id);
            this.ExecuteNonQuery();
        }

        /// <summary>
        /// Reads no_of_workflows from the first row without a count check, so the procedure must
        /// return at least one row. Any count above zero gives true.
        /// </summary>
        public bool IsUserExistsInApprover(int userId, int groupId)
        {

            base.SetSPDataAdapter("GetTimeOffIsUserExistsInApproverSP");
            base.AddParameter("@userId", userId);
            base.AddParameter("@groupId", groupId);
            DataSet ds = Fill();

            if (Convert.ToInt32(ds.Tables[0].Rows[0]["no_of_workflows"]) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// userList travels as one string, together with the date range and the restriction flag,
        /// and the Fill result is returned with no substitute.
        /// </summary>
        public DataSet GetTimeoffs(int groupId, string userList, DateTime fromDate, DateTime toDate, bool isRestricted)
        {
            base.SetSPDataAdapter("GetTimeoffsSP");
            base.AddParameter("@groupId", groupId);
            base.AddParameter("@userList", userList, 4000);
            base.AddParameter("@fromDate", fromDate);
            base.AddParameter("@toDate", toDate);
            base.AddParameter("@isRestricted", isRestricted);
            return Fill();
        }

    }



}
