/*
 * Builds an ASP.NET Web Forms page that shows a fixed error screen: an HTML head and a body whose
 * form wraps the shared error user control, preset with error number 10001 and a version-mismatch
 * message. FrameworkInitialize drives the work. It builds the control tree from the top down
 * (head, then body, which builds the form, which builds the error control), registers the page and
 * control files as dependencies, then turns on request input validation. The first constructed
 * instance computes the dependency list into static fields, and later instances reuse it. A
 * separate factory class holds a static method that creates a new page on each call.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.Configuration;

namespace ASP
{
	public class general_errors_10001_aspx : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
		protected System.Web.UI.HtmlControls.HtmlHead Head1;
		protected general_errors_error_ascx Error10001;
		protected System.Web.UI.HtmlControls.HtmlForm Form1;
		protected System.Web.UI.HtmlControls.HtmlGenericControl Body;
		/// <summary>
		/// Static, so every instance shares it. Once it is true, the constructor stops recomputing
		/// the wrapped dependency list held in __fileDependencies.
		/// </summary>
		private static bool __initialized;
		private static object __fileDependencies;
		
		[System.Diagnostics.DebuggerNonUserCode()]
		public general_errors_10001_aspx() {
			this.AppRelativeVirtualPath = "~/General/Errors/10001.aspx";
			// Only the first page constructed fills the list. Later instances skip this block and
			// rely on the stored value in FrameworkInitialize.
			if ((global::ASP.general_errors_10001_aspx.__initialized == false)) {
				string[] dependencies;
				dependencies = new string[2];
				dependencies[0] = "~/General/Errors/10001.aspx";
				dependencies[1] = "~/general/errors/error.ascx";
				global::ASP.general_errors_10001_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
				global::ASP.general_errors_10001_aspx.__initialized = true;
			}
		}
		
		protected global::System.Web.Profile.DefaultProfile Profile {
			get {
				return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
			}
		}
		
		/// <summary>
		/// Returning false turns off automatic wiring of page event handlers by method name, so
		/// handlers such as Page_Load are not hooked up implicitly.
		/// </summary>
		protected override bool SupportAutoEvents {
			get {
				return false;
			}
		}
		
		protected global_asax ApplicationInstance {
			get {
				return ((global_asax)(this.Context.ApplicationInstance));
			}
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.HtmlControls.HtmlHead __BuildControlHead1() {
			global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
			this.Head1 = @__ctrl;
			@__ctrl.ID = "Head1";
			return @__ctrl;
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		private general_errors_error_ascx __BuildControlError10001() {
			global::ASP.general_errors_error_ascx @__ctrl;
			@__ctrl = new global::ASP.general_errors_error_ascx();
			this.Error10001 = @__ctrl;
			@__ctrl.InitializeAsUserControl(this.Page);
			@__ctrl.errorNum = "10001";
			@__ctrl.errorType = "Database incompatible with LorriLia";
			@__ctrl.errorDesc = "Database and LorriLia Version do not match";
			@__ctrl.ID = "Error10001";
			return @__ctrl;
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.HtmlControls.HtmlForm __BuildControlForm1() {
			global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
			this.Form1 = @__ctrl;
			@__ctrl.ID = "Form1";
			global::System.Web.UI.IParserAccessor @__parser;
			@__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			// The literal whitespace on both sides of the error control keeps the markup's layout
			// in the rendered output.
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t"));
			global::ASP.general_errors_error_ascx __ctrl1;
			__ctrl1 = this.__BuildControlError10001();
			@__parser.AddParsedSubObject(__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
			return @__ctrl;
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
			global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
			this.Body = @__ctrl;
			@__ctrl.ID = "Body";
			global::System.Web.UI.IParserAccessor @__parser;
			@__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n\t"));
			global::System.Web.UI.HtmlControls.HtmlForm __ctrl1;
			__ctrl1 = this.__BuildControlForm1();
			@__parser.AddParsedSubObject(__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
			return @__ctrl;
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControlTree(general_errors_10001_aspx __ctrl) {
			// Sets the culture before any child control is created, so the controls built below
			// are created under it.
			this.InitializeCulture();
			global::System.Web.UI.IParserAccessor @__parser;
			@__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<!-- Copyright LorriLia, LLC 1999-2003 - $Workfile: 10001.aspx $$Revision" +
						": 3 $ -->\r\n"));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<html>\r\n "));
			global::System.Web.UI.HtmlControls.HtmlHead __ctrl1;
			__ctrl1 = this.__BuildControlHead1();
			@__parser.AddParsedSubObject(__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n "));
			global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
			__ctrl2 = this.__BuildControlBody();
			@__parser.AddParsedSubObject(__ctrl2);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</html>"));
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void FrameworkInitialize() {
			base.FrameworkInitialize();
			// The base initialization runs first and the tree is built next. The file dependencies
			// registered afterwards are the two paths recorded in the constructor.
			this.__BuildControlTree(this);
			this.AddWrappedFileDependencies(global::ASP.general_errors_10001_aspx.__fileDependencies);
			// Marks the request so that later reads of form fields, the query string and cookies
			// are checked for potentially dangerous content.
			this.Request.ValidateInput();
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		public override int GetTypeHashCode() {
			// The framework uses this type hash, for example to match view state to the page type.
			// It is a fixed constant.
			return -1815705311;
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		public override void ProcessRequest(global::System.Web.HttpContext context) {
			base.ProcessRequest(context);
		}
	}
}

namespace __ASP {
    using System;


    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_10001_aspx_679626e8 {

        /// <summary>
        /// The private constructor keeps the factory from being instantiated, so its creation
        /// method is reached only as a static member.
        /// </summary>
        private FastObjectFactory_app_web_10001_aspx_679626e8() {
        }

        private static object Create_ASP_general_errors_10001_aspx() {
            return new ASP.general_errors_10001_aspx();
        }
    }
}
