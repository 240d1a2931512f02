namespace ASP
{
    using global::LorriLia.Extranet.Users.Control;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// The compiled form of ~/CustomerPortal/Users/Control/SecureIssueTrackerUserCtrl.ascx (the
    /// portal's secure issue tracker feature control, which the feature page loads from the path
    /// the feature stores), which no part holds: the portal's case list and case details, and the
    /// new case form.
    /// </summary>
    public class customerportal_users_control_secureissuetrackeruserctrl_ascx : global::LorriLia.CustomerPortal.Users.Control.SecureIssueTrackerUserCtrl
    {
        public customerportal_users_control_secureissuetrackeruserctrl_ascx()
        {
            AppRelativeVirtualPath = "~/CustomerPortal/Users/Control/SecureIssueTrackerUserCtrl.ascx";
        }

        protected override bool SupportAutoEvents { get { return false; } }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            CaseList = Uc(Page, new customerportal_users_control_listcases_ascx(), "CaseList");
            Details = Uc(Page, new customerportal_users_control_casedetails_ascx(), "Details");
            NewCase = Uc(Page, new EnterCase(), "NewCase");
            Add(this, CaseList, Details, NewCase);
        }
    }
}
