namespace LorriLia.BusinessLayer.Application
{
    /// <summary>
    /// The edition, package, application and icon ids that the Google sign-up
    /// (LorriLia/General/OAuth2/Google/Login.aspx.cs) names, as the values that stand for them elsewhere.
    /// </summary>
    public class Constants
    {
        /// <summary>The editions of the package control (OCPackageControl): a trial lists the
        /// Standard (0), Professional (4) and Enterprise (3) editions; the premium edition is
        /// Enterprise with every component unlocked (Account.Constants.EditionStatus, 3).</summary>
        public static class EditionId
        {
            public const int Trial = (int)Framework.Constants.EditionType.Standard;
            public const int Premium = (int)Account.Constants.EditionStatus.ComponentsUnlocked;
        }

        /// <summary>The packages of the sign-up (Account.Apps): the launch, gold and basic suites
        /// have no package in the source, so they stand for the single-application packages.</summary>
        public enum ListingType
        {
            Launch = Account.Apps.Issues, GoldSuite = Account.Apps.TimeAndExpenses, BasicSuite = Account.Apps.ContactManager
        }

        /// <summary>The applications the sign-up enables, as Framework.Constants.ApplicationType.</summary>
        public enum ApplicationId
        {
            CRMContacts = Framework.Constants.ApplicationType.ContactManager,
            CRMProjects = Framework.Constants.ApplicationType.Projects,
            CRMDeals = Framework.Constants.ApplicationType.Opportunities,
            Timesheet = Framework.Constants.ApplicationType.Timesheet,
            ProjectManagement = Framework.Constants.ApplicationType.Tasks,
            ActiveSales = Framework.Constants.ApplicationType.Campaigns,
            MembershipManagement = Framework.Constants.ApplicationType.Member,
            Cases = Framework.Constants.ApplicationType.Tracker,
            Documentum = Framework.Constants.ApplicationType.DocumentManagement,
            LeaveManagement = Framework.Constants.ApplicationType.TimeOff,
            CaseManagement = Framework.Constants.ApplicationType.Tracker
        }

        /// <summary>The owner kind of a user's portrait in DocumentDB.GetDocumentPhotoId (the user
        /// object type, as the activity details read a user's photo).</summary>
        public enum IconType
        {
            UserPortraitPhoto = BusinessConstants.ObjectType.User
        }
    }
}
