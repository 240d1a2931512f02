namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.PortalContent;

    /// <summary>
    /// The compiled form of ~/Extranet/Users/Control/ListCases.ascx (the case list of the
    /// extranet's issue tracker controls), which no part holds: the new case link and the case
    /// grid.
    /// </summary>
    public class extranet_users_control_listcases_ascx : global::LorriLia.Extranet.Users.Control.ListCases
    {
        public extranet_users_control_listcases_ascx()
        {
            AppRelativeVirtualPath = "~/Extranet/Users/Control/ListCases.ascx";
        }

        protected override bool SupportAutoEvents { get { return false; } }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            newCaseText = new LinkButton { ID = "newCaseText" };
            grdCases = CaseGrid();
            Add(this, newCaseText, grdCases);
        }
    }
}
