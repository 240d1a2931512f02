/*
 * Serves the ViewReport page, which shows a report through an RDL report viewer control under a
 * tracker menu. On first construction it records a shared list of the markup and user-control
 * files the page depends on. Each instance then builds its own control tree during
 * FrameworkInitialize: literal markup, a head with a title, and a body holding one form. The form
 * contains a resource control, a script manager, the menu and the report viewer, in that order.
 * Each builder also stores its control in a field inherited from ViewReport, so the page's
 * code-behind can reach the controls once the tree is built.
 */
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.General;
using LorriLia.Tracker.Reports;

namespace ASP
{
    public class tracker_reports_viewreport_aspx : ViewReport, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Static, so the dependency list is built once and shared by every instance of the page.
        /// </summary>
        private static bool initialized;
        private static object stringResource;
        private static object fileDependencies;

        public tracker_reports_viewreport_aspx()
        {
            AppRelativeVirtualPath = "~/Tracker/Reports/ViewReport.aspx";
            if (!initialized)
            {
                string[] dependencies = new string[]
                {
                    "~/Tracker/Reports/ViewReport.aspx",
                    "~/tracker/Menus.ascx",
                    "~/UserControl/Framework/Buttonbar.ascx",
                    "~/General/Reports/Controls/RdlReportViewer.ascx",
                    "~/UserControl/Notify.ascx"
                };
                // Only the wrapped form of the list is kept; FrameworkInitialize hands it to
                // AddWrappedFileDependencies so that changes to any listed file invalidate the
                // page.
                fileDependencies = GetWrappedFileDependencies(dependencies);
                initialized = true;
            }
            // ScriptTimeout is in seconds, so each request to this page may run far longer than
            // the server default before being aborted.
            Server.ScriptTimeout = 30000000;
        }

        protected DefaultProfile Profile
        {
            get { return (DefaultProfile)Context.Profile; }
        }

        protected override bool SupportAutoEvents
        {
            // Returning false means handlers named like Page_Load are not bound automatically by
            // name; they run only if attached explicitly.
            get { return false; }
        }

        protected global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }

        private HtmlTitle BuildTitle()
        {
            return new HtmlTitle();
        }

        private HtmlHead BuildHead()
        {
            HtmlHead pageHead = new HtmlHead("head");
            head = pageHead;
            pageHead.ID = "head";
            IParserAccessor parser = pageHead;
            parser.AddParsedSubObject(BuildTitle());
            return pageHead;
        }

        private ZenreNoResource BuildWebResource()
        {
            ZenreNoResource webResource = new ZenreNoResource();
            ZenreNoResource1 = webResource;
            // The skin is applied before the ID is set, using the page's stylesheet theme.
            webResource.ApplyStyleSheetSkin(this);
            webResource.ID = "ZenreNoResource1";
            webResource.IsBasicFunctions = true;
            return webResource;
        }

        private OCScriptManager BuildScriptManager()
        {
            OCScriptManager scriptManager = new OCScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";
            return scriptManager;
        }

        private tracker_menus_ascx BuildMenu()
        {
            tracker_menus_ascx menu = new tracker_menus_ascx();
            menuup = menu;
            // This runs the user control's own initialization so its child controls exist before
            // it joins the form.
            menu.InitializeAsUserControl(Page);
            menu.ID = "menuup";
            return menu;
        }

        private general_reports_controls_rdlreportviewer_ascx BuildReportViewer()
        {
            general_reports_controls_rdlreportviewer_ascx viewer = new general_reports_controls_rdlreportviewer_ascx();
            repViewer1 = viewer;
            viewer.InitializeAsUserControl(Page);
            viewer.ID = "repViewer1";
            return viewer;
        }

        /// <summary>
        /// The order of AddParsedSubObject calls is the render order, so moving a call moves that
        /// output in the page.
        /// </summary>
        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";
            IParserAccessor parser = form;
            parser.AddParsedSubObject(new LiteralControl("\n"));
            parser.AddParsedSubObject(BuildWebResource());
            parser.AddParsedSubObject(new LiteralControl("\n"));
            parser.AddParsedSubObject(BuildScriptManager());
            parser.AddParsedSubObject(new LiteralControl("\n\r\n "));
            parser.AddParsedSubObject(BuildMenu());
            // Emits 425 characters of markup read from the string resource, starting at offset 0;
            // it relies on the resource pointer set in FrameworkInitialize.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(0, 425, true));
            parser.AddParsedSubObject(BuildReportViewer());
            // These closing td, tr and table tags follow the report viewer, so markup written
            // before the viewer must open the matching tags.
            parser.AddParsedSubObject(new LiteralControl("\r\n\t        </td>\r\n\t    </tr>\r\n    </table>\r\n"));
            return form;
        }

        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            this.Body = body;
            body.ID = "Body";
            IParserAccessor parser = body;
            parser.AddParsedSubObject(new LiteralControl("\n"));
            parser.AddParsedSubObject(BuildForm());
            parser.AddParsedSubObject(new LiteralControl("\n"));
            return body;
        }

        private void BuildControlTree(tracker_reports_viewreport_aspx page)
        {
            // Culture is set before any control is created, so culture-dependent formatting
            // applies to the whole tree.
            InitializeCulture();
            IParserAccessor parser = page;
            parser.AddParsedSubObject(new LiteralControl("\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\n"));
            parser.AddParsedSubObject(BuildHead());
            parser.AddParsedSubObject(new LiteralControl("\n"));
            parser.AddParsedSubObject(BuildBody());
            parser.AddParsedSubObject(new LiteralControl("\n</html>\n"));
        }

        override protected void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // The resource pointer must be set before BuildControlTree, since the resource-based
            // literal in the form reads from it.
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree(this);
            AddWrappedFileDependencies(fileDependencies);
        }

        public override int GetTypeHashCode()
        {
            // A fixed value, so every instance of this page reports the same type hash.
            return -935457608;
        }

        public override void ProcessRequest(HttpContext context)
        {
            // Adds nothing; the request is handled entirely by the base page.
            base.ProcessRequest(context);
        }
    }
}
