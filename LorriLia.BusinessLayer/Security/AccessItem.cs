/*
 * Builds the list of grantable permissions, one AccessItem per AccessFunction, and then marks each
 * item allowed or not from a flat Boolean array. GetAccessItems makes the list by calling one
 * helper per application area. Each helper adds its items only when Constants.ApplicationAccess
 * reports that application as enabled, while the three general items go in unconditionally.
 * SetAccess then runs over such a list: it walks function values 0 to 74 and copies the array
 * entry at each value onto the matching item. CompareTo orders items by application name, so a
 * sort groups the items of one application together.
 */
using System;
using System.Collections.Generic;

using LorriLia.BusinessLayer.Framework;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.Utils;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.BusinessLayer.Security
{
    /// <summary>
    /// Holds one grantable permission: the application it belongs to, the function it controls, the
    /// two display names, and whether it is currently granted. All setters are private, so outside
    /// code cannot change an item after construction except through SetAccess.
    /// </summary>
    public class AccessItem : IComparable<AccessItem>
    {
        /// <summary>
        /// Application area that owns this item; ApplicationType.None marks the general items that
        /// belong to no application.
        /// </summary>
        public ApplicationType Application { get; private set; }
        public AccessFunction Function { get; private set; }
        /// <summary>
        /// Display name used for grouping and by CompareTo; application items get it from
        /// Constants.GetName, general items get the literal "General".
        /// </summary>
        public String ApplicationName { get; private set; }
        /// <summary>
        /// Display label for the function, looked up from OCResources by a text key in the Add
        /// helpers below.
        /// </summary>
        public String AccessFunctionName { get; private set; }
        /// <summary>
        /// Starts false because the constructor does not set it; only SetAccess changes it, so an
        /// item never passed through SetAccess reads as not allowed.
        /// </summary>
        public Boolean IsAllowed { get; private set; }

        /// <summary>
        /// Sets every property except IsAllowed and checks no argument; a null applicationName is
        /// accepted here but makes CompareTo throw when this item is the one compared from.
        /// </summary>
        public AccessItem(ApplicationType application, AccessFunction function, String applicationName, String accessFunctionName)
        {
            Application = application;
            ApplicationName = applicationName;
            Function = function;
            AccessFunctionName = accessFunctionName;
        }

        /// <summary>
        /// Orders by ApplicationName alone with String.CompareTo, which is culture-sensitive. Two
        /// items of the same application compare as equal (0) whatever their functions, and
        /// List&lt;T&gt;.Sort does not keep equal items in their original order, so the order of
        /// functions within one application after such a sort is not fixed. A null other throws
        /// NullReferenceException.
        /// </summary>
        public Int32 CompareTo(AccessItem other)
        { 
            return ApplicationName.CompareTo(other.ApplicationName);
        }

        /// <summary>
        /// Copies grants from accessPermission, which is indexed by the numeric value of
        /// AccessFunction, onto the items in the list. The items are changed in place; the list is
        /// neither replaced nor reordered. Only values 0 through 74 are visited, so an item whose
        /// Function has a value of 75 or more keeps its current IsAllowed.
        /// </summary>
        public static void SetAccess(ref List<AccessItem> accessItems, Boolean[] accessPermission)
        {
            // For example, if accessPermission[5] is true and the list holds an item whose
            // Function has value 5, that item becomes allowed; if no item has value 5, for
            // instance because its application is disabled, index 5 is skipped and never read.
            for(Int32 i = 0; i < 75; i++)
            {
                // Casting an int to an enum does not fail for values with no named member; such a
                // value simply matches no item.
                AccessFunction function = (AccessFunction)i;
                // Find searches the list front to back and returns the first match only, so if two
                // items share a Function only the first is updated; the whole loop costs up to 75
                // passes over the list.
                AccessItem accessItem = accessItems.Find(item => item.Function == function);

                // The array is read only at values that have an item, so it must hold an entry for
                // each such value; a shorter array throws IndexOutOfRangeException at the first
                // present value past its end.
                if(accessItem != null)
                    accessItem.IsAllowed = accessPermission[i];
            }
        }

        /// <summary>
        /// Returns a new list on each call, filled in the fixed order below: general items first,
        /// then each application's items in the order its helper adds them. The list is not sorted
        /// here, and every item starts with IsAllowed false until SetAccess is applied.
        /// </summary>
        public static List<AccessItem> GetAccessItems()
        {
            List<AccessItem> accessItems = new List<AccessItem>();

            // The general items are added whichever applications are enabled, so the result always
            // holds at least these three items.
            AddGeneralAccessFunctions(accessItems);
            // From here on each helper tests its own application first, so the count and contents
            // of the list change with the set of enabled applications.
            AddAlertAccessFunctions(accessItems);
            AddAnnouncementsAccessFunctions(accessItems);
            AddCalendarAccessFunctions(accessItems);
            AddContactManagerAccessFunctions(accessItems);
            AddAccountManagerAccessFunctions(accessItems);
            AddOpportunityAccessFunctions(accessItems);
            AddCampaignAccessFunctions(accessItems);
            AddCompetitorAccessFunctions(accessItems);
            AddDocumentAccessFunctions(accessItems);
            AddHomePageAccessFunctions(accessItems);
            AddMemberAccessFunction(accessItems);
            AddPollAccessFunction(accessItems);
            AddTaskAccessFunction(accessItems);
            AddInvoiceAccessFunctions(accessItems);
            AddTimesheetAccessFunction(accessItems);
            AddExpenseReportAccessFunctions(accessItems);
            AddTrackerAccessFunctions(accessItems);
            AddProjectAccessFunctions(accessItems);
            AddExtranetAccessFunctions(accessItems);

            return accessItems;
        }

        /// <summary>
        /// Like every application helper in this class, it creates its own OCResources for the
        /// labels and tests its application once before adding anything; when the test fails the
        /// list is left untouched.
        /// </summary>
        private static void AddExtranetAccessFunctions(List<AccessItem> accessItems)
        {
            OCResources resources = new OCResources();
            // Both customer portal items depend on this single check, so they appear together or
            // not at all.
            if (Constants.ApplicationAccess.IsAllowed(ApplicationType.CustomerPortal))
            {
                accessItems.Add(new AccessItem(ApplicationType.CustomerPortal, AccessFunction.ExtranetItemEdit, Constants.GetName(ApplicationType.CustomerPortal), resources["Manage Customer Portal Features"]));
                accessItems.Add(new AccessItem(ApplicationType.CustomerPortal, AccessFunction.ExtranetUserEdit, Constants.GetName(ApplicationType.CustomerPortal), resources["Manage Customer Portal Users"]));
            }
        }

        private static void AddProjectAccessFunctions(List<AccessItem> accessItems)
        {
            OCResources resources = new OCResources();
            if (Constants.ApplicationAccess.IsAllowed(ApplicationType.Projects))
            {
                accessItems.Add(new AccessItem(ApplicationType.Projects, AccessFunction.ProjectsCreateEdit, Constants.GetName(ApplicationType.Projects), resources["Create/Edit Projects"]));
                accessItems.Add(new AccessItem(ApplicationType.Projects, AccessFunction.ProjectsViewDetail, Constants.GetName(ApplicationType.Projects), resources["View Project Details"]));
            }
        }

        private static void AddTrackerAccessFunctions(List<AccessItem> accessItems)
        {
            OCResources resources = new OCResources();
            if (Constants.ApplicationAccess.IsAllowed(ApplicationType.Tracker))
            {
                accessItems.Add(new AccessItem(ApplicationType.Tracker, AccessFunction.TrackerDelete, Constants.GetName(ApplicationType.Tracker), resources["Delete Tracker Issues"]));
                accessItems.Add(new AccessItem(ApplicationType.Tracker, AccessFunction.TrackerCreateNewCase, Constants.GetName(ApplicationType.Tracker), resources["Create New Issues"]));
                accessItems.Add(new AccessItem(ApplicationType.Tracker, AccessFunction.TrackerEditCase, Constants.GetName(ApplicationType.Tracker), resources["Edit Other's Issues"]));
                accessItems.Add(new AccessItem(ApplicationType.Tracker, AccessFunction.TrackerSync, Constants.GetName(ApplicationType.Tracker), resources["Synchronize Issues"]));
                // The label comes from the "Hide Reports" key while the function is
                // TrackerShowReports; users see the resource text, and SetAccess matches on the
                // function value alone.
                accessItems.Add(new AccessItem(ApplicationType.Tracker, AccessFunction.TrackerShowReports, Constants.GetName(ApplicationType.Tracker), resources["Hide Reports"]));
            }
        }

        private static void AddExpenseReportAccessFunctions(List<AccessItem> accessItems)
        {
            OCResources resources = new OCResources();
            if (Constants.ApplicationAccess.IsAllowed(ApplicationType.ExpenseReport))
            {
                // The two TimeExpenses functions are split across applications: this one belongs
                // to ExpenseReport, and TimeExpensesCreateTimeSheet to Timesheet, so each depends
                // on a different enabled check.
                accessItems.Add(new AccessItem(ApplicationType.ExpenseReport, AccessFunction.TimeExpensesAccessExpenseReport, Constants.GetName(ApplicationType.ExpenseReport), resources["Access Expenses"]));
                accessItems.Add(new AccessItem(ApplicationType.ExpenseReport, AccessFunction.ExpenseShowReports, Constants.GetName(ApplicationType.ExpenseReport), resources["Hide Expenses"]));
                accessItems.Add(new AccessItem(ApplicationType.ExpenseReport, AccessFunction.ExpenseAutoApprove, Constants.GetName(ApplicationType.ExpenseReport), resources["Auto Approve"]));
            }
        }

        private static void AddTimesheetAccessFunction(List<AccessItem> accessItems)
        {
            OCResources resources = new OCResources();
            if (Constants.ApplicationAccess.IsAllowed(ApplicationType.Timesheet))
            {
                accessItems.Add(new AccessItem(ApplicationType.Timesheet, AccessFunction.TimeExpensesCreateTimeSheet, Constants.GetName(ApplicationType.Timesheet), resources["Access Time Sheets"]));
                accessItems.Add(new AccessItem(ApplicationType.Timesheet, AccessFunction.TimesheetShowReports, Constants.GetName(ApplicationType.Timesheet), resources["Hide Reports"]));
                // The same "Auto Approve" key also labels ExpenseAutoApprove; the two items differ
                // only in Function and application name, which is what SetAccess and CompareTo
                // use.
                accessItems.Add(new AccessItem(ApplicationType.Timesheet, AccessFunction.TimesheetAutoApprove, Constants.GetName(ApplicationType.Timesheet), resources["Auto Approve"]));
            }
        }

        private static void AddTaskAccessFunction(List<AccessItem> accessItems)
        {
            OCResources resources = new OCResources();
            if (Constants.ApplicationAccess.IsAllowed(ApplicationType.Tasks))
            {
                accessItems.Add(new AccessItem(ApplicationType.Tasks, AccessFunction.CreateEditTasks, Constants.GetName(ApplicationType.Tasks), resources["Create and Edit Tasks"]));
                accessItems.Add(new AccessItem(ApplicationType.Tasks, AccessFunction.AssignTasks, Constants.GetName(ApplicationType.Tasks), resources["Assign Tasks"]));
                accessItems.Add(new AccessItem(ApplicationType.Tasks, AccessFunction.TasksShowReports, Constants.GetName(ApplicationType.Tasks), resources["Hide Reports"]));
            }
        }

        private static void AddPollAccessFunction(List<AccessItem> accessItems)
        {
            OCResources resources = new OCResources();
            if (Constants.ApplicationAccess.IsAllowed(ApplicationType.Polls))
            {
                // Polls contributes a single item, so a disabled Polls application removes exactly
                // one entry from the list.
                accessItems.Add(new AccessItem(ApplicationType.Polls, AccessFunction.PollsCreateNew, Constants.GetName(ApplicationType.Polls), resources["Create New Polls"]));
            }
        }

        private static void AddMemberAccessFunction(List<AccessItem> accessItems)
        {
            OCResources resources = new OCResources();
            if (Constants.ApplicationAccess.IsAllowed(ApplicationType.Member))
            {
                // UsersNotice is filed under the Member application, so it is offered only when
                // Member is enabled and sorts with the member items.
                accessItems.Add(new AccessItem(ApplicationType.Member, AccessFunction.UsersNotice, Constants.GetName(ApplicationType.Member), resources["Synchronize Organization List"]));
                accessItems.Add(new AccessItem(ApplicationType.Member, AccessFunction.OfficeAgentCreateNewGroup, Constants.GetName(ApplicationType.Member), resources["Create new Organization"]));
            }
        }

        private static void AddHomePageAccessFunctions(List<AccessItem> accessItems)
        {
            OCResources resources = new OCResources();
            if (Constants.ApplicationAccess.IsAllowed(ApplicationType.HomePage))
            {
                // UsersAddMembers is filed under HomePage, so adding users is offered only when
                // the HomePage application is enabled.
                accessItems.Add(new AccessItem(ApplicationType.HomePage, AccessFunction.UsersAddMembers, Constants.GetName(ApplicationType.HomePage), resources["Add Users"]));
                accessItems.Add(new AccessItem(ApplicationType.HomePage, AccessFunction.HomePageCreateNewBookmarks, Constants.GetName(ApplicationType.HomePage), resources["Create new Organization Bookmarks"]));
            }
        }

        private static void AddDocumentAccessFunctions(List<AccessItem> accessItems)
        {
            OCResources resources = new OCResources();
            if (Constants.ApplicationAccess.IsAllowed(ApplicationType.DocumentManagement))
            {
                // Document management contributes six items, the most of any helper together with
                // the account manager.
                accessItems.Add(new AccessItem(ApplicationType.DocumentManagement, AccessFunction.DocumentsUpload, Constants.GetName(ApplicationType.DocumentManagement), resources["Upload Document"]));
                accessItems.Add(new AccessItem(ApplicationType.DocumentManagement, AccessFunction.DocumentsAddFolder, Constants.GetName(ApplicationType.DocumentManagement), resources["Add Folder"]));
                accessItems.Add(new AccessItem(ApplicationType.DocumentManagement, AccessFunction.DocumentsCopy, Constants.GetName(ApplicationType.DocumentManagement), resources["Copy Document"]));
                accessItems.Add(new AccessItem(ApplicationType.DocumentManagement, AccessFunction.DocumentsShare, Constants.GetName(ApplicationType.DocumentManagement), resources["Share Document"]));
                accessItems.Add(new AccessItem(ApplicationType.DocumentManagement, AccessFunction.DocumentsRename, Constants.GetName(ApplicationType.DocumentManagement), resources["Rename Document"]));
                accessItems.Add(new AccessItem(ApplicationType.DocumentManagement, AccessFunction.DocumentsDelete, Constants.GetName(ApplicationType.DocumentManagement), resources["Delete Document"]));
            }
        }

        private static void AddOpportunityAccessFunctions(List<AccessItem> accessItems)
        {
            OCResources resources = new OCResources();
            if (Constants.ApplicationAccess.IsAllowed(ApplicationType.Opportunities))
            {
                accessItems.Add(new AccessItem(ApplicationType.Opportunities, AccessFunction.AssignOpportunity, Constants.GetName(ApplicationType.Opportunities), resources["Assign Opportunity"]));
                accessItems.Add(new AccessItem(ApplicationType.Opportunities, AccessFunction.CreateOpportunity, Constants.GetName(ApplicationType.Opportunities), resources["Create Opportunity"]));
                accessItems.Add(new AccessItem(ApplicationType.Opportunities, AccessFunction.EditOpportunity, Constants.GetName(ApplicationType.Opportunities), resources["Edit Opportunity"]));
                accessItems.Add(new AccessItem(ApplicationType.Opportunities, AccessFunction.OpportunityReport, Constants.GetName(ApplicationType.Opportunities), resources["Opportunity Report"]));
                accessItems.Add(new AccessItem(ApplicationType.Opportunities, AccessFunction.OpportunityShowReports, Constants.GetName(ApplicationType.Opportunities), resources["Hide Reports"]));
            }
        }

        private static void AddAccountManagerAccessFunctions(List<AccessItem> accessItems)
        {
            OCResources resources = new OCResources();
            if (Constants.ApplicationAccess.IsAllowed(ApplicationType.AccountManager))
            {
                accessItems.Add(new AccessItem(ApplicationType.AccountManager, AccessFunction.CreateAccount, Constants.GetName(ApplicationType.AccountManager), resources["Create New Account"]));
                accessItems.Add(new AccessItem(ApplicationType.AccountManager, AccessFunction.AssignAccount, Constants.GetName(ApplicationType.AccountManager), resources["Assign Account"]));
                accessItems.Add(new AccessItem(ApplicationType.AccountManager, AccessFunction.AccountViewReport, Constants.GetName(ApplicationType.AccountManager), resources["View Account Report"]));
                accessItems.Add(new AccessItem(ApplicationType.AccountManager, AccessFunction.AccountsViewDetail, Constants.GetName(ApplicationType.AccountManager), resources["View Account Details"]));
                accessItems.Add(new AccessItem(ApplicationType.AccountManager, AccessFunction.EditAccount, Constants.GetName(ApplicationType.AccountManager), resources["Edit Account"]));
                accessItems.Add(new AccessItem(ApplicationType.AccountManager, AccessFunction.AccountShowReports, Constants.GetName(ApplicationType.AccountManager), resources["Hide Reports"]));
            }
        }

        private static void AddInvoiceAccessFunctions(List<AccessItem> accessItems)
        {
            OCResources resources = new OCResources();
            if (Constants.ApplicationAccess.IsAllowed(ApplicationType.Invoices))
            {
                accessItems.Add(new AccessItem(ApplicationType.Invoices, AccessFunction.CreateInvoice, Constants.GetName(ApplicationType.Invoices), resources["Create New Invoice"]));
                accessItems.Add(new AccessItem(ApplicationType.Invoices, AccessFunction.EditInvoice, Constants.GetName(ApplicationType.Invoices), resources["Edit Invoice"]));
                accessItems.Add(new AccessItem(ApplicationType.Invoices, AccessFunction.InvoiceDelete, Constants.GetName(ApplicationType.Invoices), resources["Delete Invoice"]));
                // InvoiceEmails is labelled from the "Manage Invoices" key, so its visible text
                // does not mention emails.
                accessItems.Add(new AccessItem(ApplicationType.Invoices, AccessFunction.InvoiceEmails, Constants.GetName(ApplicationType.Invoices), resources["Manage Invoices"]));
            }
        }

        private static void AddCompetitorAccessFunctions(List<AccessItem> accessItems)
        {
            OCResources resources = new OCResources();
            if (Constants.ApplicationAccess.IsAllowed(ApplicationType.Competitor))
            {
                accessItems.Add(new AccessItem(ApplicationType.Competitor, AccessFunction.CreateCompetitor, Constants.GetName(ApplicationType.Competitor), resources["Create New Competitor"]));
                accessItems.Add(new AccessItem(ApplicationType.Competitor, AccessFunction.EditCompetitor, Constants.GetName(ApplicationType.Competitor), resources["Edit Competitor"]));
                accessItems.Add(new AccessItem(ApplicationType.Competitor, AccessFunction.CompetitorShowReport, Constants.GetName(ApplicationType.Competitor), resources["Hide Reports"]));
            }
        }

        private static void AddCampaignAccessFunctions(List<AccessItem> accessItems)
        {
            OCResources resources = new OCResources();
            if (Constants.ApplicationAccess.IsAllowed(ApplicationType.Campaigns))
            {
                accessItems.Add(new AccessItem(ApplicationType.Campaigns, AccessFunction.CreateCampaign, Constants.GetName(ApplicationType.Campaigns), resources["Create New Campaign"]));
                accessItems.Add(new AccessItem(ApplicationType.Campaigns, AccessFunction.EditCampaign, Constants.GetName(ApplicationType.Campaigns), resources["Edit Campaign"]));
            }
        }

        private static void AddContactManagerAccessFunctions(List<AccessItem> accessItems)
        {
            OCResources resources = new OCResources();
            if (Constants.ApplicationAccess.IsAllowed(ApplicationType.ContactManager))
            {
                accessItems.Add(new AccessItem(ApplicationType.ContactManager, AccessFunction.CreateContact, Constants.GetName(ApplicationType.ContactManager), resources["Create new contact"]));
                accessItems.Add(new AccessItem(ApplicationType.ContactManager, AccessFunction.AssignContacts, Constants.GetName(ApplicationType.ContactManager), resources["Assign Contacts"]));
                // CampaignEmails is added under ContactManager rather than Campaigns, so it
                // depends on ContactManager being enabled and sorts with the contact items.
                accessItems.Add(new AccessItem(ApplicationType.ContactManager, AccessFunction.CampaignEmails, Constants.GetName(ApplicationType.ContactManager), resources["Manage Campaigns"]));
                accessItems.Add(new AccessItem(ApplicationType.ContactManager, AccessFunction.ContactShowReports, Constants.GetName(ApplicationType.ContactManager), resources["Hide Reports"]));
            }
        }

        private static void AddCalendarAccessFunctions(List<AccessItem> accessItems)
        {
            OCResources resources = new OCResources();
            if (Constants.ApplicationAccess.IsAllowed(ApplicationType.Calendar))
            {
                accessItems.Add(new AccessItem(ApplicationType.Calendar, AccessFunction.CalendarCreateNewGroupEvent, Constants.GetName(ApplicationType.Calendar), resources["Create new Organization Event"]));
                accessItems.Add(new AccessItem(ApplicationType.Calendar, AccessFunction.CalendarSyncEvent, Constants.GetName(ApplicationType.Calendar), resources["Synchronize Events"]));
                // AllowCalendarMeetingAttendees is labelled from the "Show Calendar Planner" key.
                accessItems.Add(new AccessItem(ApplicationType.Calendar, AccessFunction.AllowCalendarMeetingAttendees, Constants.GetName(ApplicationType.Calendar), resources["Show Calendar Planner"]));
            }
        }

        private static void AddAnnouncementsAccessFunctions(List<AccessItem> accessItems)
        {
            OCResources resources = new OCResources();
            if (Constants.ApplicationAccess.IsAllowed(ApplicationType.Announcements))
            {
                accessItems.Add(new AccessItem(ApplicationType.Announcements, AccessFunction.AnnouncementsCreateNew, Constants.GetName(ApplicationType.Announcements), resources["Create New Announcements"]));
            }
        }

        private static void AddAlertAccessFunctions(List<AccessItem> accessItems)
        {
            OCResources resources = new OCResources();
            if (Constants.ApplicationAccess.IsAllowed(ApplicationType.Alerts))
            {
                accessItems.Add(new AccessItem(ApplicationType.Alerts, AccessFunction.AlertsCreateNew, Constants.GetName(ApplicationType.Alerts), resources["Create New Alerts"]));
            }
        }

        /// <summary>
        /// Adds the three items that belong to no application, using ApplicationType.None and the
        /// literal name "General" instead of Constants.GetName, with no enabled check.
        /// </summary>
        private static void AddGeneralAccessFunctions(List<AccessItem> accessItems)
        {
            OCResources resources = new OCResources();
             // "General" is a fixed string, not a resource lookup, so a culture-sensitive name
             // sort places these items among the application names by that literal text.
             accessItems.Add(new AccessItem(ApplicationType.None, AccessFunction.ShowPermissionLinks, "General", resources["Show Permission Link"]));
             accessItems.Add(new AccessItem(ApplicationType.None, AccessFunction.TagsAllowAddEdit, "General", resources["Allow Add/Edit Tags"]));
             accessItems.Add(new AccessItem(ApplicationType.None, AccessFunction.TagsAllowAssociations, "General", resources["Allow Tag Association with objects"]));
        }
    }
}
