/*
 * Builds the custom reports page's control tree in code: a head with an empty title, then a body
 * holding a form with a script manager, the tracker menu, a binder label and name, and a report
 * menu. The constructor computes the page's file dependency list once and keeps it in static
 * state. FrameworkInitialize then builds the tree, registers those dependencies and turns on
 * request validation. Each builder also stores its control in a field (menuup, loc1, loc71,
 * reports, Body, head, ScriptManager1, ocform) so page code can reach the control by name.
 */
using System.Web;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;

namespace ASP
{
    public class tracker_reports_customreports_aspx : LorriLia.Tracker.Reports.customReports, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Static, so the dependency list is computed by the first instance and shared by every
        /// later request for this page type.
        /// </summary>
        private static bool initialized;
        private static object fileDependencies;

        protected HtmlHead head;
        protected OCScriptManager ScriptManager1;
        protected HtmlForm ocform;

        public tracker_reports_customreports_aspx()
        {
            AppRelativeVirtualPath = "~/Tracker/Reports/customReports.aspx";
            // Only the first constructed instance builds the list; later instances skip straight
            // past and reuse fileDependencies.
            if (!initialized)
            {
                string[] dependencies = new string[]
                {
                    "~/Tracker/Reports/customReports.aspx",
                    "~/tracker/Menus.ascx",
                    "~/UserControl/Framework/Buttonbar.ascx",
                    "~/UserControl/Notify.ascx",
                    "~/general/reportmenu.ascx"
                };
                // Must be set before FrameworkInitialize runs, since that method passes this value
                // to AddWrappedFileDependencies.
                fileDependencies = GetWrappedFileDependencies(dependencies);
                initialized = true;
            }
        }

        protected DefaultProfile Profile
        {
            get { return (DefaultProfile)Context.Profile; }
        }

        /// <summary>
        /// Returning false means methods named like Page_Load are not wired to page events
        /// automatically, so handlers must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }

        /// <summary>
        /// Wraps fixed markup in a LiteralControl, so static HTML renders in sequence between the
        /// server controls added around it.
        /// </summary>
        private static void AddText(IParserAccessor parent, string html)
        {
            parent.AddParsedSubObject(new LiteralControl(html));
        }

        private HtmlHead BuildHead()
        {
            HtmlHead pageHead = new HtmlHead("head");
            head = pageHead;
            pageHead.ID = "head";
            ((IParserAccessor)pageHead).AddParsedSubObject(new HtmlTitle());
            return pageHead;
        }

        private OCScriptManager BuildScriptManager()
        {
            OCScriptManager scriptManager = new OCScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";
            return scriptManager;
        }

        /// <summary>
        /// The control is attached to this page through InitializeAsUserControl before its ID is
        /// set and before it joins the tree.
        /// </summary>
        private tracker_menus_ascx BuildMenu()
        {
            tracker_menus_ascx menu = new tracker_menus_ascx();
            menuup = menu;
            menu.InitializeAsUserControl(Page);
            menu.ID = "menuup";
            return menu;
        }

        private Localize BuildBinderLabel()
        {
            Localize label = new Localize();
            loc1 = label;
            label.ID = "loc1";
            label.Text = "Binder:";
            return label;
        }

        /// <summary>
        /// Unlike loc1, this label gets no text here, so it renders empty unless page code fills it
        /// in.
        /// </summary>
        private Localize BuildBinderName()
        {
            Localize label = new Localize();
            loc71 = label;
            label.ID = "loc71";
            return label;
        }

        /// <summary>
        /// Category and ReportXmlPath are set before the control is added to the form, so they are
        /// in place when it initializes.
        /// </summary>
        private general_reportmenu_ascx BuildReportMenu()
        {
            general_reportmenu_ascx reportMenu = new general_reportmenu_ascx();
            reports = reportMenu;
            reportMenu.InitializeAsUserControl(Page);
            reportMenu.ID = "reports";
            reportMenu.Category = "customTrackTime";
            reportMenu.ReportXmlPath = "reports/customreports.xml";
            return reportMenu;
        }

        /// <summary>
        /// Children render in the order they are added. Here that is the script manager, the menu,
        /// then a table cell holding the bold "Binder:" label and name, followed by the report
        /// menu.
        /// </summary>
        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";
            IParserAccessor content = form;
            AddText(content, "\r\n    ");
            content.AddParsedSubObject(BuildScriptManager());
            AddText(content, "\r\n    ");
            content.AddParsedSubObject(BuildMenu());
            AddText(content, "\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                <b>\r\n                    ");
            content.AddParsedSubObject(BuildBinderLabel());
            AddText(content, "\r\n                    ");
            content.AddParsedSubObject(BuildBinderName());
            AddText(content, "\r\n                </b>\r\n                ");
            content.AddParsedSubObject(BuildReportMenu());
            AddText(content, "\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");
            return form;
        }

        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            Body = body;
            body.ID = "Body";
            IParserAccessor content = body;
            AddText(content, "\r\n    ");
            content.AddParsedSubObject(BuildForm());
            AddText(content, "\r\n");
            return body;
        }

        private void BuildControlTree(tracker_reports_customreports_aspx page)
        {
            // Culture is initialized before any control is created, so localized controls built
            // below see the request's culture.
            InitializeCulture();
            IParserAccessor content = page;
            AddText(content, "\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            content.AddParsedSubObject(BuildHead());
            AddText(content, "\r\n");
            content.AddParsedSubObject(BuildBody());
            AddText(content, "\r\n</html>\r\n");
        }

        /// <summary>
        /// The base setup runs first, then the tree is built, and only then are the dependencies
        /// attached. Calling ValidateInput makes request collections be checked when they are read.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree(this);
            AddWrappedFileDependencies(fileDependencies);
            Request.ValidateInput();
        }

        /// <summary>
        /// Returns a fixed constant for every instance instead of computing a hash from the type.
        /// </summary>
        public override int GetTypeHashCode()
        {
            return 983811445;
        }

        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
