/*
 * Defines the shared integer codes that the rest of the program passes around for groups, calendar
 * events, e-mail, documents, payments, logins, sorting and the OC service layer; it holds no
 * methods and no state. Many enums give one number several names: a member set to another member's
 * name, such as Default = CurrentGroup, is the same value, so the two compare equal, and which
 * name ToString returns for that value is not fixed. A member with no explicit value takes the
 * previous member's value plus one, so the written order of such names fixes their numbers. Where
 * an enum has no member equal to 0, a default or unset field holds a number with no name.
 */
using System;

using System.Web;
using System.Diagnostics;
using System.Globalization;
using System.Xml;

namespace LorriLia.Utils
{
	/// <summary>
	/// The pages that the new project page names: the projects application (its id,
	/// ApplicationType.Projects) and the project view's overview, which opens first.
	/// </summary>
	public enum LorriLiaPages
	{
		projects = 29,
		/// <summary>
		/// An alias of projects, so the value 29 is both members at once.
		/// </summary>
		projectsOverview = projects
	}

	/// <summary>
	/// None is the only negative member (-1), so an unset GroupSelection holds AllGroups (0), not
	/// None.
	/// </summary>
	public enum GroupSelection
	{
		None = -1,
		AllGroups = 0,
		CurrentGroup = 1,
		Private = 2,
		CurrentGroupWithoutPrivate = 3,
		/// <summary>
		/// All, Any, AllRecords and the other AllGroups aliases are 0, and Current, Default and
		/// MyGroup are 1; the remaining names are their own numbers 4 to 27, so PrivateEvents (21)
		/// and private_item (26) differ from Private (2).
		/// </summary>
		ALL_EVENTS = AllGroups, All = AllGroups, AllGroupEvent = AllGroups, AllRecords = AllGroups, Any = AllGroups, Current = CurrentGroup, Default = CurrentGroup, DefaultGroup = CurrentGroup, ForUser = 4, GroupEvent = 5, GroupMemberEvent = 6, GroupObjects = 7, InSameGroup = 8, ItemsMySelfBelongToInCurrentGroupOnly = 9, Managers = 10, Mine = 11, MyGroup = CurrentGroup, MyGroups = 12, MyRecords = 13, MyTasks = 14, NotApplicable = 15, NotAvailable = 16, NotSpecified = 17, OnlyMyItems = 18, Org = 19, Own = 20, PrivateEvents = 21, Selected = 22, SelectedEvents = 23, ShowCurrentGroupOnly = 24, UnSelected = 25, private_item = 26, unchecked_item = 27
    }

    /// <summary>
    /// No member is 0, 1 or 4, so a default GroupType of 0 matches no name; None is 5, not 0.
    /// </summary>
    public enum GroupType
    {
        Department = 2
        , Organization = 3
        , None = 5,
        Extranet = 6, Professional = 7, VirtualGroup = 8
    }
	
