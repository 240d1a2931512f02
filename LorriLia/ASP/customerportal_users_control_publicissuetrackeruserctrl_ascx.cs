namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Extranet.Users.Control;
    using static global::ASP.ParsedContent;
    using static global::ASP.PortalContent;

    /// <summary>
    /// The compiled form of ~/CustomerPortal/Users/Control/PublicissueTrackerUserCtrl.ascx (the
    /// portal's public issue tracker feature control, which the feature page loads from the path
    /// the feature stores), which no part holds: the new case form, the portal's case list, and the
    /// status message table with its back link.
    /// </summary>
    public class customerportal_users_control_publicissuetrackeruserctrl_ascx : global::LorriLia.CustomerPortal.Users.Control.PublicIssueTrackerUserCtrl
    {
        public customerportal_users_control_publicissuetrackeruserctrl_ascx()
        {
            AppRelativeVirtualPath = "~/CustomerPortal/Users/Control/PublicissueTrackerUserCtrl.ascx";
        }

        protected override bool SupportAutoEvents { get { return false; } }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            NewCase = Uc(Page, new EnterCase(), "NewCase");
            CaseList = Uc(Page, new customerportal_users_control_listcases_ascx(), "CaseList");
            tblStatusMsg = StatusTable(StatusMsg = new Label { ID = "StatusMsg" }, btnCancel = new HyperLink { ID = "btnCancel" });
            Add(this, NewCase, CaseList, tblStatusMsg);
        }
    }
}
