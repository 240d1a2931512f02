#region Using Directives
using System;
using System.Web;
using System.Web.Security;
using System.Xml.XPath;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Template;
using LorriLia.DBLayer.Extranet;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Oem;
using LorriLia.DBLayer.Template;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;
#endregion

namespace LorriLia.DBLayer.Account
{
	/// <summary>
	/// Represents the Main database.
	/// This class has all account-related db-logic.
	/// </summary>
	public class MainDB : LorriLiaDB
	{
		#region Constructors and Destructors
		/// <summary>
		/// For use with custom datasource selection. 
		/// </summary>
		/// <param name="connectionString">db-connection-string.</param>
		public MainDB(String connectionString) : base (connectionString)
		{
		}

		/// <summary>
		/// For use with default datasource.
		/// </summary>
		public MainDB() : base ()
		{
		}
		#endregion

		/// <summary>
		/// Returns -2 for an expired site license, -1 for bad credentials, -3 for an expired
		/// account license and -4 for a version mismatch. Otherwise it returns 0 when all is well,
		/// 1 when the password must be reset, 3 when the time zone is missing, 4 when there is no
		/// group, and 6 in any other case.
		/// </summary>
		public int ValidateUserLogin(String emailAddress, String password, bool isPin, out string errMessage)
		{
			errMessage = string.Empty;
			int validationStatus = -1;

			OCResources ocr = new OCResources();

			OemDB oemDb = new OemDB();

			// Every login is refused before any credential check while Ddiff is below zero, which
			// the message treats as an expired site license. Box installs skip this gate. The
			// result is always -2.
			if ((oemDb.Ddiff() < 0) && (!AppSettings.BoxVersion))
			{
				//Site license expired. Update site license.
				errMessage = "Error: Site License Expired. Please Contact LorriLia";
				return -2;
			}

			/****************************************************
			 * Is the user allowed to login?
			 * *************************************************/

			UserLoginInfo userLoginInfo = GetUserData(emailAddress, password, isPin, out errMessage);
			if (userLoginInfo == null)
			{
				return -1;
			}

			ProfileDB profileDB = new ProfileDB();
			// The session record is loaded before the status is decided because the time-zone and
			// group checks read it.
			ConfigureInfo cin = profileDB.GetLoginSession(userLoginInfo.UserId);

			//validation status return by stored procedure.
			if (userLoginInfo.NumberOfUserGroups > 0)
			{
				// Under LDAP the reset-password flag is ignored, so such users fall through to the
				// time-zone check.
				if (userLoginInfo.IsResetPassword && (!AppSettings.IsLdapAuthentication))
				{
					validationStatus = 1;
				}
				//during the registration process the user specifies a time-zone but the registration process
				//fails the first time(someone else has already registered with the same email address).  In this
				//situation the user has a time-zone specified but will not have a time-zone record in the timezone
				//table.  We redirect to reset-password page and the user just clicks ok to regnerate time-zone
				//and timezone related information.
				else if (cin.UserTzInfo.TimeZoneId == Constants.NotAvailable)
				{
					validationStatus = 3;
				}
				else
				{
					//all is well, user has access to some groups.
					validationStatus = 0;
				}
			}
			else if (userLoginInfo.NumberOfUserGroups == 0)
			{
				//for legacy reasons , will never run this code, in an ideal state should not come here.
				validationStatus = 4;
			}
			else if (!(cin.GroupId > 0))
			{
				// This is reached only when NumberOfUserGroups is negative, because the branches
				// above take every value of zero or more.
				validationStatus = 4;
			}
			else
			{
				// An ErrFlag of -3 is returned as the status itself, before the session is stored,
				// so the caller gets -3 and no session record is written.
				if (cin.ErrFlag == -3)
				{
					errMessage = ocr["Account license expired. Please contact your site administrator."];
					return cin.ErrFlag;
				}
				validationStatus = 6;
			}

			/****************************************************
			 * Store in session
			 * *************************************************/
			HttpContext.Current.Session[Constants.LorriLiaSessionName] = cin;

			/****************************************************
			 * Authenticated, Do Cookie stuff :)
			 * *************************************************/
			//write authentication cookie.
			if (validationStatus >= 0)
			{
				// Every path that reaches here has set a status of 0, 1, 3, 4 or 6, so the version
				// check and the cookie step always run. The session is already stored, even when
				// this returns -4.
				if (oemDb.ValidateVersionNumber())
				{
					// Passing false writes a non-persistent cookie that ends with the browser
					// session.
					FormsAuthentication.SetAuthCookie(emailAddress, false);
					FormsAuthentication.GetRedirectUrl(emailAddress, false);
				}
				else
				{
					errMessage = ocr["Database and LorriLia Version do not match. Please contact your site administrator."];
					return -4;
				}
			}

			return validationStatus;
		}

