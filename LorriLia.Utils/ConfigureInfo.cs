using System;
using System.Collections.Generic;


namespace LorriLia.Utils
{
    /// <summary>
    /// This structure is used to store the configuration information in the IHttpSession
    /// information. It contains all the information that is used across all pages.
    /// </summary>
    [Serializable]
    public class ConfigureInfo
    {
        /// <summary>
        /// Null outside a web request and on extranet instances.
        /// </summary>
        public OCResources Ocr { get; } = null;

        public int UserId { get; set; } = Constants.NotAvailable;
        public string EmailAddress { get; set; } = string.Empty;
        public int GroupId { get; set; } = Constants.NotAvailable;

        public ConfigureInfo()
        {
            Ocr = System.Web.HttpContext.Current == null ? null : new OCResources();
            // Only this constructor allocates RoleAccess; the extranet constructor leaves it null.
            RoleAccess = new bool[75];
        }

        public ConfigureInfo(int userId, int orgId, string emailAddress)
        {
            this.UserId = userId;
            this.GroupId = orgId;
            this.EmailAddress = emailAddress;
            // Setting this before use makes every guarded getter throw for this instance.
            this.IsExtranetUser = true;
        }

        public string Dump()
        {
            // Throws for extranet users because of the guarded getters, and throws when either
            // time zone is null.
            return "(Name:" + this.Name + ") (userId:" + this.UserId + ") (EMail:" + this.EmailAddress + ") (groupId:" + this.GroupId + ") (Group Name:" + this.GroupName + ") (User Time Zone:" + this.UserTzInfo.Dump() + ") (Server Time Zone:" + this.ServerTzInfo.Dump() + ") (Theme:" + this.Theme + ") (errFlag:" + this.ErrFlag + ") (isAdmin:" + this.IsAdmin + ")";
        }

        bool isAlreadyEvaluated;

        // Important! Used in register.cs page after login.
        public bool IsExtranetUser { get; set; } = false;
        public bool IsDemoAccount { get; set; }

        private bool isLeftBarMinimized = false;
        public bool IsLeftBarMinimized
        {
            get
            {
                TriggerExtranetException();
                return this.isLeftBarMinimized;
            }
            set { this.isLeftBarMinimized = value; }
        }

        byte[] applications;

        bool isAdmin;

        bool isReadOnly;

        GroupType groupType;

        Dictionary<string, string> experiments;

        /// <summary>
        /// returns the folder specific information
        /// </summary>
        bool[] roleAccess;

        string skin;
        public string Skin
        {
            get
            {
                TriggerExtranetException();
                return this.skin;
            }
            set
            {
                this.skin = value;
            }
        }

        bool isFree = false;
        string bodyStyle;
        public string BodyStyle
        {
            get
            {
                TriggerExtranetException();
                return this.bodyStyle;
            }
            set
            {
                bodyStyle = value;
            }
        }

        string name = string.Empty;
        public string Name
        {
            get
            {
                TriggerExtranetException();
                return this.name;
            }
            set { this.name = value; }
        }

        // Security changed is a date on which permissions were changed
        // Each time a security changed event occurs we write the date to the
        // SecurityChangedDate table.
        // The RoleSetting object which contains a list of Permissions, keeps a record of when it was created
        // in a RoleSettingEditedDateTime.
        // When DoEvaluator is running, we check to see whether the RoleSetting object has to be
        // refreshed by comparing the LastSecurityChanged and the RoleSettingEditedDateTime properties
        // and if the RoleSettingEditedDateTime is less, we know that the RoleSetting object must
        // be refreshed.
        System.DateTime lastSecurityChanged = DateTime.Now;
        public System.DateTime LastSecurityChanged
        {
            get
            {
                TriggerExtranetException();
                return this.lastSecurityChanged;
            }
            set { this.lastSecurityChanged = value; }
        }

        private int accountId = Constants.NotAvailable;
        public int AccountId
        {
            get { return accountId; }
            set { accountId = value; }
        }

