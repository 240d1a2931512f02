/*
 * Builds the fixed control tree for a warning box that sits inside a larger page. A top-level div
 * holds an error-styled panel with an icon, a bold heading, a text literal and a right-aligned
 * block of two links. A hidden nested notice control follows it. Each builder method stores its
 * new control in an inherited field before filling it in, so the base class can set text and
 * visibility on these fields later. FrameworkInitialize starts the build. Each parent calls its
 * child builders in the same order the elements appear in the markup.
 */
namespace ASP {
    #line 1 "~/UserControl/GuardWarning.ascx"
    
    #line default
    #line hidden
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.SessionState;
    using System.Web.Profile;
    
    #line default
    #line hidden
    using LorriLia;
    
    #line 9 "~/UserControl/GuardWarning.ascx"
    using LorriLia.UserControl;
    
    #line default
    #line hidden
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrol_guardwarning_ascx : LorriLia.UserControl.GuardWarning {
        
        /// <summary>
        /// Shared by every instance of the control. The first constructor call sets it to true, and
        /// later calls find it already set and skip the block.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public usercontrol_guardwarning_ascx() {
            // Records the markup file this control comes from, so app-relative paths used by the
            // control resolve against that file's location.
            this.AppRelativeVirtualPath = "~/UserControl/GuardWarning.ascx";
            if ((global::ASP.usercontrol_guardwarning_ascx.__initialized == false)) 
            {
                global::ASP.usercontrol_guardwarning_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// A direct cast, so it throws InvalidCastException if the request's profile object is not
        /// a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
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
        /// Also a direct cast: it only works when the running application object is the global_asax
        /// type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlerror() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.error = @__ctrl;
            // Applies any skin from the page's style-sheet theme before the ID and attributes are
            // set, so the values set afterwards win over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "error";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: -1px; height: 16px");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControllitGuardText() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            // No text is set here, so the literal renders nothing until code assigns its Text
            // through the inherited field.
            this.litGuardText = @__ctrl;
            @__ctrl.ID = "litGuardText";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypCompare() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypCompare = @__ctrl;
            // The skin is applied before Target and the child text are set, so those explicit
            // values are not replaced by the theme.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCompare";
            @__ctrl.Target = "_blank";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The link caption is added as a literal child rather than through the Text property.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Compare Editions"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypSwitchVersion() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypSwitchVersion = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypSwitchVersion";
            @__ctrl.NavigateUrl = "https://www.lorrilia.com/web/contactus.html";
            @__ctrl.Target = "__blank";
            // As with the compare link, the caption becomes a child control of the hyperlink.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Contact us"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControladminDiv() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.adminDiv = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "text-align: right; padding: 10px 10px 0 0");
            @__ctrl.ID = "adminDiv";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.HyperLink __ctrl1 = this.__BuildControlhypCompare();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                "));
            System.Web.UI.WebControls.HyperLink __ctrl2 = this.__BuildControlhypSwitchVersion();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" to switch edition.\r\n            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlnotify() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.notify = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "error");
            @__ctrl.ID = "notify";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin-bottom: 10px; white-space:nowrap");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.Image __ctrl1 = this.__BuildControlerror();
            @__parser.AddParsedSubObject(__ctrl1);
            // The negative left margin pulls this block back under the icon and heading, against
            // its 30px left padding.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <span style=\"font-weight: bold; color: #8e553b; font-size: 17px; padding-l" +
                        "eft:5px;\">Feature Alert:</span>\r\n        <div style=\"color: #8e553b; paddi" +
                        "ng: 30px 0 5px 30px; margin-left: -125px; width:95%; font-size: smaller\">\r\n    " +
                        "        <div>\r\n                "));
            System.Web.UI.WebControls.Literal __ctrl2 = this.__BuildControllitGuardText();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n            "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3 = this.__BuildControladminDiv();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlfeatureAlert() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.featureAlert = @__ctrl;
            @__ctrl.ID = "featureAlert";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1 = this.__BuildControlnotify();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx __BuildControloneLineAlert() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.oneLineAlert = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "oneLineAlert";
            // Starts hidden, so only the large alert shows unless code switches this one on.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.usercontrol_guardwarning_ascx __ctrl) {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1 = this.__BuildControlfeatureAlert();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::ASP.usercontrol_notify_ascx __ctrl2 = this.__BuildControloneLineAlert();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