	public enum ExceptionType
	{
		/// <summary>
		/// NoError is 0, so an unset ExceptionType reads as no error.
		/// </summary>
		NoError = 0 ,				
		UnknownError = 1,				
		SystemError = 2,
		ProgramError = 3,
		AssertionError = 4,
		DatabaseError = 5,
		SecurityError = 6,
		ConfigurationError = 7,
		FileSystemError = 8,
		ThirdPartyComponentError = 9,
		/// <summary>
		/// These reuse existing numbers: DBConnectivityError equals ProgramError (3) and
		/// NonCritical equals UnknownError (1), so a test for one name also matches the other.
		/// </summary>
		DBConnectivityError = 3, NonCritical = 1,
		// the other kinds that callers raise
		ACCOUNTING = 100, ADD_ERROR, APPLICATION, APPLICATION_ERROR, App, AppError, Application,
		/// <summary>
		/// Only ACCOUNTING has an explicit value; every later name counts up from 100 in written
		/// order, e.g. ApplicationError is 107, so inserting or removing a name shifts every number
		/// after it.
		/// </summary>
		ApplicationError, Applicational, Authentication, Binder_Incorrect_Schema_or_Template_File, Bug,
		Business_Error, CommanFatal, Common_NotImplemented, ComponentException, CookiesDisable,
		Customized, DALStreamThrough, DATA, DATABASE_EXP, DATA_FORMAT, DATA_OP_ERR, DBDelete, DBError,
		DBErrorExecution, DBException, DBInsert, DBLayer, DBMove, DBQuery, DEBUG, DataBaseError,
		DataBaseException, DataError, DataNotConfigured, DataOperationFailed, Database, DatabaseException,
		DatabaseInteractionError, DatabaseOperationFailed, DatabaseUpdateFailed, DbException,
		DocumentDeletionFailure, DocumentRenaming, E003, EMAIL, EXCEP_PARAMETER,
		EntityIsNotCorrectlyFormed, Error, ExceptionDisplay, ExistedEntity, FALDRequestDataInvalid,
		FailedToSaveRecord, FileAccess, FileAccessAndUpload, FileAvailability, FileCopying,
		FileDeleteOrDirectoryDeleteError, FileDeletion, FileInfoReadError, FileOrDirectoryNotFound,
		FileSystem, FileSystemDelete, FileUpload, FolderDeletionFailure, FolderNotFound, Format,
		Framework, General, GeneralOCException, GetAccountInfoDBException, GlobalException, HackAttempt,
		INTERNAL_ERROR, INVALID_XML_DATA, ImportExportFailed, InputException, InternalError, InvalidData,
		InvalidOperationException, InvalidParameters, InvalidQuery, InvalidQueryString, IsDeleted,
		ItemDoesNotExists, LicenseAccess, Loading, Logic, LorriLiaException, MailSyncFailedFolder,
		MalformedUrl, MissingInformation, Module, NoPermission, NoPermissionException, NotFound,
		NotImplemented, OCAccountDbRead, OCGeneric, OCObjectDeletion, OCSystem, OfficeError, Other,
		OtherException, ParseError, Programming, QueryString, SQLEXCEPTION, SQLException,
		SYSTEM_EXCEPTION, SYS_UNIMPLEMENT, SchemaValidationFailed, SendEmail, ServiceCannotUpdateToOC,
		ServiceDB, SettingsReadDBException, Singleton, SmtpException, SofwareLimitation,
		SomeFieldsMissing, SqlDB, SqlDBUnexpectedNoData, SqlException, SubscriptionDB, System,
		SystemException, ThrowException, TranslatableMessageException, UNAUTHORIZED_ACCESS, UPDATE_ERROR,
		Undefined, Unexpected, Unhandled_Error, Unknown, Update, UserPurgeFailed, UserValidationFailed,
		VALIDATEXML_ERROR, ValidateXML, ValidationError, ValidationFail, WarningLogOnly, WebException,
		WebService, XMLLicenseParse, XmlFileError, XmlValidation
	}

	/// <summary>
	/// No explicit values, so Daily is 0 through None at 5, and a default CalendarView is Daily,
	/// not None.
	/// </summary>
	public enum CalendarView
	{
		Daily,
		Weekly,
		Monthly,
		Yearly,
		WorkWeek,
		None,
		/// <summary>
		/// Day, Week, Month, Year and their View forms alias the first four members; DayView1,
		/// DefaultView, Intraday and WorkView are new values 6 to 9, so WorkView (9) is not
		/// WorkWeek (4).
		/// </summary>
		Day = Daily, DayView = Daily, DayView1 = 6, DefaultView = 7, Intraday = 8, Month = Monthly, MonthView = Monthly, Week = Weekly, WeekView = Weekly, WorkView = 9, Year = Yearly, YearView = Yearly
	}

	public enum EventShowAs
	{
		Busy,
		Free,
		OutOfOffice,
		Tentative,
		/// <summary>
		/// Out is set to 4, one past Tentative (3), so it is a value of its own rather than an
		/// alias of OutOfOffice (2).
		/// </summary>
		Out = 4
	}

