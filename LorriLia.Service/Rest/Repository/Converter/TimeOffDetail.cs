/*
 * Converts time-off requests between TimeOffInfo and the JSON TimeOffDetail. It works out security
 * flags for the outgoing model and, for incoming data, derives the request period and end date
 * from the hours. Eight hours count as one day in both directions.
 */
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using LorriLia.BusinessLayer.TE.TimeOff;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.TE;
using static LorriLia.BusinessLayer.Framework.Constants;
using Constants = LorriLia.BusinessLayer.TE.TimeOff.Constants;

namespace LorriLia.Service.Rest.Repository.Converter
{
    public class TimeOffDetail
    {
        /// <summary>
        /// The read-only state comes from the database first, through CommonDB. Then the fields are
        /// copied over, and the security flags are set at the end from that state and the stage.
        /// </summary>
        public static Model.Json.TimeOffDetail ToModel(TimeOffInfo timeOffInfo, BusinessLayer.Framework.Profile.TimeOffGroupProfile profile, int stageId, ConfigureInfo configureInfo)
        {
            var teDB = new CommonDB();
            // A stageId of 0 checks read-only access against the current user and their admin
            // flag. Any other stage checks against that stage only.
            var isReadOnly = stageId == 0 ? teDB.GetTeReadonly(timeOffInfo.TimeOffId, configureInfo.UserId, ApplicationType.TimeOff, configureInfo.IsAdmin) :
                teDB.GetTeReadonly(timeOffInfo.TimeOffId, ApplicationType.TimeOff, stageId);
            var timeOffRequest = new Model.Json.TimeOffDetail();
            timeOffRequest.Id = Util.EncryptSerial(OCServiceType.TimeOff, timeOffInfo.TimeOffId);
            timeOffRequest.StartDate = timeOffInfo.StartDate.ToString("yyyy-MM-dd");
            timeOffRequest.EndDate = timeOffInfo.EndDate.ToString("yyyy-MM-dd");
            timeOffRequest.StartTime = timeOffInfo.StartTime.ToString("HH:mm");
            timeOffRequest.CreatedUserSid = Util.EncryptSerial(OCServiceType.User, timeOffInfo.UserId);
            timeOffRequest.CreatedByUserName = timeOffInfo.UserFullName;
            timeOffRequest.Payroll = new GenericItem
            {
                Id = timeOffInfo.CategoryId.ToString(),
                Name = timeOffInfo.Category,
            };

            // Profiles that count in days give only TotalDays, and the others give only
            // TotalHours. For example, 16 hours gives TotalDays 2.
            if (profile.IsTimeOffDay)
            {
                timeOffRequest.TotalDays = timeOffInfo.Hours / 8;
            }
            else
            {
                timeOffRequest.TotalHours = timeOffInfo.Hours;
            }

            timeOffRequest.Description = timeOffInfo.Description;
            if (!string.IsNullOrEmpty(timeOffInfo.DatesRequested))
            {
                // DatesRequested is stored as a JSON array of strings. It is parsed only when it
                // is not null or empty, and otherwise DateRequested keeps its default.
                timeOffRequest.DateRequested = JsonConvert.DeserializeObject<List<string>>(timeOffInfo.DatesRequested);
            }
            // Any period that is neither full day nor half day is reported as "hourly".
            timeOffRequest.RequestedFor = timeOffInfo.RequestPeriod == (int)Constants.RequestPeriod.FullDay ? "full_day" :
                timeOffInfo.RequestPeriod == (int)Constants.RequestPeriod.HalfDay ? "half_day" :
                "hourly";

            timeOffRequest.SecurityObj = new Model.Json.Security();
            timeOffRequest.SecurityObj.Read = true;
            timeOffRequest.SecurityObj.Write = !isReadOnly;
            timeOffRequest.SecurityObj.Append = !isReadOnly;
            // Delete is granted only when the request is Incomplete and the stage is 1. Every
            // other pair gives false.
            timeOffRequest.SecurityObj.Delete = IsDeleteAllowed(stageId, timeOffInfo.StatusId);

            return timeOffRequest;
        }

