using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.Tools.Utility;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.UI;


namespace LorriLia.BusinessLayer.Extranet.Utility
{
    public enum ItemPermission
    {
        Public = 0,
        AllExtranetUsers = 1,
        SelectedExtranetUsers = 2,
        // Other names of the permissions above.
        Everyone = Public, PublicAccessOnly = Public, AllUsersLoginRequired = AllExtranetUsers, Secured = AllExtranetUsers,
        OtherUsersLoginRequired = SelectedExtranetUsers, Both = SelectedExtranetUsers, Private = SelectedExtranetUsers,
        // No permission found: the item is shown to nobody.
        Invalid = -1, NoAccess = Invalid,
        // The invoice e-mail's names: an item open to whoever has its link, or to every user.
        None = Public, All = AllExtranetUsers
    }

    /// <summary>
    /// Members after One number up from 1, so Two is 2 and Four is 4.
    /// </summary>
    public enum WzPanel
    {
        One = 1,
        Two,
        Three,
        Four
    }

    /// <summary>
    /// Success is 0 and every failure is negative, so a result below zero means the login failed.
    /// </summary>
    public enum ExtranetLoginStatus
    {
        Success = 0,
        InvalidLoginPassword = -1,
        SiteLicenseExpired = -2,
        AccountLicenseExpired = -3,
        DatabaseLorriLiaVersionMismatch = -4,
        LorriLiaUndergoneMajorUpgrade = -5,
        CurrentUpgradeIncompatibleWithLorriLiaLicense = -6,
        /// <summary>The extranet user's password has expired.</summary>
        ExtranetPasswordExpired = -7,
        // Other names of the states above.
        Successful = Success, Logged = Success, Invalid = InvalidLoginPassword, InvalidUserIdOrPassword = InvalidLoginPassword,
        TimeBombExpired = SiteLicenseExpired,
        LorriLia_Has_Been_Upgraded = LorriLiaUndergoneMajorUpgrade, SoftwareUpgraded = LorriLiaUndergoneMajorUpgrade,
        Db_Version_Mismatch = DatabaseLorriLiaVersionMismatch, InvalidDbVersion = DatabaseLorriLiaVersionMismatch,
        EmailandPassWordInvalid = InvalidLoginPassword, InvalidUsernamePassword = InvalidLoginPassword
    }

    /// <summary>
    /// None is 0 and is also the value a field holds before it is set.
    /// </summary>
    public enum Restrictions
    {
        None = 0,
        PublicOnly = 1,
        SecureOnly = 2,
        SecuredOnly = SecureOnly,
        // Other names the share pages use.
        Public = PublicOnly, Secured = SecureOnly
    }

    /// <summary>
    /// Values are explicit, so inserting a mode does not shift the existing ones.
    /// </summary>
    public enum InvoiceInputMode
    {
        InvoiceList = 0,
        ArchiveList = 1,
        InvoicePreview = 2,
        PayInvoice = 3,
        // The names the invoice view and pay control uses.
        View = InvoicePreview, Pay = PayInvoice, New = InvoiceList
    }

    public enum IssueTrackerInputMode
    {
        ListCases = 0,
        EnterCase = 1,
        CaseDetails = 2,
        ShowPublicMessage = 3,
        // Other names of the modes above.
        List = ListCases, CaseList = ListCases, FullListing = ListCases, IssueList = ListCases,
        New = EnterCase, NewCase = EnterCase, NewIssue = EnterCase, Add = EnterCase,
        ListOne = CaseDetails, Detail = CaseDetails, ViewCase = CaseDetails, CaseListItemDetails = CaseDetails,
        Close = ShowPublicMessage, StatusMsg = ShowPublicMessage, ThanksPanel = ShowPublicMessage,
        Input = EnterCase, ShowStatusMessage = ShowPublicMessage,
        Listing = ListCases, CasesView = ListCases, AddCase = EnterCase, InputMode = EnterCase, Details = CaseDetails,
        SubmissionCompleted = ShowPublicMessage, Success = ShowPublicMessage
    }
}
