/*
 * Builds the control tree for the page at ~/General/Document/Viewer/ViewImage.aspx on top of
 * LorriLia.General.Document.ViewImage, filling the inherited fields ScriptManager1, lblNoImage,
 * image, form1 and Body. FrameworkInitialize calls __BuildControlTree, which nests head and body.
 * Body holds a ZenreNoResource control and then form1, and form1 holds ScriptManager1, a hidden
 * lblNoImage label and the image control, with literal HTML between them. The file dependency list
 * is wrapped once per process, behind a static flag, and every instance registers it again.
 */
#pragma warning disable 1591

namespace ASP
{
    /// <summary>
    /// general_document_viewer_viewimage_aspx 的类。
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_document_viewer_viewimage_aspx : global::LorriLia.General.Document.ViewImage, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {

        /// <summary>
        /// Static, so it is shared by every instance; once it is true, later constructors skip
        /// wrapping the dependency list.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Holds the result of GetWrappedFileDependencies from the first construction, and every
        /// instance passes it to AddWrappedFileDependencies in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_document_viewer_viewimage_aspx() {
            // Set on every instance, unlike the dependency list, which is built only on the first
            // construction.
            base.AppRelativeVirtualPath = "~/General/Document/Viewer/ViewImage.aspx";
            if (!__initialized) {
                string[] dependencies = new string[1];
                dependencies[0] = "~/General/Document/Viewer/ViewImage.aspx";
                __fileDependencies = base.GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
        }

        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // A direct cast, so if Context.Profile is not a DefaultProfile, reading this
                // property throws InvalidCastException.
                return (global::System.Web.Profile.DefaultProfile)this.Context.Profile;
            }
        }

        protected override bool SupportAutoEvents {
            get {
                // Returning false means page handlers are not wired up automatically by method
                // name, so the base class must attach its own event handlers.
                return false;
            }
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                // A direct cast, so this throws if the running application instance is not of type
                // global_asax.
                return (global::ASP.global_asax)this.Context.ApplicationInstance;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead head = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            return head;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.CustomControl.ZenreNoResource __BuildControl__control3() {
            global::LorriLia.CustomControl.ZenreNoResource resource = new global::LorriLia.CustomControl.ZenreNoResource();
            // The skin is applied before IsBasicFunctions is set, so the explicit true on the next
            // line wins over any value the skin supplies.
            resource.ApplyStyleSheetSkin(this);
            resource.IsBasicFunctions = true;
            return resource;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager scriptManager = new global::LorriLia.Component.Web.UI.OCScriptManager();
            // The inherited field is assigned before the ID is set, so code in the base class
            // reaches this same instance.
            this.ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";
            return scriptManager;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControllblNoImage() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl label = new global::System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.lblNoImage = label;
            // The label starts hidden and renders only if something sets Visible to true later in
            // the request.
            label.Visible = false;
            label.ID = "lblNoImage";
            ((global::System.Web.UI.IAttributeAccessor)label).SetAttribute("style", "font-size:large; padding: 20px");
            return label;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlimage() {
            global::System.Web.UI.WebControls.Image imageControl = new global::System.Web.UI.WebControls.Image();
            this.image = imageControl;
            // Only the skin and the ID are applied here; no image URL is set at this point.
            imageControl.ApplyStyleSheetSkin(this);
            imageControl.ID = "image";
            return imageControl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm form = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = form;
            form.ID = "form1";
            global::System.Web.UI.IParserAccessor parser = form;
            // The order of these AddParsedSubObject calls fixes the render order: ScriptManager1
            // first, then a div holding the label and then the image.
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::LorriLia.Component.Web.UI.OCScriptManager scriptManager = this.__BuildControlScriptManager1();
            parser.AddParsedSubObject(scriptManager);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <div style=\"clear: both\">\r\n            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl noImageLabel = this.__BuildControllblNoImage();
            parser.AddParsedSubObject(noImageLabel);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.Image imageControl = this.__BuildControlimage();
            parser.AddParsedSubObject(imageControl);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </div>\r\n    "));
            return form;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl body = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = body;
            body.ID = "Body";
            global::System.Web.UI.IParserAccessor parser = body;
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            // The ZenreNoResource control is added before form1, so it renders inside body but
            // outside the form.
            global::LorriLia.CustomControl.ZenreNoResource resource = this.__BuildControl__control3();
            parser.AddParsedSubObject(resource);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm form = this.__BuildControlform1();
            parser.AddParsedSubObject(form);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return body;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(general_document_viewer_viewimage_aspx __ctrl) {
            // InitializeCulture runs before any control is created, so the culture is in place
            // while the tree is built.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor parser = __ctrl;
            // The doctype and the opening html tag are emitted as plain text, ahead of the head
            // and body controls.
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead head = this.__BuildControl__control2();
            parser.AddParsedSubObject(head);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl body = this.__BuildControlBody();
            parser.AddParsedSubObject(body);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }

        /// <summary>
        /// FrameworkInitialize 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, then the tree is built, then the file dependencies are
            // registered on this instance.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            base.AddWrappedFileDependencies(__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a constant, so every instance of this page type reports the same hash.
            return 258156882;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Passes the request to the base implementation unchanged.
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    
    
    /// <summary>
    /// FastObjectFactory_app_web_viewimage_aspx_335420d8 类。
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_viewimage_aspx_335420d8 {

        /// <summary>
        /// The private constructor leaves the static factory method as the only member that is
        /// used.
        /// </summary>
        private FastObjectFactory_app_web_viewimage_aspx_335420d8() {
        }

        private static object Create_ASP_general_document_viewer_viewimage_aspx() {
            // Each call returns a new page, and each construction runs the constructor above;
            // after the first one, it only sets AppRelativeVirtualPath.
            return new global::ASP.general_document_viewer_viewimage_aspx();
        }
    }
}
