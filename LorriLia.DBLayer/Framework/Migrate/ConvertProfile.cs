/*
 * Migration step 100 rewrites every profile row's legacy value into the json_value column. Convert
 * loads the whole profile table into memory, and for each row picks a profile class by
 * application_id, using user_id -1 to pick a group-level class for some applications. It
 * serializes that object with Converter.Settings and writes the JSON back by profile_id on a new
 * connection. Rows whose application id has no mapping are left untouched. Whether Convert runs at
 * all is decided by the inherited Run, which uses Id and MinimumVersionToRun.
 */
using Newtonsoft.Json;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework.Profile.Old;
using LorriLia.BusinessLayer.Framework.Profile.Utils;
using LorriLia.DBLayer.Account;
using LorriLia.Tools.Utility;
using LorriLia.Utils;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using LorriLia.BusinessLayer.Framework.Profile;

namespace LorriLia.DBLayer.Framework.Migrate
{
    public class ConvertProfile : MigrateBase
    {
        /// <summary>
        /// Matched against the forced migration id list passed to the inherited Run.
        /// </summary>
        public override int Id => 100;
        /// <summary>
        /// Compared with the installed version by the inherited Run to decide whether this step is
        /// due.
        /// </summary>
        public override string MinimumVersionToRun => "11.2.4";

        /// <summary>
        /// Reads all profile rows in one query; SqlDataAdapter.Fill opens and closes the closed
        /// connection itself.
        /// </summary>
        DataSet GetData()
        {
            string sqlText = "select user_id, group_id, profile_id, application_id, value from profile";

            SqlConnection connection = new SqlConnection(AppSettings.ConnectionString);
            SqlDataAdapter dataAdapter = new SqlDataAdapter(sqlText, connection);
            dataAdapter.SelectCommand.CommandType = CommandType.Text;

            DataSet ds = new DataSet();

            int recordsAffected = dataAdapter.Fill(ds);

            return ds;
        }

        /// <summary>
        /// Resolves the account in two lookups, group id to account id and then account id to
        /// account info. It is used only when building a timesheet group profile.
        /// </summary>
        AccountInfo GetAccountInfo(int groupId)
        {
            AccountDB accountDB = new AccountDB();
            int AccountId = accountDB.GetAccountIdFromOrganizationId(groupId);
            return accountDB.GetAccountInfo(AccountId, false);
        }

        /// <summary>
        /// For applications 8, 1, 7 and 30, user id -1 selects the group profile and any other user
        /// id selects the user profile. Every other mapped application always uses a user profile.
        /// An unmapped id returns null, which the caller treats as "skip". For example, appId 8,
        /// userId -1, groupId 12 builds a TimesheetGroupProfile with the account info found for
        /// group 12. The variable is dynamic so each case can assign a different class, and
        /// SerializeObject writes the runtime type.
        /// </summary>
        public string GetJsonProfileString(int appId, int userId, int groupId, string jsonOldString)
        {
            dynamic profile = null;
            switch (appId)
            {
                case 0:
                    profile = new GeneralUserProfile(jsonOldString);
                    break;

                // Five application ids share the CRM user profile.
                case 22:
                case 24:
                case 27:
                case 28:
                case 33:

                    profile = new CRMUserProfile(jsonOldString);
                    break;

                case 8:
                    if (userId == -1)
                    {
                        profile = new TimesheetGroupProfile(jsonOldString, GetAccountInfo(groupId));
                    }
                    else
                    {
                        profile = new TimesheetUserProfile(jsonOldString);
                    }

                    break;

                case 1:
                    if (userId == -1)
                    {
                        profile = new CalendarGroupProfile(jsonOldString);
                    }
                    else
                    {
                        profile = new CalendarUserProfile(jsonOldString);
                    }

                    break;

                case 998:
                    profile = new SettingsUserProfile(jsonOldString);
                    break;

                case 20:
                    profile = new TaskUserProfile(jsonOldString);
                    break;

                case 5:
                    profile = new TrackerUserProfile(jsonOldString);
                    break;

                case 7:
                    if (userId == -1)
                    {
                        profile = new ExpenseGroupProfile(jsonOldString);
                    }
                    else
                    {
                        profile = new ExpenseUserProfile(jsonOldString);
                    }

                    break;

                case 9:
                    profile = new BulletinBoardUserProfile(jsonOldString);
                    break;

                case 10:
                    profile = new DocumentUserProfile(jsonOldString);
                    break;

                case 30:
                    if (userId == -1)
                    {
                        profile = new PunchClockGroupProfile(jsonOldString);
                    }
                    else
                    {
                        profile = new PunchClockUserProfile(jsonOldString);
                    }

                    break;

                case 19:
                    profile = new EmailUserProfile(jsonOldString);
                    break;
                // Returning null here, instead of serializing, keeps unmapped rows out of the
                // update step.
                default:
                    return null;
            }

            return JsonConvert.SerializeObject(profile, Converter.Settings);
        }

        string GetJsonProfileString(DataRow dataRow)
        {
            // Direct casts throw InvalidCastException if a column is DBNull or not stored as int,
            // which aborts the whole conversion.
            int appId = (int)dataRow["application_id"];
            int userId = (int)dataRow["user_id"];
            int groupId = (int)dataRow["group_id"];
            string jsonOldString = dataRow.SafeDbString("value");
            return GetJsonProfileString(appId, userId, groupId, jsonOldString);
        }

        /// <summary>
        /// Parameterized update keyed by profile_id; a new connection is opened and closed for each
        /// row.
        /// </summary>
        void SetData(int profileId, string json)
        {
            var strSQL = "update profile set json_value = @json where profile_id = @profileId";
            SqlConnection connection = new SqlConnection(AppSettings.ConnectionString);
            connection.Open();

            SqlCommand myCommand = new SqlCommand(strSQL, connection);
            myCommand.Parameters.AddWithValue("@json", json);
            myCommand.Parameters.AddWithValue("@profileId", profileId);
            var rows = myCommand.ExecuteNonQuery();
            connection.Close();
        }

        /// <summary>
        /// Rows are processed in table order with no transaction. An exception on any row stops the
        /// loop and propagates, and rows already written keep their new json_value.
        /// </summary>
        public override void Convert(Log log)
        {
            DataSet dataSet = GetData();

            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                string json = GetJsonProfileString(row);
                if (json != null)
                {
                    SetData((int)row["profile_id"], json);
                }
            }
        }
    }
}
