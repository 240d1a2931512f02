using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Authentication;

using MailKit;
using MailKit.Net.Imap;
using MailKit.Security;

using LorriLia.Utils;

namespace LorriLia.Component.EMail
{
    /// <summary>
    /// One IMAP session with MailKit. The conversation with the server is kept in a session log.
    /// </summary>
    public class OCImap : IDisposable
    {
        private readonly MemoryStream memoryStream;

        public OCImap()
        {
            memoryStream = new MemoryStream();
            ImapClient = new ImapClient(new ProtocolLogger(memoryStream, false));
            Port = 143;
        }

        public OCImap(string host, int port, string logonUser, string logonPassword, bool isSsl, string accessToken)
            : this()
        {
            Host = host;
            Port = port;
            LogonUser = logonUser;
            LogonPassword = logonPassword;
            Ssl = isSsl;
            AccessToken = accessToken;
        }

        public ImapClient ImapClient { get; }
        public string Host { get; set; }
        public int Port { get; set; }
        public string LogonUser { get; set; }
        public string LogonPassword { get; set; }
        public string AccessToken { get; set; }
        public bool Ssl { get; set; }
        public int ConnectTimeout { get; set; } = 60000;
        public string LastErrorText { get; set; }
        public bool IsGmailAuthenticationError { get; private set; }
        public bool IsConnected => ImapClient.IsConnected;
        public bool IsAuthenticated => ImapClient.IsAuthenticated;

        /// <summary>The top folder of the personal namespace.</summary>
        public IMailFolder TopFolder => ImapClient.GetFolder(ImapClient.PersonalNamespaces[0]);

        public OCImapFolder Inbox => new OCImapFolder(ImapClient.Inbox) { FolderType = (int)EmailFolderType.InBox };

        public OCMailConnectResult ConnectFast(bool isAuthenticate)
        {
            return ConnectDetailed(isAuthenticate, false);
        }

        /// <summary>
        /// Connects (SSL from the start when Ssl is set, else STARTTLS when the server offers it)
        /// and, when asked, logs in with the access token (OAuth2) or the password.
        /// </summary>
        public OCMailConnectResult ConnectDetailed(bool isAuthenticate, bool runProbes)
        {
            var options = Ssl ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.StartTlsWhenAvailable;
            var result = new OCMailConnectResult { Protocol = "IMAP", Host = Host, Port = Port, SecureSocketOptions = options.ToString() };
            try
            {
                if (string.IsNullOrWhiteSpace(Host))
                    throw new Exception("IMAP Host is empty.");

                ImapClient.Timeout = ConnectTimeout;
                ImapClient.SslProtocols = SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12;
                if (!ImapClient.IsConnected)
                    ImapClient.Connect(Host, Port, options);
                if (isAuthenticate && !ImapClient.IsAuthenticated)
                    Authenticate();
                result.Success = ImapClient.IsConnected;
            }
            catch (Exception ex)
            {
                string message = ex.Message;
                for (Exception inner = ex.InnerException; inner != null; inner = inner.InnerException)
                    message += " | " + inner.Message;
                LastErrorText = message;
                result.ErrorMessage = message;
            }

            result.IsAuthenticated = ImapClient.IsAuthenticated;
            result.SessionLog = SessionLog();
            return result;
        }

        private void Authenticate()
        {
            try
            {
                if (!string.IsNullOrEmpty(AccessToken))
                    ImapClient.Authenticate(new SaslMechanismOAuth2(LogonUser, AccessToken));
                else
                    ImapClient.Authenticate(LogonUser, LogonPassword);
            }
            catch (Exception exception)
            {
                if (Host.Contains("gmail.com") && exception.Message.Contains("Invalid credentials"))
                    IsGmailAuthenticationError = true;
                throw;
            }
        }

        public bool Disconnect()
        {
            try
            {
                if (ImapClient.IsConnected)
                    ImapClient.Disconnect(true);
            }
            catch (Exception ex)
            {
                LastErrorText = ex.Message;
            }

            return !ImapClient.IsConnected;
        }

        /// <summary>
        /// The folder of the given type; a folder name, when given, is looked up by its full name
        /// instead.
        /// </summary>
        public OCImapFolder GetFolder(EmailFolderType folderType, string folderName = "")
        {
            IMailFolder folder;
            if (!string.IsNullOrEmpty(folderName))
                folder = ImapClient.GetFolder(folderName);
            else if (folderType == EmailFolderType.InBox)
                folder = ImapClient.Inbox;
            else
                folder = ImapClient.GetFolder(Util.GetSpecialFolder(folderType));

            return new OCImapFolder(folder) { FolderType = (int)folderType };
        }

        /// <summary>
        /// Every folder under the personal namespace, each before its subfolders.
        /// </summary>
        public List<OCImapFolder> IMapPersonalFoldersLegacy()
        {
            var folders = new List<OCImapFolder>();
            AddSubfolders(TopFolder, folders);
            return folders;
        }

        private static void AddSubfolders(IMailFolder parent, List<OCImapFolder> folders)
        {
            foreach (IMailFolder folder in parent.GetSubfolders(false))
            {
                folders.Add(new OCImapFolder(folder) { FolderType = (int)Util.GetDbFolderType(folder) });
                if ((folder.Attributes & FolderAttributes.HasChildren) > 0)
                    AddSubfolders(folder, folders);
            }
        }

