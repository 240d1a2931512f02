/*
 * Builds and renders a timer panel with Start and Stop buttons plus an admin link and a popup
 * window. FrameworkInitialize runs __BuildControlTree, which adds the adminLink div (wrapping the
 * lnkAdmin hyperlink) and then the radAdmin modal window as this control's first and second
 * children, and installs __Render__control1 as the render delegate. At render time that delegate
 * writes inline CSS, a displayAdminPopUp script bound to radAdmin's client ID and the two button
 * divs, then emits the children by position, so the add order and the render indexes must stay in
 * step.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    public class general_task_clockchildframe_ascx : LorriLia.General.task.clockChildFrame {
        
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_task_clockchildframe_ascx() {
            // Ties the instance to its markup path, which the framework uses when resolving
            // app-relative URLs for this control.
            this.AppRelativeVirtualPath = "~/General/task/clockChildFrame.ascx";
            if ((general_task_clockchildframe_ascx.__initialized == false)) {
                general_task_clockchildframe_ascx.__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast throws InvalidCastException if the configured profile is not a
                // DefaultProfile.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                // Likewise throws if the running application object is not a global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControllnkAdmin() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            // The field is assigned before configuration, so code elsewhere that reads lnkAdmin
            // sees this same instance.
            this.lnkAdmin = __ctrl;
            // 
            // lnkAdmin
            // 
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lnkAdmin";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // This literal supplies the link's inner content: the admin icon element followed by
            // the word Admin.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <i class=\"icon-oc-admin\">            \r\n            </i>\r\n            Ad" +
                        "min\r\n        "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControladminLink() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.adminLink = __ctrl;
            // 
            // adminLink
            // 
            __ctrl.ID = "adminLink";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "float:right;margin:4px;");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "m-t-8");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Whitespace literals around the link keep the rendered spacing the same as in the
            // markup.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = this.__BuildControllnkAdmin();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadWindow __BuildControlradAdmin() {
            Telerik.Web.UI.RadWindow __ctrl;
            __ctrl = new Telerik.Web.UI.RadWindow();
            this.radAdmin = __ctrl;
            // 
            // radAdmin
            // 
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "radAdmin";
            // Only Close and Move are enabled, so no other window behaviour is offered.
            __ctrl.Behaviors = Telerik.Web.UI.WindowBehaviors.Close | Telerik.Web.UI.WindowBehaviors.Move;
            // Fixed 425 by 425 pixel size for the popup.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(425D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Height = new System.Web.UI.WebControls.Unit(425D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Modal = true;
            __ctrl.Title = "Admin";
            __ctrl.VisibleStatusbar = false;
            // The window stays empty until its loaded page is ready, and it has no status bar.
            __ctrl.ShowContentDuringLoad = false;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(general_task_clockchildframe_ascx __ctrl) {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControladminLink();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Added first, so it becomes Controls[0] in the render delegate.
            __parser.AddParsedSubObject(__ctrl1);
            Telerik.Web.UI.RadWindow __ctrl2;
            __ctrl2 = this.__BuildControlradAdmin();
            // Added second, so it becomes Controls[1].
            __parser.AddParsedSubObject(__ctrl2);
            // With a render delegate set, children render only where __Render__control1 places
            // them.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n<style>\r\n    .oc-button {\r\n        float: left;\r\n        border: 1px solid #CC" +
                    "C;\r\n        padding: 8px;\r\n        border-radius: 10px;\r\n    }\r\n    .oc-but" +
                    "ton:hover {\r\n        opacity: 0.6;\r\n        cursor:pointer;\r\n    }\r\n</style>" +
                    "\r\n<script>\r\n    function displayAdminPopUp(url, height, width, title) {\r\n     " +
                    "   var oWnd = $find(\'");
            // The server-side ClientID is injected so $find locates the window whatever
            // naming-container prefix it receives; the script then loads the given url into it and
            // shows it.
            __w.Write(this.radAdmin.ClientID);
            __w.Write("\');\r\n        oWnd.setUrl(url);\r\n        oWnd.show();\r\n    }\r\n</script>\r\n<d" +
                    "iv>\r\n     \r\n    <div class=\"semi-bold nowrap m-8 f-small\">\r\n        <div id=\"" +
                    "btnStart\"\r\n            class=\"oc-button start-clock icon-oc-run ocHighlight-al" +
                    "ternate\" \r\n            onclick=\"OnStartClick()\">\r\n            Start Timer" +
                    "\r\n        </div>\r\n        <div id=\"btnStop\"\r\n            class=\"oc-button sto" +
                    "p-clock icon-oc-stop ocHighlight\" \r\n            onclick=\"OnStopClick()\">\r\n       " +
                    "     Stop Timer\r\n        </div>\r\n    </div>\r\n    ");
            // Renders adminLink; an index beyond the child count throws
            // ArgumentOutOfRangeException.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n   <div class=\"clear\"></div>\r\n\r\n    ");
            // Renders radAdmin after the clearing div, which ends the float from the right-floated
            // admin link and the left-floated buttons.
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n</div>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first; building the tree right after means the children
            // exist before later lifecycle stages run.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
