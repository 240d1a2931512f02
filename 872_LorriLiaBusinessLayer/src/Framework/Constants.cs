using System;
using System.Collections;
using System.Text.RegularExpressions;
using LorriLia.Utils;

namespace LorriLia.BusinessLayer.Framework
{
    /// <summary>
    /// The modules (applications) of LorriLia. A module's number is its id in page addresses (mid)
    /// and in the licensed application list of the organization.
    /// </summary>
    public static partial class Constants
    {
        public enum ApplicationType
        {
            None = 0, AddressBook = 1, ContactManager = 2, Calendar = 3, DocumentManagement = 4,
            Alerts = 5, Email = 6, ExpenseReport = 7, Timesheet = 8, Notes = 9, Tracker = 10,
            AccountManager = 11, Opportunities = 12, Announcements = 13, Campaigns = 14, Polls = 15,
            Competitor = 16, HomePage = 17, Member = 18, BulletinBoard = 19, Tasks = 20, Photos = 21,
            CallLog = 22, PunchClock = 23, Newsfeed = 24, CustomMessage = 25, GroupBookmark = 26,
            Setup = 27, EditorTemplate = 28, Projects = 29, CustomerPortal = 30, Invoices = 31,
            TimeOff = 32, Monitor = 33
        }

        /// <summary>
        /// The modules the current organization may use.
        /// </summary>
        public static ApplicationAccess ApplicationAccess
        {
            get { return new ApplicationAccess(SessionSettings.Applications); }
        }

        /// <summary>
        /// Every module (None left out), as ApplicationType values.
        /// </summary>
        public static ArrayList AllApplications()
        {
            var all = new ArrayList();
            foreach (ApplicationType app in Enum.GetValues(typeof(ApplicationType)))
                if (app != ApplicationType.None) all.Add(app);
            return all;
        }

        /// <summary>
        /// The display name of a module: its name split into words, looked up in the resources.
        /// </summary>
        public static string GetName(ApplicationType applicationType)
        {
            return new OCResources()[Regex.Replace(applicationType.ToString(), "(\\B[A-Z])", " $1")];
        }
    }
}
