using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Xml;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Desktop.Email;
using static LorriLia.BusinessLayer.BusinessConstants;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.Component.EMail;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Metabase;
using LorriLia.Tools.Utility;
using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;
using UserInfo = LorriLia.BusinessLayer.Account.UserInfo;
using GroupInfo = LorriLia.BusinessLayer.Account.GroupInfo;

namespace LorriLia.DBLayer.Desktop.Email
{
	/// <summary>
	/// Summary description for EmailDB.
	/// </summary>
	public class EmailDB : LorriLiaDB
	{
		/// <summary>
		/// This is the constructor for LorriLia.DBLayer.Email class.
		/// It sets the Connection string.
		/// </summary>
		/// <param name="connectionString"></param>
		public EmailDB(string connectionString) : base(connectionString)
		{
		}

		/// <summary>
		/// This is the constructor for LorriLia.DBLayer.Email class.
		/// It sets the Connection string and the default database.
		/// </summary>
		/// <param name="ma"></param>
		public EmailDB(LorriLiaDB ma) : base(ma)
		{
		}
		
		/// <summary>
		/// This is the constructor for LorriLia.DBLayer.Email class.
		/// It sets the Connection string from the config file.
		/// </summary>
		public EmailDB() : base()
		{
		}

		/// <summary>
		/// This function will get all the EmailAccounts for a specified user
		/// </summary>
		/// <param name="userId"></param>
		/// <returns></returns>
		public DataTable GetEmailAccounts(int userId, bool isSendOnly = false, int numberOfDaysAccountLastUsed = -1, bool? isImap = null, bool includeIntegrationAccounts = false)
		{
			// A userId or day count equal to Constants.NotAvailable, and a null isImap, are added
			// without a value, in the same way as the comment below describes.
			this.SetSPDataAdapter("GetEmailAccountsSP");			
			// If the userId specified is not available (-1) then
			// insert a null value for the column, else insert the value.
			if(userId == Constants.NotAvailable) 
			{
				this.AddParameter("@userId", SqlDbType.Int, 4);
			}
			else 
			{
				this.AddParameter("@userId", userId);
			}

			// The default of -1 for this parameter is the not-available value, so by default there
			// is no last-used filter.
			if (numberOfDaysAccountLastUsed == Constants.NotAvailable) {
				this.AddParameter("@numberOfDaysAccountLastUsed", SqlDbType.Int, 4);
			} else {
				this.AddParameter("@numberOfDaysAccountLastUsed", numberOfDaysAccountLastUsed);
			}

			this.AddParameter("@isSendOnly", isSendOnly);

			if (!isImap.HasValue) {
				this.AddParameter("@isImap", SqlDbType.Int, 4);
			} else {
				this.AddParameter("@isImap", isImap.Value);
			}

			this.AddParameter("@includeIntegrationAccounts", includeIntegrationAccounts);

			return this.Fill().Tables[0];
		}

		/// <summary>
		/// This function will get all the EmailAccounts for a specified user and return them
		/// as a list of EmailAccountInfo objects.
		/// </summary>
		/// <param name="userId">User whose accounts are to be fetched.</param>
		/// <param name="isSendOnly">Whether functions calling this function are only interested in accounts
		/// configured for sending only.</param>
		/// <param name="numberOfDaysAccountLastUsed">Whether functions calling this function are only
		/// interested in accounts that were accessed in the last N days.</param>
		/// <returns>List of EmailAccountInfo objects</returns>
		public List<EmailAccountInfo> GetAllEmailAccounts(int userId, bool isSendOnly = false, int numberOfDaysAccountLastUsed = -1, bool? isImap = null) {
			// includeIntegrationAccounts stays at its default of false, so integration accounts
			// never appear in this list. No rows give an empty list, never null.
			DataTable tbl = GetEmailAccounts(userId, isSendOnly, numberOfDaysAccountLastUsed, isImap);
			List<EmailAccountInfo> emailAccountWrappers = new List<EmailAccountInfo>();
			foreach(DataRow dr in tbl.Rows) 
			{
				EmailAccountInfo emailAccountInfo = new EmailAccountInfo(dr);
				emailAccountWrappers.Add(emailAccountInfo);
			}

			return emailAccountWrappers;
		}

		/// <summary>
		/// This function gets all the EmailAccount color schemes that are
		/// defined in the emailAccountColorSchemes.xml for LorriLia.
		/// </summary>
		/// <returns></returns>
		public DataSet GetAccountColorSchemes(){
			// Any failure reading the file is swallowed, a missing or malformed file included.
			// Callers can then get a DataSet with no tables.
			DataSet ds = new DataSet();
			OCResources resource = new OCResources();
			string accountColorSchemeXmlLocation = resource.ResourceDiskPath("desktop/email/accountColorScheme.xml");

			try {
				ds.ReadXml(accountColorSchemeXmlLocation);
			}catch{}

			return ds;
		}

		/// <summary>
		/// This function gets returns an EmailAccountInfo object for a specified account fromt the database.
		/// </summary>
		/// <param name="emailAccountId"></param>
		/// <returns></returns>
		public EmailAccountInfo GetEmailAccount(int emailAccountId)
		{
			// Only the first row is read. Null is returned when the id has no row.
			this.SetSPCommand("GetEmailAccountInfoSP");
			this.AddParameter("@emailAccountId", emailAccountId);
			SqlDataReader idr = this.ExecuteReader();

			EmailAccountInfo eai = null;
			if(idr.Read())
			{	
				eai = new EmailAccountInfo(idr);
			}
			idr.Close();

			return eai;
		}

		/// <summary>
		/// This function inserts the EmailAccountInfo information to the
		/// database.
		/// </summary>
		/// <param name="eai"></param>
		/// <returns></returns>
		public int InsertEmailAccount(EmailAccountInfo eai)
		{
			this.SetSPCommand("InsEmailAccountInfoSP");
			this.AddParameter("@userId", eai.UserId);
			this.AddParameter("@emailAccountName", eai.EmailAccountName, 50);
			this.AddParameter("@serverName", eai.ServerName, 100);
			this.AddParameter("@userName", eai.UserName, 50);
			// The incoming password is always encrypted, even when empty. The outgoing password
			// below is sent without a value when empty. GetEmailAccount(SqlDataReader) decrypts
			// both.
			this.AddParameter("@userPassword", OCSecurity.EncryptString(eai.UserPassword), 250);

			this.AddParameter("@portNumber", eai.PortNumber);
			this.AddParameter("@serverTimeout", eai.ServerTimeout);
			// Boolean settings are stored as the single characters "Y" and "N", and they are read
			// back by comparing with "Y".
			this.AddParameter("@leaveCopyOnServer", eai.LeaveCopyOnServer ? "Y":"N",1);
			this.AddParameter("@direction", (int)eai.Direction);
			
			// Only string.Empty is sent without a value here and in the checks below. A null
			// string takes the other branch.
			if(eai.ColorScheme==string.Empty)
				this.AddParameter("@colorScheme", SqlDbType.NVarChar, 50);
			else
				this.AddParameter("@colorScheme", eai.ColorScheme, 50);
			
			if(eai.ServerType==string.Empty)
				this.AddParameter("@serverType", SqlDbType.NVarChar, 50);
			else
				this.AddParameter("@serverType", eai.ServerType, 50);

			this.AddParameter("@outgoingServerSameAsIncoming",eai.OutgoingServerSameAsIncoming ? "Y":"N",1);
			if(eai.OutgoingServerName==string.Empty)
				this.AddParameter("@outgoingServerName", SqlDbType.NVarChar, 100);
			else
				this.AddParameter("@outgoingServerName", eai.OutgoingServerName,100);

			this.AddParameter("@outgoingServerNeedsAuthentication",eai.OutgoingServerNeedsAuthentication ? "Y":"N",1);
			if(eai.OutgoingServerType==string.Empty)
				this.AddParameter("@outgoingServerType", SqlDbType.NVarChar, 50);
			else
				this.AddParameter("@outgoingServerType", eai.OutgoingServerType,50);

			if(eai.OutgoingServerUserName==string.Empty)
				this.AddParameter("@outgoingServerUserName", SqlDbType.NVarChar, 50);
			else
				this.AddParameter("@outgoingServerUserName", eai.OutgoingServerUserName,50);

			if (eai.OutgoingServerUserPassword == string.Empty)   
				this.AddParameter("@outgoingServerUserPassword", SqlDbType.NVarChar, 250);
			else
				this.AddParameter("@outgoingServerUserPassword", OCSecurity.EncryptString(eai.OutgoingServerUserPassword), 250);

			if(eai.AccountEmailAddress==string.Empty)
				this.AddParameter("@accountEmailAddress", SqlDbType.VarChar, 250);
			else
				this.AddParameter("@accountEmailAddress", eai.AccountEmailAddress,250);

			this.AddOutputParameter("@emailAccountId", SqlDbType.Int, 4);

			// An IntegrationId of -1 means the account has no integration.
			if(eai.IntegrationId==-1)
				 this.AddParameter("@integrationId", SqlDbType.Int, 8);
			else 
				 this.AddParameter("@integrationId", eai.IntegrationId);

			this.AddParameter("@outserverPort", eai.OutserverPortNumber);
			this.AddParameter("@outserverSecurity", eai.OutserverSecurity);
			this.AddParameter("@inserverSecurity", eai.InserverSecurity);
			this.AddParameter("@deleteServerCopy", eai.DeleteFromServer);
			this.AddParameter("@downloadBackground", eai.DownloadBackground);
			this.AddParameter("@downloadMessageSize", eai.DownloadMessageSize);
			this.AddParameter("@spamThrottling", eai.SpamThrottling);
			this.AddParameter("@limitPeriod", eai.LimitPeriod);
			this.AddParameter("@rate", eai.Rate);
			this.AddParameter("@isEmailShare", eai.IsEmailShare);
			this.AddParameter("@isImap", eai.IsImapServer);
			this.AddParameter("@isOauth2", eai.IsOAuth2);

			this.ExecuteNonQuery();
			// The new id comes from the output parameter. The cast requires the procedure to set
			// it.
			return (int)this.GetParameterValue("@emailAccountId");
		}

		/// <summary>
		/// This function update EmailAccountInfo information in the database.
		/// </summary>
		/// <param name="eai"></param>
		/// <returns></returns>
		public int UpdateEmailAccount(EmailAccountInfo eai)
		{
			// This mirrors the insert, but keys on EmailAccountId and returns @status. It sends no
			// @integrationId, @limitPeriod, @rate or @isOauth2.
			this.SetSPCommand("UpdEmailAccountInfoSP");
			this.AddParameter("@emailAccountId", eai.EmailAccountId);
			this.AddParameter("@userId", eai.UserId);
			this.AddParameter("@emailAccountName", eai.EmailAccountName, 50);
			this.AddParameter("@serverName", eai.ServerName, 100);
			this.AddParameter("@userName", eai.UserName, 50);
			this.AddParameter("@userPassword", OCSecurity.EncryptString(eai.UserPassword), 250);

			this.AddParameter("@portNumber", eai.PortNumber);
			this.AddParameter("@serverTimeout", eai.ServerTimeout);
			this.AddParameter("@leaveCopyOnServer", eai.LeaveCopyOnServer ? "Y":"N",1);
			this.AddParameter("@direction", (int)eai.Direction);
			
			if(eai.ColorScheme==string.Empty)
				this.AddParameter("@colorScheme", SqlDbType.NVarChar, 50);
			else
				this.AddParameter("@colorScheme", eai.ColorScheme);
			
			if(eai.ServerType==string.Empty)
				this.AddParameter("@serverType", SqlDbType.NVarChar, 50);
			else
				this.AddParameter("@serverType", eai.ServerType);

			this.AddParameter("@outgoingServerSameAsIncoming",eai.OutgoingServerSameAsIncoming ? "Y":"N");
			if(eai.OutgoingServerName==string.Empty)
				this.AddParameter("@outgoingServerName", SqlDbType.NVarChar, 100);
			else
				this.AddParameter("@outgoingServerName", eai.OutgoingServerName,100);

			this.AddParameter("@outgoingServerNeedsAuthentication",eai.OutgoingServerNeedsAuthentication ? "Y":"N");
			if(eai.OutgoingServerType==string.Empty)
				this.AddParameter("@outgoingServerType", SqlDbType.NVarChar, 50);
			else
				this.AddParameter("@outgoingServerType", eai.OutgoingServerType);

			if(eai.OutgoingServerUserName==string.Empty)
				this.AddParameter("@outgoingServerUserName", SqlDbType.NVarChar, 50);
			else
				this.AddParameter("@outgoingServerUserName", eai.OutgoingServerUserName,50);

			if(eai.OutgoingServerUserPassword==string.Empty)
				this.AddParameter("@outgoingServerUserPassword", SqlDbType.NVarChar, 250);
			else
				this.AddParameter("@outgoingServerUserPassword", OCSecurity.EncryptString(eai.OutgoingServerUserPassword));

			if(eai.AccountEmailAddress==string.Empty)
				this.AddParameter("@accountEmailAddress", SqlDbType.NVarChar, 250);
			else
				this.AddParameter("@accountEmailAddress", eai.AccountEmailAddress,250);

			this.AddOutputParameter("@status", SqlDbType.Int, 4);

			this.AddParameter("@outserverPort", eai.OutserverPortNumber);
			this.AddParameter("@outserverSecurity", eai.OutserverSecurity);
			this.AddParameter("@inserverSecurity", eai.InserverSecurity);
			this.AddParameter("@deleteServerCopy", eai.DeleteFromServer);
			this.AddParameter("@downloadBackground", eai.DownloadBackground);
			this.AddParameter("@downloadMessageSize", eai.DownloadMessageSize);
			this.AddParameter("@spamThrottling", eai.SpamThrottling);
			this.AddParameter("@isEmailShare", eai.IsEmailShare);
			this.AddParameter("@isImap", eai.IsImapServer);

			this.ExecuteNonQuery();
			return (int)this.GetParameterValue("@status");
		}

