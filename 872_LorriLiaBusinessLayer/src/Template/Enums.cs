using System.Web;
using System.Collections.Generic;
using System.Net.NetworkInformation;
namespace LorriLia.BusinessLayer.Template
{
    using System.ComponentModel;
    using Integration;
    using Tools;

    /// <summary>
    /// List of template categories.
    /// </summary>
    public enum Category
    {
        None=0,

        /// <summary>Notification templates.</summary>
        System= 1,
        /// <summary>Mail templates.</summary>
        User= 2,
        /// <summary>Document templates.</summary>
        Meta= 3
    }

    /// <summary>
    /// List of error flags.
    /// <UniqueKey>Int bitflag values</UniqueKey>
    /// </summary>
    public enum ErrorFlag
    {
        None=0,
        /// <summary>
        /// Bit-shifted so future flags can be combined; the next one would be 1 &lt;&lt; 1.
        /// </summary>
        UserDeleted=1 << 0
    }

    /// <summary>
    /// This enum is an extremely flexible framework to extract any information in the anywhere and any place.
    /// </summary>
    public enum ItemConstants
    {
        /// <summary>
        /// Implicit numbering runs from 1 to TimeOff at 24, and Campaign is pinned to 25 so it
        /// stays right after it.
        /// </summary>
        None = 0,
        LoginUser,
        Group,
        Event,
        EmailRecipientUser,
        Announcement,
        GroupAdministrator,
        Password,
        DocumentShare,
        BulletinBoardForum,
        LorriLiaConstant,
        LDAP,
        BulletinBoardTopic,
        GenericObject,
        BulletinBoardReply,
        TimeAndExpenses,
        UserDetail,
        Poll,
        IssueTracker,
        ContactManager,
        CustomerPortal,
        CustomerPortalEvent,
        Project,
        Invoice,
        TimeOff,
		Campaign=25
    }

    /// <UniqueKey>Id</UniqueKey>
    public enum TemplateNameId : int
    {
        None = 0,
        NotifyNewGroupEvent = 1,
        NotifyUpdateGroupEvent = 2,
        AnnounceCreation = 3,
        /// <summary>
        /// Implicit from here, so CreateAnotherGroup is 4 and each later member adds one.
        /// </summary>
        CreateAnotherGroup,
        TimeExpenseApproveReject,
        TimeExpenseNotifySubmitted,
        ExternalForgotPassword,
        ForumIsEdited,
        ShareDocumentsWithCode,
        ShareDocumentsWithoutCode,
        GrantAdminPrivelege,
        RevokeAdminPrivelege,
        InviteMemberInGroup,
        InviteAlreadyRegisteredMemberInGroup,
        InviteLDAPMemberInGroup,
        InviteAlreadyRegisteredLDAPMemberInGroup,
        InviteNewMeetingExternalMember,
        InviteNewMeetingLorriLiaMember,
        UpdateMeetingExternalMember,
        UpdateMeetingLorriLiaMember,
        RemoveUser,
        RemoveMeeting,
        ForumIsCreated,
        NewTopic,
        NotifyObjectAssignment,
        NotifyObjectOwnership,
        NotifyReplyPosted,
        ReinviteRegisteredMember,
        ReinviteUnRegisteredMemberDeprecated,
        RejectGroupInvitation,
        ResetPassword,
        TrackerEmailForward,
        TrackerEmailFromRules,
        TimeExpenseSubmissionStatus,
        NewExtranetUserCreation,
        UpdateExtranetPassword,
        ExtranetUserIssueTrackerPublicEmail,
        /// <summary>
        /// Pinned to 39; the implicit count up to here already gives 39, and the pin keeps it even
        /// if a member above is removed.
        /// </summary>
        ExtranetUserIssueTrackerSecuredEmail = 39,
        ExtranetCalendarRequestEvent,
        NewExtranetPublicNotification,
        AnnounceEdit,
        CustomerPortalResetPassword,
        ProjectAllocate,
        TimeExpenseProfileChange,
        InvoiceNew,
        InvoicePayment,
        InvoiceAutoRecurring,
        InvoiceNewNoteNotify,
        NewTimeOffRequest,
        TimeOffApproval, 
        TimeOffCancelled,
        TimeOffRejected,
        TimeOffCancelRequest,
        /// <summary>
        /// Pinned to 56; counting on from 39, TimeOffCancelRequest is 51, so 52 to 55 belong to no
        /// member.
        /// </summary>
        IssueTrackerExtranetNoteNotification = 56,
        TimeSheetSubmissionNotification = 57,
        ExternalAppointmentConfirmNotification = 58,
        GoogleUserAddingNotification = 59,
        EXtranetDropSiteShare=60,
		/// <summary>
		/// Values 61 to 63 have no member; this one jumps to 64.
		/// </summary>
		TimeOffCancellationRejection = 64
    }

    public enum TemplateType : int
    {
        None = 0,
        /// <summary>
        /// From here numbering is implicit, so adding a member mid-list shifts every later value,
        /// TimeOff included.
        /// </summary>
        CalendarEvent = 1,
        Announcement,
        Group,
        Password,
        DocumentShare,
        BulletinBoardForum,
        LDAP,
        BulletinBoardTopic,
        GenericObject,
        BulletinBoardReply,
        TimeAndExpenses,
        UserDetail,
        Poll,
        IssueTracker,
        ContactManager,
        AddMember,
        InviteLDAPMember,
        ExtranetAdmin,
        ExtranetUsersTracker,
        ExtranetRequestCalendarEvent,
        ExtranetPublicInformation,
        CustomerPortalPassword,
		/// <summary>
		/// Members are in numeric order here, not grouped by theme; inserting near CampaignMail
		/// renumbers Project, Invoice and TimeOff.
		/// </summary>
		CampaignMail,
        Project,
        Invoice,
        TimeOff
    }
}