        /// <summary>
        /// Under LDAP the directory must accept the credentials first. The stored procedure still
        /// runs afterwards to load the local user row. Returns null with errMessage set when either
        /// step finds no match.
        /// </summary>
        public UserLoginInfo GetUserData(String emailAddress, String password, Boolean isPin, out String errMessage)
        {
            errMessage = string.Empty;
            bool isWindowsAuthenticated = (AppSettings.LoginAuthenticationMode == LoginAuthenticationMode.WindowsAuthentication);

            if (AppSettings.IsLdapAuthentication)
            {//enforce total account validation via ldap calls
                LdapDB ldapDB = new LdapDB();

              LdapAuthenticationInfo LdapAuthenticationInfo =new LdapAuthenticationInfo(AppSettings.LdapAuthenticationString);
                bool user = ldapDB.IsValidAccount(LdapAuthenticationInfo.LdapUrl,
                    emailAddress, password, LdapAuthenticationInfo.AuthenticationType);

                if (!user)
                {
                    errMessage = "Your login could not be validated with the Directory Server. Please contact your administrator";
                    return null;
                }
            }

            SetSPCommand("GetMainUserLoginInfoSP");
            
            AddParameter("@emailAddress", emailAddress, 255);

            // A PIN is compared as given, while a password is sent in its encrypted form.
            if (!isPin)
            {
                //encrypt the password
                AddParameter("@password", OCSecurity.EncryptPassword(password), 255);
            }
            else
            {
                //we need to query the db with the unencrypted pin
                AddParameter("@password", password, 255);
            }

            AddParameter("@isPin", isPin);
            AddParameter("@isWindowsAuthenticated", isWindowsAuthenticated);
            AddParameter("@isLDAP", AppSettings.IsLdapAuthentication ? "Y" : "N", 1);

            SqlDataReader dataReader = ExecuteReader();

            UserLoginInfo userLoginInfo = null;

            // Only the first matching row is used. NULL timestamps become DateTime.MinValue.
            if (dataReader.Read())
            {
                userLoginInfo = new UserLoginInfo
                {
                    UserId = Convert.ToInt32(dataReader["userId"]),
                    Active = dataReader["active"].ToString(),
                    FirstName = dataReader["firstName"].ToString(),
                    LastName = dataReader["lastName"].ToString(),
                    ResetPassword = dataReader["resetPassword"].ToString() == "Y",
                    EmailAddress = dataReader["emailAddress"].ToString(),
                    ReadTermsCond = dataReader["readTermsCond"].ToString() == "Y",
                    LastUpdatedByUserId = Convert.ToInt32(dataReader["lastUpdatedByUserId"]),
                    LastUpdatedTimestamp = Convert.IsDBNull(dataReader["lastUpdatedTimestamp"]) ? DateTime.MinValue : Convert.ToDateTime(dataReader["lastUpdatedTimestamp"]),
                    Password = dataReader["password"].ToString(),
                    UserCreatedTimestamp = Convert.IsDBNull(dataReader["userCreatedTimestamp"]) ? DateTime.MinValue : Convert.ToDateTime(dataReader["userCreatedTimestamp"]),
                    ActivationCode = dataReader["activationCode"].ToString(),
                    IsCodeActivated = dataReader["isCodeActivated"].ToString() == "Y",
                    Is2FaEnabled = OCConvert.ReplaceDBNull(dataReader["is2FaEnabled"], false),
                    TwoFaMethod = OCConvert.ReplaceDBNull(dataReader["2faMethod"], string.Empty),
                    UniqueKey = OCConvert.ReplaceDBNull(dataReader["uniqueKey"], string.Empty),
                    IsAdminAllowed2Fa = OCConvert.ReplaceDBNull(dataReader["isAdminAllowed2Fa"], false),
                    isAdminMandated2Fa = OCConvert.ReplaceDBNull(dataReader["isAdminMandated2Fa"], false),
                    TwoFaAuthCode = OCConvert.ReplaceDBNull(dataReader["2faCode"], string.Empty),
                    DontAskFor2Fa = OCConvert.ReplaceDBNull(dataReader["dontAskFor2Fa"], false),
                    IsEnforce2FaImmediately = OCConvert.ReplaceDBNull(dataReader["isEnforce2FaImmediately"], false)
                }; 
            }

            if (userLoginInfo == null)
            {
                errMessage = "Invalid Login credentials.";
                dataReader.Close();
                return null;
            }

            // The second result set carries the group count. If it has no row, NumberOfUserGroups
            // keeps its default.
            dataReader.NextResult();

            if (dataReader.Read())
            {
                int numberOfUserGroups = Convert.ToInt32(dataReader["numberOfUserGroups"]);
                userLoginInfo.NumberOfUserGroups = numberOfUserGroups;
            }
            dataReader.Close();

            return userLoginInfo;
        }

		/// <summary>
		/// Gets the value of pass-format from db.
		/// </summary>
		/// <param name="emailAddress">email address of the user.</param>
		/// <returns>true - if old format, false - if new format.</returns>
		public Boolean PasswordInOldFormat(String emailAddress)
		{
			// A stored password made only of digits counts as old format. For example, "12345"
			// gives true and "12a45" gives false. A missing user or an empty password gives false.
			Boolean bResult = true;
			
			SetSPCommand("GetMainOldFormatPasswordSP");
			AddParameter("@emailAddress", emailAddress, 50);

			SqlDataReader dataReader = ExecuteReader();

			String ctString = String.Empty;
			if (dataReader.Read())
			{
				ctString = dataReader["password"].ToString();

				char[] ctChars = ctString.ToCharArray();
				// The loop stops at the first non-digit.
				for (int i = 0; i < ctChars.Length && bResult; i++)
				{
					int ctChar = ((int) ctChars[i]);

					// 48 to 57 are the character codes of '0' to '9'.
					if ((ctChar < 48) || (ctChar > 57))
					{
						bResult = false;
					}
				}
			}

			dataReader.Close();

			// This check comes after the reader is closed, so a missing row returns false even
			// though bResult starts as true.
			if (ctString.Length == 0)
				return false;
			
			return bResult;
		}

