namespace ASP
{
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.PortalContent;

    /// <summary>
    /// The compiled form of ~/Extranet/Users/Control/TrackerListCases.ascx (the case list of the
    /// issue tracker web form), which no part holds: the new issue button and the case grid (the markup
    /// LorriLia/Extranet/Users/Control/TrackerListCases.ascx).
    /// </summary>
    public class extranet_users_control_trackerlistcases_ascx : global::LorriLia.Extranet.Users.Control.TrackerListCases
    {
        public extranet_users_control_trackerlistcases_ascx()
        {
            AppRelativeVirtualPath = "~/Extranet/Users/Control/TrackerListCases.ascx";
        }

        protected override bool SupportAutoEvents { get { return false; } }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            newIssueButton = new OcButton { ID = "newIssueButton" };
            grdCases = CaseGrid();
            Add(this, newIssueButton, grdCases);
        }
    }
}
