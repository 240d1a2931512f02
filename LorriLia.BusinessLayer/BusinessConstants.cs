/*
 * Holds the business layer's shared constants and enumerations, mainly the numbered ObjectType
 * list, along with static helpers that turn those numbers into display names, application types,
 * service types, colours, default permissions, timesheet end dates, password messages, tooltip
 * HTML templates and detail page URLs. Nearly every helper is a switch on one enum. An unlisted
 * value falls back to an empty string, None, White or false, except the application and service
 * conversions and GetEndDate, which throw OCException. GetObjectTypes ties the helpers together by
 * walking ObjectType from 0 up to ObjectTypeSize and filling one DataTable row per number through
 * the name helpers. No mutable state is shared; each call that needs text creates its own
 * OCResources, and a few members read AppSettings when they are called.
 */
using System;
using System.Data;
using LorriLia.Utils;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using LorriLia.BusinessLayer.Metabase;

namespace LorriLia.BusinessLayer
{
    /// <summary>
    ///     Summary description for Constants.
    /// </summary>
    public class BusinessConstants
    {
        /// <summary>
        /// A public const is copied into every calling assembly at compile time. After changing
        /// this or any other const here, the callers must be rebuilt, or they keep using the old
        /// value.
        /// </summary>
        public const string OcBlankEmail = "emailaddress@company.com";
        /// <summary>
        /// The calendar colours are HTML hex strings in #RRGGBB form, so they can go straight into
        /// a style or colour attribute. Like the other consts, their values are fixed into callers
        /// when those callers are compiled.
        /// </summary>
        public const string CalendarBusyColor = "#FF0000";
        public const string CalendarNoneColor = "#CCCCCC";
        public const string CalendarFreeColor = "#FFFFFF";
        public const string CalendarFreeAlternateColor = "#EEEEEE";
        public const string CalendarTentativeColor = "#EFB505";
        public const string CalendarOutOfOfficeColor = "#003399";

        //---- Constant to determine the total security object size for account
        public const int SecurityObjectSize = 6; //---- number of security objects

        #region Enumerations

        /// <summary>
        /// This is a static property rather than a const, so callers read 32000 at run time.
        /// Changing it takes effect without rebuilding them, unlike the const fields above.
        /// </summary>
        public static int SqlNVarCharMaxLimit => 32000;

        /// <summary>
        /// Builds the title from AppSettings on every read, so a change in settings shows on the
        /// next access. For example, signature S, version V, build B, ShowVersionOnTitle on and
        /// company C give "C - S V.B". With the setting off and no company, the result is just "S".
        /// </summary>
        public static string TitleString
        {
            get
            {
                var title = LorriLia.Utils.Constants.productSignature;
                // The version part is added only when ShowVersionOnTitle is true. It starts with a
                // space and puts a dot between version and build number; otherwise nothing is
                // appended.
                title += AppSettings.ShowVersionOnTitle
                    ? " " + LorriLia.Utils.Constants.productVersion + "." + LorriLia.Utils.Constants.productBuildNumber
                    : string.Empty;
                // The company prefix and its " - " separator are used only when RegisteredCompany
                // is neither null nor empty. Otherwise the title is returned without them.
                return string.IsNullOrEmpty(AppSettings.RegisteredCompany)
                    ? title
                    : AppSettings.RegisteredCompany + " - " + title;
            }
        }

        /// <summary>
        /// Several names share one number: Add, ADD, AddNew and New all equal DBInsert (1). A
        /// switch on this enum therefore cannot have case labels for both DBInsert and Add, because
        /// the compiler rejects duplicate case values.
        /// </summary>
        public enum OCServiceCommand
        {
            /// <summary>
            /// Zero is the explicit "no command" value and is also the default of an uninitialised
            /// field of this enum type.
            /// </summary>
            None = 0,
            DBInsert = 1,
            DBUpdate = 2,
            DBDelete = 3,
            /// <summary>
            /// Each alias takes its target's number: the insert names are 1, the update names
            /// (Update, Change, EDIT) are 2 and the delete names are 3. Code comparing commands
            /// sees no difference between them.
            /// </summary>
            Add = DBInsert, ADD = DBInsert, AddNew = DBInsert, New = DBInsert,
            Update = DBUpdate, Change = DBUpdate, EDIT = DBUpdate,
            Delete = DBDelete, DELETE = DBDelete
        }

        /// <summary>
        /// Each member's number is a size limit, read by casting to int. For example,
        /// (int)FieldSize.Description is 255 and (int)FieldSize.LongDescription is 4000; None is 0.
        /// </summary>
        public enum FieldSize
        {
            None = 0,
            Numeric = 4,
            Name = 30,
            Text = 40,
            Description = 255,
            MediumDescription = 2048,
            LongDescription = 4000,
            CommaSeparatedIds = 1024
        }

        /// <summary>
        /// Fixed Security roles
        /// </summary>
        public enum FixedRoles
        {
            /// <summary>
            /// The fixed roles use 0 and negative numbers. NotAvailable is -1, Administrator -2 and
            /// AllMembers -3.
            /// </summary>
            None = 0,
            NotAvailable = -1,
            Administrator = -2,
            AllMembers = -3,
            /// <summary>
            /// SystemAdministrator and Everyone are aliases, equal to -2 and -3, so comparisons
            /// cannot tell them from Administrator and AllMembers.
            /// </summary>
            SystemAdministrator = Administrator, Everyone = AllMembers
        }

        /// <summary>
        /// The levels of objects used for security.
        /// </summary>
        public enum ObjectLevel
        {
            /// <summary>
            /// None is set to -1, so the levels that follow count up from 0: System 0, Group 1,
            /// Role 2, User 3. GetObjectLevelColor gives each of these a colour.
            /// </summary>
            None = -1,
            System,
            Group,
            Role,
            User
        }

        /// <summary>
        /// ReceiveOnly is 0, SendOnly 1 and SendAndReceive 2, with None at -1 below them.
        /// </summary>
        public enum EmailAccountDirection
        {
            None = -1,
            ReceiveOnly = 0,
            SendOnly,
            SendAndReceive,
            /// <summary>
            /// Every alias here equals one of the three base directions; for example, Incoming and
            /// InServer are both 0 and Both is 2. Only Any, at 3, is a separate number.
            /// </summary>
            Incoming = ReceiveOnly, Outgoing = SendOnly, Both = SendAndReceive, IncomingOutgoing = SendAndReceive,
            InServer = ReceiveOnly, OutServer = SendOnly, Sending = SendOnly,
            // Named by the email list and no part defines it: a value of its own.
            Any = 3
        }

        #endregion

        #region LorriLia Object Types

