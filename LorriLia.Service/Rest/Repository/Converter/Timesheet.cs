/*
 * Converts timesheets between database rows, the business-layer TimesheetInfo and the JSON
 * TimesheetSummary. The row variant works like the expense summary converter: it asks CommonDB for
 * the read-only state, turns it into rights, and adds the hours total and mode. The TimesheetInfo
 * variant uses a different date format and adds the creation time and creator.
 */
using System;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.BusinessLayer.TE.Expense;
using LorriLia.Utils;
using System.Data;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.DBLayer.TE;

namespace LorriLia.Service.Rest.Repository.Converter
{
    public class Timesheet
    {
        public static Model.Json.TimesheetSummary ToModel(DataRow timesheetRow, ConfigureInfo configureInfo)
        {
            var stageId = timesheetRow.SafeDbInt("stageId");
            var commonDb = new CommonDB();
            // Stage 0 is checked by the caller and the admin flag, and other stages by stage id
            // alone. Read is always granted, and the other three rights follow this one flag.
            var isReadonly = (stageId == 0) ? commonDb.GetTeReadonly(timesheetRow.SafeDbInt("itemId"), configureInfo.UserId, ApplicationType.Timesheet, configureInfo.IsAdmin)
        : commonDb.GetTeReadonly(timesheetRow.SafeDbInt("itemId"), ApplicationType.Timesheet, stageId);
            // ToDate is the day before the stored weekEnding, so a weekEnding seven days after
            // weekStarting gives a ToDate six days after FromDate.
            var timesheetSummary = new Model.Json.TimesheetSummary
            {
                Id = Util.EncryptSerial(OCServiceType.Timesheet, timesheetRow.SafeDbInt("itemId")),
                FromDate = timesheetRow.SafeDbDateTime("weekStarting").ToString("yyyy-MM-dd"),
                ToDate = timesheetRow.SafeDbDateTime("weekEnding").AddDays(-1).ToString("yyyy-MM-dd"),
                EmployeeId = Util.EncryptSerial(OCServiceType.Employee, timesheetRow.SafeDbInt("userId")),
                CreatedByUserName = timesheetRow.SafeDbString("userFullName"),
                Status = timesheetRow.SafeDbString("status"),
                TotalHours = timesheetRow.SafeDbDouble("totalValue"),
                StageId = timesheetRow.SafeDbInt("stageId"),
                Mode = timesheetRow.SafeDbString("mode"),
                SecurityObj = new Model.Json.Security
                {
                    Read = true,
                    Write = (!isReadonly),
                    Append = (!isReadonly),
                    Delete = (!isReadonly)
                }
            };

            return timesheetSummary;
        }
        public static Model.Json.TimesheetSummary ToModel(TimesheetInfo timesheetInfo, ConfigureInfo configureInfo)
        {
            var sid = Util.EncryptSerial(OCServiceType.Timesheet, timesheetInfo.TimesheetId);
            // Dates here use the MMM dd, yyyy form rather than yyyy-MM-dd. CreatedDate is
            // converted to UTC and written in the universal sortable u pattern, which ends in Z.
            var timesheetSummary = new Model.Json.TimesheetSummary
            {
                Id = Util.EncryptSerial(OCServiceType.Timesheet, timesheetInfo.TimesheetId),
                FromDate = timesheetInfo.FromDate.Date.ToString("MMM dd, yyyy"),
                ToDate = timesheetInfo.ToDate.Date.ToString("MMM dd, yyyy"),
                CreatedByUserName = timesheetInfo.UserName,
                TotalHours = timesheetInfo.GetTimeDurationTotal(),
                CreatedDate = timesheetInfo.CreatedTimestamp.ToUniversalTime().ToString("u"),
                CreatedUserSid = Util.EncryptSerial(OCServiceType.Employee, timesheetInfo.UserId)
            };
            return timesheetSummary;
        }

        /// <summary>
        /// Dates pass through ConvertFromUtcStringToDb with the caller's settings. The owner and
        /// group come from configureInfo, not the model, and a missing KindOfTs defaults to 1.
        /// </summary>
        public static TimesheetInfo FromModel(Model.Json.TimesheetSummary timesheetModel, ConfigureInfo configureInfo)
        {
            var timesheetInfo = new TimesheetInfo
            {
                FromDate = Util.ConvertFromUtcStringToDb(timesheetModel.FromDate, configureInfo),
                ToDate = Util.ConvertFromUtcStringToDb(timesheetModel.ToDate, configureInfo),
                UserId = configureInfo.UserId,
                GroupId = configureInfo.GroupId,
                CreatedTimestamp = DateTime.Now,
                KindOfTimesheet = timesheetModel.KindOfTs ?? 1
            };
            return timesheetInfo;
        }

    }
}
