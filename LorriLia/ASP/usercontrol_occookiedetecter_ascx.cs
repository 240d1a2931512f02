namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.UserControl;
    
    
    /// <summary>
    /// Page control that lays out a red-bordered label and a hidden field and renders them inside a
    /// div after a script block that shows or hides the label.
    /// </summary>
    public class usercontrol_occookiedetecter_ascx : LorriLia.UserControl.OcCookieDetecter {
        
        private static bool __initialized;
        
        private static object __stringResource;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public usercontrol_occookiedetecter_ascx() {
            this.AppRelativeVirtualPath = "~/UserControl/OcCookieDetecter.ascx";
            // The flag is static, so it flips to true on the first construction only and stays
            // true for every later instance.
            if ((global::ASP.usercontrol_occookiedetecter_ascx.__initialized == false)) {
                global::ASP.usercontrol_occookiedetecter_ascx.__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCookie() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The field is assigned first, so the lblCookie member inherited from OcCookieDetecter
            // refers to this same label.
            this.lblCookie = @__ctrl;
            // The skin is applied before ForeColor and style are set, so the red colour and border
            // assigned below take precedence over any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCookie";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "border: solid 1px red; padding:5px; max-width: 600px; display:block");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The label's content is characters 0 to 269 of the string resource, read as a literal
            // child control.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 270, true));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnIsCookieEnabled() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // Publishing the field lets OcCookieDetecter read or set hdnIsCookieEnabled.Value
            // across postbacks.
            this.hdnIsCookieEnabled = @__ctrl;
            @__ctrl.ID = "hdnIsCookieEnabled";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(usercontrol_occookiedetecter_ascx __ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblCookie();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The order of adding matters: the label becomes Controls[0] and the hidden field
            // Controls[1], which is what __Render__control1 indexes, so swapping these calls would
            // swap the rendered output.
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.HiddenField @__ctrl2;
            @__ctrl2 = this.__BuildControlhdnIsCookieEnabled();
            @__parser.AddParsedSubObject(@__ctrl2);
            // From here on, rendering goes through __Render__control1 instead of the default
            // child-by-child rendering.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }

        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // This continues the resource right where the label's slice stopped (offset 0 + length
            // 270 = 270) and writes the next 4797 characters.
            this.WriteUTF8ResourceString(__w, 270, 4797, true);
            // The label's rendered ClientID is written into the script text. The literal after it
            // sets that element's style.display to 'block' when visible is true and to 'none'
            // otherwise.
            __w.Write(this.lblCookie.ClientID);
            __w.Write("\").style.display = (visible) ? \'block\' : \'none\';\r\n        });\r\n    </script>\r\n<di" +
                    "v>\r\n    ");
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n        ");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n</div>");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The resource pointer must be set before the tree is built, because both the label
            // literal and the render method read offsets from it.
            this.SetStringResourcePointer(global::ASP.usercontrol_occookiedetecter_ascx.__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    
    
    internal class FastObjectFactory_app_web_occookiedetecter_ascx_6be62623 {
        
        private FastObjectFactory_app_web_occookiedetecter_ascx_6be62623() {
        }

        /// <summary>
        /// Each call returns a new, separate instance, so its constructor sets the virtual path
        /// every time.
        /// </summary>
        private static object Create_ASP_usercontrol_occookiedetecter_ascx() {
            return new ASP.usercontrol_occookiedetecter_ascx();
        }
    }
}
