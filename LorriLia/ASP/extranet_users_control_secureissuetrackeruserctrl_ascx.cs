namespace ASP
{
    using global::LorriLia.Extranet.Users.Control;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// The compiled form of ~/Extranet/Users/Control/SecureIssueTrackerUserCtrl.ascx (the secure
    /// issue tracker feature's user control, which the feature page loads from the path the feature
    /// stores), which no part holds: the case list, the case details and the new case form.
    /// </summary>
    public class extranet_users_control_secureissuetrackeruserctrl_ascx : global::LorriLia.Extranet.Users.Control.SecureIssueTrackerUserCtrl
    {
        public extranet_users_control_secureissuetrackeruserctrl_ascx()
        {
            AppRelativeVirtualPath = "~/Extranet/Users/Control/SecureIssueTrackerUserCtrl.ascx";
        }

        protected override bool SupportAutoEvents { get { return false; } }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            CaseList = Uc(Page, new extranet_users_control_listcases_ascx(), "CaseList");
            Details = Uc(Page, new extranet_users_control_casedetails_ascx(), "Details");
            NewCase = Uc(Page, new EnterCase(), "NewCase");
            Add(this, CaseList, Details, NewCase);
        }
    }
}
