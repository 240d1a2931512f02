/*
 * Loads and saves user records through stored procedures, turning rows into UserInfo,
 * BasicUserInfo and UserPayrollInfo objects and back. Reads go either through a filled data set
 * (GetUserInfo with a group, GetUserBasicInfo) or through a data reader (GetUserInfo by id,
 * payroll). Missing column values are replaced by defaults such as empty strings, -1 or
 * DateTime.MinValue. The save methods reverse those defaults: a MinValue date, an empty LDAP name
 * or a -1 ReportToUserId is added as a parameter with a type and size but no value. After a
 * successful update, SetUserInfo passes the attached document lists to DocumentDB.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Desktop;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.DBLayer.Account
{
	public class UserInfoDB : LorriLiaDB
	{
		public UserInfoDB(string connectionString)
			: base(connectionString)
		{
		}

		public UserInfoDB()
		{
		}

		public UserInfo GetUserInfo(int userId, int groupId)
		{
			SetSPDataAdapter("GetUserInfoSP");
			AddParameter("@userId", userId);
			AddParameter("@groupId", groupId);
			DataSet ds = Fill();
			UserInfo userInfo = new UserInfo();
			LoadUserInfo(ds, ref userInfo);
			return userInfo;
		}

		/// <summary>
		/// Keys longer than 36 characters return null without querying; for example, a 37-character
		/// key yields null. A null scalar also yields null; any other value is converted to int.
		/// </summary>
		public int? GetUserIdByUniqueKey(string uniqueKey)
		{
			if (uniqueKey.Length < 0 || uniqueKey.Length > 36)
			{
				return null;
			}

			SetSPDataAdapter("GetUserInfoIdByUniqueKeySP");
			AddParameter("@uniqueKey", uniqueKey);
			object userId = ExecuteScalar();
			if (userId != null)
			{
				return Convert.ToInt32(userId);
			}

			return null;
		}

		/// <summary>
		/// Loads the group's active users, sorted by last name, and compares each UserId's string
		/// form with userid exactly. So "42" matches user 42, but " 42" or "042" does not.
		/// </summary>
		public bool IsUserPresent(int groupid, string userid)
		{
			UserDB udb = new UserDB();
			List<UserInfo> userList = udb.GetUsersByGroup(SortByName.LastName, groupid, UserType.Active, null);
			return userList.Any(x => x.UserId.ToString() == userid);
		}
		/// <summary>
		/// The reader is handed to PopulateUserInfoFromReader, which reads it and closes it.
		/// </summary>
		public UserInfo GetUserInfo(int userId)
		{
			SetSPCommand("GetUserInfoFromUserIdSP");
			AddParameter("@userId", userId);
			SqlDataReader dataReader = ExecuteReader();
			return PopulateUserInfoFromReader(dataReader);
		}

		/// <summary>
		/// Only the first row is read; when there is no row, the returned UserInfo keeps its
		/// default values. The reader is closed before returning, so the caller cannot read further
		/// from it.
		/// </summary>
		public UserInfo PopulateUserInfoFromReader(SqlDataReader dataReader)
		{
			UserInfo userInfo = new UserInfo();
			if (dataReader.Read())
			{
				userInfo.UserId = Convert.ToInt32(dataReader["userId"]);
				// firstName, lastName, emailAddress and isExternal are cast directly, so they must
				// be non-null; the columns after them fall back to defaults through ReplaceDBNull.
				userInfo.FirstName = (string)dataReader["firstName"];
				userInfo.LastName = (string)dataReader["lastName"];
				userInfo.EmailAddress = (string)dataReader["emailAddress"];
				userInfo.IsExtranetUser = (bool)dataReader["isExternal"];
				userInfo.HomeAddressId = OCConvert.ReplaceDBNull(dataReader["homeAddressId"], Constants.NotAvailable);
				userInfo.WorkAddressId = OCConvert.ReplaceDBNull(dataReader["workAddressId"], Constants.NotAvailable);

				userInfo.LdapAccountName = OCConvert.ReplaceDBNull(dataReader["loginName"], string.Empty);
				userInfo.Skin = OCConvert.ReplaceDBNull(dataReader["skin"], string.Empty);
				userInfo.BodyStyle = OCConvert.ReplaceDBNull(dataReader["bodyStyle"], "font-size: 14px;");
				userInfo.UniqueKey = OCConvert.ReplaceDBNull(dataReader["uniqueKey"], string.Empty);
				userInfo.Is2FaEnabled = OCConvert.ReplaceDBNull(dataReader["is2FaEnabled"], false);
				userInfo.TwoFaMethod = OCConvert.ReplaceDBNull(dataReader["2FaMethod"], string.Empty);
				userInfo.TwoFaCode = OCConvert.ReplaceDBNull(dataReader["2FaCode"], string.Empty);
			}

			dataReader.Close();
			return userInfo;
		}

		public bool VerifyUserLogin(string loginName)
		{
			SetSPCommand("VerUserLogin");
			// The scalar is cast straight to int, so the procedure must return an integer; any
			// count above zero returns true.
			AddParameter("@loginName", loginName, 40);
			int count = (int)ExecuteScalar();
			return count > 0;
		}

		/// <summary>
		/// Fills the caller's UserInfo from the first table only. Every row overwrites the same
		/// object, so when several rows come back the last one's values remain. With no table or no
		/// rows, the object is left as it was.
		/// </summary>
		private void LoadUserInfo(DataSet dataSet, ref UserInfo userInfo)
		{
			if (dataSet.Tables.Count > 0)
			{
				foreach (DataRow dr in dataSet.Tables[0].Rows)
				{
					userInfo.UserId = Convert.ToInt32(dr["userId"]);
					// Flag columns hold "Y" for true; any other value, including "N" or an empty
					// string, reads as false.
					userInfo.IsAdmin = dr["isAdmin"].ToString().Equals("Y");
					userInfo.Active = dr["active"] == null ? false : dr["active"].Equals("Y");
					userInfo.FirstName = dr["firstName"].ToString();
					userInfo.LastName = dr["lastName"].ToString();
					userInfo.ResetPassword = dr["resetPassword"].ToString() == "Y";
					userInfo.EmailAddress = dr["emailAddress"].ToString();
					userInfo.ReadTermsCond = dr["readTermsCond"].ToString() == "Y";
					userInfo.LastUpdatedByUserId = Convert.ToInt32(dr["lastUpdatedByUserId"]);
					// A null timestamp becomes DateTime.MinValue, which SetUserInfo later turns
					// back into a parameter with no value.
					userInfo.LastUpdatedTimestamp = Convert.IsDBNull(dr["lastUpdatedTimestamp"]) ?
														DateTime.MinValue : Convert.ToDateTime(dr["lastUpdatedTimestamp"]);
					userInfo.Password = dr["password"].ToString();
					userInfo.UserCreatedTimestamp = Convert.IsDBNull(dr["userCreatedTimestamp"]) ?
													DateTime.MinValue : Convert.ToDateTime(dr["userCreatedTimestamp"]);
					userInfo.ActivationCode = dr["activationCode"].ToString();
					userInfo.LdapAccountName = Convert.IsDBNull(dr["ldapAccountName"]) ?
						string.Empty : dr["ldapAccountName"].ToString();
					userInfo.IsCodeActivated = dr["isCodeActivated"].ToString() == "Y";
					// Both address ids are read from the row before their address objects are built.
					userInfo.HomeAddressId = Convert.ToInt32(dr["homeAddressId"]);
					userInfo.WorkAddressId = Convert.ToInt32(dr["workAddressId"]);
					userInfo.WorkAddress = new AddressInfo()
					{
						AddressId = userInfo.WorkAddressId,
						Line1 = dr["workLine1"].ToString(),
						Line2 = dr["workLine2"].ToString(),
						City = dr["workCity"].ToString(),
						State = dr["workState"].ToString(),
						Zip = dr["workZip"].ToString(),
						Country = dr["workCountry"].ToString(),
						CountryId = Convert.ToInt32(dr["workCountryId"])
					};
					userInfo.HomeAddress = new AddressInfo()
					{
						AddressId = userInfo.HomeAddressId,
						Line1 = dr["homeLine1"].ToString(),
						Line2 = dr["homeLine2"].ToString(),
						City = dr["homeCity"].ToString(),
						State = dr["homeState"].ToString(),
						Zip = dr["homeZip"].ToString(),
						Country = dr["homeCountry"].ToString(),
						CountryId = Convert.ToInt32(dr["homeCountryId"])
					};
					userInfo.AccessRightsId = Convert.ToInt32(dr["accessRightsId"]);
					userInfo.WorkPhonePrimary = dr["workPhonePrimary"].ToString();
					userInfo.WorkPhoneSecondary = dr["workPhoneSecondary"].ToString();
					userInfo.FaxNumber = dr["faxNumber"].ToString();
					userInfo.HomePhone = dr["homePhone"].ToString();
					userInfo.OtherPhone = dr["otherPhone"].ToString();
					userInfo.CellPhone = dr["cellPhone"].ToString();
					userInfo.PreferredPhoneNumber = Convert.ToInt32(dr["preferredPhoneNumber"]);
					userInfo.WorkTitle = dr["workTitle"].ToString();
					userInfo.BirthDate = Convert.IsDBNull(dr["birthDate"]) ?
											DateTime.MinValue : Convert.ToDateTime(dr["birthDate"]);
					userInfo.CustomField1 = dr["udf1Name"].ToString();
					userInfo.CustomField2 = dr["udf1Value"].ToString();
					userInfo.CustomField3 = dr["udf2Name"].ToString();
					userInfo.CustomField4 = dr["udf2Value"].ToString();
					userInfo.Organization = dr["organization"].ToString();
					userInfo.HomePage = dr["homePage"].ToString();
					userInfo.MobileEmailAddress = dr["mobileEmailAddress"].ToString();
					userInfo.Location = dr["location"].ToString();
					userInfo.GroupCustom1 = dr["custom1"].ToString();
					userInfo.GroupCustom2 = dr["custom2"].ToString();
					userInfo.GroupCustom3 = dr["custom3"].ToString();
					userInfo.GroupCustom4 = dr["custom4"].ToString();
					userInfo.GroupCustom5 = dr["custom5"].ToString();
					userInfo.Notes = dr["notes"].ToString();
					userInfo.IsExtranetUser = Convert.ToBoolean(dr["isExtranet"]);
					// A null department or location becomes -1.
					userInfo.DepartmentId = OCConvert.ReplaceDBNull(dr["DepartmentId"], -1);
					userInfo.LocationId = OCConvert.ReplaceDBNull(dr["LocationId"], -1);
					userInfo.CurrencyCode = Convert.IsDBNull(dr["currencyCode"]) ? string.Empty :
						(string)dr["currencyCode"];
					// With no SMS details, UserSmsInfo is null rather than an empty SmsInfo.
					userInfo.UserSmsInfo = Convert.IsDBNull(dr["smsDetails"]) ? null : new SmsInfo((string)dr["smsDetails"]);
					userInfo.DepartmentName = Convert.IsDBNull(dr["DepartmentName"]) ? string.Empty : dr["DepartmentName"].ToString();
					userInfo.UniqueKey = (string)dr["uniqueKey"];
					// ReportToUserId is read as stored; SetUserInfo treats -1 as having no value
					// when saving.
					userInfo.ReportToUserId = Convert.ToInt32(dr["reportToUserId"]);
				}
			}
		}

		public int SetUserInfo(int loggedInUserId, int userId, int groupId, UserInfo uf, string docIdList,
			string remDocIdList, ref DateTime updateTime, bool isCurrentUserAdmin)
		{
			int result = Constants.NotAvailable;
			DocumentDB ddb = new DocumentDB();
			SetSPCommand("UpdUserInfoSP");
			AddParameter("@loggedInUserId", loggedInUserId);
			AddParameter("@groupId", groupId);
			AddParameter("@userId", uf.UserId);
			// An inactive user is sent as an empty string, not "N"; LoadUserInfo reads both as
			// false because only "Y" counts.
			AddParameter("@active", uf.Active ? "Y" : "", 1);
			AddParameter("@firstName", uf.FirstName, 20);
			AddParameter("@lastName", uf.LastName, 20);
			AddParameter("@resetPassword", uf.ResetPassword ? "Y" : "N", 1);
			AddParameter("@emailAddress", uf.EmailAddress, 50);
			AddParameter("@readTermsCond", uf.ReadTermsCond ? "Y" : "N", 1);
			AddParameter("@lastUpdatedByUserId", uf.LastUpdatedByUserId);
			// MinValue is the placeholder LoadUserInfo uses for a null timestamp, so it is sent as
			// a typed parameter with no value instead of as a date.
			if (uf.LastUpdatedTimestamp == DateTime.MinValue)
			{
				AddParameter("@lastUpdatedTimestamp", SqlDbType.DateTime, 8);
			}
			else
			{
				AddParameter("@lastUpdatedTimestamp", uf.LastUpdatedTimestamp);
			}
			AddParameter("@password", uf.Password, 255);
			if (uf.UserCreatedTimestamp == DateTime.MinValue)
			{
				AddParameter("@userCreatedTimestamp", SqlDbType.DateTime, 8);
			}
			else
			{
				AddParameter("@userCreatedTimestamp", uf.UserCreatedTimestamp);
			}
			AddParameter("@activationCode", uf.ActivationCode, 20);
			AddParameter("@isCodeActivated", uf.IsCodeActivated ? "Y" : "N", 1);
			if (uf.LdapAccountName == string.Empty)
			{
				AddParameter("@ldapAccountName", SqlDbType.NVarChar, 20);
			}
			else
			{
				AddParameter("@ldapAccountName", uf.LdapAccountName, 20);
			}
			AddParameter("@accessRightsId", uf.AccessRightsId);
			AddParameter("@workAddressId", uf.WorkAddressId);
			AddParameter("@workLine1", uf.WorkAddress.Line1, 50);
			AddParameter("@workLine2", uf.WorkAddress.Line2, 50);
			AddParameter("@workCity", uf.WorkAddress.City, 20);
			AddParameter("@workState", uf.WorkAddress.State, 20);
			AddParameter("@workZip", uf.WorkAddress.Zip, 10);
			AddParameter("@workCountry", uf.WorkAddress.Country, 50);
			AddParameter("@workCountryId", uf.WorkAddress.CountryId);
			AddParameter("@homeAddressId", uf.HomeAddressId);
			AddParameter("@homeLine1", uf.HomeAddress.Line1, 50);
			AddParameter("@homeLine2", uf.HomeAddress.Line2, 50);
			AddParameter("@homeCity", uf.HomeAddress.City, 20);
			AddParameter("@homeState", uf.HomeAddress.State, 20);
			AddParameter("@homeZip", uf.HomeAddress.Zip, 10);
			AddParameter("@homeCountry", uf.HomeAddress.Country, 50);
			AddParameter("@homeCountryId", uf.HomeAddress.CountryId);
			AddParameter("@workPhonePrimary", uf.WorkPhonePrimary, 25);
			AddParameter("@workPhoneSecondary", uf.WorkPhoneSecondary, 25);
			AddParameter("@faxNumber", uf.FaxNumber, 25);
			AddParameter("@homePhone", uf.HomePhone, 25);
			AddParameter("@otherPhone", uf.OtherPhone, 25);
			AddParameter("@cellPhone", uf.CellPhone, 25);
			AddParameter("@preferredPhoneNumber", uf.PreferredPhoneNumber);
			AddParameter("@workTitle", uf.WorkTitle, 50);
			if (uf.BirthDate == DateTime.MinValue)
			{
				AddParameter("@birthDate", SqlDbType.DateTime, 8);
			}
			else
			{
				AddParameter("@birthDate", uf.BirthDate);
			}
			AddParameter("@udf1Name", uf.CustomField1, 30);
			AddParameter("@udf1Value", uf.CustomField2, 30);
			AddParameter("@udf2Name", uf.CustomField3, 30);
			AddParameter("@udf2Value", uf.CustomField4, 30);
			AddParameter("@organization", uf.Organization, 100);
			AddParameter("@homePage", uf.HomePage, 255);
			AddParameter("@mobileEmailAddress", uf.MobileEmailAddress, 255);
			AddParameter("@location", uf.Location, 100);
			AddParameter("@custom1", uf.GroupCustom1, 30);
			AddParameter("@custom2", uf.GroupCustom2, 30);
			AddParameter("@custom3", uf.GroupCustom3, 30);
			AddParameter("@custom4", uf.GroupCustom4, 30);
			AddParameter("@custom5", uf.GroupCustom5, 30);
			AddParameter("@notes", uf.Notes, 4000);
			// A value of -1 means no ReportToUserId and is sent without a value, mirroring the
			// date placeholders.
			if (uf.ReportToUserId == -1)
			{
				AddParameter("@reportToUserId", SqlDbType.Int, 4);
			}
			else
			{
				AddParameter("@reportToUserId", uf.ReportToUserId);
			}

			// Both outputs are registered before execution and read right after it.
			AddOutputParameter("@status", SqlDbType.Int, 4);
			AddOutputParameter("@updateTime", SqlDbType.DateTime, 8);
			AddParameter("@departmentId", uf.DepartmentId);
			ExecuteNonQuery();
			int status = (int)GetParameterValue("@status");
			updateTime = Convert.ToDateTime(GetParameterValue("@updateTime"));
			if (status == 0)
			{
				ReturnStatus rs = 0;
				// An empty list, or the literal text "null", skips this document step.
				if (!string.IsNullOrEmpty(docIdList) && docIdList != "null")
				{
					rs = ddb.MarkDocumentActive(docIdList, uf.UserId, loggedInUserId, groupId);
				}

				if (!string.IsNullOrEmpty(remDocIdList) && remDocIdList != "null")
				{
					// When both lists are given, this result replaces the MarkDocumentActive one,
					// so only RemoveAttachments decides between 0 and -2. For example, with both
					// lists empty, rs stays 0 and the result is 0.
					rs = ddb.RemoveAttachments(remDocIdList);
				}

				if (rs == 0)
				{
					result = 0;
				}
				else
				{
					result = -2;
				}
			}
			else
			{
				result = -3;
			}

			return result;
		}

		/// <summary>
		/// Reads every row but keeps only the last row's values; with no rows it returns null. Null
		/// columns become empty strings, MinValue dates or a Daily timesheet period. Any exception
		/// while reading rows is rethrown as an OCException of type DatabaseError.
		/// </summary>
		public UserPayrollInfo GetUserPayrollInfo(int userId)
		{
			UserPayrollInfo userPayrollInfo = null;
			SetSPCommand("GetUserPayrollInfoSP");
			AddParameter("@userId", userId);
			SqlDataReader dataReader = ExecuteReader();

			try
			{
				while (dataReader.Read())
				{
					userPayrollInfo = new UserPayrollInfo(
						Convert.IsDBNull(dataReader["employeeId"]) ? string.Empty : (string)dataReader["employeeId"],
						Convert.IsDBNull(dataReader["timesheetPeriod"]) ? BusinessLayer.BusinessConstants.TimesheetPeriod.Daily :
						(BusinessLayer.BusinessConstants.TimesheetPeriod)Convert.ToInt32(dataReader["timesheetPeriod"]),
						Convert.IsDBNull(dataReader["payrollStartDate"]) ? DateTime.MinValue :
							((DateTime)dataReader["payrollStartDate"]).GetDatePart(),
						Convert.IsDBNull(dataReader["joiningDate"]) ? DateTime.MinValue :
							((DateTime)dataReader["joiningDate"]).GetDatePart(),
						Convert.IsDBNull(dataReader["leavingDate"]) ? DateTime.MinValue :
							((DateTime)dataReader["leavingDate"]).GetDatePart(),
						Convert.IsDBNull(dataReader["payrollNotes"]) ? string.Empty : (string)dataReader["payrollNotes"],
						Convert.IsDBNull(dataReader["field1"]) ? string.Empty : (string)dataReader["field1"],
						Convert.IsDBNull(dataReader["field2"]) ? string.Empty : (string)dataReader["field2"],
						Convert.IsDBNull(dataReader["field3"]) ? string.Empty : (string)dataReader["field3"],
						Convert.IsDBNull(dataReader["field4"]) ? string.Empty : (string)dataReader["field4"],
						Convert.IsDBNull(dataReader["field5"]) ? string.Empty : (string)dataReader["field5"]);
				}

				dataReader.Close();
			}
			catch (Exception e)
			{
				throw new OCException(ExceptionType.DatabaseError, e);
			}

			return userPayrollInfo;
		}

		/// <summary>
		/// Always returns 0; failures surface only as exceptions. The payroll start date, like the
		/// other dates, is sent without a value when it is MinValue.
		/// </summary>
		public int SetUserPayrollInfo(int createdUserId, int userId, UserPayrollInfo upi)
		{
			SetSPCommand("UpdUserPayrollInfoSP");
			AddParameter("@createdUserId", createdUserId);
			AddParameter("@userId", userId);
			// The enum is stored as its integer value, which GetUserPayrollInfo casts back to
			// TimesheetPeriod.
			AddParameter("@timesheetPeriod", (int)upi.TimesheetPeriod);
			AddParameter("@employeeId", upi.EmployeeId, 40);
			if (upi.PayrollStartDate == DateTime.MinValue)
			{
				AddParameter("@payrollStartDate", SqlDbType.DateTime, 8);
			}
			else
			{
				AddParameter("@payrollStartDate", upi.PayrollStartDate);
			}
			if (upi.JoiningDate == DateTime.MinValue)
			{
				AddParameter("@joiningDate", SqlDbType.DateTime, 8);
			}
			else
			{
				AddParameter("@joiningDate", upi.JoiningDate);
			}
			if (upi.LeavingDate == DateTime.MinValue)
			{
				AddParameter("@leavingDate", SqlDbType.DateTime, 8);
			}
			else
			{
				AddParameter("@leavingDate", upi.LeavingDate);
			}
			AddParameter("@payrollNotes", upi.PayrollNotes, 255);
			AddParameter("@field1", upi.Field1, 40);
			AddParameter("@field2", upi.Field2, 40);
			AddParameter("@field3", upi.Field3, 40);
			AddParameter("@field4", upi.Field4, 40);
			AddParameter("@field5", upi.Field5, 40);
			ExecuteNonQuery();
			return 0;
		}

		/// <summary>
		/// The reader is returned open and unread; nothing here closes it, so the caller must close
		/// it when finished.
		/// </summary>
		public SqlDataReader GetUserInfoByUserList(string userList)
		{
			SetSPCommand("GetUserInfoByUserListSP");
			AddParameter("@userList", userList, 4000);
			return ExecuteReader();
		}

		/// <summary>
		/// Reads the first table; exactly one row marks the user active, and otherwise the second
		/// row fills AdminInfo. For example, two rows give IsActive false and an AdminInfo built
		/// from row 1 with IsActive true. Null columns fall back to -1 or an empty string.
		/// </summary>
		public BasicUserInfo GetUserBasicInfo(int userId, int groupId)
		{
			SetSPDataAdapter("GetUserBasicDetailSP");
			AddParameter("@userId", userId);
			AddParameter("@groupId", groupId);
			DataSet ds = Fill();
			BasicUserInfo userInfo = new BasicUserInfo()
			{
				UserId = OCConvert.ReplaceDBNull(ds.Tables[0].Rows[0]["userId"], -1),
				FirstName = OCConvert.ReplaceDBNull(ds.Tables[0].Rows[0]["firstName"], string.Empty),
				LastName = OCConvert.ReplaceDBNull(ds.Tables[0].Rows[0]["lastName"], string.Empty),
				EmailAddress = OCConvert.ReplaceDBNull(ds.Tables[0].Rows[0]["emailAddress"], string.Empty),
				IsActive = ds.Tables[0].Rows.Count == 1,
				GroupName = OCConvert.ReplaceDBNull(ds.Tables[0].Rows[0]["groupName"], string.Empty)
			};

			if (!userInfo.IsActive)
			{
				userInfo.AdminInfo = new BasicUserInfo()
				{
					UserId = OCConvert.ReplaceDBNull(ds.Tables[0].Rows[1]["userId"], -1),
					FirstName = OCConvert.ReplaceDBNull(ds.Tables[0].Rows[1]["firstName"], string.Empty),
					LastName = OCConvert.ReplaceDBNull(ds.Tables[0].Rows[1]["lastName"], string.Empty),
					EmailAddress = OCConvert.ReplaceDBNull(ds.Tables[0].Rows[1]["emailAddress"], string.Empty),
					IsActive = true,
					GroupName = OCConvert.ReplaceDBNull(ds.Tables[0].Rows[1]["groupName"], string.Empty)
				};
			}
			return userInfo;
		}
		/// <summary>
		/// Runs the procedure for the given user and discards any result, so nothing comes back to
		/// the caller.
		/// </summary>
		public void GetupdateUniqueKey(int userId)
		{
			SetSPDataAdapter("GetUpdatedUniqueKeySP");
			AddParameter("@userId", userId);
			ExecuteNonQuery();
		}

	}
}
