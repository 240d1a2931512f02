/*
 * Renders a fixed error page for HTTP status 417 by building its control tree in code rather than
 * from markup. The tree is an html element holding a head and a body, the body holds a form, and
 * the form holds one error user control whose number, type and description are filled in during
 * construction.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.General;
using LorriLia.General.Errors;

namespace ASP
{
	public class general_errors_417_aspx : LorriLia.General.OCBase, System.Web.SessionState.IRequiresSessionState
	{
        protected general_errors_error_ascx Error1;
        protected System.Web.UI.HtmlControls.HtmlForm Form1;

        /// <summary>
        /// The base class runs first so the page is set up before BuildControlTree adds children to
        /// it.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree();
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        private void BuildControlTree()
        {
            this.InitializeCulture();
            IParserAccessor page = this;
            // Children render in the order they are added, so these literals and elements produce
            // the html markup top to bottom.
            page.AddParsedSubObject(new LiteralControl("\r\n<html>\r\n "));
            page.AddParsedSubObject(new HtmlHead("head"));
            page.AddParsedSubObject(new LiteralControl("\r\n "));
            page.AddParsedSubObject(BuildBody());
            page.AddParsedSubObject(new LiteralControl("\r\n</html>"));
        }

        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            IParserAccessor parser = body;
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n\t"));
            parser.AddParsedSubObject(BuildForm());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            return body;
        }

        private HtmlForm BuildForm()
        {
            this.Form1 = new HtmlForm();
            this.Form1.ID = "Form1";
            IParserAccessor parser = this.Form1;
            parser.AddParsedSubObject(new LiteralControl("\r\n\t\r\n\r\n\t\t\t"));
            parser.AddParsedSubObject(BuildError());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            return this.Form1;
        }

        private general_errors_error_ascx BuildError()
        {
            this.Error1 = new general_errors_error_ascx();
            this.Error1.InitializeAsUserControl(this.Page);
            // This has to run after Error1 is assigned on the line above, because
            // InitializeComponent writes straight into Error1's fields.
            InitializeComponent();
            this.Error1.ID = "Error1";
            return this.Error1;
        }

        /// <summary>
        /// The three values are constant strings, so every request renders the same error text.
        /// </summary>
        private void InitializeComponent()
		{    
			this.Error1.errorNum = "417";
			this.Error1.errorType = "Expectation Failed";
			this.Error1.errorDesc = "An expectation given in an Expect header could not be met by the server.";
		}
	}
}
