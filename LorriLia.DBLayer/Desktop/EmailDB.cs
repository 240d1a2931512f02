/*
 * Reads and writes the data of a desktop e-mail feature: mail accounts, folders, messages,
 * preferences, filtering rules, mailing lists, blocked senders, sharing flags and the .eml files
 * kept on disk for each message. Nearly every method follows one inherited pattern. It names a
 * stored procedure with SetSPCommand or SetSPDataAdapter, adds parameters, then runs
 * ExecuteReader, ExecuteNonQuery or Fill and reads rows or output parameters, so these steps must
 * run in that order and must not interleave with another call on the same instance. Absent values
 * are marked by Constants.NotAvailable, string.Empty or DateTime.MinValue and are sent as typed
 * parameters that carry no value, and Y/N strings stand in for booleans. Message deletion works in
 * batches of Constants.EmailEmptyFolderDeleteLimit and removes rows before files, while account
 * deletion ends with a sweep of .eml files that no message row refers to.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using System.IO;
using System.Linq;
using Telerik.Web.UI;
using LorriLia.Utils;
using LorriLia.Component.EMail;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Desktop.Email;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Metabase;
using LorriLia.Tools.Utility;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.DBLayer.Desktop
{

	/// <summary>
	/// All members share one current command and parameter set held by the base class, so a helper
	/// such as GetEmailInfo, called inside PutEmailsInFolder, finishes its own procedure call
	/// before the caller sets up the next one.
	/// </summary>
	public class EmailDB : LorriLiaDB
	{

		#region Constructors

		/// <summary>
		/// Hands the connection string to the base class, which owns the connection used by every
		/// stored procedure call below.
		/// </summary>
		public EmailDB(string connectionString) :
			base(connectionString)
		{
		}

		public EmailDB() :
			base()
		{
		}

		/// <summary>
		/// Builds on an existing LorriLiaDB instance; what is taken over from it is decided by the
		/// base constructor.
		/// </summary>
		public EmailDB( LorriLiaDB ma ) :
			base( ma )
		{
		}

		#endregion

		#region E-Mail accounts

		public DataTable GetEmailAccounts(int userId, bool isSendOnly, int numberOfDaysAccountLastUsed)
		{
			SetSPDataAdapter("GetEmailAccountsSP");

			if (userId == Constants.NotAvailable)
			{
				AddParameter("@userId", SqlDbType.Int, 4);
			}
			else
			{
				AddParameter("@userId", userId);
			}

			if (numberOfDaysAccountLastUsed == Constants.NotAvailable)
			{
				AddParameter("@numberOfDaysAccountLastUsed", SqlDbType.Int, 4);
			}
			else
			{
				AddParameter("@numberOfDaysAccountLastUsed", numberOfDaysAccountLastUsed);
			}

			// The send-only flag is always passed as given; no sentinel applies to it.
			AddParameter("@isSendOnly", isSendOnly);

			DataSet ds = Fill();
			// A result with no table makes this index throw, so the procedure must return at least
			// one result set, even an empty one.
			return ds.Tables[0];
		}

		/// <summary>
		/// Same query with no day filter, because Constants.NotAvailable takes the empty-parameter
		/// branch above.
		/// </summary>
		public DataTable GetEmailAccounts(int userId, bool isSendOnly)
		{
			return GetEmailAccounts(userId, isSendOnly, Constants.NotAvailable);
		}

		/// <summary>
		/// Wraps each row of GetEmailAccounts in an EmailAccountInfo built from the row. An empty
		/// table gives an empty list, not null.
		/// </summary>
		public List<EmailAccountInfo> GetAllEmailAccounts(int userId, bool isSendOnly, int numberOfDaysAccountLastUsed)
		{
			DataTable eaTable = GetEmailAccounts(userId, isSendOnly, numberOfDaysAccountLastUsed);

			List<EmailAccountInfo> eaList = new List<EmailAccountInfo>();

			foreach (DataRow dr in eaTable.Rows)
			{
				EmailAccountInfo emailAccount = new EmailAccountInfo(dr);
				eaList.Add(emailAccount);
			}
			
			return eaList;
		}

		/// <summary>
		/// Loads the color scheme list from accountColorScheme.xml in the resource folder. Any read
		/// or parse failure is swallowed and an empty DataSet with no tables is returned, so
		/// callers must check Tables.Count before indexing.
		/// </summary>
		public DataSet GetAccountColorSchemes()
		{
			DataSet accountColorScheme = new DataSet();
			
			OCResources ocResource = new OCResources();
			string filePath = ocResource.ResourceDiskPath("desktop/email/accountColorScheme.xml");
			
			try
			{
				accountColorScheme.ReadXml(filePath);
			}
			catch {}

			return accountColorScheme;
		}

		/// <summary>
		/// Returns null when GetEmailAccountInfoSP yields no row; otherwise fills the account from
		/// the first row only.
		/// </summary>
		public EmailAccountInfo GetEmailAccount(int emailAccountId)
		{
			SetSPCommand("GetEmailAccountInfoSP");

			SqlConnection conn = new SqlConnection(ConnectionString);
			SqlCommand cmd = new SqlCommand("GetEmailAccountInfoSP", conn);
			cmd.CommandType = CommandType.StoredProcedure;

			AddParameter("@emailAccountId", emailAccountId);

			// The reader is closed after the single Read, so the next procedure call on this
			// instance can run.
			SqlDataReader sdr = ExecuteReader();
			EmailAccountInfo eai = null;

			if (sdr.Read())
			{
				eai = new EmailAccountInfo();

				eai.EmailAccountId		= Convert.ToInt32(sdr["emailAccountId"]);
				eai.UserId				= Convert.ToInt32(sdr["userId"]);
                eai.EmailAccountName = sdr["emailAccountName"].ToString();
                eai.ServerName = sdr["serverName"].ToString();
                eai.UserName = sdr["userName"].ToString();
                // Passwords are stored encrypted and decrypted here; InsertEmailAccount and
                // UpdateEmailAccount encrypt them again before saving, so a round trip keeps plain
                // text in memory only.
                eai.UserPassword = OCSecurity.DecryptString(sdr["userPassword"].ToString());
				eai.PortNumber			= Convert.ToInt32(sdr["portNumber"]);
				eai.ServerTimeout		= Convert.ToInt32(sdr["serverTimeout"]);
				// Y/N text column: any value other than exactly "Y", including null, reads as
				// false.
				eai.LeaveCopyOnServer   = sdr["leaveCopyOnServer"].ToString() == "Y";
				eai.ColorScheme			= OCConvert.ReplaceDBNull(sdr["colorScheme"], string.Empty);
				eai.ServerType			= OCConvert.ReplaceDBNull(sdr["serverType"], string.Empty);
				eai.OutgoingServerSameAsIncoming		= OCConvert.ReplaceDBNull(sdr["outgoingServerSameAsIncoming"], "Y") == "Y";
				eai.OutgoingServerName					= OCConvert.ReplaceDBNull(sdr["outgoingServerName"], string.Empty);
				eai.OutgoingServerNeedsAuthentication	= OCConvert.ReplaceDBNull(sdr["outgoingServerNeedsAuthentication"], "Y") == "Y";
				eai.OutgoingServerType					= OCConvert.ReplaceDBNull(sdr["outgoingServerType"], string.Empty);
				eai.OutgoingServerUserName				= OCConvert.ReplaceDBNull(sdr["outgoingServerUserName"], string.Empty);
				// A null outgoing password becomes an empty string before it reaches
				// DecryptString.
				eai.OutgoingServerUserPassword				= OCSecurity.DecryptString(OCConvert.ReplaceDBNull(sdr["outgoingServerUserPassword"], string.Empty));
				eai.AccountEmailAddress					= OCConvert.ReplaceDBNull(sdr["accountEmailAddress"], string.Empty);

				// A null direction defaults to EmailAccountDirection.Both.
				eai.Direction = (EmailAccountDirection)OCConvert.ReplaceDBNull(sdr["direction"], (int)EmailAccountDirection.Both);
				eai.InserverSecurity = OCConvert.ReplaceDBNull(sdr["inserverSecurity"], string.Empty);
				eai.OutserverSecurity = OCConvert.ReplaceDBNull(sdr["outserverSecurity"], string.Empty);
				// Missing numeric settings fall back to fixed defaults: outgoing port 25, download
				// size 10 and spam throttling 0.
				eai.OutserverPortNumber = OCConvert.ReplaceDBNull(sdr["outserverPort"], 25);
				eai.DeleteFromServer = OCConvert.ReplaceDBNull(sdr["deleteServerCopy"], string.Empty);
				eai.DownloadBackground = OCConvert.ReplaceDBNull(sdr["downloadBackground"], string.Empty);
				eai.DownloadMessageSize = OCConvert.ReplaceDBNull(sdr["downloadMessageSize"], 10);
				eai.SpamThrottling = OCConvert.ReplaceDBNull(sdr["spamThrottling"], 0);

				eai.IsEmailShare = OCConvert.ReplaceDBNull(sdr["isEmailShare"], false);
			}

			sdr.Close();

			return eai;
		}

		public int InsertEmailAccount(EmailAccountInfo eai)
		{
			SetSPCommand("InsEmailAccountInfoSP");

			AddParameter("@userId",				eai.UserId);
			AddParameter("@emailAccountName",	eai.EmailAccountName, 50);
			AddParameter("@serverName",			eai.ServerName, 100);
			AddParameter("@userName",			eai.UserName, 50);
			// The incoming password is encrypted before it is stored and is limited to 250
			// characters as a parameter.
			AddParameter("@userPassword",		OCSecurity.EncryptString(eai.UserPassword), 250);
			AddParameter("@portNumber",			eai.PortNumber);
			AddParameter("@serverTimeout",		eai.ServerTimeout);
			// Booleans are stored as single-character Y/N strings, matching how GetEmailAccount
			// reads them back.
			AddParameter("@leaveCopyOnServer",	eai.LeaveCopyOnServer ? "Y" : "N", 1);
			AddParameter("@direction",			(int) eai.Direction);

			// An empty string is sent as a typed NVarChar parameter with no value rather than as
			// "". The same choice repeats for every optional text field below.
			if (eai.ColorScheme == string.Empty)
				AddParameter("@colorScheme", SqlDbType.NVarChar, 50);
			else
				AddParameter("@colorScheme", eai.ColorScheme, 50);

			if (eai.ServerType == string.Empty)
				AddParameter("@serverType", SqlDbType.NVarChar, 50);
			else
				AddParameter("@serverType", eai.ServerType, 50);

			AddParameter("@outgoingServerSameAsIncoming", eai.OutgoingServerSameAsIncoming ? "Y" : "N", 1);
			
			if (eai.OutgoingServerName == string.Empty)
				AddParameter("@outgoingServerName", SqlDbType.NVarChar, 100);
			else
				AddParameter("@outgoingServerName", eai.OutgoingServerName, 100);

			AddParameter("@outgoingServerNeedsAuthentication", eai.OutgoingServerNeedsAuthentication ? "Y" : "N", 1);

			if (eai.OutgoingServerType == string.Empty)
				AddParameter("@outgoingServerType", SqlDbType.NVarChar, 50);
			else
				AddParameter("@outgoingServerType", eai.OutgoingServerType, 50);

			if (eai.OutgoingServerUserName == string.Empty)
				AddParameter("@outgoingServerUserName", SqlDbType.NVarChar, 50);
			else
				AddParameter("@outgoingServerUserName", eai.OutgoingServerUserName, 50);

			// The outgoing password is encrypted only when it is non-empty; an empty one goes out
			// as a parameter with no value.
			if (eai.OutgoingServerUserPassword == string.Empty)
				AddParameter("@outgoingServerUserPassword", SqlDbType.NVarChar, 250);
			else
				AddParameter("@outgoingServerUserPassword", OCSecurity.EncryptString(eai.OutgoingServerUserPassword), 250);

			if (eai.AccountEmailAddress == string.Empty)
				AddParameter("@accountEmailAddress", SqlDbType.VarChar, 250);
			else
				AddParameter("@accountEmailAddress", eai.AccountEmailAddress, 250);

			// The output parameter sits among the inputs, so its position in the list carries no
			// meaning for the call.
			AddOutputParameter("@emailAccountId", SqlDbType.Int, 4);

			AddParameter("@outserverPort", eai.OutserverPortNumber);
			AddParameter("@outserverSecurity", eai.OutserverSecurity);
			AddParameter("@inserverSecurity", eai.InserverSecurity);
			AddParameter("@deleteServerCopy", eai.DeleteFromServer);
			AddParameter("@downloadBackground", eai.DownloadBackground);
			AddParameter("@downloadMessageSize", eai.DownloadMessageSize);
			AddParameter("@spamThrottling", eai.SpamThrottling);
			AddParameter("@isEmailShare", eai.IsEmailShare);

			ExecuteNonQuery();

			return (int) GetParameterValue("@emailAccountId");
		}

		public int UpdateEmailAccount(EmailAccountInfo eai)
		{
			int status = Constants.NotAvailable;

			SetSPCommand("UpdEmailAccountInfoSP");

			AddParameter("@emailAccountId",		eai.EmailAccountId);
			AddParameter("@userId",				eai.UserId);
			AddParameter("@emailAccountName",	eai.EmailAccountName, 50);
			AddParameter("@serverName",			eai.ServerName, 100);
			AddParameter("@userName",			eai.UserName, 50);
			// The password is re-encrypted on every update, so EmailAccountInfo must hold the
			// plain-text value that GetEmailAccount produced.
			AddParameter("@userPassword",		OCSecurity.EncryptString(eai.UserPassword), 250);
			AddParameter("@portNumber",			eai.PortNumber);
			AddParameter("@serverTimeout",		eai.ServerTimeout);
			AddParameter("@leaveCopyOnServer",	eai.LeaveCopyOnServer ? "Y" : "N", 1);
			AddParameter("@direction",			(int) eai.Direction);

			if (eai.ColorScheme == string.Empty)
				AddParameter("@colorScheme", SqlDbType.NVarChar, 50);
			else
				AddParameter("@colorScheme", eai.ColorScheme);

			if (eai.ServerType == string.Empty)
				AddParameter("@serverType", SqlDbType.NVarChar, 50);
			else
				AddParameter("@serverType", eai.ServerType);

			AddParameter("@outgoingServerSameAsIncoming", eai.OutgoingServerSameAsIncoming ? "Y" : "N");

			if (eai.OutgoingServerName == string.Empty)
				AddParameter("@outgoingServerName", SqlDbType.NVarChar, 100);
			else
				AddParameter("@outgoingServerName", eai.OutgoingServerName, 100);

			AddParameter("@outgoingServerNeedsAuthentication", eai.OutgoingServerNeedsAuthentication ? "Y" : "N");

			if (eai.OutgoingServerType == string.Empty)
				AddParameter("@outgoingServerType", SqlDbType.NVarChar, 50);
			else
				AddParameter("@outgoingServerType", eai.OutgoingServerType);

			if (eai.OutgoingServerUserName == string.Empty)
				AddParameter("@outgoingServerUserName", SqlDbType.NVarChar, 50);
			else
				AddParameter("@outgoingServerUserName", eai.OutgoingServerUserName, 50);

			if (eai.OutgoingServerUserPassword == string.Empty)
				AddParameter("@outgoingServerUserPassword", SqlDbType.NVarChar, 250);
			else
				AddParameter("@outgoingServerUserPassword", OCSecurity.EncryptString(eai.OutgoingServerUserPassword));

			if (eai.AccountEmailAddress == string.Empty)
				AddParameter("@accountEmailAddress", SqlDbType.NVarChar, 250);
			else
				AddParameter("@accountEmailAddress", eai.AccountEmailAddress, 250);

			AddOutputParameter("@status", SqlDbType.Int, 4);

			AddParameter("@outserverPort", eai.OutserverPortNumber);
			AddParameter("@outserverSecurity", eai.OutserverSecurity);
			AddParameter("@inserverSecurity", eai.InserverSecurity);
			AddParameter("@deleteServerCopy", eai.DeleteFromServer);
			AddParameter("@downloadBackground", eai.DownloadBackground);
			AddParameter("@downloadMessageSize", eai.DownloadMessageSize);
			AddParameter("@spamThrottling", eai.SpamThrottling);
			AddParameter("@isEmailShare", eai.IsEmailShare);

			ExecuteNonQuery();

			// The (int) unboxing needs the procedure to set @status; a DBNull value throws.
			return (int) GetParameterValue("@status");
		}

		/// <summary>
		/// Removes the account row, then runs DeleteOrphanEmailFiles for the user. The logger may
		/// be null. The method returns 0 whenever no exception is thrown.
		/// </summary>
		public int DeleteEmailAccount(int emailAccountId, int userId, Log logger)
		{
			SetSPCommand("DelEmailAccountSP");

			AddParameter("@emailAccountId", emailAccountId);

			ExecuteNonQuery();

			// Runs after the row delete. Any message rows the procedure removed are then missing
			// from GetEmails, so their .eml files count as orphans and are deleted.
			DeleteOrphanEmailFiles(userId, logger);

			return 0;
		}

		#endregion

		#region Email Folders & Messages
		
		/// <summary>
		/// Builds a typed table of the user's folders with message counts and total size. The rows
		/// come from every result set GetEmailFoldersSP returns, not only the first.
		/// </summary>
		public DataTable GetEmailFolders(int userId)
		{
			OCResources ocResource = new OCResources();

			SetSPCommand("GetEmailFoldersSP");

			AddParameter("@userId", userId);
			SqlDataReader sdr = ExecuteReader();

			DataTable efTable = new DataTable("emailFolders");

			efTable.Columns.Add(new DataColumn("emailFolderId",		Type.GetType("System.Int32")));
			efTable.Columns.Add(new DataColumn("emailFolderTypeId", Type.GetType("System.Int32")));
			efTable.Columns.Add(new DataColumn("emailFolderName",	Type.GetType("System.String")));
			efTable.Columns.Add(new DataColumn("messageCount",		Type.GetType("System.Int32")));
			efTable.Columns.Add(new DataColumn("newMessageCount",	Type.GetType("System.Int32")));
			efTable.Columns.Add(new DataColumn("totalMessageSize",	Type.GetType("System.Double")));

			DataRow dr = null;

			bool moreResults = true;

			// NextResult moves to the next result set until it returns false, so rows from all
			// sets end up in one table, in order.
			while (moreResults)
			{
				while (sdr.Read())
				{
					dr = efTable.NewRow();

					dr["emailFolderId"]		= Convert.ToInt32(sdr["emailFolderId"]);
					dr["emailFolderTypeId"] = Convert.ToInt32(sdr["emailFolderTypeId"]);

					string efName = sdr["emailFolderName"].ToString();

					// The four built-in folder names stored in the database are swapped for their
					// localized resource text; any other folder name is shown as stored.
					if (efName == "Inbox")
					{
						efName = ocResource["Inbox"];
					}

					if (efName == "Sent Messages")
					{
						efName = ocResource["Sent Messages"];
					}
						
					if(efName == "Drafts")
					{
						efName = ocResource["Drafts"];
					}
						
					if(efName == "Deleted")
					{
						efName = ocResource["Deleted"];
					}
						
					dr["emailFolderName"] = efName;

					dr["messageCount"]		= Convert.ToInt32(sdr["messageCount"]);
					dr["newMessageCount"]	= Convert.ToInt32(sdr["newMessageCount"]);

					// The size in bytes is divided by Constants.OneMB to give megabytes as a
					// double; a null total becomes 0.0.
					if (!Convert.IsDBNull(sdr["totalMessageSize"]))
						dr["totalMessageSize"] = Convert.ToDouble(sdr["totalMessageSize"]) / Constants.OneMB;
					else
						dr["totalMessageSize"] = 0.0;

					efTable.Rows.Add(dr);
				}

				moreResults = sdr.NextResult();
			}

			sdr.Close();

			return efTable;
		}

		/// <summary>
		/// Returns folder names and ids, both as strings, for a selection list. A first placeholder
		/// row ("Put in Folder..." with id "0") comes before the folders read from
		/// GetEmailFolderNamesSP.
		/// </summary>
		public DataTable GetEmailFolderNames(int userId)
		{
			OCResources ocResource = new OCResources();

			SetSPCommand("GetEmailFolderNamesSP");

			AddParameter("@userId", userId);
			SqlDataReader sdr = ExecuteReader();

			DataTable efTable = new DataTable("emailFolders");

			efTable.Columns.Add(new DataColumn("emailFolderName",	Type.GetType("System.String")));
			efTable.Columns.Add(new DataColumn("emailFolderId",		Type.GetType("System.String")));

			// The placeholder is added before the reader loop, so it is always row 0, even when
			// the user has no folders.
			DataRow dr = efTable.NewRow();

			dr["emailFolderName"]	= ocResource["Put in Folder..."];
			dr["emailFolderId"]		= "0";
			efTable.Rows.Add(dr);

			while (sdr.Read())
			{
				dr = efTable.NewRow();

				string efName = sdr["emailFolderName"].ToString();

				// Same localization of the four built-in folder names as in GetEmailFolders, so
				// callers see translated names in both lists.
				if (efName == "Inbox")
				{
					efName = ocResource["Inbox"];
				}

				if (efName == "Sent Messages")
				{
					efName = ocResource["Sent Messages"];
				}

				if(efName == "Drafts")
				{
					efName = ocResource["Drafts"];
				}

				if(efName == "Deleted")
				{
					efName = ocResource["Deleted"];
				}

				dr["emailFolderName"]	= efName;

				dr["emailFolderId"]		= sdr["emailFolderId"].ToString();

				efTable.Rows.Add(dr);
			}

			sdr.Close();

			return efTable;
		}

		/// <summary>
		/// Finds the Inbox by comparing each row with the localized "Inbox" text that
		/// GetEmailFolderNames put in. The lookup therefore follows the current resource language,
		/// the first matching row wins, and Constants.NotAvailable is returned when nothing
		/// matches.
		/// </summary>
		public int GetInboxFolderId(int userId)
		{
			DataTable efTable = GetEmailFolderNames(userId);

			foreach (DataRow dr in efTable.Rows)
			{
				if ((string) dr["emailFolderName"] == new OCResources()["Inbox"])
				{
					// Ids are stored as strings in that table, so they are converted back to int
					// here.
					return Convert.ToInt32(dr["emailFolderId"]);
				}
			}

			return Constants.NotAvailable;
		}

		/// <summary>
		/// Returns null when no folder matches; otherwise both timestamps are converted from server
		/// time into the user's time zone.
		/// </summary>
		public EmailFolderInfo GetEmailFolder(int emailFolderId)
		{
			SetSPCommand("GetEmailFolderInfoSP");

			AddParameter("@emailFolderId", emailFolderId);
			SqlDataReader sdr = ExecuteReader();
			EmailFolderInfo efi = null;

			if (sdr.Read())
			{
				efi = new EmailFolderInfo();

				efi.EmailFolderId		 = Convert.ToInt32(sdr["emailFolderId"]);
				efi.EmailFolderTypeId	 = Convert.ToInt32(sdr["emailFolderTypeId"]);
				efi.UserId				 = Convert.ToInt32(sdr["userId"]);
				efi.EmailFolderName		 = sdr["emailFolderName"].ToString();
                efi.CreatedTimestamp = OCDateTime.ConvertToUserTz(Convert.ToDateTime(sdr["createdTimestamp"]));
                efi.ModifiedTimestamp = OCDateTime.ConvertToUserTz(Convert.ToDateTime(sdr["modifiedTimestamp"]));
				efi.IsEmptyAllowed		 = sdr["isEmptyAllowed"].ToString();
			}

			sdr.Close();

			return efi;
		}

		public int InsertEmailFolder(EmailFolderInfo efi)
		{
			SetSPCommand("InsEmailFolderInfoSP");

			AddParameter("@emailFolderTypeId",	efi.EmailFolderTypeId);
			AddParameter("@userId",				efi.UserId);
			AddParameter("@emailFolderName",	efi.EmailFolderName,	50);
			AddParameter("@isEmptyAllowed",		efi.IsEmptyAllowed,		1);
			AddOutputParameter("@emailFolderId", SqlDbType.Int, 4);

			ExecuteNonQuery();

			return (int) GetParameterValue("@emailFolderId");
		}

		public int UpdateEmailFolder(EmailFolderInfo efi)
		{
			SetSPCommand("UpdEmailFolderInfoSP");

			AddParameter("@emailFolderId",		efi.EmailFolderId);
			AddParameter("@emailFolderTypeId",	efi.EmailFolderTypeId);
			AddParameter("@userId",				efi.UserId);
			AddParameter("@emailFolderName",	efi.EmailFolderName,	50);
			AddParameter("@isEmptyAllowed",		efi.IsEmptyAllowed,		1);

			AddOutputParameter("@retVal", SqlDbType.Int, 4);

			ExecuteNonQuery();

			return (int) GetParameterValue("@retVal");
		}

		public int DeleteEmailFolder(int emailFolderId)
		{
			SetSPCommand("DelEmailFolderSP");

			AddParameter("@emailFolderId", emailFolderId);
			AddOutputParameter("@status", SqlDbType.Int, 4);

			ExecuteNonQuery();

			return (int) GetParameterValue("@status");
		}

		/// <summary>
		/// Fills a DataSet of messages filtered by user, account and address. A NotAvailable id or
		/// an empty address is sent as a typed parameter with no value. The orphan-file sweep calls
		/// this with only a user id and isShowUnsharedEmails true.
		/// </summary>
		public DataSet GetEmails(int userId, int accountId, string matchingEmailAddress, bool isShowUnsharedEmails)
		{
			SetSPDataAdapter("GetEmailsSP");

			if (userId == Constants.NotAvailable)
				AddParameter("@userId", SqlDbType.Int, 8);
			else
				AddParameter("@userId", userId);

			if (accountId == Constants.NotAvailable)
				AddParameter("@accountId", SqlDbType.Int, 8);
			else
				AddParameter("@accountId", accountId);

			if (matchingEmailAddress == string.Empty)
				AddParameter("@matchingEmailAddress", SqlDbType.NVarChar, 512);
			else
				AddParameter("@matchingEmailAddress", matchingEmailAddress);

			AddParameter("@isShowUnsharedEmails", isShowUnsharedEmails);

			DataSet ds = Fill();

            // Converts the four timestamp columns in place from server time to the user's time
            // zone, so the returned rows are not in server time.
            OCDateTime.ConvertToUserTz(ds, "receivedTimestamp");
            OCDateTime.ConvertToUserTz(ds, "repliedTimestamp");
            OCDateTime.ConvertToUserTz(ds, "forwardedTimestamp");
            OCDateTime.ConvertToUserTz(ds, "sentTimestamp");

			return ds;
		}

		/// <summary>
		/// Looks up the neighbouring message ids through output parameters. A DBNull output,
		/// meaning there is no neighbour, is reported as -1, for example -1 in next for the last
		/// message.
		/// </summary>
		public void GetNextPreviousIds(int emailId, int userId, ref int previous, ref int next)
		{
			SetSPCommand("GetNextAndPreviousIdsSP");

			AddParameter("@emailId", emailId);
			
			AddOutputParameter("@nextId", SqlDbType.Int, 4);
			AddOutputParameter("@previousId", SqlDbType.Int, 4);
			ExecuteNonQuery();

			previous	= Convert.IsDBNull(GetParameterValue("@previousId")) ?
							-1 : Convert.ToInt32(GetParameterValue("@previousId"));

			next		= Convert.IsDBNull(GetParameterValue("@nextId")) ?
							-1 : Convert.ToInt32(GetParameterValue("@nextId"));
		}

		/// <summary>
		/// Returns null when no row exists. Each nullable column is copied only when present, so
		/// missing values keep whatever defaults EmailInfo has.
		/// </summary>
		public EmailInfo GetEmailInfo(int emailId)
		{
			SetSPCommand("GetEmailInfoSP");

			AddParameter("@emailId", emailId);
			SqlDataReader sdr = ExecuteReader();
			EmailInfo ei = null;

			if (sdr.Read())
			{
				ei = new EmailInfo();

				ei.EmailId				= Convert.ToInt32(sdr["emailId"]);
				ei.EmailFolderId		= Convert.ToInt32(sdr["emailFolderId"]);
				ei.EmailFolderTypeId	= Convert.ToInt32(sdr["emailFolderTypeId"]);
				
				if (sdr["emailAccountId"] != DBNull.Value)
					ei.EmailAccountId		= Convert.ToInt32(sdr["emailAccountId"]);

				ei.UserId				= Convert.ToInt32(sdr["userId"]);
                // Timestamps read here are converted to the user's time zone; InsertEmailInfo and
                // UpdateEmailInfo convert replied, forwarded and sent times back with
                // ConvertToServerTz.
                if (sdr["receivedTimestamp"] != DBNull.Value) ei.ReceivedTimestamp = OCDateTime.ConvertToUserTz(Convert.ToDateTime(sdr["receivedTimestamp"]));
                if (sdr["createdTimestamp"] != DBNull.Value) ei.CreatedTimestamp = OCDateTime.ConvertToUserTz(Convert.ToDateTime(sdr["createdTimestamp"]));
				
				if (sdr["repliedTimestamp"] != DBNull.Value)
				{
                    ei.RepliedTimestamp = OCDateTime.ConvertToUserTz(Convert.ToDateTime(sdr["repliedTimestamp"]));
				}
				
				if (sdr["replyToEmailId"] != DBNull.Value)
					ei.ReplyToEmailId = Convert.ToInt32(sdr["replyToEmailId"]);
				
				if (sdr["forwardedTimestamp"] != DBNull.Value)
				{
                    ei.ForwardedTimestamp = OCDateTime.ConvertToUserTz(Convert.ToDateTime(sdr["forwardedTimestamp"]));
				}
				
				if (sdr["forwardFromEmailId"] != DBNull.Value)
					ei.ForwardFromEmailId = Convert.ToInt32(sdr["forwardFromEmailId"]);

				if (sdr["sentTimestamp"] != DBNull.Value)
                    ei.SentTimestamp = OCDateTime.ConvertToUserTz(Convert.ToDateTime(sdr["sentTimestamp"]));
				
				// Status is stored as an int and cast to the EmailStatus enum without a range
				// check.
				if (sdr["emailStatus"] != DBNull.Value)
					ei.EmailStatus			= (EmailStatus) Convert.ToInt32(sdr["emailStatus"]);
				
				if (sdr["messageId"] != DBNull.Value)
					ei.MessageId			= (string) sdr["messageId"];
				
				if (sdr["fromEmailAddress"] != DBNull.Value)
					ei.FromEmailAddress		= (string) sdr["fromEmailAddress"];
				
				if (sdr["toEmailAddress"] != DBNull.Value)
					ei.ToEmailAddress		= (string) sdr["toEmailAddress"];
				
				if (sdr["subject"] != DBNull.Value)
					ei.Subject				= (string) sdr["subject"];
				
				if (sdr["size"] != DBNull.Value)
					ei.Size					= Convert.ToInt64(sdr["size"]);
				
				if (sdr["isAttachmentPresent"] != DBNull.Value)
					ei.IsAttachmentPresent	= (bool) sdr["isAttachmentPresent"];

				if (sdr["priority"] != DBNull.Value)
					ei.Priority				= (string) sdr["priority"];

				if (sdr["isEmailShare"] != DBNull.Value)
					ei.IsEmailShare = (bool) sdr["isEmailShare"];
				
				if (sdr["isEmailAccountShare"] != DBNull.Value)
					ei.IsEmailAccountShare = (bool) sdr["isEmailAccountShare"];
			}

			sdr.Close();

			return ei;
		}

		public int InsertEmailInfo(EmailInfo ei)
		{
			SetSPCommand("InsEmailInfoSP");

			AddParameter("@emailFolderId",		ei.EmailFolderId);
			AddParameter("@emailFolderTypeId",	ei.EmailFolderTypeId);
			AddParameter("@emailAccountId",		ei.EmailAccountId);
			AddParameter("@userId",				ei.UserId);

			// Created and received times are sent as given, without ConvertToServerTz. A missing
			// received time is replaced by the local DateTime.Now, so a row always gets a received
			// time.
			if (ei.CreatedTimestamp == DateTime.MinValue)
				AddParameter("@createdTimestamp", SqlDbType.DateTime, 8);
			else
				AddParameter("@createdTimestamp", ei.CreatedTimestamp);

			if (ei.ReceivedTimestamp == DateTime.MinValue)
				AddParameter("@receivedTimestamp", DateTime.Now);
			else
				AddParameter("@receivedTimestamp", ei.ReceivedTimestamp);

			// Replied, forwarded and sent times are converted back to server time before they are
			// sent, which mirrors the conversion done on read.
			if (ei.RepliedTimestamp == DateTime.MinValue)
				AddParameter("@repliedTimestamp", SqlDbType.DateTime, 8);
			else
                AddParameter("@repliedTimestamp", OCDateTime.ConvertToServerTz(ei.RepliedTimestamp));

			if (ei.ReplyToEmailId == Constants.NotAvailable)
				AddParameter("@replyToEmailId", SqlDbType.Int, 4);
			else
				AddParameter("@replyToEmailId", ei.ReplyToEmailId);

			if (ei.ForwardedTimestamp == DateTime.MinValue)
				AddParameter("@forwardedTimestamp", SqlDbType.DateTime, 8);
			else
                AddParameter("@forwardedTimestamp", OCDateTime.ConvertToServerTz(ei.ForwardedTimestamp));

			if (ei.ForwardFromEmailId == Constants.NotAvailable)
				AddParameter("@forwardFromEmailId", SqlDbType.Int, 4);
			else
				AddParameter("@forwardFromEmailId", ei.ForwardFromEmailId);

			if (ei.SentTimestamp == DateTime.MinValue)
				AddParameter("@sentTimestamp", SqlDbType.DateTime, 8);
			else
                AddParameter("@sentTimestamp", OCDateTime.ConvertToServerTz(ei.SentTimestamp));

			AddParameter("@emailStatus",		(int)ei.EmailStatus);
			
			if (ei.MessageId == string.Empty)
				AddParameter("@messageId", SqlDbType.NVarChar, 2048);
			else
				AddParameter("@messageId", ei.MessageId);
			
			AddParameter("@fromEmailAddress",	ei.FromEmailAddress, 255);
			AddParameter("@toEmailAddress",		ei.ToEmailAddress, 255);
			AddParameter("@subject",			ei.Subject, 255);
			// Size is a long narrowed to int. In the default unchecked context a value above
			// 2,147,483,647 wraps to a negative number.
			AddParameter("@size",				(int) ei.Size);
			AddParameter("@isAttachmentPresent", ei.IsAttachmentPresent);
			
			// A null or empty priority is stored as "Normal", limited to 10 characters.
			if (string.IsNullOrEmpty(ei.Priority))
				AddParameter("@priority", "Normal", 10);
			else
				AddParameter("@priority", ei.Priority, 10);
			
			AddOutputParameter("@emailId", SqlDbType.Int, 4);

			ExecuteNonQuery();

			return (int) GetParameterValue("@emailId");
		}

		/// <summary>
		/// Rewrites a message row; the procedure's outcome is not read and 0 is returned whenever
		/// no exception occurs. A received time of DateTime.MinValue here is sent with no value,
		/// unlike on insert.
		/// </summary>
		public int UpdateEmailInfo(EmailInfo ei)
		{
			SetSPCommand("UpdEmailInfoSP");

			AddParameter("@emailId", ei.EmailId);
			AddParameter("@emailFolderId", ei.EmailFolderId);

			// An account id of Constants.NotAvailable, as for a message with no account, is sent
			// as an Int parameter with no value.
			if (ei.EmailAccountId == Constants.NotAvailable)
				AddParameter("@emailAccountId", SqlDbType.Int, 4);
			else
				AddParameter("@emailAccountId", ei.EmailAccountId);

			AddParameter("@userId", ei.UserId);

			if (ei.ReceivedTimestamp == DateTime.MinValue)
				AddParameter("@receivedTimestamp", SqlDbType.DateTime, 8);
			else
                AddParameter("@receivedTimestamp", OCDateTime.ConvertToServerTz(ei.ReceivedTimestamp));

			if (ei.RepliedTimestamp == DateTime.MinValue)
				AddParameter("@repliedTimestamp", SqlDbType.DateTime, 8);
			else
                AddParameter("@repliedTimestamp", OCDateTime.ConvertToServerTz(ei.RepliedTimestamp));

			if (ei.ReplyToEmailId == Constants.NotAvailable)
				AddParameter("@replyToEmailId", SqlDbType.Int, 4);
			else
				AddParameter("@replyToEmailId", ei.ReplyToEmailId);

			if (ei.ForwardedTimestamp == DateTime.MinValue)
				AddParameter("@forwardedTimestamp", SqlDbType.DateTime, 8);
			else
                AddParameter("@forwardedTimestamp", OCDateTime.ConvertToServerTz(ei.ForwardedTimestamp));

			if (ei.ForwardFromEmailId == Constants.NotAvailable)
				AddParameter("@forwardFromEmailId", SqlDbType.Int, 4);
			else
				AddParameter("@forwardFromEmailId", ei.ForwardFromEmailId);

			if (ei.SentTimestamp == DateTime.MinValue)
				AddParameter("@sentTimestamp", SqlDbType.DateTime, 8);
			else
                AddParameter("@sentTimestamp", OCDateTime.ConvertToServerTz(ei.SentTimestamp));

			AddParameter("@emailStatus", (int)ei.EmailStatus);

			if (ei.MessageId == string.Empty)
				AddParameter("@messageId", SqlDbType.NVarChar, 2048);
			else
				AddParameter("@messageId", ei.MessageId, 2048);

			AddParameter("@fromEmailAddress", ei.FromEmailAddress, 255);
			AddParameter("@toEmailAddress", ei.ToEmailAddress, 255);
			AddParameter("@subject", ei.Subject, 255);
			AddParameter("@size", (int) ei.Size);
			AddParameter("@isAttachmentPresent", ei.IsAttachmentPresent);
			// Only an empty Priority is turned into "Normal" here.
			AddParameter("@priority", ei.Priority == string.Empty ? "Normal" : ei.Priority, 10);

			ExecuteNonQuery();

			return 0;
		}

		/// <summary>
		/// Moves messages into a folder inside one ReadCommitted transaction by loading each
		/// message, changing EmailFolderId and saving it. Any thrown error rolls back and is
		/// rethrown as OCException with ExceptionType.DBMove, and Close runs in every case. An
		/// empty list leaves status at Constants.NotAvailable, so the transaction is rolled back
		/// and that value is returned.
		/// </summary>
		public int PutEmailsInFolder(int folderId, ArrayList emailIdList)
		{
			int status = Constants.NotAvailable;
			
			InitTransaction(IsolationLevel.ReadCommitted);

			try
			{
				for (int i = 0; i < emailIdList.Count; i++)
				{
					int emailId	= Convert.ToInt32(emailIdList[i]);

					// GetEmailInfo returns null for an unknown id; setting the folder on it then
					// throws, which takes the catch path and rolls back every earlier move.
					EmailInfo emailInfo = GetEmailInfo(emailId);
					emailInfo.EmailFolderId = folderId;

					status = UpdateEmailInfo(emailInfo);

					if (status != 0)
					{
						Rollback();
						break;
					}
				}

				// Commits only when the last status was 0; otherwise the transaction is rolled
				// back.
				if (status == 0) Commit(); else Rollback();
			}
			catch (Exception e)
			{
				Rollback();
				throw new OCException(ExceptionType.DBMove, e);
			}
			finally
			{
				Close();
			}

			return status;
		}

		/// <summary>
		/// Marks messages as deleted inside one transaction, in batches. Success returns 0; any
		/// error rolls back the whole set and is rethrown as OCException with ExceptionType.DBMove.
		/// </summary>
		public int UpdateEmailMarkDeleted(ArrayList emailIdList, int userId)
		{
			int status = Constants.NotAvailable;

			InitTransaction();
			try
			{
				batchDeleteMark(emailIdList, userId);

				Commit();
				status = 0;
			}
			catch (Exception e)
			{
				Rollback();
				throw new OCException(ExceptionType.DBMove, e);
			}
			finally
			{
				Close();
			}

			return status;
		}

		/// <summary>
		/// Splits the id list into chunks of Constants.EmailEmptyFolderDeleteLimit by recursing on
		/// the remainder. With a limit of 100, 250 ids go out as 100, 100 and then 50; a list of
		/// exactly 100 goes in one call.
		/// </summary>
		protected void batchDeleteMark(ArrayList emailIds, int userId)
		{
			int emailEmptyFolderDeleteLimit = Constants.EmailEmptyFolderDeleteLimit;
			if (emailIds.Count > emailEmptyFolderDeleteLimit)
			{
				//Delete first X items from emailIds
				UpdateEmailMarkDeletedInner(emailIds.GetRange(0, emailEmptyFolderDeleteLimit), userId);

				//Delete remaining items if any
				batchDeleteMark(emailIds.GetRange(emailEmptyFolderDeleteLimit, emailIds.Count - emailEmptyFolderDeleteLimit), userId);
			}
			else
			{
				UpdateEmailMarkDeletedInner(emailIds, userId);
			}
		}

		/// <summary>
		/// Joins the positive ids into a comma list for UpdEmailMarkDeletedSP, so [5, 0, 12]
		/// becomes "5,12". Zero and negative ids are dropped, a list with none left sends an empty
		/// string, and non-numeric entries throw in Convert.ToInt32.
		/// </summary>
		public int UpdateEmailMarkDeletedInner(ArrayList emailIds, int userId)
		{
			string emailIdString = string.Empty;

			foreach (object emailId in emailIds)
			{
				if (Convert.ToInt32(emailId) > 0)
					emailIdString += string.Format("{0},", emailId.ToString());
			}

			SetSPCommand("UpdEmailMarkDeletedSP");
			AddParameter("@emailIds", emailIdString.TrimEnd(new char[] {','}).Trim());
			AddParameter("@userId", userId);

			ExecuteNonQuery();

			return 0;
		}

		/// <summary>
		/// Deletes message rows and their files in batches with no transaction, so batches that
		/// finished before an error stay deleted. Any error is rethrown as OCException with
		/// ExceptionType.DBDelete; success returns 0.
		/// </summary>
		public int DeleteEmail(ArrayList emailIds, int userId)
		{
			int status = -1;

			try
			{
				batchDelete(emailIds, userId);

				status = 0;
			}
			catch (Exception e)
			{
				throw new OCException(ExceptionType.DBDelete, e);
			}

			return status;
		}

		/// <summary>
		/// Each chunk first removes its rows, then its files. An exception from the file step ends
		/// the recursion, so later chunks keep both rows and files.
		/// </summary>
		protected void batchDelete(ArrayList emailIds, int userId)
		{
			int emailEmptyFolderDeleteLimit = Constants.EmailEmptyFolderDeleteLimit;

			if (emailIds.Count > emailEmptyFolderDeleteLimit)
			{
				DeleteEmailInfo(emailIds.GetRange(0, emailEmptyFolderDeleteLimit));
				
				DeleteEmailFileAndFolderIfExists(emailIds.GetRange(0, emailEmptyFolderDeleteLimit), userId);

				batchDelete(emailIds.GetRange(emailEmptyFolderDeleteLimit, emailIds.Count - emailEmptyFolderDeleteLimit), userId);
			}
			else
			{
				DeleteEmailInfo(emailIds);
				
				DeleteEmailFileAndFolderIfExists(emailIds, userId);
			}
		}

		/// <summary>
		/// Builds the same comma list of positive ids as UpdateEmailMarkDeletedInner and passes it
		/// to DelEmailInfoSP in one call.
		/// </summary>
		public int DeleteEmailInfo(ArrayList emailIds)
		{
			string emailIdString = string.Empty;

			foreach (object emailId in emailIds)
			{
				if (Convert.ToInt32(emailId) > 0)
					emailIdString += string.Format("{0},", emailId.ToString());
			}

			SetSPCommand("DelEmailInfoSP");
			AddParameter("@emailIds", emailIdString.TrimEnd(new char[] {','}).Trim());

			ExecuteNonQuery();

			return 0;
		}

		#endregion

		#region Email Preferences

		/// <summary>
		/// Unlike the other single-row getters, this always returns an object. When the user has no
		/// row, a default EmailPreferenceInfo is returned and UserId is not set from the database.
		/// </summary>
		public EmailPreferenceInfo GetEmailPreference(int userId)
		{
			SetSPCommand("GetEmailPreferenceInfoSP");

			AddParameter("@userId", userId);

			SqlDataReader sdr = ExecuteReader();
			EmailPreferenceInfo epi = new EmailPreferenceInfo();

			if (sdr.Read())
			{
				epi.UserId = Convert.ToInt32(sdr["userId"]);
			
				if ( sdr["signature"] != DBNull.Value )
					epi.Signature = sdr["signature"].ToString();

				if ( sdr["replyIncludeOriginalText"] != DBNull.Value )
					epi.ReplyIncludeOriginalText = sdr["replyIncludeOriginalText"].ToString() == "Y";

				if ( sdr["replyOriginalTextIndicator"] != DBNull.Value )
					epi.ReplyOriginalTextIndicator = sdr["replyOriginalTextIndicator"].ToString();
				else
					epi.ReplyOriginalTextIndicator = string.Empty;

				if ( sdr["replyToAddress"] != DBNull.Value )
					epi.ReplyToAddress = sdr["replyToAddress"].ToString();

				if ( sdr["useRichTextFormat"] != DBNull.Value )
					epi.UseRichTextFormat = sdr["useRichTextFormat"].ToString() == "Y";

				// A null send account becomes Constants.NotAvailable, which UpdateEmailPreference
				// turns back into an Int parameter with no value.
				epi.SendAccountId = (sdr["sendAccountId"] == DBNull.Value) ? 
					Constants.NotAvailable : Convert.ToInt32(sdr["sendAccountId"]);

				if ( sdr["isCheckOnStart"] != DBNull.Value )
					epi.IsCheckOnStart = (bool) sdr["isCheckOnStart"];

				if ( sdr["isSaveMessage"] != DBNull.Value )
					epi.IsSaveMessage = (bool) sdr["isSaveMessage"];
			}

			sdr.Close();

			return epi;
		}

		/// <summary>
		/// Saves all preferences for the user. Empty strings and a NotAvailable send account are
		/// sent as typed parameters with no value, and booleans go out as Y/N or as bits, as the
		/// columns require. Returns 0.
		/// </summary>
		public int UpdateEmailPreference(EmailPreferenceInfo epi)
		{
			SetSPCommand("UpdEmailPreferenceInfoSP");

			AddParameter("@userId", epi.UserId);

			if (epi.Signature == string.Empty)
				AddParameter("@signature", SqlDbType.NVarChar, 4000);
			else
				AddParameter("@signature", epi.Signature);

			AddParameter("@replyIncludeOriginalText",	epi.ReplyIncludeOriginalText ? "Y" : "N", 1);

			if (epi.ReplyOriginalTextIndicator == string.Empty)
				AddParameter("@replyOriginalTextIndicator", SqlDbType.NVarChar, 10);
			else
				AddParameter("@replyOriginalTextIndicator", epi.ReplyOriginalTextIndicator);

			if (epi.ReplyToAddress == string.Empty)
				AddParameter("@replyToAddress", SqlDbType.NVarChar, 50);
			else
				AddParameter("@replyToAddress", epi.ReplyToAddress);

			AddParameter("@useRichTextFormat",			epi.UseRichTextFormat ? "Y" : "N");

			if (epi.SendAccountId == Constants.NotAvailable)
				AddParameter("@sendAccountId", SqlDbType.Int, 4);
			else
				AddParameter("@sendAccountId", epi.SendAccountId);

			AddParameter("@isCheckOnStart", epi.IsCheckOnStart);

			AddParameter("@isSaveMessage", epi.IsSaveMessage);
						
			ExecuteNonQuery();

			return 0;
		}

		/// <summary>
		/// Deletes the preference row for the user; returns 0 whatever the procedure does.
		/// </summary>
		public int DeleteEmailPreference(int userId)
		{
			SetSPCommand("DelEmailPreferenceSP");

			AddParameter("@userId", userId);

			ExecuteNonQuery();

			return 0;
		}

		#endregion

		#region Email Rules
		
		/// <summary>
		/// Returns null when the rule does not exist. Nullable columns are copied only when
		/// present, so absent ones keep EmailRuleInfo's defaults.
		/// </summary>
		public EmailRuleInfo GetEmailRule(int emailRuleId)
		{
			SetSPCommand("GetEmailRuleInfoSP");

			AddParameter("@emailRuleId", emailRuleId);

			SqlDataReader sdr = ExecuteReader();
			EmailRuleInfo eri = null;

			if (sdr.Read())
			{
				eri = new EmailRuleInfo();

				eri.EmailRuleId		= Convert.ToInt32(sdr["emailRuleId"]);
				eri.UserId			= Convert.ToInt32(sdr["userId"]);
				
				if (sdr["conditionId"] != DBNull.Value)
					eri.ConditionId		= Convert.ToInt32(sdr["conditionId"]);

				if (sdr["conditionFieldId"] != DBNull.Value)
					eri.ConditionFieldId	= Convert.ToInt32(sdr["conditionFieldId"]);

				if (sdr["conditionValueId"] != DBNull.Value)
					eri.ConditionValueId	= Convert.ToInt32(sdr["conditionValueId"]);
				
				if (sdr["conditionValue"] != DBNull.Value)
					eri.ConditionValue		= sdr["conditionValue"].ToString();
				
				if (sdr["actionId"] != DBNull.Value)
					eri.ActionId			= Convert.ToInt32(sdr["actionId"]);
				
				if (sdr["actionValue"] != DBNull.Value)
					eri.ActionValue			= Convert.ToString(sdr["actionValue"]);

				if (sdr["ruleOrderNumber"] != DBNull.Value)
					eri.RuleOrderNumber		= Convert.ToInt32(sdr["ruleOrderNumber"]);
			}

			sdr.Close();

			return eri;
														  
		}

		/// <summary>
		/// Returns the full DataSet from GetEmailRulesSP without reshaping it.
		/// </summary>
		public DataSet GetEmailRules(int userId)
		{
			SetSPDataAdapter("GetEmailRulesSP");

			AddParameter("@userId", userId);

			return Fill();
		}

		public int InsertEmailRule(EmailRuleInfo eri)
		{
			SetSPCommand("InsEmailRuleInfoSP");

			AddParameter("@userId", eri.UserId);
				
			if (eri.ConditionId == Constants.NotAvailable)
				AddParameter("@conditionId", SqlDbType.Int, 4);
			else
				AddParameter("@conditionId", eri.ConditionId);

			if (eri.ConditionFieldId == Constants.NotAvailable)
				AddParameter("@conditionFieldId", SqlDbType.Int, 4);
			else
				AddParameter("@conditionFieldId", eri.ConditionFieldId);

			if (eri.ConditionValueId == Constants.NotAvailable)
				AddParameter("@conditionValueId", SqlDbType.Int, 4);
			else
				AddParameter("@conditionValueId", eri.ConditionValueId);

			if (eri.ConditionValue == string.Empty)
				AddParameter("@conditionValue", SqlDbType.NVarChar, 100);
			else
				AddParameter("@conditionValue", eri.ConditionValue);

			if (eri.ActionId == Constants.NotAvailable)
				AddParameter("@actionId", SqlDbType.Int, 4);
			else
				AddParameter("@actionId",eri.ActionId);

			if (eri.ActionValue == string.Empty)
				AddParameter("@actionValue", SqlDbType.NVarChar, 50);
			else
				AddParameter("@actionValue", eri.ActionValue);

			AddOutputParameter("@emailRuleId", SqlDbType.Int, 4);

			ExecuteNonQuery();
			return (int) GetParameterValue("@emailRuleId");
		}

		/// <summary>
		/// Rewrites a rule, including its order number when that is not Constants.NotAvailable;
		/// returns 0.
		/// </summary>
		public int UpdateEmailRule(EmailRuleInfo eri)
		{
			SetSPCommand("UpdEmailRuleInfoSP");

			AddParameter("@emailRuleId", eri.EmailRuleId);
			AddParameter("@userId", eri.UserId);
				
			if (eri.ConditionId == Constants.NotAvailable)
				AddParameter("@conditionId", SqlDbType.Int, 4);
			else
				AddParameter("@conditionId", eri.ConditionId);

			if (eri.ConditionFieldId == Constants.NotAvailable)
				AddParameter("@conditionFieldId", SqlDbType.Int, 4);
			else
				AddParameter("@conditionFieldId", eri.ConditionFieldId);

			if (eri.ConditionValueId == Constants.NotAvailable)
				AddParameter("@conditionValueId", SqlDbType.Int, 4);
			else
				AddParameter("@conditionValueId", eri.ConditionValueId);

			if (eri.ConditionValue == string.Empty)
				AddParameter("@conditionValue", SqlDbType.NVarChar, 100);
			else
				AddParameter("@conditionValue", eri.ConditionValue);

			if (eri.ActionId == Constants.NotAvailable)
				AddParameter("@actionId", SqlDbType.Int, 4);
			else
				AddParameter("@actionId",eri.ActionId);

			if (eri.ActionValue == string.Empty)
				AddParameter("@actionValue", SqlDbType.NVarChar, 50);
			else
				AddParameter("@actionValue", eri.ActionValue);

			if (eri.RuleOrderNumber == Constants.NotAvailable)
				AddParameter("@ruleOrderNumber", SqlDbType.Int, 4);
			else
				AddParameter("@ruleOrderNumber", eri.RuleOrderNumber);

			ExecuteNonQuery();
			return 0;
		}

		/// <summary>
		/// Passes the rule and its owner to UpdEmailMoveRuleUpSP; the position change itself
		/// happens in the procedure. Returns 0.
		/// </summary>
		public int UpdateEmailMoveRuleUp(int emailRuleId, int userId)
		{
			SetSPCommand("UpdEmailMoveRuleUpSP");

			AddParameter("@userId", userId);
			AddParameter("@emailRuleId", emailRuleId);

			ExecuteNonQuery();
			return 0;
		}

		/// <summary>
		/// Counterpart of UpdateEmailMoveRuleUp that calls the move-down procedure.
		/// </summary>
		public int UpdateEmailMoveRuleDown(int emailRuleId, int userId)
		{
			SetSPCommand("UpdEmailMoveRuleDownSP");

			AddParameter("@userId", userId);
			AddParameter("@emailRuleId", emailRuleId);

			ExecuteNonQuery();
			return 0;
		}

		/// <summary>
		/// Both the rule id and the user id are sent, so the procedure can check ownership. Returns
		/// 0.
		/// </summary>
		public int DeleteEmailRule(int emailRuleId, int userId)
		{
			SetSPCommand("DelEmailRuleSP");

			AddParameter("@userId", userId);
			AddParameter("@emailRuleId", emailRuleId);

			ExecuteNonQuery();
			return 0;
		}

		#endregion

		#region Email Mailing List

		/// <summary>
		/// Returns the user's mailing lists as string id/name pairs, led by a localized "-- Select
		/// --" row with id "0" for use in a selection list.
		/// </summary>
		public DataTable GetMailingLists(int userId)
		{
			OCResources ocResource = new OCResources();

			SetSPCommand("GetEmailMailingListsSP");
			
			AddParameter("@userId", userId);
			SqlDataReader sdr = ExecuteReader();

			DataTable mlTable = new DataTable("mailingLists");

			mlTable.Columns.Add(new DataColumn("mailingListId",		Type.GetType("System.String")));
			mlTable.Columns.Add(new DataColumn("mailingListName",	Type.GetType("System.String")));

			DataRow dr = mlTable.NewRow();

			dr["mailingListName"]	= ocResource["-- Select --"];
			dr["mailingListId"]		= "0";
			mlTable.Rows.Add(dr);

			while (sdr.Read())
			{
				dr = mlTable.NewRow();

				dr["mailingListName"]	= sdr["mailingListName"].ToString();
				dr["mailingListId"]		= sdr["mailingListId"].ToString();

				mlTable.Rows.Add(dr);
			}

			sdr.Close();

			return mlTable;
		}

		/// <summary>
		/// Merges three sources into one list of possible members keyed by "id~type": users in the
		/// caller's groups, address book entries and, when the Contacts application is enabled,
		/// contacts. Duplicate keys and entries with a blank email address are skipped. The result
		/// is a view sorted by display text.
		/// </summary>
		public DataView GetMailingListSelectionList(int userId, int groupId, bool isAdmin)
		{
			DataTable mlsTable = new DataTable("mailingListSelectionList");

			DataColumn dc = new DataColumn("memberUserId", Type.GetType("System.String"));
			// The unique primary key on memberUserId is what lets Rows.Find below detect a member
			// that is already present.
			dc.Unique = true;
			DataColumn[] cols = new DataColumn[1];
			mlsTable.Columns.Add(dc);
			cols[0] = dc;
			mlsTable.PrimaryKey = cols;

			dc = new DataColumn("memberNameAndEmail", Type.GetType("System.String"));
			mlsTable.Columns.Add(dc);

			DataRow drs;
            //Get user groups
            GroupDB groupDataAccessManager = new GroupDB();
            List<GroupInfo> groupList = groupDataAccessManager.GetGroupList(userId);
            UserDB userDataAccessManager = new UserDB();

			foreach(GroupInfo groupData in groupList)
			{
				int groupIdTemp = groupData.GroupId;

				List<UserInfo> userList = userDataAccessManager.GetUsersByGroup(SortByName.FirstNameLastName, groupIdTemp, UserType.Member);
				foreach(UserInfo userData in userList)
				{
					string id = string.Empty;
					drs					= mlsTable.NewRow();
					// The key joins the user id and the numeric IdType. User 42 gives "42~"
					// followed by (int)IdType.User, so the same user reached through two groups
					// yields the same key.
					drs["memberUserId"]	    = id = userData.UserId.ToString() + "~" + ((int) IdType.User).ToString();
					drs["memberNameAndEmail"] = userData.FullNameWithEmail;

					// The first occurrence wins: a later duplicate with different display text is
					// dropped, not merged.
					DataRow foundRow = mlsTable.Rows.Find(id);
					if ((foundRow == null)
						&& !userData.EmailAddress.Trim().Equals(string.Empty))
						mlsTable.Rows.Add(drs);
				}
			}

            AddressBookDB addressBookDB = new AddressBookDB();
            DataSet ds = addressBookDB.GetAddressBook(userId, groupId);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                int addressBookId = Convert.ToInt32(dr["addressBookId"]);
                AddressBookDB addressBookDBAddress = new AddressBookDB();
                // Address book entries are keyed with IdType.User as well, so an address whose
                // UserId matches a group member's is treated as the same person and skipped.
                List<UserInfo> addressList = addressBookDBAddress.GetAddresses(addressBookId, Constants.NotAvailable);
                foreach (UserInfo userData in addressList)
                {
                    drs = mlsTable.NewRow();
                    string id = string.Empty;
                    drs["memberUserId"] = id = userData.UserId.ToString() + "~" + ((int)IdType.User).ToString();
                    drs["memberNameAndEmail"] = userData.FullNameWithEmail;

                    DataRow foundRow = mlsTable.Rows.Find(id);
                    if ((foundRow == null)
                          && !userData.EmailAddress.Trim().Equals(string.Empty))
                        mlsTable.Rows.Add(drs);
                }
            }

			// Contacts are added only when the Contacts application id is in
			// ApplicationAccess.AppIdList. Their keys use IdType.Account, so they never collide
			// with user keys.
			if (LorriLia.BusinessLayer.Framework.Constants.ApplicationAccess.AppIdList.Contains((int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Contacts))
			{
                MetaDB metaDataAccessManager = new MetaDB();
				// The contact lookup uses SessionSettings.GroupId rather than the groupId
				// argument.
				DataTable contactsTable = metaDataAccessManager.GetContactDetails(SessionSettings.GroupId).Tables[0];

				foreach (DataRow contactRow in contactsTable.Rows)
				{
					drs = mlsTable.NewRow();
					string id = string.Empty;
					drs["memberUserId"] = id = contactRow["Id"].ToString() + "~" + ((int)IdType.Account).ToString();
					// Display text is the name from OCConvert.ToFullName in last-name-first order,
					// followed by the email in parentheses with no space between them.
					drs["memberNameAndEmail"] = string.Format("{0}({1})", OCConvert.ToFullName(contactRow["FullName"], SortByName.LastNameFirstName), contactRow["Email"].ToString());

					DataRow foundRow = mlsTable.Rows.Find(id);
					if ((foundRow == null) 
						&& !contactRow["Email"].ToString().Trim().Equals(string.Empty))
						mlsTable.Rows.Add(drs);
				}	
			}

			DataView dv = new DataView(mlsTable);
			// The sort applies to the returned view only; the underlying table keeps insertion
			// order.
			dv.Sort = "memberNameAndEmail";
			
			return dv;
		}

		/// <summary>
		/// Reads the list header from the first row of GetEmailMailingListSP. An empty result makes
		/// Rows[0] throw. Members are loaded afterwards by a separate procedure call, which works
		/// because Fill has already completed.
		/// </summary>
		public MailingListInfo GetMailingListInfo(int mailingListId)
		{
			SetSPDataAdapter("GetEmailMailingListSP");

			AddParameter("@mailingListId", mailingListId);

			MailingListInfo mli = null;
			DataSet ds = this.Fill();
			DataRow dr = ds.Tables[0].Rows[0];

			mli = new MailingListInfo();

			mli.MailingListId		= Convert.ToInt32(dr["mailingListId"]);
			mli.UserId				= Convert.ToInt32(dr["userId"]);
			mli.MailingListName		= dr["mailingListName"].ToString();
			mli.CreatedTimestamp	= Convert.ToDateTime(dr["createdTimestamp"]);
			mli.ModifiedTimestamp	= Convert.ToDateTime(dr["modifiedTimestamp"]);
			mli.MailingListMembers	= GetMailingListMembers(mailingListId);

			return mli;
		}

		/// <summary>
		/// Reads the members of a list. When the user-name and user-email columns are present, they
		/// override the plain member columns, so a member linked to a user shows the user's own
		/// name and address.
		/// </summary>
		public ArrayList GetMailingListMembers(int mailingListId)
		{
			SetSPCommand("GetEmailMailingListMembersSP");

			AddParameter("@mailingListId", mailingListId);

			SqlDataReader sdr = ExecuteReader();
			ArrayList mlmList = new ArrayList();

			while (sdr.Read())
			{
				MailingListMemberInfo mlmi = new MailingListMemberInfo();

				mlmi.MailingListId			= Convert.ToInt32(sdr["mailingListId"]);
				mlmi.MailingListMemberId	= Convert.ToInt32(sdr["mailingListMemberId"]);

				if ( sdr["memberUserId"] != DBNull.Value )
					mlmi.MemberUserId = Convert.ToInt32(sdr["memberUserId"]);

				if ( sdr["memberContactId"] != DBNull.Value )
					mlmi.MemberContactId = Convert.ToInt32(sdr["memberContactId"]);

				if ( sdr["memberName"] != DBNull.Value )
					mlmi.MemberName = sdr["memberName"].ToString();

				if ( sdr["memberEmailAddress"] != DBNull.Value )
					mlmi.MemberEmailAddress = sdr["memberEmailAddress"].ToString();

				if ( sdr["memberUserName"] != DBNull.Value )
					mlmi.MemberName = sdr["memberUserName"].ToString();
				// Leading commas and spaces are stripped, so ", Sales" becomes "Sales"; this runs
				// for every row.
				mlmi.MemberName = mlmi.MemberName.TrimStart(new char[] {',', ' '});

				if ( sdr["memberUserEmailAddress"] != DBNull.Value )
					mlmi.MemberEmailAddress = sdr["memberUserEmailAddress"].ToString();

				mlmList.Add(mlmi);
			}

			sdr.Close();

			return mlmList;
		}

		/// <summary>
		/// Same row mapping as GetMailingListMembers, but reading from
		/// GetOtherEmailMailingListMembersSP.
		/// </summary>
		public ArrayList GetOtherMailingListMembers(int mailingListId)
		{
			SetSPCommand("GetOtherEmailMailingListMembersSP");

			AddParameter("@mailingListId", mailingListId);

			SqlDataReader sdr = ExecuteReader();
			ArrayList mlmList = new ArrayList();

			while (sdr.Read())
			{
				MailingListMemberInfo mlmi = new MailingListMemberInfo();

				mlmi.MailingListId			= Convert.ToInt32(sdr["mailingListId"]);
				mlmi.MailingListMemberId	= Convert.ToInt32(sdr["mailingListMemberId"]);

				if ( sdr["memberUserId"] != DBNull.Value )
					mlmi.MemberUserId = Convert.ToInt32(sdr["memberUserId"]);

				if ( sdr["memberContactId"] != DBNull.Value )
					mlmi.MemberContactId = Convert.ToInt32(sdr["memberContactId"]);

				if ( sdr["memberName"] != DBNull.Value )
					mlmi.MemberName = sdr["memberName"].ToString();

				if ( sdr["memberEmailAddress"] != DBNull.Value )
					mlmi.MemberEmailAddress = sdr["memberEmailAddress"].ToString();

				if ( sdr["memberUserName"] != DBNull.Value )
					mlmi.MemberName = sdr["memberUserName"].ToString();
				mlmi.MemberName = mlmi.MemberName.TrimStart(new char[] {',', ' '});

				if ( sdr["memberUserEmailAddress"] != DBNull.Value )
					mlmi.MemberEmailAddress = sdr["memberUserEmailAddress"].ToString();

				mlmList.Add(mlmi);
			}

			sdr.Close();

			return mlmList;
		}

		public int InsertMailingList(MailingListInfo mli)
		{
			SetSPCommand("InsEmailMailingListInfoSP");

			AddParameter("@userId",				mli.UserId);
			AddParameter("@mailingListName",	mli.MailingListName, 50);
			AddOutputParameter("@mailingListId", SqlDbType.Int, 4);

			ExecuteNonQuery();

			return (int) GetParameterValue("@mailingListId");
		}

		/// <summary>
		/// A member can refer to a user, to a contact or to neither. Each absent id or empty text
		/// is sent as a typed parameter with no value. Returns 0.
		/// </summary>
		public int InsertMailingListMemberInfo(MailingListMemberInfo mlmi)
		{
			SetSPCommand("InsEmailMailingListMemberInfoSP");
			
			AddParameter("@mailingListId", mlmi.MailingListId);
			
			if (mlmi.MemberUserId == Constants.NotAvailable)
				AddParameter("@memberUserId", SqlDbType.Int, 4);
			else
				AddParameter("@memberUserId", mlmi.MemberUserId);
			
			if (mlmi.MemberContactId == Constants.NotAvailable)
				AddParameter("@memberContactId", SqlDbType.Int, 4);
			else
				AddParameter("@memberContactId", mlmi.MemberContactId);

			if (mlmi.MemberName == string.Empty)
				AddParameter("@memberName", SqlDbType.NVarChar, 50);
			else
				AddParameter("@memberName",	mlmi.MemberName);
			
			if (mlmi.MemberEmailAddress == string.Empty)
				AddParameter("@memberEmailAddress", SqlDbType.NVarChar, 50);
			else
				AddParameter("@memberEmailAddress", mlmi.MemberEmailAddress);

			ExecuteNonQuery();

			return 0;
		}
		
		/// <summary>
		/// Only the name is updated; members change through the insert and delete member methods.
		/// Returns 0.
		/// </summary>
		public int UpdateMailingList(MailingListInfo mli)
		{
			SetSPCommand("UpdEmailMailingListInfoSP");
			
			AddParameter("@mailingListId",		mli.MailingListId);
			AddParameter("@mailingListName",	mli.MailingListName, 50);
			
			ExecuteNonQuery();

			return 0;
		}

		/// <summary>
		/// Removes one member identified by both the list id and the member id. Returns 0.
		/// </summary>
		public int DeleteMailingListMember(int mailingListId, int mailingListMemberId)
		{
			SetSPCommand("DelEmailMailingListMemberSP");
			
			AddParameter("@mailingListId",		mailingListId);
			AddParameter("@mailingListMemberId", mailingListMemberId);
			
			ExecuteNonQuery();

			return 0;
		}

		/// <summary>
		/// Removes all members of one list while leaving the list itself. Returns 0.
		/// </summary>
		public int DeleteMailingListMembers(int mailingListId)
		{
			SetSPCommand("DelEmailMailingListMembersSP");

			AddParameter("@mailingListId",		mailingListId);

			ExecuteNonQuery();

			return 0;
		}

		/// <summary>
		/// Removes the list row; whether members go with it depends on DelEmailMailingListSP.
		/// Returns 0.
		/// </summary>
		public int DeleteMailingList(int mailingListId)
		{
			SetSPCommand("DelEmailMailingListSP");

			AddParameter("@mailingListId",		mailingListId);

			ExecuteNonQuery();

			return 0;
		}

		#endregion

		#region Email grid layout

		/// <summary>
		/// Returns the names of the columns to show in the message grid, read from emailList.xml. A
		/// child element with no attributes is always shown, one with a single attribute is shown
		/// only when "show" equals "on" in any letter case, and elements with more attributes are
		/// skipped. An empty file gives an empty list.
		/// </summary>
		public ArrayList GetEmailListGridLayout()
		{
			ArrayList gridLayout = new ArrayList();

			OCResources ocResource = new OCResources();
			string layoutPath = ocResource.ResourceDiskPath("desktop/email/emailList.xml");
			string layoutContents = OCFile.ReadTextFile(layoutPath);

			if (layoutContents != string.Empty)
			{
				try
				{
					XmlDocument xmlDoc = new XmlDocument();
					// With no resolver set, external entities and DTDs referenced by the file are
					// not fetched while it is parsed.
					xmlDoc.XmlResolver = null;
					xmlDoc.LoadXml(layoutContents);
					// Expects the document's first node to be the root element and that root's
					// first child to hold the column elements. A leading declaration or comment
					// changes what FirstChild returns.
					XmlNode rootNode = xmlDoc.FirstChild.FirstChild;

					foreach (XmlNode childNode in rootNode.ChildNodes)
					{
						if (childNode.Attributes.Count == 0)
							gridLayout.Add(childNode.Name);
						else if (childNode.Attributes.Count == 1)
						{
							// If the only attribute has another name, the indexer returns null,
							// the Value access throws, and the error is rethrown as OCException
							// with ExceptionType.DBDelete.
							if (childNode.Attributes["show"].Value.ToLower() == "on")
								gridLayout.Add(childNode.Name);
						}
					}
				}
				catch (Exception e)
				{
					throw new OCException(ExceptionType.DBDelete, e);
				}
			}

			return gridLayout;
		}

		/// <summary>
		/// Returns the grid row count from emailList.xml, or 10 when the file cannot be loaded
		/// against emailList.xsd. The count is read from the "value" attribute of the root's second
		/// child, and only when that node has exactly one attribute.
		/// </summary>
		public int GetEmailListGridNumberOfRows()
		{
			int emailGridNumberOfRows = 10;
			bool schemaReadSuccess = true;
			DataSet dsLayout = new DataSet("EmailListGridLayout");
			OCResources ocResource = new OCResources();
			string xsdPath = ocResource.ResourceDiskPath("desktop/email/emailList.xsd");	
			string layoutPath = ocResource.ResourceDiskPath("desktop/email/emailList.xml");

			try
			{
				// Loading the schema and the file into a DataSet serves only as a check; on any
				// failure the default of 10 is kept and the file is not parsed again.
				dsLayout.ReadXmlSchema(xsdPath);
				dsLayout.ReadXml(layoutPath);
			}
			catch
			{
				schemaReadSuccess = false;
			}

			if (schemaReadSuccess)
			{
				string layoutContents = OCFile.ReadTextFile(layoutPath);

				if (layoutContents != string.Empty)
				{
					try
					{
						XmlDocument xmlDoc = new XmlDocument();
						xmlDoc.XmlResolver = null;
						xmlDoc.LoadXml(layoutContents);
						XmlNode rootNode = xmlDoc.FirstChild.FirstChild.NextSibling;
				
						if (rootNode.Attributes.Count == 1)
						{
							// A non-numeric value makes Convert.ToInt32 throw, and the error is
							// rethrown as OCException with ExceptionType.DBDelete.
							emailGridNumberOfRows = Convert.ToInt32(rootNode.Attributes["value"].Value.ToString());
						}
					}
					catch (Exception e)
					{
						throw new OCException(ExceptionType.DBDelete, e);
					}
				}
			}

			return emailGridNumberOfRows;
		}

		#endregion

		#region Block senders
		/// <summary>
		/// Returns the blocked addresses for the user as strings; a null column becomes an empty
		/// string through Convert.ToString.
		/// </summary>
		public List<string> GetBlockSenderList(int userId)
		{
			SetSPDataAdapter("GetEmailBlockSenderListSP");

			AddParameter("@userId", userId);

			List<string> blockSenderList = new List<string>();
			
			DataSet ds = Fill();
			foreach(DataRow dr in ds.Tables[0].Rows)
			{
				blockSenderList.Add(Convert.ToString(dr["blockedEmailAddress"]));
			}

			return blockSenderList;
		}

		/// <summary>
		/// Addresses are lowercased before they are stored and are limited to 50 characters, so
		/// blocked entries differ only by content, not by case.
		/// </summary>
		public void InsertBlockedEmailAddress(string blockedEmailAddress, int userId)
		{
			SetSPCommand("InsEmailBlockedEmailAddressSP");

			AddParameter("@userId", userId);
			AddParameter("@blockedEmailAddress", blockedEmailAddress.ToLower(),50);

			ExecuteNonQuery();
		}

		/// <summary>
		/// Sends the lowercased address and the user; what is updated is decided by the procedure.
		/// Returns 0.
		/// </summary>
		public int UpdateBlockedEmailAddress(string blockedEmailAddress, int userId)
		{
			SetSPCommand("UpdEmailBlockedEmailAddressSP");

			AddParameter("@userId", userId);
			AddParameter("@blockedEmailAddress", blockedEmailAddress.ToLower(),50);

			ExecuteNonQuery();

			return 0;
		}

		#region Delete BlockedEmailAddress
        /// <summary>
        /// Only the user id is sent, so the procedure decides which of that user's blocked
        /// addresses to remove. Returns 0.
        /// </summary>
        public int DeleteBlockedEmailAddress(int userId)
		{
            SetSPCommand("DelEmailBlockedEmailAddressSP");

			AddParameter("@userId", userId);
		
			ExecuteNonQuery();
		
			return 0;
        }

        #endregion

		#endregion

		#region Save email (.eml)

		/// <summary>
		/// Writes the message to "&lt;emailId&gt;.eml" in the user's upload folder, creating the
		/// folder when it is missing. Returns 1 when SaveToFile reports success and 0 otherwise.
		/// </summary>
		public int InsertEmailFileIntoFileSystem(int userId, int emailId, OCMailMessage message)
		{
			string applicationPath = Constants.GetUploadApplicationPath(userId,
				(int) ApplicationType.Email,
				-2);

			string userPath = OCConvert.ToUploadUserPath(applicationPath);

			// Directory.CreateDirectory also creates any missing parent folders, so a brand-new
			// user path works.
			if (!Directory.Exists(userPath)) Directory.CreateDirectory(userPath);

			if (message.SaveToFile(userPath + emailId.ToString() + ".eml"))
				return 1;
			else
				return 0;
		}

		/// <summary>
		/// Checks three places in order and returns the first that exists. For message 17 these are
		/// "&lt;userPath&gt;17.eml", "&lt;userPath&gt;17/17.eml" and "&lt;userPath&gt;/17.eml".
		/// When none exists, fileLocation is set to an empty string and false is returned.
		/// </summary>
		public static bool GetEmailFileLocation(int emailId, int userId, out string fileLocation)
		{
			string applicationPath = Constants.GetUploadApplicationPath(userId,
				(int) ApplicationType.Email,
				-2);

			string userPath = OCConvert.ToUploadUserPath(applicationPath);


			string fileLocationToTest = userPath + emailId.ToString() + ".eml";
			if (File.Exists(fileLocationToTest))
			{
				fileLocation = fileLocationToTest;
				return true;
			}

			//If file is not found, could be the case of two physical files for the same email.
			string tempUserPath = userPath + emailId.ToString() + "/";
			fileLocationToTest = tempUserPath + emailId.ToString() + ".eml";
			
			if (File.Exists(fileLocationToTest))
			{
				fileLocation = fileLocationToTest;
				return true;
			}

			//If file is still not found, might be the sent messages.
			tempUserPath = userPath + "/" + emailId.ToString() + ".eml";
			if (File.Exists(tempUserPath))
			{
				fileLocation = tempUserPath;
				return true;
			}

			fileLocation = string.Empty;
			return false;
		}

		/// <summary>
		/// Deletes the .eml file of each id, either the flat file or the nested
		/// "&lt;id&gt;\&lt;id&gt;.eml" file together with its folder. Failures are collected, not
		/// thrown at once, so every id is attempted. After the loop, one exception reports all
		/// problems. batchDelete calls this after the rows are already gone.
		/// </summary>
		private void DeleteEmailFileAndFolderIfExists(ArrayList emailIds, int userId)
		{
			string applicationPath = Constants.GetUploadApplicationPath(userId,
				(int) ApplicationType.Email,
				-2);

			string userPath = OCConvert.ToUploadUserPath(applicationPath);

			string emailFileError = string.Empty;
			string generalError = string.Empty;

			foreach (object id in emailIds)
			{
				string emailFilePath = userPath + id.ToString() + ".eml";
				try
				{
					if (File.Exists(emailFilePath))
					{
						File.Delete(emailFilePath);
						// A file that OCFile.IsFileAvailable still reports after File.Delete is
						// recorded as not deleted and reported later with
						// ExceptionType.FileAvailability.
						if (OCFile.IsFileAvailable(emailFilePath))
						{
							emailFileError = emailFileError + emailFilePath + ", ";
						};
					}
					else
					{
						//Email might be sent by client to 2 email addreses, in that case 
						//the client sends one at a time, and second time, 
						//we have 2x disk space in the server, and 2x emails in DB sharing the 
						//same email file
						string directoryToDelete = userPath + id.ToString() + "\\";
						string fileInDirectoryToDelete = directoryToDelete + id.ToString() + ".eml";
						if (File.Exists(fileInDirectoryToDelete))
						{
							File.Delete(fileInDirectoryToDelete);
							if (OCFile.IsFileAvailable(emailFilePath))
							{
								emailFileError = emailFileError + emailFilePath + ", ";
							};
							// Directory.Delete without the recursive flag throws IOException when
							// the folder still holds other files; the catch below adds that
							// message to generalError.
							Directory.Delete(directoryToDelete);
						}
						else
						{
							// An id with no file in either location is skipped without any error.
							continue;
						}
					}
				}
				catch (Exception e)
				{
					generalError = generalError + e.Message + ", ";
				}
			}

			OCException
			errorFileTemp = null,
			errorGeneralTemp = null;

			if (!string.IsNullOrEmpty(emailFileError))
			{
				emailFileError = string.Format("DeleteEmailFileAndFolderIfExists(1): Unable to delete email file(s): {0}. The email(s) are removed from database",
					emailFileError.Trim().TrimEnd(new char[] {','}));
				errorFileTemp = new OCException(ExceptionType.FileAvailability, emailFileError);
			}

			if (!string.IsNullOrEmpty(generalError))
			{
				errorGeneralTemp = new OCException(generalError.Trim().TrimEnd(new char[] { ',' }));
			}

			
			// When both kinds of error occurred, the general messages become the outer exception
			// and the file-availability exception becomes its inner exception; otherwise whichever
			// one exists is thrown alone.
			if (errorGeneralTemp != null && errorFileTemp != null)
				throw new OCException(ExceptionType.Error, 
					generalError.Trim().TrimEnd(new char[] {','}), errorFileTemp);

			if (errorGeneralTemp != null)
				throw errorGeneralTemp;

			if (errorFileTemp != null)
				throw errorFileTemp;
		}

		#endregion Save email (.eml)

		#region GetEmailInfoList

		/// <summary>
		/// Calls GetEmailInfo once per id, in order. Unknown ids add null entries, so the result
		/// always has as many entries as the input list.
		/// </summary>
		public List<EmailInfo> GetEmailInfoList(ArrayList eidList)
		{
			List<EmailInfo> eiList = new List<EmailInfo>();

			for (int i = 0; i < eidList.Count; i++)
			{
				eiList.Add(GetEmailInfo(Convert.ToInt32(eidList[i])));
			}

			return eiList;
		}

		#endregion

		#region Test Program

		/// <summary>
		/// TestProgramToInsertAndUpdate Method
		/// </summary>
		/// <param name="isInsert">IsInsert</param>
		/// <param name="messageId">Message ID</param>
		/// <param name="status">Status</param>
		/// <param name="details">Details</param>
		public void TestProgramToInsertAndUpdate(bool isInsert, string messageId, string status, string details)
		{
			SetSPCommand("TestProgramToInsertAndUpdateSP");
			// The flag is sent as the integer 1 or 0, not as a bool.
			AddParameter("@isInsert", isInsert ? 1 : 0);
			AddParameter("@messageId", messageId);
			AddParameter("@status", status);
			AddParameter("@details", details);

			ExecuteNonQuery();
		}

		/// <summary>
		/// TestProgramToGet Method
		/// </summary>
		/// <param name="mesaageId">message Id</param>
		/// <returns>returns exist or not</returns>
		public Boolean GetTestTable(string mesaageId)
		{
			SetSPDataAdapter("TestProgramToGetSP");

			AddParameter("@messageId", mesaageId);
			AddOutputParameter("@isExist", SqlDbType.Int, 4);

			int count = Convert.ToInt32(GetParameterCount());
			return (count > 0);
		}

		#endregion

		#region Get Addresses from Email Address Tables

		/// <summary>
		/// Returns the first table from GetAllEmailAddressessSP for the user and group.
		/// </summary>
		public DataTable GetAllEmailAddresses(int userId, int groupId)
		{
            SetSPDataAdapter("GetAllEmailAddressessSP");
			
			AddParameter("@userId", userId);
			AddParameter("@groupId", groupId);

			DataSet ds = Fill();
			DataTable dt = ds.Tables[0];

			return dt;
		}

		/// <summary>
		/// Builds a fixed two-row description of the importable mailing-list fields: id 1 "Name"
		/// and id 2 "Email Address", both VarChar and both optional.
		/// </summary>
		public DataTable GetEmailMailingListFileNames()
		{
			DataTable retVal = new DataTable();
			retVal.Columns.Add(new DataColumn("id", System.Type.GetType("System.Int32")));
			retVal.Columns.Add(new DataColumn("name", System.Type.GetType("System.String")));
			retVal.Columns.Add(new DataColumn("type", System.Type.GetType("System.Int16")));
			retVal.Columns.Add(new DataColumn("isRequired", System.Type.GetType("System.Boolean")));

			DataRow drNewRowName = retVal.NewRow();
			drNewRowName["id"] = 1;
			drNewRowName["name"] = "Name";
			drNewRowName["type"] = (short)BusinessLayer.Metabase.MetaConstants.MetaType.VarChar;
			drNewRowName["isRequired"] = false;
			retVal.Rows.Add(drNewRowName);

			DataRow drNewRowEmailAddress = retVal.NewRow();
			drNewRowEmailAddress["id"] = 2;
			drNewRowEmailAddress["name"] = "Email Address";
			drNewRowEmailAddress["type"] = (short)BusinessLayer.Metabase.MetaConstants.MetaType.VarChar;
			drNewRowEmailAddress["isRequired"] = false;
			retVal.Rows.Add(drNewRowEmailAddress);

			return retVal;
		}

		/// <summary>
		/// Builds a metadata table in the shape of the field table that GetEmailMailingListMetabase
		/// callers expect. It holds a fixed, required, read-only integer "id" row at posId 0,
		/// followed by the two fields from GetEmailMailingListFileNames.
		/// </summary>
		public DataTable GetEmailMailingListMetabase()
		{
			DataTable dt = GetEmailMailingListFileNames();
			DataTable retVal = new DataTable();
			retVal.Columns.Add(new DataColumn("posId", System.Type.GetType("System.Int32")));
			retVal.Columns.Add(new DataColumn("id", System.Type.GetType("System.Int32")));
			retVal.Columns.Add(new DataColumn("name", System.Type.GetType("System.String")));
			retVal.Columns.Add(new DataColumn("type", System.Type.GetType("System.Int16")));
			retVal.Columns.Add(new DataColumn("isRequired", System.Type.GetType("System.Boolean")));
			retVal.Columns.Add(new DataColumn("isFixed", System.Type.GetType("System.Boolean")));
			retVal.Columns.Add(new DataColumn("lookUpId", System.Type.GetType("System.Int32")));
			retVal.Columns.Add(new DataColumn("tableName", System.Type.GetType("System.String")));
			retVal.Columns.Add(new DataColumn("isPreferred", System.Type.GetType("System.Boolean")));
			retVal.Columns.Add(new DataColumn("isReadOnly", System.Type.GetType("System.Boolean")));
			retVal.Columns.Add(new DataColumn("displayOrder", System.Type.GetType("System.Int16")));
			retVal.Columns.Add(new DataColumn("columnName", System.Type.GetType("System.String")));
			retVal.Columns.Add(new DataColumn("sectionId", System.Type.GetType("System.Int32")));
			retVal.Columns.Add(new DataColumn("sectionName", System.Type.GetType("System.String")));

			int counter = 0;
			DataRow drNewRowId = retVal.NewRow();
			drNewRowId["posId"] = counter++;
			drNewRowId["id"] = 0;
			drNewRowId["name"] = "id";
			drNewRowId["type"] = (short)BusinessLayer.Metabase.MetaConstants.MetaType.Integer;
			drNewRowId["isRequired"] = true;
			drNewRowId["isFixed"] = true;
			drNewRowId["lookUpId"] = -1;
			drNewRowId["tableName"] = string.Empty;
			drNewRowId["isPreferred"] = false;
			drNewRowId["isReadOnly"] = true;
			drNewRowId["displayOrder"] = -1;
			drNewRowId["columnName"] = string.Empty;
			drNewRowId["sectionId"] = -1;
			drNewRowId["sectionName"] = string.Empty;
			retVal.Rows.Add(drNewRowId);

			// The counter is 1 after the id row, so Name gets posId 1 and Email Address gets posId
			// 2, and the counter ends at 3.
			populateMetaAttributeTable(retVal, dt, 0, ref counter);
			populateMetaAttributeTable(retVal, dt, 1, ref counter);
			return retVal;
		}

		/// <summary>
		/// Copies id, name, type and isRequired from the given row of the field table and fills the
		/// remaining columns with neutral defaults such as -1 and empty strings. The position
		/// counter is advanced by reference so consecutive calls number their rows in sequence.
		/// </summary>
		private void populateMetaAttributeTable(DataTable metaDt, DataTable dtFieldnames, int index, ref int pos)
		{
			DataRow drEach = dtFieldnames.Rows[index];
			DataRow drNewRow = metaDt.NewRow();
			drNewRow["posId"] = pos++;
			drNewRow["id"] = drEach["id"];
			drNewRow["name"] = drEach["name"];
			// The (short) unboxing works because the source "type" column is declared as Int16; a
			// column of any other type would throw here.
			drNewRow["type"] = (short)drEach["type"];
			drNewRow["isRequired"] = drEach["isRequired"];
			drNewRow["isFixed"] = false;
			drNewRow["lookUpId"] = -1;
			drNewRow["tableName"] = string.Empty;
			drNewRow["isPreferred"] = false;
			drNewRow["isReadOnly"] = false;
			drNewRow["displayOrder"] = -1;
			drNewRow["columnName"] = string.Empty;
			drNewRow["sectionId"] = -1;
			drNewRow["sectionName"] = string.Empty;
			metaDt.Rows.Add(drNewRow);
		}
		#endregion

		#region Email Share

		/// <summary>
		/// Sets the share flag of a single message through UpdEmailShareStatusSP.
		/// </summary>
		public void UpdateEmailShareStatus(int emailId, bool isEmailShare)
		{
			SetSPCommand("UpdEmailShareStatusSP");
			AddParameter("@emailId", emailId);
			AddParameter("@isShare", isEmailShare);

			ExecuteNonQuery();
		}

		#endregion

		#region Orphan Email File

		/// <summary>
		/// Deletes every file in the user's email upload folder that no message row refers to. The
		/// logger is optional. A failure on one file is logged and does not stop the rest, and
		/// nothing is thrown for individual files.
		/// </summary>
		public void DeleteOrphanEmailFiles(int userId, Log logger)
		{
			if (logger != null)
			{
				logger.WriteFunction("EmailDB.DeleteOrphanEmailFiles", userId.ToString(),
					string.Empty, string.Empty, string.Empty);
			}

			List<string> emailFilesToBeDeleted = GetOrphanEmailFiles(userId);

			if (logger != null)
			{
				logger.WriteDebug("EmailDB.DeleteOrphanEmailFiles", "Deleting Files: " + emailFilesToBeDeleted.Count);
			}

			foreach (string file in emailFilesToBeDeleted)
			{
				try
				{
					OCFile.DeleteFile(file);
				}
				catch (Exception e)
				{
					if (logger != null)
						logger.WriteError("EmailDB.DeleteOrphanEmailFiles",
							e.Message);
				}
			}
		}

		/// <summary>
		/// Builds the expected path "&lt;folder&gt;&lt;emailId&gt;.eml" for every message the user
		/// has, including unshared ones, and returns the files in the folder that match none of
		/// them. For example, a folder holding 5.eml, 6.eml and notes.txt, with only message 5 in
		/// the database, yields 6.eml and notes.txt.
		/// </summary>
		private List<string> GetOrphanEmailFiles(int userId)
		{
			List<string> emailFilesToBeDeleted = new List<string>();
			DataSet ds = GetEmails(userId, Constants.NotAvailable, string.Empty, true);


			// The folder path is built here directly from the user id and the Email application
			// type, not through GetUploadApplicationPath. Matching depends on both forming the
			// same text, because Except compares whole strings exactly.
			string folder = OCConvert.ToUploadUserPath(
				string.Format(@"{0}\APP\{1}\",
					userId,
					(int)ApplicationType.Email));

			List<string> filesInDb = new List<string>();
			foreach (DataRow drEach in ds.Tables[0].Rows)
			{
				filesInDb.Add(folder + drEach["emailId"] + ".eml");
			}

			if (Directory.Exists(folder))
			{
				// Directory.GetFiles lists only the top level, so nested "<id>\<id>.eml" files are
				// never treated as orphans.
				string[] filesInFolder = Directory.GetFiles(folder);
				List<string> lFilesInFolder = new List<string>(filesInFolder);

				// Except removes every path found in the database list and also drops duplicate
				// entries from the result.
				emailFilesToBeDeleted = lFilesInFolder.Except(filesInDb).ToList();
			}

			return emailFilesToBeDeleted;
		}

		#endregion

		/// <summary>
		/// Returns the DataSet from GetEmailAccountsForListScreenSP for one account and user, with
		/// no sentinel handling: both ids are sent as given.
		/// </summary>
		public DataSet GetEmailAccountsForListScreen(int accountId, int userId)
		{
			SetSPDataAdapter("GetEmailAccountsForListScreenSP");

			AddParameter("@accountId", accountId);
			AddParameter("@userId", userId);
			return Fill();
		}
	}
}
