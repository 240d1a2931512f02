/*
 * Builds the SendSimpleEmail popup page in the ASP.NET Web Forms pipeline. The constructor records
 * the page's file dependencies once per process. FrameworkInitialize then attaches the popup
 * master and registers a template for its popupContent placeholder. That template holds a
 * notification control, the email user control and Send/Cancel buttons. Each builder method
 * creates one control, stores it in the inherited field of the same name and returns it to the
 * template builder, which adds it in markup order. A second class holds a static method that
 * returns a new page instance.
 */
namespace ASP {
    using System.Diagnostics;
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
    using System.Xml.XPath;
    using Telerik.Web.UI;
    using LorriLia.Component;
    using Newtonsoft.Json;


    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_email_sendsimpleemail_aspx : LorriLia.General.Email.SendSimpleEmail, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        /// <summary>
        /// Static flag shared by all instances, so only the first constructed page builds the
        /// dependency list. It is read and set without a lock.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Wrapped dependency list shared by every instance and handed to
        /// AddWrappedFileDependencies in FrameworkInitialize. It stays null until the first
        /// constructor has run.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_email_sendsimpleemail_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/General/Email/SendSimpleEmail.aspx";
            if ((global::ASP.general_email_sendsimpleemail_aspx.@__initialized == false)) {
                // Five entries: this page, its master and three user controls, all given as
                // app-relative paths.
                dependencies = new string[5];
                dependencies[0] = "~/General/Email/SendSimpleEmail.aspx";
                dependencies[1] = "~/general/popup.master";
                dependencies[2] = "~/UserControl/FloMenu.ascx";
                dependencies[3] = "~/general/email/simpleemail.ascx";
                dependencies[4] = "~/UserControl/Notify.ascx";
                global::ASP.general_email_sendsimpleemail_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.general_email_sendsimpleemail_aspx.@__initialized = true;
            }
        }

        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // A direct cast, so it throws InvalidCastException if the context profile is not a
                // DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false means handlers such as Page_Load are not wired up by method name. Any
        /// event handling must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotify1() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            // Sets the inherited field before the control is initialized, so page code reaches
            // this same instance rather than a null field.
            this.notify1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notify1";
            // Starts hidden, so a notification only renders after code sets Visible to true.
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_email_simpleemail_ascx @__BuildControlemailCtrl() {
            global::ASP.general_email_simpleemail_ascx @__ctrl;
            @__ctrl = new global::ASP.general_email_simpleemail_ascx();
            this.emailCtrl = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "emailCtrl";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnSend() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.btnSend = @__ctrl;
            // Setting TemplateControl lets the "~" icon path resolve against this page. Applying
            // the skin before the properties below lets the explicit values override any theme
            // values.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSend";
            @__ctrl.SetAttribute("AlternateText", "Send E-Mail");
            // View state is off because the text and icon are reassigned each time the control is
            // built.
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Send.gif";
            @__ctrl.Text = "Send";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlhypCancel() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.hypCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            // With AutoPostBack false, Cancel never posts back to the server. Clicking runs the
            // client function transferWindow, and the link then runs the CloseMe script.
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Text = "Cancel";
            @__ctrl.NavigateUrl = "javascript:CloseMe();";
            return @__ctrl;
        }

        /// <summary>
        /// Called through the CompiledTemplateBuilder when the master instantiates the popupContent
        /// placeholder. __ctrl is that placeholder's container, so these controls are created at
        /// that point and not during BuildControlTree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));


            // The literal controls carry the static markup between the server controls. Their
            // order sets the rendered layout (the popup master holds the script manager): a topgap div holding the
            // notification, the bordered email control, and a div with Send and Cancel.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <div class=\"topgap\">\r\n        "));
            global::ASP.usercontrol_notify_ascx notify1;
            notify1 = this.@__BuildControlnotify1();
            @__parser.AddParsedSubObject(notify1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <div class=\"boxBorder\" >\r\n        "));
            global::ASP.general_email_simpleemail_ascx emailCtrl;
            emailCtrl = this.@__BuildControlemailCtrl();
            @__parser.AddParsedSubObject(emailCtrl);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </div>\r\n        <div style=\"margin-top:5px;\">\r\n        "));
            global::LorriLia.Component.Web.UI.OcSmallButton btnSend;
            btnSend = this.@__BuildControlbtnSend();
            @__parser.AddParsedSubObject(btnSend);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OcSmallButton hypCancel;
            hypCancel = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(hypCancel);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </div>\r\n    </div>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.general_email_sendsimpleemail_aspx @__ctrl) {
            // The master file must be assigned during tree building so the master can be loaded
            // later in the page life cycle.
            @__ctrl.MasterPageFile = "~/general/popup.master";
            this.InitializeCulture();
            // The key must match a ContentPlaceHolder ID in the master, or ASP.NET throws when the
            // master is applied. The delegate defers building until then.
            this.AddContentTemplate("popupContent", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));


            // Only whitespace sits outside the content template, as a page with a master allows.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Order matters: base setup first, then the control tree, then the shared dependencies
            // captured by the constructor.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.general_email_sendsimpleemail_aspx.@__fileDependencies);
            // Marks the request collections for validation. Form, query string and cookie values
            // are checked when first read, and dangerous-looking input raises
            // HttpRequestValidationException.
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // A fixed value for this page type, which ASP.NET uses when checking view state posted
            // back to the page.
            return -974240789;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Defers entirely to the Page request processing, which runs FrameworkInitialize and
            // the life cycle.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System.Diagnostics;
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
    using System.Xml.XPath;
    using Telerik.Web.UI;
    using LorriLia.Component;
    using Newtonsoft.Json;


    /// <summary>
    /// The private constructor means this class is never instantiated. Its static Create method
    /// returns a new page each call, running the page constructor above.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class FastObjectFactory_app_web_sendsimpleemail_aspx_2447c65b {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FastObjectFactory_app_web_sendsimpleemail_aspx_2447c65b() {
        }

        private static object Create_ASP_general_email_sendsimpleemail_aspx() {
            return new global::ASP.general_email_sendsimpleemail_aspx();
        }
    }
}
