/*
 * Builds the single TimesheetLists payload for the timesheet form. It gathers the pay periods with
 * a check for existing timesheets, the customer projects the user may use, the service items
 * filtered against those projects, the payrolls and the active custom fields. Customer projects
 * must be loaded before service items, because the service item filter matches against their Ids.
 * Any exception in any step becomes a bad request response, so a partial payload is never
 * returned.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web.Http;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Framework.Custom;
using LorriLia.DBLayer.Projects;
using LorriLia.DBLayer.TE;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using TimesheetGroupProfile = LorriLia.BusinessLayer.Framework.Profile.TimesheetGroupProfile;

namespace LorriLia.Service.Rest.Repository
{
    /// <summary>
    /// Supplies the choice lists for the timesheet form as one TimesheetLists item.
    /// </summary>
    public class TimesheetListsRepository : Repository<TimesheetLists>
    {
        public TimesheetListsRepository(string userId, string groupId) : base(userId, groupId) { }

        public TimesheetListsRepository(string userId, string groupId, object item) : base(userId, groupId, item) { }

        /// <summary>
        /// The ETag is an MD5 hash over the whole list, so a change in any sub list, such as a new
        /// period or task, changes it.
        /// </summary>
        protected override string GetETag(List<TimesheetLists> timesheets)
        {
            return Util.GetMD5(timesheets);
        }

        protected override List<TimesheetLists> GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters, out PageParameter pageParameter)
        {
            try
            {
                List<TimesheetLists> timesheetModels = new List<TimesheetLists>();

                // One wrapper object holds all sub lists; the assignment order below matters only
                // for ServiceItems, which reads the CustomerProjects already set on this object.
                TimesheetLists meModel = new TimesheetLists();
                // Periods
                meModel.Periods = GetPeriodList(configureInfo);
                // CustomerProjects
                meModel.CustomerProjects = GetCustomerProjects(configureInfo);
                // ServiceItems
                meModel.ServiceItems = GetServiceItems(configureInfo, meModel.CustomerProjects);
                // Payrolls
                meModel.Payrolls = GetPayrolls(configureInfo);
                // CustomFields
                meModel.CustomFields = GetCustomFields(configureInfo);

                timesheetModels.Add(meModel);

                int total;
                // Paging runs over the one wrapper item, so it always sees a count of 1; the out
                // value total is not used.
                pageParameter = GetPageParameter(timesheetModels.Count, queryParameters, out total);

                return timesheetModels;
            }
            catch (Exception ex)
            {
                // Exceptions from any helper, including casts and DBNull conversions, end up here
                // and go back as a bad request.
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }

        /// <summary>
        /// Returns one Period per row of the computed period table, each marked when the user
        /// already has a timesheet starting on that date.
        /// </summary>
        private List<Period> GetPeriodList(ConfigureInfo configureInfo)
        {
            UserInfoDB db = new UserInfoDB();

            BusinessLayer.Account.UserPayrollInfo userPayrollInfo = db.GetUserPayrollInfo(configureInfo.UserId);
            // Period boundaries come from the user's payroll settings, with the week start and the
            // forward and backward period counts taken from the group's timesheet profile.
            TimesheetGroupProfile groupProfile = new ProfileDB().GetTimesheetGroupProfile(configureInfo.GroupId);

            // Periods are computed around DateTime.UtcNow, so the same call returns different rows
            // as time moves across period boundaries.
            DataTable periodTable = BusinessLayer.Utility.GetPeriodStartDates(userPayrollInfo.TimesheetPeriod, DateTime.UtcNow,
                groupProfile.WeekStartDay, userPayrollInfo.PayrollStartDate,
                groupProfile.NumberOfStartingPeriodForward, groupProfile.NumberOfStartingPeriodBackward);

            List<Period> ret = new List<Period>();

            foreach (DataRow row in periodTable.Rows)
            {
                // The raw start value, including any time part, feeds the existence query; the
                // output below formats the same column as a date only.
                DateTime periodStart = Convert.ToDateTime(row["starts"]);
                // One existence query per period row, so the database round trips grow with the
                // number of periods shown.
                bool timesheetAlreadyExists = new TimesheetDB().GetTimesheetAlreadyExists(configureInfo.UserId, configureInfo.GroupId, periodStart);

                // Both messages default to empty strings rather than null, so a period with no
                // existing timesheet has "" in Error and Warning.
                string error = "";
                string warning = "";
                string infoMessage = "You have already created a timesheet for the selected period in this organization.";
                if (timesheetAlreadyExists)
                {
                    // An existing timesheet for the period blocks a new one through Error unless
                    // the group allows duplicates, in which case the same text goes into Warning
                    // instead.
                    if (!groupProfile.IsAllowDuplicateTimesheets)
                    {
                        error = infoMessage;
                    }
                    else
                    {
                        warning = infoMessage;
                    }
                }

                // Start and End are sent as yyyy-MM-dd, so a start of 3 March 2024 at 00:00 is
                // sent as 2024-03-03.
                ret.Add(new Period
                {
                    Name = row["name"].ToString(),
                    Start = row.SafeDbDateTime("starts").ToString("yyyy-MM-dd"),
                    End = row.SafeDbDateTime("ends").ToString("yyyy-MM-dd"),
                    Error = error,
                    Warning = warning
                });
            }
            return ret;
        }

        /// <summary>
        /// Returns the customer and project entries the user is restricted to, with Ids built from
        /// encrypted account and project serials.
        /// </summary>
        private List<CustomerProject> GetCustomerProjects(ConfigureInfo configureInfo)
        {
            DataSet dataSet = new ProjectDB().GetClientAndProjectRestrictedList(configureInfo.GroupId, configureInfo.UserId);

            List<CustomerProject> customerProjectsModel = new List<CustomerProject>();
            // This mirrors the expense lists version; the Ids must keep the same "account" or
            // "account:project" shape that GetServiceItems compares against.
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                // A DBNull accountId makes Convert.ToInt32 throw, which fails the whole response.
                string accountSid = Util.EncryptSerial(OCServiceType.Account, Convert.ToInt32(row["accountId"]));

                string projectSid = string.Empty;
                // A missing projectId is read as -1 and compared with Constants.NotAvailable to
                // decide whether a project part is added.
                int projectId = row.SafeDbInt("projectId", -1);
                if (!(projectId == Constants.NotAvailable))
                {
                    projectSid = Util.EncryptSerial(OCServiceType.Project, Convert.ToInt32(row["projectId"]));
                }

                string customerProjectName = row["screenName"].ToString();

                customerProjectsModel.Add(new CustomerProject
                {
                    Name = customerProjectName,
                    Id = projectSid == string.Empty ? accountSid : accountSid + ":" + projectSid
                });
            }

            return customerProjectsModel;
        }

        /// <summary>
        /// Precondition: customerProjects must already hold the user's restricted list, because
        /// tasks tied to an account are kept only on an exact Id match.
        /// </summary>
        private List<ServiceItem> GetServiceItems(ConfigureInfo configureInfo, List<CustomerProject> customerProjects)
        {
            // A null result yields an empty list rather than an error.
            GroupTimesheetTaskInfo tasksInfo = new TimesheetDB().GetActiveTimesheetTasksInfo(configureInfo.GroupId);
            List<ServiceItem> ret = new List<ServiceItem>();

            if (tasksInfo != null)
            {
                System.Collections.ArrayList timesheetTasks = tasksInfo.TimesheetTasks;
                for (int i = 0; i < timesheetTasks.Count; i++)
                {
                    // The task list is an untyped ArrayList; an element of another type throws
                    // InvalidCastException, which becomes a bad request.
                    TimesheetTaskInfo timesheetTaskInfo = (TimesheetTaskInfo)timesheetTasks[i];

                    string accountSid = string.Empty;
                    if (!(timesheetTaskInfo.AccountId == Constants.NotAvailable))
                    {
                        accountSid = Util.EncryptSerial(OCServiceType.Account, timesheetTaskInfo.AccountId);
                    }

                    string projectSid = string.Empty;
                    if (!(timesheetTaskInfo.ProjectId == Constants.NotAvailable))
                    {
                        projectSid = Util.EncryptSerial(OCServiceType.Project, timesheetTaskInfo.ProjectId);
                    }

                    // With no account the task is global and keys to an empty string. Otherwise
                    // the key is the account alone or "account:project", e.g. account 5 and
                    // project 9 give "<acct5>:<proj9>" in encrypted serials.
                    string customerProjectSid = accountSid == string.Empty ? string.Empty : projectSid == string.Empty ? accountSid : accountSid + ":" + projectSid;

                    // Global tasks are always kept; tasks tied to a customer or project appear
                    // only when that exact Id is among the user's restricted customer projects.
                    if (customerProjectSid == string.Empty || customerProjects.FindAll(x => x.Id == customerProjectSid).Count > 0)
                    {
                        // CustomerProjectId holds the same key that was matched, so clients can
                        // link each item to its customer project entry, or to none when it is
                        // empty.
                        ret.Add(new ServiceItem
                        {
                            Code = timesheetTaskInfo.TaskCode,
                            Name = timesheetTaskInfo.TaskName,
                            Id = Util.EncryptSerial(OCServiceType.ServiceItem, timesheetTaskInfo.TaskId),
                            IsBillable = timesheetTaskInfo.IsBillable == "Y" ? true : false,
                            AllowBillableModify = timesheetTaskInfo.AllowBillableModify == "Y" ? true : false,
                            CustomerProjectId = customerProjectSid
                        });
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns payrolls only when the group profile shows them; this reloads the timesheet
        /// group profile in its own query, apart from GetPeriodList.
        /// </summary>
        private List<Payroll> GetPayrolls(ConfigureInfo configureInfo)
        {
            List<Payroll> ret = new List<Payroll>();

            TimesheetGroupProfile groupProfile = new ProfileDB().GetTimesheetGroupProfile(configureInfo.GroupId);

            // With payroll display off, the list is empty and the payroll query is skipped.
            if (groupProfile.IsShowPayroll)
            {
                DataTable dataTable = new TimesheetDB().GetTimesheetPayrolls(configureInfo.GroupId, configureInfo.UserId,
                    Constants.NotAvailable, false).Tables[0];

                // Iterating the DefaultView rather than the table makes the optional RowFilter
                // below take effect.
                DataView view = dataTable.DefaultView;

                // ISNULL(type, '') keeps rows whose type is null; when the flag is set, only rows
                // of type TimeOff are dropped.
                if (groupProfile.IncludeTimeOffsInTimesheet)
                    view.RowFilter = "ISNULL(type, '') <> 'TimeOff'";

                foreach (DataRowView row in view)
                {
                    ret.Add(new Payroll
                    {
                        Id = Util.EncryptSerial(OCServiceType.Project, Convert.ToInt32(row["id"])),
                        Name = row["name"].ToString(),
                        Code = row["payrollCode"].ToString()
                    });
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns active custom field definitions from three categories, each loaded with its own
        /// query for the same group, user and edition.
        /// </summary>
        private List<CustomField> GetCustomFields(ConfigureInfo configureInfo)
        {
            List<CustomField> ret = new List<CustomField>();
            CustomFieldsDB customFieldsDB = new CustomFieldsDB();

            List<BusinessLayer.Framework.Custom.CustomDefinitionInfo> customDefinitions = customFieldsDB
            .GetCustomFields(BusinessLayer.Framework.Custom.Constants.CategoryId.TimesheetEntry, configureInfo.GroupId, configureInfo.UserId, BusinessLayer.Framework.Constants.IsStandardEdition);

            // Definitions from the entry, task and detail categories are merged into one list, and
            // FieldType tells them apart.
            customDefinitions.AddRange(customFieldsDB
                .GetCustomFields(BusinessLayer.Framework.Custom.Constants.CategoryId.Task, configureInfo.GroupId, configureInfo.UserId, BusinessLayer.Framework.Constants.IsStandardEdition));

            customDefinitions.AddRange(customFieldsDB
                .GetCustomFields(BusinessLayer.Framework.Custom.Constants.CategoryId.Detail, configureInfo.GroupId, configureInfo.UserId, BusinessLayer.Framework.Constants.IsStandardEdition));

            foreach (var item in customDefinitions)
            {
                // Inactive definitions are skipped, so a field turned off disappears from the form
                // list.
                if (item.IsActive)
                {
                    // The comparison is exact and case sensitive; any type other than "List" is
                    // sent as Text with an empty Items list.
                    bool isList = item.Type == "List";
                    // Id and FieldType are strings taken from the definition's Id and Category
                    // values.
                    ret.Add(new CustomField
                    {
                        FieldType = item.Category.ToString(),
                        Id = item.Id.ToString(),
                        Items = isList ? new List<string>(item.Choices.Split(',')) : new List<string>(),
                        Name = item.Name,
                        UiType = isList ? "List" : "Text"
                    });
                }
            }
            return ret;
        }
    }
}
