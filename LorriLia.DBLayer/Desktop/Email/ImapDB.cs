using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using LorriLia.BusinessLayer.Desktop.Email;
using LorriLia.Utils;
using LorriLia.Component.EMail;

namespace LorriLia.DBLayer.Desktop.Email
{
    /// <summary>
    /// ClassInfo for IMAP DB
    /// </summary>
    public class ImapDB : LorriLiaDB
    {
        /// <summary>
        /// Folder type of a regular IMAP folder
        /// </summary>
        private const int ImapFolderType = 10;

        /// <summary>
        /// Constructor with connection string
        /// </summary>
        /// <param name="connectionString"></param>
        public ImapDB(string connectionString)
            : base(connectionString)
        {
            
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ImapDB()
        {
            
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ma"></param>
        public ImapDB(LorriLiaDB ma)
            : base(ma)
        {
        }

        /// <summary>
        /// Create IMap folder:
        /// </summary>
        /// <param name="name">folder name</param>
        /// <param name="parentFolderId">parent folder Id</param>
        /// <param name="accountId">account Id</param>
        public int CreateFolder(string name, int parentFolderId, int accountId)
        {
            // The full name is the slash-joined path from the root, so a child of "Work" named
            // "Q1" gets "Work/Q1"; -1 as parent id means a top-level folder.
            string fullName = string.Empty;
            var parentInfo = default(OCFolder);
            if (parentFolderId != -1)
            {
                // The parent must already exist in the table: a missing row leaves parentInfo null
                // and reading FullName throws.
                parentInfo = this.GetImapFolderByFolderId(parentFolderId);
                var parentFullname = parentInfo.FullName;
                fullName = parentFullname + "/" + name;
            }
            else
            {
                fullName = name;
            }

            // A new folder starts with zeroed uid state, which GetSecondsTillLastUpdate reads as
            // never synced, so the first sync always runs.
            var folderInfo = new OCFolder()
                {
                    AccountId = accountId,
                    FolderType = ImapFolderType,
                    FullName = fullName,
                    Name = name,
                    ParentId = parentFolderId,
                    UidValidity = 0,
                    UidNext = 0,
                    LastUidSeen = 0,
                };

            // The returned id also lands in folderInfo.FolderId, though folderInfo is local here
            // and callers only see the return value.
            return this.InsertsImapFolder(folderInfo, accountId);
        }

        /// <summary>
        /// Inserts an Imap Folder
        /// </summary>
        /// <param name="folderInfo">folder info</param>
        /// <param name="emailAccountId">Email account Id</param>
        /// <returns>folder Id</returns>
        public int InsertsImapFolder(OCFolder folderInfo, int emailAccountId)
        {
            this.SetSPCommand("InsImapFolderInfoSP");
            this.AddParameter("@EmailAccountId", emailAccountId);
            this.AddParameter("@parentid", folderInfo.ParentId);
            this.AddParameter("@FolderTypeId", folderInfo.FolderType);
            this.AddParameter("@FolderName", folderInfo.Name);
            this.AddParameter("@folderfullName", folderInfo.FullName);
            // The uid fields are uint in OCFolder but the procedure takes int, so a value above
            // int.MaxValue becomes negative in the database; GetFolderFromReader casts it back
            // into the same uint.
            this.AddParameter("@Uidvalidity", (int)folderInfo.UidValidity);
            this.AddParameter("@UidNext", (int)folderInfo.UidNext);
            this.AddParameter("@UidLastSeen", (int)folderInfo.LastUidSeen);
            // The procedure fills @folderId with the new identity value, read back once the
            // command has run.
            this.AddOutputParameter("@folderId", SqlDbType.Int, 8);

            this.ExecuteNonQuery();
            // The cast assumes the procedure always sets the output; a DBNull here throws
            // InvalidCastException.
            var id = (int)this.GetParameterValue("@folderId");

            // The caller's object gets its new id, so a list passed to InsertsImapFolders ends up
            // holding database ids.
            folderInfo.FolderId = id;
            return id;
        }

        /// <summary>
        /// Insert a list of Folders
        /// </summary>
        /// <param name="imapFolderInfos">list of Folder</param>
        /// <param name="emailAccountId">Account Id</param>
        public void InsertsImapFolders(List<OCFolder> imapFolderInfos, int emailAccountId)
        {

            // Folders are inserted in list order, so each parent should come before its children
            // when Util.GetParentId resolves parents from the same list.
            foreach (var imapFolderInfo in imapFolderInfos)
            {
                // Only folders without an id get their parent worked out again; ones that already
                // carry an id keep the ParentId they have.
                if (imapFolderInfo.FolderId == 0)
                {
                    imapFolderInfo.ParentId = Util.GetParentId(imapFolderInfo, imapFolderInfos);
                }

                // A zero folder type means none was set, and such folders are stored as regular
                // folders.
                if (imapFolderInfo.FolderType == 0)
                {
                    imapFolderInfo.FolderType = ImapFolderType;
                }

                // Every call runs on its own with no surrounding transaction, so a failure partway
                // leaves the earlier folders inserted.
                this.InsertsImapFolder(imapFolderInfo, emailAccountId);
            }
        }

        /// <summary>
        /// Gets Imap Folders by Account id
        /// </summary>
        /// <param name="accountId">account Id</param>
        /// <returns>list of folders</returns>
        public List<OCFolder> GetImapFoldersByAccountId(int accountId)
        {
            var folders = default(List<OCFolder>);
            this.SetSPCommand("GetImapFoldersByAccountIdSP");
            this.AddParameter("@emailAccountId", accountId);
            folders = new List<OCFolder>();
            using (var reader = this.ExecuteReader())
            {
                while (reader.Read())
                {
                    var folder = GetFolderFromReader(reader);
                    folders.Add(folder);
                }
            }

            return folders;
        }

        /// <summary>
        /// Gets an Imap Folder by folder Id
        /// </summary>
        /// <param name="folderId">folder Id</param>
        /// <returns>folder</returns>
        public OCFolder GetImapFolderByFolderId(int folderId)
        {
            var folder = default(OCFolder);
            this.SetSPCommand("GetImapFolderByFolderIdSP");
            this.AddParameter("@folderid", folderId);
            using (var reader = this.ExecuteReader())
            {
                // If several rows come back the last one wins; with none, null is returned.
                while (reader.Read())
                {
                    folder = GetFolderFromReader(reader);
                }
            }

            return folder;
        }

        /// <summary>
        /// Gets a IMap Folder Info
        /// </summary>
        /// <param name="foldertype">foldertype</param>
        /// <param name="folderFullName">folder full name</param>
        /// <param name="accountId">account Id</param>
        /// <returns>folder info</returns>
        public OCFolder GetImapFolderByFolderNameAndType(EmailFolderType foldertype, string folderFullName, int accountId)
        {
            var folder = default(OCFolder);
            this.SetSPCommand("GetImapFolderByFolderNameSP");
            this.AddParameter("@accountId", accountId);
            this.AddParameter("@folderType", (int)foldertype);
            this.AddParameter("@folderFullName", folderFullName );
            using (var reader = this.ExecuteReader())
            {
                // Returns null when nothing matches the name, type and account, so callers must
                // check before use.
                while (reader.Read())
                {
                    folder = GetFolderFromReader(reader);
                }
            }

            return folder;
        }

        /// <summary>
        /// Gets Seconds till last update
        /// </summary>
        /// <param name="folderId">folder Id</param>
        /// <returns>seconds</returns>
        public int GetSecondsTillLastUpdate(int folderId)
        {
            // Expects the procedure to return exactly one row; a missing folder makes Rows[0]
            // throw.
            this.SetSPDataAdapter("GetImapSecondsTillLastUpdateSP");
            this.AddParameter("@folderId", folderId);
            var table = this.Fill().Tables[0];
            var secondsTillLastUpdate = Convert.ToInt32(table.Rows[0]["secondsTillLastUpdate"]);
            var uidLastSeen = Convert.ToInt32(table.Rows[0]["lastUidSeen"]);
            // -1 tells the caller to sync right away whatever time has passed; otherwise the raw
            // seconds count is returned.
            if (uidLastSeen == 0) // have never been synced then we definitely want to sync.
                return -1;
            return secondsTillLastUpdate;
        }

        private static OCFolder GetFolderFromReader(SqlDataReader reader)
        {
            // Column names must match what every folder procedure returns, since all folder reads
            // share this mapping.
            var folderId = Convert.ToInt32(reader["folder_id"]);
            var parentId = Convert.ToInt32(reader["parent_id"]);
            var folderTypeId = Convert.ToInt32(reader["folder_type_id"]);
            var folderFullname = Convert.ToString(reader["folder_fullname"]);
            var folderName = Convert.ToString(reader["folder_name"]);
            // A uid above int.MaxValue is stored as a negative int, so the stored int is cast
            // back to uint to recover the original value.
            var uidValidity = unchecked((uint)Convert.ToInt32(reader["uid_validity"]));
            var uidNext = unchecked((uint)Convert.ToInt32(reader["uid_next"]));
            var uidLastSeen = unchecked((uint)Convert.ToInt32(reader["uid_last_seen"]));

            return new OCFolder()
                {
                    FolderId = folderId,
                    ParentId = parentId,
                    FolderType = folderTypeId,
                    FullName = folderFullname,
                    Name = folderName,
                    UidValidity = uidValidity,
                    UidNext = uidNext,
                    LastUidSeen = uidLastSeen,

                };
        }

        /// <summary>
        /// Parent and folder type are not sent, so this only changes names and uid sync state,
        /// never where the folder sits or what kind it is.
        /// </summary>
        public void UpdateEmailFolder(OCFolder folderInfo)
        {
            this.SetSPCommand("UpdImapFoldersByFolderIdSP");
            this.AddParameter("@folderId", folderInfo.FolderId);
            this.AddParameter("@folderName", folderInfo.Name);
            this.AddParameter("@folderFullname", folderInfo.FullName);
            // A uint above int.MaxValue is cast as in InsertsImapFolder, so it is stored negative
            // and GetFolderFromReader casts it back.
            this.AddParameter("@uidValidity", (int)folderInfo.UidValidity);
            this.AddParameter("@uidNext", (int)folderInfo.UidNext);
            this.AddParameter("@uidLastSeen", (int)folderInfo.LastUidSeen);
            this.ExecuteNonQuery();
        }

        /// <summary>
        /// Method to update Email Folders
        /// folderId is the id field in the database
        /// folderName is the name of the folder
        /// folderFullname is full name of the folder
        /// lastUidValidity Email Folder UidValidity.
        /// </summary>
        /// <param name="foldersInfo">The list of status info.</param>

        public void UpdateEmailFolders(List<OCFolder> foldersInfo)
        {
            // All folder updates commit or roll back together, so the stored sync state never
            // mixes old and new values across the batch.
            this.InitTransaction(IsolationLevel.ReadCommitted);
            try
            {

                foreach (var folderInfo in foldersInfo)
                {
                    this.UpdateEmailFolder(folderInfo);
                }

                this.Commit();
            }
            catch (Exception e)
            {
                this.Rollback();
                // The original error stays inside OCException as the inner exception.
                throw new OCException(ExceptionType.DBError, e);
            }
            finally
            {
                // The connection is closed on every path, including after a rollback.
                this.Close();
            }
        }

        /// <summary>
        /// To Delete Imap Folder
        /// </summary>
        /// <param name="folderId">The folder Id</param>
        public void DeleteIMapFolder(int folderId)
        {
            this.SetSPCommand("DelIMapFolderSP");
            this.AddParameter("@folderId", folderId);
            this.ExecuteNonQuery();
        }

        /// <summary>
        /// Method to GetUids.
        /// </summary>
        /// <param name="folderId">
        /// integer value of ids, retrieved from the Folder Table.
        /// </param>
        /// <returns>
        /// Returns the list of unique ids.
        /// </returns>
        public List<uint> GetUids(int folderId)
        {
            this.SetSPCommand("GetImapUidsSP");
            this.AddParameter("@folderId", folderId);

            var uids = new List<uint>();
            using (var reader = this.ExecuteReader())
            {
                while (reader.Read())
                {
                    uids.Add(unchecked((uint)Convert.ToInt32(reader["email_uid"])));
                }
            }

            return uids;
        }

        /// <summary>
        /// To get email by email Id
        /// </summary>
        /// <param name="emailId">email Id</param>
        /// <returns>list of mails</returns>
        public List<EmailInfo> GetEmailByEmailId(int emailId)
        {
            this.SetSPCommand("GetEmailInfoSP");
            this.AddParameter("@emailId", emailId);

            var emails = new List<EmailInfo>();
            using (var reader = this.ExecuteReader())
            {
                while (reader.Read())
                {
                    var emailInfo = new EmailInfo(reader, null);
                    emails.Add(emailInfo);
                }
            }

            return emails;

        }

        /// <summary>
        /// Get Email By Search
        /// </summary>
        /// <param name="searchString">search string</param>
        /// <param name="accountId">Account Id</param>
        /// <param name="session">user session</param>
        /// <returns>list of mails</returns>
        public List<EmailInfo> GetEmailsBySearch(string searchString, int accountId, ConfigureInfo session)
        {
            
            this.SetSPCommand("GetImapEmailsBySearchSP");
            this.AddParameter("@searchString", searchString);
            this.AddParameter("@accountId", accountId);

            var emails = new List<EmailInfo>();
            using (var reader = this.ExecuteReader())
            {
                while (reader.Read())
                {
                    var emailInfo = new EmailInfo(reader, session);
                    emails.Add(emailInfo);
                }
            }

            return emails;

        }

        /// <summary>
        /// Update Email By Starred FLags
        /// </summary>
        /// <param name="emailIds">Email Ids</param>
        /// <param name="isStarred">starred value</param>
        public void UpdateEmailStarredFlags(List<uint> emailIds, bool isStarred)
        {
            try
            {
                // Each flag update runs on its own without a transaction, so an error partway
                // leaves the earlier emails changed.
                foreach (var emailId in emailIds)
                {
                    this.UpdateMailHeaderByStarredFlag((int)emailId, isStarred);
                }
            }
            catch (Exception ex)
            {
                // Rethrowing with only the message loses the original type and stack trace.
                throw new Exception("Error:" + ex.Message);
            }
        }

        /// <summary>
        /// Update Email By Read FLags
        /// </summary>
        /// <param name="emailIds">Email Ids</param>
        /// <param name="isSeen">seen value</param>
        public void UpdateEmailByReadFlags(List<uint> emailIds, bool isSeen)
        {
            try
            {

                foreach (var emailId in emailIds)
                {
                    this.UpdateMailHeaderByReadFlag((int)emailId, isSeen);
                }
            } 
            catch (Exception ex)
            {
                throw new Exception("Error:" + ex.Message);
            }
        }

        /// <summary>
        /// Update Mail Header By ReadFlag
        /// </summary>
        /// <param name="emailId">Email Id</param>
        /// <param name="UpdateFlag">update flag</param>
        public void UpdateMailHeaderByReadFlag(int emailId, bool UpdateFlag)
        {
            // This procedure takes the flag as 1 or 0; passing false clears the read state.
            var flagValue = UpdateFlag ? 1 : 0;           
            this.SetSPCommand("UpdImapEmailByAddReadFlagSP");
            this.AddParameter("@emailId", emailId);
            this.AddParameter("@flagValue", flagValue);
            this.ExecuteNonQuery();
        }

        /// <summary>
        /// Update Mail Header By removing Read Flag
        /// </summary>
        /// <param name="emailId">email Id</param>
        /// <param name="UpdateFlag">update flag</param>
        public void UpdateMailHeaderByRemovingReadFlag(int emailId, bool UpdateFlag)
        {
            var flagValue = UpdateFlag ? 1 : 0;
            this.SetSPCommand("UpdImapEmailByRemovingReadFlagSP");
            this.AddParameter("@emailId", emailId);
            this.AddParameter("@flagValue", flagValue);
            this.ExecuteNonQuery();
        }

        /// <summary>
        /// Update Mail Header By adding Starred Flag
        /// </summary>
        /// <param name="emailId">email Id</param>
        /// <param name="updateFlag">update flag</param>
        public void UpdateMailHeaderByStarredFlag(int emailId, bool updateFlag)
        {
            this.SetSPCommand("UpdImapEmailByAddStarredFlagSP");
            this.AddParameter("@emailId", emailId);
            // The bool goes through as is, while the other flag methods send 1 or 0.
            this.AddParameter("@flagValue", updateFlag);
            this.ExecuteNonQuery();
        }

        /// <summary>
        /// Update Mail Header By removing Starred Flag
        /// </summary>
        /// <param name="emailId">email Id</param>
        /// <param name="updateFlag">update flag</param>
        public void UpdateMailHeaderByRemovingStarredFlag(int emailId, bool updateFlag)
        {
            var flagValue = updateFlag ? 1 : 0;
            this.SetSPCommand("UpdImapEmailByRemovingStarredFlagSP");
            this.AddParameter("@emailId", emailId);
            this.AddParameter("@flagValue", flagValue);
            this.ExecuteNonQuery();
        }

        /// <summary>
        /// Gets list of mails
        /// </summary>
        /// <param name="folderId">folder Id</param>
        /// <param name="session">user session</param>
        /// <returns>list of mails</returns>
        public List<EmailInfo> GetEmails(int folderId, ConfigureInfo session = null)
        {
            this.SetSPCommand("GetImapEmailsByFolderIdSP");
            this.AddParameter("@folderId", folderId);
            // With no session, @userId is added with type Int and size 4 and no value set.
            if (session == null)
            {
                this.AddParameter("@userId", SqlDbType.Int, 4);
            }
            else
            {
                this.AddParameter("@userId", session.UserId);
            }

            var emails = new List<EmailInfo>();
            using (var reader = this.ExecuteReader())
            {
                while (reader.Read())
                {
                    var emailInfo = new EmailInfo(reader,session);
                    emails.Add(emailInfo);
                }
            }

            return emails;
        }

        /// <summary>
        /// To Update Email Header Flags
        /// </summary>
        /// <param name="folderId">Folder Id</param>
        /// <param name="cacheInfo">cache Info</param>
        public void UpdateEmailHeaderFlags(int folderId, OCImapCacheInfo cacheInfo)
        {
            this.SetSPCommand("UpdImapMailHeaderFlagsSP");
            this.AddParameter("@folderId", folderId);
            // The IMAP uid is cast to int to fit the procedure, so uids above int.MaxValue wrap to
            // negative numbers.
            this.AddParameter("@emailUid", (int)cacheInfo.MessageUniqueId);
            this.AddParameter("@isRead", cacheInfo.IsRead);
            this.AddParameter("@isDeleted", cacheInfo.IsDeleted);
            this.AddParameter("@isStarred", cacheInfo.IsStarred);
            this.ExecuteNonQuery();
        }   

        /// <summary>
        /// To Update Emails Header Flags
        /// </summary>
        /// <param name="folderId">folder Id</param>
        /// <param name="cacheInfos">list of cache info</param>
        public void UpdateEmailsHeaderFlags(int folderId, List<OCImapCacheInfo> cacheInfos)
        {
            // Flags from one cache batch are written together, so a failure leaves the folder's
            // stored flags as they were.
            this.InitTransaction(IsolationLevel.ReadCommitted);

            try
            {
                foreach (var cacheInfo in cacheInfos)
                {
                    this.UpdateEmailHeaderFlags(folderId, cacheInfo);
                }

                this.Commit();
            }
            catch (Exception e)
            {
                this.Rollback();
                throw new OCException(ExceptionType.DBError, e);
            }

            // Close runs only on success; when the rollback branch rethrows, this line is skipped.
            this.Close();
        }

        /// <summary>
        /// To Move Messages
        /// </summary>
        /// <param name="folderId">folder Id</param>
        /// <param name="Emails">list of emails</param>
        public void MoveMessages(int folderId, List<uint> Emails)
        {
            string Ids = string.Empty;

            foreach (uint emailId in Emails)
            {
                // Ids are joined as a comma list for the procedure, e.g. 5, 0, 9 gives "5,9"; zero
                // ids are dropped, and ids above int.MaxValue make Convert.ToInt32 throw.
                if (Convert.ToInt32(emailId) > 0) Ids += string.Format("{0},", emailId.ToString());
            }

            this.SetSPCommand("MoveImapEmailsToOtherFoldersSP");
            this.AddParameter("@folderId", folderId);
            // An empty or all-zero list still calls the procedure, passing an empty string.
            this.AddParameter("@emailIds", Ids.TrimEnd(',').Trim());
            this.ExecuteNonQuery();
        }

        /// <summary>
        /// Rename Folder
        /// </summary>
        /// <param name="folderId">folder Id</param>
        /// <param name="folderName">folder name</param>
        /// <returns></returns>
        public bool RenameFolder(int folderId, string folderName)
        {
            var foldrType = GetImapFolderByFolderId(folderId);
            // Special folders carry a different type and are refused; a missing folder gives null,
            // and reading FolderType then throws.
            if (foldrType.FolderType != ImapFolderType)
            {
                throw new Exception("Error: Special Folders cannot be renamed");
            }

            string folderFullname = string.Empty;
            // The full name is rebuilt from the parent's current full name, the same way
            // CreateFolder builds it.
            if (foldrType.ParentId != -1)
            {
                var pInfo = GetImapFolderByFolderId(foldrType.ParentId);
                folderFullname = pInfo.FullName + "/" + folderName;
            }
            else
            {
                folderFullname = folderName;
            }

            this.SetSPCommand("RenameImapFolderSP");
            this.AddParameter("@folderId", folderId);
            this.AddParameter("@name", folderName);
            this.AddParameter("@fullName", folderFullname);
            // The procedure's output value is never read, so this method returns true whenever no
            // exception was thrown.
            this.AddOutputParameter("@output", SqlDbType.Int, 4);
            this.ExecuteNonQuery();
            return true;
        }

        /// <summary>
        /// Get Uid By EmailId.
        /// </summary>
        /// <param name="emailid">
        /// The email id.
        /// </param>
        /// <returns>
        /// Returns the uid by given email id.
        /// </returns>
        public long GetUidByEmailId(uint emailid)
        {
            this.SetSPCommand("GetImapUidsByEmailIdSP");
            this.AddParameter("@emailId", (int)emailid);

            // 0 means no row was found; GetUidsList relies on this to skip ids without a uid.
            long uid = 0;
            using (var reader = this.ExecuteReader())
            {
                while (reader.Read())
                {
                    uid = unchecked((uint)Convert.ToInt32(reader["email_uid"]));
                }
            }

            return uid;
        }

        /// <summary>
        /// Get Uids List By Email Ids.
        /// </summary>
        /// <param name="emailIds">
        /// The email ids.
        /// </param>
        /// <returns>
        /// Returns the list of uids by given email ids.
        /// </returns>
        public List<uint> GetUidsList(List<uint> emailIds)
        {
            var uids = new List<uint>();

            foreach (var emailId in emailIds)
            {
                var uId = this.GetUidByEmailId(emailId);

                // Only uids above zero are kept, so the result can be shorter than the input and
                // no longer line up with it index by index.
                if (uId > 0)
                {
                    uids.Add(Convert.ToUInt32(uId));
                }
            }

            return uids;
        }

        /// <summary>
        ///  Get Emaild Id By UId
        /// </summary>
        /// <param name="uId">
        /// Unique Id
        /// </param>
        /// <returns>
        /// Returns the emailid by given unique id.
        /// </returns>
        public uint GetEmaildIdByUId(uint uId)
        {
            this.SetSPCommand("GetImapEmailIdByUIdSP");
            // The lookup is by uid alone with no folder, so if the same uid exists in several
            // folders the last row read wins.
            this.AddParameter("@uId", (int)uId);

            uint emailId = 0;
            using (var reader = this.ExecuteReader())
            {
                while (reader.Read())
                {
                    emailId = Convert.ToUInt32(reader["email_id"]);
                }
            }

            return emailId;
        }

        /// <summary>
        ///  Get Emaild Ids List By Uids
        /// </summary>
        /// <param name="uIds">
        /// The unique ids.
        /// </param>
        /// <returns>
        /// Returns the list of email ids by given uids.
        /// </returns>
        public List<uint> GetemailIdsList(List<uint> uIds)
        {
            var emailIds = new List<uint>();

            foreach (var uId in uIds)
            {
                var emailId = this.GetEmaildIdByUId(uId);
                // Unlike GetUidsList this keeps zeros for unknown uids, so the output lines up
                // with the input one for one.
                emailIds.Add(emailId);

            }

            return emailIds;
        }

        /// <summary>
        /// To Sort Emails
        /// </summary>
        /// <param name="folderId">folder Id</param>
        /// <param name="sortField">sort field</param>
        /// <param name="sortExpression">sort expression</param>
        /// <param name="isImap">wheater its imap or not</param>
        /// <param name="session">user session</param>
        /// <returns>list of mails</returns>
        public List<EmailInfo> SortEmails(int folderId, string sortField, string sortExpression, bool isImap, ConfigureInfo session)
        {
            this.SetSPCommand("GetEmailsBySortSP");
            this.AddParameter("@folderId", folderId);
            this.AddParameter("@sortField", sortField);
            this.AddParameter("@sortExpression", sortExpression);
            this.AddParameter("@isImap", isImap);
            var emails = new List<EmailInfo>();
            using (var reader = this.ExecuteReader())
            {
                while (reader.Read())
                {
                    var emailInfo = new EmailInfo(reader, session);
                    emails.Add(emailInfo);
                }
            }

            return emails;
        }

        /// <summary>
        /// To Get Local Cache
        /// </summary>
        /// <param name="folderId">folder Id</param>
        /// <returns></returns>
        public List<OCImapCacheInfo> GetLocalCache(int folderId)
        {
            this.SetSPDataAdapter("GetIMapLocalCacheSP");
            this.AddParameter("@folderId", folderId);
            var dt = this.Fill().Tables[0];
            var imapCacheInfo = new List<OCImapCacheInfo>();

            foreach (DataRow row in dt.Rows)
            {
                // Each entry matches what UpdateEmailHeaderFlags writes back, so the flags can be
                // compared with the server's state and stored again.
                var lInfo = new OCImapCacheInfo()
                {
                    MessageUniqueId = unchecked((uint)Convert.ToInt32(row["email_uid"])),
                    IsDeleted = Convert.ToBoolean(row["is_deleted"]),
                    IsRead = Convert.ToBoolean(row["is_read"]),
                    IsStarred = Convert.ToBoolean(row["is_starred"]),
                };

                imapCacheInfo.Add(lInfo);
            }

            return imapCacheInfo;
        }     
    }
}
