/*
 * Reads, creates, updates and deletes a single time-off request for the REST layer. Reads and
 * changes decode the encrypted serial and run CheckUrlSecurity on the time-off id.
 * Converter.TimeOffDetail maps between the JSON model and the business TimeOffRequestInfo.
 * Creating a request validates the model, checks the category balance and stores the request;
 * then, only when a real id comes back, it adds a calendar event for calendar-visible categories
 * and starts the submit workflow, which also mails the approver. Update and Delete work out the
 * caller's workflow stage and refuse the change when the request is read-only for that stage.
 */
using LorriLia.BusinessLayer.Account;
using static LorriLia.BusinessLayer.BusinessConstants;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.TE;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.Service.Rest.Repository
{
    public class TimeOffDetailRepository : Repository<TimeOffDetail>
    {
        public TimeOffDetailRepository(string userId, string groupId) : base(userId, groupId) { }
        public TimeOffDetailRepository(string userId, string groupId, object item) : base(userId, groupId, item) { }


        protected override TimeOffDetail GetDataByKey(ConfigureInfo configureInfo, string sid, out string eTag)
        {
            try
            {
                // The serial carries a service type, the time-off id and a third value that is
                // passed on to the model as taskId. Unlike in Update, the decoded type is not
                // checked here.
                Util.DecryptSerial(sid, out OCServiceType st, out int Id, out int taskId);
                var toId = Id;

                SecurityObjectDB securityDB = new SecurityObjectDB();
                // The security check runs before the record is read. CheckUrlSecurity is relied on
                // to throw when the caller may not see this time-off, and the catch below turns
                // that into a bad request.
                securityDB.CheckUrlSecurity(ObjectType.TimeOffIndex, configureInfo, toId, configureInfo.UserId, false);

                var timeoffInfo = new TimeOffDB().GetTimeOffInfo(toId);
                var timeoffGroupProfile = new ProfileDB().GetTimeOffGroupProfile(configureInfo.GroupId);

                var InputMode = (BusinessLayer.TE.TimeOff.Constants.RequestPeriod)timeoffInfo.RequestPeriod;
                // For daily requests with no specific dates listed, the end date is moved back one
                // day before conversion. The submit mail makes the same adjustment for daily
                // requests; for example, an end date of the 6th is shown as the 5th.
                if (InputMode == BusinessLayer.TE.TimeOff.Constants.RequestPeriod.DAILY)
                {
                    if (String.IsNullOrEmpty(timeoffInfo.DatesRequested.Trim()))
                    {
                        timeoffInfo.EndDate = timeoffInfo.EndDate.AddDays(-1);
                    }
                }

                TimeOffDetail timeOffModel = Converter.TimeOffDetail.ToModel(timeoffInfo, timeoffGroupProfile, taskId, configureInfo);
                // The ETag is computed over a one-item list because GetETag takes a list.
                eTag = GetETag(new List<TimeOffDetail> { timeOffModel });
                return timeOffModel;
            }
            catch (Exception ex)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }

        protected override string Insert(TimeOffDetail timeoffDetail, ConfigureInfo configureInfo)
        {
            try
            {
                // The checks run in a fixed order, and the message of the first failed check is
                // the one returned to the client. A missing Payroll and a category Id of "-1" both
                // count as no category selected.
                if (timeoffDetail.Payroll == null || timeoffDetail.Payroll.Id == "-1")
                {
                    throw new Exception("Please select a time off category.");
                }

                var timeoffGroupProfile = new ProfileDB().GetTimeOffGroupProfile(configureInfo.GroupId);

                // Specific dates are demanded only when the group profile uses date input mode.
                if (timeoffGroupProfile.IsInputModeDates && timeoffDetail.DateRequested == null)
                {
                    throw new Exception("Please select the dates for time off request.");
                }

                if (string.IsNullOrEmpty(timeoffDetail.StartDate) || string.IsNullOrEmpty(timeoffDetail.EndDate))
                {
                    throw new Exception("Please select the start and end date.");
                }

                // Any RequestedFor value other than "full_day", null included, needs a start time.
                // "hourly" also needs TotalHours above zero.
                if (timeoffDetail.RequestedFor != "full_day" && string.IsNullOrEmpty(timeoffDetail.StartTime))
                {
                    throw new Exception("Please select the start time.");
                }

                if (timeoffDetail.RequestedFor == "hourly" && timeoffDetail.TotalHours <= 0)
                {
                    throw new Exception("Please enter the number of hours.");
                }

                if (string.IsNullOrEmpty(timeoffDetail.Description))
                {
                    throw new Exception("Please enter a reason.");
                }


                var timeoffInfo = Converter.TimeOffDetail.FromModel(timeoffDetail, configureInfo);

                var commonDB = new CommonDB();
                DataTable results = commonDB.GetTimeoffPayrolls(configureInfo.GroupId, configureInfo.UserId);
                // The user's time-off payroll rows are filtered by category id with a DataTable
                // expression. If the category is not among them, no balance check runs at all.
                DataRow[] Arr = results.Select("payrollCategoryId=" + timeoffInfo.CategoryId.ToString());
                if (Arr.Length != 0)
                {
                    double totalbalance = Util.FinalTimeOffBalanceInHours(timeoffInfo.CategoryId, timeoffInfo.UserId, configureInfo.GroupId);
                    bool allowNegativeTimeBalance = Arr[0].SafeDbBool("allowNegativeBalance", false, false);
                    // Worked example: a balance of 6 hours and a request of 8 hours give -2, which
                    // is refused unless the matching payroll row allows a negative balance.
                    if (totalbalance - timeoffInfo.Hours < 0 && !allowNegativeTimeBalance)
                    {
                        throw new Exception("You do not have sufficient balance please contact your admin");
                    }
                }

                var timeoffId = new TimeOffDB().InsertTimeOffRequest(timeoffInfo);
                // The stored id is set on timeoffInfo before it is passed to the calendar and
                // workflow steps.
                timeoffInfo.Id = timeoffId;

                //Get the payroll list to which it is displayed calendar
                var payrolls = new CommonDB().GetActivePayrollListByType(configureInfo.GroupId, BusinessLayer.TE.Timesheet.PayrollCategoryType.TimeOff.ToString());

                // NotAvailable marks an insert that produced no id. In that case no event or
                // workflow is created, but an encrypted serial of that value is still returned.
                if (timeoffId != Constants.NotAvailable)
                {
                    foreach (var item in payrolls)
                    {
                        // At most one calendar insert happens: for the first active time-off
                        // payroll that matches the category and has ShowInCalendar set.
                        if (item.PayrollCategoryId == timeoffInfo.CategoryId && item.ShowInCalendar)
                        {
                            InsertCalendarEvent(timeoffId.ToString(), timeoffInfo, configureInfo);

                            break;
                        }
                    }

                    // The workflow is set up whether or not a calendar event was added.
                    InsertWorkflowForSubmit(configureInfo, timeoffInfo, timeoffId);
                }
                return Util.EncryptSerial(OCServiceType.TimeOff, timeoffId, 0);
            }
            catch (Exception ex)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }
        /// <summary>
        /// Starts the Submit step of the time-off workflow for the new request and mails the user
        /// it is routed to. If the group has no time-off workflow definition, NoWorkflow and
        /// NotAvailable are used both for the actions lookup and in the stored WorkflowInfo. The
        /// stage always starts at 1, and the request's start and end dates fill the period fields.
        /// </summary>
        private static void InsertWorkflowForSubmit(ConfigureInfo configureInfo, BusinessLayer.TE.TimeOff.TimeOffRequestInfo timeoffInfo, int timeoffId)
        {
            //Submit 
            WorkflowDB workflowDB = new WorkflowDB();
            var workflowDefinitionInfo = workflowDB.GetWorkflowDefinitionInfo(configureInfo.GroupId, configureInfo.UserId,
                Convert.ToInt32(ApplicationType.TimeOff));
            BusinessLayer.Framework.Workflow.WorkflowActions workflowActions = new BusinessLayer.Framework.Workflow.WorkflowActions(
                workflowDB.GetWorkflowActions(Convert.ToInt32(ApplicationType.TimeOff), (int)WorkflowState.Submitted,
                    workflowDefinitionInfo == null ? BusinessLayer.Framework.Workflow.WorkflowType.NoWorkflow : workflowDefinitionInfo.WorkflowType,
                    -1, workflowDefinitionInfo == null ? Constants.NotAvailable : workflowDefinitionInfo.WorkflowDefinitionId));

            BusinessLayer.Framework.Workflow.WorkflowAction action = BusinessLayer.Framework.Workflow.WorkflowAction.Submit;

            // The route-to user comes from the actions for Submit. That user's basic info supplies
            // the recipient address and the first and last names placed in the mail.
            var routeTo = workflowActions.GetRouteToUserId(action);
            BusinessLayer.Framework.Workflow.WorkflowInfo workflowInfo = new BusinessLayer.Framework.Workflow.WorkflowInfo
            {
                UserId = timeoffInfo.UserId,
                ApplicationId = Convert.ToInt32(ApplicationType.TimeOff),
                ObjectId = timeoffId,
                ActionId = Convert.ToInt32(action),
                WorkflowTypeId = workflowDefinitionInfo == null ? (int)BusinessLayer.Framework.Workflow.WorkflowType.NoWorkflow : (int)workflowDefinitionInfo.WorkflowType,
                WorkflowDefinitionId = workflowDefinitionInfo == null ? Constants.NotAvailable : workflowDefinitionInfo.WorkflowDefinitionId,
                RouteToUserId = routeTo,
                StageId = 1,
                ItemUserId = configureInfo.UserId,
                WeekStartingDate = timeoffInfo.StartDate,
                PeriodEndDate = timeoffInfo.EndDate
            };

            // Any nonzero result from SetupUserWorkflow counts as failure. The exception is thrown
            // before the mail is built, so no mail goes out.
            if (workflowDB.SetupUserWorkflow(workflowInfo, configureInfo, timeoffInfo.TotalHours, timeoffInfo.Description) != 0)
            {
                throw new Exception(new LorriLia.Utils.OCResources()["User Workflow Setup failed"]);
            }

            var userInfoDB = new DBLayer.Account.UserInfoDB();
            BasicUserInfo routeToUserInfo = userInfoDB.GetUserBasicInfo(routeTo, configureInfo.GroupId);
            string routeToEmail = routeToUserInfo.EmailAddress;
            string routeToFirstname = routeToUserInfo.FirstName;
            string routeToLastname = routeToUserInfo.LastName;

            // The sender address and name come from the account's template sender, not from the
            // requesting user.
            LorriLia.Component.EMail.EmailAddressInfo sender = new AccountDB().GetTemplateEmailSender(configureInfo.AccountId);

            var templateTimeOffMail = new BusinessLayer.Template.TemplateTimeOffMail
            {
                StandardTemplateNameId = BusinessLayer.Template.TemplateNameId.TimeOffRequestSentInfo,
                TimeOffStartDate = timeoffInfo.StartDate,
                TimeOffEndDate = timeoffInfo.RequestPeriod == (int)BusinessLayer.TE.TimeOff.Constants.RequestPeriod.DAILY ? timeoffInfo.EndDate.AddDays(-1) : timeoffInfo.EndDate,
                TimeOffIsHourly = (timeoffInfo.RequestPeriod == (int)BusinessLayer.TE.TimeOff.Constants.RequestPeriod.DAILY) ? false : true,
                TimeOffStartTime = timeoffInfo.StartTime,
                TimeOffHours = timeoffInfo.TotalHours,
                TimeOffDescription = timeoffInfo.Description,
                TimeOffStatus = timeoffInfo.Status.ToString(),
                TimeOffObj = timeoffInfo,

                // Fill mail header
                UserId = timeoffInfo.UserId,
                GroupId = configureInfo.GroupId,
                SendEmailTo = routeToEmail,
                FullName = configureInfo.Name,

                // Fill mail body
                FromEmail = sender.Email,
                FromName = sender.Name,
                SenderFirstName = routeToFirstname,
                SenderLastName = routeToLastname
            };

            new DBLayer.Template.TemplateDB().SendTimeOffTemplateEmail(templateTimeOffMail, configureInfo);
        }

        /// <summary>
        /// Creates one calendar event for each row GetTimeOffInfoForEvent returns for ids, and
        /// stores each new event id on the time-off request. Each row supplies the event name,
        /// user, label, description and status; the start and end come from timeOffInfo.
        /// </summary>
        protected void InsertCalendarEvent(string ids, BusinessLayer.TE.TimeOff.TimeOffRequestInfo timeOffInfo, ConfigureInfo configureInfo)
        {
            var resource = new OCResources();
            var timeOffType = string.Empty;
            var dts = new TimeOffDB().GetTimeOffInfoForEvent(ids, configureInfo.GroupId);
            var dtTimeoff = dts.Tables[0];
            for (int i = 0; i < dtTimeoff.Rows.Count; i++)
            {
                var newEvent = new BusinessLayer.Desktop.EventInfo();
                // A fresh timestamp is taken for each row and passed by reference to InsertEvent.
                var addLoopTime = DateTime.Now;
                newEvent.EventName = dtTimeoff.Rows[i]["EventName"].ToString();
                newEvent.EventUserId = Convert.ToInt32(dtTimeoff.Rows[i]["user_id"]);
                newEvent.StartDatetime = timeOffInfo.StartDate;
                newEvent.EndDatetime = timeOffInfo.EndDate;
                // A DBNull label is stored as -1.
                newEvent.LabelId = Convert.IsDBNull(dtTimeoff.Rows[i]["label_id"]) ? -1 : Convert.ToInt32(dtTimeoff.Rows[i]["label_id"]);
                newEvent.EventType = EventType.TimeOff;
                newEvent.TimezoneId = configureInfo.UserTzInfo.TimeZoneId;
                newEvent.ModifiedByUserId = newEvent.CreatedByUserId = configureInfo.UserId;
                newEvent.EventGroupId = configureInfo.GroupId;
                // Add timeoff details on event Description
                if (timeOffInfo.RequestPeriod == (int)BusinessLayer.TE.TimeOff.Constants.RequestPeriod.DAILY)
                    timeOffType = resource[" For Fullday"];
                else
                {
                    // For any period other than daily, the end time is the start plus Hours. For
                    // example, a 9:00 start with 4 hours ends at 13:00.
                    newEvent.EndDatetime = newEvent.StartDatetime.AddHours(timeOffInfo.Hours);
                    if (timeOffInfo.RequestPeriod == (int)BusinessLayer.TE.TimeOff.Constants.RequestPeriod.HALF)
                        timeOffType = resource[" Halfday"];
                    else
                        timeOffType = string.Format("From {0} for {1} hours", timeOffInfo.StartTime.ToString("hh:mm tt"), timeOffInfo.Hours);
                }

                // The description is HTML: the row's description, the period text and the row's
                // status, separated by <br/> breaks.
                newEvent.EventDescription = string.Format("{0}<br/>\r\n{1}.<br/>\r\n Status: {2}", dtTimeoff.Rows[i]["description"],
                   timeOffType, dtTimeoff.Rows[i]["status"]);

                var insertedEventId = new CalendarDB().InsertEvent(newEvent, configureInfo, ref addLoopTime, true);
                // ids is parsed back to an int, so it must hold one numeric id. Every row records
                // its event against that same request.
                new TimeOffDB().UpdateTimeOffEventId(Convert.ToInt32(ids), insertedEventId);
            }

        }

        /// <summary>
        /// Update rejects serials of any other service type, then runs the same security and
        /// read-only checks as Delete before writing. Exceptions here are rethrown as they are
        /// rather than wrapped in a bad-request response.
        /// </summary>
        protected override void Update(TimeOffDetail timeOffDetail, ConfigureInfo configureInfo, string id)
        {
            try
            {
                // The model is converted before the serial is decoded, so conversion errors are
                // reported ahead of a wrong id type.
                var timeoffInfo = Converter.TimeOffDetail.FromModel(timeOffDetail, configureInfo);

                Util.DecryptSerial(id, out OCServiceType serviceType, out int newId, out int eTag);
                if (serviceType != OCServiceType.TimeOff)
                {
                    throw new Exception("Incorrect type of data (id is a type of " + serviceType.ToString() + ")");
                }
                var Id = newId;
                try
                {
                    SecurityObjectDB securityDB = new SecurityObjectDB();
                    securityDB.CheckUrlSecurity(ObjectType.TimeOffIndex, configureInfo, Id, configureInfo.UserId, false);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                timeoffInfo.Id = Id;
                var commonDao = new CommonDB();
                var stageId = commonDao.GetTeStageIdForUserId(Id, configureInfo.UserId, ApplicationType.TimeOff, configureInfo);
                var isReadonly = true;
                // isReadonly starts as true, and any error in the lookup becomes a permission
                // error. The update therefore goes ahead only when the lookup succeeds and returns
                // false.
                try
                {
                    // When the stage id is 0, the check uses the user id and the admin flag;
                    // otherwise it uses the stage id.
                    isReadonly = stageId == 0 ? commonDao.GetTeReadonly(Id, configureInfo.UserId, ApplicationType.TimeOff, configureInfo.IsAdmin) :
                        commonDao.GetTeReadonly(Id, ApplicationType.TimeOff, stageId);
                }
                catch
                {
                    throw new Exception("You don't have permission to access this resource.");
                }
                if (isReadonly)
                    throw new Exception("Time off is locked for you, editing details to this time off is not possible");
                // All editable fields are written in one call, keyed by the decoded id and the
                // caller's group.
                new TimeOffDB().UpdTimeoffRequest(timeoffInfo.Id, timeoffInfo.CategoryId, timeoffInfo.UserId, timeoffInfo.StartDate, timeoffInfo.EndDate, timeoffInfo.RequestPeriod, timeoffInfo.StartTime, timeoffInfo.Hours, timeoffInfo.DatesRequestedJson, timeoffInfo.Description, configureInfo.GroupId);

            }

            catch (Exception ex)
            {
                throw ex;
            }
        }
        protected override OCServiceReturnStatus Delete(ConfigureInfo configureInfo, string serialId)
        {
            try
            {
                // Unlike Update, Delete does not check the decoded service type.
                Util.DecryptSerial(serialId, out OCServiceType serviceType, out int Id, out int eTag);
                var timeoffId = Id;
                try
                {
                    SecurityObjectDB securityDB = new SecurityObjectDB();
                    securityDB.CheckUrlSecurity(ObjectType.TimeOffIndex, configureInfo, timeoffId, configureInfo.UserId, false);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                var commonDao = new CommonDB();
                var stageId = commonDao.GetTeStageIdForUserId(timeoffId, configureInfo.UserId, ApplicationType.TimeOff, configureInfo);
                var isReadonly = true;
                // Same read-only rule as Update: the delete happens only when the lookup succeeds
                // and reports the request as editable.
                try
                {
                    isReadonly = stageId == 0 ? commonDao.GetTeReadonly(timeoffId, configureInfo.UserId, ApplicationType.TimeOff, configureInfo.IsAdmin) :
                        commonDao.GetTeReadonly(timeoffId, ApplicationType.TimeOff, stageId);
                }
                catch (Exception)
                {
                    throw new Exception("You don't have permission to access this resource.");
                }
                if (isReadonly)
                    throw new Exception("Time off is locked for you, deleting details to this time off is not possible");
                // The id is passed as a string, together with the caller's user id.
                new TimeOffDB().DeleteTimeOffRequest(timeoffId.ToString(), configureInfo.UserId);
                return OCServiceReturnStatus.Success;
            }
            catch (Exception ex)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }

        protected override string GetETag(List<TimeOffDetail> taskItems)
        {
            return Util.GetMD5(taskItems);
        }
    }
}
