/*
 * Builds the punch clock page's markup as a control tree in code instead of from parsed markup.
 * The framework calls FrameworkInitialize, which runs BuildControlTree; that nests the Build
 * methods to produce head, body, form and the controls inside the form. Each Build method stores
 * its control in an inherited member, such as head, menuup or hypClock, so the Clock base class
 * can reach those controls by name. The list of files the page depends on is built by the first
 * instance and kept in static fields shared by all later requests.
 */
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using LorriLia.General;
using LorriLia.Component.Web.UI;

using LorriLia.TE.PunchClock;

namespace ASP
{
    /// <summary>
    /// Implementing IRequiresSessionState gives the page read and write access to session state
    /// during its requests.
    /// </summary>
    public class te_punchclock_clock_aspx : LorriLia.TE.PunchClock.Clock, IRequiresSessionState
    {
        /// <summary>
        /// Static, so it is set once per application domain and not once per request.
        /// </summary>
        private static bool initialized;
        /// <summary>
        /// Holds the wrapped dependency list that every request attaches to itself in
        /// FrameworkInitialize.
        /// </summary>
        private static object fileDependencies;

        //-----------------------------------------------------------------
        public te_punchclock_clock_aspx()
        {
            AppRelativeVirtualPath = "~/TE/PunchClock/clock.aspx";
            // Only the first constructed instance computes the list, and later instances reuse the
            // cached value.
            if (!initialized)
            {
                string[] dependencies = new string[]
                {
                    "~/TE/PunchClock/clock.aspx",
                    "~/TE/PunchClock/ListMenus.ascx",
                    "~/UserControl/Framework/Buttonbar.ascx",
                    "~/TE/PunchClock/EditCtrl.ascx",
                    "~/TE/PunchClock/EditTimeCtrl.ascx",
                    "~/TE/PunchClock/PunchHeader.ascx",
                    "~/TE/PunchClock/PunchItem.ascx"
                };
                // The list names the page itself and the user controls it loads, so a change to
                // any of them counts as a change to the page.
                fileDependencies = GetWrappedFileDependencies(dependencies);
                initialized = true;
            }
        }

        //-----------------------------------------------------------------
        protected DefaultProfile Profile { get { return (DefaultProfile)Context.Profile; } }

        //-----------------------------------------------------------------
        protected override bool SupportAutoEvents
        {
            get
            {
                // Returning false stops the framework from binding handlers such as Page_Load by
                // their names, so any event handlers must be attached explicitly.
                return false;
            }
        }

        //-----------------------------------------------------------------
        protected global_asax ApplicationInstance
        {
            get
            {
                // The cast throws if the running application object is not a global_asax.
                return (global_asax)this.Context.ApplicationInstance;
            }
        }

        //-----------------------------------------------------------------
        private HtmlTitle BuildTitle()
        {
            return new HtmlTitle();
        }

        //-----------------------------------------------------------------
        private HtmlHead BuildHead()
        {
            // The inherited head member is set before the ID is given, so the base class sees the
            // same instance that is rendered.
            HtmlHead pageHead = new HtmlHead("head");
            head = pageHead;
            pageHead.ID = "head";
            IParserAccessor parser = pageHead;
            // Adds an empty title as the only child of the head.
            parser.AddParsedSubObject(BuildTitle());
            return pageHead;
        }

        //-----------------------------------------------------------------
        private OCScriptManager BuildScriptManager()
        {
            OCScriptManager scriptManager = new OCScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";
            return scriptManager;
        }

        //-----------------------------------------------------------------
        private te_punchclock_listmenus_ascx BuildMenuUp()
        {
            te_punchclock_listmenus_ascx menu = new te_punchclock_listmenus_ascx();
            menuup = menu;
            // Binds the user control to the owning page before it is added to the form.
            menu.InitializeAsUserControl(this.Page);
            menu.ID = "menuup";
            return menu;
        }

        //-----------------------------------------------------------------
        private Localize BuildClockInfo()
        {
            Localize info = new Localize();
            loc21 = info;
            info.ID = "loc21";
            info.Text = "The punch clock input screen is available at: ";
            return info;
        }

