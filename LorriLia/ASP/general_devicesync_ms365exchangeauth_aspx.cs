/*
 * Serves the page at ~/General/DeviceSync/MS365ExchangeAuth.aspx by building its control tree on
 * top of the MS365ExchangeAuth base class. The tree is a minimal HTML document: a head with an
 * empty title and a form holding two hidden fields, hdnAuthCode and hdnProvider. Each field is
 * stored in a base-class field, so base-class code can read or set its value. The first instance
 * created fills a static file-dependency list that every later instance reuses.
 * FrameworkInitialize builds the tree and then attaches those dependencies.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Implementing IRequiresSessionState gives each request read-write access to session state.
    /// </summary>
    public class general_devicesync_ms365exchangeauth_aspx : LorriLia.General.DeviceSync.MS365ExchangeAuth, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list shared by all instances; it is set once, while
        /// __initialized is still false.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_devicesync_ms365exchangeauth_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/General/DeviceSync/MS365ExchangeAuth.aspx";
            // Only the first construction wraps the dependency list; later instances skip this and
            // reuse the static value.
            if ((general_devicesync_ms365exchangeauth_aspx.@__initialized == false)) {
                dependencies = new string [1];
                dependencies[0] = "~/General/DeviceSync/MS365ExchangeAuth.aspx";
                general_devicesync_ms365exchangeauth_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                general_devicesync_ms365exchangeauth_aspx.@__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // This is a direct cast, so it throws InvalidCastException if the context's
                // profile is not a DefaultProfile.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            System.Web.UI.IParserAccessor @__parser;
            // The head gets the id "head", and the empty title is added as its only child.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnAuthCode() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // The field is assigned before its ID is set, so base-class code sees the same object
            // that renders in the form.
            this.hdnAuthCode = @__ctrl;
            @__ctrl.ID = "hdnAuthCode";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnProvider() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnProvider = @__ctrl;
            @__ctrl.ID = "hdnProvider";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.WebControls.HiddenField @__ctrl1;
            System.Web.UI.WebControls.HiddenField @__ctrl2;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div>\r\n            "));
            @__ctrl1 = this.@__BuildControlhdnAuthCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            @__ctrl2 = this.@__BuildControlhdnProvider();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.general_devicesync_ms365exchangeauth_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            // Culture is set up before any control is created, so controls start with the
            // request's culture.
            this.InitializeCulture();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(general_devicesync_ms365exchangeauth_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant instead of a value computed at run time.
            return 1795065696;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Hands the whole request to the base Page pipeline, which drives init, load and
            // render over the tree built above.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    /// <summary>
    /// Has only a private constructor and a private static method, so no instance of this class is
    /// created by the code shown.
    /// </summary>
    internal class FastObjectFactory_app_web_ms365exchangeauth_aspx_b6da6fa2 {
        private FastObjectFactory_app_web_ms365exchangeauth_aspx_b6da6fa2() {
        }
        
        /// <summary>
        /// Each call returns a new page object, so no page state carries over from one request to
        /// the next.
        /// </summary>
        private static object @Create_ASP_general_devicesync_ms365exchangeauth_aspx() {
            return new ASP.general_devicesync_ms365exchangeauth_aspx();
        }
    }
}
