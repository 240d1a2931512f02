/*
 * Lists, reads, creates and deletes employee timesheets for the REST layer, converting through
 * Converter.Timesheet. Listing first checks that the group has timesheet tasks configured, then
 * pulls an inbox, outbox or archived list from CommonDB and converts only the rows of the
 * requested page. Single reads and deletes decode the serial id and pass
 * SecurityObjectDB.CheckUrlSecurity before going further, and delete also refuses a timesheet that
 * is read-only for the user. New timesheets take their line count and kind from the group profile
 * and come back as TimeSheet serials. Exceptions in the data methods surface as bad-request
 * responses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using System.Web.Http;
using LorriLia.BusinessLayer.Account;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Framework;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Framework.Workflow;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.TE;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;
using WorkflowAction = LorriLia.BusinessLayer.Framework.Workflow.WorkflowAction;
using TimesheetGroupProfile = LorriLia.BusinessLayer.Framework.Profile.TimesheetGroupProfile;

namespace LorriLia.Service.Rest.Repository
{
    public class TimesheetRepository : Repository<TimesheetSummary>
    {
        #region <<Constructor>>
        public TimesheetRepository(string userId, string groupId)
            : base(userId, groupId) { }

        public TimesheetRepository(String userId, String groupId, Object item)
            : base(userId, groupId, item) { }
        #endregion

        #region <<Implementation of the abstarct methods inherited>>
        protected override string GetETag(List<TimesheetSummary> timesheets)
        {
            return Util.GetMD5(timesheets);
        }

        protected override List<TimesheetSummary> GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters, out PageParameter pageParameter)
        {
            try
            {
                //Get the timesheet all profile settings!
                TimesheetGroupProfile timesheetGroupEntireProfile = new ProfileDB().GetTimesheetGroupProfile(configureInfo.GroupId);
                GroupTimesheetTaskInfo groupTimesheetTasksInfo =new TimesheetDB().GetTimesheetTasksInfo(configureInfo.GroupId, timesheetGroupEntireProfile,Constants.NotAvailable);
                // A null tasks object and an empty task list both count as an unconfigured
                // application, and listing stops here.
                if (groupTimesheetTasksInfo == null || groupTimesheetTasksInfo.TimesheetTasks.Count == 0)
                {
                    throw new Exception("The administrator has not configured the timesheet application in LorriLia.");
                } 

                string categoryNameToShow = Util.GetValueFromQueryParameters(queryParameters, "category", string.Empty);
                if (categoryNameToShow == string.Empty)
                {
                    throw new Exception("Category (ex: inbox, outbox or archived) is required.");
                }

                // Ignoring case, "outbox" maps to "O" and "inbox" to "I". Any other category, such
                // as "archived" or a misspelling, leaves an empty code and turns on the archived
                // search, for which "I" is passed as the box code.
                string inBoxOrOutBox = (categoryNameToShow.ToLower() == "outbox" ? "O" : (categoryNameToShow.ToLower() == "inbox" ? "I" : string.Empty));
                bool isSearchGridInToArchived = string.IsNullOrEmpty(inBoxOrOutBox);

                TimesheetUserProfile profile = new ProfileDB().GetTimesheetUserProfile(configureInfo.UserId, configureInfo.GroupId);
                // Rows come sorted by start date, ascending. The user's
                // AutoArchiveOldTimeSheetHowManyDays setting is passed along with the archived
                // flag.
                DataSet dataSet = new CommonDB().GetInBoxOutBoxList(false, (string.IsNullOrEmpty(inBoxOrOutBox) ? "I" : inBoxOrOutBox),
                      TESortType.StartDate, OCSortDirection.ASC, isSearchGridInToArchived, configureInfo.GroupId, configureInfo.UserId,
                      ApplicationType.EmpTimesheet, profile.AutoArchiveOldTimeSheetHowManyDays, Constants.NotAvailable);

                List<TimesheetSummary> timesheetSummaryList = new List<TimesheetSummary>();
                int totalCount = dataSet.Tables[0].Rows.Count;
                int itemCount;
                pageParameter = GetPageParameter(totalCount, queryParameters, out itemCount);
                // Only the rows of the page are converted: with StartIndex 20 and itemCount 5 the
                // loop reads rows 20 to 24. Rows are indexed directly, so this relies on
                // GetPageParameter keeping StartIndex plus itemCount within totalCount.
                for (int i = pageParameter.StartIndex; i < pageParameter.StartIndex + itemCount; i++)
                {
                    DataRow item = dataSet.Tables[0].Rows[i];
                    timesheetSummaryList.Add(Converter.Timesheet.ToModel(item, configureInfo));
                }

                return timesheetSummaryList;
            }
            catch (Exception ex)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }

        /// <summary>
        /// Loads one timesheet by the id decoded from sid; a TimesheetId equal to
        /// Constants.NotAvailable on the loaded info means it was not found.
        /// </summary>
        protected override TimesheetSummary GetDataByKey(ConfigureInfo configureInfo, string sid, out string eTag)
        {
            try
            {
                OCServiceType objectType;
                int id, rv;

                Util.DecryptSerial(sid, out objectType, out id, out rv);
                int timsheetID = id;
                TimesheetInfo timesheetInfo = new TimesheetDB().GetTimesheetInfo(timsheetID, configureInfo, false);

                if (timesheetInfo.TimesheetId == Constants.NotAvailable)
                {
                    throw new Exception("Timesheet you are looking for not found in LorriLia");
                }

                try
                {
                    // Any exception from the security check is rethrown and then reported as a bad
                    // request by the outer catch, so the timesheet is returned only when the check
                    // completes.
                    SecurityObjectDB securityObjectDB = new SecurityObjectDB();
                    securityObjectDB.CheckUrlSecurity(LorriLia.BusinessLayer.BusinessConstants.ObjectType.Timesheet, configureInfo, timsheetID, configureInfo.UserId, false);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                // The ETag is a hash of the returned summary, so later edits to a timesheet
                // change it.
                TimesheetSummary timesheetModel = Converter.Timesheet.ToModel(timesheetInfo, configureInfo);
                eTag = GetETag(new List<TimesheetSummary> { timesheetModel });
                return timesheetModel;
            }
            catch (Exception ex)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }

        /// <summary>
        /// The group profile sets NumLines from NumberOfRows, and sets KindOfTimesheet to 1 when
        /// periodic timesheets are shown and to 2 otherwise, replacing what the converted model
        /// held.
        /// </summary>
        protected override String Insert(TimesheetSummary timesheetModel, ConfigureInfo configureInfo)
        {
            try
            {
                TimesheetInfo timesheetInfo = Converter.Timesheet.FromModel(timesheetModel, configureInfo);
               
                DateTime currentServerTime = DateTime.MinValue;
                TimesheetGroupProfile groupProfile = new ProfileDB().GetTimesheetGroupProfile(configureInfo.GroupId);
                timesheetInfo.NumLines = groupProfile.NumberOfRows;
                timesheetInfo.KindOfTimesheet = (groupProfile.IsshowperiodicTimesheet) ? 1 : 2;

                int timesheetID = new TimesheetDB().InsertTimesheet(timesheetInfo, WorkflowAction.SET_FIRST_STAGE_ASSIGNEE, -1, 1, configureInfo);

                // Returned as a TimeSheet serial, which is the type Delete requires.
                return Util.EncryptSerial(OCServiceType.TimeSheet, timesheetID, 0);
            }
            catch (Exception ex)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }

        /// <summary>
        /// The steps run in order: serial type check, URL security check, read-only check, then the
        /// delete itself.
        /// </summary>
        protected override OCServiceReturnStatus Delete(ConfigureInfo configureInfo, string serialId)
        {
            try
            {
                OCServiceType serviceType;
                int id, rv;

                Util.DecryptSerial(serialId, out serviceType, out id, out rv);
                int ID = id;

                if (serviceType != OCServiceType.TimeSheet)
                {
                    throw new Exception("The serial Id supplied is not of a timesheet serial Id.");
                }

                //Check security
                try
                {
                    SecurityObjectDB securityObjectDB = new SecurityObjectDB();
                    securityObjectDB.CheckUrlSecurity(LorriLia.BusinessLayer.BusinessConstants.ObjectType.Timesheet, configureInfo, ID, configureInfo.UserId, false);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                CommonDB commonDB = new CommonDB();
                int teStageId = commonDB.GetTeStageIdForUserId(ID, configureInfo.UserId, ApplicationType.EmpTimesheet, configureInfo);
                bool tsReadOnly = true;
                try
                {
                    // A stage id of 0 means read-only status is looked up by user and admin flag;
                    // any other id is looked up by stage. A failure in either lookup is reported
                    // as a permission error, not with its own message.
                    tsReadOnly = (teStageId == 0)? commonDB.GetTeReadonly(ID, configureInfo.UserId, ApplicationType.EmpTimesheet, SessionSettings.IsAdmin) : commonDB.GetTeReadonly(ID, ApplicationType.EmpTimesheet, teStageId);
                }
                catch (Exception)
                {
                    throw new Exception("You don't have permission to access this resource.");
                }

                if (tsReadOnly)
                    throw new Exception("Timesheet is locked for you, deleting details to this timesheet is not possible");
                
                int del = new TimesheetDB().DeleteTimesheet(ID, configureInfo.UserId, configureInfo.IsAdmin);
                // A result of 1 from DeleteTimesheet gives SUCCESS; any other value, such as 0,
                // gives NOT_FOUND.
                return del == 1 ? OCServiceReturnStatus.SUCCESS : OCServiceReturnStatus.NOT_FOUND;
            }
            catch (Exception ex)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }
        #endregion
    }
}
