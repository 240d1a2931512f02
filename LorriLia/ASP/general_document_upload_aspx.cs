/*
 * Builds the upload page: a head, a ZenreNoResource control, and a form that holds a script
 * manager, a progress manager, a notify control, an attachment control, an Upload button, a Cancel
 * link and a progress area. The constructor stores the page's file dependencies in two static
 * fields, which all instances share. Only the first instance fills them. FrameworkInitialize then
 * builds the control tree and attaches those stored dependencies. A separate factory class creates
 * one new page object per call.
 */
namespace ASP {
    using System.Web;
    using System.Web.UI;
    using LorriLia.General.Document;
    using LorriLia.Component.Web.UI;
    using Telerik.Web.UI;
    
    
    /// <summary>
    /// Derives from Upload. IRequiresSessionState gives the page read and write access to session
    /// state. As an IHttpHandler, requests enter through ProcessRequest.
    /// </summary>
    public class general_document_upload_aspx : Upload, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of the page. It is set only after __fileDependencies has been
        /// filled, so later constructions skip rebuilding the list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// An opaque value from GetWrappedFileDependencies, kept as object. FrameworkInitialize
        /// hands it back unchanged to AddWrappedFileDependencies for each new instance.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_document_upload_aspx() {
            string[] dependencies;
            // Set on every instance, including the first one, before the static list is built.
            this.AppRelativeVirtualPath = "~/General/Document/Upload.aspx";
            if ((ASP.general_document_upload_aspx.@__initialized == false)) {
                // Three entries: the page markup and the two user controls it embeds. A change to
                // any of these files counts as a change to this page.
                dependencies = new string[3];
                dependencies[0] = "~/General/Document/Upload.aspx";
                dependencies[1] = "~/general/Document/UploadAttachment.ascx";
                dependencies[2] = "~/UserControl/Notify.ascx";
                ASP.general_document_upload_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.general_document_upload_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// A direct cast, so it throws InvalidCastException if Context.Profile is some other
        /// profile type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of methods such as Page_Load. Event handlers
        /// for this page must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// A direct cast of the running application object to global_asax. It throws if the
        /// application is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlHead1() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource __BuildControl__control2() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadProgressManager __BuildControlRadprogressmanager1() {
            Telerik.Web.UI.RadProgressManager @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadProgressManager();
            this.Radprogressmanager1 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "Radprogressmanager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx __BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "notifyMsg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_document_uploadattachment_ascx __BuildControldocumentAttachment() {
            global::ASP.general_document_uploadattachment_ascx @__ctrl;
            @__ctrl = new global::ASP.general_document_uploadattachment_ascx();
            this.documentAttachment = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "documentAttachment";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        \t\t<i class=\"icon-oc-upload buttonBarIcon\"></i>Upload&nb" +
                            "sp;\r\n                        \t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnUpload() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnUpload = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            ((System.Web.UI.Control)(@__ctrl)).ID = "btnUpload";
            @__ctrl.Primary = true;
            ((System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Upload");
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypCancel() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypCancel";
            @__ctrl.Text = "Cancel";
            @__ctrl.CssClass = "cancel-link";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CloseRadWindow()");
            @__ctrl.NavigateUrl = "#";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadProgressArea __BuildControlProgressArea1() {
            Telerik.Web.UI.RadProgressArea @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadProgressArea();
            this.ProgressArea1 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "ProgressArea1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Each builder call also assigns its control to the matching page field, so the fields
            // are populated as the form is assembled.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Telerik.Web.UI.RadProgressManager @__ctrl2 = this.__BuildControlRadprogressmanager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::ASP.usercontrol_notify_ascx @__ctrl3 = this.__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div style=\"margin: 15px\">\r\n            "));
            global::ASP.general_document_uploadattachment_ascx @__ctrl4 = this.__BuildControldocumentAttachment();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table cellspacing=\"2\" cellpadding=\"2\" style=\"margin-top: 15px\">" +
                            "\r\n                <tr>\r\n                    <td>\r\n                        "));
            LorriLia.Component.Web.UI.OcButton @__ctrl5 = this.__BuildControlbtnUpload();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td  valign=\"bottom\">" +
                            "\r\n                        "));
            System.Web.UI.WebControls.HyperLink @__ctrl6 = this.__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        <" +
                            "/div>\r\n        "));
            Telerik.Web.UI.RadProgressArea @__ctrl7 = this.__BuildControlProgressArea1();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(ASP.general_document_upload_aspx __ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The markup up to the html tag is emitted as one literal. The head control follows
            // it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.__BuildControlHead1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body id=\"Body\">\r\n    "));
            LorriLia.CustomControl.ZenreNoResource @__ctrl2 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl3 = this.__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The order is base setup, then the control tree, then the file dependencies.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.general_document_upload_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1136030727;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}


namespace __ASP {
    /// <summary>
    /// Its constructor is private and it has no instance members. Its only member is a private
    /// static creation method.
    /// </summary>
    internal class FastObjectFactory_app_web_upload_aspx_49c32677 {
        
        private FastObjectFactory_app_web_upload_aspx_49c32677() {
        }
        
        /// <summary>
        /// Each call returns a new page object typed as object. The static dependency fields are
        /// the only state shared between these objects.
        /// </summary>
        private static object Create_ASP_general_document_upload_aspx() {
            object @__o;
            @__o = new ASP.general_document_upload_aspx();
            return @__o;
        }
    }
}
