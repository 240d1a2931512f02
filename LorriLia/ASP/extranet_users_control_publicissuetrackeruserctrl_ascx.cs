namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Extranet.Users.Control;
    using static global::ASP.ParsedContent;
    using static global::ASP.PortalContent;

    /// <summary>
    /// The compiled form of ~/Extranet/Users/Control/PublicIssueTrackerUserCtrl.ascx (the public
    /// issue tracker feature's user control, which the feature page loads from the path the feature
    /// stores), which no part holds: the new case form, the case list, and the status message table
    /// with its back link.
    /// </summary>
    public class extranet_users_control_publicissuetrackeruserctrl_ascx : global::LorriLia.Extranet.Users.Control.PublicIssueTrackerUserCtrl
    {
        public extranet_users_control_publicissuetrackeruserctrl_ascx()
        {
            AppRelativeVirtualPath = "~/Extranet/Users/Control/PublicIssueTrackerUserCtrl.ascx";
        }

        protected override bool SupportAutoEvents { get { return false; } }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            NewCase = Uc(Page, new EnterCase(), "NewCase");
            CaseList = Uc(Page, new extranet_users_control_listcases_ascx(), "CaseList");
            tblStatusMsg = StatusTable(StatusMsg = new Label { ID = "StatusMsg" }, btnCancel = new HyperLink { ID = "btnCancel" });
            Add(this, NewCase, CaseList, tblStatusMsg);
        }
    }
}
