/*
 * Int-based enumerations for template code: template categories, error bit flags, kinds of items,
 * numbered template ids and template types. Many members are extra names whose value equals an
 * earlier member, so two names can be one value, and turning a value back into a name can give any
 * of them. Numbering is mostly implicit and counts up from the last explicit value, so a member's
 * position fixes its number. The enums hold no state and call nothing.
 */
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
        /// <summary>
        /// Categories run 0 to 4; every name after Campaign reuses one of them, so Email, Template
        /// and Mail all equal User, 2.
        /// </summary>
        None=0,

        /// <summary>Notification templates.</summary>
        System= 1,
        /// <summary>Mail templates.</summary>
        User= 2,
        /// <summary>Document templates.</summary>
        Meta= 3,
        /// <summary>
        /// Campaign, 4, is the highest category; CampaignDesign reads back as this same 4.
        /// </summary>
        Campaign = 4,
        // Other names of the categories above.
        Email = User, Document = Meta, CampaignDesign = Campaign, SystemMessages = System, Template = User,
        // Names the extranet share pages use: the share notification is a notification template.
        Extranet = System, Mail = User
    }

    /// <summary>
    /// List of error flags.
    /// <UniqueKey>Int bitflag values</UniqueKey>
    /// </summary>
    public enum ErrorFlag
    {
        /// <summary>
        /// The values are single bits, so they can be OR-ed together: UserDeleted | IsNotActive
        /// gives 3, and (flags &amp; IsNotActive) != 0 tests for one. NoErrors equals None, 0,
        /// meaning no bit is set.
        /// </summary>
        None=0,
        UserDeleted=1 << 0,
        /// <summary>
        /// IsNotActive is bit 1, value 2; a further flag would need 1 &lt;&lt; 2, value 4, to stay
        /// a single bit.
        /// </summary>
        IsNotActive = 1 << 1,
        NoErrors = None
    }

    /// <summary>
    /// This enum is an extremely flexible framework to extract any information in the anywhere and any place.
    /// </summary>
    public enum ItemConstants
    {
        /// <summary>
        /// Members count up implicitly from None 0: LoginUser 1, Group 2 and so on to TimeOff 24.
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
		/// <summary>
		/// 25 is also the value implicit numbering gives after TimeOff, 24. Adding a member above
		/// would push TimeOff to 25, the same value as Campaign, while RecipientAccountConstant 26
		/// and EventResource 27 stay fixed after Campaign.
		/// </summary>
		Campaign=25,
        // The recipient's account and an event's resource, after the others.
        RecipientAccountConstant, EventResource,
        // Other names of the objects above.
        User = LoginUser, CommonConstant = LorriLiaConstant, RecipientUserConstant = EmailRecipientUser, Session = Password,
        /// <summary>
        /// Aliases share values, so 9 can come back from ToString as either BulletinBoardForum or
        /// BBForum, because Enum does not say which name it picks for a duplicate value.
        /// </summary>
        BBForum = BulletinBoardForum, BBTopic = BulletinBoardTopic, BBReply = BulletinBoardReply, Generic = GenericObject,
        Item = GenericObject, UserProfile = UserDetail, PollChoice = Poll, Tracker = IssueTracker,
        ExtranetUser = CustomerPortal, CRMCalendarEvent = CustomerPortalEvent, ProjectAttributes = Project,
        TimeOffRequest = TimeOff
    }

    /// <UniqueKey>Id</UniqueKey>
    public enum TemplateNameId : int
    {
        /// <summary>
        /// From CreateAnotherGroup, 4, values are implicit up to the next explicit one, so
        /// inserting a member renumbers every later one. No name here maps to 38, 55 or 61 to 63.
        /// </summary>
        None = 0,
        NotifyNewGroupEvent = 1,
        NotifyUpdateGroupEvent = 2,
        AnnounceCreation = 3,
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
        /// The explicit 39 leaves 38 unused; the members after it continue from 40
        /// (ExtranetCalendarRequestEvent) to 54 (TimeOffCancelRequest).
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
        /// 56 leaves 55 unused; 56 to 60 are each set explicitly.
        /// </summary>
        IssueTrackerExtranetNoteNotification = 56,
        TimeSheetSubmissionNotification = 57,
        ExternalAppointmentConfirmNotification = 58,
        GoogleUserAddingNotification = 59,
        EXtranetDropSiteShare=60,
		/// <summary>
		/// 64 skips 61 to 63; the three members after it become 65, 66 and 67.
		/// </summary>
		TimeOffCancellationRejection = 64,
        // Partly approved and partly rejected time off, and an invoice refund note, after the others.
        TimeOffPartialApproval, TimeOffPartialRejection, InvoiceNoteRefund,
        // Other names of the templates above.
        AdminChangeInProfileSettings = TimeExpenseProfileChange,
        // The timesheet submission page's reminder to users whose timesheet is missing.
        TimeAndExpenses = TimeSheetSubmissionNotification,
        Nothing = None, GroupEventCreated = NotifyNewGroupEvent, GroupEventUpdated = NotifyUpdateGroupEvent,
        OrgCreation = CreateAnotherGroup, ApproveReject = TimeExpenseApproveReject, Submitted = TimeExpenseNotifySubmitted,
        PasswordRequest = ExternalForgotPassword, GroupAdminGranted = GrantAdminPrivelege, GroupAdminRevoked = RevokeAdminPrivelege,
        /// <summary>
        /// The numeric suffixes match the values: Template13 is 13, Template21 is 21,
        /// InvoicePaymentNotification_48 is 48. They stay true only while the implicit numbering
        /// above does not shift.
        /// </summary>
        Template13 = InviteMemberInGroup, Template14 = InviteAlreadyRegisteredMemberInGroup, Template15 = InviteLDAPMemberInGroup,
        MeetingExternalUserCreated = InviteNewMeetingExternalMember, MeetingInternalUserCreated = InviteNewMeetingLorriLiaMember,
        MeetingExternalUserUpdated = UpdateMeetingExternalMember, MeetingInternalUserUpdated = UpdateMeetingLorriLiaMember,
        /// <summary>
        /// ForgotPassword is 31, the same as ResetPassword, not ExternalForgotPassword, which is 7.
        /// </summary>
        Template21 = RemoveUser, MeetingAttendeesRemoved = RemoveMeeting, ForgotPassword = ResetPassword,
        InternalForwardedTicketToUser = TrackerEmailForward, CpSendPassword = UpdateExtranetPassword,
        ExtranetAddEditTrackingIssue = ExtranetUserIssueTrackerPublicEmail,
        PortalIssueTrackerIssueNotification = ExtranetUserIssueTrackerSecuredEmail,
        /// <summary>
        /// These four names share only two ids: the IssueAdded and CPConfirm names are 39, and the
        /// Create and CP_NTI names are 37.
        /// </summary>
        Extranet_IssueTracker_IssueAdded_Trigger = ExtranetUserIssueTrackerSecuredEmail, Extranet_IssueTracker_Create_Issue_Registration = ExtranetUserIssueTrackerPublicEmail,
        CPConfirm_NTI_EInputForm_SubmitConfirm = ExtranetUserIssueTrackerSecuredEmail, CP_NTI_EInputForm_SubmitConfirm = ExtranetUserIssueTrackerPublicEmail,
        CustomerPortalPasswordReset = CustomerPortalResetPassword, SystemProfileBatchApprovedMail = TimeExpenseProfileChange,
        SystemInvoiceNotePayment = InvoicePayment, InvoicePaymentNotification_48 = InvoiceAutoRecurring,
        InvoiceNoteReceipt_49 = InvoiceNewNoteNotify, SystemInvoiceNoteRefund = InvoiceNoteRefund,
        SystemTimeOffApprovedMail = TimeOffApproval, SystemTimeOffPartialApprovedMail = TimeOffPartialApproval,
        SystemTimeOffPartialRejectedMail = TimeOffPartialRejection, Template59 = GoogleUserAddingNotification, TimeOffRequestSentInfo = NewTimeOffRequest,
        ExtranetAdminUser = NewExtranetUserCreation,
        // Names the extranet share pages use: the notice of a new share, the password mail to a user they add.
        ShareItem = NewExtranetPublicNotification, ExtranetAdminUserPassword = NewExtranetUserCreation,
        NewForumPostInBBToBeNotified = ForumIsCreated, NewReplyPostInBBToBeNotified = NotifyReplyPosted, EmailBB_Forum = ForumIsEdited,
        ExtranetCalendarRequest = ExtranetCalendarRequestEvent, CalendarRequestEvent = ExtranetCalendarRequestEvent,
        GeneralIssueEmail = TrackerEmailFromRules, tNotificationOnNewTicket = TrackerEmailFromRules, GeneralIssueEmailExt = ExtranetUserIssueTrackerPublicEmail,
        GenericMetaEntity = NotifyObjectOwnership,
        TimesheetSubmission = TimeSheetSubmissionNotification, TimesheetNotificationToMember = TimeSheetSubmissionNotification,
        ExtranetNewUser = NewExtranetUserCreation,
        ExtranetDropsiteShareCustomerEmail = EXtranetDropSiteShare,
        ProjectAllocationAlertToUser = ProjectAllocate, ProjectAllocationMail = ProjectAllocate,
        ConfigGrantSuperuserAsAdmin = GrantAdminPrivelege, ConfigRevokeSuperuserAsAdmin = RevokeAdminPrivelege,
        TASK_NOTIFICATION = NotifyObjectAssignment, TaskAssignedToYou = NotifyObjectAssignment, AssignedTask = NotifyObjectAssignment,
        /// <summary>
        /// All the task names here resolve to NotifyObjectAssignment, 25. InvoicePreview is
        /// InvoiceNew, 46, and BulletingBoardNew is NewTopic, 24.
        /// </summary>
        InvoicePreview = InvoiceNew, TaskNotify = NotifyObjectAssignment, TaskNotifyMultiple = NotifyObjectAssignment, TaskNotifyCCOnCreateTask = NotifyObjectAssignment, BulletingBoardNew = NewTopic,
        LetterType_UserAnnouncements_Notification = AnnounceCreation, LetterType_UserAnnouncementsUpdated_Notification = AnnounceEdit,
        // The template preview's starting value, before it reads the template's own id.
        Test = None,
        /// <summary>
        /// Both names resolve to IssueTrackerExtranetNoteNotification, 56.
        /// </summary>
        TrackerNoteNotification = IssueTrackerExtranetNoteNotification, IssueTackerEmailForUser = IssueTrackerExtranetNoteNotification,
        // The payment status and notification pages' names for the invoice payment template.
        InlineInvoicePayment = InvoicePayment, PayEmail = InvoicePayment
    }

    public enum TemplateType : int
    {
        /// <summary>
        /// CalendarEvent is 1, and later members count up implicitly: Announcement 2, Invoice 25,
        /// MailMerge 27 and PlainText 28. Inserting a member shifts every one after it.
        /// </summary>
        None = 0,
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
		CampaignMail,
        Project,
        Invoice,
        TimeOff,
        MailMerge,
        // The template list's (General/Template/List.ascx.cs) plain text templates; no type above stands for it.
        PlainText,
        // Other names of the types above.
        Undefined = None, EVENT = CalendarEvent, Event = CalendarEvent, INTRANET_ANNOUNCEMENT = Announcement, GROUP = Group,
        GroupEmail = Group, ForgotPassword = Password, BULLETIN_BOARD_FORUM = BulletinBoardForum,
        BULLETIN_BOARD_TOPIC = BulletinBoardTopic, OBJECT_AURM = GenericObject, Generic = GenericObject,
        BULLETIN_BOARD_TOPIC_REPLY = BulletinBoardReply, TIME_AND_EXPENSE = TimeAndExpenses,
        TimeExpenseAndTimeoffNotification = TimeAndExpenses, ISSUE_TRACKER = IssueTracker, NewAdmin = AddMember,
        ExtranetAdminUser = ExtranetAdmin, ExtranetIssueTracker = ExtranetUsersTracker,
        ExtranetCalendarRequest = ExtranetRequestCalendarEvent, EXTRANET_PUBLIC_USER = ExtranetPublicInformation,
        ExtranetPasswordViaSystemEmail = CustomerPortalPassword, CAMPAIGN = CampaignMail, PROJECT = Project,
        /// <summary>
        /// EMAIL_DOC shares Invoice's 25. ReceivedInvoice and Online below equal 1, the same value
        /// as CalendarEvent and EVENT, so a stored 1 reads as an invoice kind or a calendar event
        /// depending on what the caller expects.
        /// </summary>
        INVOICE = Invoice, TIMEOFF = TimeOff, EMAIL_DOC = Invoice,
        /// <summary>
        /// The kind of an invoice's template, kept in the same column type: 1 received (standard)
        /// invoices, 2 recurring, 3 quotations.
        /// </summary>
        ReceivedInvoice = 1,
        // The invoice view's name for the standard (online) invoice template.
        Online = ReceivedInvoice
    }
}
