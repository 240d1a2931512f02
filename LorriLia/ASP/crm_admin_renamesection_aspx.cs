/*
 * Defines the page class that builds the rename-section form's control tree from code and then
 * checks the request's input. FrameworkInitialize calls BuildControlTree, which nests head, body,
 * form and each widget through IParserAccessor.AddParsedSubObject, with literal HTML between them.
 * Each Build or Create helper stores its control in the matching inherited member before returning
 * it, so RenameSection's handlers can read lblSectionN, txtSectionN and the buttons. The form lays
 * eight label and text-box pairs out as table rows, followed by Save, Save & Next and Cancel
 * buttons.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using Telerik.Web.UI;

namespace ASP
{
    public class crm_admin_renamesection_aspx : LorriLia.CRM.Admin.RenameSection, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Closes the current cell and row, then opens a new row whose first cell has class
        /// light1-m1, ready for the next label.
        /// </summary>
        private const string RowBreak = "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"light1-m1\">\r\n                    ";
        /// <summary>
        /// Closes the label cell and opens the unstyled cell that holds the text box.
        /// </summary>
        private const string CellBreak = "\r\n                </td>\r\n                <td>\r\n                    ";
        /// <summary>
        /// Closes the last cell, its row and the table, then adds a line break before the buttons.
        /// </summary>
        private const string TableEnd = "\r\n                </td> \r\n            </tr>\r\n        </table>\r\n        <br />\r\n        ";

        public crm_admin_renamesection_aspx()
        {
            // Ties the page to its virtual path so relative URLs in it, such as the button icons,
            // resolve against ~/CRM/Admin/.
            AppRelativeVirtualPath = "~/CRM/Admin/renameSection.aspx";
        }

        protected System.Web.Profile.DefaultProfile Profile
        {
            get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
        }

        /// <summary>
        /// With this false, ASP.NET doesn't bind handlers such as Page_Load to events by their
        /// names alone.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        /// <summary>
        /// Casts the running application instance; an application object of any other type makes
        /// this getter throw InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }

        private HtmlHead BuildHead()
        {
            HtmlHead header = new HtmlHead("head");
            // Stores the header in the inherited head member before it gets children, so the page
            // can reach it.
            head = header;
            header.ID = "head";
            ((IParserAccessor)header).AddParsedSubObject(new HtmlTitle());
            return header;
        }

        private ZenreNoResource BuildWebResource()
        {
            ZenreNoResource resource = new ZenreNoResource();
            ZenreNoResource1 = resource;
            // The skin is applied first, so the ID and IsBasicFunctions set afterwards override
            // any value the theme supplies.
            resource.ApplyStyleSheetSkin(this);
            resource.ID = "ZenreNoResource1";
            resource.IsBasicFunctions = true;
            return resource;
        }

        private OCScriptManager BuildScriptManager()
        {
            OCScriptManager manager = new OCScriptManager();
            ScriptManager1 = manager;
            manager.ID = "ScriptManager1";
            return manager;
        }

        private crm_admin_metafieldmenus_ascx BuildMenu()
        {
            crm_admin_metafieldmenus_ascx menu = new crm_admin_metafieldmenus_ascx();
            menuup = menu;
            // Runs the user control's own initialization against this page before its ID is set
            // and it is added to the form.
            menu.InitializeAsUserControl(Page);
            menu.ID = "menuup";
            return menu;
        }

        private Localize BuildLocalize(string id, string text)
        {
            Localize localize = new Localize();
            localize.ID = id;
            localize.Text = text;
            return localize;
        }

        private Label CreateSectionLabel(string id)
        {
            Label label = new Label();
            // The skin goes on before CssClass, so light1-m1 wins over any class the theme sets.
            label.ApplyStyleSheetSkin(this);
            label.CssClass = "light1-m1";
            label.ID = id;
            return label;
        }

        private TextBox CreateSectionTextBox(string id)
        {
            TextBox textBox = new TextBox();
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = id;
            // Each text box is sized to show 50 characters, whatever the skin says.
            textBox.Columns = 50;
            return textBox;
        }

        /// <summary>
        /// Shared setup for the three RadButtons: skin first, then ID, icon and caption. View state
        /// is off, so these settings come from this code on every request instead of from saved
        /// state.
        /// </summary>
        private void ConfigureButton(RadButton button, string id, string iconUrl, string text, string alternateText)
        {
            button.ApplyStyleSheetSkin(this);
            button.ID = id;
            button.EnableViewState = false;
            button.Icon.PrimaryIconUrl = iconUrl;
            button.Text = text;
            ((IAttributeAccessor)button).SetAttribute("AlternateText", alternateText);
        }

        private OcSmallButton BuildFinishedButton()
        {
            OcSmallButton button = new OcSmallButton();
            btnFinished = button;
            ConfigureButton(button, "btnFinished", "~/images/icons/Small/save.gif", "Save", "Save and go to the list screen");
            return button;
        }

        private OcMediumButton BuildSubmitButton()
        {
            OcMediumButton button = new OcMediumButton();
            btnSubmit = button;
            ConfigureButton(button, "btnSubmit", "~/images/icons/Small/saveAndNext.gif", "Save & Next", " Save and go to the next screen");
            return button;
        }

        private OcSmallButton BuildCancelButton()
        {
            OcSmallButton button = new OcSmallButton();
            hypCancel = button;
            ConfigureButton(button, "hypCancel", "~/images/icons/Small/cancel.gif", "Cancel", "Cancel and go to the list screen");
            // With postback off, a click runs only the client function transferWindow and never
            // reaches the server.
            button.AutoPostBack = false;
            button.OnClientClicking = "transferWindow";
            return button;
        }

        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";
            IParserAccessor parser = form;

            parser.AddParsedSubObject(new LiteralControl("\r\n "));
            parser.AddParsedSubObject(BuildWebResource());
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildScriptManager());
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildMenu());
            // Opens the wrapper div and the table, then starts the header row whose two cells hold
            // the column titles.
            parser.AddParsedSubObject(new LiteralControl("\r\n    <div class=\"topgap\">\r\n        <table class=\"boxBorder\">\r\n            <tr>\r\n                <td class=\"gray11\">\r\n                    "));

            loc1 = BuildLocalize("loc1", "Current Section");
            parser.AddParsedSubObject(loc1);
            parser.AddParsedSubObject(new LiteralControl("\r\n                </td>\r\n                <td class=\"gray11\">\r\n                    "));
            loc2 = BuildLocalize("loc2", "New Section");
            parser.AddParsedSubObject(loc2);
            // Ends the header row and opens the first data row, whose first cell receives
            // lblSection1.
            parser.AddParsedSubObject(new LiteralControl(RowBreak));

            // Builds all eight label and text-box pairs before any of them is added, so the arrays
            // below can pair them by index.
            lblSection1 = CreateSectionLabel("lblSection1");
            txtSection1 = CreateSectionTextBox("txtSection1");
            lblSection2 = CreateSectionLabel("lblSection2");
            txtSection2 = CreateSectionTextBox("txtSection2");
            lblSection3 = CreateSectionLabel("lblSection3");
            txtSection3 = CreateSectionTextBox("txtSection3");
            lblSection4 = CreateSectionLabel("lblSection4");
            txtSection4 = CreateSectionTextBox("txtSection4");
            lblSection5 = CreateSectionLabel("lblSection5");
            txtSection5 = CreateSectionTextBox("txtSection5");
            lblSection6 = CreateSectionLabel("lblSection6");
            txtSection6 = CreateSectionTextBox("txtSection6");
            lblSection7 = CreateSectionLabel("lblSection7");
            txtSection7 = CreateSectionTextBox("txtSection7");
            lblSection8 = CreateSectionLabel("lblSection8");
            txtSection8 = CreateSectionTextBox("txtSection8");

            Label[] labels = { lblSection1, lblSection2, lblSection3, lblSection4, lblSection5, lblSection6, lblSection7, lblSection8 };
            TextBox[] textBoxes = { txtSection1, txtSection2, txtSection3, txtSection4, txtSection5, txtSection6, txtSection7, txtSection8 };
            // Writes one table row per pair: label, CellBreak, text box, then a separator. For
            // indexes 0 to 6 the separator is RowBreak; index 7 equals labels.Length - 1 and gets
            // TableEnd, which closes the table.
            for (int index = 0; index < labels.Length; index++)
            {
                parser.AddParsedSubObject(labels[index]);
                parser.AddParsedSubObject(new LiteralControl(CellBreak));
                parser.AddParsedSubObject(textBoxes[index]);
                parser.AddParsedSubObject(new LiteralControl(index < labels.Length - 1 ? RowBreak : TableEnd));
            }

            // The buttons follow TableEnd, so they render below the table but still inside the
            // topgap div.
            parser.AddParsedSubObject(BuildFinishedButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(BuildSubmitButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
            parser.AddParsedSubObject(BuildCancelButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n    </div>\r\n    "));
            return form;
        }

        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            // Stores the body in the inherited Body member so the page can reach it.
            Body = body;
            body.ID = "Body";
            IParserAccessor parser = body;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildForm());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            return body;
        }

        private void BuildControlTree(crm_admin_renamesection_aspx page)
        {
            // Culture is set before any control exists, so the localized text built below uses the
            // request's culture.
            InitializeCulture();
            IParserAccessor parser = page;
            // The doctype and the opening html tag are written as plain text; only head and body
            // are server controls.
            parser.AddParsedSubObject(new LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            parser.AddParsedSubObject(BuildHead());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(BuildBody());
            parser.AddParsedSubObject(new LiteralControl("\r\n</html>\r\n"));
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree(this);
            // Runs after the tree is built. Request.ValidateInput marks Form, QueryString and
            // Cookies so each is checked for dangerous input when it is first read.
            Request.ValidateInput();
        }
    }
}
