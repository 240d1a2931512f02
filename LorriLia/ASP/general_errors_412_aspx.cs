/*
 * Serves the HTTP 412 "Precondition Failed" error page. The constructor sets the page's virtual
 * path and, on the first instance only, records in static fields the files the page depends on.
 * FrameworkInitialize then builds the control tree: raw markup, a head element, and a body holding
 * a form, which in turn holds the error user control loaded with the 412 number, title and
 * description. A static factory in the second namespace creates new page instances.
 */
namespace ASP
{
    #line 1 "general/errors/412.aspx"

    #line default
    #line hidden
    #line 2 "general/errors/412.aspx"

    #line default
    #line hidden
    #line 3 "general/errors/412.aspx"

    #line default
    #line hidden
    #line 4 "general/errors/412.aspx"

    #line default
    #line hidden
    #line 5 "general/errors/412.aspx"
    using System.Web;

    #line default
    #line hidden
    #line 6 "general/errors/412.aspx"
    using System.Web.Security;

    #line default
    #line hidden
    #line 7 "general/errors/412.aspx"
    using System.Web.UI;

    #line default
    #line hidden
    #line 8 "general/errors/412.aspx"
    using System.Web.UI.WebControls;

    #line default
    #line hidden
    #line 9 "general/errors/412.aspx"
    using System.Web.UI.WebControls.WebParts;

    #line default
    #line hidden
    #line 10 "general/errors/412.aspx"
    using System.Web.UI.HtmlControls;

    /// <summary>
    /// Implementing IRequiresSessionState makes ASP.NET load read-write session state before the
    /// page runs.
    /// </summary>
    public class general_errors_412_aspx : LorriLia.General.OCBase, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        #line 1 "general/errors/412.aspx"
        /// <summary>
        /// Filled by __BuildControlError1 while the control tree is built; it is null before
        /// FrameworkInitialize runs.
        /// </summary>
        protected general_errors_error_ascx Error1;

        #line default
        #line hidden

        #line 1 "general/errors/412.aspx"
        /// <summary>
        /// Filled by __BuildControlForm1; the form is the only parent of Error1.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlForm Form1;

        #line default
        #line hidden

        /// <summary>
        /// Static, so the dependency setup in the constructor runs for the first instance and is
        /// skipped by every later one.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Built once from the two paths in the constructor and added to each instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public general_errors_412_aspx()
        {
            // Set before the dependency check, so every instance carries its path even when the
            // static setup is skipped.
            this.AppRelativeVirtualPath = "~/General/Errors/412.aspx";
            if ((global::ASP.general_errors_412_aspx.__initialized == false))
            {
                // Lists both the page markup and the embedded error control, so the page depends
                // on both files.
                global::ASP.general_errors_412_aspx.__fileDependencies = ((object)(this.GetWrappedFileDependencies(new string[] {
                                "~/General/Errors/412.aspx",
                                "~/general/errors/error.ascx"})));
                global::ASP.general_errors_412_aspx.__initialized = true;
            }
        }

        /// <summary>
        /// A direct cast, so it throws InvalidCastException if the context's profile is not a
        /// DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Also a direct cast; it throws if the running application object is not global_asax.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2()
        {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;

            #line 951 "498688589/App_Web_412.aspx.679626e8.cs"
            // The "head" tag name makes this render as the document's head element.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");

            #line default
            #line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private general_errors_error_ascx @__BuildControlError1()
        {
            general_errors_error_ascx @__ctrl;

            #line 958 "498688589/App_Web_412.aspx.679626e8.cs"
            @__ctrl = new general_errors_error_ascx();

            #line 1 "general/errors/412.aspx"
            // The field is assigned as soon as the control exists, before it is initialized or
            // configured.
            this.Error1 = @__ctrl;

            #line default
            #line hidden
            System.Web.UI.UserControl @__ctrl1;
            @__ctrl1 = @__ctrl;
            // The control is attached to this page before its errorNum, errorType and errorDesc
            // properties are set to the 412 values just below.
            @__ctrl1.InitializeAsUserControl(this.Page);

            #line 3 "general/errors/412.aspx"
            ((LorriLia.General.Errors.Error)(@__ctrl)).errorNum = "412";
            ((LorriLia.General.Errors.Error)(@__ctrl)).errorType = "Precondition Failed";
            ((LorriLia.General.Errors.Error)(@__ctrl)).errorDesc = "A condition set for this request failed, and the request cannot be carried out. \r\n" +
                        "Conditions are set with conditional request headers such as If-Match, \r\n" +
                        "If-None-Match, or If-Unmodified-Since.";
            #line default
            #line hidden
            // The ID matches the field name and is assigned after the error properties are set.
            @__ctrl.ID = "Error1";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlForm1()
        {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();

            #line 1 "general/errors/412.aspx"
            this.Form1 = @__ctrl;

            #line default
            #line hidden
            // The form is named Form1 before its children are added.
            @__ctrl.ID = "Form1";
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Children render in the order they are added here: whitespace, then the error
            // control, then a newline.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\r\n\r\n\t\t\t"));
            global::ASP.general_errors_error_ascx @__ctrl1;
            // Builds and configures the error control and stores it in Error1 as a side effect.
            @__ctrl1 = this.__BuildControlError1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control3()
        {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // Wraps the form in a body element, with whitespace literals on either side.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\t"));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.__BuildControlForm1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(general_errors_412_aspx @__ctrl)
        {
            // Runs first, so culture settings are in place before any control below is created.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Written out verbatim as an HTML comment at the very top of the response.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<!-- Copyright LorriLia, LLC 1999-2003 - $Workfile: 412.aspx $$Revision: 3 $" +
                        " -->\r\n"));
            // The opening and closing html tags are plain literals, so head and body are the only
            // server controls at this level.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<html>\r\n "));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            // The base setup runs first, then the tree is built, and only then are the stored
            // dependencies added.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Uses the list the first constructor stored, so every instance gets the same
            // dependency object.
            this.AddWrappedFileDependencies(global::ASP.general_errors_412_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode()
        {
            // Returns a fixed constant instead of computing a hash, so every instance reports the
            // same value.
            return -1815705311;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            // Adds nothing of its own; the whole request goes through the base handler.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP
{
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.Security;

    /// <summary>
    ///FastObjectFactory_app_web_412_aspx_679626e8 class
    ///</summary>
    internal class FastObjectFactory_app_web_412_aspx_679626e8
    {
        /// <summary>
        /// Private and empty, so the type serves only as a holder for its static method.
        /// </summary>
        private FastObjectFactory_app_web_412_aspx_679626e8()
        {
        }

        /// <summary>
        /// Each call runs the page constructor above, so the one-time dependency setup happens on
        /// the first call.
        /// </summary>
        private static object Create_ASP_general_errors_412_aspx()
        {
            return new global::ASP.general_errors_412_aspx();
        }
    }
}
