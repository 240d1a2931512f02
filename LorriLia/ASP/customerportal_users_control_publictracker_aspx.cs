/*
 * Builds the markup and control tree for a public issue-tracker page on top of the PublicTracker
 * base page. FrameworkInitialize runs the base setup and then assembles an html element from
 * literal text, a head of meta tags and stylesheet and script references, and a body holding a
 * single form. The form contains a script manager, a header user control with its navigation menu
 * switched off, a case-details user control and a footer. The created controls are stored in
 * inherited fields so the base page's code can reach them. The body renders through a delegate
 * that writes two stylesheet links before the form.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using LorriLia.Component.Web.UI;
using LorriLia.Utils;

namespace ASP
{
    /// <summary>
    /// IRequiresSessionState gives the page read and write access to session state, and
    /// IHttpHandler lets the class serve requests directly.
    /// </summary>
    public class customerportal_users_control_publictracker_aspx
        : LorriLia.Extranet.Users.Control.PublicTracker, IRequiresSessionState, IHttpHandler
    {
        public customerportal_users_control_publictracker_aspx()
        {
            // Virtual paths starting with "~" and the user controls added below are resolved
            // relative to this path.
            AppRelativeVirtualPath = "~/CustomerPortal/Users/Control/PublicTracker.aspx";
            Server.ScriptTimeout = 30000000;
        }

        protected override void FrameworkInitialize()
        {
            // The base setup runs first, so the tree is built on an already initialised page.
            base.FrameworkInitialize();
            BuildControlTree();
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        private void BuildControlTree()
        {
            // This is called before any child control is added, so any culture it sets is already
            // in place while the tree is built.
            InitializeCulture();
            IParserAccessor page = this;
            // Children render in the order they are added, so the doctype and the opening html tag
            // must be added first and the closing tag last.
            page.AddParsedSubObject(new LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            page.AddParsedSubObject(BuildHead());
            page.AddParsedSubObject(new LiteralControl("\r\n"));
            page.AddParsedSubObject(BuildBody());
            page.AddParsedSubObject(new LiteralControl("\r\n</html>\r\n"));
        }

        private HtmlHead BuildHead()
        {
            var head = new HtmlHead("head");
            IParserAccessor parser = head;

            var title = new HtmlTitle();
            ((IParserAccessor)title).AddParsedSubObject(new LiteralControl("LorriLia Issue Tracker Shared Page\r\n    "));
            parser.AddParsedSubObject(title);

            var charsetMeta = new HtmlMeta();
            ((IAttributeAccessor)charsetMeta).SetAttribute("charset", "utf-8");
            parser.AddParsedSubObject(charsetMeta);

            var viewportMeta = new HtmlMeta();
            viewportMeta.Name = "viewport";
            viewportMeta.Content = "width=device-width, initial-scale=1";
            parser.AddParsedSubObject(viewportMeta);

            var bootstrapLink = new HtmlLink();
            ((IAttributeAccessor)bootstrapLink).SetAttribute("rel", "stylesheet");
            bootstrapLink.Href = "https://maxcdn.bootstrapcdn.com/bootstrap/4.5.2/css/bootstrap.min.css";
            parser.AddParsedSubObject(bootstrapLink);

            // These scripts are plain literal text rather than server controls, and jQuery and
            // Popper must load before Bootstrap's script, which depends on them.
            parser.AddParsedSubObject(new LiteralControl(
                "\r\n    <script src=\"https://ajax.googleapis.com/ajax/libs/jquery/3.5.1/jquery.min.js\"></script>" +
                "\r\n    <script src=\"https://cdnjs.cloudflare.com/ajax/libs/popper.js/1.16.0/umd/popper.min.js\"></script>" +
                "\r\n    <script src=\"https://maxcdn.bootstrapcdn.com/bootstrap/4.5.2/js/bootstrap.min.js\"></script>\r\n    "));

            var fontAwesomeLink = new HtmlLink();
            ((IAttributeAccessor)fontAwesomeLink).SetAttribute("rel", "stylesheet");
            ((IAttributeAccessor)fontAwesomeLink).SetAttribute("type", "text/css");
            fontAwesomeLink.Href = "https://cdnjs.cloudflare.com/ajax/libs/font-awesome/4.7.0/css/font-awesome.min.css";
            parser.AddParsedSubObject(fontAwesomeLink);

            var notesLink = new HtmlLink();
            ((IAttributeAccessor)notesLink).SetAttribute("type", "text/css");
            ((IAttributeAccessor)notesLink).SetAttribute("rel", "stylesheet");
            // This href is relative and not app-rooted, so the browser resolves it against the
            // page's own URL.
            notesLink.Href = "notes.css";
            parser.AddParsedSubObject(notesLink);

            return head;
        }

        private HtmlGenericControl BuildBody()
        {
            var body = new HtmlGenericControl("body");
            // The body is assigned to the inherited field so the base page can reach it.
            Body = body;
            body.ID = "Body";
            ((IParserAccessor)body).AddParsedSubObject(BuildForm());
            // From here on, the body's output comes from RenderBody, which renders only its first
            // child, so any other child added to the body would not appear.
            body.SetRenderMethodDelegate(RenderBody);
            return body;
        }

        private HtmlForm BuildForm()
        {
            var form = new HtmlForm();
            form1 = form;
            form.ID = "form1";
            IParserAccessor parser = form;

            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            var scriptManager = new OCScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";
            parser.AddParsedSubObject(scriptManager);

            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            var headerControl = new customerportal_users_header_ascx();
            header = headerControl;
            // The user control is bound to the page before its ID and properties are set and
            // before it enters the tree.
            headerControl.InitializeAsUserControl(Page);
            headerControl.ID = "header";
            headerControl.ShowNavigationMenu = false;
            parser.AddParsedSubObject(headerControl);

            parser.AddParsedSubObject(new LiteralControl("\r\n        <div style=\"margin: 20px 40px\">\r\n            "));
            var caseDetails = new customerportal_users_control_issueswebform_trackercasedetails_ascx();
            exCaseDetails = caseDetails;
            caseDetails.InitializeAsUserControl(Page);
            caseDetails.ID = "exCaseDetails";
            parser.AddParsedSubObject(caseDetails);

            parser.AddParsedSubObject(new LiteralControl("\r\n        </div>\r\n         "));
            // The footer gets no ID and no field, so it can only be reached by walking the form's
            // Controls collection.
            var footer = new customerportal_users_footer_ascx();
            footer.InitializeAsUserControl(Page);
            parser.AddParsedSubObject(footer);

            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            return form;
        }

        private void RenderBody(HtmlTextWriter writer, System.Web.UI.Control container)
        {
            // The two stylesheet links are written inside the body, ahead of the form, with
            // single-quoted href values built from app-rooted paths by TimeProtectedUrl.
            writer.Write("\r\n    <link type=\"text/css\" rel=\"stylesheet\"\r\n            href='");
            writer.Write(OCHtmlControls.TimeProtectedUrl(Page, "~/CustomerPortal/users/style.css"));
            writer.Write("' />\r\n    <link type=\"text/css\" rel=\"stylesheet\"\r\n            href='");
            writer.Write(OCHtmlControls.TimeProtectedUrl(Page, "~/css/generics.min.css"));
            writer.Write("' />\r\n    ");
            // Controls[0] is the form added in BuildBody, the body's only child.
            container.Controls[0].RenderControl(writer);
            writer.Write("\r\n");
        }
    }
}
