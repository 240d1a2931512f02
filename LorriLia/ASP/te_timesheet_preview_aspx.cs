/*
 * Builds the timesheet preview popup page's control tree in code instead of from markup.
 * FrameworkInitialize attaches the popup master page and registers BuildPopupContent as the
 * template for the master's "popupContent" region. That method interleaves static HTML with a
 * template-name literal, edit and cancel links, a print button and an empty placeholder, and
 * stores each control in a field the Preview base class can read. The print button's inner icon
 * and label come from BuildPrintButtonContent.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;

namespace ASP
{
    public class te_timesheet_preview_aspx : LorriLia.TE.Timesheet.Preview, System.Web.SessionState.IRequiresSessionState
    {
        public te_timesheet_preview_aspx()
        {
            // Relative URLs on this page, including the master page path, resolve from this
            // location.
            AppRelativeVirtualPath = "~/TE/Timesheet/Preview.aspx";
        }

        /// <summary>
        /// Returning false turns off name-based wiring of Page_* handlers, so any handler must be
        /// attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();

            // The master page must be chosen before the control tree is built, so it is set here
            // rather than in a later page event.
            MasterPageFile = "~/general/popup.master";
            InitializeCulture();
            // The key must match a ContentPlaceHolder ID in popup.master for this content to
            // appear.
            AddContentTemplate("popupContent", new CompiledTemplateBuilder(BuildPopupContent));
            ((IParserAccessor)this).AddParsedSubObject(new LiteralControl("\r\n"));

            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        private void BuildPopupContent(Control container)
        {
            IParserAccessor parser = container;

            // The print-only rule hides the header block, so a printed page shows only the content
            // placed below it.
            parser.AddParsedSubObject(new LiteralControl("\r\n \r\n    <style type=\"text/css\">\r\n        @media only print {\r\n            div#topPart {\r\n                visibility: hidden;\r\n            }\r\n        }\r\n    </style>\r\n   <div id=\"topPart\" style=\"width: 90%;\">\r\n        <div style=\"float: left; margin-left: 10px\">Timesheet Preview</div>\r\n        <div style=\"float: left; margin-left: 100px; font-size: smaller\">\r\n            Template: "));

            litTemplateName = new Literal();
            litTemplateName.TemplateControl = this;
            litTemplateName.ID = "litTemplateName";
            // The template name shows "Default" until page logic sets another value.
            litTemplateName.Text = "Default";
            parser.AddParsedSubObject(litTemplateName);

            parser.AddParsedSubObject(new LiteralControl("\r\n            "));

            hypEdit = new HyperLink();
            hypEdit.TemplateControl = this;
            // The skin is applied first, so the properties set after it take precedence over skin
            // values.
            hypEdit.ApplyStyleSheetSkin(this);
            hypEdit.ID = "hypEdit";
            hypEdit.Text = "Edit";
            hypEdit.Font.Size = FontUnit.Smaller;
            parser.AddParsedSubObject(hypEdit);

            parser.AddParsedSubObject(new LiteralControl("\r\n        </div>\r\n        <div style=\"float: right; margin: 0 20px 10px 0\">\r\n            <table>\r\n                <tr>\r\n                    <td>\r\n                        "));

            hypPrint = new OcButton();
            hypPrint.TemplateControl = this;
            hypPrint.ApplyStyleSheetSkin(this);
            hypPrint.ContentTemplate = new CompiledTemplateBuilder(BuildPrintButtonContent);
            hypPrint.ID = "hypPrint";
            ((IAttributeAccessor)hypPrint).SetAttribute("alternatetext", "Print this page");
            // With AutoPostBack off, a click runs only the client-side transferWindow function and
            // makes no server round trip.
            hypPrint.EnableViewState = false;
            hypPrint.AutoPostBack = false;
            hypPrint.OnClientClicking = "transferWindow";
            hypPrint.ButtonType = RadButtonType.StandardButton;
            parser.AddParsedSubObject(hypPrint);

            parser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n\r\n                    <td class=\"v-align-bottom\">\r\n                        "));

            hypCancel = new HyperLink();
            hypCancel.TemplateControl = this;
            hypCancel.ApplyStyleSheetSkin(this);
            hypCancel.ID = "hypCancel";
            hypCancel.CssClass = "cancel-link";
            hypCancel.Text = "Cancel";
            parser.AddParsedSubObject(hypCancel);

            parser.AddParsedSubObject(new LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        </div>\r\n        <div style=\"clear: both; border-bottom: 1px solid #CCC\">\r\n            \r\n        </div>\r\n    </div>\r\n    "));

            // Nothing is added to this placeholder here, so any timesheet content below the header
            // has to be inserted into it at runtime.
            placeHolder = new PlaceHolder();
            placeHolder.TemplateControl = this;
            placeHolder.ID = "placeHolder";
            parser.AddParsedSubObject(placeHolder);

            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        private void BuildPrintButtonContent(Control container)
        {
            IParserAccessor parser = container;
            // This markup is rendered inside the print button as its icon and label.
            parser.AddParsedSubObject(new LiteralControl("\r\n                        \t\t<i class=\"icon-oc-print buttonIcon\"></i>Print&nbsp;\r\n                        \t"));
        }
    }
}