		/// <summary>
		/// Gets XML reg-question dataset.
		/// </summary>
		/// <param name="ocr">OCResources instance.</param>
		/// <returns>Dataset.</returns>
		public DataSet GetRegistrationQuestions(OCResources ocr)
		{
			String sXml = ocr.ResourceDiskPath("main/registrationQuestions.xml");
			String sXsd = ocr.ResourceDiskPath("main/registrationQuestions.xsd");

			DataSet regQuestionDataSet = new DataSet("Registration");

			try
			{
				// The schema is read before the data so that the XML loads into the schema's
				// tables. Any read error is rethrown as an XmlFileError OCException.
				regQuestionDataSet.ReadXmlSchema(sXsd);
				regQuestionDataSet.ReadXml(sXml);
			}
			catch (Exception e)
			{
				throw new OCException(ExceptionType.XmlFileError, ocr["XML File Read Error"], e);
			}

			return regQuestionDataSet;
		}

		/// <summary>
		/// Gets XML EULA dataset.
		/// </summary>
		/// <param name="ocr">OCResources instance.</param>
		/// <returns>Dataset.</returns>
		public DataSet GetRegistrationEula(OCResources ocr)
		{
			String sXml = ocr.ResourceDiskPath("main/registrationEULA.xml");
			String sXsd = ocr.ResourceDiskPath("main/registrationEULA.xsd");

			DataSet regQuestionDataSet = new DataSet("Registration");

			try
			{
				regQuestionDataSet.ReadXmlSchema(sXsd);
				regQuestionDataSet.ReadXml(sXml);
			}
			catch (Exception e)
			{
				throw new OCException(ExceptionType.XmlFileError, ocr["XML File Read Error"], e);
			}

			return regQuestionDataSet;
		}

		/// <summary>
		/// Validates duplicity of the email-address and ldap account name.
		/// </summary>
		/// <param name="emailAddress">user email address.</param>
		/// <param name="ldapAccountName">ldap account name.</param>
		/// <param name="groupName">Name of the group.</param>
		/// <param name="grpType">Type of the group.</param>
		/// <returns>valid/duplicate.</returns>
		public int ValidateUserRegistration(String emailAddress, String ldapAccountName, String groupName, String grpType)
		{
			SetSPCommand("GetMainValidateUserRegistrationSP");
			AddParameter("@emailAddress", emailAddress, 50);
			AddParameter("@isLDAP", AppSettings.IsLdapAuthentication ? "Y" : "N", 1);

			// A blank or whitespace-only LDAP name is sent as a typed NULL. ldapAccountName must
			// not be null, because calling Trim on null throws.
			if (ldapAccountName.Trim() != string.Empty)
			{
				AddParameter("@ldapAccountName", ldapAccountName.Trim(), 20);
			}
			else
			{
				AddParameter("@ldapAccountName", SqlDbType.NVarChar, 20);
			}
			AddParameter("@isBoxVersion", AppSettings.BoxVersion ? "Y" : "N", 1);
			AddParameter("@groupType", grpType, 1);
			AddParameter("@groupName", groupName, 50);

			AddOutputParameter("@status", SqlDbType.Int, 4);

			ExecuteNonQuery();

			// The cast needs the procedure to set @status to a non-null int.
			return (int)GetParameterValue("@status");
		}

