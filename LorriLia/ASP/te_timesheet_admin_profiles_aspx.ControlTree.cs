/*
 * Builds the fixed control tree of the timesheet profiles admin page when ASP.NET initializes it.
 * FrameworkInitialize calls __BuildControlTree, which writes the doctype and html tags as literal
 * text and hands the head and body to their own builders. The body builder builds the form, and
 * the form builder interleaves literal HTML with controls returned by per-control builder methods.
 * The form and body builders also store their control in a page field (ocform, Body) so the
 * code-behind can reach it. The order of AddParsedSubObject calls is the order of the rendered
 * output, so moving a call moves that element in the page.
 */
using System.Diagnostics;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;

namespace ASP
{
    /// <summary>
    /// Timesheet profiles administration page.
    /// </summary>
    public partial class te_timesheet_admin_profiles_aspx : LorriLia.TE.Timesheet.Admin.Profiles, IRequiresSessionState, IHttpHandler
    {
        [DebuggerNonUserCode]
        private HtmlForm __BuildControlocform()
        {
            HtmlForm form = new HtmlForm();
            // The field is set before any child is added, so the page holds the same form instance
            // the children end up in.
            ocform = form;
            form.ID = "ocform";
            // AddParsedSubObject appends each child after the previous one; whitespace literals
            // between controls only reproduce the markup's layout.
            IParserAccessor formParser = form;

            formParser.AddParsedSubObject(new LiteralControl("\r\n        "));
            ZenreNoResource webResource = __BuildControlZenreNoResource1();
            formParser.AddParsedSubObject(webResource);

            formParser.AddParsedSubObject(new LiteralControl("\r\n        "));
            OCScriptManager scriptManager = __BuildControlScriptManager1();
            formParser.AddParsedSubObject(scriptManager);

            formParser.AddParsedSubObject(new LiteralControl("\r\n        "));
            OCAjaxManager ajaxManager = __BuildControlRadAjaxManager1();
            formParser.AddParsedSubObject(ajaxManager);

            formParser.AddParsedSubObject(new LiteralControl("\r\n        "));
            OCAjaxLoadingPanel loadingPanel = __BuildControlOCAjaxLoadingPanel1();
            formParser.AddParsedSubObject(loadingPanel);

            formParser.AddParsedSubObject(new LiteralControl("\r\n        "));
            usercontrol_toast_ascx toastControl = __BuildControltoast();
            formParser.AddParsedSubObject(toastControl);

            formParser.AddParsedSubObject(new LiteralControl("\r\n\r\n        "));
            te_timesheet_admin_menus_ascx menuControl = __BuildControlmenuup();
            formParser.AddParsedSubObject(menuControl);

            formParser.AddParsedSubObject(new LiteralControl("\r\n        "));
            usercontrol_notify_ascx errorControl = __BuildControlerror();
            formParser.AddParsedSubObject(errorControl);

            formParser.AddParsedSubObject(new LiteralControl("\r\n        "));
            OCCodeBlock codeBlock = __BuildControl__control18();
            formParser.AddParsedSubObject(codeBlock);

            // This literal opens a fieldset and two divs that stay open across the back, save and
            // finished buttons and are closed only by the literal before the intro text; editing
            // one literal without the other leaves unbalanced HTML.
            formParser.AddParsedSubObject(new LiteralControl("\r\n        <fieldset class=\"stickyBar\">\r\n    <div>\r\n        <div class=\"d-inline-block\">\r\n            "));
            OcButton backButton = __BuildControlbtnBack();
            formParser.AddParsedSubObject(backButton);

            formParser.AddParsedSubObject(new LiteralControl("\r\n            <div class=\"d-inline-block oc-header p-t-2\">\r\n                Timesheet Profiles\r\n            </div>\r\n        </div>\r\n        <div class=\"d-inline-block f-right\">\r\n            "));
            OcButton saveAndContinueButton = __BuildControlbtnSaveAndContinue();
            formParser.AddParsedSubObject(saveAndContinueButton);

            formParser.AddParsedSubObject(new LiteralControl("\r\n            "));
            OcButton topFinishedButton = __BuildControlbtnTopFinished();
            formParser.AddParsedSubObject(topFinishedButton);

            formParser.AddParsedSubObject(new LiteralControl("\r\n        </div>\r\n    </div>\r\n</fieldset>\r\n\r\n        <div style=\"margin: 5px;\">\r\n            "));
            Localize introText = __BuildControlloc71();
            formParser.AddParsedSubObject(introText);

            // Opens the topgap div that wraps the content area, the finished button and the cancel
            // link; it is closed in the last literal of the form.
            formParser.AddParsedSubObject(new LiteralControl("\r\n        </div>\r\n\r\n        <div class=\"topgap\">\r\n            "));
            HtmlGenericControl contentArea = __BuildControldivContent();
            formParser.AddParsedSubObject(contentArea);

            // The table opened here holds the bottom finished button and the cancel link in one
            // cell.
            formParser.AddParsedSubObject(new LiteralControl("\r\n            <table class=\"m-t-16\">\r\n                <tr>\r\n                    <td>\r\n                        "));
            OcButton finishedButton = __BuildControlbtnFinished();
            formParser.AddParsedSubObject(finishedButton);

            formParser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            HyperLink cancelLink = __BuildControlhypCancel();
            formParser.AddParsedSubObject(cancelLink);

            formParser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        </div>\r\n    "));
            return form;
        }

        [DebuggerNonUserCode]
        private HtmlGenericControl __BuildControlBody()
        {
            HtmlGenericControl bodyControl = new HtmlGenericControl("body");
            this.Body = bodyControl;
            bodyControl.ID = "Body";
            IParserAccessor bodyParser = bodyControl;

            bodyParser.AddParsedSubObject(new LiteralControl("\r\n    "));
            // The form is built from inside the body builder, so the form and everything in it
            // nest under the body element.
            HtmlForm form = __BuildControlocform();
            bodyParser.AddParsedSubObject(form);
            bodyParser.AddParsedSubObject(new LiteralControl("\r\n"));
            return bodyControl;
        }

        [DebuggerNonUserCode]
        private void __BuildControlTree(te_timesheet_admin_profiles_aspx page)
        {
            // Culture is set before any builder runs, so controls created below are built under
            // the request's culture.
            this.InitializeCulture();
            IParserAccessor pageParser = page;

            // The opening html tag here is closed only by the final literal, with head and body
            // added between them.
            pageParser.AddParsedSubObject(new LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            HtmlHead head = __BuildControlhead();
            pageParser.AddParsedSubObject(head);

            pageParser.AddParsedSubObject(new LiteralControl("\r\n"));
            HtmlGenericControl body = __BuildControlBody();
            pageParser.AddParsedSubObject(body);

            pageParser.AddParsedSubObject(new LiteralControl("\r\n</html>\r\n"));
        }

        [DebuggerNonUserCode]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            __BuildControlTree(this);
            // File dependencies are registered after the tree is complete, using the list held in
            // __fileDependencies.
            base.AddWrappedFileDependencies(__fileDependencies);
        }

        [DebuggerNonUserCode]
        public override int GetTypeHashCode()
        {
            // Returns a fixed constant for this page type; it does not change per instance or per
            // request.
            return 1004104448;
        }

        [DebuggerNonUserCode]
        public override void ProcessRequest(HttpContext context)
        {
            // Adds no behavior of its own; all request handling is left to the base page.
            base.ProcessRequest(context);
        }
    }
}