	public enum EventType
	{
		/// <summary>
		/// None is -1, so the default value 0 has no name; named types start at 1.
		/// </summary>
		None = -1,
		GroupEvent = 1,
		Meeting = 2,
		PersonalEvent = 3,
		TimeOffEvent = 4,
		/// <summary>
		/// EVENT and Event share 9, MEETING equals Meeting (2) and Timeoff equals TimeOff (17),
		/// while Personal (13) and TimeOff are separate from PersonalEvent (3) and TimeOffEvent
		/// (4).
		/// </summary>
		All = 5, Calls = 6, Declined = 7, Desktop = 8, EVENT = 9, Event = EVENT, Holidays = 10, MEETING = Meeting, MyMeeting = 11, OTHER = 12, Personal = 13, Private = 14, SharedCalendarOnly = 15, System = 16, TimeOff = 17, Timeoff = TimeOff, Undefined = 18, User = 19, blank = 20
	}

    public enum Periodicity
	{
		None,
		Daily,
		Weekly,
		Monthly,
		Yearly,
		/// <summary>
		/// NotRepeating is 5, its own value, so a test for None (0) does not match it; the
		/// capitalised names alias 0 to 4.
		/// </summary>
		DAILY = Daily, MONTHLY = Monthly, NONE = None, NotRepeating = 5, WEEKLY = Weekly, YEARLY = Yearly
	}
	
	public enum TraceDebugSwitch
	{
		FunctionCall,
		Debug,		
		AssertFail
	}

	/// <summary>
	/// Values run 0 to 8 from CreditCard to Staff in written order, so moving one of these nine
	/// names changes the numbers.
	/// </summary>
	public enum PurchaseMethod
	{
		CreditCard,
		PurchaseOrder,
		PayPal,
		PayPalSandBox,
		ExternalPurchase,
		NormalCcPostal, SslCcPostal, EFT, Staff,
		/// <summary>
		/// Free continues at 9; PAYPAL aliases PayPal (2), while PaymentByPurchaseOrder is 10,
		/// apart from PurchaseOrder (1).
		/// </summary>
		Free = 9, PAYPAL = PayPal, PaymentByPurchaseOrder = 10, Stripe = 11
	}

	public enum DeleteGroupAppType
	{
		/// <summary>
		/// Starts at 1 and each plural name counts up, so GroupAddressBook ends at 21 and 0 has no
		/// name.
		/// </summary>
		DepartmentPresent = 1,
		RegisteredUsers,
		UnregisteredUsers,
		Events,
		GroupAlerts,
		Documents,
		DocumentFolders,
		ApplicationDocuments,
		ApplicationDocumentFolders,
		ResourceReservationByUsers,
		Resources,
		GroupBookmarks,
		TrackerProjects,
		Polls,
		PhotoAlbum,
		Announcements,
		Forums,
		Topics,
		Timesheets,
		Expenses,
		GroupAddressBook,
		/// <summary>
		/// The singular names are new values 22 to 42, not aliases of the plurals: Event is 29
		/// while Events is 4, and Topic is 41 while Topics is 18.
		/// </summary>
		AADocFolder = 22, Alert = 23, Announcement = 24, ApplicationDocument = 25, ApplicationDocumentFolder = 26, Bookmark = 27, Department = 28, Event = 29, Expense = 30, Forum = 31, MyDocuent = 32, MyDocumentFolder = 33, Photo = 34, Poll = 35, Project = 36, Registered = 37, ReservedResource = 38, Resource = 39, Timesheet = 40, Topic = 41, Unregistered = 42
	}

	public enum ReturnStatus
	{
		Failure = -1,
		/// <summary>
		/// Success is 0, so an unset ReturnStatus reads as success; every failure name below
		/// aliases -1.
		/// </summary>
		Success = 0,
		/// <summary>
		/// FILENOTFOUND (2) and ITEM_IS_TEMP (3) are the only codes besides -1 and 0, and no member
		/// is 1.
		/// </summary>
		DB_FAIL = Failure, DatabaseOperationSuccessful = Success, DisplaySuccessMessage = Success, ERROR = Failure, FAILED = Failure, FILENOTFOUND = 2, Failed = Failure, ITEM_IS_TEMP = 3, ProcessingError = Failure, SUCCESS = Success, Successful = Success, Unsuccessful = Failure
	}

