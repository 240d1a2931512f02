/*
 * Assembles the page that shows predefined opportunity reports: a head with a title, then a body
 * holding a form with a script manager, an opportunities menu and a report menu.
 * FrameworkInitialize is the entry point. It builds the whole control tree, attaches the file
 * dependencies and then turns on request validation. The dependency list is computed once into
 * static fields by the first constructed instance, and every later instance reuses it.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    using System.Web.UI.HtmlControls;
    using LorriLia.Component.Web.UI;
    using LorriLia.General;

    public class crm_opportunities_predefinedreports_aspx : LorriLia.CRM.Opportunities.PreDefinedReports, System.Web.SessionState.IRequiresSessionState, IHttpHandler
    {
        private const string PagePath = "~/CRM/Opportunities/PreDefinedReports.aspx";

        /// <summary>
        /// Static, so these are shared by all requests. Once set, the dependency list is not
        /// rebuilt for the rest of the application's life.
        /// </summary>
        private static bool initialized;
        private static object fileDependencies;

        protected HtmlHead head;
        protected OCScriptManager ScriptManager1;
        protected HtmlForm ocform;

        public crm_opportunities_predefinedreports_aspx()
        {
            AppRelativeVirtualPath = PagePath;
            if (!initialized)
            {
                string[] dependencies =
                {
                    PagePath,
                    "~/crm/opportunities/menus.ascx",
                    "~/UserControl/Framework/Buttonbar.ascx",
                    "~/general/reportmenu.ascx",
                    "~/UserControl/Notify.ascx"
                };
                // Covers the page itself and the four user controls it uses, so a change to any of
                // these files can invalidate the page.
                fileDependencies = GetWrappedFileDependencies(dependencies);
                initialized = true;
            }
        }

        protected System.Web.Profile.DefaultProfile Profile
        {
            get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
        }

        /// <summary>
        /// Returning false means handlers such as Page_Load are not wired up by method name; they
        /// must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }

        private static void AddLiteral(IParserAccessor parent, string text)
        {
            parent.AddParsedSubObject(new LiteralControl(text));
        }

        private HtmlHead BuildHead()
        {
            HtmlHead pageHead = new HtmlHead("head");
            head = pageHead;
            pageHead.ID = "head";

            IParserAccessor parent = pageHead;
            parent.AddParsedSubObject(new HtmlTitle());
            return pageHead;
        }

        private OCScriptManager BuildScriptManager()
        {
            OCScriptManager scriptManager = new OCScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";
            return scriptManager;
        }

        private crm_opportunities_menus_ascx BuildMenu()
        {
            crm_opportunities_menus_ascx menu = new crm_opportunities_menus_ascx();
            // Stored in the inherited menuup field before initialization, so base-class code can
            // reach the control through that field.
            menuup = menu;
            menu.InitializeAsUserControl(Page);
            menu.ID = "menuup";
            return menu;
        }

        private general_reportmenu_ascx BuildReportMenu()
        {
            general_reportmenu_ascx reportMenu = new general_reportmenu_ascx();
            reports = reportMenu;
            reportMenu.InitializeAsUserControl(Page);
            reportMenu.ID = "reports";
            // Together with ReportXmlPath, this decides which report list the menu shows for this
            // page.
            reportMenu.Category = "opportunity";
            reportMenu.ReportXmlPath = "reports/opportunityreports.xml";
            return reportMenu;
        }

        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";

            IParserAccessor parent = form;
            AddLiteral(parent, "\r\n    ");
            parent.AddParsedSubObject(BuildScriptManager());
            AddLiteral(parent, "\r\n    ");
            parent.AddParsedSubObject(BuildMenu());
            // Static markup placed around the report menu, so the menu renders inside a table
            // cell.
            AddLiteral(parent, "\r\n    <table class=\"topgap\">\r\n        <td>\r\n            ");
            parent.AddParsedSubObject(BuildReportMenu());
            AddLiteral(parent, "\r\n        </td>\r\n    </table>\r\n    ");
            return form;
        }

        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            // Exposed through the inherited Body property so base-class code can work with the
            // body element.
            this.Body = body;
            body.ID = "Body";

            IParserAccessor parent = body;
            AddLiteral(parent, "\r\n    ");
            parent.AddParsedSubObject(BuildForm());
            AddLiteral(parent, "\r\n");
            return body;
        }

        private void BuildControlTree(crm_opportunities_predefinedreports_aspx page)
        {
            // Runs before any child control is created, so the controls are built under the page's
            // culture.
            InitializeCulture();

            IParserAccessor parent = page;
            // Everything outside server controls is emitted as literal text. Head and body sit
            // between the opening and closing html literals, in document order.
            AddLiteral(parent, "\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            parent.AddParsedSubObject(BuildHead());
            AddLiteral(parent, "\r\n");
            parent.AddParsedSubObject(BuildBody());
            AddLiteral(parent, "\r\n</html>\r\n");
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree(this);
            AddWrappedFileDependencies(fileDependencies);
            // Called after the tree is built. Form, query string and cookie values are then
            // checked for dangerous input when they are read.
            Request.ValidateInput();
        }

        public override int GetTypeHashCode()
        {
            // ASP.NET compares this value to check that posted view state belongs to this page
            // type.
            return 1745893523;
        }

        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