        //-----------------------------------------------------------------
        private HyperLink BuildClockLink()
        {
            HyperLink link = new HyperLink();
            hypClock = link;
            // Applies the page's theme skin to the link before any other property is set.
            link.ApplyStyleSheetSkin(this);
            link.ID = "hypClock";
            // The link opens in a new browser window, and its address and text are not set here.
            link.Target = "_blank";
            return link;
        }

        //-----------------------------------------------------------------
        private HyperLink BuildEditLink()
        {
            HyperLink link = new HyperLink();
            hypEdit = link;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hypEdit";
            link.Text = "View / Edit Punch Time";
            link.Target = "_blank";
            return link;
        }

        //-----------------------------------------------------------------
        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";
            IParserAccessor parser = form;
            // Controls render in the order they are added, so the literals and controls interleave
            // to form the table layout.
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(BuildScriptManager());
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n "));
            parser.AddParsedSubObject(BuildMenuUp());
            // Opens the outer and inner tables that hold the info text and the two links.
            parser.AddParsedSubObject(new LiteralControl("\r\n <table class=\"topgap\">\r\n\t<tr>\r\n\t <td class=\"width:10px\">\r\n\t </td>\r\n\t <td>\r\n\t <table cellpadding=\"0\" cellspacing=\"0\">\r\n\t    <tr>\r\n\t        <td>\r\n\t            "));
            parser.AddParsedSubObject(BuildClockInfo());
            parser.AddParsedSubObject(new LiteralControl("\r\n\t            "));
            parser.AddParsedSubObject(BuildClockLink());
            parser.AddParsedSubObject(new LiteralControl("\r\n\t        </td>\r\n\t    </tr>\r\n\t    <tr><td>&nbsp;</td></tr>\r\n\t    <tr>\r\n\t        <td>\r\n\t            "));
            parser.AddParsedSubObject(BuildEditLink());
            // Closes the inner table and the outer table, which also holds an empty second row.
            parser.AddParsedSubObject(new LiteralControl("\r\n\t        </td>\r\n\t    </tr>\r\n\t    \r\n\t </table>\r\n\t </td>\r\n\t</tr>\r\n\t<tr>\r\n\t <td>\r\n\t </td>\r\n\t <td>\r\n\t </td>\r\n\t</tr>\r\n </table>\r\n"));
            return form;
        }

        //-----------------------------------------------------------------
        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl pageBody = new HtmlGenericControl("body");
            Body = pageBody;
            pageBody.ID = "Body";
            IParserAccessor parser = pageBody;
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(BuildForm());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            return pageBody;
        }

        //-----------------------------------------------------------------
        private void BuildControlTree(te_punchclock_clock_aspx page)
        {
            // The culture is set before any controls are built, so controls created below see the
            // request's culture.
            this.InitializeCulture();
            IParserAccessor parser = page;
            // Writes the XHTML 1.1 doctype and opening html tag ahead of the head and body
            // controls.
            parser.AddParsedSubObject(new LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            parser.AddParsedSubObject(BuildHead());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(BuildBody());
            parser.AddParsedSubObject(new LiteralControl("\r\n</html>\r\n\r\n"));
        }

        //-----------------------------------------------------------------
        protected override void FrameworkInitialize()
        {
            // The base runs first, and then the tree is built on top of it.
            base.FrameworkInitialize();
            BuildControlTree(this);
            // Attaches the cached dependency list to this request's page.
            AddWrappedFileDependencies(fileDependencies);
            // Turns on request validation, so reading form, query string or cookie values that
            // look like markup throws an HttpRequestValidationException.
            Request.ValidateInput();
        }

        //-----------------------------------------------------------------
        public override int GetTypeHashCode()
        {
            // Returns a fixed number, so every instance reports the same type hash.
            return -1994950137;
        }

        //-----------------------------------------------------------------
        public override void ProcessRequest(HttpContext context)
        {
            // Adds nothing of its own and passes the request to the base page handler.
            base.ProcessRequest(context);
        }
    }
}
