/*
 * Converts timesheet detail records both ways between the business-layer TimesheetDetailInfo and
 * the JSON REST model. ToModel turns numeric ids into serials with Util.EncryptSerial and formats
 * database times as UTC strings using the caller's ConfigureInfo. FromModel reverses this: it
 * decrypts serials back into ids and falls back to Constants.NotAvailable when a link serial is
 * empty or "-1". It also stamps the audit fields with the configured user and the current UTC
 * time. The isInsert flag decides whether the ids come from TimesheetSid or from the detail's own
 * Id serial.
 */
using System;

using LorriLia.BusinessLayer.TE.Timesheet;

using LorriLia.Service.Rest.Model.Json;

using LorriLia.Utils;



namespace LorriLia.Service.Rest.Repository.Converter
{
    /// <summary>
    /// Converter between model of Timesheet detail and Timesheet Detail object
    /// </summary>
    public class TimesheetDetail
    {
        /// <summary>
        /// Create RESTful model from Object 
        /// </summary>
        /// <param name="detailInfo">Timesheet detail object</param>
        /// <param name="configureInfo">Configure information object</param>
        /// <returns>Timesheet Detail model</returns>
        public static LorriLia.Service.Rest.Model.Json.TimesheetDetail ToModel(TimesheetDetailInfo detailInfo, ConfigureInfo configureInfo)
        {
            string timesheetSid = Util.EncryptSerial(OCServiceType.Timesheet, detailInfo.TimesheetId);
            // An optional link (account, project, service item, payroll) whose id equals
            // Constants.NotAvailable becomes "" rather than an encrypted serial. Id packs
            // TimesheetId and TimesheetDetailId into one serial, and FromModel unpacks it in that
            // order. BreakTime with format "##.##" gives "1.5" for 1.5 but "" for 0, which
            // FromModel reads back as 0. IsBillable is true only for an exact "Y".
            LorriLia.Service.Rest.Model.Json.TimesheetDetail myModel = new LorriLia.Service.Rest.Model.Json.TimesheetDetail
            {
                AccountSid = detailInfo.AccountId == Constants.NotAvailable ? "" : Util.EncryptSerial(OCServiceType.Account, detailInfo.AccountId),
                AccountName = detailInfo.AccountName,
                ProjectSid = detailInfo.ProjectId == Constants.NotAvailable ? "" : Util.EncryptSerial(OCServiceType.Project, detailInfo.ProjectId),
                ProjectName = detailInfo.ProjectName,
                ServiceItemSid = detailInfo.TaskId == Constants.NotAvailable ? "" : Util.EncryptSerial(OCServiceType.ServiceItem, detailInfo.TaskId),
                ServiceItemName = detailInfo.TaskName,
                PayrollSid = detailInfo.PayrollCategoryId == Constants.NotAvailable ? "" : Util.EncryptSerial(OCServiceType.ServiceBillingCode, detailInfo.PayrollCategoryId),
                PayrollName = detailInfo.PayrollCode,
                TaskDate = detailInfo.TaskDate.ToString("yyyy-MM-dd"),
                TimeDuration = detailInfo.TimeDuration,
                CheckInTime = Util.ConvertFromDbToUtcString(detailInfo.CheckIntime, configureInfo),
                CheckOutTime = Util.ConvertFromDbToUtcString(detailInfo.CheckOuttime, configureInfo),
                BreakTime = detailInfo.BreakTime.ToString("##.##"),
                CreatedDate = Util.ConvertFromDbToUtcString(detailInfo.CreatedByTimestamp, configureInfo),
                CreatedUserSid = Util.EncryptSerial(OCServiceType.Users, detailInfo.CreatedByUserId),
                Description = detailInfo.Description,
                ModifiedDate = Util.ConvertFromDbToUtcString(detailInfo.ModifiedByTimestamp, configureInfo),
                ModifiedUserSid = Util.EncryptSerial(OCServiceType.Users, detailInfo.ModifiedByUserId),
                Id = Util.EncryptSerial(OCServiceType.TimesheetDetail, detailInfo.TimesheetId, detailInfo.TimesheetDetailId),
                TimesheetSid = timesheetSid,
                IsBillable = detailInfo.IsBillable == "Y"
            };
            return myModel;
        }

