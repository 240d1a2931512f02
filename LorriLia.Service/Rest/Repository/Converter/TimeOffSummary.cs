/*
 * Turns one time-off request row into the summary JSON model sent to clients. ToModel asks a
 * CommonDB whether the request is read-only, encrypts the request and user ids, and converts
 * hours, request period and requested dates into display form. The read-only answer fills Write
 * and Append together, while IsDeleteAllowed decides Delete from stage and status alone.
 */
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using Newtonsoft.Json;
using LorriLia.BusinessLayer.TE.TimeOff;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.TE;
using static LorriLia.BusinessLayer.Framework.Constants;
using Constants = LorriLia.BusinessLayer.TE.TimeOff.Constants;

namespace LorriLia.Service.Rest.Repository.Converter
{
    public class TimeOffSummary
    {
        public static Model.Json.TimeOffSummary ToModel(DataRow timeOffRow, BusinessLayer.Framework.Profile.TimeOffGroupProfile profile, ConfigureInfo configureInfo)
        {

            var teDB = new CommonDB();
            // stage_id picks the read-only check and is also encoded into the Id, unlike in
            // TimeOffDetail.
            int stageId =timeOffRow.SafeDbInt("stage_id");
            // Stage 0 asks with the current user and the admin flag from configureInfo. Any other
            // stage asks by the stage alone, without the user.
            var isReadOnly = stageId == 0 ? teDB.GetTeReadonly(timeOffRow.SafeDbInt("id"), configureInfo.UserId, ApplicationType.TimeOff, configureInfo.IsAdmin) : 
                teDB.GetTeReadonly(timeOffRow.SafeDbInt("id"), ApplicationType.TimeOff, stageId);
            var timeOff = new Model.Json.TimeOffSummary();
            // The stage goes into the encrypted Id along with the request id; the employee id
            // below is encrypted without one.
            timeOff.Id = Util.EncryptSerial(OCServiceType.TimeOff, timeOffRow.SafeDbInt("id"), stageId);            
            timeOff.Status = timeOffRow.SafeDbString("status");
            timeOff.StartDate = timeOffRow.SafeDbDateTime("start_date").ToString("yyyy-MM-dd");
            timeOff.EndDate = timeOffRow.SafeDbDateTime("end_date").ToString("yyyy-MM-dd");
            timeOff.StageId = stageId;
            timeOff.EmployeeId = Util.EncryptSerial(OCServiceType.User, timeOffRow.SafeDbInt("user_id"));
            timeOff.CreatedByUserName = timeOffRow.SafeDbString("Username");
            // Only one of TotalDays and TotalHours is set, chosen by the profile's unit. The other
            // keeps its default.
            if (profile.IsTimeOffDay)
            {
                // Hours are shown as days at 8 per day. For example, 20 hours gives 2.5.
                timeOff.TotalDays = timeOffRow.SafeDbDouble("hours")/ 8;
            }
            else
            {
                timeOff.TotalHours = timeOffRow.SafeDbDouble("hours");
            }

            var period = (Constants.RequestPeriod)timeOffRow.SafeDbInt("request_period");
            // Any period other than FullDay or HalfDay, including unknown values, maps to hourly.
            timeOff.RequestedFor = period == Constants.RequestPeriod.FullDay ? "full_day" :
               period == Constants.RequestPeriod.HalfDay ? "half_day" :
               "hourly";

            // For full-day rows without specific dates, the displayed end date is one day earlier.
            // This mirrors FromModel, where EndDate is set to StartDate plus the number of days.
            if (period == Constants.RequestPeriod.FullDay)
            {
                // A null column would throw on Trim if SafeDbString could return null. The check
                // at 409 has no Trim.
                if (string.IsNullOrEmpty(timeOffRow.SafeDbString("dates_requested").Trim()))
                {
                    timeOff.EndDate = timeOffRow.SafeDbDateTime("end_date").AddDays(-1).ToString("yyyy-MM-dd");
                }
            }

            // dates_requested holds a JSON array of strings. It is parsed only when present, and
            // text that is not such an array makes DeserializeObject throw.
            if (!string.IsNullOrEmpty(timeOffRow.SafeDbString("dates_requested")))
            {
                timeOff.DateRequested = JsonConvert.DeserializeObject<List<string>>(timeOffRow.SafeDbString("dates_requested"));
            }
            timeOff.Payroll = new GenericItem
            {
                Id = timeOffRow.SafeDbInt("category_id").ToString(),
                Name = timeOffRow.SafeDbString("Category"),
            };

            timeOff.SecurityObj = new Model.Json.Security();
            timeOff.SecurityObj.Read = true;
            timeOff.SecurityObj.Write = !isReadOnly;
            timeOff.SecurityObj.Append = !isReadOnly;
            timeOff.SecurityObj.Delete = IsDeleteAllowed(stageId, timeOffRow.SafeDbInt("status_id"));

            return timeOff;
        }

        /// <summary>
        /// Delete is allowed only for an Incomplete request at stage 1. For example, stage 1 with
        /// status Incomplete gives true, while stage 0 with the same status gives false.
        /// </summary>
        private static bool IsDeleteAllowed(int stageId, int status)
        {
            if (status == (int)BusinessLayer.Framework.Constants.Status.Incomplete && stageId == 1)
            {
                return true;
            }
            return false;
        }
    }
}
