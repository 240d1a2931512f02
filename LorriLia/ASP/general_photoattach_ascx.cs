/*
 * Assembles the photo-attach user control: FrameworkInitialize calls __BuildControlTree, which
 * creates five child controls in a fixed order and installs __Render__control1 as the render
 * delegate. At render time that delegate writes an inline script, a table holding two hidden
 * inputs, and the children, which it reaches by index, so the add order and the render indexes
 * must stay aligned. Clicking the edit link runs the script function that shows the RadPhoto
 * window, and closing that window runs the script that reloads the page.
 */
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace ASP
{
    public class general_photoattach_ascx : LorriLia.General.PhotoAttach {

        /// <summary>
        /// Set by the first constructor call and not read anywhere else in this class.
        /// </summary>
        private static bool @__initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_photoattach_ascx() {
            // Records the app-relative path of the .ascx markup this class stands for.
            this.AppRelativeVirtualPath = "~/general/photoattach.ascx";
            if ((global::ASP.general_photoattach_ascx.@__initialized == false)) {
                global::ASP.general_photoattach_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// Profile property.
        /// </summary>
        protected new global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Hides the inherited Profile with a view cast to DefaultProfile, so the cast
                // fails if the request's profile is not of that type.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// SupportAutoEvents property.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                // False turns off name-based wiring of handlers such as Page_Load for this
                // control.
                return false;
            }
        }

        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // Typed access to the running application; the cast relies on the request's
                // HttpApplication being a global_asax.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// ZenreNoResource1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource __ctrl;
            __ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            // The field is assigned before any property is set, so inherited code can reach the
            // control through the field.
            this.ZenreNoResource1 = __ctrl;
            // The skin is applied first, so the explicit settings below override any values the
            // theme skin sets.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ZenreNoResource1";
            
            __ctrl.IsBasicFunctions = true;
            
            return __ctrl;
        }

        /// <summary>
        /// imgFrmNoImage control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlimgFrmNoImage() {
            global::System.Web.UI.WebControls.Image __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Image();
            this.imgFrmNoImage = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "imgFrmNoImage";
            
            // Hidden at first, so this placeholder image renders only after Visible is set to true
            // somewhere else.
            __ctrl.Visible = false;
            
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "height: 120px; border-radius:8px; margin-bottom:-8px;");
            
            return __ctrl;
        }

        /// <summary>
        /// imgFrm control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlimgFrm() {
            global::System.Web.UI.WebControls.Image __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Image();
            this.imgFrm = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "imgFrm";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "height: 120px; border-radius:8px; margin-bottom:-4px;");
            
            return __ctrl;
        }

        /// <summary>
        /// lnkEdit control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControllnkEdit() {
            global::System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.lnkEdit = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lnkEdit";
            __ctrl.Text = "Change Picture";
            __ctrl.CssClass = "rfdLoginControl";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("OnClick", "javascript:openWinContentTemplate1();");
            // The href does nothing, so a click only runs the OnClick script, which shows the
            // RadPhoto window.
            __ctrl.NavigateUrl = "javascript:void(0);";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "opacity:0.5; margin-left: 15px; font-size: small; white-space: nowrap");
            
            return __ctrl;
        }

        /// <summary>
        /// RadPhoto control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCWindow __BuildControlRadPhoto() {
            global::LorriLia.Component.Web.UI.OCWindow __ctrl;
            __ctrl = new global::LorriLia.Component.Web.UI.OCWindow();
            this.RadPhoto = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Name", "RadPhoto");
            __ctrl.ID = "RadPhoto";
            __ctrl.Title = "Add Picture";
            __ctrl.Modal = true;
            // Only close and move are allowed, so the user cannot resize, minimize or maximize the
            // window.
            __ctrl.Behaviors = global::Telerik.Web.UI.WindowBehaviors.Close | global::Telerik.Web.UI.WindowBehaviors.Move;
            // Confines the window to the element with this ID, which this control's own markup
            // does not write.
            __ctrl.RestrictionZoneID = "NavigateUrlZone";
            __ctrl.VisibleStatusbar = false;
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(650d, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Height = new global::System.Web.UI.WebControls.Unit(500d, global::System.Web.UI.WebControls.UnitType.Pixel);
            // The window's content is loaded again each time it is shown.
            __ctrl.ReloadOnShow = true;
            // Names the script function written by __Render__control1, which reloads the whole
            // page when the window closes.
            __ctrl.OnClientClose = "OnClientClose";
            __ctrl.RegisterWithScriptManager = false;
            
            return __ctrl;
        }

        /// <summary>
        /// BuildControlTree method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.general_photoattach_ascx __ctrl) {
            // The add order fixes the Controls indexes 0 to 4 that __Render__control1 reads;
            // reordering here without changing those indexes puts the wrong control in each slot.
            global::LorriLia.CustomControl.ZenreNoResource __ctrl1 = this.__BuildControlZenreNoResource1();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Image __ctrl2 = this.__BuildControlimgFrmNoImage();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.WebControls.Image __ctrl3 = this.__BuildControlimgFrm();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.HyperLink __ctrl4 = this.__BuildControllnkEdit();
            __parser.AddParsedSubObject(__ctrl4);
            global::LorriLia.Component.Web.UI.OCWindow __ctrl5 = this.__BuildControlRadPhoto();
            __parser.AddParsedSubObject(__ctrl5);
            // Replaces default child rendering, so the children appear only where the delegate
            // writes them.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }

        /// <summary>
        /// __Render__control1 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n<script language=\"javascript\" type=\"text/javascript\">\r\n    function openWinContentTemplate" +
                    "1() {\r\n        var oWnd = $find(\'");
            // Writes RadPhoto's ClientID into the script so $find locates the window's client
            // object even when naming containers change its ID.
            __w.Write(this.RadPhoto.ClientID);
            __w.Write("\');\r\n        oWnd.show();\r\n    }\r\n    function OnClientClose(sender, args) {\r\n        " +
                    "document.location.reload();\r\n    }\r\n</script>\r\n");
             // Index 0 is ZenreNoResource1, written before the table.
             parameterContainer.Controls[0].RenderControl(__w); 
            __w.Write("\r\n<table style=\"border-spacing: 10px\">\r\n    <tr>\r\n        <td>\r\n            <div>\r\n " +
                    "           ");
             // Indexes 1 and 2 are imgFrmNoImage and imgFrm, written inside the same div.
             parameterContainer.Controls[1].RenderControl(__w); 
            __w.Write("\r\n            ");
             parameterContainer.Controls[2].RenderControl(__w); 
            __w.Write("\r\n            </div>\r\n            <div style=\"text-align:center\">\r\n            ");
             // Index 3 is lnkEdit, centred under the images.
             parameterContainer.Controls[3].RenderControl(__w); 
            __w.Write("\r\n            </div>\r\n            <input name=\"photoIdList\" id=\"PhotoIdList\" type=\"hidde" +
                    "n\" value=\"");
             // The inherited docIdListStr and remDocIdListStr fill the two hidden inputs, so the
             // photo ID lists travel in the markup under the names photoIdList and remPhotoIdList.
             __w.Write(docIdListStr); 
            __w.Write("\" />\r\n            <input name=\"remPhotoIdList\" id=\"RemPhotoIdList\" type=\"hidden\" valu" +
                    "e=\"");
             __w.Write(remDocIdListStr); 
            __w.Write("\" />\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n        </td>\r\n    </tr>\r\n</t" +
                    "able>\r\n");
             // Index 4 is the RadPhoto window, written after the table.
             parameterContainer.Controls[4].RenderControl(__w); 
            __w.Write("\r\n");

        }

        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs before the child tree is built.
            base.FrameworkInitialize();
            // Passes itself as the container, so the children become this control's own Controls.
            this.__BuildControlTree(this);
        }
    }
}
