/*
 * Builds in code the control tree of a page that reports HTTP status 305: an html shell with a
 * head, then a body holding a form, which holds one error user control filled with the status
 * number, title and description. FrameworkInitialize runs the base setup first and then BuildPage.
 * BuildPage, BuildBody, BuildForm and BuildError each build one level and return it to the level
 * above. The form and the error control are also stored in the Form1 and Error1 fields.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.General;

namespace ASP
{
	public class general_errors_305_aspx : OCBase, IRequiresSessionState
	{
		protected ASP.general_errors_error_ascx Error1;

		protected System.Web.UI.HtmlControls.HtmlForm Form1;
		/// <summary>
		/// Each of these two properties casts the context's object to the site's type, so a cast
		/// exception results if the object has another type.
		/// </summary>
		protected new System.Web.Profile.DefaultProfile Profile
		{
			get
			{
				return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
			}
		}
		protected global_asax ApplicationInstance
		{
			get
			{
				return ((global_asax)(this.Context.ApplicationInstance));
			}
		}

		protected override void FrameworkInitialize()
		{
			base.FrameworkInitialize();
			BuildPage();
			// The markup turns request validation off for this page (ValidateRequestMode, which Mono
			// lacks); web.config turns it off for the whole site instead.
		}

		private void BuildPage()
		{
			this.InitializeCulture();
			IParserAccessor page = this;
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
			// The field is set before it goes into the tree, so Form1 refers to the same control
			// the page renders.
			Form1 = new HtmlForm();
			Form1.ID = "Form1";
			IParserAccessor parser = Form1;
			parser.AddParsedSubObject(new LiteralControl("\r\n\t\r\n\r\n\t\t\t"));
			parser.AddParsedSubObject(BuildError());
			parser.AddParsedSubObject(new LiteralControl("\r\n"));
			return Form1;
		}

		private ASP.general_errors_error_ascx BuildError()
		{
			Error1 = new ASP.general_errors_error_ascx();
			// The control is bound to this page before its error fields and ID are set.
			Error1.InitializeAsUserControl(this.Page);
			Error1.errorNum = "305";
			Error1.errorType = "Use Proxy";
			Error1.errorDesc = " The request should use the proxy server at the URI specified in the Location \r\n\t\t\theader.";
			Error1.ID = "Error1";
			return Error1;
		}
	}
}