		/// <summary>
		/// This function deletes EmailAccount from the database.
		/// </summary>
		/// <param name="emailAccountId"></param>
		/// <returns></returns>
		public int DeleteEmailAccount(int emailAccountId, int userId, Log logger)
		{
			this.SetSPCommand("DelEmailAccountSP");
			this.AddParameter("@emailAccountId", emailAccountId);
			this.ExecuteNonQuery();
			// Orphan cleanup runs after the account row is deleted, so whatever the procedure
			// removed no longer protects its files. The cleanup covers the whole user, not just
			// this account.
			DeleteOrphanEmailFiles(userId, logger);
			return 0;
		}

		#region Email Folder operations

		/// <summary>
		/// This function gets all the email folders belonging to a user including
		/// 'Inbox', 'Sent Messages', 'Drafts', 'Deleted' and any
		/// custom folders the user might have added.
		/// </summary>
		/// <param name="userId"></param>
		/// <returns></returns>
		public DataTable GetEmailFolders(int userId)
		{
			OCResources resources = new OCResources();
			// The procedure may return several result sets, and the outer loop reads every one of
			// them into the same table.
			this.SetSPCommand("GetEmailFoldersSP");
			this.AddParameter("@userId", userId);
			SqlDataReader dr = this.ExecuteReader();
			
			DataTable dtEmailFolders = new DataTable("emailFolders");
			dtEmailFolders.Columns.Add(new DataColumn("emailFolderId", System.Type.GetType("System.Int32")));			
			dtEmailFolders.Columns.Add(new DataColumn("emailFolderTypeId", System.Type.GetType("System.Int32")));
			dtEmailFolders.Columns.Add(new DataColumn("emailFolderName", System.Type.GetType("System.String")));
			dtEmailFolders.Columns.Add(new DataColumn("messageCount", System.Type.GetType("System.Int32")));
			dtEmailFolders.Columns.Add(new DataColumn("newMessageCount", System.Type.GetType("System.Int32")));
			dtEmailFolders.Columns.Add(new DataColumn("totalMessageSize", System.Type.GetType("System.Double")));

			DataRow dr1 = null;
			bool resetData = true;
			while(resetData)
			{
				while(dr.Read())
				{
					dr1 = dtEmailFolders.NewRow();

					dr1["emailFolderId"] = Convert.ToInt32(dr["emailFolderId"]);
					dr1["emailFolderTypeId"] = Convert.ToInt32(dr["emailFolderTypeId"]);
					string folderName = OCConvert.ReplaceDBNull(dr["emailFolderName"], string.Empty);
					// Stored English names of the default folders are shown as localized resource
					// text. This match ignores case.
					switch (folderName.ToLower())
					{
						case "inbox": folderName = resources["Inbox"]; break;
						case "sent messages": folderName = resources["Sent Messages"]; break;
						case "drafts": folderName = resources["Drafts"]; break;
						case "deleted": folderName = resources["Deleted"]; break;
					}
					dr1["emailFolderName"] = folderName;
					dr1["messageCount"] = Convert.ToInt32(dr["messageCount"]);
					dr1["newMessageCount"] = Convert.ToInt32(dr["newMessageCount"]);
                    // The size is converted to megabytes, so a folder totalling 2 ×
                    // Constants.OneMB shows as 2.0. A NULL total shows as 0.
                    if (!Convert.IsDBNull(dr["totalMessageSize"]))
                        dr1["totalMessageSize"] = Convert.ToDouble(dr["totalMessageSize"]) / Constants.OneMB;
                    else
                        dr1["totalMessageSize"] = 0;

					dtEmailFolders.Rows.Add(dr1);
				}
				resetData = dr.NextResult();
			}
			dr.Close();
			return dtEmailFolders;
		}

		/// <summary>
		/// This function gets the folder names belonging to a particular
		/// email folder.
		/// </summary>
		/// <param name="userId"></param>
		/// <returns></returns>
		public DataTable GetEmailFolderNames(int userId)
		{
			OCResources resources = new OCResources();
			this.SetSPCommand("GetEmailFolderNamesSP");
			this.AddParameter("@userId", userId);
			SqlDataReader dr = this.ExecuteReader();
			
			DataTable dtEmailFolders = new DataTable("emailFolders");
			dtEmailFolders.Columns.Add(new DataColumn("emailFolderName", System.Type.GetType("System.String")));
			dtEmailFolders.Columns.Add(new DataColumn("emailFolderId", System.Type.GetType("System.String")));

			// The first row is a prompt with id "0", so real folders start at index 1. Ids are
			// kept as strings.
			DataRow dr1 = dtEmailFolders.NewRow();
			dr1["emailFolderName"] = resources["Put in Folder..."];
			dr1["emailFolderId"]= "0";
			dtEmailFolders.Rows.Add(dr1);
			while(dr.Read())
			{
				dr1 = dtEmailFolders.NewRow();
				string folderName = dr["emailFolderName"].ToString();
				// These matches are case-sensitive, unlike the ones in GetEmailFolders.
				if ( folderName == "Inbox" ) { folderName = resources["Inbox"]; }
				if ( folderName == "Sent Messages" ) { folderName = resources["Sent Messages"]; }
				if ( folderName == "Drafts" ) { folderName = resources["Drafts"]; }
				if ( folderName == "Deleted" ) { folderName = resources["Deleted"]; }
				dr1["emailFolderName"] = folderName;
				dr1["emailFolderId"]= dr["emailFolderId"].ToString();
				dtEmailFolders.Rows.Add(dr1);
			}
			dr.Close();
			return dtEmailFolders;
		}
		
		/// <summary>
		/// This function gets the Inbox folder id of a particular
		/// email folder.
		/// </summary>
		/// <param name="userId"></param>
		/// <returns></returns>
		public int GetInboxFolderId(int userId)
		{
			// The names in this table are the localized ones, plus the prompt row. NotAvailable is
			// returned when no name equals the localized Inbox text exactly.
			DataTable table= GetEmailFolderNames(userId);
			string inboxName = new OCResources()["Inbox"];

			foreach(DataRow row in table.Rows)
			{
				if ((string)row["emailFolderName"]==inboxName)
				{
					return Convert.ToInt32(row["emailFolderId"]);
				}
			}

			return Constants.NotAvailable;
			
		}



		/// <summary>
		/// This function returns an EmailFolderInfo for a
		/// specified folder id.
		/// </summary>
		/// <param name="emailFolderId"></param>
		/// <returns></returns>
		public EmailFolderInfo GetEmailFolder(int emailFolderId)
		{
			this.SetSPCommand("GetEmailFolderInfoSP");
			this.AddParameter("@emailFolderId", emailFolderId);
			SqlDataReader idr = this.ExecuteReader();

			EmailFolderInfo efi = null;
			// Null is returned when the folder id has no row. Both timestamps are converted to the
			// user's time zone without a session.
			if(idr.Read())
			{				
				efi = new EmailFolderInfo();

				efi.EmailFolderId = Convert.ToInt32(idr["emailFolderId"]);
				efi.EmailFolderTypeId = Convert.ToInt32(idr["emailFolderTypeId"]);
				efi.UserId = Convert.ToInt32(idr["userId"]);
				efi.EmailFolderName = idr["emailFolderName"].ToString();
				efi.CreatedTimestamp = OCDateTime.ConvertToUserTz(Convert.ToDateTime(idr["createdTimestamp"]), null);
				efi.ModifiedTimestamp = OCDateTime.ConvertToUserTz(Convert.ToDateTime(idr["modifiedTimestamp"]), null);
				efi.IsEmptyAllowed = idr["isEmptyAllowed"].ToString();
			}
			idr.Close();
			return efi;
		}

		/// <summary>
		/// This function create a new EmailFolder with the information inserted
		/// in the EmailFolderInfo object.
		/// </summary>
		/// <param name="efi"></param>
		/// <returns></returns>
		public int InsertEmailFolder(EmailFolderInfo efi)
		{
			this.SetSPCommand("InsEmailFolderInfoSP");
			this.AddParameter("@emailFolderTypeId", efi.EmailFolderTypeId);
			this.AddParameter("@userId", efi.UserId);
			this.AddParameter("@emailFolderName", efi.EmailFolderName,50);
			this.AddParameter("@isEmptyAllowed", efi.IsEmptyAllowed, 1);
			this.AddOutputParameter("@emailFolderId", SqlDbType.Int, 4);

			this.ExecuteNonQuery();
			// The new folder id comes from the output parameter set by the procedure.
			return (int)this.GetParameterValue("@emailFolderId");
		}

		/// <summary>
		/// This function update email folder with the information inserted
		/// in the EmailFolderInfo object.
		/// </summary>
		/// <param name="efi"></param>
		/// <returns></returns>
		public int UpdateEmailFolder(EmailFolderInfo efi)
		{
			this.SetSPCommand("UpdEmailFolderInfoSP");
			this.AddParameter("@emailFolderId", efi.EmailFolderId);
			this.AddParameter("@emailFolderTypeId", efi.EmailFolderTypeId);
			this.AddParameter("@userId", efi.UserId);
			this.AddParameter("@emailFolderName", efi.EmailFolderName,50);
			this.AddParameter("@isEmptyAllowed", efi.IsEmptyAllowed, 1);
			this.AddOutputParameter("@retVal", SqlDbType.Int, 4);

			this.ExecuteNonQuery();
			return (int)this.GetParameterValue("@retVal");
		}


		/// <summary>
		/// This function delete a specified email folder from the database.
		/// </summary>
		/// <param name="emailFolderId"></param>
		/// <returns></returns>
		public int DeleteEmailFolder(int emailFolderId)
		{
			this.SetSPCommand("DelEmailFolderSP");
			this.AddParameter("@emailFolderId", emailFolderId);
			this.AddOutputParameter("@status", SqlDbType.Int, 4);

			this.ExecuteNonQuery();
			return (int)this.GetParameterValue("@status");
		}
		#endregion;

		#region Email related operations
		/// <summary>
		/// This function gets all emails from a database that belongs to
		/// a specified user.
		/// </summary>
		/// <param name="userId">User whose emails are to be fetched</param>
		/// <param name="accountId">Email Account whose emails are to be fetched</param>
		/// <param name="matchingEmailAddress">The email address whose matching messages are to be fetched. For a receiving account,
		/// this refers to the sender's email address in messages. For a sending account, this refers to the recipient's
		/// email address in messages.</param>
		/// <param name="isShowUnsharedEmails">Whether to include unshared emails.</param>
		/// <return>List of EmailInfo objects. Message fields are populated only for EmailInfo
		/// objects representing unshared emails.</return>
		public List<EmailInfo> GetEmails(int userId, int accountId, string matchingEmailAddress, bool isShowUnsharedEmails, ConfigureInfo session = null)
		{
		  List<EmailInfo> emailInfoWrapperList = new List<EmailInfo>();
			this.SetSPCommand("GetEmailsSP");
			// NotAvailable ids and an empty address are added without a value.
			if(userId == Constants.NotAvailable) 
			{
				 this.AddParameter("@userId", SqlDbType.Int, 8);
			}
			else 
			{
				this.AddParameter("@userId", userId);
			}
			if(accountId == Constants.NotAvailable) 
			{
				this.AddParameter("@accountId", SqlDbType.Int, 8);
			} 
			else 
			{
				this.AddParameter("@accountId", accountId);
			}

			if (matchingEmailAddress==string.Empty)
			{
				this.AddParameter("@matchingEmailAddress", SqlDbType.NVarChar, 512);
			}
			else
			{
				this.AddParameter("@matchingEmailAddress", matchingEmailAddress);
			}

			this.AddParameter("@isShowUnsharedEmails", isShowUnsharedEmails);

			SqlDataReader idr = this.ExecuteReader();
			
			while(idr.Read())
			{
				// The optional session is handed to each EmailInfo, and it may be null.
				EmailInfo emailInfo= new EmailInfo(idr,session);
				emailInfoWrapperList.Add(emailInfo);
			}
			idr.Close();

			return emailInfoWrapperList;
		}

