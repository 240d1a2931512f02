/*
 * Builds the server-side control tree for a page that shows a 502 Bad Gateway error.
 * FrameworkInitialize runs the build, which nests literal markup, a head, a body and a form. It
 * then loads a shared error user control, fills in its number, type and description fields, and
 * places it inside the form. Form1 is assigned during the build, so it stays null until
 * FrameworkInitialize has run.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    ///general_errors_502_aspx 的声明
    /// </summary>
    public class general_errors_502_aspx : global::LorriLia.General.OCBase
    {
        
        /// <summary>
        ///Form1 控件。
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlForm Form1;

        public general_errors_502_aspx()
        {
            // Sets the page's app-relative path in the constructor, before FrameworkInitialize
            // builds any controls.
            AppRelativeVirtualPath = "~/General/Errors/502.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree();
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        private void BuildControlTree()
        {
            // Culture is set before any control is created, so every control built below sees the
            // page's culture.
            InitializeCulture();
            Controls.Add(new global::System.Web.UI.LiteralControl("\r\n<html>\r\n "));
            Controls.Add(new global::System.Web.UI.HtmlControls.HtmlHead("head"));
            Controls.Add(new global::System.Web.UI.LiteralControl("\r\n "));
            // The order of the Add calls is the order of the rendered HTML, so the body must come
            // between the head and the closing html literal.
            Controls.Add(BuildBody());
            Controls.Add(new global::System.Web.UI.LiteralControl("\r\n</html>"));
        }

        private global::System.Web.UI.HtmlControls.HtmlGenericControl BuildBody()
        {
            global::System.Web.UI.HtmlControls.HtmlGenericControl body =
                new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            body.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n\r\n\t"));
            body.Controls.Add(BuildForm());
            body.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n"));
            return body;
        }

        private global::System.Web.UI.HtmlControls.HtmlForm BuildForm()
        {
            // The form is kept in the Form1 field as well as returned, so the page can reach it
            // after the tree is built.
            Form1 = new global::System.Web.UI.HtmlControls.HtmlForm();
            Form1.ID = "Form1";
            Form1.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n\t\r\n\r\n\t\t\t"));
            Form1.Controls.Add(BuildErrorControl());
            Form1.Controls.Add(new global::System.Web.UI.LiteralControl("\r\n"));
            return Form1;
        }

        private global::System.Web.UI.Control BuildErrorControl()
        {
            // The cast fails at load time if error.ascx does not inherit
            // LorriLia.General.Errors.Error.
            global::LorriLia.General.Errors.Error error =
                (global::LorriLia.General.Errors.Error)LoadControl("~/general/errors/error.ascx");
            // These assignments only pass text to the loaded control; error.ascx decides how the
            // values are rendered.
            error.errorNum = "502";
            error.errorType = "Bad Gateway";
            error.errorDesc = "An intermediate proxy server received a bad response from another proxy or the \r\norigin server.";
            return error;
        }
    }
}
