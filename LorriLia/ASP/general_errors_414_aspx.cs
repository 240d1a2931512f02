/*
 * Serves the page for the 414 "Request uri too long" error. The first constructed instance builds
 * the file dependency list into static fields, and later instances reuse it. When the framework
 * calls FrameworkInitialize, the control tree is built: html, then head and body, then a form
 * holding the shared error user control. The dependency list is attached after the tree is built.
 * ProcessRequest passes straight to the base handler, and a small factory class in a second
 * namespace creates new page instances.
 */
namespace ASP
{
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    /// <summary>
    /// Derives from OCBase and implements IRequiresSessionState, so session state is loaded for
    /// requests to this page.
    /// </summary>
    public class general_errors_414_aspx : LorriLia.General.OCBase, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        
        /// <summary>
        /// Assigned only inside __BuildControlError1, so it stays null until the control tree has
        /// been built.
        /// </summary>
        protected global::ASP.general_errors_error_ascx Error1;
        
        protected global::System.Web.UI.HtmlControls.HtmlForm Form1;
        
        /// <summary>
        /// Shared by all instances, so only the first constructor call that finds it false builds
        /// the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped dependency list built once in the constructor and attached to each instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_errors_414_aspx()
        {
            // The page's own path is set on every instance, even when the shared dependency list
            // already exists.
            this.AppRelativeVirtualPath = "~/General/Errors/414.aspx";
            if ((global::ASP.general_errors_414_aspx.@__initialized == false))
            {
                string[] dependencies;
                dependencies = new string[2];
                dependencies[0] = "~/General/Errors/414.aspx";
                // The error user control is listed as a dependency, so a change to either file
                // counts as a change to this page.
                dependencies[1] = "~/general/errors/error.ascx";
                global::ASP.general_errors_414_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.general_errors_414_aspx.@__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                // A direct cast, so it throws InvalidCastException if the context profile is not a
                // DefaultProfile.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected ASP.global_asax ApplicationInstance
        {
            get
            {
                // A direct cast, so it throws if the running application object is not of type
                // global_asax.
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2()
        {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_errors_error_ascx @__BuildControlError1()
        {
            global::ASP.general_errors_error_ascx @__ctrl;
            @__ctrl = new global::ASP.general_errors_error_ascx();
            this.Error1 = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            // These three strings are the only page-specific values; they hold the status number,
            // title and description passed to the shared error control.
            @__ctrl.errorNum = "414";
            @__ctrl.errorType = "Request uri too long";
            @__ctrl.errorDesc = "The URI is too long.";
            @__ctrl.ID = "Error1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1()
        {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // The whitespace literals keep the markup's line breaks and tabs around the error
            // control in the output.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\r\n\r\n\t\t\t"));

            @__parser.AddParsedSubObject(this.@__BuildControlError1());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control3()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // The body has no dedicated server type, so it is a generic control named by its tag.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\t"));

            @__parser.AddParsedSubObject(this.@__BuildControlForm1());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.general_errors_414_aspx @__ctrl)
        {
            // Culture is set up before any child control is created or added.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // The leading markup comment is sent to the client unchanged, ahead of the html
            // element.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<!-- Copyright LorriLia, LLC 1999-2003 - $Workfile: 414.aspx $$Revision: 3 " +
                        "$ -->\r\n"));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<html>\r\n "));

            // Children are added in markup order: head, whitespace, then body, which builds the
            // form and error control in turn.
            @__parser.AddParsedSubObject(this.@__BuildControl__control2());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));

            @__parser.AddParsedSubObject(this.@__BuildControl__control3());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            // The base setup runs first, then the tree is built with this page as its root.
            base.FrameworkInitialize();
            // The tree is built, then the file dependencies are added.
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.general_errors_414_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode()
        {
            // A constant value for this page type; it does not depend on any instance state.
            return -1815705311;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP
{
    /// <summary>
    /// The private constructor means the class is never instantiated; its only other member is the
    /// static creation method.
    /// </summary>
    internal class FastObjectFactory_app_web_414_aspx_679626e8
    {
        
        private FastObjectFactory_app_web_414_aspx_679626e8()
        {
        }
        
        private static object Create_ASP_general_errors_414_aspx()
        {
            // Each call returns a fresh page, which goes through the constructor and its one-time
            // dependency check.
            return new ASP.general_errors_414_aspx();
        }
    }
}
