/*
 * Builds the address-book import page's control tree in code. The tree has a head, then a body
 * holding a form with a script manager, a menu user control, a heading with an icon, two caption
 * literals and three bulleted links for CSV, vCard and LDAP import. FrameworkInitialize drives the
 * build: it points at the string resource first, then assembles the head and body through the
 * Build helpers, each of which stores its control in a page field before returning it. Fixed
 * markup between the controls comes from the string constants and from offset slices of the string
 * resource. Static fields hold the file-dependency list, which the first constructed instance
 * computes and later instances reuse.
 */
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Component.Web.UI;
using LorriLia.Desktop;

namespace ASP
{
    public class desktop_addressbook_sync_aspx : LorriLia.Desktop.AddressBook.Sync, IRequiresSessionState, IHttpHandler
    {
        private const string PagePath = "~/Desktop/AddressBook/sync.aspx";

        private const string DocumentStart =
            "\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n";

        private const string TableStart =
            "\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                <table width=\"90%\">\r\n                    <tr>\r\n                        <td width=\"24px\">\r\n                            ";

        private const string HeadingCellStart =
            "\r\n                        </td>\r\n                        <td class=\"clear-l1 bold\" style=\"vertical-align: bottom; padding-left: 5px\">\r\n                            ";

        private const string CellBreak =
            "\r\n                                    </td>\r\n                                    <td>\r\n                                        ";

        private const string RowBreak =
            "\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        ";

        protected HtmlHead head;
        protected OCScriptManager ScriptManager1;
        protected HtmlForm ocform;

        /// <summary>
        /// Set after the first constructor run so that later instances skip recomputing
        /// fileDependencies. Both fields are static, so every instance of this page type shares
        /// them.
        /// </summary>
        private static bool initialized;
        /// <summary>
        /// Passed to SetStringResourcePointer in FrameworkInitialize; the resource-based literals
        /// in BuildForm read their text from it.
        /// </summary>
        private static object stringResource;
        private static object fileDependencies;

        public desktop_addressbook_sync_aspx()
        {
            AppRelativeVirtualPath = PagePath;
            if (!initialized)
            {
                // Lists the page itself plus the menu and button-bar user controls it depends on;
                // the wrapped result is handed to AddWrappedFileDependencies on each
                // initialization.
                fileDependencies = GetWrappedFileDependencies(new string[]
                {
                    PagePath,
                    "~/desktop/addressbook/listmenus.ascx",
                    "~/UserControl/Framework/Buttonbar.ascx"
                });
                initialized = true;
            }
        }

        protected System.Web.Profile.DefaultProfile Profile
        {
            get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
        }

        protected override bool SupportAutoEvents
        {
            // With this false, handlers such as Page_Load are not bound automatically by their
            // method names.
            get { return false; }
        }

        protected global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }

        /// <summary>
        /// Wraps raw markup in a LiteralControl so it renders verbatim, in the order it was added
        /// among the parsed controls.
        /// </summary>
        private static void AddText(IParserAccessor parent, string text)
        {
            parent.AddParsedSubObject(new LiteralControl(text));
        }

        private HtmlHead BuildHead()
        {
            HtmlHead control = new HtmlHead("head");
            head = control;
            control.ID = "head";
            ((IParserAccessor)control).AddParsedSubObject(new HtmlTitle());
            return control;
        }

        private OCScriptManager BuildScriptManager()
        {
            OCScriptManager control = new OCScriptManager();
            ScriptManager1 = control;
            control.ID = "ScriptManager1";
            return control;
        }

        private desktop_addressbook_listmenus_ascx BuildMenu()
        {
            desktop_addressbook_listmenus_ascx control = new desktop_addressbook_listmenus_ascx();
            menuup = control;
            // The user control is tied to this page before its ID is set and before it joins the
            // form.
            control.InitializeAsUserControl(Page);
            control.ID = "menuup";
            return control;
        }

        private Image BuildImportImage()
        {
            Image control = new Image();
            imgImport = control;
            // No SkinID is set, so only the theme's default Image skin is applied.
            control.ApplyStyleSheetSkin(this);
            control.ID = "imgImport";
            return control;
        }

        private Literal BuildLiteral(string id, string text)
        {
            Literal control = new Literal();
            control.ID = id;
            control.Text = text;
            return control;
        }

