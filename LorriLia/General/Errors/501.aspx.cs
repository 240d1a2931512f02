/*
 * Builds a 501 error page in code. FrameworkInitialize calls BuildPage, which nests html, head,
 * body and a server form. Inside the form it places a loaded error user control set to number 501,
 * with its title and description.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace LorriLia.General.Errors {
	public class Error501 : OCBase {
		protected Error Error1;
		protected HtmlForm Form1;

		protected override void FrameworkInitialize() {
			base.FrameworkInitialize();
			// The tree is built here, before the page's later lifecycle events, so Form1 and
			// Error1 are set by then.
			BuildPage();
			// The markup turns request validation off for this page (ValidateRequestMode, which Mono
			// lacks); web.config turns it off for the whole site instead.
		}

		private void BuildPage() {
			InitializeCulture();
			Controls.Add(new LiteralControl("\r\n<html>\r\n "));
			Controls.Add(new HtmlHead("head"));
			Controls.Add(new LiteralControl("\r\n "));
			Controls.Add(BuildBody());
			Controls.Add(new LiteralControl("\r\n</html>"));
		}

		private HtmlGenericControl BuildBody() {
			HtmlGenericControl body = new HtmlGenericControl("body");
			body.Controls.Add(new LiteralControl("\r\n\r\n\t"));
			body.Controls.Add(BuildForm());
			body.Controls.Add(new LiteralControl("\r\n"));
			return body;
		}

		private HtmlForm BuildForm() {
			HtmlForm form = new HtmlForm();
			Form1 = form;
			form.ID = "Form1";
			form.Controls.Add(new LiteralControl("\r\n\t\r\n\r\n\t\t\t"));
			form.Controls.Add(BuildError());
			form.Controls.Add(new LiteralControl("\r\n"));
			return form;
		}

		private Error BuildError() {
			// The cast throws if the loaded control is not an Error.
			Error error = (Error) LoadControl("~/general/errors/error.ascx");
			Error1 = error;
			error.errorNum = "501";
			error.errorType = "Not Implemented";
			error.errorDesc = "The server does not support the requested function.";
			error.ID = "Error1";
			return error;
		}
	}
}