    public enum LoginAuthenticationMode
    {
        /// <summary>
        /// Numbered from 1 with no 0 member, so a default value names no mode;
        /// WindowsAuthentication (6) is separate from WindowsAuthenticated (2).
        /// </summary>
        FormsAnonymous  = 1,
        WindowsAuthenticated = 2,
        LDAPAnonymous = 3,
        Custom = 4, Integrated = 5, WindowsAuthentication = 6, WindowsBasicRequired = 7, Zalrotor = 8
    }
	
	public enum UserType
    {
        None = 0,
        LorriLia = 1,
        CustomerPortal = 2,
        All = 3,
        /// <summary>
        /// Most aliases fold into LorriLia (1) or, for ExternalUser, ExtranetUser and Provider,
        /// into CustomerPortal (2); USER is 25 while User aliases 1, so the two spellings differ in
        /// value.
        /// </summary>
        ACTIVEUSER = 4, ADMIN = 5, Active = 6, ActiveUser = ACTIVEUSER, ActiveUsers = 7, Actual = 8, Admin = ADMIN, Admins = 9, AllEditableAndLockedUsers = 10, AllUsers = All, Assignable = 11, BA = 12, DbUsers = 13, DesktopUser = LorriLia, EMPLOYEE = LorriLia, Employee = LorriLia, ExternalUser = CustomerPortal, ExtranetUser = CustomerPortal, First = 14, GroupMembers = 15, Internal = LorriLia, InternalUser = LorriLia, Last = 16, Licensed = 17, LorriLiaUser = LorriLia, ManagerOrAdmin = 18, Member = LorriLia, Normal = LorriLia, NormalUser = LorriLia, OC = 19, Provider = CustomerPortal, REAL = 20, Regular = LorriLia, RegularUser = LorriLia, ResourceOnly = 21, Secured = 22, SeniorExecutive = 23, Staff = 24, StandardMember = LorriLia, USER = 25, User = LorriLia, lite = 26
    }

    public enum SortByName
    {
        FirstName = 1,
        LastName = 2,
        /// <summary>
        /// FirstName and LastName variants without a number alias 1 or 2, e.g. LastFirst is 2,
        /// while FirstNameFirst (11) and FirstName_LastName (12) are new values; UserName and
        /// DisplayName alias USER_NAME (21) and DISPLAY_NAME (7). No member is 0.
        /// </summary>
        ASC = 3, Asc = ASC, AscByFName = FirstName, AscFullName = 4, Ascending = 5, ByFirstName = FirstName, ByLastName = LastName, ByUserFirstName = FirstName, Count = 6, DISPLAY_NAME = 7, DisplayName = DISPLAY_NAME, Email = 8, FIRSTNAME = FirstName, FIRSTNAME_ASC = 9, First = FirstName, FirstAndLastName = FirstName, FirstLast = FirstName, FirstLastAscending = 10, FirstLastName = FirstName, FirstNameFirst = 11, FirstNameLastName = FirstName, FirstName_LastName = 12, First_asc = 13, FullAscending = 14, FullName = 15, LASTNAME = LastName, Last = LastName, LastFirst = LastName, LastNameFirst = LastName, LastNameFirstName = LastName, Name = 16, No = 17, NoSort = 18, SortByNameFirst = 19, SortFirstName = FirstName, SortLastName = LastName, SurName = 20, USER_NAME = 21, UserName = USER_NAME, true_ = 22
    }

    public enum TESortType
    {
        /// <summary>
        /// Each member has its own explicit value, 0 to 12 with no gaps and no aliases.
        /// </summary>
        Item = 0,
        Status = 1,
        LastName = 2,
        WeekStarting = 3,
        TotalValue = 4,
        GroupName = 5,
        Amount = 6, Date = 7, HadSummary = 8, Name = 9, Org = 10, StartDate = 11, Submittor = 12
    }