		/// <summary>
		/// Registers a new user in the main database.
		/// </summary>
		/// <returns>0: success, -1: failure, -2: duplicate.</returns>
		public int RegisterUser(String firstName, String lastName, String emailAddress, String ldapAccountName, String password, String workPhonePrimary,
			String groupName, String grpType, int groupTimezoneId, int userTimezoneId, AddressInfo addressInfo, String industry, int partnerId, Boolean isBasic,
			String ip, String url, String referrer, out int userId, out int groupId, int edition, int package, bool isAdmin = true)
		{
			// initialize group id and user id to zero (0)
			userId = Constants.NotAvailable;
			groupId = Constants.NotAvailable;

			OemDB oemDB = new OemDB();
			// The user limit is checked only once users exist, so the first registration always
			// passes. A result of -5 is returned before any transaction starts.
			if (oemDB.GetUsersCount() > 0 && !oemDB.IsBoxVersionUserLimitValid())
			{
				return -5;
			}

			AccountingInfo accInfo = new AccountingInfo();

			// Edition 0 always gets 10 trial users, whatever the accounting settings say.
			int trialPeriodUsersCount = edition == 0 ? 10 : accInfo.TrialPeriodUsersCount;
			double trialPeriodDiskSpace = Convert.ToDouble(accInfo.TrialPeriodDiskSpace);
			int accountingCycleDuration =  accInfo.AccountingCycleDuration;

			// Box installs get a fixed quota of 10240. Other installs get the edition's
			// AllowedDiskSpace multiplied by Constants.OneKB, so an edition allowing 5 gets 5 *
			// OneKB.
			if (AppSettings.BoxVersion)
				trialPeriodDiskSpace = 10240d;
			else
			{
				AccountingDiskSpaceInfo diskSp = accInfo.AccountingDiskSpaceInfoList.Find(info => info.Edition == edition);
				trialPeriodDiskSpace = diskSp.AllowedDiskSpace * Constants.OneKB;
			}
                
			InitTransaction();
			SetSPCommand("InsMainRegisterUserSP");
   
			GeneralDB generalDb = new GeneralDB();
			// A new activation code is generated for each registration and sent with the user row.
			String activationCode = generalDb.GetEmailActivationCode();

			AddParameter("@firstName", firstName, 20);
			AddParameter("@lastName", lastName, 20);
			AddParameter("@emailAddress", emailAddress.Trim(), 50);
			AddParameter("@isLDAP", AppSettings.IsLdapAuthentication ? "Y" : "N", 1);

			if (ldapAccountName.Trim() != string.Empty)
			{
				AddParameter("@ldapAccountName", ldapAccountName.Trim(), 20);
			}
			else
			{
				AddParameter("@ldapAccountName", SqlDbType.NVarChar, 20);
			}

			AddParameter("@workPhonePrimary", workPhonePrimary, 25);
			// The password is trimmed before it is encrypted, so the stored value never includes
			// leading or trailing spaces.
			AddParameter("@password", OCSecurity.EncryptPassword(password.Trim()), 255);
			AddParameter("@isBoxVersion", AppSettings.BoxVersion ? "Y" : "N", 1);
			AddParameter("@activationCode", activationCode, 50);

			// these values need to be null if not available
			if ((addressInfo != null) && (addressInfo.CountryId != Constants.NotAvailable))
			{
				AddParameter("@countryId", addressInfo.CountryId);
			}
			else
			{
				AddParameter("@countryId", SqlDbType.Int, 4);
			}

			if ((addressInfo != null) && (addressInfo.Line1 != string.Empty))
			{
				AddParameter("@line1", addressInfo.Line1, 50);
			}
			else
			{
				AddParameter("@line1", System.Data.SqlDbType.NVarChar, 50);
			}

			if ((addressInfo != null) && (addressInfo.Line2 != string.Empty))
			{
				AddParameter("@line2", addressInfo.Line2, 50);
			}
			else
			{
				AddParameter("@line2", System.Data.SqlDbType.NVarChar, 50);
			}

			if ((addressInfo != null) && (addressInfo.City != string.Empty))
			{
				AddParameter("@city", addressInfo.City, 20);
			}
			else
			{
				AddParameter("@city", System.Data.SqlDbType.NVarChar, 20);
			}

			if ((addressInfo != null) && (addressInfo.State != string.Empty))
			{
				AddParameter("@state", addressInfo.State, 20);
			}
			else
			{
				AddParameter("@state", System.Data.SqlDbType.NVarChar, 20);
			}

			if ((addressInfo != null) && (addressInfo.Zip != string.Empty))
			{
				AddParameter("@zip", addressInfo.Zip, 10);
			}
			else
			{
				AddParameter("@zip", System.Data.SqlDbType.NVarChar, 10);
			}

			AddParameter("@groupType", grpType, 1);
			AddParameter("@groupName", groupName.Trim(), 50);
			AddParameter("@groupTimezoneId", groupTimezoneId);
			AddParameter("@trialPeriodUsersCount", trialPeriodUsersCount);
			AddParameter("@accountingCycleDuration", accountingCycleDuration);
			AddParameter("@diskSpaceQuota", trialPeriodDiskSpace, 12, 8, 2);
			AddParameter("@industry", industry, 512);
			AddParameter("@partnerId", partnerId);
			AddParameter("@isFree", isBasic);
			AddParameter("@ip", ip, 255);
			AddParameter("@referrer", referrer, 255);
			AddParameter("@url", url, 255);
			// Every registration made here is created as an evaluation.
			AddParameter("@isEvaluation", true);
			AddParameter("@edition", edition);
            AddParameter("@package", package);
			AddParameter("@isAdmin", isAdmin ? "Y" : "N");
			AddOutputParameter("@status", SqlDbType.Int, 4);
			AddOutputParameter("@userId", SqlDbType.Int, 4);
			AddOutputParameter("@groupId", SqlDbType.Int, 4);

			int status = -1;

			try
			{
				ExecuteNonQuery();
				status = (int)GetParameterValue("@status");

				// The user and group ids are read only on success. Otherwise the out values stay
				// NotAvailable.
				if (status == 0)
				{
					// Retrieve output parameters.
					userId = Convert.ToInt32(GetParameterValue("@userId"));
					groupId = Convert.ToInt32(GetParameterValue("@groupId"));

					//set timezone for the current user.
					ProfileDB profileDB = new ProfileDB();
					// The profile update runs before Commit, so an exception here rolls back the
					// registration.
					GeneralUserProfile userProfile = profileDB.GetGeneralUserProfile(userId);
					// Store the timezones.
					userProfile.UserTimezoneId = userTimezoneId;
					profileDB.SetGeneralUserProfile(userId, userProfile);
				}

				OCResources ocr = new OCResources();

				// Close the connection.
				if (status == 0)
				{
					// Only status 0 is committed. Any other status is rolled back and returned to
					// the caller.
					Commit();
				}
				else
				{
					Rollback();
				}
				return status;
			}
			catch (Exception ex)
			{
				// The exception is rolled back and rethrown wrapped. The finally block closes the
				// connection on every path.
				Rollback();
				throw new OCException(ExceptionType.DatabaseError, ex);
			}
			finally
			{
				Close();
			}
		}

