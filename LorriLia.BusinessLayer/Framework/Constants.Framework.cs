using System.Collections.Generic;
using System.Text.RegularExpressions;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Framework
{
    /// <summary>
    /// The framework's toolbars and menus, the editions, the help pages and the modules' start pages.
    /// </summary>
    public static partial class Constants
    {
        /// <summary>
        /// The toolbars (tbId of the framework configuration). A QuickHelp name is the toolbar whose
        /// quick help page it suppresses, so it has the toolbar's number.
        /// </summary>
        public enum ToolbarType
        {
            None = 0, Desktop = 1, OfficePortal = 2, Contacts = 3, Issues = 4, TimeExpense = 5,
            Project = 6, Extranet = 7, HelpTemplate = 8, Setup = 9,
            QuickHelpDesktop = Desktop, QuickHelpOfficePortal = OfficePortal, QuickHelpContacts = Contacts,
            QuickHelpIssues = Issues, QuickHelpProjects = Project, QuickHelpExtranet = Extranet,
            QuickHelpSetup = Setup
        }

        /// <summary>
        /// The left bar items that are no module of their own: they take free numbers.
        /// </summary>
        public enum LeftbarType
        {
            Resources = 34, Reports = 35
        }

        /// <summary>
        /// The menu items (mId of the framework configuration) that have a fixed name.
        /// </summary>
        public enum MenubarType
        {
            None = 0, Settings = 1
        }

        /// <summary>
        /// The items of the Users button bar (Desktop/Member/Menus.ascx).
        /// </summary>
        public enum GroupMenu
        {
            SummaryList = 1, NewUser = 2, SearchUser = 3, ImportExport = 4, Notice = 5
        }

        /// <summary>
        /// The Users button bar items under the names the user list pages give them.
        /// </summary>
        public enum UsersMenu
        {
            GroupList = GroupMenu.SummaryList, NewSearch = GroupMenu.SearchUser
        }

        /// <summary>
        /// The Users button bar items under the name the address book pages give them.
        /// </summary>
        public enum AddressBookMenu
        {
            New = GroupMenu.NewUser
        }

        /// <summary>
        /// The editions, as SessionSettings.Edition holds them: 1 to 3 are all Enterprise.
        /// </summary>
        public enum EditionType
        {
            Standard = 0, Enterprise = 1, Professional = 4, Personal = Standard
        }

        /// <summary>
        /// The names and descriptions of the two fixed roles (BusinessConstants.FixedRoles).
        /// </summary>
        public const string Administrator = "Administrator";
        public const string AdministratorDescription = "Administrators of the organization";
        public const string AllUsers = "All Users";
        public const string AllUsersDescription = "Every member of the organization";

        public static bool IsStandardEdition
        {
            get { return SessionSettings.Edition == (int)EditionType.Standard; }
        }

        public static bool IsProfessionalEdition
        {
            get { return SessionSettings.Edition == (int)EditionType.Professional; }
        }

        public static bool IsEnterpriseEdition
        {
            get { return SessionSettings.Edition >= 1 && SessionSettings.Edition <= 3; }
        }

        /// <summary>
        /// Professional or a higher edition.
        /// </summary>
        public static bool IsProfessionalPlusEdition
        {
            get { return IsProfessionalEdition || IsEnterpriseEdition; }
        }

        /// <summary>The most CRM records (accounts, competitors) an edition with a data limit may hold.</summary>
        public static readonly int CRMDataLimit = 100;

        /// <summary>The application ids that templates and rules are keyed by.</summary>
        public static class AppTemplate { public const int ACCOUNT = (int)ApplicationType.AccountManager; }

        /// <summary>
        /// The address of a help topic (a page of the help site, with its anchor).
        /// </summary>
        public static string GetHelpUrl(string topic)
        {
            return AppSettings.HelpSite + "/" + topic;
        }

        /// <summary>
        /// The help topic address for pages that pass it on to the framework's help button.
        /// </summary>
        public static string GetHelpUrlProxy(string topic)
        {
            return GetHelpUrl(topic);
        }

        /// <summary>
        /// The name of a licence package.
        /// </summary>
        public static string LorriLiaPackageName(int package)
        {
            return LorriLia.BusinessLayer.Account.Constants.GetPackageString(package);
        }

        private static readonly Dictionary<ApplicationType, string> StartPages = new Dictionary<ApplicationType, string>
        {
            { ApplicationType.Calendar, "Desktop/Calendar/calendarList.aspx" },
            { ApplicationType.Tracker, "Tracker/caseList.aspx" },
            { ApplicationType.Photos, "OfficePortal/Photo/albums.aspx" },
            { ApplicationType.ExpenseReport, "TE/Expense/expenseReport.aspx" },
            { ApplicationType.Timesheet, "TE/Timesheet/TimesheetWelcomeScreen.aspx" },
            { ApplicationType.BulletinBoard, "OfficePortal/bb/forumList.aspx" },
            { ApplicationType.DocumentManagement, "Desktop/DocMgmt/apps.aspx" },
            { ApplicationType.Member, "Desktop/Member/groupList.aspx" },
            { ApplicationType.HomePage, "OfficePortal/HomePage/homePage.aspx" },
            { ApplicationType.Alerts, "OfficePortal/Alert/alertlist.aspx" },
            { ApplicationType.Announcements, "OfficePortal/Announcement/announcelist.aspx" },
            { ApplicationType.Email, "Desktop/Email/emailList.aspx" },
            { ApplicationType.ContactManager, "crm/contacts/list.aspx?mid=2" },
            { ApplicationType.CustomerPortal, "CustomerPortal/Admin/AdminStart.aspx" },
            { ApplicationType.AccountManager, "crm/accounts/list.aspx?mid=11" },
            { ApplicationType.AddressBook, "Desktop/AddressBook/addressbook.aspx" },
            { ApplicationType.Campaigns, "crm/campaign/list.aspx?mid=14" },
            { ApplicationType.Opportunities, "crm/opportunities/list.aspx?mid=12" },
            { ApplicationType.Projects, "Projects/projects.aspx" },
            { ApplicationType.PunchClock, "TE/PunchClock/default.aspx" },
            { ApplicationType.TimeOff, "TE/TimeOff/List.aspx" },
            { ApplicationType.Competitor, "crm/competitor/list.aspx?mid=16" },
            { ApplicationType.Monitor, "Monitor/List.aspx" },
            { ApplicationType.Setup, "Setup/Home.aspx" }
        };

        /// <summary>
        /// The start page of a module, relative to the application; the home page for a module
        /// without one of its own.
        /// </summary>
        public static string GetUrl(int appId)
        {
            string url;
            return StartPages.TryGetValue((ApplicationType)appId, out url) ? url : StartPages[ApplicationType.HomePage];
        }

        public static string GetName(ToolbarType toolbarType)
        {
            return toolbarType == ToolbarType.None || !System.Enum.IsDefined(typeof(ToolbarType), toolbarType)
                ? string.Empty : new OCResources()[Regex.Replace(FirstName(toolbarType), "(\\B[A-Z])", " $1")];
        }

        public static string GetName(MenubarType menubarType)
        {
            return menubarType == MenubarType.None || !System.Enum.IsDefined(typeof(MenubarType), menubarType)
                ? string.Empty : new OCResources()[menubarType.ToString()];
        }

        /// <summary>
        /// No toolbar has a fixed tooltip: the configuration's tooltip (or name) stands.
        /// </summary>
        public static string GetToolTip(ToolbarType toolbarType)
        {
            return string.Empty;
        }

        /// <summary>
        /// A module's tooltip is its name.
        /// </summary>
        public static string GetToolTip(ApplicationType applicationType)
        {
            return applicationType == ApplicationType.None || !System.Enum.IsDefined(typeof(ApplicationType), applicationType)
                ? string.Empty : GetName(applicationType);
        }
    }
}
