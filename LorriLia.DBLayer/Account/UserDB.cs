/*
 * Reads and updates user accounts through stored procedures, using helpers inherited from
 * LorriLiaDB. Each method follows the same sequence: it names a procedure with SetSPCommand or
 * SetSPDataAdapter, adds parameters, and then runs ExecuteNonQuery, ExecuteScalar, ExecuteReader
 * or Fill. Those steps must stay in that order, because the parameters and the execute call act on
 * the procedure named just before them. Row-reading methods map DataRows into UserInfo lists, and
 * some of them can be narrowed by a list of decimal user ids. The CSV and vCard exports reload
 * full details for each user through UserInfoDB, and the password and admin changes can send
 * emails through TemplateDB.
 */
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Sync;
using LorriLia.BusinessLayer.Template;
using LorriLia.Component.EMail;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Template;
using LorriLia.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.DBLayer.Account
{
	/// <summary>
	/// Database access class for user records; the first constructor passes a connection string to
	/// LorriLiaDB, and the parameterless one takes whatever the base class sets up by default.
	/// </summary>
	public class UserDB : LorriLiaDB
	{
		public UserDB(string connectionString)
			: base(connectionString)
		{
		}

		public UserDB()
		{
		}

		public int GetUserIdFromEmail(string emailAddress, bool isExternal)
		{

			// The id comes back in the int output parameter @userId and not as a result set, so
			// ExecuteNonQuery is enough here.
			SetSPCommand("GetUsersIdFromEMailSP");
			AddParameter("@emailAddress", emailAddress, 255);
			AddParameter("@isExternal", isExternal);
			AddOutputParameter("@userId", SqlDbType.Int, 4);
			ExecuteNonQuery();
			object objUserId = GetParameterValue("@userId");
			// A DBNull output (no matching address) becomes Constants.NotAvailable instead of
			// throwing on the int cast.
			return Convert.IsDBNull(objUserId) ? Constants.NotAvailable : (int)objUserId;
		}

		internal string getEMailFromName(string firstName, string lastName, int groupId)
		{
			SetSPCommand("GetUsersEMailFromNameSP");
			AddParameter("@firstName", firstName, 50);
			AddParameter("@lastName", lastName, 50);
			AddParameter("@groupId", groupId);
			AddOutputParameter("@emailAddress", SqlDbType.NVarChar, 255);
			ExecuteNonQuery();
			if (!Convert.IsDBNull(GetParameterValue("@emailAddress")))
			{
				return (string)GetParameterValue("@emailAddress");
			}
			else
			{
				return string.Empty;
			}

		}

		/// <summary>
		/// Returns the raw DataSet that GetMembersList maps into UserInfo objects.
		/// </summary>
		public DataSet GetmembersListDS(int userId)
		{
			SetSPDataAdapter("GetUsersMembersListSP");
			AddParameter("@userId", userId);
			return Fill();

		}

		/// <summary>
		/// Gets all members in group.
		/// </summary>
		public DataSet GetAllMembersInGroup(int groupId, bool isExternal)
		{
			SetSPDataAdapter("GetAllMembersInGroupSP");
			AddParameter("@groupId", groupId);
			AddParameter("@isExternal", isExternal);
			return Fill();
		}

		public List<UserInfo> GetMembersList(int userId)
		{
			// Only the first table of the DataSet is read.
			DataTable retTab = GetmembersListDS(userId).Tables[0];
			UserInfo member;
			List<UserInfo> userList = new List<UserInfo>();

			foreach (DataRow row in retTab.Rows)
			{
				member = new UserInfo();
				// These direct casts throw on DBNull, unlike the SafeDb helpers used in
				// GetNonMembersList, so the procedure must return non-null names and addresses.
				member.UserId = Convert.ToInt32(row["userId"]);
				member.FirstName = (string)row["firstName"];
				member.LastName = (string)row["lastName"];
				member.EmailAddress = (string)row["emailAddress"];
				userList.Add(member);
			}

			return userList;
		}

		/// <summary>
		/// Finds the name by loading the member list of the current user and matching on userId;
		/// configureInfo, when given, supplies that current user in place of
		/// SessionSettings.UserId.
		/// </summary>
		public string GetFullName(int userId, ConfigureInfo configureInfo = null)
		{
			var returnName = string.Empty;
			var userInfos = new List<UserInfo>();

			int currentSessionUserId = configureInfo != null ? configureInfo.UserId : SessionSettings.UserId;
			userInfos = GetMembersList(currentSessionUserId);

			foreach (var info in userInfos)
			{
				// The loop does not stop at a match, so if the same id appeared twice the last row
				// would decide the name; with no match the result stays string.Empty.
				if (info.UserId == userId)
				{
					returnName = OCConvert.ToFullName(info.LastName, info.FirstName);
				}
			}

			return returnName;
		}

		public List<UserInfo> GetNonMembersList(int userId, int groupId)
		{
			// Maps rows with the SafeDb helpers and also fills EmployeeId from the employee_id
			// column.
			OCResources res = new OCResources();
			SetSPDataAdapter("GetUsersNonMembersListSP");
			AddParameter("@userId", userId);
			AddParameter("@groupId", groupId);

			DataTable retTab = Fill().Tables[0];
			UserInfo member;
			List<UserInfo> userList = new List<UserInfo>();
			foreach (DataRow row in retTab.Rows)
			{
				member = new UserInfo();
				member.UserId = row.SafeDbInt("userId");
				member.FirstName = row.SafeDbString("firstName");
				member.LastName = row.SafeDbString("lastName");
				member.EmailAddress = row.SafeDbString("emailAddress");
				member.EmployeeId = row.SafeDbString("employee_id");
				userList.Add(member);
			}
			return userList;
		}

		/// <summary>
		/// Builds a 26-entry A to Z list and marks each letter that starts at least one user name,
		/// after optional filtering by user id.
		/// </summary>
		public List<AlphabetListItem> GetAlphabetLinks(SortByName orderBy, int groupId, bool isExternal, List<decimal> userFilterIds)
		{
			// orderVal is true for first-name sorting and false otherwise, so the procedure can
			// pick which name's first character to return.
			bool bOrder = orderBy == SortByName.SortFirstName;
			SetSPDataAdapter("GetUsersFirstCharSP");
			AddParameter("@groupId", groupId);
			AddParameter("@orderVal", bOrder);
			AddParameter("@isExternal", isExternal);
			DataTable retTab = Fill().Tables[0];
			// Filtering happens in memory on the returned rows; null means keep all rows and an
			// empty list means keep none.
			var userFilterDataRows = GetFilteredRows(userFilterIds, retTab);

			var alphabetList = CreateEmptyAlphabetListItems();

			foreach (DataRow row in userFilterDataRows)
			{
				char charAlphabet = Convert.ToChar(row["alphabet"]);
				// 65 is 'A', so a character below it is ignored, and the index is its distance
				// from 'A': for example 'M' (77) maps to entry 12.
				if (charAlphabet >= 65)
				{
					alphabetList[charAlphabet - 65].IsPresent = true;
				}
			}
			return alphabetList;
		}

		/// <summary>
		/// Creates one item per code 65 through 90, that is 'A' to 'Z', with both flags false;
		/// GetAlphabetLinks relies on this order for its index arithmetic.
		/// </summary>
		private static List<AlphabetListItem> CreateEmptyAlphabetListItems()
		{
			var retList = new List<AlphabetListItem>();
			for (int i = 65; i < 91; i++)
			{
				AlphabetListItem item = new AlphabetListItem((char) i, false, false);
				retList.Add(item);
			}
			return retList;
		}

		public List<UserInfo> GetUsersByGroup(SortByName orderBy, int groupId, UserType userType, List<decimal> userFilterIds = null)
		{
			// The procedure takes 1 for first-name order and 2 for last-name order.
			int intOrder = orderBy == SortByName.SortFirstName ? 1 : 2;

			SetSPDataAdapter("GetUsersByGroupSP");
			AddParameter("@groupId", groupId);
			AddParameter("@orderVal", intOrder);
			AddParameter("@userType", (int)userType);

			DataTable retTab = Fill().Tables[0];
			UserInfo member;
			AddressInfo address;
			List<UserInfo> userList = new List<UserInfo>();
			foreach (DataRow row in retTab.Rows)
			{
				// UserInfo and the work AddressInfo read their fields from the row through their
				// own constructors; the home address comes from the ha-prefixed columns set up
				// just below.
				member = new UserInfo(row);
				member.WorkAddress = new AddressInfo(row);
				address = new AddressInfo
				{
					Line1 = row.SafeDbString("haline1"),
					Line2 = row.SafeDbString("haline2"),
					City = row.SafeDbString("hacity"),
					State = row.SafeDbString("hastate"),
					Zip = row.SafeDbString("hazip"),
					Country = row.SafeDbString("hacountry")
				};
				member.HomeAddress = address;
				member.EmployeeId = row.SafeDbString("employee_id");
				member.DepartmentName = row.SafeDbString("DepartmentName");
				// The isAdmin column holds a string, and only "Y" counts as admin.
				member.IsAdmin = row.SafeDbString("isAdmin") == "Y";
				member.CurrencyCode = row.SafeDbString("currencyCode");
				userList.Add(member);
			}

			// The id filter runs after every row has been mapped; null returns the full list,
			// while an empty list returns an empty one.
			return userFilterIds == null ? userList : userList.Where(s => userFilterIds.Contains(s.UserId)).ToList();
		}

		/// <summary>
		/// Turns an id list into DataTable.Select results: null selects every row, an empty list
		/// returns an empty array, and ids 3 and 7 give the filter " userId IN (3,7)".
		/// </summary>
		private static DataRow[] GetFilteredRows(List<decimal> userFilterIds, DataTable userDataTable)
		{
			if (userFilterIds == null)
			{
				return userDataTable.Select();
			}
			if (userFilterIds.Count == 0)
			{
				return new DataRow[]{};
			}
			// Each decimal is joined with its default string form into the filter expression.
			return userDataTable.Select(" userId IN (" + string.Join(",", userFilterIds) + ")");
		}

		/// <summary>
		/// Builds CSV text with a fixed set of 30 columns, where fields is indexed 0 to 29 and each
		/// entry is cast to bool to say whether that column is filled.
		/// </summary>
		public string ExportCsv(int groupId, ArrayList fields, bool isExternal)
		{
			OCResources res = new OCResources();
			UserType userType = isExternal ? UserType.ExternalUser : UserType.InternalUser;
			// The export always sorts by last name, and isExternal only chooses between the
			// external and internal user types.
			List<UserInfo> userList = GetUsersByGroup(SortByName.SortLastName, groupId, userType);
			StringBuilder userDetailsBuilder = new StringBuilder();
			bool headerWritten = false;
			UserInfoDB userinfoDB = new UserInfoDB();

			for (int i = 0; i < userList.Count; i++)
			{
				UserInfo userInfo = userList[i];
				// Each listed user is reloaded through UserInfoDB so that phones, addresses and
				// custom fields are available, which means one extra lookup per user.
				UserInfo member = userinfoDB.GetUserInfo(userInfo.UserId, groupId);
				// The header is written inside the loop, before the first data row, so an empty
				// group returns an empty string without a header line.
				if (!headerWritten)
				{
					// The header always lists all 30 localized labels, whatever fields says; each
					// label is followed by a comma, so every line ends with a trailing comma.
					for (int j = 0; j < 30; j++)
					{
						switch (j)
						{
							case 0:
								userDetailsBuilder.Append(res["First Name"]);
								break;
							case 1:
								userDetailsBuilder.Append(res["Last Name"]);
								break;
							case 2:
								userDetailsBuilder.Append(res["Title"]);
								break;
							case 3:
								userDetailsBuilder.Append(res["Email Address"]);
								break;
							case 4:
								userDetailsBuilder.Append(res["Work Phone Primary"]);
								break;
							case 5:
								userDetailsBuilder.Append(res["Work Phone Secondary"]);
								break;
							case 6:
								userDetailsBuilder.Append(res["Home Phone"]);
								break;
							case 7:
								userDetailsBuilder.Append(res["Other Phone"]);
								break;
							case 8:
								userDetailsBuilder.Append(res["Cell Phone"]);
								break;
							case 9:
								userDetailsBuilder.Append(res["Fax Number"]);
								break;
							case 10:
								userDetailsBuilder.Append(res["Organization"]);
								break;
							case 11:
								userDetailsBuilder.Append(res["Home Page"]);
								break;
							case 12:
								userDetailsBuilder.Append(res["Work Address Line1"]);
								break;
							case 13:
								userDetailsBuilder.Append(res["Work Address Line2"]);
								break;
							case 14:
								userDetailsBuilder.Append(res["Work City"]);
								break;
							case 15:
								userDetailsBuilder.Append(res["Work State"]);
								break;
							case 16:
								userDetailsBuilder.Append(res["Work Zip"]);
								break;
							case 17:
								userDetailsBuilder.Append(res["Work Country"]);
								break;
							case 18:
								userDetailsBuilder.Append(res["Home Address Line1"]);
								break;
							case 19:
								userDetailsBuilder.Append(res["Home Address Line2"]);
								break;
							case 20:
								userDetailsBuilder.Append(res["Home City"]);
								break;
							case 21:
								userDetailsBuilder.Append(res["Home State"]);
								break;
							case 22:
								userDetailsBuilder.Append(res["Home Zip"]);
								break;
							case 23:
								userDetailsBuilder.Append(res["Home Country"]);
								break;
							case 24:
								userDetailsBuilder.Append(res["Location"]);
								break;
							case 25:
								userDetailsBuilder.Append(res["Custom Field1"]);
								break;
							case 26:
								userDetailsBuilder.Append(res["Custom Field2"]);
								break;
							case 27:
								userDetailsBuilder.Append(res["Custom Field3"]);
								break;
							case 28:
								userDetailsBuilder.Append(res["Custom Field4"]);
								break;
							case 29:
								userDetailsBuilder.Append(res["Department"]);
								break;
						}
						userDetailsBuilder.Append(",");
					}
					headerWritten = true;
					userDetailsBuilder.Append("\r\n");
				}
				// A column switched off in fields still gets its comma and is left empty, which
				// keeps every row aligned with the 30-column header; fields must therefore hold at
				// least 30 booleans or the cast and the index throw.
				for (int j = 0; j < 30; j++)
				{
					switch (j)
					{
						case 0:
							// Values go through ConvertToCsvString before being appended.
							if ((bool) fields[j])
								userDetailsBuilder.Append(member.FirstName.ConvertToCsvString());
							break;
						case 1:
							if ((bool) fields[j])
								userDetailsBuilder.Append(member.LastName.ConvertToCsvString());
							break;
						case 2:
							if ((bool) fields[j])
								userDetailsBuilder.Append(member.WorkTitle.ConvertToCsvString());
							break;
						case 3:
							if ((bool) fields[j])
								userDetailsBuilder.Append(member.EmailAddress.ConvertToCsvString());
							break;
						case 4:
							if ((bool) fields[j])
								userDetailsBuilder.Append(member.WorkPhonePrimary.ConvertToCsvString());
							break;
						case 5:
							if ((bool) fields[j])
								userDetailsBuilder.Append(member.WorkPhoneSecondary.ConvertToCsvString());
							break;
						case 6:
							if ((bool) fields[j])
								userDetailsBuilder.Append(member.HomePhone.ConvertToCsvString());
							break;
						case 7:
							if ((bool) fields[j])
								userDetailsBuilder.Append(member.OtherPhone.ConvertToCsvString());
							break;
						case 8:
							if ((bool) fields[j])
								userDetailsBuilder.Append(member.CellPhone.ConvertToCsvString());
							break;
						case 9:
							if ((bool) fields[j])
								userDetailsBuilder.Append(member.FaxNumber.ConvertToCsvString());
							break;
						case 10:
							if ((bool) fields[j])
								userDetailsBuilder.Append(member.Organization.ConvertToCsvString());
							break;
						case 11:
							if ((bool) fields[j])
								userDetailsBuilder.Append(member.HomePage.ConvertToCsvString());
							break;
						case 12:
							// Address columns read through WorkAddress and HomeAddress on the
							// reloaded member, so those objects must be set on the UserInfo that
							// GetUserInfo returns.
							if ((bool) fields[j])
								userDetailsBuilder.Append(member.WorkAddress.Line1.ConvertToCsvString());
							break;
						case 13:
							if ((bool) fields[j])
								userDetailsBuilder.Append(member.WorkAddress.Line2.ConvertToCsvString());
							break;
						case 14:
							if ((bool) fields[j])
								userDetailsBuilder.Append(member.WorkAddress.City.ConvertToCsvString());
							break;
						case 15:
							if ((bool) fields[j])
								userDetailsBuilder.Append(member.WorkAddress.State.ConvertToCsvString());
							break;
						case 16:
							if ((bool) fields[j])
								userDetailsBuilder.Append(member.WorkAddress.Zip.ConvertToCsvString());
							break;
						case 17:
							if ((bool) fields[j])
								userDetailsBuilder.Append(member.WorkAddress.Country.ConvertToCsvString());
							break;
						case 18:
							if ((bool) fields[j])
								userDetailsBuilder.Append(member.HomeAddress.Line1.ConvertToCsvString());
							break;
						case 19:
							if ((bool) fields[j])
								userDetailsBuilder.Append(member.HomeAddress.Line2.ConvertToCsvString());
							break;
						case 20:
							if ((bool) fields[j])
								userDetailsBuilder.Append(member.HomeAddress.City.ConvertToCsvString());
							break;
						case 21:
							if ((bool) fields[j])
								userDetailsBuilder.Append(member.HomeAddress.State.ConvertToCsvString());
							break;
						case 22:
							if ((bool) fields[j])
								userDetailsBuilder.Append(member.HomeAddress.Zip.ConvertToCsvString());
							break;
						case 23:
							if ((bool) fields[j])
								userDetailsBuilder.Append(member.HomeAddress.Country.ConvertToCsvString());
							break;
						case 24:
							if ((bool) fields[j])
								userDetailsBuilder.Append(member.Location.ConvertToCsvString());
							break;
						case 25:
							if ((bool) fields[j])
								userDetailsBuilder.Append(member.CustomField1.ConvertToCsvString());
							break;
						case 26:
							if ((bool) fields[j])
								userDetailsBuilder.Append(member.CustomField2.ConvertToCsvString());
							break;
						case 27:
							if ((bool) fields[j])
								userDetailsBuilder.Append(member.CustomField3.ConvertToCsvString());
							break;
						case 28:
							if ((bool) fields[j])
								userDetailsBuilder.Append(member.CustomField4.ConvertToCsvString());
							break;
						case 29:
							if ((bool) fields[j])
								userDetailsBuilder.Append(member.DepartmentName.ConvertToCsvString());
							break;
					}
					userDetailsBuilder.Append(",");
				}
				// Rows end with CRLF, matching the header line.
				userDetailsBuilder.Append("\r\n");
			}
			return userDetailsBuilder.ToString();
		}

		/// <summary>
		/// Builds vCard text for the internal users of a group, sorted by last name. Each user is
		/// reloaded through UserInfoDB, wrapped in an OCVCard, added to a collection, and the whole
		/// collection is then written to a StringWriter.
		/// </summary>
		public string ExportVCard(int groupId)
		{
			List<UserInfo> userList = GetUsersByGroup(SortByName.SortLastName, groupId, UserType.InternalUser);
			StringBuilder userDetailsBuilder = new StringBuilder();
			UserInfoDB userinfoDB = new UserInfoDB();
			OCVCardCollection contacts = new OCVCardCollection();

			for (int i = 0; i < userList.Count; i++)
			{
				var userInfo = userList[i];
				var member = userinfoDB.GetUserInfo(Convert.ToInt32(userInfo.UserId), groupId);
				var contact = new OCVCard(member);
				contacts.add(contact);
			}
			var store = new StringWriter();
			contacts.Store(store);

			return store.ToString();
		}

		/// <summary>
		/// Reads the password column from the result set; if several rows come back the last one
		/// wins, and with no rows the result is an empty string.
		/// </summary>
		public string GetPassword(int userId)
		{
			string password = "";

			SetSPCommand("GetUsersPasswordSP");
			AddParameter("@userId", userId);

			var sqlDataReader = ExecuteReader();
			while (sqlDataReader.Read())
				password = sqlDataReader["password"].ToString();
			sqlDataReader.Close();
			return password;
		}

		public void UpdatePassword(int groupId, int userId, string password)
		{
			SetSPCommand("UpdUsersPasswordSP");
			AddParameter("@userId", userId);
			// The password is passed through OCSecurity.EncryptPassword before being stored, and
			// the groupId argument is not sent to the procedure.
			AddParameter("@password", OCSecurity.EncryptPassword(password), 255);
			ExecuteNonQuery();
		}

		/// <summary>
		/// Creates and stores a random PIN and returns it. Four bytes from the cryptographic
		/// generator are read as a uint, reduced modulo 89999 and added to 10000, giving a PIN from
		/// 10000 to 99998.
		/// </summary>
		public int UpdatePin(int userId)
		{
			SetSPCommand("UpdUsersPinSP");
			AddParameter("@userId", userId);

			int pin;
			using (var rng = RandomNumberGenerator.Create())
			{
				byte[] bytes = new byte[4];
				rng.GetBytes(bytes);
				pin = 10000 + (int)(BitConverter.ToUInt32(bytes, 0) % 89999);
			}
			// The PIN is sent as a string parameter of size 255, the same as in the overload that
			// takes an explicit PIN.
			AddParameter("@pin", pin.ToString(), 255);
			ExecuteNonQuery();
			return pin;
		}

		public void UpdatePin(int userId, int pin)
		{
			SetSPCommand("UpdUsersPinSP");
			AddParameter("@userId", userId);
			AddParameter("@pin", pin.ToString(), 255);
			ExecuteNonQuery();
		}

		/// <summary>
		/// Returns the stored PIN, or creates and stores a new one through UpdatePin when the
		/// scalar is DBNull.
		/// </summary>
		public int GetPin(int userId)
		{
			SetSPCommand("GetUsersPinSP");
			AddParameter("@userId", userId);

			int pin;
			object objPin = ExecuteScalar();
			if (Convert.IsDBNull(objPin))
				pin = UpdatePin(userId);
			else
				pin = Convert.ToInt32(objPin);
			return pin;
		}

		public DataTable SearchUsers(int userId, string searchText, string searchBy, int groupId)
		{
			// support single quotes in search string
			searchText = searchText.Replace("'", "''");
			searchText = "%" + searchText.ToUpper() + "%";

			SetSPDataAdapter("GetUsersSearchInGroupsSP");
			AddParameter("@searchText", searchText, 50);
			AddParameter("@searchBy", searchBy, 50);
			AddParameter("@userId", userId);
			AddParameter("@groupId", groupId);
			return Fill().Tables[0];
		}

		/// <summary>
		/// Grants or revokes admin status for a comma-separated list of user ids in one procedure
		/// call, and then optionally emails each affected user.
		/// </summary>
		public void SetAdminStatus(bool isGrant, string userIds, ConfigureInfo session, bool isSendEmail)
		{
			SetSPCommand("SetUsersAdminStatusSP");
			AddParameter("@groupId", session.GroupId);
			AddParameter("@isGrant", isGrant ? 1 : 0);
			// The whole comma-separated id string is passed in one parameter of up to 4000
			// characters.
			AddParameter("@userIds", userIds, 4000);
			ExecuteNonQuery();

			if (!isSendEmail)
				return;

			// Ids are split on commas only, so the surrounding spaces are left for Convert.ToInt32
			// to deal with.
			string[] administratorIds = userIds.Split(",".ToCharArray());
			foreach (string id in administratorIds)
			{
				// Each id is handled in its own try, so a parse, lookup or email failure is logged
				// and the remaining ids are still processed.
				try
				{
					var user = new UserInfoDB().GetUserInfo(Convert.ToInt32(id), session.GroupId);
					// The template depends on whether the status was granted or revoked, and the
					// session user is the sender.
					TemplateNameId templateNameId = isGrant ? TemplateNameId.GroupAdminGranted : TemplateNameId.GroupAdminRevoked;
					new TemplateDB().SendGroupSystemEmail(templateNameId, session.UserId, session.GroupId,
						OCConvert.ToFullName(user.FirstName, user.LastName, SortByName.SortFirstName), 
						user.EmailAddress, string.Empty, session.Name, session.EmailAddress);
				}
				catch(Exception e)
				{
					OCLogger.WriteException(new OCException(e.Message));
				}
			}
		}

		/// <summary>
		/// Stores a new encrypted password and returns it in plain text so the caller can email it.
		/// An empty pw makes GeneralDB generate a random one; groupId is not used.
		/// </summary>
		public string ResetPasswordInDatabase(int groupId, int userId, string pw)
		{
			SetSPCommand("SetUsersResetPasswordSP");
			GeneralDB gDB = new GeneralDB();
			var newPw = pw.Length == 0 ? gDB.GetRandomPassword(new OCResources()) : pw;
			AddParameter("@userId", userId);
			AddParameter("@password", OCSecurity.EncryptPassword(newPw), 255);
			ExecuteNonQuery();
			return newPw;
		}

		/// <summary>
		/// Resets the password and, when isEmail is set, sends it using a template that depends on
		/// whether the user is an extranet user.
		/// </summary>
		public void ResetPassword(int userId, string password, bool isEmail, ConfigureInfo session)
		{
			password = ResetPasswordInDatabase(session.GroupId, userId, password);
			if(isEmail)
			{
				UserInfoDB uDB = new UserInfoDB();
				UserInfo uInfo = uDB.GetUserInfo(userId, session.GroupId);
				TemplateDB tDB = new TemplateDB();
				// For extranet users, the sender name and address come from the template sender of
				// the account that owns userId.
				EmailAddressInfo emailAddress = new AccountDB().GetTemplateEmailSender(new AccountDB().GetAccountInfoFromUserId(userId).AccountId);

				if (uInfo.IsExtranetUser)
				{
					// Extranet users get the customer portal template, which includes the group's
					// extranet home page URL.
					var orgUrl = BusinessLayer.Extranet.Utility.Urls.GetExtranetHomePageUrl(session.GroupId);

					tDB.SendCustomerPortalPasswordViaSystemEmail(TemplateNameId.CpSendPassword,
						session.UserId, session.GroupId, uInfo.FullName, uInfo.EmailAddress, string.Empty, emailAddress.Name, 
						emailAddress.Email,password, orgUrl);
				}
				else
				{ 
					// This branch takes the sending user and group from SessionSettings rather
					// than from session, and uses the session's name and email as the sender.
					tDB.SendForgotPasswordEmail(TemplateNameId.ForgotPassword, SessionSettings.UserId, SessionSettings.GroupId, password, 
					uInfo.FullName, uInfo.EmailAddress, string.Empty, session.Name, session.EmailAddress);
				}
				// The SMTP connection is closed after either template has been sent.
				tDB.DisconnectSMTP();
			}
		}

		public void SetSuccessfulLoginDate(int currentUserId)
		{
			SetSPCommand("SetUsersLoginDateSP");
			AddParameter("@userId", currentUserId);
			// The login date is recorded together with the address returned by
			// AppSettings.GetIPAddress.
			AddParameter("@ipAddress", AppSettings.GetIPAddress());
			ExecuteNonQuery();
		}

		/// <summary>
		/// Runs a group-wide currency adjustment procedure; the only input is the group id.
		/// </summary>
		public void AdjustUserCurrencyDefault(int groupId)
		{
			SetSPCommand("AdjUserCurrencyDefaultSP");
			AddParameter("@groupId", groupId);
			ExecuteNonQuery();
		}

		public void UpdateUserCurrency(int groupId, int userId, string code)
		{
			SetSPCommand("UpdUserCurrencySP");
			AddParameter("@groupId", groupId);
			AddParameter("@userId", userId);
			// The currency code parameter is limited to 3 characters.
			AddParameter("@code", code, 3);
			ExecuteNonQuery();
		}

		/// <summary>
		/// Reads the skin through an output parameter of up to 25 characters, returning "Default"
		/// when the stored value is null.
		/// </summary>
		public string GetUserSkin(int userId)
		{
			SetSPCommand("GetUserSkinSP");
			AddParameter("@userId", userId);
			AddOutputParameter("@skin", SqlDbType.VarChar, 25);
			ExecuteNonQuery();
			if (!Convert.IsDBNull(GetParameterValue("@skin")))
			{
				return (string) GetParameterValue("@skin");
			}
			return "Default";
		}

		public void UpdateSkin(int userId, string skin)
		{
			SetSPCommand("UpdUserSkinSP");
			AddParameter("@userId", userId);
			AddParameter("@skin", skin, 25);
			ExecuteNonQuery();
		}

		/// <summary>
		/// Maps rows with direct casts, so as in GetMembersList a DBNull name or address throws.
		/// </summary>
		public List<UserInfo> GetNonGroupMemberList(int groupId)
		{
			SetSPDataAdapter("GetUsersNonGroupMemberListSP");
			AddParameter("@groupId", groupId);

			DataTable retTab = Fill().Tables[0];
			UserInfo member;
			List<UserInfo> userList = new List<UserInfo>();
			foreach (DataRow row in retTab.Rows)
			{				
				member = new UserInfo();
				member.UserId = Convert.ToInt32(row["userId"]);
				member.FirstName = (string)row["firstName"];
				member.LastName = (string)row["lastName"];
				member.EmailAddress = (string)row["emailAddress"];
				userList.Add(member);
			}
			return userList;
		}

		/// <summary>
		/// Stores user browse action to database.
		/// </summary>
		/// <param name="userId">User id</param>
		/// <param name="groupId">Group id</param>
		/// <param name="url">User Load URL</param>
		/// <param name="actionDatetime">User load time</param>
		/// <param name="durationMilliseconds">Milliseconds to load url</param>
		public void InsertUserAction(int userId, int groupId, string url, DateTime actionDatetime, int durationMilliseconds)
		{
			Uri uri = new Uri(url);
			SetSPCommand("InsertUserActionSP");

			AddParameter("@userId", userId);
			AddParameter("@groupId", groupId);
			AddParameter("@absoluteUri", uri.AbsolutePath);
			AddParameter("@query", uri.Query);
			AddParameter("@action_datetime", actionDatetime);
			AddParameter("@durationMilliseconds", durationMilliseconds);
			ExecuteNonQuery();
		}

		/// <summary>
		/// CLeanup user action
		/// </summary>
		public void CleanupUserAction()
		{
			// Runs the user-action cleanup procedure with no parameters.
			SetSPCommand("DelUserActionSP");			
			ExecuteNonQuery();
		}

		/// <summary>
		/// Returns the user ids of a named filter for an organization, as decimals to match the
		/// filters used by GetAlphabetLinks and GetUsersByGroup.
		/// </summary>
		public List<decimal> GetUserFilter(string userFilterName, int orgId, int userId)
		{
			SetSPDataAdapter("GetFilteredIdUsersSP");
			AddParameter("@userFilterName", userFilterName);
			AddParameter("@orgId", orgId);
			// A userId of -1 selects the AddParameter overload that takes a type and size instead
			// of a value.
			if (userId == -1)
			{
				AddParameter("@userId", SqlDbType.Int, 4);
			}
			else
			{
				AddParameter("@userId", userId);
			}
			// Field<decimal> throws InvalidCastException unless the userId column comes back typed
			// as decimal.
			return Fill().Tables[0].AsEnumerable().Select(row => row.Field<decimal>("userId")).ToList();
		}

        public void UpdateUserBodyStyle(int userId, string bodyStyle)
        {
            SetSPCommand("UpdUserBodyStyleSP");
            AddParameter("@userId", userId);
            // The body style parameter is limited to 255 characters.
            AddParameter("@bodyStyle", bodyStyle, 255);
            ExecuteNonQuery();
        }

        /// <summary>
        /// Turns two-factor verification on or off and records who asked for the reset. The method
        /// string is limited to 24 characters and defaults to empty, and dontAskFor2Fa defaults to
        /// false.
        /// </summary>
        public void Update2FactorVerification(int userId, bool isEnabled, int resetRequestedByUserId, bool dontAskFor2Fa = false, string TwoFaMethod = "")
        {
            SetSPCommand("UpdUsers2FASP");
            AddParameter("@userId", userId);
            AddParameter("@isEnabled", isEnabled);
            AddParameter("@2fa_method", TwoFaMethod,24);
            AddParameter("@resetRequestedByUserId", resetRequestedByUserId);
            AddParameter("@dontAskFor2Fa", dontAskFor2Fa);            
            ExecuteNonQuery();
        }

    }
}
