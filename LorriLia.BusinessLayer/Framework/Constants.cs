using System;
using System.Collections;
using System.Text.RegularExpressions;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Framework
{
    /// <summary>
    /// The modules (applications) of LorriLia. A module's number is its id in the stored profiles,
    /// workflows, rules and licensed application list of the organization, and the appId of pages.
    /// </summary>
    public static partial class Constants
    {
        /// <summary>
        /// Numbers as the callers use them: profile rows (0 general, 1 calendar, 5 tracker, 7 expense,
        /// 8 timesheet, 9 bulletin board, 10 documents, 19 email, 20 tasks, 22/24/27/28/33 CRM, 30 punch
        /// clock, 17 the common upload folder, 998 settings), workflows (7, 8, 32) and the pages' SetFramework ids. Notes, Photos,
        /// Newsfeed, CallLog, CustomMessage, EditorTemplate and Monitor have no number in
        /// the callers: they take free ones. Later names with a number already taken are other
        /// names of the same module.
        /// </summary>
        public enum ApplicationType
        {
            None = -1, Org = 0, Calendar = 1, Notes = 2, GroupBookmark = 3, Tracker = 5, Photos = 6,
            ExpenseReport = 7, Timesheet = 8, BulletinBoard = 9, DocumentManagement = 10, Newsfeed = 11,
            CallLog = 12, Member = 13, HomePage = 14, Report = HomePage, Alerts = 15, Polls = 16, Core = 17,
            Announcements = 18, Email = 19, Tasks = 20, EditorTemplate = 21, ContactManager = 22,
            CustomerPortal = 23, AccountManager = 24, Monitor = 25, AddressBook = 26, Campaigns = 27,
            Opportunities = 28, Projects = 29, PunchClock = 30, Invoices = 31, TimeOff = 32,
            Competitor = 33, ActivityStream = 34, SMS = 35, SimpleContactsApp = 36, OCTicket = 37, OCDesk = 38,
            Omnidesk = 39, ChatNoDeskNet = 40, CompetitorTransactions = 46, RecurringCampaign = 47, Setup = 998,
            General = Org, TimedEvent = Calendar, Note = Notes, NOTE = Notes, NOTES = Notes, PostIt = Notes,
            Issue = Tracker, Issues = Tracker, ISSUE_TRACKER = Tracker, ISSUEMASTERVTS = Tracker,
            Photoalbum = Photos, Expense = ExpenseReport, TE = ExpenseReport, Expenses = ExpenseReport, EXPENSE = ExpenseReport,
            Timesheets = Timesheet, TimeSheet = Timesheet, TIMESHEET = Timesheet, TIMESHEETS = Timesheet,
            EmpTimesheet = Timesheet, TimeAttendance = Timesheet, TimeExpense = Timesheet, BulletinB = BulletinBoard,
            Discussion = BulletinBoard, Document = DocumentManagement, Documents = DocumentManagement,
            User = Member, Users = Member, Announcement = Announcements, Poll = Polls, Mail = Email,
            Task = Tasks, TASKMANAGER = Tasks, TASKS = Tasks, ToDo = Tasks, Contact = ContactManager,
            Contacts = ContactManager, ContactPeople = ContactManager, CRMContacts = ContactManager, CRMContactsApp = ContactManager,
            Account = AccountManager, Accounts = AccountManager, Campaign = Campaigns, WORDCAMPAIGN = Campaigns,
            Opportunity = Opportunities, Project = Projects, PROJECTS = Projects, Invoice = Invoices,
            Timeoff = TimeOff, TimeOffAdmin = TimeOff, Scheduler = TimeOff, Competitors = Competitor,
            Settings = Setup, SETTINGS = Setup, AdminTools = Setup, GENERAL = Org, Unknown = None, NoApp = None, TeamCalendar = Calendar,
            Events = Calendar, NoteBook = Notes, ISSUETRACKER = Tracker, IssueTracker = Tracker, PHOTO = Photos,
            PHOTOGALLERY = Photos, e_Expense = ExpenseReport, TimeSheets = Timesheet, TS = Timesheet,
            TimeSheetMobile = Timesheet, BB = BulletinBoard, FileManager = DocumentManagement, Call = CallLog,
            Bookmark = GroupBookmark, NewMail = Email,
            ContactManagement = ContactManager, ContactsManagement = ContactManager, Contact_Management = ContactManager,
            ExtranetSite = CustomerPortal, CrmAccount = AccountManager, CRM_ACCOUNTS = AccountManager,
            AccountsManagement = AccountManager, Account_Management = AccountManager, ADDRESS_BOOK = AddressBook,
            CAMPAIGN = Campaigns, OPPORTUNITY = Opportunities, CrmOpportunity = Opportunities,
            CRM_OPPORTUNITIES = Opportunities, OpportunitiesManagement = Opportunities, INVOICER = Invoices,
            TimeOffRequest = TimeOff, Toff = TimeOff, TimeOffSummary = TimeOff, CRM_COMPETITOR = Competitor,
            GroupImageUploadResize = Org, UserImageUploadResize = Member,
            Customers = AccountManager, Rss = Newsfeed,
            PROJECT_LIST = Projects, PROJECT_CLIENT_LIST = Projects,
            // A module of older versions that this one lacks: it stands for no module.
            CollabNet = None,
            LorriLia = Org, ExMobile = ExpenseReport, Portal = CustomerPortal, MArketingCompetitive = Competitor,
            Prospect = AccountManager, MetaBase = Campaigns,
            CRM = ContactManager, NinjaCrm = ContactManager, NinjaCrmLight = SimpleContactsApp,
            Crm = ContactManager,
            // The home page is 14, the id its dock choice passes for it (SelectDock), which the shared-report
            // pages give the item list as Report; the rich reports and forms of customer portal items
            // (ExtranetItemWiz) have no counterpart: free numbers; Admin, the framework id of its admin page,
            // is Setup (AdminTools).
            RichReports = 49, Forms = 50, Admin = Setup,
            HOMEPAGE = HomePage, MyLorriLiaHomepage = HomePage,
            // Names the announcement editor uses: its header belongs to the office portal (the home page) and
            // its images to the organization's common upload folder.
            OfficePortal = HomePage, Desktop = Core,
            // The track-time report's own module when its page names none: the issue tracker's (its report page).
            TrackTime = Tracker,
            // The mobile portal's names (Mobile/Portal.aspx.cs, by its comments); meeting minutes, inventory and
            // quotes are modules of other versions that this one lacks: like CollabNet, they stand for no module.
            ArtSheet = Timesheet, LorriLiaForum = BulletinBoard, Business = ContactManager, RecentActivities = ActivityStream,
            SmartForm = Forms, ChatNDiscussion = None, ITInventory = None, Quote = None,
            // eItemList: Reports lists shared reports; Dashboard shares portal widgets (NewPortalWidget), the customer portal's.
            Reports = Report, Dashboard = CustomerPortal,
            // The metabase children's issue list (issue.ascx): the issue tracker.
            Talkback = Tracker,
            // Core (17) is the organization's common upload folder (photo albums, editor images, logo: APP\17);
            // CustomMessage, which no caller numbers, takes a free one.
            CustomMessage = 51
        }
        /// <summary>
        /// Sub-folders of the Core upload folder; Logo (-2) is the folder itself.
        /// </summary>
        public enum CoreFolderType
        {
            Logo = -2
        }
        /// <summary>
        /// The modules the current organization may use.
        /// </summary>
        public static ApplicationAccess ApplicationAccess
        {
            get { return new ApplicationAccess(SessionSettings.Applications); }
        }

        /// <summary>The date and time formats of the user's culture, under the names older pages read them here.</summary>
        public static string MediumDateFormat
        {
            get { return DateTimeConst.MediumDateFormat; }
        }

        public static string ShortTimeFormat
        {
            get { return DateTimeConst.MediumTimeFormat; }
        }

        /// <summary>
        /// Every module (None left out), as ApplicationType values.
        /// </summary>
        public static ArrayList AllApplications()
        {
            var all = new ArrayList();
            foreach (ApplicationType app in Enum.GetValues(typeof(ApplicationType)))
                if (app != ApplicationType.None && !all.Contains(app)) all.Add(app);
            return all;
        }

        /// <summary>
        /// The display name of a module: its name split into words, looked up in the resources.
        /// </summary>
        public static string GetName(ApplicationType applicationType)
        {
            return new OCResources()[Regex.Replace(ModuleName(applicationType), "(\\B[A-Z])", " $1")];
        }

        /// <summary>
        /// A module's first name (its other names stand after it), or its number when it has none.
        /// </summary>
        public static string ModuleName(ApplicationType applicationType)
        {
            return FirstName(applicationType);
        }

        /// <summary>
        /// The first name of an enum value declared under several names; its number when it has none.
        /// </summary>
        public static string FirstName(Enum value)
        {
            foreach (var f in value.GetType().GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
                if (f.GetValue(null).Equals(value)) return f.Name;
            return Convert.ToInt32(value).ToString();
        }
    }
}
