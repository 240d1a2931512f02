namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.ScreenMarkup;

    /// <summary>
    /// Page class for ~/OfficePortal/HomePage/bizlinks.aspx (the business center portlet's link),
    /// which no part holds: the home page menus and the table whose rows its code-behind writes.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class officeportal_homepage_bizlinks_aspx : global::LorriLia.OfficePortal.HomePage.BizLinks, System.Web.SessionState.IRequiresSessionState
    {
        public officeportal_homepage_bizlinks_aspx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/HomePage/bizlinks.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new officeportal_homepage_menus_ascx(), "menuup");
            lblOutputStr = new Literal { ID = "lblOutputStr" };
            Body = Portal(this, menuup, "<table>", lblOutputStr, "</table>");
        }

        public override int GetTypeHashCode()
        {
            return 1854020401;
        }
    }
}
