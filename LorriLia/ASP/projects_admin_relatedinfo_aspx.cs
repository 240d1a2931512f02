/*
 * Builds the control tree for the RelatedInfo admin page on top of the RelatedInfo page class, and
 * serves it as an HTTP handler with read/write session state. The constructor sets the page's
 * virtual path. On the first instance only, it also collects the seven files the page depends on
 * into a list shared by all instances. FrameworkInitialize then runs __BuildControlTree, which
 * nests the head, body, form and the form's controls by calling one builder per control. Each
 * builder creates its control, stores it in the matching page member, sets its ID and returns it
 * so the parent can add it in markup order.
 */
namespace ASP {
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing.Printing;
    using System.Resources;
    using System.Timers;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.CustomControl;
    using LorriLia.Projects;
    using LorriLia.Projects.Admin;
    using LorriLia.Component.Web.UI;
    
    
    /// <summary>
    ///projects_admin_relatedinfo_aspx class.
    ///</summary>
    public class projects_admin_relatedinfo_aspx : LorriLia.Projects.Admin.RelatedInfo, IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Raised once the first instance has filled __fileDependencies; later instances skip
        /// rebuilding and reuse the shared list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped dependency list shared by all instances and handed to AddWrappedFileDependencies
        /// in FrameworkInitialize; it is null until the first constructor fills it.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        ///projects_admin_relatedinfo_aspx constructor.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public projects_admin_relatedinfo_aspx() {
            string[] dependencies;
            // The path is set on every instance before the static check, so each page knows its
            // path even when the dependency list already exists.
            this.AppRelativeVirtualPath = "~/Projects/Admin/RelatedInfo.aspx";
            if ((projects_admin_relatedinfo_aspx.@__initialized == false)) {
                // The array size and its entries must change together when a user control is added
                // to or removed from the markup.
                dependencies = new string[7];
                dependencies[0] = "~/Projects/Admin/RelatedInfo.aspx";
                dependencies[1] = "~/Projects/Admin/menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/General/entityChildren.ascx";
                dependencies[4] = "~/UserControl/GuardWarning.ascx";
                dependencies[5] = "~/UserControl/list2list.ascx";
                dependencies[6] = "~/UserControl/Notify.ascx";
                // The flag is raised only after the wrapped list is stored, so later instances
                // never skip to an unset list within this sequence.
                projects_admin_relatedinfo_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                projects_admin_relatedinfo_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        ///Profile property.
        ///</summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // Direct cast: a null profile comes back as null, while a profile of another type
                // throws InvalidCastException.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        ///SupportAutoEvents property.
        ///</summary>
        protected override bool SupportAutoEvents {
            get {
                // With automatic event wiring off, handlers named after page events, such as
                // Page_Load, are not bound by naming convention and run only if attached
                // explicitly.
                return false;
            }
        }
        
        /// <summary>
        ///ApplicationInstance property.
        ///</summary>
        protected global_asax ApplicationInstance {
            get {
                // Throws InvalidCastException if the running application object is not a
                // global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        ///BuildControl__control2 method.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            // The title starts empty; nothing in this builder gives it text.
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControlhead method.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            // Stored in the head member before children are added, so code using that member sees
            // the same object that goes into the tree.
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = __ctrl;
            __ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The title is added before the style literal, so it renders first inside the head.
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = new System.Web.UI.LiteralControl();
            __parser.AddParsedSubObject(__ctrl2);
            // Inline style that gives each list item inside an unordered list 4px padding, emitted
            // as plain text after the title.
            __ctrl2.Text = "\r\n    <style>\r\n        ul li {\r\n            padding: 4px\r\n        }\r\n    </style>\r\n";
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControlZenreNoResource1 method.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource __ctrl;
            __ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = __ctrl;
            // The theme skin is applied before the ID and properties are set, so the explicit
            // IsBasicFunctions value below replaces whatever the skin assigned to it.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ZenreNoResource1";
            __ctrl.IsBasicFunctions = true;
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControlScriptManager1 method.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = __ctrl;
            __ctrl.ID = "ScriptManager1";
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControlmenuup method.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private projects_admin_menus_ascx __BuildControlmenuup() {
            projects_admin_menus_ascx __ctrl;
            __ctrl = new projects_admin_menus_ascx();
            this.menuup = __ctrl;
            // InitializeAsUserControl ties the user control to this page so that it builds its own
            // child controls.
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "menuup";
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControlEntityChildren method.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private general_entitychildren_ascx __BuildControlEntityChildren() {
            general_entitychildren_ascx __ctrl;
            __ctrl = new general_entitychildren_ascx();
            this.EntityChildren = __ctrl;
            // Same user-control setup as menuup, binding EntityChildren to this page before it
            // joins the form.
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "EntityChildren";
            // Visible is set to true explicitly, which matches the default, so the control renders
            // unless other code hides it later.
            __ctrl.Visible = true;
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControlocform method.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = __ctrl;
            __ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = new System.Web.UI.LiteralControl();
            // Children are added in markup order, which is also render order: ZenreNoResource1,
            // ScriptManager1, menuup and then EntityChildren, with whitespace literals between
            // them.
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl1.Text = "\r\n        ";
            LorriLia.CustomControl.ZenreNoResource __ctrl2;
            __ctrl2 = this.__BuildControlZenreNoResource1();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = new System.Web.UI.LiteralControl();
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl3.Text = "\r\n        ";
            LorriLia.Component.Web.UI.OCScriptManager __ctrl4;
            __ctrl4 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = new System.Web.UI.LiteralControl();
            __parser.AddParsedSubObject(__ctrl5);
            __ctrl5.Text = "\r\n        ";
            projects_admin_menus_ascx __ctrl6;
            __ctrl6 = this.__BuildControlmenuup();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = new System.Web.UI.LiteralControl();
            __parser.AddParsedSubObject(__ctrl7);
            // This literal opens the topgap div and the literal after EntityChildren closes it, so
            // EntityChildren renders inside that div.
            __ctrl7.Text = "\r\n        <div class=\"topgap\">\r\n            ";
            general_entitychildren_ascx __ctrl8;
            __ctrl8 = this.__BuildControlEntityChildren();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = new System.Web.UI.LiteralControl();
            __parser.AddParsedSubObject(__ctrl11);
            __ctrl11.Text = "\r\n        </div>\r\n    ";
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControlBody method.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            // The body is a generic server control so the page can reach it through the Body
            // member; the form is its only server child.
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = __ctrl;
            __ctrl.ID = "Body";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = new System.Web.UI.LiteralControl();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl1.Text = "\r\n    ";
            System.Web.UI.HtmlControls.HtmlForm __ctrl2;
            __ctrl2 = this.__BuildControlocform();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = new System.Web.UI.LiteralControl();
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl3.Text = "\r\n";
            return __ctrl;
        }
        
        /// <summary>
        ///BuildControlTree method.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(projects_admin_relatedinfo_aspx __ctrl) {
            // Culture is initialised before any control is created, so culture-dependent setup in
            // the builders sees the request's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = new System.Web.UI.LiteralControl();
            __parser.AddParsedSubObject(__ctrl1);
            // The doctype and opening html tag are added first, so they render ahead of the head.
            __ctrl1.Text = "\r\n\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n";
            System.Web.UI.HtmlControls.HtmlHead __ctrl2;
            __ctrl2 = this.__BuildControlhead();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = new System.Web.UI.LiteralControl();
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl3.Text = "\r\n";
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl4;
            __ctrl4 = this.__BuildControlBody();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = new System.Web.UI.LiteralControl();
            __parser.AddParsedSubObject(__ctrl5);
            // The closing html tag is added last, after the body.
            __ctrl5.Text = "\r\n</html>\r\n";
        }
        
        /// <summary>
        ///FrameworkInitialize method.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, and the tree is added before file dependencies are
            // applied.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(projects_admin_relatedinfo_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        ///GetTypeHashCode method.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // A fixed value per page type that the base page uses, for example when checking view
            // state, so it must not differ between instances.
            return -860823467;
        }
        
        /// <summary>
        ///ProcessRequest method.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Delegates to the base page, which runs the full page life cycle, FrameworkInitialize
            // included.
            base.ProcessRequest(context);
        }
    }
}
