namespace ASP
{
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.DesktopContent;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Member/searchResults.aspx (the users found by the users search and
    /// the home page search), which no part holds: the users menu, the back button, the not-found
    /// notice and the result grid with the four columns whose headers its code-behind sets.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_member_searchresults_aspx : global::LorriLia.Desktop.Member.searchResults, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_member_searchresults_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Member/searchResults.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new desktop_member_menus_ascx(), "menuup");
            btnBack = Button("btnBack", "Back", "~/images/icons/Small/back.gif");
            notFound = Uc(this, new usercontrol_notfound_ascx(), "notFound");
            grdSearchResultList = Grid("grdSearchResultList", 4);
            Body = Document(this, Form("ocform", Zenre(), new OCScriptManager { ID = "ScriptManager1" },
                menuup, "\r\n<div class=\"topgap leftgap\">\r\n", btnBack, notFound, grdSearchResultList, "\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568060007;
        }
    }
}
