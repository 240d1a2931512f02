namespace ASP
{
    using System.Web.UI.HtmlControls;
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
            head = new HtmlHead("head") { ID = "head" };
            ocform = new HtmlForm { ID = "ocform" };
            ZenreNoResource1 = new global::LorriLia.CustomControl.ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            menuup = Control<desktop_member_menus_ascx>(this, "menuup");
            btnBack = Button("btnBack", "Back", "~/images/icons/Small/back.gif");
            notFound = Control<usercontrol_notfound_ascx>(this, "notFound");
            grdSearchResultList = Grid("grdSearchResultList", 4);
            Add(ocform, ZenreNoResource1, ScriptManager1, menuup, "\r\n<div class=\"topgap leftgap\">\r\n", btnBack, notFound, grdSearchResultList, "\r\n</div>\r\n");
            Body = Document(this, head, ocform);
        }

        public override int GetTypeHashCode()
        {
            return 1568060007;
        }
    }
}