		/// <summary>
		/// Updates the registration details.
		/// </summary>
		/// <param name="firstName">first name.</param>
		/// <param name="lastName">last name.</param>
		/// <param name="workPhonePrimary">work phone.</param>
		/// <param name="pagerTypeId">type of the pager id.</param>
		/// <param name="pagerId">pager id.</param>
		/// <param name="pagerCompanyServicePhone">pager company service phone.</param>
		/// <param name="pagerCompanyNumberFromlist">The pager company number from the list.</param>
		/// <param name="userTimezoneId">time zone of the user.</param>
		/// <param name="ai">address of the customer.</param>
		/// <param name="registrationOptions">registration xml data in key-value form.</param>
		/// <returns></returns>
		public int UpdateRegistrationDetails(int loginUserId, int loginGroupId,
			String firstName, String lastName, String workPhonePrimary,
			int pagerTypeId, String pagerId, String pagerCompanyServicePhone,
			String pagerCompanyNumberFromlist, int userTimezoneId,
			AddressInfo ai, ArrayList registrationOptions)
		{
			// Here the command is set before InitTransaction. ai must not be null, because its
			// fields are read without a check.
			int err = -1;
			SetSPCommand("UpdMainRegistrationDetailsSP");
			InitTransaction();

			GeneralDB generalDb = new GeneralDB();
			String activationCode = generalDb.GetEmailActivationCode();

			AddParameter("@userId", loginUserId);
			AddParameter("@groupId", loginGroupId);
			AddParameter("@firstName", firstName, 20);
			AddParameter("@lastName", lastName, 20);
			AddParameter("@workPhonePrimary", workPhonePrimary, 25);
			AddParameter("@isBoxVersion", AppSettings.BoxVersion ? "Y" : "N", 1);

			//these values need to be null if not available          
			if (ai.AddressId != Constants.NotAvailable)
				AddParameter("@addressId", ai.AddressId);
			else
				AddParameter("@addressId", SqlDbType.Int, 4);

			if (ai.CountryId != Constants.NotAvailable)
				AddParameter("@countryId", ai.CountryId);
			else
				AddParameter("@countryId", SqlDbType.Int, 4);

			if (ai.Line1 != string.Empty)
				AddParameter("@line1", ai.Line1, 50);
			else
				AddParameter("@line1", System.Data.SqlDbType.NVarChar, 50);

			if (ai.Line2 != string.Empty)
				AddParameter("@line2", ai.Line2, 50);
			else
				AddParameter("@line2", System.Data.SqlDbType.NVarChar, 50);

			if (ai.City != string.Empty)
				AddParameter("@city", ai.City, 20);
			else
				AddParameter("@city", System.Data.SqlDbType.NVarChar, 20);

			if (ai.State != string.Empty)
				AddParameter("@state", ai.State, 20);
			else
				AddParameter("@state", System.Data.SqlDbType.NVarChar, 20);

			if (ai.Zip != string.Empty)
				AddParameter("@zip", ai.Zip, 10);
			else
				AddParameter("@zip", System.Data.SqlDbType.NVarChar, 10);

			AddOutputParameter("@status", SqlDbType.Int, 4);
			try
			{
				ExecuteNonQuery();

				err = (int)GetParameterValue("@status");
				// The user's time zone is stored only when the status is 0.
				if (err == 0)
				{
					int userId = (int)GetParameterValue("@userId");
					int groupId = (int)GetParameterValue("@groupId");
					//set timezone for the current user.
					ProfileDB profileDB = new ProfileDB();
					GeneralUserProfile userProfile = profileDB.GetGeneralUserProfile(userId);
					// Store the timezones.
					userProfile.UserTimezoneId = userTimezoneId;
					profileDB.SetGeneralUserProfile(userId, userProfile);
				}

				// The transaction is committed whatever status the procedure returned. Only an
				// exception leads to a rollback.
				Commit();
			}
			catch (Exception ex)
			{
				Rollback();
				throw new OCException(ExceptionType.DatabaseError, ex);
			}
			finally
			{
				Close();
			}

			return err;
		}

		/// <summary>
		/// Always returns 0. A failure surfaces only as an exception.
		/// </summary>
		public int ResetPassword(int userId, string newPassword)
		{
			SetSPCommand("UpdMainResetPasswordSP");
			AddParameter("@userId", userId);
			AddParameter("@password", OCSecurity.EncryptPassword(newPassword), 255);

			//Execute the command.
			ExecuteNonQuery();

			return 0;
		}

		#region Demo Account Related.

		/// <summary>
		/// Updates all the dates in the db so that its more current and toady's demoing is more realistic.
		/// </summary>
		public void UpdateDemoData()
		{
			SetSPCommand("DemoUpdDatesSP");
			ExecuteNonQuery();
		}

		/// <summary>
		/// Logs in the demo user of the email address (no password), showing only the given
		/// applications (comma-separated ids); the session keeps IsDemoAccount.
		/// </summary>
		public bool SetDemoUserLogin(String emailAddress, String showApps, out String message)
		{
			message = string.Empty;
			// This is the same license gate as in ValidateUserLogin.
			if ((new OemDB().Ddiff() < 0) && (!AppSettings.BoxVersion))
			{
				message = "Error: Site License Expired. Please Contact LorriLia";
				return false;
			}
			SetSPCommand("UpdMainDemoUserLoginSP");
			// A null email is sent as an empty string.
			AddParameter("@emailAddress", emailAddress ?? string.Empty, 255);
			AddParameter("@showApps", showApps, 255);
			AddOutputParameter("@userId", SqlDbType.Int, 4);
			ExecuteNonQuery();
			// A NULL output becomes NotAvailable, and any id of zero or less is then rejected.
			int userId = OCConvert.ReplaceDBNull(GetParameterValue("@userId"), Constants.NotAvailable);
			if (userId <= 0)
			{
				message = "Invalid Login credentials.";
				return false;
			}
			ConfigureInfo cin = new ProfileDB().GetLoginSession(userId);
			// The demo flag is set before the record is stored in the session.
			cin.IsDemoAccount = true;
			HttpContext.Current.Session[Constants.LorriLiaSessionName] = cin;
			return true;
		}

