/*
 * Builds the control tree for a settings page that runs inside the Setting master page. It fills
 * that master's detailContent placeholder with a form: four checkboxes (three with tooltips), a
 * skin name literal and chooser link, Save and Cancel buttons, two notice controls that start
 * hidden, and a modal popup window. The first instance constructed records the page's file
 * dependencies in static fields, and later instances reuse them. During FrameworkInitialize the
 * page sets its master, registers a template whose builder calls one small builder per control in
 * markup order, then attaches those dependencies. Each builder stores its control in an inherited
 * field before returning it, which is how code in the base type reaches these controls.
 */
namespace ASP {
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Hosting;
    using System.Web.Management;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using ASP;
    
    
    #line 1 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
    /// <summary>
    /// Page class for the site options screen. All behaviour (loading, saving, cancel) comes from
    /// the LorriLia.Setup.Site.Options base type. This class only builds the control tree that the
    /// base type works with, so any control ID renamed here must also be renamed there.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_site_options_aspx : LorriLia.Setup.Site.Options, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor run and never cleared. It guards the one-time computation
        /// of __fileDependencies, which is shared by every instance of this page type.
        /// </summary>
        static bool __initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list built from the five virtual paths in the constructor.
        /// FrameworkInitialize attaches it to each instance as that page's file dependencies.
        /// </summary>
        static object __fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public setup_site_options_aspx() {
            // Set on every construction, before the static check, so each instance knows its own
            // app-relative path even when the dependency list already exists.
            this.AppRelativeVirtualPath = "~/Setup/Site/Options.aspx";
            // Only the first instance enters this block. The list covers the page, its master and
            // the three user controls the page uses, at array indexes 0 to 4.
            if ((ASP.setup_site_options_aspx.__initialized == false)) {
                string[] dependencies;
                dependencies = new string[5];
                dependencies[0] = "~/Setup/Site/Options.aspx";
                dependencies[1] = "~/Setup/master/Setting.master";
                dependencies[2] = "~/UserControl/ToolTip.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                dependencies[4] = "~/UserControl/GuardWarning.ascx";
                // GetWrappedFileDependencies is called on this instance, but the result goes into
                // a static field, so the list built by the first instance serves all later ones.
                ASP.setup_site_options_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.setup_site_options_aspx.__initialized = true;
            }
        }
        
        #line 1 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
        /// <summary>
        /// Casts the request's profile to DefaultProfile. If the configured profile is of another
        /// type, reading this property throws InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        #line 1 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
        /// <summary>
        /// Returning false means handlers named by convention, such as a Page_Load method, are not
        /// wired up automatically. Handlers in the base type run only if they are attached
        /// explicitly or the lifecycle methods are overridden.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        #line 1 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
        /// <summary>
        /// Casts the running application object to global_asax. Reading the property succeeds only
        /// when the application is of that type and throws InvalidCastException otherwise.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        #line 1 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
        /// <summary>
        /// Hides the base Master property with a typed one. The cast succeeds only if the master
        /// loaded from MasterPageFile, set in __BuildControlTree, is of this type.
        /// </summary>
        public global::ASP.setup_master_setting_master Master {
            get {
                return ((global::ASP.setup_master_setting_master)(base.Master));
            }
        }

        #line default
        #line hidden
        
        /// <summary>
        /// Creates the code block that carries the skin chooser script. The block has no markup of
        /// its own and writes its output through __Render__control2 when the page renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCodeBlock @__BuildControl__control2() {
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            #line 43 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCodeBlock();
            
            #line default
            #line hidden
            
