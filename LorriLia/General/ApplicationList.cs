using AppType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;

namespace LorriLia.General
{
    /// <summary>
    /// The applications a new account's user may keep (the ids of ApplicationDB's rows).
    /// </summary>
    public static class ApplicationList
    {
        public enum Application
        {
            Calendar = (int)AppType.Calendar,
            IssueTracking = (int)AppType.Tracker,
            TimeEntry = (int)AppType.Timesheet,
            Contacts = (int)AppType.ContactManager,
            // Parts of the applications above that have no id of their own among ApplicationType's.
            BusinessCard = 41,
            ContactClassifications = 42,
            ContactTags = 43,
            TimeEntryClient = 44,
            TimeEntryProject = 45
        }
    }
}