	public enum EmailFolderType
	{
        None = 0,
        InBox = 1,
        Sent = 2,
        Drafts = 3,
        Trash = 4,
        Flagged = 5,
        Junk = 6,
        Archive = 7,
        /// <summary>
        /// 9 has no name; the built-in folders are 0 to 8 and user folders 10.
        /// </summary>
        All = 8,
        UserDefined = 10,
        // the same folders under the names other callers use
        Inbox = InBox, Draft = Drafts, SentItems = Sent, DeletedItems = Trash,
        /// <summary>
        /// Normal, CustomFolder and MyFolders all equal UserDefined (10), so they cannot be told
        /// apart at run time.
        /// </summary>
        Normal = UserDefined, CustomFolder = UserDefined, MyFolders = UserDefined,
    }

    /// <summary>What the add/rename e-mail folder page does (its Mode query value).</summary>
    public enum FolderMode { ADD = 1, RENAME = 2 }

    /// <summary>
    /// The int base is the default underlying type; the levels rise with priority, so Low &lt;
    /// Medium &lt; High holds as numbers.
    /// </summary>
    public enum EmailPriority : int
    {
        None = 0,
        Low = 1,
        Medium = 2,
        High = 3
    }

    public enum EmailAttachmentStatus
    {
        Unkown = 0,
        WithAttachments = 1,
        WithoutAttachments = 2,
        /// <summary>
        /// Unkown (0) is the default; None (6) and NoAttachment (5) are separate from
        /// WithoutAttachments (2), as Attached (3) is from WithAttachments (1).
        /// </summary>
        Attached = 3, HaveAttachment = 4, NoAttachment = 5, None = 6, NotAttached = 7
    }

    public enum EmailSearchBySize
    {
        DoesntMatter = 0,
        Equals = 1,
        BetweenRange = 2,
        LessThanValue = 3,
        GreaterThanValue = 4,
        /// <summary>
        /// The short names are new numbers 5 to 14, so Between (5) does not equal BetweenRange (2)
        /// and IsLessThan (11) does not equal LessThanValue (3).
        /// </summary>
        Between = 5, Equalto = 6, Greater = 7, IsBetween = 8, IsEqualTo = 9, IsGreatarThan = 10, IsLessThan = 11, Less = 12, None = 13, Range = 14
    }

    public enum EmailSearchByTime
    {
        Anytime = 0,
        Yesterday = 1,
        Today = 2,
        InLastSevenDays = 3,
        LastWeek = 4,
        ThisWeek = 5,
        /// <summary>
        /// LastSevenDays (7) is its own value, separate from InLastSevenDays (3).
        /// </summary>
        LastMonth = 6, LastSevenDays = 7
    }

	public enum EmailSearchIn
	{
		Subject = 0,
		SubjectAndText = 1,
		/// <summary>
		/// None is 3, so the default value is Subject, not None.
		/// </summary>
		All = 2, None = 3
	}

    public enum EmailStatus
    {
        Unknown = 0,
        Unread = 1,
        Read = 2,
        Replied = 3,
        Forwarded = 4,
        RepliedToAll = 5,
        /// <summary>
        /// None (8) and RepliedAll (10) are separate from Unknown (0) and RepliedToAll (5).
        /// </summary>
        Failed = 6, New = 7, None = 8, Pending = 9, RepliedAll = 10, Sent = 11, Success = 12
    }
	public enum LastVisited
	{
		OfficeAgent = 0,
		Calendar = 1,
		Reminder = 2,
		BulletinBoard = 3,
		Bookmark = 4,
		Reservations = 5,
		TE = 6,
		Tracker = 7,
		Documents = 8					
	}

