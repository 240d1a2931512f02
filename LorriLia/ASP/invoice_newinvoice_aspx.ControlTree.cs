/*
 * Builds the control tree for the New Invoice page. FrameworkInitialize calls __BuildControlTree,
 * which sets page options, applies the culture, and then appends the doctype, head, body and form
 * in document order. Each builder creates its control, stores it in the matching field, sets its
 * ID, and appends literal HTML and child controls through IParserAccessor. Controls render in the
 * order they are appended, so the sequence of calls decides where each piece of markup appears.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.Component;
using LorriLia.Component.Web.UI;
using LorriLia.General;
using LorriLia.CustomControl;
using System.Web.Security;

namespace ASP
{
    public partial class invoice_newinvoice_aspx : LorriLia.Invoice.NewInvoice, System.Web.SessionState.IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Wraps static HTML text in a LiteralControl so it renders unchanged at its position among
        /// the server controls.
        /// </summary>
        private static void AddLiteral(IParserAccessor parser, string text)
        {
            parser.AddParsedSubObject(new LiteralControl(text));
        }

        /// <summary>
        /// Lays out the invoice form: the script and Ajax managers and the loading panel first,
        /// then the sticky toolbar, the error and setup-link row, and the invoice panel. Swapping
        /// two calls moves their output in the page.
        /// </summary>
        private HtmlForm __BuildControlocform()
        {
            HtmlForm form = new HtmlForm();
            // The field is set before the children are built, so ocform already refers to this
            // form while its children are being added.
            ocform = form;
            form.ID = "ocform";
            IParserAccessor parser = form;

            AddLiteral(parser, "\r\n        ");
            parser.AddParsedSubObject(__BuildControlZenreNoResource1());
            AddLiteral(parser, "\r\n        ");
            parser.AddParsedSubObject(__BuildControlScriptManager1());
            AddLiteral(parser, "\r\n        ");
            parser.AddParsedSubObject(__BuildControl__control4());
            AddLiteral(parser, "\r\n\r\n        ");
            parser.AddParsedSubObject(__BuildControlRadAjaxManager1());
            AddLiteral(parser, "\r\n        ");
            parser.AddParsedSubObject(__BuildControlmenuup());
            AddLiteral(parser, "\r\n        ");
            parser.AddParsedSubObject(__BuildControlOCAjaxLoadingPanel1());
            // The literal opens the fieldset and div, and the later literals close them, so the
            // controls added in between render inside that markup.
            AddLiteral(parser, "\r\n        <fieldset class=\"stickyBar\">\r\n\r\n                <div class=\"d-inline-block\">\r\n                    ");
            parser.AddParsedSubObject(__BuildControlbtnBack());
            AddLiteral(parser, "\r\n                    <div class=\"d-inline-block oc-header p-t-2\">\r\n                        New Invoice\r\n                    </div>\r\n                </div>\r\n                <div class=\"d-inline-block f-right\">\r\n                    ");
            parser.AddParsedSubObject(__BuildControlbtnTopSaveAndClose());
            AddLiteral(parser, "\r\n                    ");
            parser.AddParsedSubObject(__BuildControlbtnTopreport());
            AddLiteral(parser, "\r\n                    ");
            parser.AddParsedSubObject(__BuildControlbtnTopPay());
            AddLiteral(parser, "\r\n                </div>\r\n\r\n        </fieldset>\r\n        <div class=\"topgap\">\r\n            <table>\r\n                <tr>\r\n                    <td>\r\n                        ");
            parser.AddParsedSubObject(__BuildControllblError());
            AddLiteral(parser, "\r\n                        ");
            parser.AddParsedSubObject(__BuildControllitBr());
            AddLiteral(parser, "\r\n                        ");
            parser.AddParsedSubObject(__BuildControlhypQuickSetup());
            AddLiteral(parser, "\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n            <table>\r\n                ");
            parser.AddParsedSubObject(__BuildControlpnlInvoice());
            AddLiteral(parser, "\r\n            </table>\r\n        </div>\r\n    ");
            return form;
        }

        private HtmlGenericControl __BuildControlBody()
        {
            // The body element gets the server ID "Body" and holds only the form, with whitespace
            // literals around it.
            HtmlGenericControl body = new HtmlGenericControl("body");
            this.Body = body;
            body.ID = "Body";
            IParserAccessor parser = body;
            AddLiteral(parser, "\r\n    ");
            parser.AddParsedSubObject(__BuildControlocform());
            AddLiteral(parser, "\r\n");
            return body;
        }

        private void __BuildControlTree(invoice_newinvoice_aspx page)
        {
            // With event validation off, posted values are not checked against the values the page
            // registered. Scroll position is restored after each postback.
            page.EnableEventValidation = false;
            page.MaintainScrollPositionOnPostBack = true;
            // The culture is set before any child builder runs, so the controls are created under
            // that culture.
            this.InitializeCulture();
            IParserAccessor parser = page;
            AddLiteral(parser, "\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            parser.AddParsedSubObject(__BuildControl__control2());
            AddLiteral(parser, "\r\n");
            parser.AddParsedSubObject(__BuildControlBody());
            AddLiteral(parser, "\r\n</html>\r\n");
        }

        protected override void FrameworkInitialize()
        {
            // The base setup runs first, then the tree is built, and then the wrapped file
            // dependencies are registered.
            base.FrameworkInitialize();
            __BuildControlTree(this);
            base.AddWrappedFileDependencies(__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        public override int GetTypeHashCode()
        {
            // Returns a fixed constant, so every instance of this page type reports the same hash
            // code.
            return 681265216;
        }

        public override void ProcessRequest(HttpContext context)
        {
            // Passes the request straight to the base page, which handles the full page life
            // cycle.
            base.ProcessRequest(context);
        }
    }
}
