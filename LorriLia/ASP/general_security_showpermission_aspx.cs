/*
 * Builds the permission popup page served at ~/General/Security/showpermission.aspx on top of the
 * ShowPermission base page. The first constructed instance records four file dependencies in
 * static fields, and each instance adds them again in FrameworkInitialize before building its
 * control tree. The tree sets the popup master page and registers a "popupContent" template. That
 * template adds a script manager, two Localize controls holding a note about group-level default
 * permissions, and an objectpermission user control, laid out between literal table markup. A
 * separate factory type creates new page instances.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// general_security_showpermission_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class general_security_showpermission_aspx : global::LorriLia.General.Security.ShowPermission, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Initialized flag.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        private static bool __initialized;

        /// <summary>
        /// FileDependencies object.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        private static object __fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_security_showpermission_aspx() {
            this.AppRelativeVirtualPath = "~/General/Security/showpermission.aspx";
            // The static flag means the dependency list is built by the first instance of this
            // type, and later instances reuse the stored __fileDependencies.
            if ((global::ASP.general_security_showpermission_aspx.__initialized == false)) {
                string[] dependencies;
                dependencies = new string[4];
                dependencies[0] = "~/General/Security/showpermission.aspx";
                dependencies[1] = "~/general/popup.master";
                dependencies[2] = "~/UserControl/FloMenu.ascx";
                dependencies[3] = "~/General/Security/objectpermission.ascx";
                // The list covers the page, its master and both user controls, so
                // FrameworkInitialize can attach all four as dependencies of every instance.
                global::ASP.general_security_showpermission_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.general_security_showpermission_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // This is a direct cast, so it throws InvalidCastException if the configured
                // profile object is not a DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                // Returning false stops ASP.NET from wiring handlers such as Page_Load by name, so
                // page events must be attached explicitly.
                return false;
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::global_asax ApplicationInstance {
            get {
                // This is a direct cast, so it fails if the running application instance is not of
                // type global_asax.
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            // The control is stored in the ScriptManager1 member before being returned, so
            // base-page code can reach it through that member.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            // Each builder stores its control in the matching member (loc2, loc3, permission)
            // before the tree adds it.
            this.loc2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "Note:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc3";
            // The text is raw list markup, so the Localize control emits the tags as HTML.
            @__ctrl.Text = "\r\n\t\t<ul>\r\n\t\t <li>These are default permissions that are provided at the group level" +
                " for different\r\n\t\t\tobject types.\r\n\t\t\t<li>These permissions will be the defau" +
                "lt set of permissions inherited by all objects\r\n\t\t\t in this group.\r\n\t\t\t <li" +
                ">Object owners (i.e, creators) and Group Administrators have full access privile" +
                "ges.</li>\r\n\t\t</ul>\r\n\t\t";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_security_objectpermission_ascx @__BuildControlpermission() {
            global::ASP.general_security_objectpermission_ascx @__ctrl;
            @__ctrl = new global::ASP.general_security_objectpermission_ascx();
            this.permission = @__ctrl;
            // This binds the user control to the hosting page so it goes through user-control
            // initialization before it joins the tree.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "permission";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlcont(global::System.Web.UI.Control __ctrl) {
            // AddParsedSubObject appends children in call order, so the calls below fix the
            // rendered order: script manager, note heading, note text, then the permission
            // control.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Literal markup opens the table and a cell, and the next literal closes them, so the
            // literals stay balanced only in this exact order.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n <table style=\"width: 100%\" border=\"0\" cellspacing=\"1\" cellpadding=\"1\">\r\n" +
                "\t<tr>\r\n\t <td>\r\n\t </td>\r\n\t <td class=\"clear-s1\">\r\n\t\t<b>"));
            global::System.Web.UI.WebControls.Localize @__ctrl2 = this.@__BuildControlloc2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</b>\r\n\t </td>\r\n\t</tr>\r\n\t<tr>\r\n\t <td>\r\n\t </td>\r\n\t <td class=\"clear-s1\">\r\n\t\t"));
            global::System.Web.UI.WebControls.Localize @__ctrl3 = this.@__BuildControlloc3();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t </td>\r\n\t</tr>\r\n\t<tr>\r\n\t <td>\r\n\t </td>\r\n\t <td>\r\n\t\t"));
            global::ASP.general_security_objectpermission_ascx @__ctrl4 = this.@__BuildControlpermission();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t </td>\r\n\t</tr>\r\n </table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.general_security_showpermission_aspx @__ctrl) {
            // The master page is set while the tree is built, because ASP.NET rejects changes to
            // MasterPageFile after the PreInit stage.
            @__ctrl.MasterPageFile = "~/general/popup.master";
            this.InitializeCulture();
            // The name "popupContent" must match a content placeholder in popup.master;
            // __BuildControlcont runs only when that template is instantiated into the
            // placeholder.
            this.AddContentTemplate("popupContent", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlcont)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first so the page is ready before its tree and
            // dependencies are added.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.general_security_showpermission_aspx.@__fileDependencies);
            // Request validation is turned on, so suspicious values in form, query string or
            // cookie collections raise an exception when they are read.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // A fixed value is returned instead of being computed at run time; ASP.NET uses this
            // hash to tie view state to this page type.
            return 1030550811;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Request handling is passed unchanged to the base page, which runs the normal page
            // life cycle.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System;
    
    
    /// <summary>
    /// FastObjectFactory_app_web_showpermission_aspx_ecf3af5f class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    internal class FastObjectFactory_app_web_showpermission_aspx_ecf3af5f {
        
        /// <summary>
        /// The private constructor keeps the factory from being instantiated, so it is used only
        /// through its static method.
        /// </summary>
        private FastObjectFactory_app_web_showpermission_aspx_ecf3af5f() {
        }
        
        /// <summary>
        /// Create_ASP_general_security_showpermission_aspx method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object Create_ASP_general_security_showpermission_aspx() {
            // Each call returns a new page. The first call also runs the constructor's one-time
            // dependency setup.
            return new global::ASP.general_security_showpermission_aspx();
        }
    }
}
#pragma warning restore 1591