		/// <summary>
		/// This function gets the next and previous emailIds in the same folder
		/// starting from the email passed in.
		/// </summary>
		/// <param name="userId"></param>
		/// <param name="emailId"></param>
		/// <param name="previous"></param>
		/// <param name="next"></param>
		public void GetNextPreviousIds(int emailId, int userId, ref int previous, ref int next)
		{
			this.SetSPCommand("GetNextAndPreviousIdsSP");
			this.AddParameter("@emailId", emailId);
			this.AddOutputParameter("@nextId", SqlDbType.Int, 4);
			this.AddOutputParameter("@previousId", SqlDbType.Int, 4);
			this.ExecuteNonQuery();

			// A NULL output means no neighbour at that end of the folder, and it is returned as
			// -1.
			previous = Convert.IsDBNull(this.GetParameterValue("@previousId")) ? -1 : Convert.ToInt32(this.GetParameterValue("@previousId"));
			next = Convert.IsDBNull(this.GetParameterValue("@nextId")) ? -1 : Convert.ToInt32(this.GetParameterValue("@nextId"));
		}


		/// <summary>
		/// This function returns the EmailInfo object for a specified
		/// email from the database.
		/// </summary>
		/// <param name="emailId"></param>
		/// <returns></returns>
		public EmailInfo GetEmailInfo(int emailId)
		{
			this.SetSPCommand("GetEmailInfoSP");
			this.AddParameter("@emailId", emailId);
			SqlDataReader idr = this.ExecuteReader();
			
			EmailInfo emailInfo = null;
			// Null is returned when the id has no row. No session is passed, unlike GetEmails.
			if(idr.Read())
			{
				emailInfo= new EmailInfo(idr);
			}
			idr.Close();

			return emailInfo;
		}

		/// <summary>
		/// This function insert a new Email into the database.
		/// </summary>
		/// <param name="emailInfo"></param>
		/// <returns></returns>
		public int InsertEmailInfo(EmailInfo emailInfo)
		{
			this.SetSPCommand("InsEmailInfoSP");
			this.AddParameter("@emailFolderId", emailInfo.EmailFolderId);
			this.AddParameter("@emailFolderTypeId", emailInfo.EmailFolderTypeId);
			this.AddParameter("@emailAccountId", emailInfo.EmailAccountId);
			this.AddParameter("@userId", emailInfo.UserId);

			// DateTime.MinValue marks an unset timestamp, and the same applies to the timestamps
			// below. Such a timestamp is added without a value, the form used throughout this
			// class for a missing value.
			if(emailInfo.CreatedTimestamp==DateTime.MinValue)
				this.AddParameter("@createdTimestamp", SqlDbType.DateTime, 8);
            else
                this.AddParameter("@createdTimestamp", emailInfo.CreatedTimestamp);

			// An unset received time becomes DateTime.Now, so a new message always has one.
			// Received and created times are passed as given. The replied, forwarded and sent
			// times go through ConvertToServerTz.
			this.AddParameter("@receivedTimestamp", emailInfo.ReceivedTimestamp == DateTime.MinValue ? DateTime.Now : emailInfo.ReceivedTimestamp);

			if(emailInfo.RepliedTimestamp==DateTime.MinValue)
				this.AddParameter("@repliedTimestamp", SqlDbType.DateTime, 8);
			else
				this.AddParameter("@repliedTimestamp", OCDateTime.ConvertToServerTz(emailInfo.RepliedTimestamp, null));

			if(emailInfo.ReplyToEmailId==Constants.NotAvailable) 
				this.AddParameter("@replyToEmailId", SqlDbType.Int, 4);
			else
				this.AddParameter("@replyToEmailId", emailInfo.ReplyToEmailId);

			if(emailInfo.ForwardedTimestamp==DateTime.MinValue)
				this.AddParameter("@forwardedTimestamp", SqlDbType.DateTime, 8);
			else
				this.AddParameter("@forwardedTimestamp", OCDateTime.ConvertToServerTz(emailInfo.ForwardedTimestamp, null));

			if(emailInfo.ForwardFromEmailId==Constants.NotAvailable) 
				this.AddParameter("@forwardFromEmailId", SqlDbType.Int, 4);
			else
				this.AddParameter("@forwardFromEmailId", emailInfo.ForwardFromEmailId);

			if(emailInfo.SentTimestamp==DateTime.MinValue)
				this.AddParameter("@sentTimestamp", SqlDbType.DateTime, 8);
			else
				this.AddParameter("@sentTimestamp", OCDateTime.ConvertToServerTz(emailInfo.SentTimestamp, null));

			this.AddParameter("@emailStatus", Convert.ToInt32(emailInfo.EmailStatus));

			// An empty MessageId is added without a value.
			if (emailInfo.MessageId == string.Empty)
				this.AddParameter("@messageId", SqlDbType.NVarChar, 2048);
			else
				this.AddParameter("@messageId", emailInfo.MessageId);
			
			this.AddParameter("@fromEmailAddress", emailInfo.FromEmailAddress, 255);
			this.AddParameter("@toEmailAddress", emailInfo.ToEmailAddress, 255);
			this.AddParameter("@subject", emailInfo.Subject, 255);
			this.AddParameter("@aiSummary", emailInfo.AiSummary, 1024);
			this.AddParameter("@size", (int)emailInfo.Size);
			this.AddParameter("@isAttachmentPresent", emailInfo.IsAttachmentPresent);

			// A null or empty priority is stored as "Normal". The value is limited to 10
			// characters.
			this.AddParameter("@priority", string.IsNullOrEmpty(emailInfo.Priority) ? "Normal" : emailInfo.Priority, 10);

			this.AddParameter("@isRead", emailInfo.IsRead);
			this.AddParameter("@isDeleted", emailInfo.IsDeleted);
			this.AddParameter("@isStarred", emailInfo.IsStarred);

			this.AddParameter("@emailUid", emailInfo.EmailUId);
			this.AddParameter("@imapFolderId", emailInfo.ImapFolderId);

			this.AddOutputParameter("@emailId", SqlDbType.Int, 4);

			this.ExecuteNonQuery();
			return (int)this.GetParameterValue("@emailId");
		}

		/// <summary>
		/// This function update the EmailInfo into the database.
		/// </summary>
		/// <param name="ei"></param>
		/// <returns></returns>
		public int UpdateEmailInfo(EmailInfo ei)
		{
			// Unlike the insert, an unset received time is sent without a value here, and a set
			// one is converted to server time. Read, deleted and starred state, UID and IMAP
			// folder are not part of this update.
			this.SetSPCommand("UpdEmailInfoSP");
			this.AddParameter("@emailId", ei.EmailId);
			this.AddParameter("@emailFolderId", ei.EmailFolderId);

			if(ei.EmailAccountId==Constants.NotAvailable)
				this.AddParameter("@emailAccountId", SqlDbType.Int, 4);
			else
				this.AddParameter("@emailAccountId", ei.EmailAccountId);

			this.AddParameter("@userId", ei.UserId);

			if(ei.ReceivedTimestamp==DateTime.MinValue)
				this.AddParameter("@receivedTimestamp", SqlDbType.DateTime, 8);
			else
				this.AddParameter("@receivedTimestamp", OCDateTime.ConvertToServerTz(ei.ReceivedTimestamp, null));

			if(ei.RepliedTimestamp==DateTime.MinValue) 
				this.AddParameter("@repliedTimestamp", SqlDbType.DateTime, 8);
			else
				this.AddParameter("@repliedTimestamp", OCDateTime.ConvertToServerTz(ei.RepliedTimestamp, null));
			
			if(ei.ReplyToEmailId==Constants.NotAvailable)
				this.AddParameter("@replyToEmailId", SqlDbType.Int, 4);
			else
				this.AddParameter("@replyToEmailId", ei.ReplyToEmailId);

			if(ei.ForwardedTimestamp==DateTime.MinValue) 
				this.AddParameter("@forwardedTimestamp", SqlDbType.DateTime, 8);
			else
				this.AddParameter("@forwardedTimestamp", OCDateTime.ConvertToServerTz(ei.ForwardedTimestamp, null));
			
			if(ei.ForwardFromEmailId==Constants.NotAvailable)
				this.AddParameter("@forwardFromEmailId", SqlDbType.Int, 4);
			else
				this.AddParameter("@forwardFromEmailId", ei.ForwardFromEmailId);
			
			if(ei.SentTimestamp==DateTime.MinValue)
				this.AddParameter("@sentTimestamp", SqlDbType.DateTime, 8);
			else
				this.AddParameter("@sentTimestamp", OCDateTime.ConvertToServerTz(ei.SentTimestamp, null));

			this.AddParameter("@emailStatus", Convert.ToInt32(ei.EmailStatus));

			if(ei.MessageId==string.Empty)
				this.AddParameter("@messageId", SqlDbType.NVarChar, 2048);
			else
				this.AddParameter("@messageId", ei.MessageId, 2048);
							
			this.AddParameter("@fromEmailAddress", ei.FromEmailAddress, 255);
			this.AddParameter("@toEmailAddress", ei.ToEmailAddress, 255);
			this.AddParameter("@subject", ei.Subject, 255);
			this.AddParameter("@aiSummary", ei.AiSummary, 1024);
			this.AddParameter("@size", (int)ei.Size);
			this.AddParameter("@isAttachmentPresent", ei.IsAttachmentPresent);
			// Only string.Empty maps to "Normal" here. A null Priority is passed on unchanged.
			this.AddParameter("@priority", ei.Priority == string.Empty ? "Normal" : ei.Priority, 10);
			this.ExecuteNonQuery();

			// This always returns 0, so PutEmailsInFolder stops a move only when an exception is
			// thrown.
			return 0;
		}

		/// <summary>
		/// This function moves emails from one folder to another folder.
		/// </summary>
		/// <param name="folderId">Folder id of the folder which is to be the destination folder.</param>
		/// <param name="emailIdList">The list of email ids which are to be moved into the
		/// destination folder.</param>
		/// <returns></returns>
		public int PutEmailsInFolder(int folderId, ArrayList emailIdList)
		{
			// The result starts at NotAvailable. An empty list therefore skips the loop and ends
			// in the rollback branch, returning NotAvailable instead of 0.
			int resultPutEmails = Constants.NotAvailable;

			// All moves share one transaction, so the batch is committed only if every update
			// returns 0.
			this.InitTransaction(IsolationLevel.ReadCommitted);
			try 
			{
				for(int i=0; i<emailIdList.Count; i++)
				{
					int eid = Convert.ToInt32(emailIdList[i]);
					// Each email is read, its folder changed, and the whole row written back
					// through UpdateEmailInfo. An unknown id gives null here, and the resulting
					// exception rolls back the whole batch in the catch below.
					EmailInfo emailInfo = GetEmailInfo(eid);
					emailInfo.EmailFolderId = folderId;
					resultPutEmails = this.UpdateEmailInfo(emailInfo);
					if(resultPutEmails != 0)
					{
						this.Rollback();
						break;
					}
				}
				if(resultPutEmails == 0) 
				{
					this.Commit();
				}
				else
				{
					this.Rollback();
				}
			}
			catch(Exception ex) 
			{
				// After the rollback, every failure is rethrown wrapped as a DBQuery exception.
				// The connection is still closed in the finally block.
				this.Rollback();
				throw new OCException(ExceptionType.DBQuery, ex);
			}
			finally 
			{
				this.Close();
			}

			return resultPutEmails;
		}
		
		/// <summary>
		/// This function updates the email to deleted. ie. This function marks the email as deleted
		/// without deleting the email from the database
		/// </summary>
		/// <param name="emailIdList">Ids of the emails to be marked as deleted.</param>
		/// <param name="userId">Id of the user who owns the email.</param>
		/// <returns></returns>
		public int UpdateEmailMarkDeleted(ArrayList emailIdList, int userId)
		{
			int ret = Constants.NotAvailable;
			// One transaction spans every chunk, so either all chunks are marked or none are. ret
			// becomes 0 only after Commit succeeds.
			this.InitTransaction();
			try 
			{
				batchDeleteMark(emailIdList, userId);
				this.Commit();
				ret = 0;
			
			}
			catch(Exception ex) 
			{
				this.Rollback();
				throw new OCException(ExceptionType.DBQuery, ex);
			}
			finally 
			{
				this.Close();
			}

			return ret;

		}
		
		/// <summary>
		/// This seperates the Id's into chunks before marking to Delete
		/// </summary>
		/// <param name="emailIds">List of emailIds to be lmarked as deleted.</param>
		/// <param name="userId">Id of the user who owns the email.</param>
		protected void batchDeleteMark(ArrayList emailIds, int userId)
		{
			// The ids are split into chunks of Constants.EmailEmptyFolderDeleteLimit, and the
			// method recurses on the remainder. If the limit were 100, 250 ids would go as 100,
			// 100 and 50.
			int batchSize = Constants.EmailEmptyFolderDeleteLimit;
		
			if(emailIds.Count > batchSize)
			{	
				UpdateEmailMarkDeletedInner(emailIds.GetRange(0,batchSize), userId);
				batchDeleteMark(emailIds.GetRange(batchSize, emailIds.Count - batchSize), userId);
			}
			else
			{
				UpdateEmailMarkDeletedInner(emailIds, userId);
			}					
		}
		