        /// <summary>
        /// Object type for permission of account
        /// add New Object type always add at end so int value does not disturb
        /// </summary>
        public enum ObjectType
        {
            /// <summary>
            /// Members without an explicit value count up by one from the previous member. That
            /// gives Document 0, Task 1, TimeSheet 2, ExpenseReport 3, Event 4, on through Contact
            /// 14, Other 15 and History 16.
            /// </summary>
            None = -1,
            Document,
            Task,
            TimeSheet,
            ExpenseReport,
            Event,
            BBForum,
            BBTopic,
            BBReply,
            Photo,
            TrackerProject,
            TrackerCase,
            Announcement,
            Poll,
            Alert,
            Contact,
            Other,
            History,
            /// <summary>
            /// The forced value of 18 leaves 17 without a name. Email then becomes 19, Note 20,
            /// Campaign 21, Folder 22, Account 23, Opportunity 24 and so on up to ActivityTabForCrm
            /// at 35.
            /// </summary>
            Filter = 18,
            Email,
            Note,
            Campaign,
            Folder,
            Account,
            Opportunity,
            LorriLiaMembers,
            ExtranetMembers,
            AddressBookEntry,
            Projects,
            Reports,
            ContactRole,
            Relation,
            Extranet,
            Invoice,
            Competitor,
            ActivityTabForCrm,
            /// <summary>
            /// The forced value of 37 leaves 36 without a name. Timeoff follows at 38, Shortcut 39,
            /// WebDocument 40, CallLog 41, Monitor 42 and TrackTime 43.
            /// </summary>
            User = 37,
            Timeoff,
            Shortcut,
            WebDocument,
            CallLog,
            Monitor,
            TrackTime,
            /// <summary>
            /// ObjectTypeSize comes out as 44 and is the exclusive upper bound of the loop in
            /// GetObjectTypes. A new listed type placed before it raises the bound and gets a row
            /// in that table.
            /// </summary>
            ObjectTypeSize, // must be last one.
            /// <summary>
            /// The parent type of contacts filed under a subscriber type (contact group); it stands
            /// after ObjectTypeSize, so GetObjectTypes does not list it.
            /// </summary>
            SubscriberType,
            /// <summary>
            /// The recruiting and workflow template objects, after the others.
            /// </summary>
            JobPublicFolder,
            /// <summary>
            /// Counting on from SubscriberType at 45 gives JobPublicFolder 46, JobPrivateFolder 47,
            /// Nominate 48, HrJobPosting 49 and WorkflowTemplate 50.
            /// </summary>
            JobPrivateFolder,
            Nominate,
            HrJobPosting,
            WorkflowTemplate,
            /// <summary>
            /// These continue the count: Group 51, Workdesk 52, DeskDocument 53, IndexItem 54,
            /// InternalOrUntrackedContact 55, LEAD 56 and PROMOTION 57. TEWIZARD then takes 58.
            /// </summary>
            Group, Workdesk, DeskDocument, IndexItem, InternalOrUntrackedContact, LEAD, PROMOTION,
            /// <summary>The timesheet setup wizard's pages (admin pages).</summary>
            TEWIZARD,
            /// <summary>A recruiting candidate (59), a client (60) and a case page (61), which the CRM pages name.</summary>
            Candidate, Client, CasePage,
            /// <summary>Admin pages of an application (62) and of the group (63).</summary>
            ADMINISTRATION, GroupKey,
            /// <summary>A category child of a meta entity (64), which the metabase children list names.</summary>
            Category,
            /// <summary>A meta entity record of any entity (65), which the relationship editor names; the
            /// desktop application settings (66), a guest login (67) and a timed rule (68), which the
            /// history digest names.</summary>
            MetaBase, DesktopAppSettings, GuestLogin, TimedRule,
            /// <summary>The activity stream's types (69 to 85, General/ActivityStream.aspx.cs), which its switches
            /// tell apart from the types above.</summary>
            CustomExport, DocumentShortCut, Portal, Message, Item, Country, TaskList, Currency, Campany, SessionLog,
            OfPortal, AppGere, Settings, CrmWebform, CrmContact, Setting, Mail,
            /// <summary>The opportunity page's children of another version that have no new button and no type
            /// above to stand for them (86 to 91, CRM/Opportunities/Opportunity.aspx.cs).</summary>
            CrmQuote, CrmProduct, CrmOpportunityNote, CrmQuote2, CrmProduct2, CrmNote2,
            // Other names of the types above.
            Undefined = None, NotAvailable = None, AllTypes = None, TE_Timesheet = TimeSheet, TIMESHEET = TimeSheet,
            TE_Expense = ExpenseReport, EXPENSE = ExpenseReport, Calendar = Event, Todo = Task, Album = Photo,
            BinderType = TrackerProject, Tracker = TrackerCase, CONTACT = Contact, Company = Account,
            /// <summary>
            /// CONTACT_GROUP equals SubscriberType (45), which is above ObjectTypeSize. So it never
            /// appears in GetObjectTypes, and every helper here treats it as an unlisted type.
            /// </summary>
            Activity = ActivityTabForCrm, CONTACT_GROUP = SubscriberType,
            Unknown = None, Timesheet = TimeSheet, Expense = ExpenseReport, EVENT = Event, TASK = Task, ACCOUNT = Account,
            Project = Projects, EntityProject = Projects, ProjectCollab = Projects, Binder = TrackerProject, Case = TrackerCase, EntityCase = TrackerCase,
            Invalid = None, Issue = TrackerCase, Cases = TrackerCase, Notes = Note, NOTE = Note, COMPETITOR = Competitor,
            OPPORTUNITY = Opportunity, CrmOpportunity = Opportunity, TimeOff = Timeoff, PROJECT = Projects, DOCUMENT = Document,
            Appointment = Event, Relationship = Relation, Forum = BBForum, Report = Reports, Template = Reports, Call = CallLog,
            IfrmTimesheet = TimeSheet, Incident = TrackerCase, TimeOffIndex = Timeoff, Meetingtask = Task, EntityTask = Task, DesktopTask = Task, OTNote = Note,
            /// <summary>
            /// All the admin names on these lines equal ADMINISTRATION (62), and WIZARD equals
            /// TEWIZARD (58). None of the helpers in this class has a case for either number.
            /// </summary>
            WIZARD = TEWIZARD, ApplicationAdmin = ADMINISTRATION, Application = ADMINISTRATION, LorriLia = ADMINISTRATION, PayrollCategoryManager = ADMINISTRATION, TE_Profiles = ADMINISTRATION,
            Admin_Time_Off = ADMINISTRATION, Administration = ADMINISTRATION, SETUP_DEFAULT = ADMINISTRATION, WEP = ADMINISTRATION,
            General = ADMINISTRATION, Approval_Setting = ADMINISTRATION,
            DocumentShortcut = Shortcut, ProjectIssue = TrackerCase, Customer = Contact,
            enumCase = TrackerCase, enumForumTopic = BBTopic,
            otTracker = TrackerProject, tkProjects = TrackerProject, TrackerConfig = TrackerProject, TS_QUERY = TrackerProject,
            RPTGENERIC = Reports, ALL_OBJECTS = None, CRMContactObject = Contact, CRMOrganizationObject = Account, CRMOpportunityObject = Opportunity,
            /// <summary>
            /// These names point at Contact (14), Opportunity (24) and Account (23), so each takes
            /// the same branch as its target in every helper below.
            /// </summary>
            RESFILEWRITE = Contact, OPPORTUNITYWRITE = Opportunity, COMPANYWRITE = Account,
            IGNORE = None, Unassigned = None, ExpenseInfo = ExpenseReport,
            Employee = User, IssueTracker = TrackerCase,
            /// <summary>
            /// ORGANIZATION and Company both equal Account, and TASK_CALENDAR equals Event.
            /// DailyCallList equals CallLog, so GetApplicationNameFromObjectType returns "Call Log"
            /// for it.
            /// </summary>
            ORGANIZATION = Account, TASK_CALENDAR = Event, RELATIONSHIP = Relation, Relationships = Relation, DailyCallList = CallLog,
            // The web forms of an entity (LorriLia/CRM/Admin/publish.aspx.cs).
            Contact_WebForms = Contact, Opportunity_WebForms = Opportunity, Account_WebForms = Account,
            // The account page's names (CRM/Accounts/Account.aspx.cs) of the children types that the contact
            // page names Relationships and DailyCallList, and of the children without a new button.
            TimesheetRecord = Relation, Timer = CallLog, Assignment = Category, CampaignItem = ContactRole,
            /// <summary>
            /// ObjectFavorite takes Invoice's number (33) and InputAttachment takes Competitor's
            /// (34). The helpers therefore treat them exactly as those types; for example,
            /// GetApplicationNameFromObjectType(ObjectFavorite) returns "Invoices".
            /// </summary>
            ObjectFavorite = Invoice, InputAttachment = Competitor,
            // The opportunity page's names (CRM/Opportunities/Opportunity.aspx.cs) of the children types that
            // the contact page names Appointment, Task, Document, Note, Relationships and DailyCallList.
            CrmAppointment = Event, CrmTask = Task, CrmDocument = Document, CrmNote = Note, CrmContactRelation = ContactRole,
            /// <summary>
            /// StatusHistory equals History (16) and Meeting equals CallLog (41), so the name and
            /// application helpers return the History and Call Log results for them.
            /// </summary>
            RelatedEntity = Relation, StatusHistory = History, Meeting = CallLog
        }

