/*
 * Builds the control tree for a details panel: a div holding a text box, a notes link, a tick
 * image and a hidden input. FrameworkInitialize calls the tree builder, which builds the div. The
 * div builder calls one builder per child in markup order and puts whitespace literals between
 * them. Each child builder also stores its control in the matching field of the cssDetailsPanel
 * base class, so base-class code can reach it. Every child gets a static client ID, so client
 * script can find it by its plain ID.
 */
namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrol_te_cssdetailspanel_ascx : LorriLia.UserControl.TE.cssDetailsPanel {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public usercontrol_te_cssdetailspanel_ascx() {
            // Path, relative to the application root, under which this control is identified.
            this.AppRelativeVirtualPath = "~/UserControl/TE/cssDetailsPanel.ascx";
            if ((ASP.usercontrol_te_cssdetailspanel_ascx.@__initialized == false)) {
                ASP.usercontrol_te_cssdetailspanel_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Direct cast, so it throws InvalidCastException if the context's profile is of another
        /// type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops Page_Load-style methods from being wired to events by name;
        /// handlers must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Direct cast of the running application to global_asax; it throws if the cast does not
        /// hold.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlteVal() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.teVal = @__ctrl;
            // The theme skin is applied before the properties below are set, so those values
            // override the skin's.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "teVal";
            @__ctrl.CssClass = "te-detail-text";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "aonv(this);");
            // Static mode renders the id exactly as teVal, with no naming-container prefix.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlbtnDetails() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.btnDetails = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDetails";
            @__ctrl.ToolTip = "Click to add details";
            @__ctrl.CssClass = "ts-details-icon";
            // A tab index of -1 keeps the link out of keyboard tab order while leaving it
            // clickable.
            @__ctrl.TabIndex = ((short)(-1));
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The icon markup becomes the link's content, because the link has no Text set.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    " +
                        "        <i class=\"icon-oc-notes\"></i>\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlImage @__BuildControldetImg() {
            System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            this.detImg = @__ctrl;
            @__ctrl.ID = "detImg";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "cssTickImg");
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhdnOcCssTEDetail() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hdnOcCssTEDetail = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdnOcCssTEDetail";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlpupTEDetail() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // No ClientIDMode is set on the div, so its rendered id follows the mode it inherits
            // from its containers.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.pupTEDetail = @__ctrl;
            @__ctrl.ID = "pupTEDetail";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // The order of the AddParsedSubObject calls is the render order: text box, link,
            // image, then hidden input.
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControlteVal();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.HyperLink @__ctrl2 = this.@__BuildControlbtnDetails();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlImage @__ctrl3 = this.@__BuildControldetImg();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl4 = this.@__BuildControlhdnOcCssTEDetail();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.usercontrol_te_cssdetailspanel_ascx @__ctrl) {
            // The root holds only the div, followed by a trailing newline literal.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.@__BuildControlpupTEDetail();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base call runs first, so the framework's own setup is done before children are
            // added and the tree exists before Init.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