        /// <summary>
        /// Converter RESTful model to Timesheet Detail object
        /// </summary>
        /// <param name="detailModel">Timesheet Detail object</param>
        /// <param name="configureInfo">Configure information object</param>
        /// <param name="isInsert">Insert or update from/to database</param>
        /// <returns>Timesheet Detail object</returns>
        public static TimesheetDetailInfo FromModel(LorriLia.Service.Rest.Model.Json.TimesheetDetail detailModel, ConfigureInfo configureInfo, bool isInsert)
        {
            // sType is only an out target here; its decrypted value is never read.
            OCServiceType sType;
            int objId, parentObjectId;
            // An insert has no detail serial yet, so only the parent timesheet is read from
            // TimesheetSid, or -1 when it is empty. An update decodes Id, which yields the
            // timesheet id as objId and the detail id as parentObjectId.
            if (isInsert)
            {
                if (string.IsNullOrEmpty(detailModel.TimesheetSid))
                {
                    objId = -1;
                    parentObjectId = -1;
                }
                else
                {
                    Util.DecryptSerial(detailModel.TimesheetSid, out sType, out objId, out parentObjectId);
                }
            }
            else
            {
                Util.DecryptSerial(detailModel.Id, out sType, out objId, out parentObjectId);
            }

            // These copies are needed because objId and parentObjectId are reused as scratch
            // outputs by every decrypt call below.
            int timesheetId = objId;
            int timesheetDetailId = parentObjectId;

            // Each link starts as Constants.NotAvailable and is replaced only when the serial is
            // non-empty and not "-1". This matches how ToModel emits "" for missing links.
            int accountId = Constants.NotAvailable;
            if (!string.IsNullOrEmpty(detailModel.AccountSid) && detailModel.AccountSid != "-1")
            {
                Util.DecryptSerial(detailModel.AccountSid, out sType, out objId, out parentObjectId);
                accountId = objId;
            }
            int projectId = Constants.NotAvailable;
            if (!string.IsNullOrEmpty(detailModel.ProjectSid) && detailModel.ProjectSid != "-1")
            {
                Util.DecryptSerial(detailModel.ProjectSid, out sType, out objId, out parentObjectId);
                projectId = objId;
            }
            int taskId = Constants.NotAvailable;
            if (!string.IsNullOrEmpty(detailModel.ServiceItemSid) && detailModel.ServiceItemSid != "-1")
            {
                Util.DecryptSerial(detailModel.ServiceItemSid, out sType, out objId, out parentObjectId);
                taskId = objId;
            }
            int payrollId = Constants.NotAvailable;
            if (!string.IsNullOrEmpty(detailModel.PayrollSid) && detailModel.PayrollSid != "-1")
            {
                Util.DecryptSerial(detailModel.PayrollSid, out sType, out objId, out parentObjectId);
                payrollId = objId;
            }

            // With no creator serial, the current user is used. On insert the current user is used
            // even when a serial is sent; on update the decoded creator id is kept.
            int createdByUserSid = configureInfo.UserId;
            if (!string.IsNullOrEmpty(detailModel.CreatedUserSid) && detailModel.CreatedUserSid != "-1")
            {
                Util.DecryptSerial(detailModel.CreatedUserSid, out sType, out objId, out parentObjectId);
                createdByUserSid = isInsert ? configureInfo.UserId : objId;
            }
            // The modifier ends up as configureInfo.UserId in every branch, and the decrypted
            // value is not applied.
            int modifiedByUserSid = configureInfo.UserId;
            if (!string.IsNullOrEmpty(detailModel.ModifiedUserSid) && detailModel.ModifiedUserSid != "-1")
            {
                Util.DecryptSerial(detailModel.ModifiedUserSid, out sType, out objId, out parentObjectId);
                modifiedByUserSid = configureInfo.UserId;
            }

            TimesheetDetailInfo myInfo = new TimesheetDetailInfo();
            myInfo.TimesheetId = timesheetId;
            myInfo.AccountId = accountId;

            myInfo.ProjectId = projectId;
            myInfo.PayrollCategoryId = payrollId;
            myInfo.TimeDuration = detailModel.TimeDuration;
            myInfo.Description = detailModel.Description;
            myInfo.CreatedByUserId = createdByUserSid;
            // Both timestamps are set to the current UTC time; CreatedDate and ModifiedDate from
            // the model are not read.
            myInfo.CreatedByTimestamp = DateTime.UtcNow;
            myInfo.ModifiedByTimestamp = DateTime.UtcNow;
            myInfo.ModifiedByUserId = modifiedByUserSid;
            myInfo.TaskDate = Util.GetDatePartFromUtcString(detailModel.TaskDate);

            myInfo.BreakTime = string.IsNullOrEmpty(detailModel.BreakTime) ? 0 : Convert.ToDouble(detailModel.BreakTime);
            // This maps the boolean back to the "Y"/"N" flag that ToModel compares against.
            myInfo.IsBillable = Convert.ToBoolean(detailModel.IsBillable) ? "Y" : "N";
            myInfo.TaskId = taskId;
            myInfo.CheckIntime = Util.ConvertFromUtcStringToDb(detailModel.CheckInTime, configureInfo);
            myInfo.CheckOuttime = Util.ConvertFromUtcStringToDb(detailModel.CheckOutTime, configureInfo);
            // The detail id is set only for updates; on insert it keeps its default value.
            if (!isInsert) myInfo.TimesheetDetailId = timesheetDetailId;

            return myInfo;
        }
    }
}