		/// <summary>
		/// This function actually updates the Ids as deleted.
		/// </summary>
		/// <param name="emailIds">Array List of emailId's.</param>
		/// <param name="userId">Id of the user who owns the email.</param>
		/// <returns></returns>
		public int UpdateEmailMarkDeletedInner(ArrayList emailIds, int userId)
		{
			string mailids = string.Empty;
			
			foreach(object o in emailIds) 
			{
				// The ids are joined into a comma list, and zero or negative ids are skipped. For
				// example, [5, -1, 12] gives "5,12". An empty or all-invalid list sends an empty
				// string.
				if(Convert.ToInt32(o)>0) mailids = mailids + string.Format("{0},", o.ToString());
			}

			this.SetSPCommand("UpdEmailMarkDeletedSP");
			this.AddParameter("@emailIds",mailids.TrimEnd(new char[] {','}).Trim());
			this.AddParameter("@userId",userId);
			this.ExecuteNonQuery();
			return 0;
		}



		
		/// <summary>
		/// This function deletes an email and its related attachments from the database.
		/// </summary>
		/// <param name="emailIds">Id's of the evmails to be deleted</param>
		/// <param name="userId">The user whose mails are to be deleted</param>
		/// <returns></returns>
		public int DeleteEmail(ArrayList emailIds, int userId)
		{
			int result = -1;
			try 
			{
				// No transaction spans the chunks, so chunks already deleted stay deleted if a
				// later chunk fails. Every failure is wrapped as FileAccess, database errors
				// included.
				batchDelete(emailIds, userId);					
				result = 0;
			}
			catch(Exception ex) 
			{
				throw new OCException(ExceptionType.FileAccess, ex);
			}	
			return result;
		}

		/// <summary>
		/// This function seperates emailId's in chunks before deletion
		/// </summary>
		/// <param name="emailIds">List of emailId's</param>
		/// <param name="userId">Id of the user whose emials are to be delete</param>
		protected void batchDelete(ArrayList emailIds,int userId)
		{
			int batchSize = Constants.EmailEmptyFolderDeleteLimit;
		
			if(emailIds.Count > batchSize)
			{	
				DeleteEmailFileAndFolderIfExists(emailIds.GetRange(0,batchSize));
				DeleteEmailInfo(emailIds.GetRange(0,batchSize));
				batchDelete(emailIds.GetRange(batchSize, emailIds.Count - batchSize),userId);
			}
			else
			{
				// Files go before rows here because DeleteEmailFileAndFolderIfExists finds each
				// file through the email's row, and a row already removed would leave its file on
				// disk.
				DeleteEmailFileAndFolderIfExists(emailIds);
				DeleteEmailInfo(emailIds);
			}					
		}

		/// <summary>
		/// This function deletes the EmailInfo for a specified set of emails.
		/// </summary>
		/// <param name="emailIds"></param>
		/// <returns></returns>
		public int DeleteEmailInfo(ArrayList emailIds)
		{
			string mailids = string.Empty;
			
			foreach(object o in emailIds) 
			{
				// The comma list is built the same way as in UpdateEmailMarkDeletedInner, and ids
				// of zero or below are dropped.
				if(Convert.ToInt32(o)>0) mailids = mailids + string.Format("{0},", o.ToString());
			}

			this.SetSPCommand("DelEmailInfoSP");
			this.AddParameter("@emailIds", mailids.TrimEnd(new char[] {','}).Trim());					
			this.ExecuteNonQuery();
			return 0;
		}
		
		#endregion;

		#region Email preferences

		/// <summary>
		/// This function gets the email preference for a specified user
		/// </summary>
		/// <param name="userId"></param>
		/// <returns></returns>
		public EmailPreferenceInfo GetEmailPreference(int userId)
		{
			// With no row, a fresh EmailPreferenceInfo is returned, never null, so callers get the
			// class defaults.
			this.SetSPCommand("GetEmailPreferenceInfoSP");
			this.AddParameter("@userId", userId);
			SqlDataReader idr = this.ExecuteReader();

			EmailPreferenceInfo epi = new EmailPreferenceInfo();
			if(idr.Read())
			{				
				epi.UserId= Convert.ToInt32(idr["userId"]);
				if(idr["signature"]!=System.DBNull.Value)
					epi.Signature = idr["signature"].ToString();
				if(idr["replyIncludeOriginalText"]!=System.DBNull.Value)
					epi.ReplyIncludeOriginalText = idr["replyIncludeOriginalText"].ToString()=="Y";
				if(idr["replyOriginalTextIndicator"]!=System.DBNull.Value)
					 epi.ReplyOriginalTextIndicator = idr["replyOriginalTextIndicator"].ToString();
				else
					epi.ReplyOriginalTextIndicator = string.Empty;
				if(idr["replyToAddress"]!=System.DBNull.Value)
					epi.ReplyToAddress = idr["replyToAddress"].ToString(); 
				if (idr["useRichTextFormat"] != System.DBNull.Value)
				{ 
				     epi.UseRichTextFormat = idr["useRichTextFormat"].ToString() == "Y"; 
				}
				
				// A NULL send account maps to NotAvailable, the same value UpdateEmailPreference
				// turns back into NULL.
				epi.SendAccountId = idr["sendAccountId"] == System.DBNull.Value ? Constants.NotAvailable : Convert.ToInt32(idr["sendAccountId"]);

				if(idr["isCheckOnStart"] != System.DBNull.Value)
					epi.IsCheckOnStart = (bool)idr["isCheckOnStart"];

				if(idr["isSaveMessage"] != System.DBNull.Value)
					epi.IsSaveMessage = (bool)idr["isSaveMessage"];
			}
			idr.Close();
			return epi;
		}

		/// <summary>
		/// This function update an email or user so that it reflects the information inserted
		/// in EmailPreferenceInfo object
		/// </summary>
		/// <param name="epi"></param>
		/// <returns></returns>
		public int UpdateEmailPreference(EmailPreferenceInfo epi)
		{
			this.SetSPCommand("UpdEmailPreferenceInfoSP");
			this.AddParameter("@userId", epi.UserId);

			// Empty strings are added without a value.
			if(epi.Signature==string.Empty)
				this.AddParameter("@signature",  SqlDbType.NVarChar, 4000);
			else
				this.AddParameter("@signature", epi.Signature);

			this.AddParameter("@replyIncludeOriginalText",epi.ReplyIncludeOriginalText ? "Y":"N",1);
			
			if(epi.ReplyOriginalTextIndicator==string.Empty)
				this.AddParameter("@replyOriginalTextIndicator", SqlDbType.NVarChar, 10);
			else
				this.AddParameter("@replyOriginalTextIndicator", epi.ReplyOriginalTextIndicator);
			
			if(epi.ReplyToAddress==string.Empty)
				this.AddParameter("@replyToAddress", SqlDbType.NVarChar, 50);
			else
				this.AddParameter("@replyToAddress", epi.ReplyToAddress);

			this.AddParameter("@useRichTextFormat", epi.UseRichTextFormat ? "Y":"N");
			
			if(epi.SendAccountId==Constants.NotAvailable) 
				this.AddParameter("@sendAccountId", SqlDbType.Int,4);
			else
				this.AddParameter("@sendAccountId", epi.SendAccountId);

			this.AddParameter("@isCheckOnStart", epi.IsCheckOnStart);
			this.AddParameter("@isSaveMessage", epi.IsSaveMessage);

			this.ExecuteNonQuery();

			return 0;
		}

		/// <summary>
		/// This function deletes the preference for a specified user. It also resets the 
		/// sendAccountId, if it was set (the sendAccountId references the preferred outgoing server
		/// defined by the user to send emails.)
		/// </summary>
		/// <param name="userId"></param>
		/// <returns></returns>
		public int DeleteEmailPreference(int userId)
		{
			this.SetSPCommand("DelEmailPreferenceSP");
			this.AddParameter("@userId", userId);
			this.ExecuteNonQuery();
			return 0;
		}

		#endregion;

		#region Email Rule

		/// <summary>
		/// This function gets the email rule information for a specified email rule id
		/// </summary>
		/// <param name="emailRuleId"></param>
		/// <returns></returns>
		public EmailRuleInfo GetEmailRule(int emailRuleId)
		{
			this.SetSPCommand("GetEmailRuleInfoSP");
			this.AddParameter("@emailRuleId", emailRuleId);
			SqlDataReader idr = this.ExecuteReader();

			EmailRuleInfo eri = null;
			// Null is returned for an unknown rule. NULL columns leave the property defaults in
			// place.
			if(idr.Read())
			{				
				eri= new EmailRuleInfo();

				eri.EmailRuleId = Convert.ToInt32(idr["emailRuleId"]);
				eri.UserId = Convert.ToInt32(idr["userId"]);
				if(idr["conditionId"]!=System.DBNull.Value)
					eri.ConditionId = Convert.ToInt32(idr["conditionId"]);
				if(idr["conditionFieldId"]!=System.DBNull.Value)
					eri.ConditionFieldId = Convert.ToInt32(idr["conditionFieldId"]);
				if(idr["conditionValueId"]!=System.DBNull.Value)
					eri.ConditionValueId = Convert.ToInt32(idr["conditionValueId"]);
				if(idr["conditionValue"]!=System.DBNull.Value)
					eri.ConditionValue = idr["conditionValue"].ToString();
				if(idr["actionId"]!=System.DBNull.Value)
					eri.ActionId = Convert.ToInt32(idr["actionId"]);
				if(idr["actionValue"]!=System.DBNull.Value)
					eri.ActionValue = Convert.ToString(idr["actionValue"]);
				if(idr["ruleOrderNumber"]!=System.DBNull.Value)
					eri.RuleOrderNumber = Convert.ToInt32(idr["ruleOrderNumber"]);
			}
			idr.Close();
			return eri;
		}

		/// <summary>
		/// This function gets all the emailRule information for a specified user
		/// </summary>
		/// <param name="userId"></param>
		/// <returns></returns>
		public DataSet GetEmailRules(int userId)
		{
			this.SetSPDataAdapter("GetEmailRulesSP");
			this.AddParameter("@userId", userId);
			
			return this.Fill();
		}

		/// <summary>
		/// This function insert a new email rule information in to the database.
		/// </summary>
		/// <param name="emailInfoRule"></param>
		/// <returns></returns>
		public int InsertEmailRule(EmailRuleInfo emailInfoRule)
		{
			this.SetSPCommand("InsEmailRuleInfoSP");
			this.AddParameter("@userId", emailInfoRule.UserId);

			// RuleOrderNumber is not sent on insert. Only the update passes it.
			if(emailInfoRule.ConditionId==Constants.NotAvailable)
				this.AddParameter("@conditionId", SqlDbType.Int, 4);
			else
				this.AddParameter("@conditionId", emailInfoRule.ConditionId);

			if(emailInfoRule.ConditionFieldId==Constants.NotAvailable)
				this.AddParameter("@conditionFieldId", SqlDbType.Int, 4);
			else
				this.AddParameter("@conditionFieldId", emailInfoRule.ConditionFieldId);

			if(emailInfoRule.ConditionValueId==Constants.NotAvailable)
				this.AddParameter("@conditionValueId", SqlDbType.Int, 4);
			else
				this.AddParameter("@conditionValueId", emailInfoRule.ConditionValueId);

			if(emailInfoRule.ConditionValue==string.Empty)
				this.AddParameter("@conditionValue", SqlDbType.NVarChar, 100);
			else
				this.AddParameter("@conditionValue", emailInfoRule.ConditionValue);

			if(emailInfoRule.ActionId==Constants.NotAvailable)
				this.AddParameter("@actionId", SqlDbType.Int, 4);
			else
				this.AddParameter("@actionId", emailInfoRule.ActionId);

			if(emailInfoRule.ActionValue==string.Empty)
				this.AddParameter("@actionValue", SqlDbType.NVarChar, 50);
			else
				this.AddParameter("@actionValue", emailInfoRule.ActionValue);

			this.AddOutputParameter("@emailRuleId", SqlDbType.Int, 4);

			this.ExecuteNonQuery();
			return (int)this.GetParameterValue("@emailRuleId");
		}