        private static bool IsDeleteAllowed(int stageId, int status)
        {            
            if (status == (int)BusinessLayer.Framework.Constants.Status.Incomplete && stageId == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The period is chosen by hours: 8 or more is full day, exactly 4 is half day, and
        /// anything else is hourly. For example, TotalDays 2 gives 16 hours, which is full day, and
        /// EndDate becomes StartDate plus 2 days. The EndDate the client sent is replaced in this
        /// case. 2 hours gives hourly.
        /// </summary>
        public static TimeOffRequestInfo FromModel(Model.Json.TimeOffDetail timeOffDetail, ConfigureInfo configureInfo)
        {
            var timeOffInfo = new TimeOffRequestInfo();
            timeOffInfo.StartDate = Convert.ToDateTime(timeOffDetail.StartDate);
            timeOffInfo.EndDate = Convert.ToDateTime(timeOffDetail.EndDate);
            if (timeOffDetail.TotalDays > 0)
            {
                // This writes the derived hours back into the incoming timeOffDetail, so the
                // caller's object changes too.
                timeOffDetail.TotalHours = timeOffDetail.TotalDays * 8;
            }
            if (timeOffDetail.TotalHours >= 8)
            {
                timeOffInfo.RequestPeriod = (int)Constants.RequestPeriod.FullDay;
                timeOffInfo.EndDate = timeOffInfo.StartDate.AddDays(timeOffDetail.TotalHours/8);
            }
            else if(timeOffDetail.TotalHours == 4)
            {
                timeOffInfo.RequestPeriod = (int)Constants.RequestPeriod.HalfDay;
            }
            else
            {
                timeOffInfo.RequestPeriod = (int)Constants.RequestPeriod.Hourly;
            }
            // StartDate, EndDate and StartTime are parsed with Convert.ToDateTime, which throws a
            // FormatException on strings it cannot read.
            timeOffInfo.StartTime = Convert.ToDateTime(timeOffDetail.StartTime);            
            timeOffInfo.UserId = configureInfo.UserId;
            timeOffInfo.Organization = configureInfo.GroupId;
            // Payroll must not be null, and its Id must be numeric.
            timeOffInfo.CategoryId = Convert.ToInt32(timeOffDetail.Payroll.Id);
            timeOffInfo.Hours = timeOffInfo.TotalHours = timeOffDetail.TotalHours;
            timeOffInfo.Description = timeOffDetail.Description;
            // An empty or null list of dates is stored as an empty string rather than "[]".
            timeOffInfo.DatesRequestedJson = (timeOffDetail.DateRequested != null && timeOffDetail.DateRequested.Count > 0) ? JsonConvert.SerializeObject(timeOffDetail.DateRequested) : string.Empty;
            
            return timeOffInfo;
        }

        private static bool IsDeleteAllowed(ConfigureInfo configureInfo, BusinessLayer.Desktop.Tasks.TaskInfo taskInfo)
        {
            if (configureInfo.IsAdminOrCreator(taskInfo.TaskOwnerId))
            {
                return true;
            }
            if (configureInfo.IsAllowed(AccessFunction.Write) && taskInfo.AccessDelete)
            {
                return false;
            }
            return true;
        }

        private static bool IsReadOnly(ConfigureInfo configureInfo, BusinessLayer.Desktop.Tasks.TaskInfo taskInfo)
        {
            if (taskInfo.AssignedUsers.Find(x => x.UserId == configureInfo.UserId) != null || configureInfo.IsAdminOrCreator(taskInfo.TaskOwnerId))
            {
                return false;
            }
            if (configureInfo.IsAllowed(AccessFunction.Write) && taskInfo.AccessWrite)
            {
                return true;
            }
            return false;
        }
    }
}
