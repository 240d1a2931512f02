/*
 * Builds a user control that writes an inline script followed by a "box" div of fixed-position
 * overlay images. FrameworkInitialize points the control at a string resource and then assembles
 * its child tree: a literal and a code block, both drawn from that resource, then a newline
 * literal and the box div. The box's render delegate reaches its two server-side images by child
 * index, so the order in which they are added and the order in which they are rendered must stay
 * in step. The script attaches a click handler to the box's client ID.
 */
namespace ASP {
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    public class usercontrol_overlay_ascx : LorriLia.UserControl.Overlay {
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public usercontrol_overlay_ascx() {
            // The path is fixed here and does not depend on the request.
            this.AppRelativeVirtualPath = "~/UserControl/Overlay.ascx";
            if ((global::ASP.usercontrol_overlay_ascx.@__initialized == false)) {
                global::ASP.usercontrol_overlay_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the context's profile is of any other type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops the framework from wiring handlers such as Page_Load to the
        /// control by their method names.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casting to global_asax throws if the running application object is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCodeBlock @__BuildControl__control2() {
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCodeBlock();
            // The block writes its output through __Render__control2 instead of holding literal
            // children.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
            return @__ctrl;
        }
        
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Writes the first 277 bytes of the string resource, starting at offset 0, then adds
            // the box's ClientID and the rest of the script. The script's opening part must
            // therefore end just where an element ID is expected.
            this.WriteUTF8ResourceString(@__w, 0, 277, true);
            // The ClientID is read at render time, after naming containers have been applied, so
            // the script targets the element id the browser actually receives.
            @__w.Write(this.box.ClientID);
            @__w.Write("\").addEventListener(\"click\", hideBox, false);\r\n    }  \r\n  \r\n</script>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlImage @__BuildControladmintransparent() {
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlImage();
            this.admintransparent = @__ctrl;
            @__ctrl.ID = "admintransparent";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "position:fixed;top:7px; left:335px;filter:alpha(opacity=25);opacity: 0.65;");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlImage @__BuildControladminmenu() {
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlImage();
            this.adminmenu = @__ctrl;
            @__ctrl.ID = "adminmenu";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "position:fixed;top:15px; left:400px;");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlbox() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // HtmlGenericControl renders the tag name it is given, so this control produces a div
            // element.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.box = @__ctrl;
            @__ctrl.ID = "box";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "box");
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl2;
            @__ctrl2 = this.@__BuildControladmintransparent();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The transparent image becomes child 0 and the menu image becomes child 1.
            // __Renderbox relies on exactly this order.
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl3;
            @__ctrl3 = this.@__BuildControladminmenu();
            @__parser.AddParsedSubObject(@__ctrl3);
            // With a render delegate set, the children are not rendered on their own; __Renderbox
            // decides where each one is placed among the static img tags.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderbox));
            return @__ctrl;
        }
        
        private void @__Renderbox(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n    <div>\r\n        <img src=\"");
            // OverlayPath turns each file name into the src value. Its result is written without
            // encoding, so it must already be valid inside the quotes.
            @__w.Write(this.OverlayPath("app.png"));
            @__w.Write("\" style=\"position:fixed;top:100px; left:0;\"/>\r\n        <img src=\'");
            @__w.Write(this.OverlayPath("applicationMenu.png"));
            @__w.Write("\'\r\n            style=\"position:fixed;top:7px; left:5px;filter:alpha(opacity=25);o" +
                    "pacity: 0.65;\"/>\r\n        ");
            // Index 0 is admintransparent. If the adds in __BuildControlbox were swapped, the two
            // images would trade places; if one were removed, this lookup would throw
            // ArgumentOutOfRangeException.
            parameterContainer.Controls[0].RenderControl(__w);
            @__w.Write("\r\n        ");
            // Index 1 is adminmenu, the second child added to the box.
            parameterContainer.Controls[1].RenderControl(__w);
            @__w.Write("\r\n        <img src=\"");
            @__w.Write(this.OverlayPath("applicationMenuItem.png"));
            @__w.Write("\" style=\"position:fixed;top:32px; left:190px;\"/>\r\n        <img src=\"");
            @__w.Write(this.OverlayPath("sitesettings.png"));
            @__w.Write("\" style=\"position:fixed;top:0; right:65px;\"/>\r\n        <img src=\"");
            @__w.Write(this.OverlayPath("clickanywhere.png"));
            @__w.Write("\" style=\"position:fixed;top:30%; left:40%;\"/>\r\n        <img src=\"");
            @__w.Write(this.OverlayPath("userProfile.png"));
            @__w.Write("\" style=\"position:fixed;top:5px; right:5px\"/>\r\n        <img src=\"");
            @__w.Write(this.OverlayPath("closediv.png"));
            @__w.Write("\" style=\"position:fixed;top:20px; right:20px\"/>\r\n    </div>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.usercontrol_overlay_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Adds a literal made from the 349 bytes at offset 277 of the string resource, which
            // is the part that follows the 277 bytes written by the script block. The resulting
            // page order is this literal, then the script, then a newline, then the box.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(277, 349, true));
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            @__ctrl3 = this.@__BuildControlbox();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must run before __BuildControlTree, because both the resource-based literal and the
            // code block's render method read from this pointer.
            this.SetStringResourcePointer(global::ASP.usercontrol_overlay_ascx.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    
    
    /// <summary>
    /// Create_ASP_usercontrol_overlay_ascx returns a new overlay control on each call. The private
    /// constructor keeps the holder class itself from being instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_overlay_ascx_6be62623 {
        
        private FastObjectFactory_app_web_overlay_ascx_6be62623() {
        }
        
        private static object Create_ASP_usercontrol_overlay_ascx() {
            return new ASP.usercontrol_overlay_ascx();
        }
    }
}