        public string SessionLog()
        {
            return System.Text.Encoding.UTF8.GetString(memoryStream.ToArray());
        }

        public string SessionLogHtml()
        {
            return OCString.ConvertHtml(SessionLog());
        }

        public void Dispose()
        {
            Disconnect();
            ImapClient.Dispose();
        }
    }

    /// <summary>
    /// A server folder of an IMAP session, with the uid counters that the sync compares.
    /// </summary>
    public class OCImapFolder : OCFolder, IOCFolder
    {
        public OCImapFolder(IMailFolder folder)
        {
            IMailFolder = folder;
            Name = folder.Name;
            FullName = folder.FullName;
            UidValidity = folder.UidValidity;
        }

        public override uint UidNext
        {
            get { return IMailFolder.UidNext?.Id ?? base.UidNext; }
            set { base.UidNext = value; }
        }

        /// <summary>The uids of every message in the folder.</summary>
        public IList<uint> AllUids
        {
            get
            {
                bool wasOpen = IMailFolder.IsOpen;
                if (!wasOpen) Open(FolderAccess.ReadOnly);
                IList<uint> uids = Util.ConvertUniqueIdsList(IMailFolder.Search(MailKit.Search.SearchQuery.All));
                if (!wasOpen) Close();
                return uids;
            }
        }

        public FolderAccess Open(FolderAccess access)
        {
            FolderAccess result = IMailFolder.Open(access);
            UidValidity = IMailFolder.UidValidity;
            return result;
        }

        public void Close()
        {
            if (IMailFolder.IsOpen) IMailFolder.Close(false);
        }

        private const MessageSummaryItems HeaderItems = MessageSummaryItems.UniqueId | MessageSummaryItems.Envelope | MessageSummaryItems.Flags | MessageSummaryItems.BodyStructure;

        /// <summary>Headers of the messages that came after LastUidSeen.</summary>
        public List<MessageHeaderInfo> FetchNewMessageSummaries()
        {
            var range = new UniqueIdRange(new UniqueId(LastUidSeen + 1), UniqueId.MaxValue);
            return Headers(IMailFolder.Fetch(range, HeaderItems));
        }

        public List<MessageHeaderInfo> FetchNewMessageSummaries(IList<UniqueId> uids)
        {
            return uids.Count == 0 ? new List<MessageHeaderInfo>() : Headers(IMailFolder.Fetch(uids, HeaderItems));
        }

        /// <summary>Headers of every message; the folder is opened read-only first when asked.</summary>
        public List<MessageHeaderInfo> FetchFirstTimeSummaries(bool isOpenFolder)
        {
            if (isOpenFolder) Open(FolderAccess.ReadOnly);
            return Headers(IMailFolder.Fetch(0, -1, HeaderItems));
        }

        private List<MessageHeaderInfo> Headers(IList<IMessageSummary> summaries)
        {
            var headers = Util.ConvertHeaders(summaries);
            foreach (var header in headers)
            {
                header.FolderId = FolderId;
                header.FolderType = FolderType;
                if (header.UId > LastUidSeen) LastUidSeen = header.UId;
            }

            return headers;
        }

        public List<OCImapCacheInfo> FetchAllMessagesFlags()
        {
            return Util.ConvertHeaders1(IMailFolder.Fetch(0, -1, MessageSummaryItems.UniqueId | MessageSummaryItems.Flags));
        }

        public void AddFlags(IList<UniqueId> uids, MessageFlags flags, bool silent)
        {
            IMailFolder.AddFlags(uids, flags, silent);
        }

        public void RemoveFlags(IList<UniqueId> uids, MessageFlags flags, bool silent)
        {
            IMailFolder.RemoveFlags(uids, flags, silent);
        }

        /// <summary>Moves the messages and returns their uids in the destination folder.</summary>
        public IList<UniqueId> MoveTo(IList<UniqueId> uids, OCImapFolder destination)
        {
            UniqueIdMap map = IMailFolder.MoveTo(uids, destination.IMailFolder);
            return map.Destination;
        }

        /// <summary>Marks the messages deleted; a permanent delete also expunges them.</summary>
        public void Delete(IList<UniqueId> uids, bool permDelete)
        {
            IMailFolder.AddFlags(uids, MessageFlags.Deleted, true);
            if (permDelete) IMailFolder.Expunge(uids);
        }

        /// <summary>Deletes the folder itself from the server.</summary>
        public void Delete()
        {
            IMailFolder.Delete();
        }

        public void Delete(List<uint> uids, bool permDelete)
        {
            if (!IMailFolder.IsOpen) Open(FolderAccess.ReadWrite);
            Delete(Util.ConvertUidsToUniqueIds(uids), permDelete);
        }

        public OCMailMessage GetMessage(UniqueId uid)
        {
            return new OCMailMessage(IMailFolder.GetMessage(uid));
        }

        public UniqueId? Append(OCMailMessage message)
        {
            return IMailFolder.Append(message.Message);
        }

        public void Rename(IMailFolder parent, string name)
        {
            IMailFolder.Rename(parent, name);
            Name = IMailFolder.Name;
            FullName = IMailFolder.FullName;
        }
    }
}
