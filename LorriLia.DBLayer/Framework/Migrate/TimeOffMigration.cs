/*
 * Migration step 101 recomputes the stored hours of multi-day time-off requests. Convert loads
 * every request joined with its payroll category and the requesting user's account, ordered by
 * account and then group, and keeps only the matching rows. Because of that ordering, the holiday
 * list per account and the working-day list per group are reloaded only when the key changes
 * between consecutive rows. For each request, the new hours are summed over the daily entries that
 * are not holidays, minus the non-working days unless the category counts them as vacation, and
 * then written back by id.
 */
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework.Profile.Old;
using LorriLia.BusinessLayer.Framework.Profile.Utils;
using LorriLia.BusinessLayer.TE.TimeOff;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.TE;
using LorriLia.Tools.Utility;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace LorriLia.DBLayer.Framework.Migrate
{
    public class TimeOffMigration : MigrateBase
    {
        public override int Id => 101;
        public override string MinimumVersionToRun => "11.2.4";

        public override void Convert(Log log)
        {


            string sqlText = @"
                    SELECT 
                        tor.id, 
                        tor.start_date, 
                        tor.end_date, 
                        tor.hours, 
                        tor.request_period,
                        pc.is_weekend_or_holiday_connsidered_as_vacation,
                        pc.group_id,
                        au.account_id,
                        tor.user_id
                    FROM 
                        timeoffrequest tor, payrollcategories pc, accountusers au
                    WHERE
                        tor.category_id = pc.payroll_category_id
                        AND au.user_id = tor.user_id
                    ORDER BY au.account_id, pc.group_id";

            SqlConnection connection = new SqlConnection(AppSettings.ConnectionString);
            SqlDataAdapter dataAdapter = new SqlDataAdapter(sqlText, connection);
            dataAdapter.SelectCommand.CommandType = CommandType.Text;

            DataSet rows = new DataSet();

            // The whole joined result is loaded into memory before filtering.
            int recordsAffected = dataAdapter.Fill(rows);

            // Only requests with request_period 2 that span more than one day and hold exactly
            // 8.00 hours are recalculated. If no row matches, the step does nothing.
            var neededTimeOffRequests = rows.Tables[0].AsEnumerable().Where(row =>
                (row.Field<Decimal>("request_period") == 2 && row.Field<DateTime>("end_date").Subtract(row.Field<DateTime>("start_date")).TotalDays > 1 && row.Field<Decimal>("hours") == 8.00m)).ToList();

            // The -1 sentinels make the first row load both lists.
            int accountId = -1;
            int groupId = -1;
            List<HolidaysInfo> holidaysList = null;
            List<DayOfWeek> workDays = null;
            foreach (DataRow dataRow in neededTimeOffRequests)
            {
                // These ids are read as Decimal; Field<T> throws InvalidCastException if the
                // column comes back as another type. For accounts 5, 5, 7 in row order, holidays
                // are fetched twice.
                int temp = (int)dataRow.Field<Decimal>("account_id");
                if (temp != accountId)
                {
                    accountId = temp;
                    holidaysList = new HolidaysDB().GetHolidaysInfos(accountId);
                }

                int groupIdTemp = (int)dataRow.Field<Decimal>("group_id");
                // The group cache is separate from the account cache, so a group change reloads
                // only the working days.
                if (groupIdTemp != groupId)
                {
                    groupId = groupIdTemp;
                    workDays = new CommonDB().WorkingDaysList(groupId);
                }

                var timeOffInfo = new TimeOffInfo
                {
                    StartDate = dataRow.SafeDbDateTime("start_date"),
                    EndDate = dataRow.SafeDbDateTime("end_date"),
                    Hours = dataRow.SafeDbDouble("hours"),
                    RequestPeriod = dataRow.SafeDbInt("request_period"),
                };

                bool isWeekendConsideredAsVacation = dataRow.SafeDbBool("is_weekend_or_holiday_connsidered_as_vacation");

                double hours = GetTimeOffHoursExcludingHolidaysAndWeekEnds(timeOffInfo,
                    holidaysList, workDays, isWeekendConsideredAsVacation);

                int id = dataRow.SafeDbInt("id");
                sqlText = @"update 
                            timeoffrequest 
                        set 
                            hours = @hours 
                        where 
                            id = @id";

                // A new connection is made for each row and closed in finally whether or not the
                // update succeeds.
                connection = new SqlConnection(AppSettings.ConnectionString);
                var myCommand = new SqlCommand(sqlText, connection);
                myCommand.Parameters.AddWithValue("@hours", hours);
                myCommand.Parameters.AddWithValue("@id", id);
                try
                {
                    connection.Open();
                    var rows1 = myCommand.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    // The rethrown exception carries only the message, with no inner exception. It
                    // stops the loop, and earlier rows stay updated.
                    throw new Exception(e.Message);
                }
                finally
                {
                    connection.Close();
                }

                // Logs the id of each request once its update has run.
                log.WriteInfo("TimeOffMigration.Convert", id.ToString());
            }


        }

        /// <summary>
        /// Wraps the request in a list and expands it with OcTimeOffUtils.ConvertTimeOffsIntoDaily,
        /// then adds up the hours of the daily entries whose date is not a holiday. Unless the
        /// category counts weekends as vacation, the non-working days among the remaining entries
        /// are then subtracted. For example, with daily entries of 8 hours for Friday to Monday,
        /// Monday a holiday and work days Monday to Friday, the balance is 24 after the holiday
        /// check and 8 after Saturday and Sunday are removed.
        /// </summary>
        private static double GetTimeOffHoursExcludingHolidaysAndWeekEnds(TimeOffInfo timeOffInfo, List<HolidaysInfo> holidayInfosList, List<DayOfWeek> workingDays, bool isWeekendConsideredAsVacation)
        {

            List<TimeOffInfo> groupedTimeOffInfos = new List<TimeOffInfo> { timeOffInfo };

            List<TimeOffInfo> dailyTimeOffInfos = OcTimeOffUtils.ConvertTimeOffsIntoDaily(groupedTimeOffInfos);
            List<TimeOffInfo> dailyTimeOffInfosWithoutHolidays = new List<TimeOffInfo>();
            double balance = 0;

            foreach (TimeOffInfo dailyTimeOffInfo in dailyTimeOffInfos)
            {
                // The match is on the date part only, so time-of-day differences do not hide a
                // holiday.
                HolidaysInfo holidaysInfo = holidayInfosList.Find(returnHolidayInfo => returnHolidayInfo.date.Date == dailyTimeOffInfo.StartDate.Date);

                if (holidaysInfo == null)
                {
                    dailyTimeOffInfosWithoutHolidays.Add(dailyTimeOffInfo);
                    balance += dailyTimeOffInfo.Hours;
                }
            }

            // When every day is a holiday the balance is 0, and the weekend step is skipped.
            if (balance > 0 && !isWeekendConsideredAsVacation)
            {
                UpdateTimeOffBalanceExcludingWeekEnds(dailyTimeOffInfosWithoutHolidays, workingDays, ref balance);

            }

            return balance;
        }

        /// <summary>
        /// Only entries that survived the holiday check are passed in, so no day is subtracted
        /// twice. If workingDays is empty, every entry is subtracted and the balance ends at 0.
        /// </summary>
        private static void UpdateTimeOffBalanceExcludingWeekEnds(List<TimeOffInfo> timeOffInfos, List<DayOfWeek> workingDays, ref double balance)
        {
            foreach (TimeOffInfo timeOffInfo in timeOffInfos)
            {
                if (!workingDays.Exists(dayOfWeek => dayOfWeek == timeOffInfo.StartDate.DayOfWeek))
                {
                    balance -= timeOffInfo.Hours;
                }
            }
        }
    }
}