		/// <summary>
		/// This function updates the email rule information in the database.
		/// </summary>
		/// <param name="eri"></param>
		/// <returns></returns>
		public int UpdateEmailRule(EmailRuleInfo eri)
		{			
			this.SetSPCommand("UpdEmailRuleInfoSP");
			this.AddParameter("@emailRuleId", eri.EmailRuleId);
			this.AddParameter("@userId", eri.UserId);

			if(eri.ConditionId==Constants.NotAvailable)
				this.AddParameter("@conditionId", SqlDbType.Int, 4);
			else
				this.AddParameter("@conditionId", eri.ConditionId);

			if(eri.ConditionFieldId==Constants.NotAvailable)
				this.AddParameter("@conditionFieldId", SqlDbType.Int, 4);
			else
				this.AddParameter("@conditionFieldId", eri.ConditionFieldId);

			if(eri.ConditionValueId==Constants.NotAvailable)
				this.AddParameter("@conditionValueId", SqlDbType.Int, 4);
			else
				this.AddParameter("@conditionValueId", eri.ConditionValueId);

			if(eri.ConditionValue==string.Empty)
				this.AddParameter("@conditionValue", SqlDbType.NVarChar, 100);
			else
				this.AddParameter("@conditionValue", eri.ConditionValue);

			if(eri.ActionId==Constants.NotAvailable)
				this.AddParameter("@actionId", SqlDbType.Int, 4);
			else
				this.AddParameter("@actionId", eri.ActionId);

			if(eri.ActionValue==string.Empty)
				this.AddParameter("@actionValue", SqlDbType.NVarChar, 50);
			else
				this.AddParameter("@actionValue", eri.ActionValue);

			// A NotAvailable order number is added without a value.
			if(eri.RuleOrderNumber==Constants.NotAvailable)
				this.AddParameter("@ruleOrderNumber", SqlDbType.Int, 4);
			else
				this.AddParameter("@ruleOrderNumber", eri.RuleOrderNumber);

			this.ExecuteNonQuery();

			return 0;
		}

		/// <summary>
		/// This function does all queries necessary to move a rule one step
		/// higher in the precedence order.
		/// </summary>
		/// <param name="emailRuleId"></param>
		/// <param name="userId"></param>
		/// <returns></returns>
		public int UpdateEmailMoveRuleUp(int emailRuleId, int userId)
		{
			this.SetSPCommand("UpdEmailMoveRuleUpSP");
			this.AddParameter("@userId", userId);
			this.AddParameter("@emailRuleId", emailRuleId);
			this.ExecuteNonQuery();
			return 0;
		}

		/// <summary>
		/// This functions does all queries necessary to move a rule one step
		/// down in the precedence order.
		/// </summary>
		/// <param name="emailRuleId"></param>
		/// <param name="userId"></param>
		/// <returns></returns>
		public int UpdateEmailMoveRuleDown(int emailRuleId, int userId)
		{
			this.SetSPCommand("UpdEmailMoveRuleDownSP");
			this.AddParameter("@userId", userId);
			this.AddParameter("@emailRuleId", emailRuleId);
			this.ExecuteNonQuery();
			return 0;
		}

		/// <summary>
		/// This function deletes an email rule from the database.
		/// </summary>
		/// <param name="emailRuleId"></param>
		/// <param name="userId"></param>
		/// <returns></returns>
		public int DeleteEmailRule(int emailRuleId, int userId)
		{
			this.SetSPCommand("DelEmailRuleSP");
			this.AddParameter("@userId", userId);
			this.AddParameter("@emailRuleId", emailRuleId);
			this.ExecuteNonQuery();
			return 0;
		}

		#endregion;

		#region MailingList related operations
		/// <summary>
		/// This function gets the list of mailing lists belonging to a
		/// specified user.
		/// </summary>
		/// <param name="userId"></param>
		/// <returns></returns>
		public DataTable GetMailingLists(int userId)
		{
			OCResources resources = new OCResources();
			this.SetSPCommand("GetEmailMailingListsSP");
			this.AddParameter("@userId", userId);
			SqlDataReader dr = this.ExecuteReader();
			
			DataTable dtmailingLists = new DataTable("mailingLists");
			dtmailingLists.Columns.Add(new DataColumn("mailingListId", System.Type.GetType("System.String")));
			dtmailingLists.Columns.Add(new DataColumn("mailingListName", System.Type.GetType("System.String")));

			// The first row is a "-- Select --" prompt with id "0".
			DataRow dr1 = dtmailingLists.NewRow();
			dr1["mailingListName"] = resources["-- Select --"];
			dr1["mailingListId"]= "0";
			dtmailingLists.Rows.Add(dr1);
			while(dr.Read())
			{
				dr1 = dtmailingLists.NewRow();
				dr1["mailingListName"] = dr["mailingListName"].ToString();
				dr1["mailingListId"]= dr["mailingListId"].ToString();
				dtmailingLists.Rows.Add(dr1);
			}
			dr.Close();
			return dtmailingLists;
		}

		/// <summary>
		/// This function gets the Mailing list selection standard list.
		/// The returned dataview have memberUserId and memberNameAndEmail. The dataview will
		/// have distinct values for its memberUserId.
		/// </summary>
		/// <param name="userId"></param>
		/// <param name="groupId"></param>
		/// <param name="isAdmin">Admin will get more rows.</param>
		/// <returns></returns>
		public DataView GetMailingListSelectionList(int userId, int groupId, bool isAdmin)
		{
			DataTable dt = new DataTable("mailingListSelectionList");
			DataColumn dc = new DataColumn("memberUserId", System.Type.GetType("System.String"));
			dc.Unique = true;
			DataColumn[] dcArr = new DataColumn[1];
			dt.Columns.Add(dc);
			dcArr[0] = dc;
			dt.PrimaryKey = dcArr; 
			
			dc = new DataColumn("memberNameAndEmail", System.Type.GetType("System.String"));
			dt.Columns.Add(dc);

			DataRow dr;
			GroupDB groupDb = new GroupDB();
			UserDB userDb = new UserDB();
			List<GroupInfo> groups = groupDb.GetGroupList(userId);
			
			foreach(GroupInfo gi in groups)
			{
				int groupIdl = gi.GroupId;
				List<UserInfo> users= userDb.GetUsersByGroup(SortByName.LastName,groupIdl,UserType.User,null);

				foreach(UserInfo ui in users)
				{
					string key = string.Empty;
						dr = dt.NewRow();
						// The key is "<id>~<IdType>" and it is the table's primary key. A user and
						// a CRM contact with the same numeric id therefore get different keys,
						// because they differ after the tilde.
						dr["memberUserId"] = key = ui.UserId.ToString() + "~"+((int)BusinessLayer.Desktop.Email.IdType.User).ToString();
						dr["memberNameAndEmail"] = ui.FullNameWithEmail;
						// Find is called before Add because adding a duplicate primary key would
						// throw. The first row seen for a key is kept and later ones are dropped.
						// Entries without an email address are never added.
						DataRow drFind = dt.Rows.Find(key);
						if(drFind == null && !ui.EmailAddress.Trim().Equals(string.Empty))
						{
							dt.Rows.Add(dr);
						}						
					
				}
			}
			DataSet ds = new AddressBookDB().GetAddressBook(userId, groupId);

			foreach(DataRow drAddressBook in ds.Tables[0].Rows)
			{
			int addressBookID = Convert.ToInt32(drAddressBook["addressBookId"]);
				List<UserInfo> addresses = new AddressBookDB().GetAddresses(addressBookID, Constants.NotAvailable);

				foreach(UserInfo address in addresses)
				{
						dr = dt.NewRow();
						string key = string.Empty;
						// Address book entries use the same IdType.User suffix as group users. An
						// entry whose UserId equals a group user's id is therefore treated as the
						// same member and dropped.
						dr["memberUserId"] = key = address.UserId.ToString()+"~"+((int)BusinessLayer.Desktop.Email.IdType.User).ToString();
						dr["memberNameAndEmail"] = address.FullNameWithEmail;
						DataRow drFind = dt.Rows.Find(key);
						if(drFind == null && !address.EmailAddress.Trim().Equals(string.Empty))
						{
							dt.Rows.Add(dr);
						}						
					
				}
			}

			// For CRM, get the available Contacts from the database and insert into the datatable.
			if (ApplicationAccess.AppIdList.Contains((int)ApplicationType.ContactManager))
			{
				MetaDB contactDb = new MetaDB();
				// Contacts are taken for SessionSettings.GroupId, not for the groupId argument.
				DataTable contactDt = contactDb.GetContactDetails(SessionSettings.GroupId).Tables[0];

				foreach (DataRow contactDr in contactDt.Rows)
				{
					dr = dt.NewRow();
					string key = string.Empty;
					dr["memberUserId"] = key = contactDr["Id"].ToString() + "~" + ((int)BusinessLayer.Desktop.Email.IdType.Account).ToString();
					dr["memberNameAndEmail"] = OCConvert.ToFullName(contactDr["FullName"], SortByName.FirstName) + "(" + contactDr["Email"].ToString() + ")";
					DataRow drFind = dt.Rows.Find(key);
					if (drFind == null && !contactDr["Email"].ToString().Trim().Equals(string.Empty))
					{
						dt.Rows.Add(dr);
					}

				}
			}

			DataView dv = new DataView(dt);
			// The view is sorted by the display text, not by key.
			dv.Sort = "memberNameAndEmail";
			return dv;
		}
		
		/// <summary>
		/// This function gets the mailing list information for a specified mailing list id.
		/// </summary>
		/// <param name="mailingListId"></param>
		/// <returns></returns>
		public MailingListInfo GetMailingListInfo(int mailingListId)
		{
			this.SetSPDataAdapter("GetEmailMailingListSP");
			this.AddParameter("@mailingListId", mailingListId);

			MailingListInfo mailingListInfo= null;
			DataSet ds = this.Fill();
			// Rows[0] is read without a check, so an id with no row throws instead of returning
			// null.
			DataRow dr = ds.Tables[0].Rows[0];
			mailingListInfo= new MailingListInfo();
			mailingListInfo.MailingListId = Convert.ToInt32(dr["mailingListId"]);
			mailingListInfo.UserId = Convert.ToInt32(dr["userId"]);
			mailingListInfo.MailingListName = dr["mailingListName"].ToString();
			mailingListInfo.CreatedTimestamp = Convert.ToDateTime(dr["createdTimestamp"]);
			mailingListInfo.ModifiedTimestamp = Convert.ToDateTime(dr["modifiedTimestamp"]);
			// Members are loaded in a second call on this same instance, after Fill has returned.
			mailingListInfo.MailingListMembers = GetMailingListMembers(mailingListId);
			
			return mailingListInfo;
		}

		/// <summary>
		/// This function gets the mailing list members belonging to the
		/// specified mailing list.
		/// </summary>
		/// <param name="mailingListId"></param>
		/// <returns></returns>
		public ArrayList GetMailingListMembers(int mailingListId)
		{
			this.SetSPCommand("GetEmailMailingListMembersSP");
			this.AddParameter("@mailingListId", mailingListId);
			SqlDataReader idr = this.ExecuteReader();

			ArrayList mailingListMembers = new ArrayList();
			while(idr.Read())
			{
				MailingListMemberInfo mailingListMemberInfo= new MailingListMemberInfo();
				mailingListMemberInfo.MailingListId = Convert.ToInt32(idr["mailingListId"]);
				mailingListMemberInfo.MailingListMemberId = Convert.ToInt32(idr["mailingListMemberId"]);
				if(idr["memberUserId"]!=System.DBNull.Value)
					mailingListMemberInfo.MemberUserId = Convert.ToInt32(idr["memberUserId"]);
				if(idr["memberContactId"]!=System.DBNull.Value)
					mailingListMemberInfo.MemberContactId = Convert.ToInt32(idr["memberContactId"]);
				if(idr["memberName"]!=System.DBNull.Value)
					mailingListMemberInfo.MemberName = idr["memberName"].ToString();
				if(idr["memberEmailAddress"]!=System.DBNull.Value)
					mailingListMemberInfo.MemberEmailAddress = idr["memberEmailAddress"].ToString();

				// memberUserName and memberUserEmailAddress, when present, override memberName and
				// memberEmailAddress, so a member linked to a user shows that user's name and
				// address.
				if(idr["memberUserName"]!=System.DBNull.Value)
					mailingListMemberInfo.MemberName = idr["memberUserName"].ToString();
				// Leading commas and spaces are removed, so ", Smith" becomes "Smith".
				mailingListMemberInfo.MemberName = mailingListMemberInfo.MemberName.TrimStart(new char[]{',',' '});

				if(idr["memberUserEmailAddress"]!=System.DBNull.Value)
					mailingListMemberInfo.MemberEmailAddress = idr["memberUserEmailAddress"].ToString();

				mailingListMembers.Add(mailingListMemberInfo);
			}
			idr.Close();
			
			return mailingListMembers;
		}