		#endregion

		/// <summary>
		/// Activates the email of the user.
		/// </summary>
		/// <param name="activationCode">activation code</param>
		/// <returns>-1 - invalid code, +ve - success.</returns>
		public int ActivateEmail(String activationCode)
		{
			SetSPCommand("UpdMainActivateEmailSP");
			AddParameter("@ac", activationCode, 20);
			AddOutputParameter("@status", SqlDbType.Int, 4);

			//Execute the command.
			ExecuteNonQuery();

			return (int)GetParameterValue("@status");
		}

		/// <summary>
		/// Resets the password of the user and sends it via email.
		/// </summary>
		/// <param name="emailAddress">email address.</param>
		/// <returns>status</returns>
		public int ApplyForgotPassword(String emailAddress)
		{
			OCResources ocr = new OCResources();

			//get the userId based on the email-address.
			UserDB userDB = new UserDB();
			// The user id doubles as the status. A value of zero or less means no password was
			// reset and no email was sent.
			int userId = userDB.GetUserIdFromEmail(emailAddress, false);

			if (userId > 0)
			{
				//...and the accountId for that user.
				AccountDB accountDB = new AccountDB();
				int accountId = accountDB.GetAccountInfoFromUserId(userId).AccountId;

				// The newly generated password is returned here and sent in the email below.
				String password = userDB.ResetPasswordInDatabase(-1, userId, string.Empty);

				UserInfoDB DB = new UserInfoDB();
				String userFullName = DB.GetUserInfo(userId).FullName;

				//send forgot-password email
				TemplateDB templateDB = new TemplateDB();
				templateDB.SendPasswordSystemEmail(TemplateNameId.PasswordRequest, userId, Constants.NotAvailable, userFullName,
					emailAddress, string.Empty, ocr["LorriLia Administrator"], AppSettings.AdminEmailAddress, password); // Password has been changed by system

				//Disconnect from the SMTP.
				templateDB.DisconnectSMTP();
			}

			return userId;
		}

		/// <summary>
		/// Reset customer portal user password and sends new password via email to user.
		/// </summary>
		/// <param name="emailAddress">email address.</param>
		/// <returns>status.</returns>
		public int ResetCustomerPortalPassword(String emailAddress, string customerPortalUrl, int groupId)
		{
			OCResources ocr = new OCResources();

			UserDB userDB = new UserDB();
			ExtranetDb extMemberDB = new ExtranetDb();
			// The lookup is scoped to the given group, so the same address in another group does
			// not match.
			int userId = extMemberDB.GetExtranetUserIdFromEmail(emailAddress, groupId);

			if (userId > 0)
			{//valid email-address
				String password = userDB.ResetPasswordInDatabase(-1, userId, string.Empty);

				UserInfoDB DB = new UserInfoDB();
				String userFullName = DB.GetUserInfo(userId).ShowFullName(SortByName.FirstName);

				//send forgot-password email
				TemplateDB templateDB = new TemplateDB();
				templateDB.SendCustomerPortalPasswordViaSystemEmail(TemplateNameId.CustomerPortalPasswordReset, userId, groupId, userFullName, emailAddress, string.Empty,
					ocr["LorriLia Administrator"], AppSettings.AdminEmailAddress, password, customerPortalUrl); // Password has been changed by system

				//Disconnect from the SMTP.
				templateDB.DisconnectSMTP();
			}

			return userId;
		}

		/// <summary>
		/// Sets the current group.
		/// </summary>
		/// <param name="userId">user id</param>
		/// <param name="groupId">Group Id</param>
		public void ChangeCurrentlySelectedGroup(int currentUserId, int groupId)
		{
			//store this group as the current group - a user can belong to multiple groups
			ProfileDB profileDB = new ProfileDB();
			// The profile is saved before the session is reloaded so that the new session record
			// reflects the chosen group.
			GeneralUserProfile userProfile = profileDB.GetGeneralUserProfile(currentUserId);
			userProfile.LastAccessedGroupId = groupId;
			profileDB.SetGeneralUserProfile(currentUserId, userProfile);

			// Reset the configure record and store it in the session.
			ConfigureInfo configureRecord = profileDB.GetLoginSession(currentUserId);
			HttpContext.Current.Session[Constants.LorriLiaSessionName] = configureRecord;

			//change the user's currently logged-in organization - session value must also be cleared in order to have
			//all security immediately take effect - 
			HttpContext.Current.Session["1-1-Proxied"] = null;
			HttpContext.Current.Session["1-1-Proxied-Read-Only"] = null;
		}

