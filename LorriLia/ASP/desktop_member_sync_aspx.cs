/*
 * Builds the member sync page's control tree: a head, and a body holding a form with a script
 * manager, a menu user control, a table of three import items and a table with one export item.
 * The constructor sets the page's virtual path and, the first time it runs, wraps the page and
 * user-control files it depends on into a static object shared by every later instance.
 * FrameworkInitialize then builds the tree and attaches those dependencies. Each Build method
 * creates controls, keeps them in members of the same names and passes them to AddContent, whose
 * call order is the order in which they render.
 */
using System.Diagnostics;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;


namespace ASP
{
    public class desktop_member_sync_aspx : LorriLia.Desktop.Member.Sync, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Static, so the dependency list is wrapped once by the first instance and reused by every
        /// later one.
        /// </summary>
        private static bool initialized;
        private static object fileDependencies;

        [DebuggerNonUserCode]
        public desktop_member_sync_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Member/sync.aspx";
            if (!initialized)
            {
                string[] dependencies = new string[]
                {
                    "~/Desktop/Member/sync.aspx",
                    "~/general/ImportExportItem.ascx",
                    "~/desktop/member/Menus.ascx",
                    "~/UserControl/Framework/Buttonbar.ascx"
                };
                fileDependencies = GetWrappedFileDependencies(dependencies);
                initialized = true;
            }
        }

        /// <summary>
        /// Casts the request's application object to global_asax; the cast throws
        /// InvalidCastException if the application is of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)this.Context.ApplicationInstance;
            }
        }

        protected new System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return (System.Web.Profile.DefaultProfile)this.Context.Profile;
            }
        }

        /// <summary>
        /// With false, ASP.NET does not bind handlers such as Page_Load by their method names, so
        /// page events must be wired explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Order matters: the tree must exist before the dependencies are attached.
        /// </summary>
        [DebuggerNonUserCode]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree();
            AddWrappedFileDependencies(fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        [DebuggerNonUserCode]
        public override int GetTypeHashCode()
        {
            return 2027140157;
        }

        [DebuggerNonUserCode]
        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);
        }

        [DebuggerNonUserCode]
        private void BuildControlTree()
        {
            // Runs before any control is created, so content built afterwards sees the request
            // culture.
            InitializeCulture();
            // The head and body sit between literal doctype and closing html markup, in this exact
            // order.
            AddContent(this,
                "\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n",
                BuildHead(),
                "\r\n",
                BuildBody(),
                "\r\n</html>\r\n");
        }

        [DebuggerNonUserCode]
        private HtmlHead BuildHead()
        {
            HtmlHead pageHead = new HtmlHead("head");
            // The reference is stored in head before the ID is set, so the same head object is
            // both kept in the member and returned into the tree.
            head = pageHead;
            pageHead.ID = "head";
            AddContent(pageHead, new HtmlTitle());
            return pageHead;
        }

        [DebuggerNonUserCode]
        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            this.Body = body;
            body.ID = "Body";
            ((IAttributeAccessor)body).SetAttribute("onclick", "javascript:HideToolTip();");
            AddContent(body,
                "\r\n    ",
                BuildForm(),
                "\r\n");
            return body;
        }

        [DebuggerNonUserCode]
        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";

            OCScriptManager scriptManager = new OCScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";

            desktop_member_menus_ascx menu = new desktop_member_menus_ascx();
            menuup = menu;
            // Binds the user control to this page before its ID is set and before it joins the
            // form.
            menu.InitializeAsUserControl(Page);
            menu.ID = "menuup";

            AddContent(form,
                "\r\n    ",
                scriptManager,
                "\r\n    ",
                menu,
                "\r\n    ",
                BuildImportTable());

            // The export image is created only after the import table has been added, and the
            // second AddContent call appends it, so the export section renders below the import
            // table.
            Image exportImage = CreateImage("imgExport");
            imgExport = exportImage;

            AddContent(form,
                "\r\n        <table class=\"topgap leftgap\" style=\"width: 55%\">\r\n        \r\n        <tr>\r\n            <td colspan=\"3\" style=\"height:40px\">\r\n                &nbsp;\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td style=\"vertical-align: bottom; padding-left: 5px\" colspan=\"3\">\r\n               <h6>\r\n                ",
                exportImage);

            general_importexportitem_ascx exportItem = CreateImportExportItem("eiExport");
            eiExport = exportItem;

            // The export item goes in a cell with no colspan, between literal rows that each span
            // three columns.
            AddContent(form,
                "\r\n\t\t\t    Export users\r\n               </h6>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td colspan=\"3\" style=\"vertical-align: top;\">\r\n                <hr style=\"margin: 0 0 0 5px;\" />\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td colspan=\"3\" style=\"padding-left: 20px;\">\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td colspan=\"3\" style=\"height: 25px;\">\r\n                &nbsp;\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ",
                exportItem,
                "\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td colspan=\"3\">\r\n                &nbsp;\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");
            return form;
        }

        [DebuggerNonUserCode]
        private HtmlTable BuildImportTable()
        {
            HtmlTable table = new HtmlTable();
            tblImport = table;
            table.ID = "tblImport";
            ((IAttributeAccessor)table).SetAttribute("class", "topgap leftgap");
            ((IAttributeAccessor)table).SetAttribute("style", "width: 55%");

            Image importImage = CreateImage("imgImport");
            imgImport = importImage;
            // Each of the first four rows holds one cell spanning three columns; this one wraps
            // the import image and the Import Users heading in an h6.
            table.Rows.Add(CreateRow(CreateCell(3, "vertical-align: bottom; padding-left: 5px",
                "\r\n                <h6>\r\n                ",
                importImage,
                "\r\n                   Import Users\r\n                </h6>\r\n            ")));

            table.Rows.Add(CreateRow(CreateCell(3, "vertical-align: top;",
                "\r\n                <hr style=\"margin: 0 0 0 4px;\" />\r\n            ")));

            table.Rows.Add(CreateRow(CreateCell(3, "padding-left: 24px;",
                "\r\n            ")));

            table.Rows.Add(CreateRow(CreateCell(3, "height: 24px;",
                "\r\n                &nbsp;\r\n            ")));

            general_importexportitem_ascx csvItem = CreateImportExportItem("eiImportCsv");
            eiImportCsv = csvItem;
            // colSpan 0 leaves ColSpan unset, so this cell spans one column; the last row then
            // holds CSV (1), vCard (2) and LDAP (1), four columns in all.
            HtmlTableCell csvCell = CreateCell(0, null,
                "\r\n                ",
                csvItem,
                "\r\n            ");

            general_importexportitem_ascx vcardItem = CreateImportExportItem("eiImportVcard");
            eiImportVcard = vcardItem;
            HtmlTableCell vcardCell = CreateCell(2, null,
                "\r\n                ",
                vcardItem,
                "\r\n            ");

            general_importexportitem_ascx ldapItem = CreateImportExportItem("eiImportLDAP");
            eiImportLDAP = ldapItem;
            HtmlTableCell ldapCell = CreateCell(0, null,
                "\r\n                ",
                ldapItem,
                "\r\n            ");

            // Cells are passed in the order CSV, vCard, LDAP, which is their left-to-right order
            // in the row.
            table.Rows.Add(CreateRow(csvCell, vcardCell, ldapCell));
            return table;
        }

        [DebuggerNonUserCode]
        private Image CreateImage(string id)
        {
            Image image = new Image();
            // The theme skin is applied before the ID is assigned, so the skin sets the image's
            // appearance from the start.
            image.ApplyStyleSheetSkin(this);
            image.ID = id;
            return image;
        }

        [DebuggerNonUserCode]
        private general_importexportitem_ascx CreateImportExportItem(string id)
        {
            general_importexportitem_ascx item = new general_importexportitem_ascx();
            item.InitializeAsUserControl(Page);
            item.ID = id;
            return item;
        }

        private static HtmlTableRow CreateRow(params HtmlTableCell[] cells)
        {
            HtmlTableRow row = new HtmlTableRow();
            // Cells are appended in argument order; with no arguments the row is returned empty.
            foreach (HtmlTableCell cell in cells)
            {
                row.Cells.Add(cell);
            }
            return row;
        }

        private static HtmlTableCell CreateCell(int colSpan, string style, params object[] content)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            // Only a positive value sets ColSpan; zero or a negative value leaves the cell at its
            // default single column.
            if (colSpan > 0)
            {
                cell.ColSpan = colSpan;
            }
            // A null style adds no style attribute at all, rather than an empty one.
            if (style != null)
            {
                ((IAttributeAccessor)cell).SetAttribute("style", style);
            }
            AddContent(cell, content);
            return cell;
        }

        private static void AddContent(Control parent, params object[] parts)
        {
            // AddParsedSubObject appends each part as the next child, so parts render in the order
            // they are passed.
            IParserAccessor parser = parent;
            foreach (object part in parts)
            {
                string text = part as string;
                // Strings become LiteralControl instances; any other part, such as a control, is
                // added as it is.
                parser.AddParsedSubObject(text != null ? new LiteralControl(text) : part);
            }
        }
    }
}