		/// <summary>
		/// This function gets the mailing list members belonging to the
		/// specified mailing list.
		/// </summary>
		/// <param name="mailingListId"></param>
		/// <returns></returns>
		public ArrayList GetOtherMailingListMembers(int mailingListId)
		{
			this.SetSPCommand("GetOtherEmailMailingListMembersSP");
			this.AddParameter("@mailingListId", mailingListId);
			SqlDataReader idr = this.ExecuteReader();

			ArrayList mailingListMembers = new ArrayList();
			while(idr.Read())
			{
				MailingListMemberInfo mailingListMemberInfo= new MailingListMemberInfo();
				mailingListMemberInfo.MailingListId = Convert.ToInt32(idr["mailingListId"]);
				mailingListMemberInfo.MailingListMemberId = Convert.ToInt32(idr["mailingListMemberId"]);
				if(idr["memberUserId"]!=System.DBNull.Value)
					mailingListMemberInfo.MemberUserId = Convert.ToInt32(idr["memberUserId"]);
				if(idr["memberContactId"]!=System.DBNull.Value)
					mailingListMemberInfo.MemberContactId = Convert.ToInt32(idr["memberContactId"]);
				if(idr["memberName"]!=System.DBNull.Value)
					mailingListMemberInfo.MemberName = idr["memberName"].ToString();
				if(idr["memberEmailAddress"]!=System.DBNull.Value)
					mailingListMemberInfo.MemberEmailAddress = idr["memberEmailAddress"].ToString();

				// The same override and trimming rules as in GetMailingListMembers apply here.
				if(idr["memberUserName"]!=System.DBNull.Value)
					mailingListMemberInfo.MemberName = idr["memberUserName"].ToString();
				mailingListMemberInfo.MemberName = mailingListMemberInfo.MemberName.TrimStart(new char[]{',',' '});

				if(idr["memberUserEmailAddress"]!=System.DBNull.Value)
					mailingListMemberInfo.MemberEmailAddress = idr["memberUserEmailAddress"].ToString();

				mailingListMembers.Add(mailingListMemberInfo);
			}
			idr.Close();
			
			return mailingListMembers;
		}

		/// <summary>
		/// This function creates a new mailing list and adss it to the database.
		/// </summary>
		/// <param name="mli"></param>
		/// <returns></returns>
		public int InsertMailingList(MailingListInfo mli)
		{
			this.SetSPCommand("InsEmailMailingListInfoSP");
			this.AddParameter("@userId", mli.UserId);
			this.AddParameter("@mailingListName", mli.MailingListName,50);
			this.AddOutputParameter("@mailingListId", SqlDbType.Int, 4);

			this.ExecuteNonQuery();
			return (int)this.GetParameterValue("@mailingListId");
		}

		/// <summary>
		/// This function adds a new member to the mailing list.
		/// </summary>
		/// <param name="mlmi"></param>
		/// <returns></returns>
		public int InsertMailingListMemberInfo(MailingListMemberInfo mlmi)
		{
			this.SetSPCommand("InsEmailMailingListMemberInfoSP");
			this.AddParameter("@mailingListId", mlmi.MailingListId);

			// NotAvailable ids and empty strings are added without a value.
			if(mlmi.MemberUserId==Constants.NotAvailable) 
				this.AddParameter("@memberUserId", SqlDbType.Int, 4);
			else
				this.AddParameter("@memberUserId", mlmi.MemberUserId);

			if(mlmi.MemberContactId==Constants.NotAvailable) 
				this.AddParameter("@memberContactId", SqlDbType.Int, 4);
			else
				this.AddParameter("@memberContactId", mlmi.MemberContactId);

			if(mlmi.MemberName==string.Empty) 
				this.AddParameter("@memberName", SqlDbType.NVarChar, 50);
			else
				this.AddParameter("@memberName", mlmi.MemberName);

			if(mlmi.MemberEmailAddress==string.Empty) 
				this.AddParameter("@memberEmailAddress", SqlDbType.NVarChar, 50);
			else
				this.AddParameter("@memberEmailAddress", mlmi.MemberEmailAddress);

			this.ExecuteNonQuery();
			return 0;
		}

		/// <summary>
		/// This function updates the mailing list name.
		/// </summary>
		/// <param name="mli"></param>
		/// <returns></returns>
		public int UpdateMailingList(MailingListInfo mli)
		{
			this.SetSPCommand("UpdEmailMailingListInfoSP");
			this.AddParameter("@mailingListId", mli.MailingListId);
			this.AddParameter("@mailingListName", mli.MailingListName,50);

			this.ExecuteNonQuery();
			return 0;
		}

		/// <summary>
		/// This function deletes the specified mailing list member.
		/// </summary>
		/// <param name="mailingListId"></param>
		/// <param name="mailingListMemberId"></param>
		/// <returns></returns>
		public int DeleteMailingListMember(int mailingListId, int mailingListMemberId)
		{
			this.SetSPCommand("DelEmailMailingListMemberSP");
			this.AddParameter("@mailingListId", mailingListId);
			this.AddParameter("@mailingListMemberId", mailingListMemberId);
			this.ExecuteNonQuery();
			return 0;
		}

		/// <summary>	
		/// This function deletes all mailing list members belonging to a 
		/// specified mailing list.
		/// </summary>
		/// <param name="mailingListId"></param>
		/// <returns></returns>
		public int DeleteMailingListMembers(int mailingListId)
		{
			this.SetSPCommand("DelEmailMailingListMembersSP");
			this.AddParameter("@mailingListId", mailingListId);
			this.ExecuteNonQuery();
			return 0;
		}

		/// <summary>
		/// This function deletes a specified mailing list.
		/// </summary>
		/// <param name="mailingListId"></param>
		/// <returns></returns>
		public int DeleteMailingList(int mailingListId)
		{
			this.SetSPCommand("DelEmailMailingListSP");
			this.AddParameter("@mailingListId", mailingListId);
			this.ExecuteNonQuery();

			return 0;
		}
	
		#endregion;

		#region Email Grid

		/// <summary>
		/// This function gets the email list layout from the XML
		/// </summary>
		/// <returns></returns>
		public ArrayList GetEmailListGridLayout()
		{
			ArrayList gridLayout = new ArrayList();
			OCResources resources = new OCResources();
			string emailListXmlLocation = resources.ResourceDiskPath("desktop/email/emailList.xml");
			string emailListXml = OCFile.ReadTextFile(emailListXmlLocation);
			// An empty or unreadable file gives an empty layout list.
			if (emailListXml != string.Empty) 
			{
				try 
				{
					XmlDocument doc = new XmlDocument();
					doc.LoadXml(emailListXml);
					XmlNode node = doc.FirstChild.FirstChild;
					foreach(XmlNode n in node.ChildNodes) 
					{
						// A column with no attributes is always shown. One with exactly one
						// attribute is shown only when show is "on", ignoring case, and one with
						// more attributes is never shown. A single attribute not named show
						// throws, and that is reported as FileAccess.
						if(n.Attributes.Count==0)
						{	
							gridLayout.Add(n.Name);
						}
						else if(n.Attributes.Count==1) 
						{
							if(string.Equals(n.Attributes["show"].Value, "on", StringComparison.CurrentCultureIgnoreCase))
							{
								gridLayout.Add(n.Name);
							}
						}
					}
				}
				catch(Exception exp)
				{
					throw new OCException(ExceptionType.FileAccess, exp);
				}
			}
			return gridLayout;
		}

		/// <summary>
		/// This function gets the number of rows (emails) of email to be displayed for one
		/// page in the grid.
		/// </summary>
		/// <returns></returns>
		public int GetEmailListGridNumberOfRows()
		{
			// 10 is used whenever the schema or file fails to load, the file is empty, or the node
			// does not have exactly one attribute.
			int numberofRows = 10;
			bool resultValid = true;

			DataSet myConfigSettings = new DataSet("EmailListGridLayout");
			OCResources resources = new OCResources();
			string schemaFilePath = resources.ResourceDiskPath("desktop/email/emailList.xsd");
			string emailListXmlLocation = resources.ResourceDiskPath("desktop/email/emailList.xml");

			try 
			{
				// Read the schema first, so that we can be sure which columns
				// may be considred as Dates, so that we don't have exceptions
				// when a date field has value like '0000-10-15'.
				myConfigSettings.ReadXmlSchema(schemaFilePath);
				// This DataSet only checks that the file loads against the schema. The value
				// itself is read from the XML below.
				myConfigSettings.ReadXml(emailListXmlLocation);
			}
			catch
			{
				resultValid = false;
			}

			if(resultValid)
			{
				string emailListXml = OCFile.ReadTextFile(emailListXmlLocation);
				if (emailListXml != string.Empty) 
				{
					try 
					{
						XmlDocument doc = new XmlDocument();
						doc.LoadXml(emailListXml);
						XmlNode node = doc.FirstChild.FirstChild.NextSibling;
						if(node.Attributes.Count==1) 
						{
							// A non-numeric value throws, and the error is rethrown as FileAccess.
							numberofRows = Convert.ToInt32(node.Attributes["value"].Value.ToString());
						}
					}
					catch(Exception exp)
					{
						throw new OCException(ExceptionType.FileAccess, exp);
					}
				}
			}
			
			return numberofRows;
			
		}

		#endregion;

		#region BlockSender
		
		/// <summary>
		/// This function gets the list of Block Senders for a User.
		/// </summary>
		/// <param name="userId"></param>
		/// <returns></returns>
		public List<string> GetBlockSenderList(int userId)
		{
			this.SetSPDataAdapter("GetEmailBlockSenderListSP");
			this.AddParameter("@userId", userId);
			
			List<string> emailAdrrWrapperList= new List<string>();

			DataSet ds = this.Fill();
			foreach(DataRow dr in ds.Tables[0].Rows)
			{
				emailAdrrWrapperList.Add(Convert.ToString(dr["blockedEmailAddress"]));
			}

			return emailAdrrWrapperList;
		}

		
		/// <summary>
		/// This function inserts a specified email address in the database
		/// </summary>
		/// <param name="blockedEmailAddress"></param>
		/// <param name="userId"></param>
		public void InsertBlockedEmailAddress(string blockedEmailAddress, int userId)
		{
			this.SetSPCommand("InsEmailBlockedEmailAddressSP");
			this.AddParameter("@userId", userId);
			// Addresses are lowercased before storing and limited to 50 characters.
			this.AddParameter("@blockedEmailAddress", blockedEmailAddress.ToLower(),50);
			this.ExecuteNonQuery();

		}

		/// <summary>
		///This function updates emailaddress in the database
		/// </summary>
		/// <param name="blockedEmailAddress"></param>
		/// <param name="userId"></param>
		/// <returns></returns>
		public int UpdateBlockedEmailAddress(string blockedEmailAddress, int userId)
		{
			this.SetSPCommand("UpdEmailBlockedEmailAddressSP");
			this.AddParameter("@userId", userId);
			this.AddParameter("@blockedEmailAddress", blockedEmailAddress.ToLower(),50);
			this.ExecuteNonQuery();

			return 0;
		}

		/// <summary>
		/// This function deletes blocked mailaddress in the database
		/// </summary>
		/// <param name="userId"></param>
		/// <returns></returns>
		public int DeleteBlockedEmailAddress( int userId)
		{
			this.SetSPCommand("DelEmailBlockedEmailAddressSP");
			// Only the user id is sent, so the deletion is keyed on the user, not on one address.
			this.AddParameter("@userId", userId);
			this.ExecuteNonQuery();
			return 0;
		}


		#endregion;

		/// <summary>
		/// This function inserts an email's physical content into the filesystem (normally in Email Uploads directory).
		/// Note that the 'physical content' of an email is the content referred by OCMailMessage.
		/// </summary>
		/// <param name="userId">User for whom to insert the file</param>
		/// <param name="emailId">Id of the email whose content is written</param>
		/// <param name="message">The OCMailMessage object referring to the email's physical content</param>
		/// <returns></returns>
		public int InsertEmailFileIntoFileSystem(int userId, int emailId, OCMailMessage message)
		{
			// If EmailPath doesn't exist, create it
			string virtualEmailFilesPath = Constants.GetUploadApplicationPath(userId, (int)ApplicationType.Email, -2);
			// The directory is created before saving because SaveToFile writes straight into it.
			string physicalEmailFilesPath = OCConvert.ToUploadUserPath(virtualEmailFilesPath);
			OCFile.CreateDirectory(physicalEmailFilesPath);

			// The file name is "<emailId>.eml", so email 981 is saved as "981.eml" in the mail
			// directory.
			bool messageWriteResult = message.SaveToFile(Path.Combine(physicalEmailFilesPath,string.Format("{0}.eml",emailId)));

			// 1 means written and 0 means not written, the reverse of the 0-for-success convention
			// used elsewhere in this class.
			if(messageWriteResult) return 1; else return 0;
		}

