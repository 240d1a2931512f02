#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// customerportal_users_footer_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customerportal_users_footer_ascx : global::LorriLia.CustomerPortal.Users.Footer {
        
        /// <summary>
        /// Static, so it is shared by every instance; the constructor sets it true on the first
        /// construction, and nothing else here reads it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Creates the control and sets its virtual path.
        /// </summary>
        /// <remarks>
        /// Auto-generated constructor.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customerportal_users_footer_ascx() {
            // Sets the path the control reports as its own, against which relative URLs inside it
            // are resolved.
            base.AppRelativeVirtualPath = "~/CustomerPortal/users/Footer.ascx";
            if ((global::ASP.customerportal_users_footer_ascx.@__initialized == false)) {
                global::ASP.customerportal_users_footer_ascx.@__initialized = true;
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
                // Throws an InvalidCastException if the context's profile object is not a
                // DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// SupportAutoEvents property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected override bool SupportAutoEvents {
            get {
                // Returning false means handlers such as Page_Load in the base class are not bound
                // by name, so the base must attach its own event handlers.
                return false;
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the copyrightHtml control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlcopyrightHtml() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.copyrightHtml = @__ctrl;
            @__ctrl.ID = "copyrightHtml";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the footerHtml control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlfooterHtml() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.footerHtml = @__ctrl;
            @__ctrl.ID = "footerHtml";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.customerportal_users_footer_ascx __ctrl) {
            // AddParsedSubObject appends each child in call order, so the sequence of calls below
            // is the rendered order of the HTML.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <section class=\"footer py-3 mt-5 text-white\">\r\n        <div class=\"container" +
                        "\">\r\n            <div class=\"row\">\r\n                <div class=\"col-xl-8 col-lg-9" +
                        " col-md-8 copy-right-column\">\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4;
            @__ctrl4 = this.__BuildControlcopyrightHtml();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                       \r\n                </div>\r\n                <div class=\"col-xl-4 c" +
                        "ol-lg-3 col-md-4 text-right\">\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            // The footer div sits in the right-aligned column opened just above.
            @__ctrl2 = this.__BuildControlfooterHtml();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Closes the column, row, container and section elements opened by the earlier
            // literals.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </section>"));
        }
        
        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, and then the child tree is built onto this
            // instance.
            base.FrameworkInitialize();
            __BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