		/// <summary>
		/// Runs the end of registration code that is specific to the particular solution id (e.g. free, full, deluxe) specified.
		/// </summary>
		/// <param name="solutionId">ID of the solution (e.g. free, full, deluxe) user signed up for.</param>
		/// <param name="accountId">account that was just created</param>
		/// <param name="groupId">org of the account</param>
		/// <param name="userId">user creating account</param>
		public int RunEndOfRegistrationCode(int solutionId, int accountId, int groupId, int userId)
		{
			SetSPCommand("ProcEndOfRegistrationSP");
			AddParameter("@solutionId", solutionId);
			AddParameter("@accountId", accountId);
			AddParameter("@orgId", groupId);
			AddParameter("@userId", userId);
			AddOutputParameter("@returnValue", SqlDbType.Int, 4);

			ExecuteNonQuery();

			// Returns whatever the procedure sets in @returnValue. The cast needs a non-null int.
			return (int)GetParameterValue("@returnValue");
		}




		#region External Validation

		/// <summary>
		/// Follows the same status rules as ValidateUserLogin, but with no license or version
		/// check, no session and no cookie. The record goes to the caller through cin, which stays
		/// null when -1 is returned. There is no -3 branch, so 6 is returned directly.
		/// </summary>
		public int ValidateExternalUserLogin(String emailAddress, String password, out string errMessage, out ConfigureInfo cin)
		{
			cin = null;
			errMessage = string.Empty;
			int validationStatus = -1;

			OCResources ocr = new OCResources();

			OemDB oemDb = new OemDB();

			/****************************************************
			 * Is the user allowed to login?
			 * *************************************************/
			UserLoginInfo userLoginInfo = GetUserData(emailAddress, password, false, out errMessage);
			if (userLoginInfo == null)
			{
				return -1;
			}

			ProfileDB profileDB = new ProfileDB();
			cin = profileDB.GetLoginSession(userLoginInfo.UserId);

			//validation status return by stored procedure.
			if (userLoginInfo.NumberOfUserGroups > 0)
			{
				if (userLoginInfo.IsResetPassword && (!AppSettings.IsLdapAuthentication))
				{
					validationStatus = 1;
				}
				//during the registration process the user specifies a time-zone but the registration process
				//fails the first time(someone else has already registered with the same email address).  In this
				//situation the user has a time-zone specified but will not have a time-zone record in the timezone
				//table.  We redirect to reset-password page and the user just clicks ok to regnerate time-zone
				//and timezone related information.
				else if (cin.UserTzInfo.TimeZoneId == Constants.NotAvailable)
				{
					validationStatus = 3;
				}
				else
				{
					//all is well, user has access to some groups.
					validationStatus = 0;
				}
			}
			else if (userLoginInfo.NumberOfUserGroups == 0)
			{
				//for legacy reasons , will never run this code, in an ideal state should not come here.
				validationStatus = 4;
			}
			else if (!(cin.GroupId > 0))
			{
				validationStatus = 4;
			}
			else
				validationStatus = 6;

			return validationStatus;
		}

		/// <summary>
		/// The key-based variant. It applies the same status rules as the password overload above.
		/// </summary>
		public int ValidateExternalUserLogin(String key, out string errMessage, out ConfigureInfo cin)
		{
			cin = null;
			errMessage = string.Empty;
			int validationStatus = -1;

			OCResources ocr = new OCResources();

			OemDB oemDb = new OemDB();

			/****************************************************
			 * Is the user allowed to login?
			 * *************************************************/
			UserLoginInfo userLoginInfo = GetUserData(key, false, out errMessage);
			if (userLoginInfo == null)
			{
				return -1;
			}

			ProfileDB profileDB = new ProfileDB();
			cin = profileDB.GetLoginSession(userLoginInfo.UserId);

			//validation status return by stored procedure.
			if (userLoginInfo.NumberOfUserGroups > 0)
			{
				if (userLoginInfo.IsResetPassword && (!AppSettings.IsLdapAuthentication))
				{
					validationStatus = 1;
				}
				//during the registration process the user specifies a time-zone but the registration process
				//fails the first time(someone else has already registered with the same email address).  In this
				//situation the user has a time-zone specified but will not have a time-zone record in the timezone
				//table.  We redirect to reset-password page and the user just clicks ok to regnerate time-zone
				//and timezone related information.
				else if (cin.UserTzInfo.TimeZoneId == Constants.NotAvailable)
				{
					validationStatus = 3;
				}
				else
				{
					//all is well, user has access to some groups.
					validationStatus = 0;
				}
			}
			else if (userLoginInfo.NumberOfUserGroups == 0)
			{
				//for legacy reasons , will never run this code, in an ideal state should not come here.
				validationStatus = 4;
			}
			else if (!(cin.GroupId > 0))
			{
				validationStatus = 4;
			}
			else
				validationStatus = 6;

			return validationStatus;
		}
		/// <summary>
		/// The lookup uses only the key. There is no LDAP check and no password, and the error text
		/// differs from the password overload.
		/// </summary>
		private UserLoginInfo GetUserData(String key, Boolean isPin, out String errMessage)
		{
			errMessage = string.Empty;
			bool isWindowsAuthenticated = (AppSettings.LoginAuthenticationMode == LoginAuthenticationMode.WindowsAuthentication);

			SetSPCommand("GetMainUserLoginInformationSP");
			AddParameter("@validatekey", key, 255);
			AddParameter("@isPin", isPin);
			AddParameter("@isWindowsAuthenticated", isWindowsAuthenticated);
			AddParameter("@isLDAP", AppSettings.IsLdapAuthentication ? "Y" : "N", 1);

			SqlDataReader dataReader = ExecuteReader();

			UserLoginInfo userLoginInfo = null;

			if (dataReader.Read())
			{
				userLoginInfo = new UserLoginInfo
				{
					UserId = Convert.ToInt32(dataReader["userId"]),
					Active = dataReader["active"].ToString(),
					FirstName = dataReader["firstName"].ToString(),
					LastName = dataReader["lastName"].ToString(),
					ResetPassword = dataReader["resetPassword"].ToString() == "Y",
					EmailAddress = dataReader["emailAddress"].ToString(),
					ReadTermsCond = dataReader["readTermsCond"].ToString() == "Y",
					LastUpdatedByUserId = Convert.ToInt32(dataReader["lastUpdatedByUserId"]),
					LastUpdatedTimestamp = Convert.IsDBNull(dataReader["lastUpdatedTimestamp"]) ? DateTime.MinValue : Convert.ToDateTime(dataReader["lastUpdatedTimestamp"]),
					Password = dataReader["password"].ToString(),
					UserCreatedTimestamp = Convert.IsDBNull(dataReader["userCreatedTimestamp"]) ? DateTime.MinValue : Convert.ToDateTime(dataReader["userCreatedTimestamp"]),
					ActivationCode = dataReader["activationCode"].ToString(),
					IsCodeActivated = dataReader["isCodeActivated"].ToString() == "Y"
				};
			}

			if (userLoginInfo == null)
			{
				errMessage = "Error: Invalid Login or Password.";
				dataReader.Close();
				return null;
			}

			dataReader.NextResult();

			if (dataReader.Read())
			{
				int numberOfUserGroups = Convert.ToInt32(dataReader["numberOfUserGroups"]);
				userLoginInfo.NumberOfUserGroups = numberOfUserGroups;
			}
			dataReader.Close();

			return userLoginInfo;
		}