    public enum ApplicationReminderUpdateType
    {
        ExactlySame = 0,
        OldOneWasRemindEveryBodyNewOneRemindMe = 1,
        OldOneWasRemindMeNewOneRemindEveryBody = 2,
        /// <summary>
        /// These are new values 3 to 5, not aliases of ExactlySame (0) or the two long names (1 and
        /// 2).
        /// </summary>
        DoNothing = 3, EverybodyToMe = 4, MeToEverybody = 5
    }
	public enum EmailTimestamps
	{
		None = 0,
		Received = 1,
		Sent = 2,
		Replied = 3,
		Forwarded = 4,
		Created = 5,
		Never = 6
	}

	public enum DocumentStorageType
	{
		Private = 0,
		Group = 1,
		Account = 2,
		LOANED = 3, UploadedFile = 4
	}

	public enum DocTreeType
	{
        Private = 0,
        Public = 1,
        Both = 2,
        /// <summary>
        /// The members are plain values, not flags: Both is 2, not Private and Public combined.
        /// </summary>
        MOUNTED = 3
    }
    
    public enum DocHistoryStatus
    {
        /// <summary>
        /// Starts at 1 with no 0 member; RenameDocument (14) differs from DocumentRename (4), and
        /// OpenForDownload (13) from ViewDownload (5).
        /// </summary>
        Checkout = 1,
        Checkin = 2,
        UndoCheckout = 3,
        DocumentRename = 4,
        ViewDownload = 5,
        MoveDocument = 6,
        CopyDocument = 7,
        DocumentUpload = 8,
        CheckoutDownload = 9,
        DocumentDownloaded = 10, Lock = 11, LockDown = 12, OpenForDownload = 13, RenameDocument = 14, Unlock = 15
        
    }
	public enum DocSelectControl
	{
		None = 0,
		CheckBoxInNode = 1,
		CheckBoxInLeaf = 2,
		CheckBoxAll = 3,
		/// <summary>
		/// Radio-button kinds follow the check-box kinds in the same Node, Leaf, All order, so each
		/// radio value is its check-box value plus 3.
		/// </summary>
		RadioButtonInNode = 4,
		RadioButtonInLeaf = 5,
		RadioButtonAll = 6
	}

	public enum DocTreeLeafSortType
	{
		None = 0,
		Name = 1,
		Size = 2,
		Type = 3,
		ModifiedBy = 4,
		ModifiedDate = 5
	}

	public enum DocNodeType
	{
		None = 0,
        Title = 1,
        Folder = 2,
        Document = 3,
        LinkedDocument = 4,
        WebSite = 5
    }

	public enum OCServiceReturnStatus
	{
		Success = 0 ,				
		/// <summary>
		/// Success is 0 and each failure in this first block is negative, -1 to -8.
		/// </summary>
		GeneralFailure = -1,
		NoPermission = -2,
		NotPresent = -3,
		DifferentInstallation = -4,
		IncorrectServiceType = -5,
		IdDoesNotMatch = -6,
        UnspecifiedError = -7,
        NotImplemented = -8,
		/// <summary>
		/// The later codes are positive, so a test for a negative result does not catch AuditFail
		/// (1) or UpdateFailed (15); Unsuccessful is 14 rather than an alias of GeneralFailure, 12
		/// and 13 have no name, and ITEM_LOCKED equals Locked (5) while OnLocked is 11.
		/// </summary>
		AuditFail = 1, CONTACT_ADD_FAIL = 2, Error = GeneralFailure, FAILURE = GeneralFailure, Fail = GeneralFailure, Failed = GeneralFailure, Failure = GeneralFailure, ITEM_NOT_FOUND = NotPresent, Invalid = 3, InvalidReturnStatus = 4, Locked = 5, NOT_FOUND = NotPresent, NOT_SUPPORTED = NotImplemented, NoDataFound = NotPresent, NotExist = NotPresent, OCSERVICE_EXCEPTION = GeneralFailure, OCSERVICE_ID_ERROR = 6, OCSERVICE_OBJECT_NOTFOUND = NotPresent, OCSERVICE_OK = Success, OCSERVICE_SERIALNO_ERROR = 7, OCSERVICE_SID_NULL = 8, OCSERVICE_TYPE_ERROR = 9, OCSERVICE_XML_ERROR = 10, OC_SERVICE_COMPLETE = Success, OC_SERVICE_GENERAL_ERROR = GeneralFailure, OK = Success, OnLocked = 11, STATUS_OK = Success, SUCCESS = Success, Successful = Success, UndefinedError = UnspecifiedError, Unsuccessful = 14, UpdateFailed = 15, WarningNotAuthorized = NoPermission, ITEM_LOCKED = Locked, SYNC_ERROR = 16, SETUP_SUBMIT_ERROR = 17, TEMP_UNAVAILABLE = 18, NO_LONGER_UP_TO_DATE = 19, SERVER_SUBMIT_ERROR = 20, SERVER_ITEM_OLDER = 21
	}

