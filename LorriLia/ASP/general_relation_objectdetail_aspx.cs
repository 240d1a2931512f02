/*
 * Builds the Details popup page: it sits inside the popup master page and fills that master's
 * "popupContent" area with a heading, a display-string label and a Cancel button that closes the
 * browser window. FrameworkInitialize drives setup: it points the page at its string resource,
 * builds the control tree, registers file dependencies and turns on request validation. The
 * content template is built only when the master asks for it. It then adds the markup from the
 * string resource, the three controls and the closing table markup in render order. The three
 * dependency paths are resolved once per application domain and shared by every instance through
 * static fields.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public class general_relation_objectdetail_aspx : LorriLia.General.Relation.ObjectDetail, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Set by the first constructor call so the dependency list is built only once and reused
        /// by later instances.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_relation_objectdetail_aspx() {
            this.AppRelativeVirtualPath = "~/General/Relation/objectDetail.aspx";
            // Later instances skip this block and reuse the static list, so a change to the path
            // array only takes effect in a new application domain.
            if ((global::ASP.general_relation_objectdetail_aspx.@__initialized == false)) {
                string[] dependencies = new string[] {
                        "~/General/Relation/objectDetail.aspx",
                        "~/general/popup.master",
                        "~/UserControl/FloMenu.ascx"};
                // These three files are the page, its master and a user control; registering them
                // lets a change to any one of them invalidate the page.
                global::ASP.general_relation_objectdetail_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.general_relation_objectdetail_aspx.@__initialized = true;
            }
        }
        
        protected new System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means methods named like Page_Load are not bound to page events by name,
        /// so handlers must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the running application object is not of type
        /// global_asax.
        /// </summary>
        protected new global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "Details";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblDisplayString() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDisplayString = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The theme's stylesheet skin is applied before the ID and CssClass are set; the
            // label's Text is left empty here.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDisplayString";
            @__ctrl.CssClass = "light1-m1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlhypCancel() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.hypCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Close this Window");
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            // No postback happens: the client-side transferWindow handler runs on click, and
            // navigation to the javascript: URL closes the window.
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Text = "Cancel";
            @__ctrl.NavigateUrl = "javascript:window.close();";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlcont(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The opening markup comes from the string resource set in FrameworkInitialize, read
            // from offset 0 with length 315, so that pointer must be set before this template
            // runs.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 315, true));
            System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlloc3();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Each literal closes the table cell and row that hold the previous control and opens
            // the next cell, so the order of these calls is the order they render in.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl() {
                        Text = "\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n        " +
                            "                <td class=\"light1-m1\">\r\n                            "});
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblDisplayString();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl() {
                        Text = "\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n        " +
                            "                <td class=\"light-m2\">\r\n                            "});
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl3 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl() {
                        Text = "\r\n                        </td>\r\n                    </tr>\r\n                </tab" +
                            "le>\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"});
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.general_relation_objectdetail_aspx @__ctrl) {
            // The master page is assigned here, during FrameworkInitialize, which comes before
            // PreInit, the last point at which MasterPageFile may change.
            @__ctrl.MasterPageFile = "~/general/popup.master";
            this.InitializeCulture();
            // The "popupContent" key must match the ID of a ContentPlaceHolder in the master page;
            // the template delegate runs only when the master instantiates that placeholder.
            this.AddContentTemplate("popupContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlcont)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl() {
                        Text = "\r\n"});
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // This must come before the control tree is built, because the content template reads
            // its markup from this resource.
            this.SetStringResourcePointer(global::ASP.general_relation_objectdetail_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.general_relation_objectdetail_aspx.@__fileDependencies);
            // Turns on validation of the request collections, so they are checked for dangerous
            // input when they are first read.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // A fixed constant, so every instance of this page type reports the same value.
            return 997690758;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    internal class FastObjectFactory_app_web_objectdetail_aspx_b5d2497e {
        
        private FastObjectFactory_app_web_objectdetail_aspx_b5d2497e() {
        }
        
        /// <summary>
        /// Creates a fresh page per call; all one-time setup runs in the constructor.
        /// </summary>
        private static object Create_ASP_general_relation_objectdetail_aspx() {
            return new ASP.general_relation_objectdetail_aspx();
        }
    }
}
