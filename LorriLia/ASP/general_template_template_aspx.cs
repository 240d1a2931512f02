/*
 * Builds the control tree for a small page in code: a folder combo box, a file-name text box, a
 * Save button and a Cancel link, set in a table inside a form. The constructor fixes the page's
 * virtual path, and FrameworkInitialize then calls BuildPage, which writes the doctype and head
 * and hands off to BuildForm for the form's children. Controls and literal text are appended one
 * after another, so the order of the AddChild and AddText calls is the order in which the page
 * renders.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;

namespace ASP
{
    public class general_template_template_aspx : LorriLia.General.Template.Template
    {
        public general_template_template_aspx()
        {
            AppRelativeVirtualPath = "~/General/Template/Template.aspx";
        }

        /// <summary>
        /// Returning false turns off automatic wiring of Page_Load-style methods, so any handlers
        /// must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            // The base call comes first so the page's own setup is done before any child controls
            // are added.
            base.FrameworkInitialize();
            BuildPage();
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        private void BuildPage()
        {
            // Runs before any control is created, so culture settings already apply while the tree
            // is being built.
            InitializeCulture();

            AddText(this, "\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");

            HtmlHead head = new HtmlHead("head");
            AddChild(head, new HtmlTitle());
            AddChild(this, head);

            AddText(this, "\r\n<body>\r\n    ");
            AddChild(this, BuildForm());
            AddText(this, "\r\n</body>\r\n</html>\r\n");
        }

        private HtmlForm BuildForm()
        {
            // The new controls are stored in the page's fields so other page code can reach them
            // by name.
            form1 = new HtmlForm();
            form1.ID = "form1";

            RadScriptManager1 = new RadScriptManager();
            RadScriptManager1.ID = "RadScriptManager1";

            cmbFolders = new RadComboBox();
            // The skin is applied before ID and other properties are set, so the values set next
            // override what the skin supplies.
            cmbFolders.ApplyStyleSheetSkin(this);
            cmbFolders.ID = "cmbFolders";

            rtbFileName = new RadTextBox();
            rtbFileName.ApplyStyleSheetSkin(this);
            rtbFileName.ID = "rtbFileName";

            btnSave = new OcButton();
            btnSave.ApplyStyleSheetSkin(this);
            // The button's inner content comes from BuildSaveContent, which adds an icon element
            // followed by the label text.
            btnSave.ContentTemplate = new CompiledTemplateBuilder(BuildSaveContent);
            btnSave.ID = "btnSave";
            btnSave.Primary = true;
            btnSave.ButtonType = RadButtonType.SkinnedButton;

            btnCancel = new LinkButton();
            btnCancel.ApplyStyleSheetSkin(this);
            btnCancel.ID = "btnCancel";
            btnCancel.CssClass = "cancel-link";
            btnCancel.Text = "Cancel";

            AddText(form1, "\r\n");
            AddChild(form1, RadScriptManager1);
            AddText(form1, "\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                Select Folder :\r\n            </td>\r\n            <td>\r\n                ");
            AddChild(form1, cmbFolders);
            AddText(form1, "\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                File Name :\r\n            </td>\r\n            <td>\r\n                ");
            AddChild(form1, rtbFileName);
            AddText(form1, "\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td colspan=\"2\">\r\n                ");
            AddChild(form1, btnSave);
            AddText(form1, "\r\n                ");
            AddChild(form1, btnCancel);
            AddText(form1, "\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");

            return form1;
        }

        private void BuildSaveContent(Control container)
        {
            AddText(container, "\r\n                \t\t<i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                \t");
        }

        /// <summary>
        /// Adds the child through IParserAccessor, the same route that children declared in markup
        /// take.
        /// </summary>
        private static void AddChild(Control parent, object child)
        {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }

        private static void AddText(Control parent, string text)
        {
            AddChild(parent, new LiteralControl(text));
        }
    }
}