        /// <summary>
        /// determines whether the type is objecttype
        /// </summary>
        /// <param name="ot"></param>
        /// <returns></returns>
        public static bool IsSecurityObjectType(ObjectType ot)
        {
            // The flag starts false, so any type not listed in a true case, including None, its
            // aliases and every number from ObjectTypeSize upward, returns false.
            var isObject = false;

            switch (ot)
            {
                case ObjectType.Document:
                case ObjectType.Task:
                case ObjectType.TimeSheet:
                case ObjectType.ExpenseReport:
                case ObjectType.Event:
                case ObjectType.TrackerProject:
                case ObjectType.TrackerCase:
                case ObjectType.Contact:
                case ObjectType.Campaign:
                case ObjectType.Folder:
                case ObjectType.Account:
                case ObjectType.Opportunity:
                case ObjectType.Projects:
                case ObjectType.Reports:
                case ObjectType.Extranet:
                case ObjectType.Competitor:
                    isObject = true;
                    break;
                // The cases from here to the end of the switch only break, so these types return
                // false, the same result as a type with no case at all.
                case ObjectType.BBForum:
                    break;
                case ObjectType.BBTopic:
                    break;
                case ObjectType.BBReply:
                    break;
                case ObjectType.Photo:
                    break;
                case ObjectType.Announcement:
                    break;
                case ObjectType.Poll:
                    break;
                case ObjectType.Alert:
                    break;
                case ObjectType.LorriLiaMembers:
                    break;
                case ObjectType.ExtranetMembers:
                    break;
                case ObjectType.AddressBookEntry:
                    break;
                case ObjectType.ContactRole:
                    break;
                case ObjectType.Relation:
                    break;
                case ObjectType.Invoice:
                    break;
            }

            return isObject;
        }
        /// <summary>
        /// returns the list of object types
        /// </summary>
        /// <returns></returns>
        public static DataTable GetObjectTypes()
        {
            // The table has four columns: the numeric id, a raw name, the application name and the
            // localised display name. Callers read the columns by these exact names.
            var dataTable = new DataTable();
            // Type.GetType with the full framework type name gives the same types as typeof(int)
            // and typeof(string).
            dataTable.Columns.Add(new DataColumn("OTID", Type.GetType("System.Int32")));
            dataTable.Columns.Add(new DataColumn("OTRawName", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("OTApplication", Type.GetType("System.String")));
            dataTable.Columns.Add(new DataColumn("OTName", Type.GetType("System.String")));

            // The loop walks every number from 0 to 43, including 17 and 36, which have no member
            // name. For those two numbers, both name helpers find no case and write empty strings.
            for (var i = 0; i < (int)ObjectType.ObjectTypeSize; i++)
            {
                var dataRow = dataTable.NewRow();
                dataRow["OTID"] = i;
                // The raw name comes from Framework.Constants.FirstName rather than from ToString
                // on the enum value.
                dataRow["OTRawName"] = Framework.Constants.FirstName((ObjectType)i);
                dataRow["OTApplication"] = GetApplicationNameFromObjectType((ObjectType)i);
                // Each row calls GetObjectNameFromObjectType, which creates its own OCResources,
                // so one table build makes 44 resource objects.
                dataRow["OTName"] = GetObjectNameFromObjectType((ObjectType)i);
                dataTable.Rows.Add(dataRow);
            }

            return dataTable;
        }

        /// <summary>
        /// returns the application name to which the give object type belongs to
        /// </summary>
        /// <param name="ot">ObjectType</param>
        /// <returns>The APplication name to which the object belongs to</returns>
        public static string GetApplicationNameFromObjectType(ObjectType ot)
        {
            // The result starts as an empty string, which is what any type without a case returns.
            // That includes None, LorriLiaMembers, Shortcut, WebDocument, Monitor and TrackTime.
            var app = string.Empty;

            switch (ot)
            {
                case ObjectType.Email:
                    app = "Emails";
                    break;
                case ObjectType.Note:
                    app = "Notes";
                    break;
                case ObjectType.History:
                    app = "History";
                    break;
                case ObjectType.Document:
                // Documents and folders share the "Documents" name, matching the
                // DocumentManagement mapping in GetApplicationTypeFromObjectType.
                case ObjectType.Folder:
                    app = "Documents";
                    break;
                case ObjectType.Task:
                    app = "Tasks";
                    break;
                case ObjectType.TimeSheet:
                    app = "Timesheets";
                    break;
                case ObjectType.Timeoff:
                    app = "Timeoff";
                    break;
                case ObjectType.ExpenseReport:
                    app = "Expense Reports";
                    break;
                case ObjectType.Event:
                    app = "Appointments";
                    break;
                case ObjectType.BBForum:
                    app = "Bulletin Board Forum";
                    break;
                case ObjectType.BBTopic:
                    app = "Bulletin Board Topic";
                    break;
                case ObjectType.BBReply:
                    app = "Bulletin Board Reply";
                    break;
                case ObjectType.Photo:
                    app = "Photo";
                    break;
                case ObjectType.TrackerProject:
                    app = "Tracker Binder";
                    break;
                case ObjectType.TrackerCase:
                    app = "Issues";
                    break;
                case ObjectType.Alert:
                    app = "Alert";
                    break;
                case ObjectType.Announcement:
                    app = "Announcement";
                    break;
                case ObjectType.Poll:
                    app = "Polls";
                    break;
                case ObjectType.Contact:
                    app = "Contacts";
                    break;
                case ObjectType.Filter:
                    app = "Filters";
                    break;
                case ObjectType.Other:
                    app = "Other";
                    break;
                case ObjectType.Campaign:
                    app = "Campaign";
                    break;
                case ObjectType.Account:
                    app = "Accounts";
                    break;
                case ObjectType.Opportunity:
                    app = "Opportunities";
                    break;
                case ObjectType.Projects:
                    app = "Projects";
                    break;
                case ObjectType.Reports:
                    app = "Reports";
                    break;
                case ObjectType.Extranet:
                    app = "Extranet";
                    break;
                case ObjectType.Competitor:
                    app = "Competitor";
                    break;
                // Only User maps to "Users" here. LorriLiaMembers, which
                // GetApplicationTypeFromObjectType sends to the same Member application, gets an
                // empty string.
                case ObjectType.User:
                    app = "Users";
                    break;
                case ObjectType.Invoice:
                    app = "Invoices";
                    break;
                case ObjectType.CallLog:
                    app = "Call Log";
                    break;
            }
            return app;
        }

        /// <summary>
        /// returns the friendly name of the object identified by the corresponding object type
        /// </summary>
        /// <param name="ot">ObjectType</param>
        public static string GetObjectNameFromObjectType(ObjectType ot)
        {
            var objectName = string.Empty;
            // Every name is looked up in OCResources by its English key, so the result follows
            // whatever that lookup returns for the key. A new object per call means nothing is
            // cached between calls.
            OCResources resources = new OCResources();
            switch (ot)
            {
                case ObjectType.Document:
                    objectName = resources["Documents"];
                    break;
                case ObjectType.Task:
                    objectName = resources["Tasks"];
                    break;
                case ObjectType.TimeSheet:
                    objectName = resources["Timesheet"];
                    break;
                case ObjectType.ExpenseReport:
                    objectName = resources["Expense Report"];
                    break;
                case ObjectType.Event:
                    objectName = resources["Events"];
                    break;
                case ObjectType.BBForum:
                    objectName = resources["Bulletin Board Forum"];
                    break;
                case ObjectType.BBTopic:
                    objectName = resources["Bulletin Board Topic"];
                    break;
                case ObjectType.BBReply:
                    objectName = resources["Bulletin Board Reply"];
                    break;
                case ObjectType.Photo:
                    objectName = resources["Photo"];
                    break;
                case ObjectType.TrackerProject:
                    objectName = resources["Tracker Binder"];
                    break;
                case ObjectType.TrackerCase:
                    objectName = resources["Issues"];
                    break;
                case ObjectType.Announcement:
                    objectName = resources["Announcement"];
                    break;
                case ObjectType.Poll:
                    objectName = resources["Poll"];
                    break;
                case ObjectType.Alert:
                    objectName = resources["Alert"];
                    break;
                case ObjectType.Contact:
                    objectName = resources["Contacts"];
                    break;
                case ObjectType.Other:
                    objectName = resources["Other"];
                    break;
                case ObjectType.History:
                    objectName = resources["History"];
                    break;
                case ObjectType.Email:
                    objectName = resources["Emails"];
                    break;
                case ObjectType.Note:
                    objectName = resources["Notes"];
                    break;
                case ObjectType.Filter:
                    objectName = resources["Filter"];
                    break;
                case ObjectType.Campaign:
                    objectName = resources["Campaigns"];
                    break;
                case ObjectType.Folder:
                    objectName = resources["Folder"];
                    break;
                case ObjectType.Account:
                    objectName = resources["Account"];
                    break;
                case ObjectType.Opportunity:
                    objectName = resources["Opportunities"];
                    break;
                case ObjectType.Projects:
                    objectName = resources["Projects"];
                    break;
                case ObjectType.Reports:
                    // Reports is looked up under "RDL Reports", while
                    // GetApplicationNameFromObjectType gives the plain string "Reports" for the
                    // same type.
                    objectName = resources["RDL Reports"];
                    break;
                case ObjectType.ContactRole:
                    objectName = resources["Contact Role"];
                    break;
                case ObjectType.Relation:
                    objectName = resources["Relations"];
                    break;
                case ObjectType.Extranet:
                    objectName = resources["Extranet Items"];
                    break;
                case ObjectType.Invoice:
                    objectName = resources["Invoices"];
                    break;
                case ObjectType.Competitor:
                    objectName = resources["Competitor"];
                    break;
                // ActivityTabForCrm and TrackTime have display names here but no application name
                // in GetApplicationNameFromObjectType. In GetObjectTypes their OTApplication cell
                // is empty while OTName is filled.
                case ObjectType.ActivityTabForCrm:
                    objectName = resources["Activities"];
                    break;
                case ObjectType.CallLog:
                    objectName = resources["Call Log"];
                    break;
                case ObjectType.TrackTime:
                    objectName = resources["Track Time"];
                    break;
            }
            return objectName;
        }

        /// <summary>
        /// gets read, Write, related data and delete access configured as html string
        /// </summary>
        /// <param name="accessRead"></param>
        /// <param name="accessWrite"></param>
        /// <param name="accessAppend"></param>
        /// <param name="accessDelete"></param>
        /// <returns></returns>
        public static string GetHtmlAccessString(bool accessRead, bool accessWrite, bool accessAppend, bool accessDelete)
        {
            // The four parts always come in the order Read, Write, Related Data, Delete, joined by
            // <br/>. For example, (true, false, true, false) gives "Read<br/><span ...>No
            // Write</span><br/>Related Data<br/><span ...>No Delete</span>".
            var access = AccessValue(accessRead, "Read") + "<br/>" + AccessValue(accessWrite, "Write") + "<br/>" +
                         AccessValue(accessAppend, "Related Data") + "<br/>" + AccessValue(accessDelete, "Delete");
            return access;
        }

        /// <summary>
        ///     Get a colored text as per accessstring
        /// </summary>
        /// <param name="isAccess"></param>
        /// <param name="accessString"></param>
        /// <returns></returns>
        private static string AccessValue(bool isAccess, string accessString)
        {
            // A granted right is shown as the bare label. A missing right becomes "No " plus the
            // label inside a red span, so the result is HTML and must be written to the page
            // without encoding.
            return isAccess ? accessString : "<span style=\"color:#FF3333\">No " + accessString + "</span>";
        }

        /// <summary>
        /// returns the default access for an object tye
        /// </summary>
        /// <param name="oType"></param>
        /// <returns></returns>
        public static bool DefaultAccessRead(ObjectType oType)
        {
            // Read is on by default for every type except TimeSheet and ExpenseReport and their
            // aliases, such as TE_Timesheet and EXPENSE.
            switch (oType)
            {
                case ObjectType.TimeSheet:
                case ObjectType.ExpenseReport:
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// The default write, append and delete access are false for every type; the argument does
        /// not change the result.
        /// </summary>
        public static bool DefaultAccessWrite(ObjectType oType)
        {
            return false;
        }

        public static bool DefaultAccessAppend(ObjectType oType)
        {
            return false;
        }

        public static bool DefaultAccessDelete(ObjectType oType)
        {
            return false;
        }

        /// <summary>
        /// Read, write and delete can be enabled for every type. Only append is limited by type,
        /// below.
        /// </summary>
        public static bool EnabledAccessRead(ObjectType oType)
        {
            return true;
        }

        public static bool EnabledAccessWrite(ObjectType oType)
        {
            return true;
        }

        public static bool EnabledAccessAppend(ObjectType oType)
        {
            switch (oType)
            {
                case ObjectType.Document:
                case ObjectType.Task:
                case ObjectType.Extranet:
                    return false;
                default:
                    return true;
            }
        }

        public static bool EnabledAccessDelete(ObjectType oType)
        {
            return true;
        }

        public static Color GetObjectLevelColor(ObjectLevel ol)
        {
            // White is the result for None and for any number that is not one of the four levels.
            var retColor = Color.White;

            switch (ol)
            {
                case ObjectLevel.System:
                    retColor = Color.AliceBlue;
                    break;

                case ObjectLevel.Group:
                    retColor = Color.Lavender;
                    break;

                case ObjectLevel.Role:
                    retColor = Color.PaleTurquoise;
                    break;

                case ObjectLevel.User:
                    retColor = Color.SkyBlue;
                    break;
            }

            return retColor;
        }

        #endregion

        #region Common functionalities

        /// <summary>
        /// Minutes starts at 0, so the units are numbered 0 to 5 in increasing length, ending with
        /// Years at 5.
        /// </summary>
        public enum DurationTypes
        {
            Minutes = 0,
            Hours,
            Days,
            Weeks,
            Months,
            Years
        }





        #region Timesheets

        /// <summary>
        /// Daily is 5, after Monthly at 4, so the numbers do not sort by period length. New members
        /// go at the end so existing numbers keep their meaning.
        /// </summary>
        /// <summary>
        /// A timesheet's KindOfTimesheet: 1 periodic (hours a day), 2 entered by checking in and out
        /// (the new timesheet page sets 1 or 2, the preview reads 2 as in/out).
        /// </summary>
        public enum TimesheetType
        {
            /// <summary>
            /// Periodic is 1 and TimeHub is 2. No member is 0, so a default-initialised value of
            /// this type matches neither.
            /// </summary>
            Periodic = 1,
            TimeHub = 2,
            // The punch clock's names for the two kinds.
            Regular = Periodic, PunchClock = TimeHub
        }

        /// <summary>
        /// None is 0, Weekly 1, BiWeekly 2, SemiMonthly 3, Monthly 4 and Daily 5.
        /// </summary>
        public enum TimesheetPeriod
        {
            None = 0,
            Weekly,
            BiWeekly,
            SemiMonthly,
            Monthly,
            Daily,
            /// <summary>
            /// Biweekly and Semimonthly only change the letter case and share the numbers 2 and 3.
            /// </summary>
            Biweekly = BiWeekly, Semimonthly = SemiMonthly,
            // The period the standard edition keeps the new timesheet page to.
            WeekDaily = Weekly
        }

        /// <summary>
        /// Aliases such as Biweekly and WeekDaily land on their targets' cases, so they get the
        /// same names. Any number outside 0 to 5 returns an empty string.
        /// </summary>
        public static string GetTimesheetPeriodName(TimesheetPeriod tp)
        {
            var periodName = string.Empty;
            OCResources resources = new OCResources();
            switch (tp)
            {
                case TimesheetPeriod.None:
                    periodName = resources["None"];
                    break;
                case TimesheetPeriod.Daily:
                    periodName = resources["Daily"];
                    break;
                case TimesheetPeriod.Weekly:
                    periodName = resources["Weekly"];
                    break;
                case TimesheetPeriod.Monthly:
                    periodName = resources["Monthly"];
                    break;
                case TimesheetPeriod.BiWeekly:
                    periodName = resources["Bi-Weekly"];
                    break;
                case TimesheetPeriod.SemiMonthly:
                    periodName = resources["Semi-Monthly"];
                    break;
            }
            return periodName;
        }

        /// <summary>
        /// The end date is the start date moved forward by one period, and the time of day is kept
        /// for every period except SemiMonthly. Weekly from the 3rd gives the 10th, and BiWeekly
        /// gives the 17th.
        /// </summary>
        public static DateTime GetEndDate(TimesheetPeriod timesheetPeriod, DateTime startDate)
        {
            switch (timesheetPeriod)
            {
                case TimesheetPeriod.Daily:
                    return startDate.AddDays(1);
                case TimesheetPeriod.Weekly:
                    return startDate.AddDays(7);
                case TimesheetPeriod.BiWeekly:
                    return startDate.AddDays(14);
                case TimesheetPeriod.Monthly:
                    // AddMonths keeps the day where it can and otherwise clamps to the last day of
                    // the target month. For example, a start on the 31st followed by a 30-day
                    // month gives the 30th.
                    return startDate.AddMonths(1);
                case TimesheetPeriod.SemiMonthly:
                    // A start on day 1 to 15 ends on the 16th of the same month. A start on day 16
                    // or later ends on the 1st of the next month; for example, the 20th gives the
                    // 1st of the following month. The new DateTime has midnight as its time and an
                    // Unspecified Kind.
                    return startDate.Day <= 15
                        ? new DateTime(startDate.Year, startDate.Month, 16)
                        : new DateTime(startDate.Year, startDate.Month, 1).AddMonths(1);
                default:
                    // None and any undefined number have no period to add, so they throw instead
                    // of returning the start date.
                    throw new OCException(ExceptionType.InvalidParameters);
            }
        }
        #endregion TimeSheet

        #region Expense

        public enum ExpensePaymentType
        {
            /// <summary>
            /// None is -1 and the real methods start at 1: PersonalCashOrCheck 1,
            /// PersonalCreditCard 2, CompanyCreditCard 3. No member is 0.
            /// </summary>
            None = -1,
            PersonalCashOrCheck = 1,
            PersonalCreditCard,
            CompanyCreditCard
        }

        /// <summary>
        /// Only the three payment methods have names. None, 0 and any other number return an empty
        /// string.
        /// </summary>
        public static string ExpensePaymentName(ExpensePaymentType ept)
        {
            var paymentName = string.Empty;
            OCResources resources = new OCResources();
            switch (ept)
            {
                case ExpensePaymentType.PersonalCashOrCheck:
                    paymentName = resources["Personal Cash/Check"];
                    break;
                case ExpensePaymentType.PersonalCreditCard:
                    paymentName = resources["Personal Credit Card"];
                    break;
                case ExpensePaymentType.CompanyCreditCard:
                    paymentName = resources["Company Credit Card"];
                    break;
            }
            return paymentName;
        }

        #endregion Expense

        #region Password Check

        public static string TestPasswordStrength(string currentPassword)
        {
            var retMessage = string.Empty;
            OCResources resources = new OCResources();
            // The setting is read on every call. It holds up to three ';'-separated parts: a
            // minimum length, a minimum count of non-word characters and a regular expression.
            var strength = AppSettings.PasswordStrength;
            // An empty setting turns all checks off and returns an empty string, meaning the
            // password passes.
            if (strength == string.Empty)
            {
                return string.Empty;
            }

            // The split is made on every ';', so a regular expression in the third part cannot
            // contain ';'. Anything after a second ';' is cut into further parts that are never
            // read.
            var strengthArr = strength.Split(";".ToCharArray());

            // The first part is always converted with Convert.ToInt32, so whenever the setting is
            // non-empty it must start with an integer. The password itself must not be null, since
            // its Length is read.
            if (currentPassword.Length < Convert.ToInt32(strengthArr[0]))
            {
                retMessage = retMessage + resources["Error: Password should be have least "] + Convert.ToInt32(strengthArr[0]) + resources[" characters."];
            }

            // The second and third checks run only when their parts exist and are not empty. For
            // example, "8;;" enforces only the length.
            if (strengthArr.Length > 1 && !string.IsNullOrEmpty(strengthArr[1]))
            {
                // Removing every \w character leaves only the non-word characters to be counted.
                // \w covers letters, digits and underscore, so "ab_1!@" counts 2, and the
                // underscore does not count toward the minimum.
                var nonAlphaNumeric = Regex.Replace(currentPassword, @"\w", string.Empty).Length;
                if (nonAlphaNumeric < Convert.ToInt32(strengthArr[1]))
                {
                    // A <br/> goes in front only when an earlier message exists, so the messages
                    // are joined without a leading break.
                    retMessage += retMessage == string.Empty ? string.Empty : "<br/>";
                    retMessage = retMessage + resources["Error: Password should be have least "] + Convert.ToInt32(strengthArr[1]) + resources[" non alphanumeric characters."];
                }
            }

            if (strengthArr.Length > 2 && !string.IsNullOrEmpty(strengthArr[2]))
            {
                // The pattern is built anew on each call and run without anchors. Match succeeds
                // if any part of the password fits, unless the administrator's pattern itself uses
                // ^ and $.
                var regEx = new Regex(strengthArr[2], RegexOptions.None);
                var regExMatch = regEx.Match(currentPassword);
                if (!regExMatch.Success)
                {
                    retMessage += retMessage == string.Empty ? string.Empty : "<br/>";
                    retMessage += resources["Error: Password does not match the regular expression set by the administrator."];
                }
            }
            // The result is empty when every check passes. Otherwise it holds one localised HTML
            // message per failed check, in the order length, non-word count, regex.
            return retMessage;
        }

        #endregion

        #endregion


        /// <summary>
        /// Only eight application types have an object type: ContactManager, AccountManager,
        /// Opportunities, Campaigns, Competitor, Tasks, Tracker and Projects. Tracker maps to
        /// TrackerCase rather than TrackerProject.
        /// </summary>
        public static ObjectType GetObjectTypeFromApplicationType(BusinessLayer.Framework.Constants.ApplicationType applicationType)
        {
            ObjectType objectType;
            switch (applicationType)
            {
                case Framework.Constants.ApplicationType.ContactManager:
                    objectType = ObjectType.Contact;
                    break;
                case Framework.Constants.ApplicationType.AccountManager:
                    objectType = ObjectType.Account;
                    break;
                case Framework.Constants.ApplicationType.Opportunities:
                    objectType = ObjectType.Opportunity;
                    break;
                case Framework.Constants.ApplicationType.Campaigns:
                    objectType = ObjectType.Campaign;
                    break;
                case Framework.Constants.ApplicationType.Competitor:
                    objectType = ObjectType.Competitor;
                    break;
                case Framework.Constants.ApplicationType.Tasks:
                    objectType = ObjectType.Task;
                    break;
                case Framework.Constants.ApplicationType.Tracker:
                    objectType = ObjectType.TrackerCase;
                    break;
                case Framework.Constants.ApplicationType.Projects:
                    objectType = ObjectType.Projects;
                    break;
                default:
                    // Any other application type throws OCException with InvalidParameters and a
                    // message that starts with the type's name.
                    throw new OCException(ExceptionType.InvalidParameters, applicationType + @": Not yet Implemented");
            }
            return objectType;
        }

        public static ObjectType GetObjectTypeFromServiceType(OCServiceType ocServiceType)
        {
            ObjectType objectType;
            switch (ocServiceType)
            {
                // Group events, single events and task services all map to Event, so the object
                // type cannot show which of the three the service was.
                case OCServiceType.OCServiceGroupEvents:
                case OCServiceType.OCServiceEvent:
                case OCServiceType.OCServiceTask:
                    objectType = ObjectType.Event;
                    break;
                // Only OCServiceType.None gives ObjectType.None. Any unlisted service type throws,
                // as below.
                case OCServiceType.None:
                    objectType = ObjectType.None;
                    break;
                case OCServiceType.OCServiceContact:
                    objectType = ObjectType.Contact;
                    break;
                case OCServiceType.OCServiceAccount:
                    objectType = ObjectType.Account;
                    break;
                case OCServiceType.OCServiceOpportunity:
                    objectType = ObjectType.Opportunity;
                    break;
                case OCServiceType.OCServiceCampaign:
                    objectType = ObjectType.Campaign;
                    break;
                case OCServiceType.OCServiceProject:
                    objectType = ObjectType.Projects;
                    break;
                default:
                    throw new OCException(ExceptionType.InvalidParameters, ocServiceType + @": Not yet Implemented");
            }
            return objectType;
        }

        /// <summary>
        /// The reverse of GetObjectTypeFromServiceType covers only the single-service direction.
        /// Event maps back to OCServiceEvent, so OCServiceTask and OCServiceGroupEvents come back
        /// as OCServiceEvent after a round trip. Task and any other unlisted type throw
        /// OCException.
        /// </summary>
        public static OCServiceType GetOCServiceTypeFromObjectType(ObjectType ocServiceType)
        {
            OCServiceType serviceType;
            switch (ocServiceType)
            {
                case ObjectType.Event:
                    serviceType = OCServiceType.OCServiceEvent;
                    break;
                case ObjectType.None:
                    serviceType = OCServiceType.None;
                    break;
                case ObjectType.Contact:
                    serviceType = OCServiceType.OCServiceContact;
                    break;
                case ObjectType.Account:
                    serviceType = OCServiceType.OCServiceAccount;
                    break;
                case ObjectType.Opportunity:
                    serviceType = OCServiceType.OCServiceOpportunity;
                    break;
                case ObjectType.Campaign:
                    serviceType = OCServiceType.OCServiceCampaign;
                    break;
                case ObjectType.Projects:
                    serviceType = OCServiceType.OCServiceProject;
                    break;
                default:
                    throw new OCException(ExceptionType.InvalidParameters, ocServiceType + @": Not yet Implemented");
            }
            return serviceType;
        }

        /// <summary>
        /// gets the application to which the given type belongs to
        /// </summary>
        /// <param name="oType">Object Type</param>
        /// <returns>Application Type</returns>
        public static BusinessLayer.Framework.Constants.ApplicationType GetApplicationTypeFromObjectType(ObjectType oType)
        {
            // None is the result for every type without a case. That includes Reports,
            // ExtranetMembers, ActivityTabForCrm, Shortcut and all numbers from ObjectTypeSize
            // upward.
            var applicationType = BusinessLayer.Framework.Constants.ApplicationType.None;
            switch (oType)
            {
                case ObjectType.Email:
                    applicationType = BusinessLayer.Framework.Constants.ApplicationType.Email;
                    break;
                case ObjectType.Note:
                    applicationType = BusinessLayer.Framework.Constants.ApplicationType.Notes;
                    break;
                case ObjectType.Document:
                case ObjectType.Folder:
                    applicationType = BusinessLayer.Framework.Constants.ApplicationType.DocumentManagement;
                    break;
                case ObjectType.Task:
                    applicationType = BusinessLayer.Framework.Constants.ApplicationType.Tasks;
                    break;
                case ObjectType.TimeSheet:
                    applicationType = BusinessLayer.Framework.Constants.ApplicationType.Timesheet;
                    break;
                case ObjectType.ExpenseReport:
                    applicationType = BusinessLayer.Framework.Constants.ApplicationType.ExpenseReport;
                    break;
                case ObjectType.Event:
                    applicationType = BusinessLayer.Framework.Constants.ApplicationType.Calendar;
                    break;
                case ObjectType.BBForum:
                case ObjectType.BBTopic:
                case ObjectType.BBReply:
                    applicationType = BusinessLayer.Framework.Constants.ApplicationType.BulletinBoard;
                    break;
                case ObjectType.Photo:
                    applicationType = BusinessLayer.Framework.Constants.ApplicationType.Photos;
                    break;
                case ObjectType.TrackerProject:
                case ObjectType.TrackerCase:
                    applicationType = BusinessLayer.Framework.Constants.ApplicationType.Tracker;
                    break;
                case ObjectType.Alert:
                    applicationType = BusinessLayer.Framework.Constants.ApplicationType.Alerts;
                    break;
                case ObjectType.Announcement:
                    applicationType = BusinessLayer.Framework.Constants.ApplicationType.Announcements;
                    break;
                case ObjectType.Poll:
                    applicationType = BusinessLayer.Framework.Constants.ApplicationType.Polls;
                    break;
                case ObjectType.Contact:
                    applicationType = BusinessLayer.Framework.Constants.ApplicationType.ContactManager;
                    break;
                case ObjectType.Campaign:
                    applicationType = BusinessLayer.Framework.Constants.ApplicationType.Campaigns;
                    break;
                case ObjectType.Account:
                    applicationType = BusinessLayer.Framework.Constants.ApplicationType.AccountManager;
                    break;
                case ObjectType.Opportunity:
                    applicationType = BusinessLayer.Framework.Constants.ApplicationType.Opportunities;
                    break;
                case ObjectType.Projects:
                    applicationType = BusinessLayer.Framework.Constants.ApplicationType.Projects;
                    break;
                case ObjectType.Reports:
                    // Reports is listed explicitly, but it gives the same None result as an
                    // unlisted type.
                    applicationType = BusinessLayer.Framework.Constants.ApplicationType.None;
                    break;
                case ObjectType.Competitor:
                    applicationType = BusinessLayer.Framework.Constants.ApplicationType.Competitor;
                    break;
                case ObjectType.Invoice:
                    applicationType = BusinessLayer.Framework.Constants.ApplicationType.Invoices;
                    break;
                case ObjectType.Timeoff:
                    applicationType = BusinessLayer.Framework.Constants.ApplicationType.TimeOff;
                    break;
                // LorriLiaMembers and User share the Member application. ExtranetMembers has no
                // case and returns None.
                case ObjectType.LorriLiaMembers:
                case ObjectType.User:
                    applicationType = BusinessLayer.Framework.Constants.ApplicationType.Member;
                    break;
                case ObjectType.CallLog:
                    applicationType = BusinessLayer.Framework.Constants.ApplicationType.CallLog;
                    break;
                case ObjectType.Monitor:
                    applicationType = BusinessLayer.Framework.Constants.ApplicationType.Monitor;
                    break;
            }
            return applicationType;
        }

        /// <summary>
        /// returns the Edition assigned for the account
        /// </summary>
        /// <param name="edition"></param>
        /// <returns></returns>
        public static string EditionString(int edition)
        {
            // Editions 1, 2 and 3 all read as "Enterprise", 0 is "Standard" and 4 is
            // "Professional". Any other number, including negatives, gives an empty string.
            switch (edition)
            {
                case 0:
                    return "Standard";
                case 1:
                case 2:
                case 3:
                    return "Enterprise";
                case 4:
                    return "Professional";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// designs a html template with the details of the item in the activity view
        /// </summary>
        /// <param name="oType"></param>
        /// <returns></returns>
        public static string GetApplicationTypeActivityDetails(ObjectType oType)
        {
            // Each branch appends one HTML template containing numbered composite-format slots
            // such as {0}. Formatting it with string.Format needs at least as many arguments as
            // the highest slot number plus one, or a FormatException is thrown. Attributes are
            // quoted with single quotes, so only the javascript and float spans need the doubled
            // quotes of the verbatim string.
            var applicationTypeDetails = new StringBuilder();

            switch (oType)
            {
                // Shortcuts and web documents share a template with two slots: {0} is the title
                // and {1} the modified value. It has no open or download link.
                case ObjectType.Shortcut:
                case ObjectType.WebDocument:
                    applicationTypeDetails.AppendLine(@"
                            <div style='text-align: left;'>
                                <h3 style='margin:0;border-bottom:1px solid'>
                                    Document
                                </h3>
                            </div>
                            <table style='width:100%;height:100%;'>
                                <tr>
                                    <td colspan='2'>
                                        <label style='vertical-align:top;font-size:larger;'>{0}</label>
                                    </td>
                                </tr>                                                           
                                <tr>
                                    <td>
                                        <b>Modified</b>: {1}
                                    </td>
                                </tr>
                            </table>
                            <div style='margin:0;border-top:1px solid;padding-top:3px;'>
                                   
                                <span style=""float:right;"">
                                    <a onclick=""javascript:RadTooltipClose();"" href=""javascript:void(0);"">
                                        Close
                                    </a>
                                </span>
                            </div>");
                    break;
                // The document template has five slots. {1} is shown directly before the text
                // "Kb", {2} and {3} are the created and modified values, and {4} goes into the
                // DownLoadClick script call, inside single quotes.
                case ObjectType.Document:
                    applicationTypeDetails.AppendLine(@"
                            <div style='text-align: left;'>
                                <h3 style='margin:0;border-bottom:1px solid'>
                                    Document
                                </h3>
                            </div>
                            <table style='width:100%;height:100%;'>
                                <tr>
                                    <td colspan='2'>
                                        <label style='vertical-align:top;font-size:larger;'>{0}</label>
                                    </td>
                                    <td style='text-align: right' colspan='2'>{1}Kb
                                    </td>
                                </tr>
                                <tr>
                                    <td></td>
                                </tr>
                                <tr>
                                    <td>
                                        <b>Created</b>: {2} 
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <b>Modified</b>: {3}
                                    </td>
                                </tr>
                            </table>
                            <div style='margin:0;border-top:1px solid;padding-top:3px;'>
                                    <a href=""javascript:void(0)"" onclick=""javascript:DownLoadClick('{4}')"">
                                        Download Document
                                    </a>
                                <span style=""float:right;"">
                                    <a onclick=""javascript:RadTooltipClose();"" href=""javascript:void(0);"">
                                        Close
                                    </a>
                                </span>
                            </div>");
                    break;

                // The task template has five slots: title, text, status, due date, and {4}, which
                // is passed to RedirectPage for the "Go to Task" link.
                case ObjectType.Task:
                    applicationTypeDetails.AppendLine(@"
                            <div style='text-align: left;'>
                                <h3 style='margin:0;border-bottom:1px solid'>
                                    Task
                                </h3>
                            </div>
                    <table style='width:100%;height:100%;padding-bottom:3px;'>
                        <tr>
                            <td colspan='2'>
                                <label style='vertical-align:top;font-size:larger;'>{0}
                                </label>
                            </td>
                        </tr>
                        <tr>
                            <td style='padding-left:10px;' colspan='2'>{1}
                            </td>
                        </tr>
                        <tr>
                            <td> Status: {2} 
                            </td>
                            <td style='text-align:right;'>
                                Due Date: {3}
                            </td>
                        </tr>
                    </table>
                    <div style='margin:0;border-top:1px solid;padding-top:3px;'>
                            <a href=""javascript:void(0)"" onclick=""javascript:RedirectPage('{4}')"">
                                Go to Task
                            </a>
                        <span style=""float:right;"">
                            <a onclick=""javascript:RadTooltipClose();"" href=""javascript:void(0);"">
                                Close
                            </a>
                        </span>
                    </div>");
                    break;
                // The timesheet template has four slots: date, hours and created, with {3} as the
                // RedirectPage target.
                case ObjectType.TimeSheet:
                    applicationTypeDetails.AppendLine(@"
                        <div style='text-align: left;'>
                            <h3 style='margin:0;border-bottom:1px solid'>
                                Timesheet
                            </h3>
                        </div>
                        <table>
                            <tr>
                                <td colspan='2'>
                                    <b>Date</b>: 
                                        <label style='vertical-align:top;'>{0}
                                        </label>
                                </td>
                            </tr>
                            <tr>
                                <td colspan='2'>
                                    <b>Hrs</b>: {1}
                                </td>
                            </tr>
                            <tr>
                                <td colspan='2'>
                                    <b>Created</b>: {2}
                                </td>
                            </tr>
                        </table>
                        <div style='margin:0;border-top:1px solid;padding-top:3px;'>
                            <a href=""javascript:void(0)"" onclick=""javascript:RedirectPage('{3}')"">
                                Go to Timesheet
                            </a>
                            <span style=""float:right;"">
                                <a onclick=""javascript:RadTooltipClose();"" href=""javascript:void(0);"">
                                    Close
                                </a>
                            </span>
                        </div>");
                    break;
                // The expense template has four slots: amount, date and created, with {3} as the
                // link target.
                case ObjectType.ExpenseReport:
                    applicationTypeDetails.AppendLine(@"
                            <div style='text-align: left;'>
                                <h3 style='margin:0;border-bottom:1px solid'>
                                    Expense
                                </h3>
                            </div>
                            <table style='width:100%;height:100%;'>
                                <tr>
                                    <td colspan='2'>
                                        <b>Amount</b>: 
                                            <label style='vertical-align:top;'>{0}
                                            </label>
                                    </td>
                                </tr>
                                <tr>
                                    <td colspan='2'>
                                        <b>Date</b>: {1}
                                    </td>
                                </tr>
                                <tr>
                                    <td colspan='2'>
                                        <b>Created</b>: {2}
                                    </td>
                                </tr>
                            </table>
                            <div style='margin:0;border-top:1px solid;padding-top:3px;'>
                                <a href=""javascript:void(0)"" onclick=""javascript:RedirectPage('{3}')"">
                                    Go to Expense
                                </a>
                                <span style=""float:right;"">
                                    <a onclick=""javascript:RadTooltipClose();"" href=""javascript:void(0);"">
                                        Close
                                    </a>
                                </span>
                            </div>");
                    break;

                // The timeoff template has five slots, where {0} and {1} form the "{0} for {1}"
                // heading. It has no "Go to" link, only Close.
                case ObjectType.Timeoff:
                    applicationTypeDetails.AppendLine(@"
                        <div style='text-align: left;'>
                            <h3 style='margin:0;border-bottom:1px solid'>
                                Timeoff (current values in database)
                            </h3>
                        </div>
                        <table style='width:100%;height:100%;'>
                            <tr>
                                <td>
                                    <label style='vertical-align:top;font-size:larger;'>{0} for {1}
                                    </label>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <b>Hrs</b>: {2}
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <b>Date</b>: {3}
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <b>Status</b>: {4}
                                </td>
                            </tr>
                        </table>
                        <div style='margin:0;border-top:1px solid;padding-top:3px;'>
                            <span style=""float:right;"">
                                <a onclick=""javascript:RadTooltipClose();"" href=""javascript:void(0);"">
                                    Close
                                </a>
                            </span>
                        </div>");
                    break;

                // The event template has six slots. {4} is the link target, while {5} is shown in
                // the last table row after {3}, so the arguments are not in display order.
                case ObjectType.Event:
                    applicationTypeDetails.AppendLine(@"
                            <div style='text-align: left;'>
                                <h3 style='margin:0;border-bottom:1px solid'>
                                    Event
                                </h3>
                            </div>
                            <table style='width:100%;height:100%;'>
                                <tr>
                                    <td>
                                        <label style='vertical-align:top;font-size:larger;'>{0}
                                        </label>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <b>Date</b>: {1}
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <b>Duration</b>: {2}
                                    </td>
                                </tr>
                                <tr>
                                    <td>{3}
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        {5}
                                    </td>
                                </tr>
                            </table>
                            <div style='margin:0;border-top:1px solid;padding-top:3px;'>
                                    <a href=""javascript:void(0)"" onclick=""javascript:RedirectPage('{4}')"">
                                        Go to Event
                                    </a>
                                <span style=""float:right;"">
                                    <a onclick=""javascript:RadTooltipClose();"" href=""javascript:void(0);"">
                                        Close
                                    </a>
                                </span>
                            </div>");
                    break;

                // The binder template has six slots: name, owner, items count, last updated and
                // created, with {5} as the link target.
                case ObjectType.TrackerProject:
                    applicationTypeDetails.AppendLine(@"
                            <div style='text-align: left;'>
                                <h3 style='margin:0;border-bottom:1px solid'>
                                    Binder
                                </h3>
                            </div>
                            <table style='width:100%;height:100%;'>
                                <tr>
                                    <td>
                                        <b>Name</b>: 
                                        <label style='vertical-align:top;'>{0}
                                        </label>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <b>Owner</b>: {1}
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <b>Items count</b>: {2}
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <b>Last updated</b>: {3}
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <b>Created</b>: {4}
                                    </td>
                                </tr>
                            </table>
                            <div style='margin:0;border-top:1px solid;padding-top:3px;'>
                                <a href=""javascript:void(0)"" onclick=""javascript:RedirectPage('{5}')"">
                                    Go to Binder
                                </a>
                                <span style=""float:right;"">
                                    <a onclick=""javascript:RadTooltipClose();"" href=""javascript:void(0);"">
                                        Close
                                    </a>
                                </span>
                            </div>");
                    break;

                // The issue template has four slots: title, status and created, with {3} as the
                // link target.
                case ObjectType.TrackerCase:
                    applicationTypeDetails.AppendLine(@"
                            <div style='text-align: left;'>
                                <h3 style='margin:0;border-bottom:1px solid'>
                                    Issue
                                </h3>
                            </div>
                            <table style='width:100%;height:100%;'>
                                <tr>
                                    <td>
                                        <label style='vertical-align:top;font-size:larger;'>{0}</label>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <b>Status</b>: {1}
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <b>Created</b>: {2}
                                    </td>
                                </tr>
                            </table>
                            <div style='margin:0;border-top:1px solid;padding-top:3px;'>
                                    <a href=""javascript:void(0)"" onclick=""javascript:RedirectPage('{3}')"">
                                        Go to Issue
                                    </a>
                                    <span style=""float:right;"">
                                        <a onclick=""javascript:RadTooltipClose();"" href=""javascript:void(0);"">
                                            Close
                                    </a>
                                </span>
                            </div>");
                    break;

                // The contact template has six slots. {4} is put into an img src shown at 100 by
                // 100 pixels, and {5} is the link target.
                case ObjectType.Contact:
                    applicationTypeDetails.AppendLine(@"
                        <div style='text-align: left;'>
                            <h3 style='margin:0;border-bottom:1px solid'>
                                Contact
                            </h3>
                        </div>
                        <table style='width:100%;height:100%;'>
                            <tr>
                                <td>
                                    <table>
                                        <tr>
                                            <td>
                                                <label style='vertical-align:top;font-size:larger;'>{0}
                                                </label>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style='padding-left:10px'>{1}
                                            </td>

                                        </tr>
                                        <tr>
                                            <td>
                                                {2}
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <span class='activities_tooltipTextwrapping'>{3}
                                                </span>
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                                <td>
                                    <img src='{4}' alt='contact image' style='width:100px;height:100px;'/>
                                </td>
                            </tr>
                        </table>
                        <div style='margin:0;border-top:1px solid;padding-top:3px;'>
                            <a href=""javascript:void(0)"" onclick=""javascript:RedirectPage('{5}')"">
                                Go to Contact
                            </a>
                            <span style=""float:right;"">
                                <a onclick=""javascript:RadTooltipClose();"" href=""javascript:void(0)"">
                                    Close
                                </a>
                            </span>
                        </div>");
                    break;

                // The note template has five slots: title, text, created and notebook, with {4} as
                // the link target.
                case ObjectType.Note:
                    applicationTypeDetails.AppendLine(@"
                        <div style='text-align: left;'>
                            <h3 style='margin:0;border-bottom:1px solid'>
                                Note
                            </h3>
                        </div>
                        <table>
                            <tr>
                                <td>
                                    <label style='vertical-align:top;font-size:larger;'>{0}
                                    </label>
                                </td>
                            </tr>
                            <tr>
                                <td style='padding-left:10px'>{1}
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <b>Created</b>: {2}
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <b>Notebook</b>: {3}
                                </td>
                            </tr>
                        </table>
                        <div style='margin:0;border-top:1px solid;padding-top:3px;'>
                                <a href=""javascript:void(0)"" onclick=""javascript:RedirectPage('{4}')"">
                                    Go to Note
                                </a>
                            <span style=""float:right;"">
                                <a onclick=""javascript:RadTooltipClose();"" href=""javascript:void(0);"">
                                    Close
                                </a>
                            </span>
                        </div>");
                    break;

                // The campaign template has five slots: name, expected revenue, budget cost and
                // end date, with {4} as the link target.
                case ObjectType.Campaign:
                    applicationTypeDetails.AppendLine(@"
                            <div style='text-align: left;'>
                                <h3 style='margin:0;border-bottom:1px solid'>
                                    Campaign
                                </h3>
                            </div>
                            <table style='width:100%;height:100%;'>
                                <tr>
                                    <td>
                                        <label style='vertical-align:top;font-size:larger;'>{0}
                                        </label>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <b>Expected Revenue</b> :{1}
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <b>Budget Cost</b>: {2}
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <b>End Date</b>: {3}
                                    </td>
                                </tr>
                            </table>
                            <div style='margin:0;border-top:1px solid;padding-top:3px;'>
                                <a href=""javascript:void(0)"" onclick=""javascript:RedirectPage('{4}')"">
                                    Go to Campaign
                                </a>
                                <span style=""float:right;"">
                                    <a onclick=""javascript:RadTooltipClose();"" href=""javascript:void(0);"">
                                        Close
                                    </a>
                                </span>
                            </div>");
                    break;

                // The account template has five slots: name, website, email and phone, with {4} as
                // the link target.
                case ObjectType.Account:
                    applicationTypeDetails.AppendLine(@"
                            <div style='text-align: left;'>
                                <h3 style='margin:0;border-bottom:1px solid'>
                                    Account
                                </h3>
                            </div>
                            <table style='width:100%;height:100%;'>
                                <tr>
                                    <td>
                                        <label style='vertical-align:top;font-size:larger;'>{0}
                                        </label>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <b>Website</b>: {1}
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <b>Email</b>: {2}
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <b>Phone</b>: {3}
                                    </td>
                                </tr>
                            </table>
                            <div style='margin:0;border-top:1px solid;padding-top:3px;'>
                                <a href=""javascript:void(0)"" onclick=""javascript:RedirectPage('{4}')"">
                                    Go to Account
                                </a>
                                <span style=""float:right;"">
                            <a onclick=""javascript:RadTooltipClose();"" href=""javascript:void(0);"">
                                Close
                            </a>
                        </span>
                    </div>");
                    break;

                // The opportunity template has five slots: name, estimated revenue, estimated
                // close date and modified date, with {4} as the link target.
                case ObjectType.Opportunity:
                    applicationTypeDetails.AppendLine(@"
                            <div style='text-align: left;'>
                                <h3 style='margin:0;border-bottom:1px solid'>
                                    Opportunity
                                </h3>
                            </div>
                            <table style='width:100%;height:100%;'>
                                <tr>
                                    <td>
                                        <label style='vertical-align:top;font-size:larger;'>{0}
                                        </label>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <b>Estimated Revenue</b>: {1}
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <b>Estimated Close Date</b>: {2}
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <b>Modified Date</b>: {3}
                                    </td>
                                </tr>
                            </table>
                            <div style='margin:0;border-top:1px solid;padding-top:3px;'>
                                    <a href=""javascript:void(0)"" onclick=""javascript:RedirectPage('{4}')"">
                                        Go to Opportunity
                                    </a>
                                    <span style=""float:right;"">
                                    <a onclick=""javascript:RadTooltipClose();"" href=""javascript:void(0);"">
                                        Close
                                    </a>
                                </span>
                            </div>");
                    break;

                // The project template has five slots: name, manager, start date and end date,
                // with {4} as the link target.
                case ObjectType.Projects:
                    applicationTypeDetails.AppendLine(@"
                            <div style='text-align: left;'>
                                <h3 style='margin:0;border-bottom:1px solid'>
                                    Projects
                                </h3>
                            </div>
                            <table style='width:100%;height:100%;'>
                                <tr>
                                    <td>
                                        <label style='vertical-align:top;font-size:larger;'>{0}
                                        </label>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <b>Manager</b>: {1}
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <b>Start Date</b>: {2}
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <b>End Date</b>: {3}
                                    </td>
                                </tr>
                            </table>
                            <div style='margin:0;border-top:1px solid;padding-top:3px;'>
                                <a href=""javascript:void(0)"" onclick=""javascript:RedirectPage('{4}')"">
                                    Go to Project
                                </a>
                                <span style=""float:right;"">
                                    <a onclick=""javascript:RadTooltipClose();"" href=""javascript:void(0);"">
                                        Close
                                    </a>
                                </span>
                            </div>");
                    break;

                // The invoice template has five slots: account name, total, date and status, with
                // {4} as the link target.
                case ObjectType.Invoice:
                    applicationTypeDetails.AppendLine(@"
                            <div style='text-align: left;'>
                                <h3 style='margin:0;border-bottom:1px solid'>
                                    Invoice
                                </h3>
                            </div>
                            <table style='width:100%;height:100%;'>
                                <tr>
                                    <td>
                                        <b>Account Name</b>: 
                                        <label style='vertical-align:top;'>{0}
                                        </label>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <b>Total</b>: {1}
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <b>Date</b>: {2}
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <b>Status</b>: {3}
                                    </td>
                                </tr>
                            </table>
                            <div style='margin:0;border-top:1px solid;padding-top:3px;'>
                                    <a href=""javascript:void(0)"" onclick=""javascript:RedirectPage('{4}')"">
                                        Go to Invoice
                                    </a>
                                    <span style=""float:right;"">
                                        <a onclick=""javascript:RadTooltipClose();"" href=""javascript:void(0);"">
                                            Close
                                        </a>
                                    </span>
                                </div>");
                    break;

                // The competitor template has the most slots, seven: name, services, revenue,
                // products, strength, threat, and {6} as the link target.
                case ObjectType.Competitor:
                    applicationTypeDetails.AppendLine(@"
                            <div style='text-align: left;'>
                                <h3 style='margin:0;border-bottom:1px solid'>
                                    Competitor
                                </h3>
                            </div>
                    <table style='width:100%;height:100%;'>
                        <tr>
                            <td>
                                <label style='vertical-align:top;font-size:larger;'>{0}
                                </label>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <b>Services</b>: {1}
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <b>Revenue</b>: {2}
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <b>Products</b>: {3}
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <b>Strength</b>: {4}
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <b>Threat</b>: {5}
                            </td>
                        </tr>
                    </table>
                    <div style='margin:0;border-top:1px solid;padding-top:3px;'>
                        <a href=""javascript:void(0)"" onclick=""javascript:RedirectPage('{6}')"">
                            Go to Competitor
                        </a>
                        <span style=""float:right;"">
                            <a onclick=""javascript:RadTooltipClose();"" href=""javascript:void(0);"">
                                Close
                            </a>
                        </span>
                    </div>");
                    break;

                // The user template has five slots. {3} is the img src and {4} the link target.
                case ObjectType.User:
                    applicationTypeDetails.AppendLine(@"
                            <div style='text-align: left;'>
                                <h3 style='margin:0;border-bottom:1px solid'>
                                    User
                                </h3>
                            </div>
                            <table style='width:100%;height:100%;'>
                                <tr>
                                    <td>
                                        <table>
                                            <tr>
                                                <td>
                                                    <label style='vertical-align:top;font-size:larger;'>{0}
                                                    </label>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>{1}
                                                </td>
                                            </tr>
                                            <tr>
                                                <td class='activities_tooltipTextwrapping'>{2}
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                    <td>
                                        <img src='{3}' alt='user image' style='width:100px;height:100px;'/>
                                    </td>
                                </tr>
                            </table>

                            <div style='margin:0;border-top:1px solid;padding-top:3px;'>
                                <a href=""javascript:void(0)"" onclick=""javascript:RedirectPage('{4}')"">
                                    Go to User
                                </a>
                                <span style=""float:right;"">
                                    <a onclick=""javascript:RadTooltipClose();"" href=""javascript:void(0);"">
                                        Close
                                    </a>
                                </span>
                            </div>");

                    break;

                // The folder template has four slots: name, created by and created on, with {3} as
                // the link target.
                case ObjectType.Folder:
                    applicationTypeDetails.AppendLine(@"
                            <div style='text-align: left;'>
                                <h3 style='margin:0;border-bottom:1px solid'>
                                    Folder
                                </h3>
                            </div>
                            <table style='width:100%;height:100%;'>
                                <tr>
                                    <td colspan='2'>
                                        <label style='vertical-align:top;font-size:larger;'>{0}</label>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <b>Created by</b>: {1} 
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <b>Created on</b>: {2}
                                    </td>
                                </tr>
                            </table>
                            <div style='margin:0;border-top:1px solid;padding-top:3px;'>
                                    <a href=""javascript:void(0)"" onclick=""javascript:RedirectPage('{3}')"">
                                        Go to folder
                                    </a>
                                <span style=""float:right;"">
                                    <a onclick=""javascript:RadTooltipClose();"" href=""javascript:void(0);"">
                                        Close
                                    </a>
                                </span>
                            </div>");
                    break;

                // These types, and any type with no case at all, append nothing, so the method
                // returns an empty string for them.
                case ObjectType.BBForum:
                    break;
                case ObjectType.BBTopic:
                    break;
                case ObjectType.BBReply:
                    break;
                case ObjectType.Photo:
                    break;
                case ObjectType.Announcement:
                    break;
                case ObjectType.Poll:
                    break;
                case ObjectType.Alert:
                    break;
                case ObjectType.Other:
                    break;
                case ObjectType.History:
                    break;
                case ObjectType.Filter:
                    break;
                case ObjectType.Email:
                    break;
                case ObjectType.Reports:
                    break;
                case ObjectType.ContactRole:
                    break;
                case ObjectType.Relation:
                    break;
                case ObjectType.Extranet:
                    break;
                case ObjectType.ActivityTabForCrm:
                    break;
            }
            // AppendLine ends each template with a line break. The string is therefore either
            // empty or one template followed by a newline.
            return applicationTypeDetails.ToString();
        }

        /// <summary>
        /// gets details page url for an application along with object id and type
        /// </summary>
        /// <param name="objectId"></param>
        /// <param name="objectTypeId"></param>
        /// <param name="projectId"></param>
        /// <param name="parentId"></param>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public static string GetDetailPageUrlForApplications(int objectId, int objectTypeId, int projectId, int parentId, int groupId, int noteBookId = -1, int parentObjectTypeId = -1, string caseId = "")
        {
            // The result is a relative page path with its query string, built from the object
            // type. Types without a case, and those whose case only breaks, return an empty
            // string.
            var objectUrl = string.Empty;
            // The int is cast without a check, so an alias number gets its target's URL, and an
            // unnamed number such as 17 gets an empty string.
            var objectType = (ObjectType)objectTypeId;
            OCResources ocResources = new OCResources();
            switch (objectType)
            {
                // Documents have no detail page here and always return an empty string.
                case ObjectType.Document:
                    break;

                case ObjectType.Task:
                    var taskIdArguments = new StringBuilder();
                    taskIdArguments.Append("task_id=");
                    taskIdArguments.Append(objectId);
                    // The task URL carries the Task meta entity number as mid and groupId as eid,
                    // then a trailing "&". After that comes "task_id=<objectId>" passed through
                    // OCResources.AddSignature with true.
                    objectUrl = string.Format("Desktop/task/EditTask.aspx?mid={0}&eid={1}&", (int)MetaConstants.MetaEntity.Task, groupId) + OCResources.AddSignature(taskIdArguments.ToString(), true);
                    break;

                case ObjectType.TimeSheet:
                    // Timesheets, expenses and events take only objectId as id, so groupId and
                    // projectId play no part in their URLs.
                    objectUrl = string.Format("te/timesheet/editTimesheet.aspx?id={0}", objectId);
                    break;

                case ObjectType.ExpenseReport:
                    objectUrl = string.Format("te/expense/editExpense.aspx?id={0}", objectId);
                    break;

                case ObjectType.Event:
                    objectUrl = string.Format("desktop/calendar/editEvent.aspx?id={0}", objectId);
                    break;

                case ObjectType.TrackerProject:
                    var projectArguments = new StringBuilder();
                    projectArguments.Append("pNum=");
                    projectArguments.Append(objectId);
                    // For a binder, "pNum=<objectId>" is passed to AddSignature. This matches
                    // GetSignatureString, except that it uses the object's own id.
                    objectUrl = @"tracker/Projects.aspx?" + OCResources.AddSignature(projectArguments.ToString(), true);
                    break;

                case ObjectType.TrackerCase:
                    // Issues use projectId, not objectId, for the signed pNum part. For example,
                    // objectId 12 and projectId 4 give "tracker/ViewCase.aspx?mode=edit&id=12&"
                    // followed by the signed "pNum=4".
                    objectUrl = string.Format(@"tracker/ViewCase.aspx?mode=edit&id={0}&{1}", objectId, GetSignatureString(Convert.ToString(projectId)));
                    break;

                case ObjectType.Contact:
                    // The CRM detail pages share one query form: mid is the entity's MetaConstants
                    // number, eid is groupId and pkey is objectId.
                    objectUrl = string.Format("crm/contacts/contact.aspx?mid={0}&eid={1}&pkey={2}", (int)MetaConstants.MetaEntity.Contact, groupId, objectId);
                    break;

                case ObjectType.Note:
                    // The editor depends on the note's parent type. With the default
                    // parentObjectTypeId of -1, the cast gives None, which falls to the default
                    // branch below.
                    switch ((ObjectType)parentObjectTypeId)
                    {
                        case ObjectType.Task:
                        case ObjectType.Contact:
                        case ObjectType.Campaign:
                        case ObjectType.Account:
                        case ObjectType.Opportunity:
                        case ObjectType.Competitor:
                            var queryString = new MetaQueryString(MetaConstants.GetMetaEntityFromApplicationType(GetApplicationTypeFromObjectType((ObjectType)parentObjectTypeId)), groupId, parentId, LorriLia.Utils.Constants.NotAvailable, LorriLia.Utils.Constants.NotAvailable, true, string.Empty, 0, 0, "20", false, string.Empty);
                            // CRM parents (task, contact, campaign, account, opportunity and
                            // competitor) all get the path that ocResources.AppPath returns for
                            // CRM/EditNote.aspx. No note id is added to it.
                            objectUrl = ocResources.AppPath("CRM/EditNote.aspx");
                            break;

                        case ObjectType.TrackerProject:
                        case ObjectType.TrackerCase:
                            // Binder and issue parents share the Tracker note editor, and project
                            // parents use the Projects editor. Both are also paths returned by
                            // AppPath, with no query string.
                            objectUrl = ocResources.AppPath("Tracker/editNote.aspx");
                            break;

                        case ObjectType.Projects:
                            objectUrl = ocResources.AppPath("Projects/editNote.aspx");
                            break;

                        default:
                            // In the fallback editor, did carries caseId, oid carries parentId,
                            // noteId carries objectId and noteBookId carries noteBookId. id is
                            // fixed at -1 and retUrl is left empty. E.g. objectId 5, parentId 9,
                            // noteBookId 3 and caseId "" give
                            // "...did=&oid=9&id=-1&noteId=5&noteBookId=3".
                            objectUrl = string.Format("OfficePortal/Notes/editNote.aspx?retUrl=&cmode=edit&did={0}&oid={1}&id=-1&noteId={2}&noteBookId={3}", caseId, parentId, objectId, noteBookId);
                            break;
                    }
                    break;

                case ObjectType.Campaign:
                    // The campaign page takes MetaEntity.CampaignInfo as mid rather than an entity
                    // named Campaign.
                    objectUrl = string.Format("crm/campaign/campaign.aspx?mid={0}&eid={1}&pkey={2}", (int)MetaConstants.MetaEntity.CampaignInfo, groupId, objectId);
                    break;

                case ObjectType.Account:
                    objectUrl = string.Format("crm/accounts/account.aspx?mid={0}&eid={1}&pkey={2}", (int)MetaConstants.MetaEntity.Account, groupId, objectId);
                    break;

                case ObjectType.Opportunity:
                    objectUrl = string.Format("crm/opportunities/opportunity.aspx?mid={0}&eid={1}&pkey={2}", (int)MetaConstants.MetaEntity.Opportunity, groupId, objectId);
                    break;

                case ObjectType.Projects:
                    objectUrl = string.Format("projects/editProject.aspx?pid={0}", objectId);
                    break;

                case ObjectType.Invoice:
                    // The invoice page receives groupId as orgid and objectId as invId.
                    objectUrl = string.Format("invoice/viewinvoice.aspx?orgid={0}&invId={1}", groupId, objectId);
                    break;

                case ObjectType.Competitor:
                    objectUrl = string.Format("crm/competitor/competitor.aspx?mid={0}&eid={1}&pkey={2}", (int)MetaConstants.MetaEntity.Competitor, groupId, objectId);
                    break;

                case ObjectType.User:
                    // User details take objectId as uid and groupId as gid. Folders take only
                    // objectId, as fid.
                    objectUrl = string.Format("desktop/member/userDetails.aspx?uid={0}&gid={1}", objectId, groupId);
                    break;

                case ObjectType.Folder:
                    objectUrl = string.Format("Desktop/DocMgmt/view.aspx?fid={0}", objectId);
                    break;

                // These types have no detail page and return an empty string.
                case ObjectType.BBForum:
                    break;
                case ObjectType.BBTopic:
                    break;
                case ObjectType.BBReply:
                    break;
                case ObjectType.Photo:
                    break;
                case ObjectType.Announcement:
                    break;
                case ObjectType.Poll:
                    break;
                case ObjectType.Alert:
                    break;
                case ObjectType.Other:
                    break;
                case ObjectType.History:
                    break;
                case ObjectType.Filter:
                    break;
                case ObjectType.Email:
                    break;
                case ObjectType.ActivityTabForCrm:
                    break;
            }
            return objectUrl;
        }

        public static string GetSignatureString(string projectId)
        {
            // The method builds "pNum=<projectId>" from the string as given and returns it after
            // OCResources.AddSignature(..., true). The tracker issue URL uses it for its last
            // part.
            var projectArguments = new StringBuilder();
            projectArguments.Append("pNum=");
            projectArguments.Append(projectId);
            return OCResources.AddSignature(projectArguments.ToString(), true);
        }
    }
}