        private Image BuildBulletImage(string id)
        {
            Image control = new Image();
            // SkinID has to be set before ApplyStyleSheetSkin because the skin lookup uses it; all
            // three bullets share the t_bullet skin.
            control.SkinID = "t_bullet";
            control.ApplyStyleSheetSkin(this);
            control.ID = id;
            return control;
        }

        private HyperLink BuildLink(string id, string text)
        {
            HyperLink control = new HyperLink();
            control.ApplyStyleSheetSkin(this);
            control.ID = id;
            control.Text = text;
            return control;
        }

        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";
            IParserAccessor parent = form;

            AddText(parent, "\r\n    ");
            parent.AddParsedSubObject(BuildScriptManager());
            AddText(parent, "\r\n    ");
            parent.AddParsedSubObject(BuildMenu());
            AddText(parent, TableStart);
            parent.AddParsedSubObject(BuildImportImage());
            AddText(parent, HeadingCellStart);

            // Each caption literal is kept in a page field with default English text, so page code
            // can reach and change it after the tree is built.
            loc1 = BuildLiteral("loc1", "\r\n\t\t\tImport Address Book\r\n                            ");
            parent.AddParsedSubObject(loc1);
            // Emits the resource text at offset 0 with length 472, flagged ASCII-only. The three
            // slices in this method run back to back: 0+472=472, 472+334=806, and 806+258 ends at
            // 1064.
            parent.AddParsedSubObject(CreateResourceBasedLiteralControl(0, 472, true));

            loc2 = BuildLiteral("loc2", "\r\n\t\t\tImport Address Book from csv file, vcard file or LDAP server.\r\n                            ");
            parent.AddParsedSubObject(loc2);
            parent.AddParsedSubObject(CreateResourceBasedLiteralControl(472, 334, true));

            img2 = BuildBulletImage("img2");
            parent.AddParsedSubObject(img2);
            AddText(parent, CellBreak);
            hypImportCsv = BuildLink("hypImportCsv", "Import Address Book from CSV file");
            parent.AddParsedSubObject(hypImportCsv);
            AddText(parent, RowBreak);

            img3 = BuildBulletImage("img3");
            parent.AddParsedSubObject(img3);
            AddText(parent, CellBreak);
            hypImportVCard = BuildLink("hypImportVCard", "Import Address Book from vCard file");
            parent.AddParsedSubObject(hypImportVCard);
            AddText(parent, RowBreak);

            img4 = BuildBulletImage("img4");
            parent.AddParsedSubObject(img4);
            AddText(parent, CellBreak);
            hypImportLDAP = BuildLink("hypImportLDAP", "Import Address Book from LDAP file");
            parent.AddParsedSubObject(hypImportLDAP);
            // The markup after the last link comes from the final resource slice rather than from
            // a constant.
            parent.AddParsedSubObject(CreateResourceBasedLiteralControl(806, 258, true));

            return form;
        }

        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            // Storing the body in the Body field gives page code access to it, as the other
            // helpers do for their controls.
            Body = body;
            body.ID = "Body";
            IParserAccessor parent = body;
            AddText(parent, "\r\n    ");
            parent.AddParsedSubObject(BuildForm());
            AddText(parent, "\r\n");
            return body;
        }

        private void BuildControlTree()
        {
            // Called before any control is created, so the culture is set before the tree is
            // built.
            InitializeCulture();
            IParserAccessor parent = this;
            AddText(parent, DocumentStart);
            parent.AddParsedSubObject(BuildHead());
            AddText(parent, "\r\n");
            parent.AddParsedSubObject(BuildBody());
            AddText(parent, "\r\n</html>\r\n");
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // The resource pointer has to be in place before BuildControlTree, because the
            // resource-based literals read from it while the tree is built.
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree();
            AddWrappedFileDependencies(fileDependencies);
            // Marks the request for validation, so form, query-string and cookie values are
            // checked for potentially dangerous input when the page reads them.
            Request.ValidateInput();
        }

        public override int GetTypeHashCode()
        {
            // Returns a fixed number for this page type; the page framework uses it when checking
            // that posted view state belongs to this page.
            return 1652371974;
        }

        public override void ProcessRequest(HttpContext context)
        {
            // Adds no behavior of its own; the base handler runs the page lifecycle, which
            // includes FrameworkInitialize.
            base.ProcessRequest(context);
        }
    }
}
