/*
 * Converts expense reports between database rows, the business-layer ExpenseInfo and the JSON
 * ExpenseSummary. The row variant also asks CommonDB whether the caller may change the report and
 * turns that answer into the Security rights. The ExpenseInfo variant and FromModel copy only a
 * few fields.
 */
using System;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.DBLayer.TE;
using LorriLia.Utils;
using System.Data;
using LorriLia.BusinessLayer.TE.Expense;

namespace LorriLia.Service.Rest.Repository.Converter
{
    public class ExpenseSummary
    {
        public static Model.Json.ExpenseSummary ToModel(DataRow expenseRow, ConfigureInfo configureInfo)
        {
            var stageId = expenseRow.SafeDbInt("stageId");
            var commonDb = new CommonDB();
            var itemId = expenseRow.SafeDbInt("itemId");
            // Stage 0 is checked against the caller's user id and admin flag, and any other stage
            // is checked by stage id alone.
            var isReadonly = (stageId == 0) ? commonDb.GetTeReadonly(itemId, configureInfo.UserId, ApplicationType.Expense, configureInfo.IsAdmin)
        : commonDb.GetTeReadonly(itemId, ApplicationType.Expense, stageId);

            var sid = Util.EncryptSerial(OCServiceType.Expense, itemId);
            var userId = expenseRow.SafeDbInt("userId");
            var userUniqueId = Util.EncryptSerial(OCServiceType.Employee, userId);
            var fromDate = expenseRow.SafeDbDateTime("weekStarting").ToString("yyyy-MM-dd");
            // The stored week end is moved back one day. If weekEnding is seven days after
            // weekStarting, ToDate is the sixth day after FromDate, so the range reads
            // inclusively.
            var toDate = expenseRow.SafeDbDateTime("weekEnding").AddDays(-1).ToString("yyyy-MM-dd");

            var expense = new Model.Json.ExpenseSummary
            {
                Id = sid,
                FromDate = fromDate,
                ToDate = toDate,
                EmployeeId = userUniqueId,
                CreatedByUserName = expenseRow["userFullName"].ReplaceDBNull(string.Empty),
                Status = expenseRow["status"].ToString(),
                TotalAmount = Convert.ToDouble(expenseRow["totalValue"]),
                StageId = stageId,
                Currency = expenseRow.SafeDbString("currencyCode"),
                SecurityObj = new Model.Json.Security
                {
                    Read = true,
                    Write = (!isReadonly),
                    Append = (!isReadonly),
                    Delete = (!isReadonly)
                }
            };
            return expense;
        }
        /// <summary>
        /// Builds a lighter summary from an in-memory ExpenseInfo, with the total computed by
        /// GetAmountTotal.
        /// </summary>
        public static Model.Json.ExpenseSummary ToModel(ExpenseInfo expenseInfo, ConfigureInfo configureInfo)
        {
            var fromDateString = expenseInfo.FromDate.ToString("yyyy-MM-dd");
            var expense = new Model.Json.ExpenseSummary
            {
                Id = Util.EncryptSerial(OCServiceType.Expense, expenseInfo.ExpenseId),
                FromDate = fromDateString,
                EmployeeId = Util.EncryptSerial(OCServiceType.Employee, expenseInfo.UserId),
                CreatedByUserName = expenseInfo.UserName,
                TotalAmount = expenseInfo.GetAmountTotal()
            };
            return expense;
        }

        /// <summary>
        /// Only the start date comes from the client. The owner and group are always the calling
        /// user's, and CreatedTimestamp uses local time.
        /// </summary>
        public static ExpenseInfo FromModel(Model.Json.ExpenseSummary expenseModel, ConfigureInfo configureInfo)
        {
            var expenseInfo = new ExpenseInfo
            {
                FromDate = Util.GetDatePartFromUtcString(expenseModel.FromDate),
                UserId = configureInfo.UserId,
                GroupId = configureInfo.GroupId,
                CreatedTimestamp = DateTime.Now,
            };
            return expenseInfo;
        }

    }
}
