namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/QuickHelp/Setup.aspx, which the first commit does not hold: it builds the
    /// controls its Setup base class uses, laid out like the other quick help pages.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class quickhelp_setup_aspx : global::LorriLia.QuickHelp.Setup, System.Web.SessionState.IRequiresSessionState
    {
        public quickhelp_setup_aspx()
        {
            AppRelativeVirtualPath = "~/QuickHelp/Setup.aspx";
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
            loc21 = quickhelp_desktop_aspx.Loc("loc21", "What is in LorriLia Setup:");
            loc22 = quickhelp_desktop_aspx.Loc("loc22", "<b>Setup:</b> Manage your organization, its members, roles and application settings.");
            loc25 = quickhelp_desktop_aspx.Loc("loc25", "<b>Note:</b> Only allowed applications may be visible to you (as determined by the site administrator).");
            HyperLink1 = new HyperLink { ID = "HyperLink1", Target = "_blank", CssClass = "heading", Text = "Video Tours", NavigateUrl = "http://www.vendor.example/web/help/home.html" };
            lnk = new OcMediumButton { ID = "lnk", Text = "Next", EnableViewState = false };
            lnk.Icon.PrimaryIconUrl = "~/images/icons/Small/next.gif";
            lit31 = new Literal { ID = "lit31", Text = "(To see this screen again click on Support - Quick Help - Setup)" };
            ocform = new HtmlForm { ID = "ocform" };
            Add(ocform, "\r\n", ScriptManager1, "\r\n    <table class=\"matter\">\r\n        <tr>\r\n            <td><span class=\"heading\">", loc21, "</span></td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                <ul>\r\n",
                "                    <li>", loc22, "</li>\r\n",
                "                </ul>\r\n                ", loc25, "\r\n            </td>\r\n        </tr>\r\n",
                "        <tr>\r\n            <td><span class=\"heading\">&gt;&gt;</span> ", HyperLink1, "</td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                <div>", lnk, "<br /><br /><span class=\"clear-m1\">", lit31, "</span></div>\r\n            </td>\r\n        </tr>\r\n    </table>\r\n");
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, "\r\n", ocform, "\r\n");
            Add(this, "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", Body, "\r\n</html>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 952730234;
        }
    }
}
