/*
 * Builds the server-side control tree for the time-off admin manage page and serves it as a
 * session-aware HTTP handler. When it is constructed, the page records its virtual path; the first
 * instance also wraps the page's file dependencies, the markup file and its five user controls,
 * and stores them in static fields. FrameworkInitialize then calls __BuildControlTree, which adds
 * the doctype text, the head and the body in order. The body builder nests the form builder, which
 * in turn calls one builder per child control. A small factory class creates new page instances.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.General;
using LorriLia.TE.TimeOff.Admin;


namespace ASP
{
    public class te_timeoff_admin_manage_aspx : global::LorriLia.TE.TimeOff.Admin.Manage, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of this page type and set to true once the dependency list has
        /// been stored, so the list is built only on the first construction.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the wrapped form of the six virtual paths, typed as object because it is passed
        /// straight back to AddWrappedFileDependencies.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public te_timeoff_admin_manage_aspx() {
            string[] dependencies;
            // Set on every construction, before the static check, so each instance knows its own
            // virtual path even when the dependency setup is skipped.
            this.AppRelativeVirtualPath = "~/TE/TimeOff/Admin/manage.aspx";
            if ((te_timeoff_admin_manage_aspx.__initialized == false)) {
                // The array size must match the six entries assigned below; adding a user control
                // to the markup means growing this and adding a line.
                dependencies = new string[6];
                dependencies[0] = "~/TE/TimeOff/Admin/manage.aspx";
                dependencies[1] = "~/UserControl/Notify.ascx";
                dependencies[2] = "~/general/chkSelectUsers.ascx";
                dependencies[3] = "~/te/timeoff/Admin/menus.ascx";
                dependencies[4] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[5] = "~/TE/Manage.ascx";
                te_timeoff_admin_manage_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                te_timeoff_admin_manage_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile; a profile of another type would make this
        /// cast throw InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of Page_Load-style methods by name, so any
        /// handlers must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Gives page code typed access to the application object; the cast throws if the running
        /// application instance is not global_asax.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Creates an empty title element, which becomes the only child of the head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The string argument sets the tag name, and the ID set below makes the head reachable
            // from server code through the head field.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            __ctrl1 = this.__BuildControl__control2();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Adding the title through the parser accessor treats it as parsed markup content,
            // which keeps it in the head's Controls collection.
            __parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            // The skin is applied before ID and IsBasicFunctions are assigned, so these explicit
            // settings take precedence over any values the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.te_timeoff_admin_menus_ascx __BuildControlmenuup() {
            global::ASP.te_timeoff_admin_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.te_timeoff_admin_menus_ascx();
            this.menuup = @__ctrl;
            // Attaching the user control to the page lets it build its own child controls before
            // it is added to the form.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.Manage __BuildControlmanageCtrl() {
            // This is the ASP.Manage type, the user control from ~/TE/Manage.ascx. It is
            // distinct from the LorriLia.TE.TimeOff.Admin.Manage page base class despite the
            // shared name.
            global::ASP.Manage @__ctrl;
            @__ctrl = new global::ASP.Manage();
            this.manageCtrl = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "manageCtrl";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            global::System.Web.UI.LiteralControl __ctrl1;
            global::LorriLia.CustomControl.ZenreNoResource __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            global::LorriLia.Component.Web.UI.OCScriptManager __ctrl4;
            global::System.Web.UI.LiteralControl __ctrl5;
            global::ASP.te_timeoff_admin_menus_ascx __ctrl6;
            global::System.Web.UI.LiteralControl __ctrl7;
            global::ASP.Manage __ctrl8;
            global::System.Web.UI.LiteralControl __ctrl9;
            global::System.Web.UI.IParserAccessor __parser;
            // The children are added in the order they appear in the markup, so this order is also
            // the render order. The literals between them only reproduce the markup's whitespace,
            // and removing them would change the emitted HTML but not the behaviour.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __ctrl1 = new global::System.Web.UI.LiteralControl("\r\n        ");
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControlZenreNoResource1();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = new global::System.Web.UI.LiteralControl("\r\n        ");
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = new global::System.Web.UI.LiteralControl("\r\n        ");
            __parser.AddParsedSubObject(__ctrl5);
            __ctrl6 = this.__BuildControlmenuup();
            __parser.AddParsedSubObject(__ctrl6);
            __ctrl7 = new global::System.Web.UI.LiteralControl("\r\n        ");
            __parser.AddParsedSubObject(__ctrl7);
            __ctrl8 = this.__BuildControlmanageCtrl();
            __parser.AddParsedSubObject(__ctrl8);
            __ctrl9 = new global::System.Web.UI.LiteralControl("\r\n    ");
            __parser.AddParsedSubObject(__ctrl9);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            global::System.Web.UI.LiteralControl __ctrl1;
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            global::System.Web.UI.IParserAccessor __parser;
            // The body is a generic server control rather than plain text so that server code can
            // reach it through the Body field and set attributes on it.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __ctrl1 = new global::System.Web.UI.LiteralControl("\r\n    ");
            __parser.AddParsedSubObject(__ctrl1);
            // The form is the body's only server child, and every interactive control sits inside
            // it, which postbacks need.
            __ctrl2 = this.__BuildControlocform();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = new global::System.Web.UI.LiteralControl("\r\n");
            __parser.AddParsedSubObject(__ctrl3);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(te_timeoff_admin_manage_aspx __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl4;
            global::System.Web.UI.LiteralControl __ctrl5;
            global::System.Web.UI.IParserAccessor __parser;
            // The culture is set before any child control is created, so controls that read
            // culture-dependent resources while they are built see the request's culture.
            this.InitializeCulture();
            // Here __ctrl is the page itself, so each object added below becomes a top-level child
            // of the page in document order, from the doctype text through the closing html tag.
            __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl1 = new global::System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControlhead();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = new global::System.Web.UI.LiteralControl("\r\n");
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControlBody();
            __parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = new global::System.Web.UI.LiteralControl("\r\n</html>\r\n");
            __parser.AddParsedSubObject(__ctrl5);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The control tree is built before the file dependencies are attached.
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(te_timeoff_admin_manage_aspx.__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed value instead of computing one from the type; it should stay stable
            // for as long as the page's control layout is unchanged.
            return -1121559933;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // The IHttpHandler entry point passes straight to the Page base, which runs the full
            // page lifecycle, including FrameworkInitialize.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    /// <summary>
    /// Creates page instances without public construction, since the private constructor means the
    /// class itself is never instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_manage_aspx_1cd0a1ec {
        private FastObjectFactory_app_web_manage_aspx_1cd0a1ec() {
        }
        /// <summary>
        /// Each call returns a new page, boxed as object, so no state is shared between requests
        /// except the static dependency fields.
        /// </summary>
        private static object Create_ASP_te_timeoff_admin_manage_aspx() {
            ASP.te_timeoff_admin_manage_aspx result = new ASP.te_timeoff_admin_manage_aspx();
            return result;
        }
    }
}
