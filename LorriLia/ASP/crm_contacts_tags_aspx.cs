/*
 * Builds the server-side control tree for the page at ~/CRM/Contacts/Tags.aspx on top of the
 * LorriLia.CRM.Contacts.Tags class. FrameworkInitialize calls __BuildControlTree, which lays out
 * the HTML skeleton as literal text around a head and a body. The body holds a form with a script
 * manager, a contacts menu, a tag-management control and a quick-help control, and each is built
 * by its own method that also assigns it to the matching member. The file dependencies of the
 * markup and its user controls are resolved once into a static shared by all instances and
 * attached each time the tree is built. A separate factory class has a private static method that
 * creates the page.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace ASP
{
    /// <summary>
    /// Implementing IRequiresSessionState gives this page's request handling read-write access to
    /// session state.
    /// </summary>
    public class crm_contacts_tags_aspx : LorriLia.CRM.Contacts.Tags, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        /// <summary>
        /// Static flag shared by all instances. It is set once the first constructor has filled
        /// __fileDependencies, so later instances skip that lookup for the life of the application
        /// domain.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Opaque result of GetWrappedFileDependencies, held as object and passed unchanged to
        /// AddWrappedFileDependencies in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public crm_contacts_tags_aspx()
        {
            string[] dependencies;
            // Set on every instance, before the one-time dependency check, so each page carries
            // its own virtual path.
            this.AppRelativeVirtualPath = "~/CRM/Contacts/Tags.aspx";
            if ((__initialized == false))
            {
                // Seven entries: the page itself first, then the six user controls its markup
                // references. Adding or removing a control means resizing this array and
                // renumbering the entries.
                dependencies = new string[7];
                dependencies[0] = "~/CRM/Contacts/Tags.aspx";
                dependencies[1] = "~/crm/contacts/menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/general/QuickHelp.ascx";
                dependencies[4] = "~/General/Tag/EditGroup.ascx";
                dependencies[5] = "~/General/Tag/ManageTags.ascx";
                dependencies[6] = "~/UserControl/Notify.ascx";
                __fileDependencies = this.GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
        }

        /// <summary>
        /// Casts the request's profile to DefaultProfile; the cast throws InvalidCastException if
        /// the context holds a profile of another type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false means handlers named like Page_Load are not wired up by name, so page
        /// events must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Casts the running application instance to global_asax; an application object of any
        /// other type makes this throw.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2()
        {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlhead()
        {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            // The constructor argument is the tag name, and the server ID is set separately on the
            // next lines.
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = __ctrl;
            __ctrl.ID = "head";
            // An empty title element becomes the head's only child.
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1()
        {
            LorriLia.Component.Web.UI.OCScriptManager __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = __ctrl;
            __ctrl.ID = "ScriptManager1";
            __ctrl.EnablePageMethods = true;
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private crm_contacts_menus_ascx __BuildControlmenuup()
        {
            crm_contacts_menus_ascx __ctrl;
            __ctrl = new crm_contacts_menus_ascx();
            this.menuup = __ctrl;
            // InitializeAsUserControl ties the control to this page before its ID and properties
            // are set. Each user control below follows the same order.
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "menuup";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private general_tag_managetags_ascx __BuildControltags()
        {
            general_tag_managetags_ascx __ctrl;
            __ctrl = new general_tag_managetags_ascx();
            this.tags = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "tags";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private general_quickhelp_ascx __BuildControlquickhelp1()
        {
            general_quickhelp_ascx __ctrl;
            __ctrl = new general_quickhelp_ascx();
            this.quickhelp1 = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "quickhelp1";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(650D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform()
        {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = __ctrl;
            __ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The whitespace and markup between controls are kept as LiteralControl children, so
            // the order of children here is the rendered order. A new control has to go between
            // the right literals.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager __ctrl1 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            crm_contacts_menus_ascx __ctrl2 = this.__BuildControlmenuup();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            general_tag_managetags_ascx __ctrl3 = this.__BuildControltags();
            __parser.AddParsedSubObject(__ctrl3);
            // This literal opens a div around the quick-help control, and the literal after that
            // control closes it, so the two must stay paired.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div class=\"p-t-32 p-b-24 p-r-16 f-right\">\r\n    "));
            general_quickhelp_ascx __ctrl4 = this.__BuildControlquickhelp1();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n    "));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = __ctrl;
            __ctrl.ID = "Body";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // The form is built, with all its children, before it is added to the body, so it sits
            // between the two whitespace literals.
            System.Web.UI.HtmlControls.HtmlForm __ctrl1 = this.__BuildControlocform();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(crm_contacts_tags_aspx __ctrl)
        {
            // InitializeCulture runs before any child control is created, so culture settings are
            // in place while the tree is built.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The doctype and the opening html tag are plain text, and the closing tag is added
            // last, so head and body end up inside the html element.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControlhead();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControlBody();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            // Base setup must run before the tree is built; dependencies are attached after.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode()
        {
            // Returns a fixed value, the same for every instance of this page type.
            return 972324668;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            // Only hands the request to the base page pipeline, which drives initialization,
            // events and rendering.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP
{
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Holds no state, and its private constructor prevents instances, so only the static creation
    /// method is usable.
    /// </summary>
    internal class FastObjectFactory_app_web_tags_aspx_45ba4e91
    {
        private FastObjectFactory_app_web_tags_aspx_45ba4e91()
        {
        }

        private static object Create_ASP_crm_contacts_tags_aspx()
        {
            // Each call returns a new page, whose constructor runs the one-time dependency setup
            // if no instance has done so yet.
            return new ASP.crm_contacts_tags_aspx();
        }
    }
}