		public static bool GetEmailFileLocation(int emailId, int userId, out string fileLocation)
		{
         string appPath = Constants.GetUploadApplicationPath(userId, (int)ApplicationType.Email, -2);
         string uploadPath = OCConvert.ToUploadUserPath(appPath);

         // The flat "<id>.eml" file is checked first, then "<id>\<id>.eml" inside a per-email
         // folder.
         string filePath = Path.Combine(uploadPath, string.Format("{0}.eml", emailId));

         if (File.Exists(filePath))
         {
           fileLocation = filePath;
           return true;
         }
         else
         {
           string fileDirPath = Path.Combine(uploadPath, emailId.ToString());
           string insideFileOldPath = Path.Combine(fileDirPath, string.Format("{0}.eml", emailId));

           if (File.Exists(insideFileOldPath))
           {
             fileLocation = insideFileOldPath;
             return true;
           }
           else
           {
             string oldFilePath = Path.Combine(uploadPath, string.Format("{0}.eml", emailId));

             if (File.Exists(oldFilePath))
             {
               fileLocation = oldFilePath;
               return true;
             }

             // When no file is found, the location is empty and false is returned.
             fileLocation = string.Empty;
             return false;
           }
         }
		}
		/// <summary>
		/// This function deletes the body physical content of the email.
		/// </summary>
		/// <param name="emailIds">Ids of the emails whose body content is to be deleted</param>
		/// <returns></returns>
		private void DeleteEmailFileAndFolderIfExists(ArrayList emailIds)
		{
			// Nothing is done for an empty list, so neither exception below is thrown for it.
			if (emailIds.Count == 0) return;

			string fileNamesNotDeleted = string.Empty;

		  string pathNotFound = string.Empty;
			string filePath = string.Empty;

			foreach (object id in emailIds)
			{
				int emailId = Convert.ToInt32(id);
        // Each email's file location comes from its database row. An id with no row is skipped
        // without error, so this has to run while the rows still exist.
        EmailInfo emailInfo = GetEmailInfo(emailId);

        if (emailInfo != null)
        {
          string virtualEmailPath = emailInfo.EmailFolderPath;

          filePath = Path.Combine(virtualEmailPath, string.Format("{0}.eml", id));

          try
          {
            if (File.Exists(filePath))
            {
              File.Delete(filePath); //Delete File in new directory...

              // The file is checked again after Delete. A file still reported present is collected
              // as not deleted instead of stopping the loop.
              if (OCFile.IsFileAvailable(filePath))
              {
                fileNamesNotDeleted += filePath + ", ";
              }
            }
            else
            {
              var dirName = emailId.ToString();

              var dirPath = Path.Combine(virtualEmailPath, dirName);
              var oldFilePath = Path.Combine(dirPath, string.Format("{0}.eml", id));

              if (File.Exists(oldFilePath))
              {
                File.Delete(oldFilePath); //Delete File in old directory...

                if (OCFile.IsFileAvailable(filePath))
                {
                  fileNamesNotDeleted += filePath + ", ";
                }

                // Directory.Delete is not recursive, so it throws if the folder still holds
                // anything. That error is collected like the others.
                Directory.Delete(dirPath);
              }
            }
            
          }
          catch (Exception expDeleteFile)
          {
            // Per-email errors are collected so the remaining emails are still processed.
            pathNotFound += expDeleteFile.Message + ", ";
            continue;
          }
        }
			}

			OCException efnd = null;
			OCException fdnf = null;

			// if the file name not deleted variable is not empty
			// that means we were not able to delete file for one or multiple emails
			if (!string.IsNullOrEmpty(fileNamesNotDeleted))
			{
			  fileNamesNotDeleted = string.Format("DeleteEmailFileAndFolderIfExists(1): Unable to delete email file(s): {0}. The email(s) are removed from database",
			                                        fileNamesNotDeleted.Trim().TrimEnd(','));
			  efnd = new OCException(ExceptionType.FileUpload, fileNamesNotDeleted);
			}

			if (!string.IsNullOrEmpty(pathNotFound))
			{
			  fdnf = new OCException(pathNotFound.Trim().TrimEnd(','));
			}

		  // If both kinds of failure occurred, one exception is thrown, carrying the access errors
		  // as its message and the undeleted files as its inner exception. Otherwise the access
		  // errors are thrown first, and only one exception is ever thrown.
		  if (efnd != null && fdnf != null)
		    throw new OCException(ExceptionType.FileAccessAndUpload, pathNotFound.Trim().TrimEnd(','), efnd);

		    if (fdnf != null) throw fdnf;
		    if (efnd != null) throw efnd;
		    
			
		}

		/// <summary>
		/// This function gets emailInfo list given eids list
		/// </summary>
		/// <param name="eidList">List of email ids</param>
		/// <returns>list of emailInfo</returns>
		public List<EmailInfo> GetEmailInfoList(ArrayList eidList)
		{
			List<EmailInfo> emailInfoList = new List<EmailInfo>();
			for(int i=0; i<eidList.Count; i++)
			{
				// A missing id adds null, so the positions in the result still match the input.
				emailInfoList.Add(GetEmailInfo(Convert.ToInt32(eidList[i])));
			}
			return emailInfoList;
		}

		/// <summary>
		/// This function is only used by Unit Test because this function will definitely get removed
		/// </summary>
		/// <param name="mesaageId">The user whose mails are to be deleted</param>
		/// <returns></returns>
		public bool GetTestTable(string mesaageId)
		{
			this.SetSPDataAdapter("TestProgramToGetSP");
			this.AddParameter("@messageId", mesaageId);
			this.AddOutputParameter("@isExist", SqlDbType.Int, 4 );		
			
			 int i = Convert.ToInt32(this.GetParameterCount());
			
			return i > 0;
		
		}

		/// <summary>
		/// This function gets the names of evey user in the system
		/// which wiil enable us to populate a grid with email address of user and allow sending emails
		/// from desktop employee to desktop employee.
		/// </summary>
		/// <param name="userId">The UserId to whom the email is to be sent</param>
		/// <param name="groupId">To get only users in th same group</param>
		/// <returns>A data table of internal users</returns>
		public DataTable GetAllEmailAddresses(int userId, int groupId)
		{
			this.SetSPDataAdapter("GetAllEmailAddressessSP");
			this.AddParameter("@userId", userId);
			this.AddParameter("@groupId", groupId);
			return this.Fill().Tables[0];
		}

		#region Import Mailing List members from a file

		/// <summary>
		/// This function gets the attribute fields of the table 
		/// where the Mailing List detail is to be imported from excel.
		/// Should be same seq no (id [system generated]) as database table.
		/// And should have same seq as Excel (so that we can validate type)
		/// Please note that array starts from index 1
		/// </summary>
		/// <returns>Data table containing field metabase</returns>
		public DataTable GetEmailMailingListFileNames()
		{
			DataTable dtFieldHeaders = new DataTable();
			dtFieldHeaders.Columns.Add(new DataColumn("id", System.Type.GetType("System.Int32")));
			dtFieldHeaders.Columns.Add(new DataColumn("name", System.Type.GetType("System.String")));
			dtFieldHeaders.Columns.Add(new DataColumn("type", System.Type.GetType("System.Int16")));
			dtFieldHeaders.Columns.Add(new DataColumn("isRequired", System.Type.GetType("System.Boolean")));
		
			//(id [system generated])
			DataRow dr1 = dtFieldHeaders.NewRow();
			// These ids line up with the posId values that GetEmailMailingListMetabase gives the
			// two fields.
			dr1["id"] = 1;
			dr1["name"] = "Name";
			dr1["type"]= BusinessLayer.Metabase.MetaConstants.MetaType.String;
			dr1["isRequired"]= false;
			//email address by default has to be there
			dtFieldHeaders.Rows.Add(dr1);
			dr1 = dtFieldHeaders.NewRow();
			dr1["id"] = 2;
			dr1["name"] = "Email Address";
			dr1["type"]= BusinessLayer.Metabase.MetaConstants.MetaType.String;
			dr1["isRequired"]= false;
			dtFieldHeaders.Rows.Add(dr1);
			return dtFieldHeaders;
		}

		/// <summary>
		/// This function will give meta attribute table, Based upon 
		// datatable returned by GetMailingListFileNames()
		// Do not change the column names
		/// </summary>
		/// <returns></returns>
		public DataTable GetEmailMailingListMetabase()
		{

			DataTable dtFieldnames = GetEmailMailingListFileNames();

			//pos, id, name,  type isRequired, isFixed, lookUpId, tableName, isPreferred, isReadOnly, displayOrder, columnName, sectionId, sectionName

			DataTable dtMain = new DataTable();
			dtMain.Columns.Add(new DataColumn("posId", System.Type.GetType("System.Int32")));
			dtMain.Columns.Add(new DataColumn("id", System.Type.GetType("System.Int32")));
			dtMain.Columns.Add(new DataColumn("name", System.Type.GetType("System.String")));
			dtMain.Columns.Add(new DataColumn("type", System.Type.GetType("System.Int16")));
			dtMain.Columns.Add(new DataColumn("isRequired", System.Type.GetType("System.Boolean")));
			dtMain.Columns.Add(new DataColumn("isFixed", System.Type.GetType("System.Boolean")));
			dtMain.Columns.Add(new DataColumn("lookUpId", System.Type.GetType("System.Int32")));
			dtMain.Columns.Add(new DataColumn("tableName", System.Type.GetType("System.String")));
			dtMain.Columns.Add(new DataColumn("isPreferred", System.Type.GetType("System.Boolean")));
			dtMain.Columns.Add(new DataColumn("isReadOnly", System.Type.GetType("System.Boolean")));
			dtMain.Columns.Add(new DataColumn("displayOrder", System.Type.GetType("System.Int16")));
			dtMain.Columns.Add(new DataColumn("columnName", System.Type.GetType("System.String")));
			dtMain.Columns.Add(new DataColumn("sectionId", System.Type.GetType("System.Int32")));
			dtMain.Columns.Add(new DataColumn("sectionName", System.Type.GetType("System.String")));

			DataRow dr;

			int posId = 0;

			dr = dtMain.NewRow();
			// Position 0 is the fixed, read-only id column. The two fields then get posId 1 and 2,
			// so "Name" has posId 1 with id 1, and "Email Address" has posId 2 with id 2.
			dr["posId"] = posId++; ;
			dr["id"] = 0;
			dr["name"] = "id";
			dr["type"] = BusinessLayer.Metabase.MetaConstants.MetaType.Int;
			dr["isRequired"] = true;
			dr["isFixed"] = true;
			dr["lookUpId"] = -1;
			dr["tableName"] = string.Empty;
			dr["isPreferred"] = false;
			dr["isReadOnly"] = true;
			dr["displayOrder"] = -1;
			dr["columnName"] = string.Empty;
			dr["sectionId"] = -1;
			dr["sectionName"] = string.Empty;

			dtMain.Rows.Add(dr);

			// The indexes 0 and 1 are row positions in dtFieldnames. This depends on
			// GetEmailMailingListFileNames returning exactly those two rows in that order.
			populateMetaAttributeTable(dtMain, dtFieldnames, 0, ref posId);
			populateMetaAttributeTable(dtMain, dtFieldnames, 1, ref posId);

			return dtMain;
		}

		private void populateMetaAttributeTable(DataTable metaDt, DataTable dtFieldnames, int index, ref int pos)
		{
			DataRow fieldDr = dtFieldnames.Rows[index];

			//pos, id, name,  type isRequired, isFixed, lookUpId, tableName, isPreferred, isReadOnly, displayOrder, columnName, sectionId, sectionName	
			DataRow dr = metaDt.NewRow();
			// pos is a ref parameter incremented after use, so consecutive calls number their rows
			// consecutively.
			dr["posId"] = pos++; ;
			dr["id"] = fieldDr["id"];
			dr["name"] = fieldDr["name"];
			dr["type"] = fieldDr["type"];
			dr["isRequired"] = fieldDr["isRequired"];
			dr["isFixed"] = false;
			dr["lookUpId"] = -1;
			dr["tableName"] = string.Empty;
			dr["isPreferred"] = false;
			dr["isReadOnly"] = false;
			dr["displayOrder"] = -1;
			dr["columnName"] = string.Empty;
			dr["sectionId"] = -1;
			dr["sectionName"] = string.Empty;
			metaDt.Rows.Add(dr);
		}
		#endregion

		/// <summary>
		/// This function is used to update the isShare status for email for share feature
		/// </summary>
		/// <param name="emailId"> The email Id which needs to updates isShare status</param>
		/// <param name="isEmailShare"> This is the flag for share functionality</param>
		/// <returns></returns>
		public void UpdateEmailShareStatus(int emailId, bool isEmailShare)
		{
			this.SetSPCommand("UpdEmailShareStatusSP");
			this.AddParameter("@emailId", emailId);
			this.AddParameter("@isShare", isEmailShare);
			this.ExecuteNonQuery();
		}

    /// <summary>
    /// This function will delete all orphan email files (files in cache but doesn't have records in database).
    /// </summary>
    /// <param name="userId"></param>
    /// <param name="logger"></param>
    public void DeleteOrphanEmailFiles(int userId, Log logger)
    {
      // The logger is optional, and every call on it is guarded against null.
      if (logger != null)
      {
        logger.WriteFunction("EmailDB.DeleteOrphanEmailFiles", userId.ToString(), string.Empty, string.Empty, string.Empty);
      }

      List<string> orphanEmails = GetOrphanEmailFiles(userId);
      if (logger != null)
      {
        logger.WriteDebug("EmailDB.DeleteOrphanEmailFiles", "Deleting Files: " + orphanEmails.Count.ToString());
      }

      // Each failed delete is logged and skipped, so one locked file does not stop the rest.
      foreach (string files in orphanEmails)
      {
        try
        {
          OCFile.DeleteFile(files, true);
        }

        catch (Exception exp)
        {
          if (logger != null)
          {
            logger.WriteError("EmailDB.DeleteOrphanEmailFiles", exp.Message);
          }
        }
      }
    }

