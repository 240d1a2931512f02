/*
 * Builds the server control tree of the Extranet quick-help page in code. FrameworkInitialize
 * drives the build. BuildControlTree adds the doctype, head and body, the body wraps the form, and
 * the form mixes literal markup, chunks read from the page's string resource, and server controls
 * made by small Build helpers. Most helpers also store their control in a page member as well as
 * returning it. The first instance computes the static file dependency list, and every later
 * instance reuses it.
 */
namespace ASP
{
    using System.Web;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;

    public class quickhelp_extranet_aspx : global::LorriLia.QuickHelp.Extranet, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Set by the first constructed instance. Later instances skip building the dependency list
        /// and reuse what fileDependencies already holds.
        /// </summary>
        private static bool initialized;
        private static object stringResource;
        private static object fileDependencies;

        public quickhelp_extranet_aspx()
        {
            AppRelativeVirtualPath = "~/QuickHelp/Extranet.aspx";
            if (!initialized)
            {
                // The page itself and the popup tutorial user control are wrapped once here.
                // FrameworkInitialize attaches the stored result on each request.
                string[] dependencies = { "~/QuickHelp/Extranet.aspx", "~/UserControl/PopupTutorial.ascx" };
                fileDependencies = GetWrappedFileDependencies(dependencies);
                initialized = true;
            }
        }

        #region Properties
        protected global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }

        protected DefaultProfile Profile
        {
            get { return (DefaultProfile)Context.Profile; }
        }

        /// <summary>
        /// False means handlers such as Page_Load are not bound to page events by method name, so
        /// any handler must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }
        #endregion

        /// <summary>
        /// Creates the head with an empty HtmlTitle child and keeps it in head as well as returning
        /// it.
        /// </summary>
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
            OCScriptManager manager = new OCScriptManager();
            ScriptManager1 = manager;
            manager.ID = "ScriptManager1";
            return manager;
        }

        /// <summary>
        /// A plain factory that stores nothing, unlike the other helpers. BuildForm assigns the
        /// result to loc21, loc22, loc24 and loc25 itself.
        /// </summary>
        private Localize BuildLocalize(string id, string text)
        {
            Localize localize = new Localize();
            localize.ID = id;
            localize.Text = text;
            return localize;
        }

        /// <summary>
        /// ApplyStyleSheetSkin runs before any property is set, so the ID and alignment assigned
        /// afterwards override stylesheet-theme values. The other skinned helpers keep the same
        /// order.
        /// </summary>
        private Image BuildQuickStartImage()
        {
            Image image = new Image();
            imgQuickStart = image;
            image.ApplyStyleSheetSkin(this);
            image.ID = "imgQuickStart";
            image.ImageAlign = ImageAlign.Baseline;
            return image;
        }

        private HyperLink BuildQuickStartLink()
        {
            HyperLink link = new HyperLink();
            hypQuickStart = link;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hypQuickStart";
            link.Target = "_blank";
            link.CssClass = "heading";
            link.Text = "Quick Start Guide for Extranet Setup";
            return link;
        }

        private HyperLink BuildTutorialLink()
        {
            HyperLink link = new HyperLink();
            HyperLink1 = link;
            link.ApplyStyleSheetSkin(this);
            link.ID = "HyperLink1";
            link.Target = "_blank";
            link.CssClass = "matter";
            link.Text = "LorriLia Tutorial Page";
            link.NavigateUrl = "http://www.help-portal.example/web/help/home.html";
            return link;
        }

        /// <summary>
        /// View state is off for this button, so its settings are not carried in the post. They are
        /// applied again here each time the tree is built. The two SetAttribute calls add rendered
        /// attributes rather than typed properties.
        /// </summary>
        private OcMediumButton BuildNextButton()
        {
            OcMediumButton button = new OcMediumButton();
            lnk = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "lnk";
            ((IAttributeAccessor)button).SetAttribute("AlternateText", "Go to the Office Issue Tracker");
            button.EnableViewState = false;
            button.Icon.PrimaryIconUrl = "~/images/icons/Small/next.gif";
            button.Text = "Next";
            ((IAttributeAccessor)button).SetAttribute("Style", "font-weight: bold");
            return button;
        }

        private Literal BuildHintLiteral()
        {
            Literal literal = new Literal();
            lit31 = literal;
            literal.ID = "lit31";
            literal.Text = "(To see this screen again click on Support - Quick Help - Extranet)";
            return literal;
        }

        /// <summary>
        /// The order of AddParsedSubObject calls is the render order. Literal fragments, resource
        /// chunks and controls must stay in this sequence so that the tags opened in one piece are
        /// closed by a later one.
        /// </summary>
        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";
            IParserAccessor parser = form;

            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(BuildScriptManager());
            // Resource chunks are consecutive slices of the string resource, given as offset and
            // length. The first covers 0 to 305, then 305+274 gives 579, 579+270 gives 849, and
            // 849+304 ends at 1153. Changing one length means shifting every later offset.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(0, 305, true));

            loc21 = BuildLocalize("loc21", "What is in LorriLia Extranet:");
            parser.AddParsedSubObject(loc21);
            parser.AddParsedSubObject(new LiteralControl("</span>\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            <ul>\r\n                                <li>\r\n                                    "));

            loc22 = BuildLocalize("loc22", "LorriLia Extranet allows limited sharing of LorriLia information with your customers, vendors and service providers.");
            parser.AddParsedSubObject(loc22);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(305, 274, true));

            loc24 = BuildLocalize("loc24", "Read the Quickstart Manual:");
            parser.AddParsedSubObject(loc24);
            parser.AddParsedSubObject(new LiteralControl("</span>\r\n                            <p>\r\n                                "));

            parser.AddParsedSubObject(BuildQuickStartImage());
            parser.AddParsedSubObject(new LiteralControl("&nbsp;\r\n                                "));
            parser.AddParsedSubObject(BuildQuickStartLink());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(579, 270, true));

            loc25 = BuildLocalize("loc25", "Our step-by-step tutorials:");
            parser.AddParsedSubObject(loc25);
            parser.AddParsedSubObject(new LiteralControl("</span>\r\n                            "));

            parser.AddParsedSubObject(BuildTutorialLink());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(849, 304, true));

            parser.AddParsedSubObject(BuildNextButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                <br />\r\n                                <span class=\"clear-m1\">\r\n                                    "));

            parser.AddParsedSubObject(BuildHintLiteral());
            parser.AddParsedSubObject(new LiteralControl("</span>\r\n                            </div>\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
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

        /// <summary>
        /// InitializeCulture runs before any control is created, so the culture is already set when
        /// the tree is built.
        /// </summary>
        private void BuildControlTree(quickhelp_extranet_aspx page)
        {
            InitializeCulture();
            IParserAccessor parser = page;
            parser.AddParsedSubObject(new LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            parser.AddParsedSubObject(BuildHead());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(BuildBody());
            parser.AddParsedSubObject(new LiteralControl("\r\n</html>\r\n"));
        }

        /// <summary>
        /// The string resource pointer must be set before BuildControlTree, because the
        /// resource-based literal controls read from it. After the tree is built, the shared file
        /// dependencies are attached and input validation is switched on for the current request.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree(this);
            AddWrappedFileDependencies(fileDependencies);
            Request.ValidateInput();
        }

        /// <summary>
        /// Returns a fixed constant rather than computing a hash from the type.
        /// </summary>
        public override int GetTypeHashCode()
        {
            return 163590403;
        }

        /// <summary>
        /// Only delegates to the base page handling, which runs the full page lifecycle for this
        /// request.
        /// </summary>
        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
