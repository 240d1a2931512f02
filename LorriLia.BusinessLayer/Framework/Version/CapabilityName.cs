/*
 * Numbers capabilities 0 through 47 and gives many of them extra names. Each extra name is only
 * another label for the same number, so SMS equals SmsMessaging and renumbering a capability moves
 * all its aliases with it. Because several names share a number, Enum.ToString on such a value may
 * return any of them, and one switch cannot list two names of the same number as separate cases.
 */
using System;

namespace LorriLia.BusinessLayer.Framework.Version
{
    public enum CapabilityName
    {
        /// <summary>
        /// None is 0, which is also the value of an unassigned CapabilityName field.
        /// </summary>
        None = 0,
        AdminRule = 1,
        ContactLimit = 2,
        ProjectLimit = 3,
        AllowCampaignTemplate = 4,
        Customfields = 5,
        ReportDesigner = 6,
        ScheduledReports = 7,
        ActivityStream = 8,
        RemoveDuplicatesWizard = 9,
        RestSoapApi = 10,
        RelationtypesEdit = 11,
        DymolabelPrinter = 12,

        /// <summary>
        /// Numbering runs on without gaps from 13 to 29 here.
        /// </summary>
        SmsMessaging = 13,
        GoogleSynchronization = 14,
        MileageCalculation = 15,
        RolesPrivileges = 16,
        AttachDocuments = 17,
        CaptureIssuesViaEmail = 18,
        ManagingTimeoffAccruals = 19,
        TimeoffCalendar = 20,
        ManagingVacationLeave = 21,
        Approvals = 22,
        TimesheetPrimeFeatures = 23,
        TrackingProjectTime = 24,
        BiWeekly_Semimonthly_MonthlyTimesheets = 25,
        TrackingMissingTimesheets = 26,
        TrackingReimbursements = 27,
        CustomfieldsInTimesheet = 28,
        ProjectTemplates = 29,

        /// <summary>
        /// And from 30 to 46 here; 47 follows below.
        /// </summary>
        ChangingLogoBranding = 30,
        ManageEmailTemplate = 31,
        DocumentVersion = 32,
        RelationEmailRelatedData = 33,
        AcceptingOnlinePayments = 34,
        TimeoffLabels = 35,
        TimesheetAllowDcaa = 36,
        MsoutlookSynchronization = 37,
        IssuesTemplates = 38,
        BiWeekly_Semimonthly_MonthlyExpenses = 39,
        AccessEmailFeature = 40,
        Notes = 41,
        EnterpriseFeature = 42,
        Desktop_OfflineAccess = 43,
        Tracker = 44,
        HideDashboardLogNotifications = 45,
        CustomDetailFile = 46,
        // Named by the field editor (General/Metabase/widgets.ascx.cs); no capability above stands for it.
        ValidationForDropdown = 47,
        // Other names of the capabilities above.
        Template = ManageEmailTemplate, Campaigns = AllowCampaignTemplate,
        /// <summary>
        /// Each alias on these lines takes the number of the capability it names, e.g. Rules is 1
        /// and SMS is 13.
        /// </summary>
        Rules = AdminRule, SMS = SmsMessaging, Sms = SmsMessaging, Security = RolesPrivileges,
        OldSystemTemplatePermission = ManageEmailTemplate, GoogleSync = GoogleSynchronization, TotalContacts = ContactLimit,
        /// <summary>
        /// REST stands for 10, the RestSoapApi value.
        /// </summary>
        MaxNoOfProjects = ProjectLimit, Roles = RolesPrivileges, Attachments = AttachDocuments, REST = RestSoapApi,
        TimeSheetApprovals = Approvals, TimesheetPrime = TimesheetPrimeFeatures, Reimbursement = TrackingReimbursements,
        TimesheetBiWeeklyAndSemiMonthly = BiWeekly_Semimonthly_MonthlyTimesheets, CustomRelationships = RelationtypesEdit,
        SecurityRoles = RolesPrivileges,
        Schedule_ReportsCanAutomaticallySendToYou = ScheduledReports, DataManagement = AdminRule,
        /// <summary>
        /// Many names resolve to Approvals (22), among them TimeOffWorkflow, LE, TrackApprove,
        /// WFKPIApproval and Workflow, so a check on any of them tests the same capability.
        /// </summary>
        TimeOffWorkflow = Approvals, ApprovalAutomation = Approvals, LE = Approvals, TimeOff = ManagingVacationLeave,
        CreateBinder_subscription = ProjectLimit, TrackApprove = Approvals, RulesAndAutomation = AdminRule, Menu_Note = Notes,
        LorriLiaSync = MsoutlookSynchronization, AllowLorriLiaSmsSender = SmsMessaging,
        OEM = ChangingLogoBranding, Business_Promotion = ChangingLogoBranding, WFKPIApproval = Approvals,
        /// <summary>
        /// Basic_Edition_Warning_Hide_Contacts_Features equals RemoveDuplicatesWizard, value 9.
        /// </summary>
        REPORTS = ScheduledReports, TrackerRules = AdminRule, Basic_Edition_Warning_Hide_Contacts_Features = RemoveDuplicatesWizard,
        Timeoff = ManagingVacationLeave, TimeOffPolicy = ManagingTimeoffAccruals, TimeOffAdjustmentsSetup = ManagingTimeoffAccruals,
        CustomFields = Customfields, CustomTabledFields = Customfields,
        // The CRM new contact page (CRM/Contacts/New.aspx.cs).
        Contacts = ContactLimit,
        /// <summary>
        /// Workflow is 22 and CanRunOrScheduleReport is 7, the same as REPORTS and
        /// ScheduledReports.
        /// </summary>
        Workflow = Approvals, AllowDisplayTemplates = ManageEmailTemplate, CanRunOrScheduleReport = ScheduledReports,
        ManageUploadConfigurationOptions = DocumentVersion,
        // The entity children page; its CRM sibling (CRM/Admin/EntityChildren.aspx.cs) checks CustomDetailFile.
        Metabase = CustomDetailFile,
        // The issue view (LorriLia/General/Tracker/ViewCaseCtrl); its other version (ViewCaseCtrl2) checks Tracker.
        OnlineForms = Tracker,
        // The invoice pages: paying and gateways.
        Gateways = AcceptingOnlinePayments, Isp_SupportOnlineBilling = AcceptingOnlinePayments,
        /// <summary>
        /// Invoice and Invoices, like Gateways, all hold 34.
        /// </summary>
        Invoice = AcceptingOnlinePayments, Invoices = AcceptingOnlinePayments,
        // Names the TE pages use: the timesheet submission tracker, the expense period, attachments,
        // mileage cost, track-time import and time-off withdrawal.
        TEXwms = TrackingMissingTimesheets, ExpensePeriod = BiWeekly_Semimonthly_MonthlyExpenses,
        E_USEFORDAILYEXPENSEENTRY = BiWeekly_Semimonthly_MonthlyExpenses, C_ADDATTACHMENTS = AttachDocuments,
        /// <summary>
        /// C_CUSTOMERALIAS holds 15, the MileageCalculation number.
        /// </summary>
        C_CUSTOMERALIAS = MileageCalculation, IMPORT_EXPORT_TRACKTIME = TrackingProjectTime,
        /// <summary>
        /// TimesheetPeriod shares 25 with BiWeekly_Semimonthly_MonthlyTimesheets and
        /// TimesheetBiWeeklyAndSemiMonthly.
        /// </summary>
        Timeoff_Withdraw = ManagingVacationLeave, TimesheetPeriod = BiWeekly_Semimonthly_MonthlyTimesheets
    }
}