    private List<string> GetOrphanEmailFiles(int userId)
    {
      List<string> orphanEmails = new List<string>();
      // Every message the user owns counts as keeping its file, across all accounts and including
      // unshared messages. Any file without such a message is deleted by the caller.
      List<EmailInfo> userEmails = GetEmails(userId, Constants.NotAvailable, string.Empty, true);

      // The expected names are made by appending "<emailId>.eml" straight onto appPath. They only
      // match the names Directory.GetFiles returns if appPath still ends with a separator.
      string appPath = OCConvert.ToUploadUserPath(string.Format("{0}\\APP\\{1}\\", userId, (int)ApplicationType.Email));
      List<string> userEmailList = new List<string>();
      foreach (EmailInfo email in userEmails)
      {
        userEmailList.Add(appPath + email.EmailId.ToString() + ".eml");
      }

      // A missing directory gives an empty list, so the caller deletes nothing.
      if (Directory.Exists(appPath))
      {
        //Get All Files..
        string[] allFiles = Directory.GetFiles(appPath);
        List<string> allFilesList = new List<string>(allFiles);

        // Except compares whole path strings exactly. Any top-level file whose path differs from
        // an expected name is listed, whatever its extension. GetFiles does not look into
        // subdirectories, so files kept in per-email subfolders are never listed.
        orphanEmails = allFilesList.Except(userEmailList).ToList();
      }

      return orphanEmails;
    }

    public DataSet GetEmailAccountsForListScreen(int accountId, int userId)
    {
      this.SetSPDataAdapter("GetEmailAccountsForListScreenSP");

      this.AddParameter("@accountId", accountId);
      this.AddParameter("@userId", userId);

      return this.Fill();
    }

    /// <summary>
    /// This method will return the List of EmailAccount details present in the EmailAccount profile[including plain password]
    /// </summary>
    /// <param name="userId"></param>
    /// <returns></returns>
    public List<EmailAccountInfo> GetEmailAccountByUserId(int userId)
    {
      this.SetSPCommand("GetEmailAccountsInfoByUserIdSP");
      
      this.AddParameter("@userId", userId);
      
      var emailAccounts = new List<EmailAccountInfo>();
      
      // Disposing the reader closes it even if mapping a row throws.
      using (var dr = this.ExecuteReader())
      {
        while (dr.Read())
        {
          var eai = this.GetEmailAccount(dr);
          emailAccounts.Add(eai);
        }
      }
     
      return emailAccounts;
    }
     
    private EmailAccountInfo GetEmailAccount(SqlDataReader dr)
    {
      // NULL columns fall back to these defaults: outgoing same as incoming and
      // needs-authentication both true, direction IncomingOutgoing, outgoing port 25, download
      // message size 10, and spam throttling 0.
      var eai = new EmailAccountInfo
                  {
                    EmailAccountId = Convert.ToInt32(dr["emailAccountId"]),
                    UserId = Convert.ToInt32(dr["userId"]),
                    EmailAccountName = dr["emailAccountName"].ToString(),
					ServerName = dr["serverName"].ToString(),
					UserName = dr["userName"].ToString(),
					UserPassword = GetEmailAccountPassword(dr),
					PortNumber = Convert.ToInt32(dr["portNumber"]),
					ServerTimeout = Convert.ToInt32(dr["serverTimeout"]),
					LeaveCopyOnServer = dr["leaveCopyOnServer"].ToString() == "Y",
					ColorScheme = OCConvert.ReplaceDBNull(dr["colorScheme"], string.Empty),
					ServerType = OCConvert.ReplaceDBNull(dr["serverType"], string.Empty),
					OutgoingServerSameAsIncoming = OCConvert.ReplaceDBNull(dr["outgoingServerSameAsIncoming"], "Y") == "Y",
					OutgoingServerName = OCConvert.ReplaceDBNull(dr["outgoingServerName"], string.Empty),
					OutgoingServerNeedsAuthentication = OCConvert.ReplaceDBNull(dr["outgoingServerNeedsAuthentication"], "Y") == "Y",
					OutgoingServerType = OCConvert.ReplaceDBNull(dr["outgoingServerType"], string.Empty),
					OutgoingServerUserName = OCConvert.ReplaceDBNull(dr["outgoingServerUserName"], string.Empty),
					OutgoingServerUserPassword = OCSecurity.DecryptString(OCConvert.ReplaceDBNull(dr["outgoingServerUserPassword"], string.Empty)),
					AccountEmailAddress = OCConvert.ReplaceDBNull(dr["accountEmailAddress"], string.Empty),
                    Direction = (EmailAccountDirection)OCConvert.ReplaceDBNull(dr["direction"], (int)EmailAccountDirection.IncomingOutgoing),
					InserverSecurity = OCConvert.ReplaceDBNull(dr["inserverSecurity"], string.Empty),
					OutserverSecurity = OCConvert.ReplaceDBNull(dr["outserverSecurity"], string.Empty),
					OutserverPortNumber = OCConvert.ReplaceDBNull(dr["outserverPort"], 25),
					DeleteFromServer = OCConvert.ReplaceDBNull(dr["deleteServerCopy"], string.Empty),
					DownloadBackground = OCConvert.ReplaceDBNull(dr["downloadBackground"], string.Empty),
					DownloadMessageSize = OCConvert.ReplaceDBNull(dr["downloadMessageSize"], 10),
					SpamThrottling = OCConvert.ReplaceDBNull(dr["spamThrottling"], 0),
					IsEmailShare = OCConvert.ReplaceDBNull(dr["isEmailShare"], false),
					IsImapServer = OCConvert.ReplaceDBNull(dr["isImap"], false)
				  };
      
    return eai;
    }

		private static string GetEmailAccountPassword(SqlDataReader dr)
		{
			// NULL becomes the literal "None", which is returned without decryption. Any other
			// value is decrypted.
			string userPassword = OCConvert.ReplaceDBNull(dr["userPassword"], "None");
			if (userPassword != "None")
			{
				userPassword = OCSecurity.DecryptString(userPassword);
			}

			return userPassword;
		}

    /// <summary>
    /// This method will return the accounttype 
    /// </summary>
    /// <param name="accountId"></param>
    /// <returns></returns>
    public EmailAccountInfo GetAccountType(int accountId)
    {
      this.SetSPCommand("GetAccountTypeSP");
      this.AddParameter("@accountId", accountId);
      // Only IsImapServer is set. With no row it keeps its default, and with several rows the last
      // one wins.
      var eai = new EmailAccountInfo();
      using (var dr = this.ExecuteReader())
      {
        while (dr.Read())
        {
          eai.IsImapServer = Convert.ToBoolean(dr["is_imap"]);
        }
      }
      return eai;
    }

    /// <summary>
    /// This method will return the emails to check or delete from selected folder and account
    /// </summary>
    /// <param name="emailFolderId"></param>
    /// <param name="emailAccountId"></param>
    /// <returns></returns>
    public List<EmailInfo> GetPopEmails(int emailFolderId, int emailAccountId, ConfigureInfo session = null)
    {
      this.SetSPCommand("GetPopEmailsSP");
      this.AddParameter("@emailFolderId", emailFolderId);
      this.AddParameter("@emailAccountId", emailAccountId);
      var emailInfos = new List<EmailInfo>();
      using (var dr = this.ExecuteReader())
      {
        while (dr.Read())
        {
          var eai = new EmailInfo(dr, session);
          emailInfos.Add(eai);
        }
      }
      return emailInfos;
    }

    /// <summary>
    /// This method gets the email folder from the given name and type
    /// </summary>
    /// <param name="foldertype"></param>
    /// <param name="folderFullName"></param>
    /// <param name="userId"></param>
    /// <returns>Null if not match otherwise returns matched folder</returns>
    public OCFolder GetPopFolderByFolderNameAndType(EmailFolderType foldertype, string folderFullName, int userId)
    {
      // When nothing matches, this new, empty OCFolder is returned, never null. If several rows
      // match, the last one wins.
      var emailFolder = new OCFolder();
      this.SetSPCommand("GetPopFolderByFolderNameSP");
      this.AddParameter("@userId", userId);
      this.AddParameter("@folderType",(int) foldertype);
      this.AddParameter("@folderFullName",folderFullName);
      using(var dr = this.ExecuteReader())
      {
        while (dr.Read())
        {
          emailFolder = GetFolderFromReader(dr);
        }
      }
      return emailFolder;
    }

    /// <summary>
    /// This method will gets the Email Folder from given foldername
    /// </summary>
    /// <param name="folderId"></param>
    /// <param name="userId"></param>
    /// <returns></returns>
    public OCFolder GetPopFolderByFolderId(int folderId, int userId)
    {
      // As above, no match returns the empty OCFolder created here, never null.
      var emailFolder = new OCFolder();
      this.SetSPCommand("GetPopFolderByFolderIdSP");
      this.AddParameter("@userId", userId);
      this.AddParameter("@folderId",folderId);
      using (var dr = this.ExecuteReader())
      {
        while (dr.Read())
        {
          emailFolder = GetFolderFromReader(dr);
        }
      }
      return emailFolder;
    }

    private static OCFolder GetFolderFromReader(SqlDataReader reader)
    {
      // This reader uses snake_case column names, unlike the other readers in this class.
      var folderId = Convert.ToInt32(reader["email_folder_id"]);
      var folderType = Convert.ToInt32(reader["email_folder_type_id"]);
      var folderName = Convert.ToString(reader["email_folder_name"]);
      return new OCFolder {FolderId = folderId, FolderType = folderType, Name = folderName };
    }

    /// <summary>
    /// This method will update the email is flaged to star or not
    /// </summary>
    /// <param name="emailId"></param>
    /// <param name="value"></param>
    /// <returns></returns>
    public int UpdateEmailIsStarred(int emailId, bool value)
    {
      this.SetSPCommand("UpdEmailUpdateIsStarredSP");
      this.AddParameter("@emailId",emailId);
      this.AddParameter("@value", value);
      this.ExecuteNonQuery();
      return 0;
    }

    /// <summary>
    /// This method will process the given email account, downloads the email to the email folder
    /// </summary>
    /// <param name="emailAccountInfo"></param>
    /// <param name="log"></param>
    /// <returns></returns>
    public static string GetEmailFromServer(EmailAccountInfo emailAccountInfo, Log log, bool isFastLoad = true)
    {
	  // IMAP accounts are processed through all their IMAP folders. Other accounts go through
	  // PopServerExtract, and isFastLoad only affects the IMAP path.
	  string result = emailAccountInfo.IsImapServer ?
	  ImapMailerDB.ProcessAllImapFolders(log, emailAccountInfo, isFastLoad) :
	  PopServerExtract.ProcessEmailAccount(100, false, log, -1, emailAccountInfo, 15000);

	  return result;
    }

    public List<EmailAccountInfo> GetEmailAccountsByAccountId(int orgId)
    {
      var emailAccounts = new List<EmailAccountInfo>();
      this.SetSPDataAdapter("GetEmailAccountsByAccountIdSP");
      
      this.AddParameter("@orgId", orgId);
      
      var dt = this.Fill().Tables[0];
        
      foreach (DataRow dr in dt.Rows)
        {
          var eai = new EmailAccountInfo(dr);
          emailAccounts.Add(eai);
        }
      
      return emailAccounts;
    }

	/// <summary>
    /// This function returns an Email Account information information for a specified account fromt the database.
    /// </summary>
    /// <param name="integrationId"></param>
    /// <returns></returns>
    public EmailAccountInfo GetEmailAccountByIntegrationId(int integrationId)
    {
      this.SetSPCommand("GetEmailAccountInfoByIntegrationIdSP");
      this.AddParameter("@integrationId", integrationId);
      SqlDataReader idr = this.ExecuteReader();

      EmailAccountInfo eai = null;
      // Only the first row is read. Null is returned when no account uses the integration id.
      if(idr.Read())
      {	
        eai = new EmailAccountInfo(idr);
      }
      idr.Close();

      return eai;
    }
		/// <summary>
    /// This function gets the emails that are similar to the search string
    /// </summary>
    /// <param name="userId">The userid</param>
    /// <param name="groupId">The group Id of the user</param>
    /// <param name="searchString">The similarity string</param>
    /// <returns>Returns a data table</returns>
     public DataTable SearchEmailAddress(int userId, int groupId, string searchString)
    {
      this.SetSPDataAdapter("SrchEmailAddressSP");

      this.AddParameter("@searchString", searchString);
      this.AddParameter("@userId", userId);
      this.AddParameter("@groupId", groupId);

      //Fill the dataset with the request
      DataSet ds = this.Fill();
      // Only the first table of the result is returned.
      return ds.Tables[0];
    }
	}
}
