/*
 * Data access for accounts, built on LorriLiaDB. Each method names a stored procedure, adds its
 * parameters and then runs it as a non-query, scalar, reader or DataSet fill, so that order must
 * hold for every call. GetAccountInfo builds the richest result: it merges the account row with
 * license data when AppSettings.BoxVersion is set, shifts timestamps into the session user's time
 * zone, and works out evaluation status. Other methods read and write account flags, lists,
 * license text and integration settings. DeleteAccount chains purges of users and empty groups
 * before the account row is removed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.Component.EMail;
using LorriLia.DBLayer.Framework;
using LorriLia.Utils;
using RegionalSettings = LorriLia.BusinessLayer.Account.RegionalSettings;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.DBLayer.Account;

/// <summary>
/// Every constructor passes its argument through to LorriLiaDB; the parameterless one is the same
/// as passing false for isSync.
/// </summary>
public class AccountDB : LorriLiaDB
{
	public AccountDB(bool isSync) : base(isSync)
	{
	}

	public AccountDB(string connectionString) : base(connectionString)
	{
	}

	public AccountDB() : base(false)
	{
	}

	public int GetUsersCount(int accountId)
	{
		SetSPCommand("GetAccountUserCountSP");
		AddParameter("@accountId", accountId);
		AddOutputParameter("@count", SqlDbType.Int, 4);
		ExecuteNonQuery();
		return (int)GetParameterValue("@count");
	}

	public AccountUserInfo GetAccountUserInfo(int userId)
	{
		// Ids of zero or below return null without touching the database, so callers must handle
		// null as well as a zero AccountId.
		if (userId <= 0)
		{
			return null;
		}
		SetSPCommand("GetAccountUserInfoSP");
		AddParameter("@userId", userId);
		// Both values come back as output parameters; a DBNull account id becomes 0.
		AddOutputParameter("@accountId", SqlDbType.Int, 4);
		AddOutputParameter("@isOwner", SqlDbType.NVarChar, 1);
		ExecuteNonQuery();
		return new AccountUserInfo
		{
			UserId = userId,
			AccountId = (Convert.IsDBNull(GetParameterValue("@accountId")) ? 0 : ((int)GetParameterValue("@accountId"))),
			IsOwner = (!Convert.IsDBNull(GetParameterValue("@isOwner")) && (string)GetParameterValue("@isOwner") == "Y")
		};
	}

	/// <summary>
	/// Returns null in two cases: GetAccountUserInfo returns null for a userId of 0 or less, and a
	/// user with no account gets AccountId 0, which GetAccountInfo also turns into null.
	/// </summary>
	public AccountInfo GetAccountInfoFromUserId(int currentUserId)
	{
		AccountInfo result = null;
		AccountUserInfo accountUserInfo = GetAccountUserInfo(currentUserId);
		if (accountUserInfo != null)
		{
			result = GetAccountInfo(accountUserInfo.AccountId);
		}
		return result;
	}

	public int GetAccountIdFromOrganizationId(int organizationId)
	{
		SetSPCommand("GetAccountAccountIdFromOrganizationIdSP");
		AddParameter("@organizationId", organizationId);
		object obj = ExecuteScalar();
		// A DBNull scalar means no account matched the organization and gives -1; any other value
		// is converted with Convert.ToInt32.
		if (obj != DBNull.Value)
		{
			return Convert.ToInt32(obj);
		}
		return -1;
	}

	public AccountInfo GetAccountInfo(int accountId, bool isExtranetUser = false)
	{
		if (accountId <= 0)
		{
			return null;
		}
		OCSysInfo oCSysInfo = null;
		// License data is loaded before the account procedure is set up, because it runs its own
		// procedure; in box installs it later replaces the user count, validity date and edition
		// read from the row.
		if (AppSettings.BoxVersion)
		{
			oCSysInfo = GetLicenseInformationFromDatabase();
		}
		AccountInfo accountInfo = null;
		SetSPCommand("GetAccountInfoSP");
		AddParameter("@accountId", accountId);
		IDataReader dataReader = ExecuteReader();
		OCResources oCResources = new OCResources();
		try
		{
			if (dataReader.Read())
			{
				accountInfo = new AccountInfo
				{
					AccountId = Convert.ToInt32(dataReader["accountId"]),
					CreatedTimestamp = (DateTime)dataReader["createdTimestamp"],
					IsFree = (bool)dataReader["isFree"]
				};
				// When lastModifiedTimestamp is DBNull it falls back to the creation time; it is
				// set again below once the time zone rule is known.
				accountInfo.LastModifiedTimestamp = ((dataReader["lastModifiedTimestamp"] == DBNull.Value) ? accountInfo.CreatedTimestamp : ((DateTime)dataReader["lastModifiedTimestamp"]));
				// Timestamps are shifted to the user's zone only for non-extranet callers with an
				// existing session and a GroupId above 0; otherwise they stay as stored.
				if (!isExtranetUser && SessionSettings.IsSessionExists() && SessionSettings.GroupId > 0)
				{
					accountInfo.CreatedTimestamp = OCDateTime.ConvertToUserTz(accountInfo.CreatedTimestamp);
					accountInfo.ValidUptoTimestamp = OCDateTime.ConvertToUserTz(accountInfo.ValidUptoTimestamp);
					accountInfo.LastModifiedTimestamp = OCDateTime.ConvertToUserTz(accountInfo.LastModifiedTimestamp);
				}
				// A DBNull package becomes Constants.NotAvailable, not zero.
				accountInfo.Package = (Convert.IsDBNull(dataReader["package"]) ? Constants.NotAvailable : Convert.ToInt32(dataReader["package"]));
				if (dataReader["lastModifiedTimestamp"] != DBNull.Value)
				{
					// Uses the same time zone condition as above, so a converted CreatedTimestamp
					// is never paired with an unconverted LastModifiedTimestamp.
					accountInfo.LastModifiedTimestamp = ((!isExtranetUser && SessionSettings.IsSessionExists() && SessionSettings.GroupId > 0) ? OCDateTime.ConvertToUserTz(Convert.ToDateTime(dataReader["lastModifiedTimestamp"])) : Convert.ToDateTime(dataReader["lastModifiedTimestamp"]));
				}
				else
				{
					accountInfo.LastModifiedTimestamp = accountInfo.CreatedTimestamp;
				}
				accountInfo.Skin = OCConvert.ReplaceDBNull(dataReader["skin"], "Default");
				accountInfo.IsSkinChangeAllowed = Convert.ToBoolean(dataReader["isSkinChangeAllowed"]);
				accountInfo.SiteHeader = ((dataReader["siteHeader"] == DBNull.Value) ? string.Empty : ((string)dataReader["siteHeader"]));
				// RegionalSettings is null when the column is DBNull; otherwise it is parsed from
				// the stored string.
				accountInfo.RegionalSettings = ((dataReader["regionalSettings"] == DBNull.Value) ? null : new RegionalSettings((string)dataReader["regionalSettings"]));
				accountInfo.NumUsersUsed = Convert.ToInt32(dataReader["numUsersUsed"]);
				// In box installs the quota comes from application settings and the column is
				// ignored.
				accountInfo.DiskSpaceQuota = (AppSettings.BoxVersion ? AppSettings.DiskSpaceQuota : Convert.ToDouble(dataReader["diskSpaceQuota"]));
				accountInfo.PartnerId = Convert.ToInt32(dataReader["partnerId"]);
				// A missing evaluation definition becomes an empty string, which selects the
				// fallback evaluation check below.
				string text = OCConvert.ReplaceDBNull(dataReader["evaluationDef"], string.Empty);
				if (AppSettings.BoxVersion)
				{
					accountInfo.NumUsers = Convert.ToInt32(oCSysInfo.NumberOfUsers);
					accountInfo.ValidUptoTimestamp = oCSysInfo.ValidUptoTimestamp;
				}
				else
				{
					accountInfo.NumUsers = Convert.ToInt32(dataReader["numUsers"]);
					accountInfo.ValidUptoTimestamp = Convert.ToDateTime(dataReader["validUptoTimestamp"]);
				}
				accountInfo.IsSubscribed = Convert.ToBoolean(dataReader["isSubscribed"]);
				accountInfo.ExternalSubscriptionId = Convert.ToString(dataReader["externalSubscriptionId"]);
				accountInfo.SubscriptionProvider = Convert.ToString(dataReader["subscriptionProvider"]);
				accountInfo.SubscriptionPeriod = Convert.ToString(dataReader["subscriptionPeriod"]);
				accountInfo.MasterInvoiceId = Convert.ToInt32(dataReader["masterInvoiceId"]);
				accountInfo.SubscriptionCardLast4Digits = Convert.ToString(dataReader["cardLast4"]);
				accountInfo.SubscriptionCardExpiry = Convert.ToString(dataReader["cardExpiry"]);
				accountInfo.IsSubscriptionActive = Convert.ToBoolean(dataReader["isSubscriptionActive"]);
				accountInfo.Edition = (AppSettings.BoxVersion ? oCSysInfo.Edition : Convert.ToInt32(dataReader["edition"]));
				accountInfo.Is2FaAllowedForAllUsers = OCConvert.ReplaceDBNull(dataReader["is2FaAllowed"], false);
				accountInfo.Is2FaMandatedForAllUsers = OCConvert.ReplaceDBNull(dataReader["is2FaMandated"], false);
				accountInfo.IsBottomLogoPresent = OCConvert.ReplaceDBNull(dataReader["isBottomLogoPresent"], false);
				accountInfo.ExternalCustomerId = Convert.ToString(dataReader["externalCustomerId"]);
				accountInfo.OCAccountMetaId = Convert.ToInt32(dataReader["OCAccountMetaId"]);
				accountInfo.SubscriptionCardId = Convert.ToString(dataReader["externalCardId"]);
				accountInfo.SubscriptionCardBrand = Convert.ToString(dataReader["subscriptionCardBrand"]);
				// The definition is decrypted and split on '~': the first part is parsed as a date
				// in en-US format and the second as an edition number. While today is on or before
				// that date and the edition differs, the account runs as an evaluation of that
				// edition. For example, a stored edition 2 with a definition naming edition 5 and
				// a future date reports edition 5 with IsEvaluation true.
				if (text != string.Empty)
				{
					text = OCSecurity.DecryptString(text);
					DateTime dateTime = Convert.ToDateTime(text.Split('~')[0], new CultureInfo("en-US"));
					int num = Convert.ToInt32(text.Split('~')[1]);
					accountInfo.EvaluationEndDate = dateTime;
					// EvaluationEndDate is set even after the date has passed; only the edition
					// swap and IsEvaluation depend on the date check.
					if (DateTime.Today <= dateTime.Date && accountInfo.Edition != num)
					{
						accountInfo.Edition = num;
						accountInfo.IsEvaluation = true;
					}
				}
				else
				{
					DateTime validUptoDate = accountInfo.ValidUptoTimestamp.Date;
					// With no definition, an account counts as an evaluation when its validity
					// ends exactly 30 days after creation, compared by date only. For example,
					// created on the 1st and valid until the 31st of a 31-day month gives
					// IsEvaluation true and EvaluationEndDate equal to ValidUptoTimestamp.
					if (validUptoDate.AddDays(-30.0) == accountInfo.CreatedTimestamp.Date)
					{
						accountInfo.IsEvaluation = true;
						accountInfo.EvaluationEndDate = accountInfo.ValidUptoTimestamp;
					}
				}
			}
		}
		catch (Exception innerException)
		{
			// Any failure while reading or converting columns, including a missing column or a bad
			// cast, is wrapped as GetAccountInfoDBException with the original as the inner
			// exception.
			throw new OCException(ExceptionType.GetAccountInfoDBException, innerException);
		}
		// An unknown account id yields no row and returns null after the reader is closed.
		dataReader.Close();
		return accountInfo;
	}

	public DataSet GetAccountUsersList(int accountId)
	{
		SetSPDataAdapter("GetAccountUsersListSP");
		AddParameter("@accountId", accountId);
		DataSet dataSet = Fill();
		// loginTimestamp is shifted to the user's zone only when a session exists; without one the
		// stored values are returned.
		if (SessionSettings.IsSessionExists())
		{
			OCDateTime.ConvertToUserTz(dataSet, "loginTimestamp", 0, false);
		}
		return dataSet;
	}

	public DataSet GetAccountGroupsList(int accountId)
	{
		SetSPDataAdapter("GetAccountGroupsListSP");
		AddParameter("@accountId", accountId);
		return Fill();
	}

	public int GrantAccountAdminPrivilege(int accountId, int userId)
	{
		SetSPCommand("UpdAccountGrantAdminPrivilegeSP");
		AddParameter("@accountId", accountId);
		AddParameter("@userId", userId);
		ExecuteNonQuery();
		// Always returns 0, whatever the procedure did; the revoke counterpart below returns the
		// procedure's @status instead.
		return 0;
	}

	public int RevokeAccountAdminPrivilege(int accountId, int userId)
	{
		SetSPCommand("UpdAccountRevokeAdminPrivilegeSP");
		AddParameter("@accountId", accountId);
		AddParameter("@userId", userId);
		AddOutputParameter("@status", SqlDbType.Int, 4);
		ExecuteNonQuery();
		return (int)GetParameterValue("@status");
	}

	public DataSet GetAccountNonAdminGroupList(int accountId, int userId)
	{
		SetSPDataAdapter("GetAccountNonAdminGroupListSP");
		AddParameter("@accountId", accountId);
		AddParameter("@userId", userId);
		return Fill();
	}

	public int DeleteAccount(int accountId, int currentGroupId)
	{
		GroupDB groupDB = new GroupDB();
		UserDB userDB = new UserDB();
		// Both lists are loaded before anything is purged, so the loops work on a snapshot of the
		// account's users and groups.
		DataView groupsView = GetAccountGroupsList(accountId).Tables[0].DefaultView;
		DataView usersView = GetAccountUsersList(accountId).Tables[0].DefaultView;
		// Users are purged first so that groups emptied by the purge pass the zero-user check in
		// the next loop.
		for (int i = 0; i < usersView.Count; i++)
		{
			new RemoveUserDataDB().PurgeUserData(Convert.ToInt32(usersView[i]["userId"]), currentGroupId);
		}
		for (int j = 0; j < groupsView.Count; j++)
		{
			// Groups that still report users are left in place; only empty groups are removed
			// before the account row itself is deleted.
			if (groupDB.UserCount(Convert.ToInt32(groupsView[j]["groupId"])) == 0)
			{
				groupDB.RemoveGroup(Convert.ToInt32(groupsView[j]["groupId"]));
			}
		}
		SetSPCommand("DelAccountsRemoveAccountSP");
		AddParameter("@accountId", accountId);
		ExecuteNonQuery();
		return 0;
	}

	public DataSet GetAccountApplicationBlocks(int userId)
	{
		SetSPDataAdapter("GetAccountsApplicationBlockSP");
		AddParameter("@userId", userId);
		return Fill();
	}

	public int UpdateAccountApplicationBlockForManager(int userId, int applicationId, bool managerBit)
	{
		SetSPCommand("UpdAccountsApplicationBlockManagerSP");
		AddParameter("@userId", userId);
		AddParameter("@applicationId", applicationId);
		AddParameter("@managerBit", managerBit);
		ExecuteNonQuery();
		return 0;
	}

	/// <summary>
	/// Package 9 returns at once and changes nothing.
	/// </summary>
	public int UpdateAccountApplicationBlockForLorriLia(int userId, int selectedPackage)
	{
		if (selectedPackage == 9)
		{
			return 0;
		}
		AccountingInfo accountingInfo = new AccountingInfo();
		string[] array = null;
		// The first package whose Id matches supplies its comma-separated BlockApplications list;
		// if no package matches, nothing is updated.
		foreach (AccountingPackageInfo packageInfo in accountingInfo.AccountingPackages)
		{
			if (packageInfo.Id == selectedPackage)
			{
				array = packageInfo.BlockApplications.Split(",".ToCharArray());
				break;
			}
		}
		if (array == null)
		{
			return 0;
		}
		string[] array2 = array;
		// Each entry must parse as an integer and is set with the block bit true through the
		// three-argument overload, one procedure call per application.
		foreach (string value in array2)
		{
			UpdateAccountApplicationBlockForLorriLia(userId, Convert.ToInt32(value), lorriLiaBit: true);
		}
		return 0;
	}

	public int UpdateAccountApplicationBlockForLorriLia(int userId, int applicationId, bool lorriLiaBit)
	{
		SetSPCommand("UpdAccountsApplicationBlockLorriLiaSP");
		AddParameter("@userId", userId);
		AddParameter("@applicationId", applicationId);
		AddParameter("@lorriLiaBit", lorriLiaBit);
		ExecuteNonQuery();
		return 0;
	}

	/// <summary>
	/// When accounting is available, the count is read from AccountingInfo and any error is wrapped
	/// as SettingsReadDBException; otherwise Constants.AccountingTrialPeriodUsersMin is returned.
	/// </summary>
	public int GetTrialPeriodUsersCount()
	{
		int num = Constants.NotAvailable;
		if (AppSettings.AccountingAvailable)
		{
			try
			{
				AccountingInfo accountingInfo = new AccountingInfo();
				num = accountingInfo.TrialPeriodUsersCount;
				return num;
			}
			catch (Exception innerException)
			{
				throw new OCException(ExceptionType.SettingsReadDBException, innerException);
			}
		}
		return Constants.AccountingTrialPeriodUsersMin;
	}

	/// <summary>
	/// Same pattern as GetTrialPeriodUsersCount, but the value returned when accounting is not
	/// available is 30.
	/// </summary>
	public int GetAccountingCycleDuration()
	{
		int num = Constants.NotAvailable;
		if (AppSettings.AccountingAvailable)
		{
			try
			{
				AccountingInfo accountingInfo = new AccountingInfo();
				num = accountingInfo.AccountingCycleDuration;
				return num;
			}
			catch (Exception innerException)
			{
				throw new OCException(ExceptionType.SettingsReadDBException, innerException);
			}
		}
		return 30;
	}

	public DataSet GetOldAccounts(int numDays)
	{
		SetSPDataAdapter("GetAccountsOldAccountsSP");
		AddParameter("@numDays", numDays);
		return Fill();
	}

	public DataSet GetAccountAllSiteAdmins()
	{
		SetSPDataAdapter("GetAccountAllSiteAdminsSP");
		return Fill();
	}

	public int IsUserInExistingAccount(string emailAddress, int currentUserId, bool isRegisteredUser, out int status)
	{
		SetSPDataAdapter("GetUserIdFromExistingAccountSP");
		AddParameter("@currentUserId", currentUserId);
		AddParameter("@otherUserEmail", emailAddress);
		AddParameter("@isRegisteredUser", isRegisteredUser);
		AddOutputParameter("@otherUserId", SqlDbType.Int, 4);
		AddOutputParameter("@status", SqlDbType.Int, 4);
		ExecuteNonQuery();
		status = (int)GetParameterValue("@status");
		return (int)GetParameterValue("@otherUserId");
	}

	public void UpdateRegionalSettings(int accountId, RegionalSettings settings)
	{
		SetSPCommand("UpdAccountRegionalSettingsSP");
		AddParameter("@accountId", accountId);
		// The settings are stored as their ToString form, the same string the RegionalSettings
		// constructor parses in GetAccountInfo.
		AddParameter("@regionalSettings", settings.ToString());
		ExecuteNonQuery();
	}

	public void UpdateSiteHeader(int accountId, string siteHeader)
	{
		SetSPCommand("UpdAccountSiteHeaderSP");
		AddParameter("@accountId", accountId);
		AddParameter("@siteHeader", siteHeader);
		ExecuteNonQuery();
	}

	public void SetSkinChangeAllowed(int accountId, bool isSkinChangeAllowed)
	{
		SetSPCommand("SetAccountAllowSkinChangeSP");
		AddParameter("@accountId", accountId);
		AddParameter("@isSkinChangeAllowed", isSkinChangeAllowed);
		ExecuteNonQuery();
	}

	public void SetSkypeShowHide(int accountId, bool isShowHideSkype)
	{
		SetSPCommand("SetSkypeShowHideSP");
		AddParameter("@accountId", accountId);
		AddParameter("@isShowHideSkype", isShowHideSkype);
		ExecuteNonQuery();
	}

	public DataSet GetAccountsForRdlc(int groupId)
	{
		SetSPDataAdapter("GetMetaAccountsListSP");
		AddParameter("@groupId", groupId);
		return Fill();
	}

	public DataTable GetAccountRestictedGateways(int accountId)
	{
		SetSPDataAdapter("GetAccountRestrictedGatewaysSP");
		AddParameter("@accountId", accountId);
		return Fill().Tables[0];
	}

	public DataTable GetAccountDetailsbyId(int accountId, int userId)
	{
		SetSPDataAdapter("GetAccountDetailsbyIdSP");
		AddParameter("@accountId", accountId);
		AddParameter("@user_id", userId);
		return Fill().Tables[0];
	}

	public void UpdateAccountsMetaAccountId(int accountId, int accountMetaId)
	{
		SetSPCommand("UpdAccountsMetaAccountIdSP");
		AddParameter("@accountId", accountId);
		AddParameter("@accountMetaId", accountMetaId);
		ExecuteNonQuery();
	}

	public void InsertLicenseInformation(string license)
	{
		SetSPCommand("InsLicenseInformationSP");
		AddParameter("@field_value", license);
		ExecuteNonQuery();
	}

	public void UpdateLicenseInformation(string license)
	{
		SetSPCommand("UpdLicenseInformationSP");
		AddParameter("@field_value", license);
		ExecuteNonQuery();
	}

	public OCSysInfo GetLicenseInformationFromFile()
	{
		// The licence file is expected as LorriLia.lic directly under the upload folder.
		string oCXml = OCFile.ReadTextFile(AppSettings.UploadFolderPath + "\\LorriLia.lic");
		StringReader xReader = new StringReader(oCXml);
		return new OCSysInfo(xReader);
	}

	public OCSysInfo GetLicenseInformationFromDatabase()
	{
		SetSPDataAdapter("GetLicenseInformationSP");
		OCSysInfo result;
		// Reads field_value from the first row of the first table; if the procedure returns no
		// rows, Rows[0] throws.
		using (StringReader xReader = new StringReader((string)Fill().Tables[0].Rows[0]["field_value"]))
		{
			result = new OCSysInfo(xReader);
		}
		return result;
	}

	public int GetAccountCRMDataCount(int entityId, int accountId)
	{
		int result = 0;
		SetSPDataAdapter("GetAccountCRMDataCountSP");
		AddParameter("@entityId", entityId);
		AddParameter("@accountId", accountId);
		DataTable dataTable = Fill().Tables[0];
		// No rows or a DBNull data_count both give 0.
		if (dataTable.Rows.Count > 0)
		{
			result = OCConvert.ReplaceDBNull(dataTable.Rows[0]["data_count"], 0);
		}
		return result;
	}

	public DataSet GetQualifiedAccountsToRemind()
	{
		SetSPDataAdapter("GetQualifiedAccountsToRemindSP");
		return Fill();
	}

	public void UpdateAccoutReminderDate(int accountId, DateTime reminderDate)
	{
		SetSPDataAdapter("UpdAccoutReminderDateSP");
		AddParameter("@accountId", accountId);
		AddParameter("@reminderDate", reminderDate);
		ExecuteNonQuery();
	}

	public void UpdateSiteEvaluation(int accountId, string evaluationDef)
	{
		SetSPDataAdapter("UpdSiteEvaluationSP");
		AddParameter("@accountId", accountId);
		AddParameter("@evaluationDef", evaluationDef);
		ExecuteNonQuery();
	}

	public EmailAddressInfo GetTemplateEmailSender(int accountId)
	{
		// Outside box installs the system sender is always used. In box installs the stored sender
		// for the account, queried with the admin address as a parameter, is parsed, and an empty
		// parsed email falls back to the system sender.
		EmailAddressInfo systemSender = new EmailAddressInfo(Constants.SystemMailsSenderName, Constants.SystemMailsSenderEmail);
		if (AppSettings.BoxVersion)
		{
			SetSPCommand("GetAccountTemplateEmailSenderSP");
			AddParameter("@accountId", accountId);
			AddParameter("@adminEmail", AppSettings.AdminEmailAddress);
			object storedSender = ExecuteScalar();
			EmailAddressInfo accountSender = EmailAddressInfo.Parse((string)storedSender);
			if (accountSender.Email == string.Empty)
			{
				return systemSender;
			}
			return accountSender;
		}
		return systemSender;
	}

	public void UpdateTemplateEmailSender(int accountId, string noReplyEmail)
	{
		SetSPDataAdapter("UpdAccountTemplateEmailSenderSP");
		AddParameter("@accountId", accountId);
		AddParameter("@noReplyEmail", noReplyEmail);
		ExecuteNonQuery();
	}

	public DataSet GetGoogleClientInfo()
	{
		SetSPDataAdapter("GetAccountGoogleClientInfoSP");
		return Fill();
	}

	public DataSet GetMS365ClientInfo()
	{
		SetSPDataAdapter("GetAccountMS365ClientInfoSP");
		return Fill();
	}

	public DataSet GetGMailClientInfo()
	{
		SetSPDataAdapter("GetGMailClientInfoSP");
		return Fill();
	}

	public DataSet GetWindowsLiveClientInfo()
	{
		SetSPDataAdapter("GetAccountWindowsLiveClientInfoSP");
		return Fill();
	}

	public bool IsQuickHelpHidden(int accountId)
	{
		SetSPCommand("IsAccountsQuickHelpHiddenSP");
		AddParameter("@accountId", accountId);
		object result = ExecuteScalar();
		// A DBNull result counts as not hidden; IsLiveChatHidden and IsSkypeButtonHidden follow
		// the same rule.
		return !Convert.IsDBNull(result) && (bool)result;
	}

	public bool IsLiveChatHidden(int accountId)
	{
		SetSPCommand("IsAccountsLiveChatHiddenSP");
		AddParameter("@accountId", accountId);
		object result = ExecuteScalar();
		return !Convert.IsDBNull(result) && (bool)result;
	}

	public void SetQuickHelpStatus(int accountId, bool isHide)
	{
		SetSPCommand("SetAccountsQuickHelpSP");
		AddParameter("@accountId", accountId);
		AddParameter("@isHide", isHide);
		ExecuteNonQuery();
	}

	public void SetChatStatus(int accountId, bool isHide)
	{
		SetSPCommand("SetAccountsLiveChatSP");
		AddParameter("@accountId", accountId);
		AddParameter("@isHide", isHide);
		ExecuteNonQuery();
	}

	public int GetUserLoginCount(int userId)
	{
		SetSPCommand("GetAccountUserLoginCountSP");
		AddParameter("@userId", userId);
		return (int)ExecuteScalar();
	}

	public bool IsMobileLinkHidden(int userId)
	{
		SetSPCommand("IsAccountsMobileLinkHiddenSP");
		AddParameter("@userId", userId);
		object value = ExecuteScalar();
		// Unlike the other visibility checks, a DBNull result here counts as hidden (true).
		return OCConvert.ReplaceDBNull(value, true);
	}

	public bool IsSkypeButtonHidden(int userId)
	{
		SetSPCommand("IsSkypeButtonHiddenSP");
		AddParameter("@userId", userId);
		object result = ExecuteScalar();
		return !Convert.IsDBNull(result) && (bool)result;
	}

	public void SetMobileLinkStatus(int accountId, bool isHide)
	{
		SetSPCommand("SetAccountsMobileLinkSP");
		AddParameter("@accountId", accountId);
		AddParameter("@isHide", isHide);
		ExecuteNonQuery();
	}

	public DataSet GetSlackClientInfo()
	{
		SetSPDataAdapter("GetAccountSlackClientInfoSP");
		return Fill();
	}

	public List<AuditInfo> GetAuditInfoByAccountId(int userId, int accountId, DateTime fromDate, DateTime todate)
	{
		// The user's profile time zone is loaded first so the requested range can be converted to
		// UTC before the query.
		GeneralUserProfile generalUserProfile = new ProfileDB().GetGeneralUserProfile(userId);
		LorriLia.Utils.TimeZoneInfo timeZoneFromId = new TimezoneDB().GetTimeZoneFromId(generalUserProfile.UserTimezoneId);
		SetSPDataAdapter("GetAuditInfoByAccountIdSP");
		AddParameter("@userId", userId);
		AddParameter("@accountId", accountId);
		AddParameter("@fromDate", OCDateTime.ConvertToUtc(fromDate, timeZoneFromId));
		AddParameter("@toDate", OCDateTime.ConvertToUtc(todate, timeZoneFromId));
		DataSet dataSet = Fill();
		// Activity timestamps in the result are converted back to the user's zone before rows are
		// mapped, so AuditInfo carries local times.
		OCDateTime.ConvertToUserTz(dataSet, "activityTimestamp");
		List<AuditInfo> list = new List<AuditInfo>();
		foreach (DataRow row in dataSet.Tables[0].Rows)
		{
			list.Add(new AuditInfo
			{
				UserId = row.SafeDbInt("userId"),
				UserName = row.SafeDbString("userName"),
				ActivityTimestamp = row.SafeDbDateTime("activityTimestamp"),
				IpAddress = row.SafeDbString("ipAddress")
			});
		}
		return list;
	}

	public int UpdateAccount2FaPreferences(int accountId, bool is2FaAllowed, bool is2FaMandated)
	{
		SetSPCommand("UpdAccount2FaPreferencesSP");
		AddParameter("@accountId", accountId);
		AddParameter("@is2FaAllowed", is2FaAllowed);
		AddParameter("@is2FaMandated", is2FaMandated);
		ExecuteNonQuery();
		// Always returns 0; the procedure's outcome is not reported back to the caller.
		return 0;
	}

	public void UpdateExperiments(int accountId, string experiments)
	{
		SetSPCommand("UpdAccountExperimentsSP");
		AddParameter("@accountId", accountId);
		AddParameter("@experiments", experiments);
		ExecuteNonQuery();
	}
}
