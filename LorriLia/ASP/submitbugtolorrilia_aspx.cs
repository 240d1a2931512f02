#pragma warning disable 1591

namespace ASP {
    using System;
    
    
    /// <summary>
    /// submitbugtolorrilia_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class submitbugtolorrilia_aspx : LorriLia.General.OCPage, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        /// <summary>
        /// ScriptManager1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        /// <summary>
        /// ocform control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;

		/// <remarks>
		/// Auto-generated property.
		/// </remarks>
		protected new global::System.Web.Profile.DefaultProfile Profile
		{
			get
			{
				return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
			}
		}

		/// <remarks>
		/// Auto-generated property.
		/// </remarks>
		protected global::global_asax ApplicationInstance
		{
			get
			{
				return ((global::global_asax)(this.Context.ApplicationInstance));
			}
		}
        protected void Page_Load(object o, System.EventArgs e)
        {
            LorriLia.DBLayer.Oem.OemDB db = new LorriLia.DBLayer.Oem.OemDB ();
            string urlTemplate = db.GetSupportStringTemplate();
            // Null and empty templates are treated alike, so the redirect is skipped and the page
            // renders the fallback text built into ocform.
            if (!String.IsNullOrEmpty(urlTemplate))
            {
                // Each placeholder is matched literally and case-sensitively; a placeholder the
                // template lacks is left out without error. Replacements run in order, so text
                // such as {Email} inside the name would be rewritten by the next step.
                urlTemplate = urlTemplate.Replace(@"{Name}", LorriLia.Utils.OCString.ToCommonName (LorriLia.Utils.SessionSettings.Name));
                urlTemplate = urlTemplate.Replace(@"{Email}", LorriLia.Utils.SessionSettings.EmailAddress);
                // Builds "version.patch (mode)", e.g. productVersion 9 and patchLevel 3 on a box
                // install give "9.3 (Installed)", otherwise "9.3 (Online)".
                urlTemplate = urlTemplate.Replace(@"{Version}", String.Format("{0}.{1} ({2})", LorriLia.Utils.Constants.productVersion, LorriLia.Utils.Constants.patchLevel, (LorriLia.Utils.AppSettings.BoxVersion ? "Installed" : "Online")));

                // The account is read only when a template exists, so the fallback path makes no
                // account lookup. It is keyed by the session's account id.
                LorriLia.BusinessLayer.Account.AccountInfo accountInfo = new LorriLia.DBLayer.Account.AccountDB().GetAccountInfo(LorriLia.Utils.SessionSettings.AccountId, false);

                // The edition text comes from the account record, not the session.
                urlTemplate = urlTemplate.Replace(@"{Edition}", LorriLia.BusinessLayer.BusinessConstants.EditionString(accountInfo.Edition));
                System.Web.HttpBrowserCapabilities browser = Request.Browser;
                // Uses the browser capabilities ASP.NET derives from the request, written as "Type
                // (Version)".
                urlTemplate = urlTemplate.Replace(@"{Browser}", String.Format("{0} ({1})", browser.Type, browser.Version));

                // Escaping runs once, after every placeholder is filled, so the inserted user and
                // browser values are escaped along with the template; a space in the name becomes
                // %20.
                string url = Uri.EscapeUriString(urlTemplate);

                // Response.Redirect(string) ends the response, so the fallback text is never sent
                // once a template was found.
                Response.Redirect(url);
            }
        }

		/// <remarks>
		/// Auto-generated method.
		/// </remarks>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
			global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
			return @__ctrl;
		}
        
        /// <summary>
        /// Build ScriptManager1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build ocform control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl1;
            @__ctrl1 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            // This literal is the only visible content and is shown only when no support template
            // is stored.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div style=\"margin:20px\"></div>\r\n        This feature is currently not w" +
                        "orking for your site. Please submit your support issue to support@helpdesk.exam" +
                        "ple.\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build Body control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlTree method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(submitbugtolorrilia_aspx __ctrl) {
            // Culture is set before any control is created, so the tree is built under the request
            // culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }

		/// <summary>
		/// FrameworkInitialize method.
		/// </summary>
		/// <remarks>
		/// Auto-generated method.
		/// </remarks>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void FrameworkInitialize() {
			base.FrameworkInitialize();
			this.__BuildControlTree(this);
			this.AddWrappedFileDependencies(__fileDependencies);
			// The markup turns request validation off for this page (ValidateRequestMode, which Mono
			// lacks); web.config turns it off for the whole site instead.
		}
		
		/// <summary>
		/// Gets the hash code of the page type.
		/// </summary>
		/// <remarks>
		/// Auto-generated method.
		/// </remarks>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override int GetTypeHashCode() {
			// Fixed hash that identifies this page type for view state; it changes only when the
			// page markup is recompiled.
			return -989305921;
		}
		
		/// <summary>
		/// Processes the request.
		/// </summary>
		/// <remarks>
		/// Auto-generated method.
		/// </remarks>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override void ProcessRequest(System.Web.HttpContext context) {
			base.ProcessRequest(context);
		}

		/// <remarks>
		/// Auto-generated field.
		/// </remarks>
		private static bool @__initialized;

        private static object @__fileDependencies;

        /// <summary>
        /// Initializes a new instance of the submitbugtolorrilia_aspx class.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public submitbugtolorrilia_aspx() {
            this.AppRelativeVirtualPath = "~/SubmitBugToLorriLia.aspx";
            // The dependency list is computed once per application domain and then shared by every
            // instance through the static fields.
            if ((ASP.submitbugtolorrilia_aspx.@__initialized == false)) {
                string[] dependencies;
                dependencies = new string[1];
                dependencies[0] = "~/SubmitBugToLorriLia.aspx";
                ASP.submitbugtolorrilia_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.submitbugtolorrilia_aspx.@__initialized = true;
            }
        }
    }
}

namespace __ASP {
    using System;
    
    
    /// <summary>
    /// FastObjectFactory_app_web_submitbugtolorrilia_aspx_cdcab7d2 class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    internal class FastObjectFactory_app_web_submitbugtolorrilia_aspx_cdcab7d2 {
        
        /// <summary>
        /// Private constructor for FastObjectFactory_app_web_submitbugtolorrilia_aspx_cdcab7d2 class.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private FastObjectFactory_app_web_submitbugtolorrilia_aspx_cdcab7d2() {
        }
        
        /// <summary>
        /// Create method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object Create_ASP_submitbugtolorrilia_aspx() {
            ASP.submitbugtolorrilia_aspx @__obj;
            @__obj = new ASP.submitbugtolorrilia_aspx();
            return @__obj;
        }
    }
}
#pragma warning restore 1591
