/*
 * Builds the 401 Unauthorized error page as a control tree: literal html text, a head, and a body
 * holding a form that wraps the shared error user control filled with this page's number, type and
 * description. The constructor records the file dependencies once in static fields shared by every
 * instance. FrameworkInitialize then builds the tree and attaches those dependencies to each new
 * instance.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.General;
using System.Web.Profile;

namespace ASP
{
    /// <summary>
    /// Implementing IRequiresSessionState gives this page read-write session state while it handles
    /// a request.
    /// </summary>
    public class general_errors_401_aspx : OCBase, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        protected general_errors_error_ascx Error1;
        protected System.Web.UI.HtmlControls.HtmlForm Form1;

        /// <summary>
        /// Static, so it is set by whichever instance is built first; later instances skip the
        /// dependency setup and reuse __fileDependencies.
        /// </summary>
        private static bool __initialized;
        private static object __fileDependencies;

        public general_errors_401_aspx()
        {
            base.AppRelativeVirtualPath = "~/General/Errors/401.aspx";
            if (!__initialized)
            {
                // Both the page markup and the error user control are listed, so a change to
                // either file invalidates the cached page.
                string[] dependencies = new string[2];
                dependencies[0] = "~/General/Errors/401.aspx";
                dependencies[1] = "~/general/errors/error.ascx";
                __fileDependencies = base.GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
        }

        /// <summary>
        /// A direct cast, so it throws InvalidCastException if the context's profile is some other
        /// type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(base.Context.Profile));
            }
        }

        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2()
        {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            return __ctrl;
        }

        /// <summary>
        /// The control is attached to the page through InitializeAsUserControl before its
        /// properties are set; only the literal strings below distinguish this page from other
        /// error pages using the same control.
        /// </summary>
        private general_errors_error_ascx __BuildControlError1()
        {
            general_errors_error_ascx __ctrl;
            __ctrl = new general_errors_error_ascx();
            this.Error1 = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.errorNum = "401";
            __ctrl.errorType = "Unauthorized";
            __ctrl.errorDesc = "The requested resource requires authentication. The WWW-Authenticate header \r\ncontains the details of how to perform the authentication.";
            __ctrl.ID = "Error1";
            return __ctrl;
        }

        private System.Web.UI.HtmlControls.HtmlForm __BuildControlForm1()
        {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = __ctrl;
            __ctrl.ID = "Form1";
            System.Web.UI.IParserAccessor __parser = __ctrl;
            // The literal whitespace keeps the rendered output laid out like the markup around the
            // error control.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\r\n\r\n"));
            general_errors_error_ascx __ctrl1 = this.__BuildControlError1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }

        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control3()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\t"));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1 = this.__BuildControlForm1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }

        /// <summary>
        /// Children render in the order they are added: html opening text, head, body, then closing
        /// text, so reordering these calls changes the emitted HTML.
        /// </summary>
        private void __BuildControlTree(general_errors_401_aspx __ctrl)
        {
            // Culture is set before any control is created, so controls built afterwards see the
            // request's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<html>\r\n "));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>"));
        }

        protected override void FrameworkInitialize()
        {
            // The base setup runs first, then the tree is built; dependencies are added last,
            // after the static list is ready from the constructor.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        public override int GetTypeHashCode()
        {
            return -1815705311;
        }

        public override void ProcessRequest(System.Web.HttpContext context)
        {
            // Hands the request to the base page pipeline unchanged.
            base.ProcessRequest(context);
        }
    }
}
