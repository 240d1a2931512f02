/*
 * Builds the full control tree of the report viewer page from code rather than parsing markup at
 * request time. FrameworkInitialize drives it: it points the page at its string resource, calls
 * BuildControlTree, then registers the page's file dependencies and turns on request validation.
 * BuildControlTree nests head, body and form builders, and each builder stores its control in the
 * matching inherited field so the page's own logic can reach the Done and Export buttons, the
 * export list, the menu and the report. The dependency list is shared static state, set up by the
 * first instance constructed.
 */
using System.Web;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public class tracker_reports_reportcrystal_aspx : LorriLia.Tracker.Reports.ReportCrystal, IRequiresSessionState, IHttpHandler
    {
        private static bool initialized;
        private static object stringResource;
        private static object fileDependencies;

        public tracker_reports_reportcrystal_aspx()
        {
            AppRelativeVirtualPath = "~/Tracker/Reports/reportCrystal.aspx";
            // The dependency list is built on the first construction only and reused by every
            // later instance, since initialized stays true for the life of the static fields.
            if (!initialized)
            {
                fileDependencies = GetWrappedFileDependencies(new string[]
                {
                    "~/Tracker/Reports/reportCrystal.aspx",
                    "~/UserControl/reports/generic/reportGeneric.ascx",
                    "~/tracker/Menus.ascx",
                    "~/UserControl/Framework/Buttonbar.ascx"
                });
                initialized = true;
            }
        }

        protected DefaultProfile Profile
        {
            get { return (DefaultProfile) this.Context.Profile; }
        }

        /// <summary>
        /// Returning false means handlers named by convention, such as Page_Load, are not wired up
        /// by name, so any handler has to be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the running application object is not
        /// global_asax.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get { return (global_asax) this.Context.ApplicationInstance; }
        }

        private HtmlTitle BuildTitle()
        {
            return new HtmlTitle();
        }

        private HtmlHead BuildHead()
        {
            HtmlHead header = new HtmlHead("head");
            // Assigning to the inherited head field lets page code reach the header after the tree
            // is built.
            head = header;
            header.ID = "head";
            ((IParserAccessor) header).AddParsedSubObject(BuildTitle());
            return header;
        }

        private LorriLia.Component.Web.UI.OCScriptManager BuildScriptManager()
        {
            LorriLia.Component.Web.UI.OCScriptManager manager = new LorriLia.Component.Web.UI.OCScriptManager();
            ScriptManager1 = manager;
            manager.ID = "ScriptManager1";
            return manager;
        }

        private tracker_menus_ascx BuildMenu()
        {
            tracker_menus_ascx menu = new tracker_menus_ascx();
            menuup = menu;
            // The user control is tied to this page before its ID is set, so it is initialized as
            // part of the page rather than as a standalone control.
            menu.InitializeAsUserControl(this.Page);
            menu.ID = "menuup";
            return menu;
        }

        private LorriLia.Component.Web.UI.OcSmallButton BuildDoneButton()
        {
            LorriLia.Component.Web.UI.OcSmallButton button = new LorriLia.Component.Web.UI.OcSmallButton();
            btnDone = button;
            // The skin is applied before the explicit properties below, so Text, CssClass and the
            // icon override any values the skin sets.
            button.ApplyStyleSheetSkin(this);
            ((IAttributeAccessor) button).SetAttribute("AlternateText", "Done");
            button.CssClass = "clear-m2";
            button.ID = "btnDone";
            // With view state off, the button's text and icon are not carried across postbacks and
            // rely on being set again each time the tree is built.
            button.EnableViewState = false;
            button.Icon.PrimaryIconUrl = "~/images/icons/Small/Done.gif";
            button.Text = "Back";
            return button;
        }

        private Localize BuildExportLabel()
        {
            Localize label = new Localize();
            loc1 = label;
            label.ID = "loc1";
            label.Text = "Export:";
            return label;
        }

        private DropDownList BuildExportList()
        {
            DropDownList list = new DropDownList();
            ddlExport = list;
            // Same skin-first order as the buttons; ID is set afterwards.
            list.ApplyStyleSheetSkin(this);
            list.ID = "ddlExport";
            return list;
        }

        private LorriLia.Component.Web.UI.OcSmallButton BuildExportButton()
        {
            LorriLia.Component.Web.UI.OcSmallButton button = new LorriLia.Component.Web.UI.OcSmallButton();
            btnExport = button;
            button.ApplyStyleSheetSkin(this);
            ((IAttributeAccessor) button).SetAttribute("AlternateText", "Export");
            button.CssClass = "clear-m2";
            button.ID = "btnExport";
            button.EnableViewState = false;
            button.Icon.PrimaryIconUrl = "~/images/icons/Small/Export.gif";
            button.Text = "Export";
            return button;
        }

        private usercontrol_reports_generic_reportgeneric_ascx BuildReport()
        {
            usercontrol_reports_generic_reportgeneric_ascx report = new usercontrol_reports_generic_reportgeneric_ascx();
            genReport = report;
            report.InitializeAsUserControl(this.Page);
            report.ID = "genReport";
            return report;
        }

        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";
            // Children are rendered in the order they are added, so the literal markup fragments
            // and the controls between them must stay in this sequence to produce well-formed
            // table HTML.
            IParserAccessor parser = form;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildScriptManager());
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildMenu());
            parser.AddParsedSubObject(new LiteralControl("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td class=\"light1-m1\">\r\n                <table cellpadding=\"2\" cellspacing=\"2\">\r\n                    <tr>\r\n                        <td class=\"light-m2\">\r\n                            "));
            parser.AddParsedSubObject(BuildDoneButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        </td>\r\n                        <td class=\"light-m3\">\r\n                            <b>\r\n                                "));
            parser.AddParsedSubObject(BuildExportLabel());
            parser.AddParsedSubObject(new LiteralControl("</b>\r\n                            "));
            parser.AddParsedSubObject(BuildExportList());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            parser.AddParsedSubObject(BuildExportButton());
            // This literal's text is read from the string resource rather than held inline, so it
            // only works after SetStringResourcePointer has run in FrameworkInitialize.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(0, 258, true));
            parser.AddParsedSubObject(BuildReport());
            parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return form;
        }

        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            Body = body;
            body.ID = "Body";
            IParserAccessor parser = body;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildForm());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            return body;
        }

        private void BuildControlTree(tracker_reports_reportcrystal_aspx page)
        {
            // Culture is set up before any control is created, so controls built below see the
            // request's culture.
            this.InitializeCulture();
            IParserAccessor parser = page;
            parser.AddParsedSubObject(new LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            parser.AddParsedSubObject(BuildHead());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(BuildBody());
            parser.AddParsedSubObject(new LiteralControl("\r\n</html>\r\n"));
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Must run before BuildControlTree because BuildForm creates a resource-based literal
            // that reads from this pointer.
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree(this);
            // Registers the markup and user-control files gathered in the constructor, so a change
            // to any of them marks the page as out of date.
            AddWrappedFileDependencies(fileDependencies);
            // Turns on validation of request collections; the check applies when those collections
            // are read later in the request, not at this call.
            Request.ValidateInput();
        }

        /// <summary>
        /// Returns the same fixed value for every instance, so the result depends only on the page
        /// type and not on any request.
        /// </summary>
        public override int GetTypeHashCode()
        {
            return -545225835;
        }

        /// <summary>
        /// Hands the request straight to the base page, which runs the whole page lifecycle,
        /// including FrameworkInitialize.
        /// </summary>
        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