            #line 43 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 43 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            // Rendering is delegated to a method, so the script text is produced at render time,
            // when the popup's ClientID is final.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the OpenSkinChooser script as three literal pieces around two computed values:
        /// the popup's ClientID and the chooser page URL. Example: if skinPopup's ClientID were
        /// x_skinPopup, the script calls $find('x_skinPopup'), sets the window's URL and shows it.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            
            #line 43 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            __w.Write("\r\n        <script type=\"text/javascript\">\r\n            function OpenSkinChooser()" +
                    " {\r\n                var oWnd = $find(\'");
            
            #line 46 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            // ClientID includes the prefixes of enclosing naming containers, such as the master's
            // content placeholder, so it can differ from the plain ID skinPopup that the popup is
            // given.
            __w.Write(this.skinPopup.ClientID);
            
            #line default
            #line hidden
            
            #line 46 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            __w.Write("\');\r\n                var url = \'");
            
            #line default
            #line hidden
            
            #line 47 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            // The string that ocr.AppPath returns for general/SkinChooser.aspx becomes the url
            // that the popup window loads.
            __w.Write(this.ocr.AppPath("general/SkinChooser.aspx"));
            
            #line default
            #line hidden
            
            #line 47 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            // setUrl is called before show, so the window opens already pointing at the chooser
            // page rather than at an empty address.
            __w.Write("\';\r\n                oWnd.setUrl(url);\r\n                oWnd.show();\r\n        " +
                    "        return false;\r\n            }\r\n        </script>\r\n    ");
            
            #line default
            #line hidden
        }

        #line default
        #line hidden
        
        /// <summary>
        /// Builds the notifyMsg user control. It is stored in its inherited field, then initialized
        /// with this page so it can build its own children, then given its ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            #line 56 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            
            #line default
            #line hidden
            
            #line 56 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            this.notifyMsg = @__ctrl;
            
            #line default
            #line hidden
            
            #line 56 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 56 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.ID = "notifyMsg";
            
            #line default
            #line hidden
            
            #line 56 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            // Starts hidden, so it renders nothing until other code sets Visible to true.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }

        #line default
        #line hidden
        
        /// <summary>
        /// Follows the same steps as notifyMsg, for the GuardWarning user control kept in the field
        /// free.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_guardwarning_ascx @__BuildControlfree() {
            global::ASP.usercontrol_guardwarning_ascx @__ctrl;
            #line 59 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl = new global::ASP.usercontrol_guardwarning_ascx();
            
            #line default
            #line hidden
            
            #line 59 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            this.free = @__ctrl;
            
            #line default
            #line hidden
            
            #line 59 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 59 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.ID = "free";
            
            #line default
            #line hidden
            
            #line 59 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            // Also hidden by default. While Visible is false, neither this control nor its
            // children produce output.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }

        #line default
        #line hidden
        
        /// <summary>
        /// Builds the tooltip shown beside the Hide Quick Help label. Unlike the checkboxes, user
        /// controls here get no stylesheet skin applied.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_tooltip_ascx @__BuildControltoolTipHideQuickHelp() {
            global::ASP.usercontrol_tooltip_ascx @__ctrl;
            #line 70 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl = new global::ASP.usercontrol_tooltip_ascx();
            
            #line default
            #line hidden
            
            #line 70 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            this.toolTipHideQuickHelp = @__ctrl;
            
            #line default
            #line hidden
            
            #line 70 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 70 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.ID = "toolTipHideQuickHelp";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        #line default
        #line hidden
        
        /// <summary>
        /// Builds chkHideQuickHelp. No Checked value is set here, so it starts unchecked unless
        /// other code or posted form data changes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkHideQuickHelp() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 73 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            
            #line 73 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            this.chkHideQuickHelp = @__ctrl;
            
            #line default
            #line hidden
            
            #line 73 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 73 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            // Applies the page theme's stylesheet skin, if there is one, before the ID is set. Any
            // property assigned after this call overrides the skin's value for that property.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 73 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.ID = "chkHideQuickHelp";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        #line default
        #line hidden
        
        /// <summary>
        /// Tooltip placed in the label cell of the Restrict Mobile Auto Login row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_tooltip_ascx @__BuildControltoolTipMobileLogin() {
            global::ASP.usercontrol_tooltip_ascx @__ctrl;
            #line 80 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl = new global::ASP.usercontrol_tooltip_ascx();
            
            #line default
            #line hidden
            
            #line 80 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            this.toolTipMobileLogin = @__ctrl;
            
            #line default
            #line hidden
            
            #line 80 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 80 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.ID = "toolTipMobileLogin";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        #line default
        #line hidden
        
        /// <summary>
        /// Builds the checkbox for the row whose label reads Restrict Mobile Auto Login. It is kept
        /// in the field chkHideMobileLink, and code reaching the control must use that field name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkHideMobileLink() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 83 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            
            #line 83 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            this.chkHideMobileLink = @__ctrl;
            
            #line default
            #line hidden
            
            #line 83 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 83 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 83 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.ID = "chkHideMobileLink";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        #line default
        #line hidden
        
        /// <summary>
        /// Builds the literal inside the span after the Site Skin label. No Text is set here, so it
        /// renders empty until Text is assigned elsewhere.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllitSiteSkin() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            #line 92 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            
            #line default
            #line hidden
            
            #line 92 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            this.litSiteSkin = @__ctrl;
            
            #line default
            #line hidden
            
            #line 92 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 92 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.ID = "litSiteSkin";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        #line default
        #line hidden
        
        /// <summary>
        /// Builds the Change Skin link. It has no NavigateUrl, so its behaviour comes only from the
        /// raw href and onclick attributes set below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypSkinChooser() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            #line 95 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
            #line default
            #line hidden
            
            #line 95 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            this.hypSkinChooser = @__ctrl;
            
            #line default
            #line hidden
            
            #line 95 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 95 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            // Text and the attributes are set after the skin is applied, so they win over any skin
            // values for those properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 95 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.ID = "hypSkinChooser";
            
            #line default
            #line hidden
            
            #line 95 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            // The attributes below are added through IAttributeAccessor. The href
            // javascript:void(0) keeps the click from navigating, and onclick calls
            // OpenSkinChooser, which exists only because the code block from
            // __BuildControl__control2 is on the same page.
            @__ctrl.Text = "Change Skin";
            
            #line default
            #line hidden
            
            #line 95 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("href", "javascript:void(0);");
            
            #line default
            #line hidden
            
            #line 95 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "OpenSkinChooser()");
            
            #line default
            #line hidden
            return @__ctrl;
        }

        #line default
        #line hidden
        
        /// <summary>
        /// Checkbox for the Allow Skin Change row. It is the only one of the four checkboxes with
        /// no tooltip control beside its label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkAllowSkinChange() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 98 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            
            #line 98 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            this.chkAllowSkinChange = @__ctrl;
            
            #line default
            #line hidden
            
            #line 98 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 98 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 98 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.ID = "chkAllowSkinChange";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        #line default
        #line hidden
        
        /// <summary>
        /// Tooltip for the row whose checkbox is chkSkype, built like the other tooltips.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_tooltip_ascx @__BuildControltoolTipSkype() {
            global::ASP.usercontrol_tooltip_ascx @__ctrl;
            #line 109 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl = new global::ASP.usercontrol_tooltip_ascx();
            
            #line default
            #line hidden
            
            #line 109 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            this.toolTipSkype = @__ctrl;
            
            #line default
            #line hidden
            
            #line 109 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 109 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.ID = "toolTipSkype";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        #line default
        #line hidden
        
        /// <summary>
        /// Checkbox for that same row, built in the same order as the other checkboxes: stored,
        /// skinned, then given its ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkSkype() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 112 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            
            #line 112 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            this.chkSkype = @__ctrl;
            
            #line default
            #line hidden
            
            #line 112 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 112 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 112 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.ID = "chkSkype";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        #line default
        #line hidden
        
        /// <summary>
        /// Body of btnSubmit's content template. It adds a single literal holding an icon element
        /// and the word Save followed by a non-breaking space to whatever container the template is
        /// instantiated into.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 122 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n" +
                        "                            <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;" +
                        "\r\n                        "));
            
            #line default
            #line hidden
        }
        
        #line default
        #line hidden
        
        /// <summary>
        /// Builds the Save button as an OcButton. Its visible content comes from the
        /// ContentTemplate, not from a Text value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnSubmit() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            #line 121 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            
            #line default
            #line hidden
            
            #line 121 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            this.btnSubmit = @__ctrl;
            
            #line default
            #line hidden
            
            #line 121 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 121 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 121 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            // Wraps __BuildControl__control3 in a template builder, so a fresh literal is created
            // each time the template is instantiated.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            
            #line default
            #line hidden
            
            #line 121 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            // After the ID, the button is marked Primary and also receives Save as a raw
            // alternatetext attribute, the same word its template shows.
            @__ctrl.ID = "btnSubmit";
            
            #line default
            #line hidden
            
            #line 121 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.Primary = true;
            
            #line default
            #line hidden
            
            #line 121 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Save");
            
            #line default
            #line hidden
            
            #line 121 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            // View state is off for this button, so values changed at runtime are not kept across
            // postbacks and must be set again on every request.
            @__ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            
            #line 121 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            // Chooses RadButtonType.LinkButton as the button type, which changes how the button
            // renders rather than what it posts.
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        /// <summary>
        /// Builds the Cancel link button styled by the cancel-link class. No Click handler is
        /// attached in this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlbtnCancel() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 129 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            #line default
            #line hidden
            
            #line 129 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            this.btnCancel = @__ctrl;
            
            #line default
            #line hidden
            
            #line 129 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 129 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 129 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.ID = "btnCancel";
            
            #line default
            #line hidden
            
            #line 129 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.CssClass = "cancel-link";
            
            #line default
            #line hidden
            
            #line 129 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.Text = "Cancel";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        #line default
        #line hidden
        
        /// <summary>
        /// Builds the modal window that OpenSkinChooser finds by ClientID. It starts with no URL;
        /// the script sets one just before showing it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadWindow @__BuildControlskinPopup() {
            global::Telerik.Web.UI.RadWindow @__ctrl;
            #line 135 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl = new global::Telerik.Web.UI.RadWindow();
            
            #line default
            #line hidden
            
            #line 135 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            this.skinPopup = @__ctrl;
            
            #line default
            #line hidden
            
            #line 135 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 135 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 135 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.ID = "skinPopup";
            
            #line default
            #line hidden
            
            #line 135 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            // Parsing with the invariant culture makes 910px and 550px come out the same under any
            // server culture.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("910px", global::System.Globalization.CultureInfo.InvariantCulture);
            
            #line default
            #line hidden
            
            #line 135 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("550px", global::System.Globalization.CultureInfo.InvariantCulture);
            
            #line default
            #line hidden
            
            #line 135 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.Modal = true;
            
            #line default
            #line hidden
            
            #line 135 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            // Modal and CenterIfModal together open the window centered over the page. The status
            // bar is hidden and the title reads Select A Skin.
            @__ctrl.CenterIfModal = true;
            
            #line default
            #line hidden
            
            #line 135 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.VisibleStatusbar = false;
            
            #line default
            #line hidden
            
            #line 135 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__ctrl.Title = "Select A Skin";
            
            #line default
            #line hidden
            
            #line 135 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            // Behaviors is built by Enum.ToObject from a raw integer, so the window's allowed
            // actions come from that flag combination rather than from named members.
            @__ctrl.Behaviors = ((Telerik.Web.UI.WindowBehaviors)(System.Enum.ToObject(typeof(Telerik.Web.UI.WindowBehaviors), 36)));
            
            #line default
            #line hidden
            return @__ctrl;
        }

        #line default
        #line hidden
        
        /// <summary>
        /// Builds the content of the master's detailContent placeholder by adding literal HTML and
        /// controls to the container one after another. The order of these calls is the render
        /// order, so moving a call moves that piece of output. Example: notifyMsg is added right
        /// after the script block and before the topgap div, so a notice appears above the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlcont(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 40 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            #line default
            #line hidden
            
            #line 43 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            // The script block is added first, so the OpenSkinChooser function appears in the
            // output before the link that calls it.
            @__parser.AddParsedSubObject(this.@__BuildControl__control2());

            #line default
            #line hidden
            
            #line 40 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            #line default
            #line hidden
            
            #line 56 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__parser.AddParsedSubObject(this.@__BuildControlnotifyMsg());

            #line default
            #line hidden
            
            #line 40 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            // Opens the topgap div and a one-cell table that holds the free warning control.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div class=\"topgap\">\r\n        <table>\r\n            <tr>\r\n      " +
                        "          <td>\r\n                    "));

            #line default
            #line hidden
            
            #line 59 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__parser.AddParsedSubObject(this.@__BuildControlfree());

            #line default
            #line hidden
            
            #line 40 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            // Closes that table and opens the inputForm fieldset. Its table holds one row per
            // setting, with the label cell first and the control cell second.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n        <fiel" +
                        "dset class=\"inputForm w-50\">\r\n            <table>\r\n                <tr>\r" +
                        "\n                    <td>\r\n                        Hide Quick Help:\r\n      " +
                        "                  "));

            #line default
            #line hidden
            
            #line 70 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__parser.AddParsedSubObject(this.@__BuildControltoolTipHideQuickHelp());

            #line default
            #line hidden
            
            #line 40 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));

            #line default
            #line hidden
            
            #line 73 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__parser.AddParsedSubObject(this.@__BuildControlchkHideQuickHelp());

            #line default
            #line hidden
            
            #line 40 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n\r\n                <tr>\r\n   " +
                        "                 <td>Restrict Mobile Auto Login:\r\n                        "));

            #line default
            #line hidden
            
            #line 80 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__parser.AddParsedSubObject(this.@__BuildControltoolTipMobileLogin());

            #line default
            #line hidden
            
            #line 40 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                 " +
                        "       "));

            #line default
            #line hidden
            
            #line 83 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__parser.AddParsedSubObject(this.@__BuildControlchkHideMobileLink());

            #line default
            #line hidden
            
            #line 40 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            // The Site Skin row puts litSiteSkin inside a span with a 12px right margin, followed
            // by the Change Skin link, so the current skin name and the link sit side by side.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n    " +
                        "                <td>Site Skin:\r\n                    </td>\r\n                 " +
                        "   <td class=\"p-t-12\">\r\n                        <span style=\"margin-right: " +
                        "12px\">\r\n                            "));

            #line default
            #line hidden
            
            #line 92 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__parser.AddParsedSubObject(this.@__BuildControllitSiteSkin());

            #line default
            #line hidden
            
            #line 40 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>\r\n                        "));

            #line default
            #line hidden
            
            #line 95 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__parser.AddParsedSubObject(this.@__BuildControlhypSkinChooser());

            #line default
            #line hidden
            
            #line 40 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r" +
                        "\n                    <td>Allow Skin Change:</td>\r\n                    <td>\r\n    " +
                        "                    "));

            #line default
            #line hidden
            
            #line 98 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__parser.AddParsedSubObject(this.@__BuildControlchkAllowSkinChange());

            #line default
            #line hidden
            
            #line 40 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n              " +
                        "  <tr>\r\n                    <td>Show Skype Button:\r\n                     " +
                        "   "));

            #line default
            #line hidden
            
            #line 109 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__parser.AddParsedSubObject(this.@__BuildControltoolTipSkype());

            #line default
            #line hidden
            
            #line 40 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));

            #line default
            #line hidden
            
            #line 112 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__parser.AddParsedSubObject(this.@__BuildControlchkSkype());

            #line default
            #line hidden
            
            #line 40 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            // Closes the settings table and the fieldset, then opens a separate table that holds
            // the Save and Cancel buttons.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n  " +
                        "      </fieldset>\r\n        <table>\r\n            <tr>\r\n                <td>\r" +
                        "\n                    "));

            #line default
            #line hidden
            
            #line 121 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__parser.AddParsedSubObject(this.@__BuildControlbtnSubmit());

            #line default
            #line hidden
            
            #line 40 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

            #line default
            #line hidden
            
            #line 129 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__parser.AddParsedSubObject(this.@__BuildControlbtnCancel());

            #line default
            #line hidden
            
            #line 40 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            // The popup is added after the closing div, outside the form tables. Where it appears
            // on screen is set by the modal window itself, not by this place in the markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </" +
                        "div>\r\n    "));

            #line default
            #line hidden
            
            #line 135 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__parser.AddParsedSubObject(this.@__BuildControlskinPopup());

            #line default
            #line hidden
            
            #line 40 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            #line default
            #line hidden
        }
        
        #line default
        #line hidden
        
        /// <summary>
        /// Sets up the page object itself: its master file, its culture, the detailContent template
        /// and a trailing line-break literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.setup_site_options_aspx @__ctrl) {
            
            #line 1 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            // Runs inside FrameworkInitialize, which meets the rule that MasterPageFile must be
            // set no later than PreInit.
            @__ctrl.MasterPageFile = "~/Setup/master/Setting.master";
            
            #line default
            #line hidden
            
            #line 1 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            // InitializeCulture runs after the master is chosen and before the template is
            // registered. Any culture it sets is therefore in place before the content controls
            // are created later in the lifecycle.
            this.InitializeCulture();
            
            #line default
            #line hidden
            
            #line 40 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            // The name detailContent must match a ContentPlaceHolder ID in the master page. The
            // template is only registered here; its controls are built later, when the master
            // instantiates its content.
            this.AddContentTemplate(@"detailContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlcont)));
            
            #line default
            #line hidden
            // Only a line break is added directly to the page. All visible markup lives in the
            // content template.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 186 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        #line default
        #line hidden
        
        // The tree is built before the file dependencies are attached.
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, so the framework's own initialization is complete before
            // this page's tree is added.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Uses the static list built in the constructor. It is already populated because
            // construction completes before FrameworkInitialize can be called on the instance.
            this.AddWrappedFileDependencies(ASP.setup_site_options_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// Returns a fixed value, so every instance of this page type reports the same type hash
        /// code to the page framework.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -585063470;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Passes the request straight to the base page, which runs the full page lifecycle.
            // Because the class implements IRequiresSessionState, session state is available while
            // these requests run.
            base.ProcessRequest(context);
        }
    }

    #line default
    #line hidden
}

namespace __ASP {
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Hosting;
    using System.Web.Management;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using ASP;
    
    
    #line 1 "D:\\Temp\\Publish\\Setup\\Site\\Options.aspx"
    /// <summary>
    /// Holder for a static creation method. Its private constructor keeps the class from being
    /// instantiated from outside.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_options_aspx_c26ec853 {
        
        private FastObjectFactory_app_web_options_aspx_c26ec853() {
        }
        
        /// <summary>
        /// Returns a new page on each call, so the page constructor runs every time, and the
        /// dependency setup runs only if no instance has been built before.
        /// </summary>
        static object Create_ASP_setup_site_options_aspx() {
            return new ASP.setup_site_options_aspx();
        }
    }
}

#line default
#line hidden