		#endregion      

		/// <summary>
		/// Inserts demo data for the given group and user.
		/// </summary>

		public int DemoData(int groupId, int userId, out int accountId, out int opportunityId,
			out int timesheetId, out int expenseId, out int caseId, out int emailIdContact, out int emailIdAccount)
		{
			SetSPCommand("InsertLorriliaDemoDataSP");
			AddParameter("@groupId", groupId);
			AddParameter("@userId", userId);
			AddOutputParameter("@contactId", SqlDbType.Int, 4);
			AddOutputParameter("@accountId", SqlDbType.Int, 4);
			AddOutputParameter("@opportunityId", SqlDbType.Int, 4);
			AddOutputParameter("@timesheetId", SqlDbType.Int, 4);
			AddOutputParameter("@expenseId", SqlDbType.Int, 4);
			AddOutputParameter("@caseId", SqlDbType.Int, 4);
			AddOutputParameter("@emailIdContact", SqlDbType.Int, 4);
			AddOutputParameter("@emailIdAccount", SqlDbType.Int, 4);

            ExecuteNonQuery();

			//Gets parameters as value.
			accountId = (int)GetParameterValue("@accountId");
			opportunityId = (int)GetParameterValue("@opportunityId");
			timesheetId = (int)GetParameterValue("@timesheetId");
			expenseId = (int)GetParameterValue("@expenseId");
			caseId = (int)GetParameterValue("@caseId");
			emailIdContact = (int)GetParameterValue("@emailIdContact");
			emailIdAccount = (int)GetParameterValue("@emailIdAccount");

            // The contact id is the return value and the other ids come back through the out
            // parameters. Every output must be a non-null int for these casts.
            return (int)GetParameterValue("@contactId");
		}
		
	}


	/// <summary>
	/// This represents the database layer for handling sms
	/// </summary>
	public class SmsAdminDB : LorriLiaDB
	{
		#region Constructors and Destructors

		/// <summary>
		/// For use with custom datasource selection. 
		/// </summary>
		/// <param name="connectionString">db-connection-string.</param>
		public SmsAdminDB(String connectionString)
			: base(connectionString)
		{
		}

		/// <summary>
		/// For use with default datasource.
		/// </summary>
		public SmsAdminDB()
			: base()
		{
		}

		#endregion



		public void SetSmsDetailInfo(SmsInfo smsInfo, int userId)
		{
			SetSPCommand("UpdUserInfoSMSDetailsSP");
			AddParameter("@userId", userId);
			// The details are stored as smsInfo.ToString() and parsed back by the SmsInfo(string)
			// constructor in GetSmsDetailInfo.
			AddParameter("@smsDetails", smsInfo.ToString());

			ExecuteNonQuery();
		}

		public SmsInfo GetSmsDetailInfo(int userId)
		{
			SetSPCommand("GetUserInfoSMSDetailsFromUserIdSP");
			AddParameter("@userId", userId);
			AddOutputParameter("@smsDetails", System.Data.SqlDbType.NVarChar, 512);
			ExecuteNonQuery();

			object result = GetParameterValue("@smsDetails");
			// Both a NULL value and a blank value give null instead of an SmsInfo.
			if (Convert.IsDBNull(result))
			{
				return null;
			}

			string smsStatus = (string)result;
			if (smsStatus.Trim().Length == 0)
			{
				return null;
			}

			return new SmsInfo(smsStatus);

		}

		public void DeleteSMS(int userId)
		{
			SetSPCommand("GetUserInfoSMSRemoveSP");
			AddParameter("@userId", userId);
			ExecuteNonQuery();
		}

	}


}
