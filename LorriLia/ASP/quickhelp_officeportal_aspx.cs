namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/QuickHelp/OfficePortal.aspx, which the first commit does not hold: it builds the
    /// controls its OfficePortal base class uses, laid out like the other quick help pages.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class quickhelp_officeportal_aspx : global::LorriLia.QuickHelp.OfficePortal, System.Web.SessionState.IRequiresSessionState
    {
        public quickhelp_officeportal_aspx()
        {
            AppRelativeVirtualPath = "~/QuickHelp/OfficePortal.aspx";
        }

        /// <summary>The base class wires its handlers itself.</summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            head = new HtmlHead("head") { ID = "head" };
            Add(head, new HtmlTitle());
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            loc21 = quickhelp_desktop_aspx.Loc("loc21", "What is in LorriLia Office Portal:");
            loc3 = quickhelp_desktop_aspx.Loc("loc3", "<b>Home Page:</b> Your personal start page.");
            loc4 = quickhelp_desktop_aspx.Loc("loc4", "<b>Bulletin Board:</b> Discussions of your group.");
            loc5 = quickhelp_desktop_aspx.Loc("loc5", "<b>Announcements:</b> News for every member.");
            loc6 = quickhelp_desktop_aspx.Loc("loc6", "<b>Polls:</b> Ask your group a question.");
            loc7 = quickhelp_desktop_aspx.Loc("loc7", "<b>Alerts:</b> Notices that need attention.");
            loc8 = quickhelp_desktop_aspx.Loc("loc8", "<b>News Feed:</b> What is new in your organization.");
            loc9 = quickhelp_desktop_aspx.Loc("loc9", "<b>Photo Albums:</b> Photos shared with your group.");
            loc10 = quickhelp_desktop_aspx.Loc("loc10", "<b>Bookmarks:</b> Bookmarks shared with your group.");
            loc25 = quickhelp_desktop_aspx.Loc("loc25", "<b>Note:</b> Only allowed applications may be visible to you (as determined by the site administrator).");
            HyperLink1 = new HyperLink { ID = "HyperLink1", Target = "_blank", CssClass = "heading", Text = "Video Tours", NavigateUrl = "http://www.vendor.example/web/help/home.html" };
            lnk = new OcMediumButton { ID = "lnk", Text = "Next", EnableViewState = false };
            lnk.Icon.PrimaryIconUrl = "~/images/icons/Small/next.gif";
            lit31 = new Literal { ID = "lit31", Text = "(To see this screen again click on Support - Quick Help - Office Portal)" };
            ocform = new HtmlForm { ID = "ocform" };
            Add(ocform, "\r\n", ScriptManager1, "\r\n    <table class=\"matter\">\r\n        <tr>\r\n            <td><span class=\"heading\">", loc21, "</span></td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                <ul>\r\n",
                "                    <li>", loc3, "</li>\r\n",
                "                    <li>", loc4, "</li>\r\n",
                "                    <li>", loc5, "</li>\r\n",
                "                    <li>", loc6, "</li>\r\n",
                "                    <li>", loc7, "</li>\r\n",
                "                    <li>", loc8, "</li>\r\n",
                "                    <li>", loc9, "</li>\r\n",
                "                    <li>", loc10, "</li>\r\n",
                "                </ul>\r\n                ", loc25, "\r\n            </td>\r\n        </tr>\r\n",
                "        <tr>\r\n            <td><span class=\"heading\">&gt;&gt;</span> ", HyperLink1, "</td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                <div>", lnk, "<br /><br /><span class=\"clear-m1\">", lit31, "</span></div>\r\n            </td>\r\n        </tr>\r\n    </table>\r\n");
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, "\r\n", ocform, "\r\n");
            Add(this, "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", Body, "\r\n</html>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1183586795;
        }
    }
}