	public enum OCServiceImportPolicy
	{
		None = 0,				
		LorriLiaOverride = 1,
		ExternalOverride = 2,
		UseInternal = 3,
		AlwaysReplaceWithIncoming = 4, EverythingElse = 5, ImportMandated = 6, ImportMapBoth = 7, Merge = 8, Overwrite = 9, ToOlFinal = 10, ToService = 11, Update = 12
	}
    
    /// <summary>
    /// The attribute sets the XML namespace that System.Xml.Serialization gives this type when it
    /// is serialised.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public enum OCServiceType
	{
	    /// <summary>
	    /// None is -1, so 0 has no name and is what an unset value holds.
	    /// </summary>
	    None = -1,
	    OCServiceTrackerBinder = 1,
	    OCServiceTrackerField = 2,
	    OCServiceTrackerFields = 3,
	    OCServiceTrackerCase = 4,
	    OCServiceRole = 5,
	    OCServiceSecurityObject = 6,
	    OCServiceSecurity = 7,
	    OCServiceTask = 8,
	    OCServiceTasks = 9,
	    OCServiceAddressBookEntry = 10,
	    OCServiceMember = 11,
	    OCServiceAddressBook = 12,
	    OCServiceGroup = 13,
	    OCServiceEvent = 14,
	    OCServiceGroupEvents = 15,
	    OCServicePersonalEvents = 16,
	    OCServiceMetaValue = 17,
	    OCServiceContact = 18,
	    OCServiceContacts = 19,
	    OCServiceNote = 20,
        OCMetaHistoryInfo = 21, 
	    /// <summary>
	    /// 22 has no name: OCMetaHistoryInfo is 21 and the count resumes at 23.
	    /// </summary>
	    OCServiceTemplateParentChild = 23,
	    OCServiceAttachment = 24,
	    OCServiceReturnValue = 25,
	    OCServiceDocument = 26,
	    OCServiceTemplateKeyValue = 27,
	    OCServiceCampaign = 28,
	    OCServiceCampaignRecipients = 29,
	    OCServiceSystemInfo = 30,
	    OCServiceAccount = 31,
	    OCServiceProject = 32,
	    OCServiceServiceItem = 33,
	    OCServiceTimesheet = 34,
	    OCServiceTimesheetDetail = 35,
	    OCServiceExpense = 36,
  	    OCServiceExpenseDetail = 37,
        OCServiceExpenseType = 38,
		OCServiceMetaInformation = 39,
		OCServicePayrollCategory = 40,
		OCServiceOpportunity = 41,
		OCServiceAccounting = 42,
        OcServiceNotebook = 43,
        OCServiceCompetitor = 44,
		OCServiceTimeOff = 45,
		OCServiceTimeOffDetail = 46,
	    /// <summary>
	    /// Short names such as Account or Timesheet alias the OC-prefixed members; the rest are new
	    /// values 47 to 122 with 63 and 83 unnamed, so Campiagn (55) is not Campaign (28), and user
	    /// aliases User (117).
	    /// </summary>
	    Account = OCServiceAccount, AccountDialog = 47, AccountingC = 48, AddressBook = OCServiceAddressBook, ApiKey = 49, Attachment = OCServiceAttachment, Binder = 50, BinderCase = 51, CTIssueInformation = 52, Calendar = 53, CalendarEvent = 54, Campaign = OCServiceCampaign, Campiagn = 55, Case = 56, Company = 57, Competitor = OCServiceCompetitor, Contact = OCServiceContact, ContactDetail = 58, Desk = 59, DeskDocument = 60, Document = OCServiceDocument, EXPENSE_DETAIL = OCServiceExpenseDetail, Employee = 61, Event = OCServiceEvent, EventDetail = 62, Events = OCServiceEvent, Expense = OCServiceExpense, ExpenseDetail = OCServiceExpenseDetail, ExpenseDetails = 64, ExpenseType = OCServiceExpenseType, ExpenseTypes = 65, Group = OCServiceGroup, GroupHome = 66, GroupList = 67, GroupMember = 68, GroupUser = 69, Incident = 70, IndexItem = 71, Invalid = 72, Issue = 73, Lead = 74, MailMerge = 75, MailMergeRecepient = 76, Member = OCServiceMember, MetaInformation = OCServiceMetaInformation, NotAvailable = 77, NotDefined = 78, Note = OCServiceNote, NoteBook = OcServiceNotebook, NoteDetail = 79, Notebook = OcServiceNotebook, NotebookPageContent = 80, OC_ADMINISTRATOR_ROLE = 81, OC_CALENDAR_EVENT = 82, OC_CALENDAR_GROUP = OCServiceGroupEvents, OC_EVENT = 84, Opportunity = OCServiceOpportunity, Organization = 85, PayrollCategory = OCServicePayrollCategory, Person = 86, PersonalEventMeetingCalendar = 87, Post = 88, Project = OCServiceProject, ProjectTracker = 89, Promotion = 90, Register = 91, RegisterDialog = 92, Resource = 93, ResourceGroup = 94, ResourceRoom = 95, Rest = 96, RestAccount = 97, RestCampaign = 98, RestOpportunity = 99, ReturnValue = OCServiceReturnValue, Role = OCServiceRole, Roles = 100, ServiceBillingCode = 101, ServiceItem = OCServiceServiceItem, ServiceM = 102, SystemInfo = OCServiceSystemInfo, Task = OCServiceTask, TaskDetail = 103, TaskMetaData = 104, TaskPane = 105, TaskPaneBinder = 106, TaskPaneCaseContent = 107, TaskPaneContact = 108, TaskSubTask = 109, Template = 110, TemplateKeyValue = OCServiceTemplateKeyValue, TemplateParentChild = OCServiceTemplateParentChild, TimeExpenseSystem = 111, TimeOff = OCServiceTimeOff, TimeSheet = OCServiceTimesheet, Timesheet = OCServiceTimesheet, TimesheetDetail = OCServiceTimesheetDetail, TimesheetDetails = 112, Timesheet_Timesheet_Detail = 113, Tracker = 114, TrackerBinder = OCServiceTrackerBinder, TrackerCase = OCServiceTrackerCase, TrackerProject = 115, Unknown = 116, User = 117, UserInfo = 118, UserProfile = 119, UserRole = 120, Users = 121, group = OCServiceGroup, invalide = 122, user = User
    }

    public enum AlphabetFilter
    {
        /// <summary>
        /// All is 0 and each letter's value is its place in the alphabet, A = 1 to Z = 26, e.g. M =
        /// 13.
        /// </summary>
        All = 0,
        A = 1,
        B = 2,
        C = 3,
        D = 4,
        E = 5,
        F = 6,
        G = 7,
        H = 8,
        I = 9,
        J = 10,
        K = 11,
        L = 12,
        M = 13,
        N = 14,
        O = 15,
        P = 16,
        Q = 17,
        R = 18,
        S = 19,
        T = 20,
        U = 21,
        V = 22,
        W = 23,
        X = 24,
        Y = 25,
        Z = 26
    }

    /// <summary>
    /// The objectId forms Constants.GetUploadApplicationPath takes: -2 leaves the object part out.
    /// </summary>
    public enum UploadType
    {
        CommonPartOnly = -2
    }
}
