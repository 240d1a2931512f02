/*
 * Assembles the pick lists an expense-report form needs into one ExpenseLists model: selectable
 * periods, customer/project entries, active expense types and payment methods. GetDataSetAll calls
 * the four private builders in turn and returns a one-element list. Any exception is turned into
 * an HttpResponseException with a bad-request response. The period builder runs one ExpenseDB
 * lookup per period row to flag periods that already have a report. The customer/project and
 * expense-type builders return encrypted serials from Util.EncryptSerial in place of raw database
 * ids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.Http;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Projects;
using LorriLia.DBLayer.TE;
using LorriLia.Service.Rest.Model.Json;
using LorriLia.Utils;
using ExpenseGroupProfile = LorriLia.BusinessLayer.Framework.Profile.ExpenseGroupProfile;

namespace LorriLia.Service.Rest.Repository
{
    public class ExpenseListsRepository : Repository<ExpenseLists>
    {
        public ExpenseListsRepository(string userId, string groupId) : base(userId, groupId) { }

        public ExpenseListsRepository(string userId, string groupId, object item) : base(userId, groupId, item) { }

        protected override string GetETag(List<ExpenseLists> timesheets)
        {
            return Util.GetMD5(timesheets);
        }

        protected override List<ExpenseLists> GetDataSetAll(ConfigureInfo configureInfo, Dictionary<string, string> queryParameters, out PageParameter pageParameter)
        {
            try
            {
                List<ExpenseLists> expenseModel = new List<ExpenseLists>();

                ExpenseLists meModel = new ExpenseLists();

                // None of the builders reads another's output, so their order can change without
                // affecting the result.
                meModel.Periods = GetPeriodList(configureInfo);
                meModel.CustomerProjects = GetCustomerProjects(configureInfo);
                meModel.ExpenseTypes = GetExpenseTypes(configureInfo);
                meModel.PaymentMethods = GetPaymentMethods();

                int total;
                // The count given for paging is the fixed value 4, not the number of models
                // returned, which is always one.
                pageParameter = GetPageParameter(4, queryParameters, out total);

                expenseModel.Add(meModel);

                return expenseModel;
            }
            catch (Exception ex)
            {
                throw new HttpResponseException(Util.GetBadRequestResponse(ex));
            }
        }

        /// <summary>
        /// Periods come from BusinessLayer.Utility.GetPeriodStartDates, driven by the user's
        /// payroll period type and start date, the group's week start day, the current UTC time and
        /// how many periods the group profile offers forward and backward.
        /// </summary>
        private List<Period> GetPeriodList(ConfigureInfo configureInfo)
        {
            UserInfoDB db = new UserInfoDB();

            BusinessLayer.Account.UserPayrollInfo userPayrollInfo = db.GetUserPayrollInfo(configureInfo.UserId);
            ExpenseGroupProfile groupProfile = new ProfileDB().GetExpenseGroupProfile(configureInfo.GroupId);

            DataTable periodTable = BusinessLayer.Utility.GetPeriodStartDates(userPayrollInfo.TimesheetPeriod, DateTime.UtcNow,
                groupProfile.WeekStartDay, userPayrollInfo.PayrollStartDate,
                groupProfile.NumberOfStartingPeriodForward, groupProfile.NumberOfStartingPeriodBackward);

            List<Period> ret = new List<Period>();

            // Each row yields one Period whose Start and End are formatted as yyyy-MM-dd,
            // independent of the server culture's date format.
            foreach (DataRow row in periodTable.Rows)
            {
                DateTime periodStart = row.SafeDbDateTime("starts");
                // This is a database call per period row, so the cost grows with the number of
                // periods the profile allows. A true result only sets Warning; Error is always
                // left empty.
                bool timesheetAlreadyExists = new ExpenseDB().GetExpenseAlreadyExists(configureInfo.UserId, configureInfo.GroupId, periodStart);

                ret.Add(new Period
                {
                    Name = row["name"].ToString(),
                    Start = periodStart.ToString("yyyy-MM-dd"),
                    End = row.SafeDbDateTime("ends").ToString("yyyy-MM-dd"),
                    Warning = timesheetAlreadyExists ? "You have already created an Expense Report for this period and for this organization." : "",
                    Error = ""
                });
            }
            return ret;
        }

        private List<CustomerProject> GetCustomerProjects(ConfigureInfo configureInfo)
        {
            // Only the first table of the returned DataSet is read, and every row in it produces
            // one entry.
            DataSet dataSet = new ProjectDB().GetClientAndProjectRestrictedList(configureInfo.GroupId, configureInfo.UserId);

            List<CustomerProject> customerProjectsModel = new List<CustomerProject>();
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                string accountSid = Util.EncryptSerial(OCServiceType.Account, Convert.ToInt32(row["accountId"]));

                string projectSid = string.Empty;
                // A missing projectId reads as -1. Only an id different from
                // Constants.NotAvailable gets a project serial; otherwise the entry stands for the
                // account alone.
                int projectId = row.SafeDbInt("projectId", -1);
                if (!(projectId == Constants.NotAvailable))
                {
                    projectSid = Util.EncryptSerial(OCServiceType.Project, Convert.ToInt32(row["projectId"]));
                }

                string customerProjectName = row["screenName"].ToString();

                // Id is either the account serial alone or the account serial, a colon and the
                // project serial. For example, serials A and P give "A:P", and an account-only row
                // gives "A".
                customerProjectsModel.Add(new CustomerProject
                {
                    Name = customerProjectName,
                    Id = projectSid == string.Empty ? accountSid : accountSid + ":" + projectSid
                });
            }

            return customerProjectsModel;
        }

        private List<ExpenseType> GetExpenseTypes(ConfigureInfo configureInfo)
        {
            List<ExpenseType> ret = new List<ExpenseType>();

            BusinessLayer.TE.Expense.GroupExpenseTypeInfo expenseTypeGroupInfo = new ExpenseDB().GetActiveExpenseTypesInfo(configureInfo.GroupId);

            // A null group info or an empty type list returns an empty list rather than failing.
            if (expenseTypeGroupInfo != null && expenseTypeGroupInfo.ExpenseTypes.Count > 0)
            {
                for (int i = 0; i < expenseTypeGroupInfo.ExpenseTypes.Count; i++)
                {
                    // The elements are cast to ExpenseTypeInfo, so any other element type throws
                    // InvalidCastException, which GetDataSetAll turns into a bad-request response.
                    BusinessLayer.TE.Expense.ExpenseTypeInfo expenseTypeInfo = (BusinessLayer.TE.Expense.ExpenseTypeInfo)expenseTypeGroupInfo.ExpenseTypes[i];
                    ret.Add(new ExpenseType
                    {
                        ExpenseTypeUniqueId = Util.EncryptSerial(OCServiceType.ExpenseTypes, expenseTypeInfo.ExpenseTypeUniqueId),
                        IsBillable = expenseTypeInfo.IsBillable == "Y" ? true : false,
                        AllowBillableModify = expenseTypeInfo.AllowBillableModify == "Y" ? true : false,
                        ExpenseTypeName = GetExpenseTypeName(expenseTypeInfo.ExpenseTypeId),
                        ExpenseName = expenseTypeInfo.ExpenseName,
                        IsDetailMandatory = expenseTypeInfo.IsDetailMandatory == "Y" ? true : false
                    });
                }
            }
            return ret;
        }

        /// <summary>
        /// Ids outside 1 to 6 match no case and leave the name empty, so an unknown type id yields
        /// an empty ExpenseTypeName rather than an error.
        /// </summary>
        private string GetExpenseTypeName(int expenseTypeId)
        {
            string expenseTypeName = string.Empty;

            //Allowed values are: AUTORENTAL, AIRFARE, HOTEL, TAXI, TELEPHONE, MILEAGE
            switch (expenseTypeId)
            {
                case 1:
                    expenseTypeName = "AIRFARE";
                    break;

                case 2:
                    expenseTypeName = "HOTEL";
                    break;

                case 3:
                    expenseTypeName = "AUTORENTAL";
                    break;

                case 4:
                    expenseTypeName = "TAXI";
                    break;

                case 5:
                    expenseTypeName = "TELEPHONE";
                    break;

                case 6:
                    expenseTypeName = "MILEAGE";
                    break;
            }
            return expenseTypeName;
        }

        /// <summary>
        /// The three methods are fixed in code, not read from the database, so every group and user
        /// gets the same ids and names.
        /// </summary>
        private List<PaymentMethod> GetPaymentMethods()
        {
            List<PaymentMethod> ret = new List<PaymentMethod>();

            ret.Add(new PaymentMethod { Id = "1", Name = "Personal Cash/Check" });
            ret.Add(new PaymentMethod { Id = "2", Name = "Personal Credit Card" });
            ret.Add(new PaymentMethod { Id = "3", Name = "Company Credit Card" });

            return ret;
        }
    }
}
