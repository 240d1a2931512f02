using System;

using System.Web;
using System.Diagnostics;
using System.Globalization;
using System.Xml;

namespace LorriLia.Utils
{
	public enum GroupSelection
	{
		None = -1,
		AllGroups = 0,
		CurrentGroup = 1,
		Private = 2,
		CurrentGroupWithoutPrivate = 3,
    }

    public enum GroupType
    {
        Department = 2
        , Organization = 3
        , None = 5
    }
	
	public enum ExceptionType
	{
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
		DBConnectivityError = 3, NonCritical = 1,
		// the other kinds that callers raise
		ACCOUNTING = 100, ADD_ERROR, APPLICATION, APPLICATION_ERROR, App, AppError, Application,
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

	public enum CalendarView
	{
		Daily,
		Weekly,
		Monthly,
		Yearly,
		WorkWeek,
		None
	}

	public enum EventShowAs
	{
		Busy,
		Free,
		OutOfOffice,
		Tentative
	}

	public enum EventType
	{
		None = -1,
		GroupEvent = 1,
		Meeting = 2,
		PersonalEvent = 3,
		TimeOffEvent = 4
	}

    public enum Periodicity
	{
		None,
		Daily,
		Weekly,
		Monthly,
		Yearly
	}
	
	public enum TraceDebugSwitch
	{
		FunctionCall,
		Debug,		
		AssertFail
	}

	public enum PurchaseMethod
	{
		CreditCard,
		PurchaseOrder,
		PayPal,
		PayPalSandBox,
		ExternalPurchase,
		NormalCcPostal, SslCcPostal, EFT, Staff
	}

	public enum DeleteGroupAppType
	{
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
		GroupAddressBook
	}

	public enum ReturnStatus
	{
		Failure = -1,
		Success = 0
	}

    public enum LoginAuthenticationMode
    {
        FormsAnonymous  = 1,
        WindowsAuthenticated = 2,
        LDAPAnonymous = 3
    }
	
	public enum UserType
    {
        None = 0,
        LorriLia = 1,
        CustomerPortal = 2,
        All = 3
    }

    public enum SortByName
    {
        FirstName = 1,
        LastName = 2
    }

    public enum TESortType
    {
        Item = 0,
        Status = 1,
        LastName = 2,
        WeekStarting = 3,
        TotalValue = 4,
        GroupName = 5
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
        All = 8,
        UserDefined = 10,
        // the same folders under the names other callers use
        Inbox = InBox, Draft = Drafts, SentItems = Sent, DeletedItems = Trash,
        Normal = UserDefined, CustomFolder = UserDefined, MyFolders = UserDefined,
    }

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
        WithoutAttachments = 2
    }

    public enum EmailSearchBySize
    {
        DoesntMatter = 0,
        Equals = 1,
        BetweenRange = 2,
        LessThanValue = 3,
        GreaterThanValue = 4
    }

    public enum EmailSearchByTime
    {
        Anytime = 0,
        Yesterday = 1,
        Today = 2,
        InLastSevenDays = 3,
        LastWeek = 4,
        ThisWeek = 5,
    }

	public enum EmailSearchIn
	{
		Subject = 0,
		SubjectAndText = 1
	}

    public enum EmailStatus
    {
        Unknown = 0,
        Unread = 1,
        Read = 2,
        Replied = 3,
        Forwarded = 4,
        RepliedToAll = 5,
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
        OldOneWasRemindMeNewOneRemindEveryBody = 2
    }
	public enum EmailTimestamps
	{
		None = 0,
		Received = 1,
		Sent = 2,
		Replied = 3,
		Forwarded = 4,
		Created = 5
	}

	public enum DocumentStorageType
	{
		Private = 0,
		Group = 1,
		Account = 2
	}

	public enum DocTreeType
	{
        Private = 0,
        Public = 1,
        Both = 2
    }
    
    public enum DocHistoryStatus
    {
        Checkout = 1,
        Checkin = 2,
        UndoCheckout = 3,
        DocumentRename = 4,
        ViewDownload = 5,
        MoveDocument = 6,
        CopyDocument = 7,
        DocumentUpload = 8,
        CheckoutDownload = 9
        
    }
	public enum DocSelectControl
	{
		None = 0,
		CheckBoxInNode = 1,
		CheckBoxInLeaf = 2,
		CheckBoxAll = 3,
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
		GeneralFailure = -1,
		NoPermission = -2,
		NotPresent = -3,
		DifferentInstallation = -4,
		IncorrectServiceType = -5,
		IdDoesNotMatch = -6,
        UnspecifiedError = -7,
        NotImplemented = -8
	}

	public enum OCServiceImportPolicy
	{
		None = 0,				
		LorriLiaOverride = 1,
		ExternalOverride = 2,
		UseInternal = 3
	}
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public enum OCServiceType
	{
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
		OCServiceTimeOffDetail = 46
    }

    public enum AlphabetFilter
    {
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
}
