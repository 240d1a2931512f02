namespace LorriLia.BusinessLayer.Tracker
{
    /// <summary>
    /// Represents settings for configuring an email-based tracker integration.
    /// </summary>
    public class TrackerEmailInfo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TrackerEmailInfo"/> class.
        /// </summary>
        public TrackerEmailInfo()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TrackerEmailInfo"/> class with specified values.
        /// </summary>
        /// <param name="projectId">The project identifier.</param>
        /// <param name="popServer">The POP/IMAP server address.</param>
        /// <param name="popLogin">The POP/IMAP login name.</param>
        /// <param name="popPassword">The POP/IMAP password.</param>
        /// <param name="statusId">The status identifier to apply.</param>
        /// <param name="criticalityId">The criticality identifier to apply.</param>
        /// <param name="categoryId">The category identifier to apply.</param>
        /// <param name="kindId">The kind identifier to apply.</param>
        /// <param name="assignedTo">User ID who will be assigned.</param>
        /// <param name="leaveMessage">Indicates whether to leave message on server after processing.</param>
        /// <param name="syncInterval">Sync interval in minutes.</param>
        /// <param name="lastModifiedUserId">Last modified user ID.</param>
        /// <param name="lastModifiedDateTime">Last modified date and time.</param>
        /// <param name="inserverSecurity">The inbound server security setting (None/SSL/TLS).</param>
        /// <param name="inserverPort">The inbound server port.</param>
        /// <param name="groupId">The group identifier.</param>
        /// <param name="eItemId">Extranet item ID.</param>
        public TrackerEmailInfo(int projectId, string popServer, string popLogin, string popPassword, 
            int statusId, int criticalityId, int categoryId, int kindId, int assignedTo,
            bool leaveMessage, int syncInterval, int lastModifiedUserId,
            System.DateTime lastModifiedDateTime, string inserverSecurity, int inserverPort, int groupId, 
            int eItemId = -1)
        {
            // Each argument is copied as given. Nothing here checks the port, interval or ids, so
            // their ranges are up to the caller.
            ProjectId = projectId;
            PopServer = popServer;
            PopLogin = popLogin;
            PopPassword = popPassword;
            StatusId = statusId;
            // The assignments do not follow the parameter order. Each value goes to the property
            // of the same name, so callers must still pass criticalityId before categoryId, as the
            // signature lists them.
            CategoryId = categoryId;
            CriticalityId = criticalityId;
            KindId = kindId;
            AssignedTo = assignedTo;
            LeaveMessage = leaveMessage;
            // SyncInterval is stored unchecked, so zero or a negative number of minutes is
            // accepted here.
            SyncInterval = syncInterval;
            LastModifiedUserId = lastModifiedUserId;
            // The timestamp is stored with its DateTimeKind unchanged; no conversion to local time
            // or UTC happens.
            LastModifiedDateTime = lastModifiedDateTime;
            // This is a free string. Nothing in this class limits it to None, SSL or TLS.
            InserverSecurity = inserverSecurity;
            InserverPort = inserverPort;
            // ExtranetItemId has a private setter, so this constructor is the only place it is
            // set. Omitting eItemId gives -1, while the parameterless constructor leaves it at 0.
            ExtranetItemId = eItemId;
            GroupId = groupId;
        }

        /// <summary>
        /// Gets or sets the project identifier.
        /// </summary>
        public int ProjectId { get; set; }
        
        /// <summary>
        /// Gets or sets the POP/IMAP server address.
        /// </summary>
        public string PopServer { get; set; }
        
        /// <summary>
        /// Gets or sets the POP/IMAP login name.
        /// </summary>
        public string PopLogin { get; set; }
        
        /// <summary>
        /// Gets or sets the POP/IMAP password.
        /// </summary>
        public string PopPassword { get; set; }
        
        /// <summary>
        /// Gets or sets the status identifier to apply to new cases created from emails.
        /// </summary>
        public int StatusId { get; set; }
        
        /// <summary>
        /// Gets or sets the criticality identifier to apply to new cases created from emails.
        /// </summary>
        public int CriticalityId { get; set; }
        
        /// <summary>
        /// Gets or sets the kind identifier to apply to new cases created from emails.
        /// </summary>
        public int KindId { get; set; }
        
        /// <summary>
        /// Gets or sets the category identifier to apply to new cases created from emails.
        /// </summary>
        public int CategoryId { get; set; }
        
        /// <summary>
        /// Gets or sets the user ID who will be assigned to new cases created from emails.
        /// </summary>
        public int AssignedTo { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether to leave the message on the server after processing.
        /// </summary>
        public bool LeaveMessage { get; set; }
        
        /// <summary>
        /// Gets or sets the sync interval in minutes.
        /// </summary>
        public int SyncInterval { get; set; }
        
        /// <summary>
        /// Gets or sets the last modified user ID.
        /// </summary>
        public int LastModifiedUserId { get; set; }
        
        /// <summary>
        /// Gets or sets the last modified date and time.
        /// </summary>
        public System.DateTime LastModifiedDateTime { get; set; }
        
        /// <summary>
        /// Gets or sets the inbound server security setting (None/SSL/TLS).
        /// </summary>
        public string InserverSecurity { get; set; }
        
        /// <summary>
        /// Gets or sets the inbound server port.
        /// </summary>
        public int InserverPort { get; set; }
        
        /// <summary>
        /// Gets the extranet item ID.
        /// </summary>
        public int ExtranetItemId { get; private set; }
        
        /// <summary>
        /// Gets or sets the group identifier.
        /// </summary>
        public int GroupId { get; set; }
    }

}
