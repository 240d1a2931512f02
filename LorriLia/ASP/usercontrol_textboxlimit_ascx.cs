/*
 * Builds the markup of a text box limit control on top of the TextBoxLimit base class.
 * FrameworkInitialize runs the base setup and then puts two label elements inside a right-floated
 * span. The first label, spnCharsLeft, is created empty. The second, spnOverLimit, starts hidden
 * in red and shows a message built from MaxLength when the page is written out. Both labels are
 * kept in fields so the control's other code can fill them or show them.
 */
namespace ASP {
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrol_textboxlimit_ascx : global::LorriLia.UserControl.TextBoxLimit {
        
        /// <summary>
        /// Set by the first constructor call and read only there.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public usercontrol_textboxlimit_ascx() {
            // Ties each instance to the markup file it was built from.
            this.AppRelativeVirtualPath = "~/UserControl/TextBoxLimit.ascx";
            if ((global::ASP.usercontrol_textboxlimit_ascx.@__initialized == false)) {
                global::ASP.usercontrol_textboxlimit_ascx.@__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off the automatic binding of handlers such as Page_Load by method
        /// name, so events must be wired explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlspnCharsLeft() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.@spnCharsLeft = @__ctrl;
            @__ctrl.ID = "spnCharsLeft";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlspnOverLimit() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.@spnOverLimit = @__ctrl;
            @__ctrl.ID = "spnOverLimit";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "color:red; display:none");
            // The delegate replaces the label's normal child rendering with the message text.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__RenderspnOverLimit));
            return @__ctrl;
        }
        
        private void @__RenderspnOverLimit(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
@__w.Write("Maximum allowed limit is ");
// MaxLength is read when the page renders, so a value of 200 produces Maximum allowed limit is 200
// characters.
@__w.Write(this.MaxLength);
@__w.Write(" characters");
}
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.usercontrol_textboxlimit_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<span  style=\"float:right; padding-right:60px;\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.@__BuildControlspnCharsLeft();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlspnOverLimit();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</span>"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, and then the child controls are added in markup order.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