        string groupName = string.Empty;
        public string GroupName
        {
            get
            {
                TriggerExtranetException();
                return this.groupName;
            }
            set { this.groupName = value; }
        }

        public GroupType GroupType
        {
            get
            {
                TriggerExtranetException();
                return this.groupType;
            }
            set { this.groupType = value; }
        }

        TimeZoneInfo userTzInfo;
        public TimeZoneInfo UserTzInfo
        {
            get
            {
                TriggerExtranetException();
                return this.userTzInfo;
            }
            set { this.userTzInfo = value; }
        }

        TimeZoneInfo serverTzInfo;
        public TimeZoneInfo ServerTzInfo
        {
            get
            {
                TriggerExtranetException();
                return this.serverTzInfo;
            }
            set
            {
                this.serverTzInfo = value;
            }
        }

        string theme = string.Empty;
        public string Theme
        {
            get
            {
                TriggerExtranetException();
                return this.theme;
            }
            set { this.theme = value; }
        }

        int errFlag;
        /// <summary>
        /// This flag tells us whether to except for cookie invalid or timeout
        /// </summary>
        public int ErrFlag
        {
            get
            {
                TriggerExtranetException();
                return this.errFlag;
            }
            set { this.errFlag = value; }
        }

        public bool[] RoleAccess
        {
            get
            {
                TriggerExtranetException();
                return this.roleAccess;
            }
            set { this.roleAccess = value; }
        }

        public bool IsReadOnly
        {
            get
            {
                TriggerExtranetException();
                return this.isReadOnly;
            }
            set { this.isReadOnly = value; }
        }

        public bool IsAdmin
        {
            get
            {
                TriggerExtranetException();
                return this.isAdmin;
            }
            set { this.isAdmin = value; }
        }

        public byte[] Applications
        {
            get
            {
                TriggerExtranetException();
                return this.applications;
            }
            set { this.applications = value; }
        }

        string regionalSettings = string.Empty;
        public string RegionalSettings
        {
            get
            {
                TriggerExtranetException();
                return regionalSettings;
            }
            set { regionalSettings = value; }
        }

        public bool IsAdminOrCreator(int ownerId)
        {
            return (IsAdmin || UserId == ownerId);
        }

        public bool IsFree
        {
            get
            {
                TriggerExtranetException();
                return this.isFree;
            }
            set { this.isFree = value; }
        }

        int edition = Constants.NotAvailable;
        public int Edition
        {
            get
            {
                // An extranet user may still read Edition once it has been set.
                if (edition == Constants.NotAvailable) TriggerExtranetException();
                return edition;
            }
            set { edition = value; }
        }

        public bool IsAlreadyEvaluated
        {
            get
            {
                TriggerExtranetException();
                return this.isAlreadyEvaluated;
            }
            set
            {
                this.isAlreadyEvaluated = value;
            }
        }

        public bool IsAllowed(AccessFunction af)
        {
            // Throws IndexOutOfRangeException when the function's value is at least the array
            // length, which is 75 from the default constructor.
            object allowedByRole = RoleAccess?[(int)af] ?? false;
            // Being admin grants every function. IsAdmin is read after the RoleAccess lookup, so
            // an extranet user gets the exception from RoleAccess first.
            return (IsAdmin || (bool)allowedByRole);
        }

        public bool IsAllowed(int ownerId, AccessFunction af)
        {
            return (IsAdminOrCreator(ownerId) || IsAllowed(af));
        }

        /// <summary>
        /// we should not be retrieving these properties in the
        /// extranet if the property depends on database retrieval
        /// through IHttpSession.
        /// </summary>
        void TriggerExtranetException()
        {
            // Guards session properties that have no meaning for customer portal users; UserId,
            // EmailAddress, GroupId and AccountId are not guarded.
            if (IsExtranetUser)
            {
                throw new OCException(ExceptionType.AssertionError, "This property is not supported for Customer Portal user");
            }
        }
    }
}
