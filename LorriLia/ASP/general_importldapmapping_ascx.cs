/*
 * Builds an LDAP-to-database property mapping form entirely in code, and assigns the tblMain,
 * lblMessage, rptMappingList and loc1 to loc7 fields as it goes. FrameworkInitialize creates one
 * table with four single-cell rows: a message label, intro text, a mapping grid and footnotes. The
 * grid's body comes from a repeater whose template builds, for each bound item, a dropdown, a
 * label and two hidden text boxes. Static helpers create localized text, cells and rows.
 * AddChildren turns strings into literal controls and appends every argument to its parent in the
 * order given.
 */
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public class general_importldapmapping_ascx : LorriLia.General.ImportLDAPMapping
    {
        public general_importldapmapping_ascx()
        {
            // Relative URLs and local resources for this control resolve against this app-relative
            // path.
            AppRelativeVirtualPath = "~/general/importLDAPMapping.ascx";
        }

        protected DefaultProfile Profile { get { return (DefaultProfile)Context.Profile; } }
        /// <summary>
        /// With false, handlers such as Page_Load are not hooked up automatically by their method
        /// names.
        /// </summary>
        protected override bool SupportAutoEvents { get { return false; } }
        protected global_asax ApplicationInstance { get { return (global_asax)Context.ApplicationInstance; } }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // The trailing line break is added as a literal after the table, so it renders after
            // the closing table tag.
            AddChildren(this, BuildMainTable(), "\r\n");
        }

        private HtmlTable BuildMainTable()
        {
            HtmlTable table = new HtmlTable();
            tblMain = table;
            table.Attributes["style"] = "width:100%";
            table.CellSpacing = 0;
            table.CellPadding = 2;
            table.Border = 0;
            table.ID = "tblMain";
            // Rows are added in display order, so inserting a new row means placing it between
            // these calls.
            table.Rows.Add(CreateRow(BuildMessageCell()));
            table.Rows.Add(CreateRow(BuildIntroCell()));
            table.Rows.Add(CreateRow(BuildMappingCell()));
            table.Rows.Add(CreateRow(BuildNotesCell()));
            return table;
        }

        private HtmlTableCell BuildMessageCell()
        {
            HtmlTableCell cell = CreateCell("clear-m1");
            Label label = new Label();
            lblMessage = label;
            label.ApplyStyleSheetSkin(Page);
            label.ID = "lblMessage";
            AddChildren(cell, "\r\n\t\t\t", label, "\r\n\t\t");
            return cell;
        }

        private HtmlTableCell BuildIntroCell()
        {
            HtmlTableCell cell = CreateCell("clear-s1");
            // The literal text is the default that Localize renders, and the ID is what ties it to
            // a localized resource.
            loc1 = CreateLocalize("loc1", "Use the dropdowns to select the property from LDAP server that most closely matches the label next to the dropdown. This will ensure that the data from the LDAP server is imported correctly into the LorriLia database.");
            AddChildren(cell, "\r\n\t\t", loc1, "\r\n\t\t<br />\r\n\t\t");
            return cell;
        }

        private HtmlTableCell BuildMappingCell()
        {
            HtmlTableCell cell = CreateCell(null);
            loc2 = CreateLocalize("loc2", "From");
            loc3 = CreateLocalize("loc3", "To");
            loc4 = CreateLocalize("loc4", "LDAP Property Name");
            loc5 = CreateLocalize("loc5", "LorriLia Database");

            Repeater repeater = new Repeater();
            rptMappingList = repeater;
            // The repeater calls BuildMappingItem once per data item with a new container, so each
            // item gets its own set of the four controls.
            repeater.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildMappingItem));
            repeater.ID = "rptMappingList";

            // The repeater sits between raw table markup literals, so each item's row lands inside
            // this inner table after the two header rows.
            AddChildren(cell,
                "\r\n\t\t\t<table border=\"0\" cellpadding=\"2\" cellspacing=\"2\">\r\n\t\t\t\t<tr>\r\n\t\t\t\t\t<td class=\"gray11\">",
                loc2,
                ":</td>\r\n\t\t\t\t\t<td class=\"gray11\">",
                loc3,
                ":</td>\r\n\t\t\t\t</tr>\r\n\t\t\t\t<tr>\r\n\t\t\t\t\t<td class=\"theme1-m1\">\r\n\t\t\t\t\t\t",
                loc4,
                "\r\n\t\t\t\t\t\t&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\r\n\t\t\t\t\t</td>\r\n\t\t\t\t\t<td class=\"theme1-m1\">\r\n\t\t\t\t\t\t",
                loc5,
                " \r\n\t\t\t\t\t\t&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\r\n\t\t\t\t\t</td>\r\n\t\t\t\t</tr>\r\n\t\t\t\t",
                repeater,
                "\r\n\t\t\t</table>\r\n\t\t");
            return cell;
        }

        private void BuildMappingItem(Control container)
        {
            DropDownList ddlLDAPName = new DropDownList();
            // Each template control is tied to this user control rather than to the repeater item
            // that will contain it.
            ddlLDAPName.TemplateControl = this;
            ddlLDAPName.ApplyStyleSheetSkin(Page);
            ddlLDAPName.ID = "ddlLDAPName";
            ddlLDAPName.CssClass = "clear-m1";

            Label lblOCName = new Label();
            lblOCName.TemplateControl = this;
            lblOCName.ApplyStyleSheetSkin(Page);
            lblOCName.ID = "lblOCName";

            TextBox txtOCName = new TextBox();
            txtOCName.TemplateControl = this;
            txtOCName.ApplyStyleSheetSkin(Page);
            txtOCName.ID = "txtOCName";
            // A TextBox with Visible set to false renders no markup, but it stays in the item's
            // control tree and can still be found by its ID.
            txtOCName.Visible = false;
            txtOCName.CssClass = "clear-m1";

            TextBox txtRequired = new TextBox();
            txtRequired.TemplateControl = this;
            txtRequired.ApplyStyleSheetSkin(Page);
            txtRequired.ID = "txtRequired";
            txtRequired.Visible = false;
            txtRequired.CssClass = "clear-m1";

            AddChildren(container,
                "\r\n\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"light1-m1\">\r\n\t\t\t\t\t\t\t\t",
                ddlLDAPName,
                "\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td class=\"light1-m1\">\r\n\t\t\t\t\t\t\t\t",
                lblOCName,
                "\r\n\t\t\t\t\t\t\t\t",
                txtOCName,
                "\r\n\t\t\t\t\t\t\t\t",
                txtRequired,
                "\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t");
        }

        private HtmlTableCell BuildNotesCell()
        {
            HtmlTableCell cell = CreateCell("clear-s1");
            loc6 = CreateLocalize("loc6", "Only mapped properties will be imported.");
            loc7 = CreateLocalize("loc7", "Bold property names are required.");
            // The asterisks are plain literals placed before each note, so the markers sit outside
            // the localized text.
            AddChildren(cell, "\r\n\t\t\t* ", loc6, " \r\n\t\t\t<br />\r\n\t\t\t** ", loc7, "\r\n\t\t");
            return cell;
        }

        private static Localize CreateLocalize(string id, string text)
        {
            Localize localize = new Localize();
            localize.ID = id;
            localize.Text = text;
            return localize;
        }

        private static HtmlTableCell CreateCell(string cssClass)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            // A null class leaves the attribute off entirely, which the mapping cell relies on.
            if (cssClass != null)
                cell.Attributes["class"] = cssClass;
            return cell;
        }

        private static HtmlTableRow CreateRow(HtmlTableCell cell)
        {
            HtmlTableRow row = new HtmlTableRow();
            row.Cells.Add(cell);
            return row;
        }

        private static void AddChildren(Control parent, params object[] children)
        {
            // Control implements IParserAccessor, so any parent converts to it directly and
            // accepts parsed children one at a time.
            IParserAccessor accessor = parent;
            foreach (object child in children)
            {
                string text = child as string;
                // Strings become LiteralControls and every other argument is added as it is, so
                // argument order is render order. For example, AddChildren(cell, "* ", loc6)
                // renders the asterisk and then the note.
                accessor.AddParsedSubObject(text != null ? new LiteralControl(text) : child);
            }
        }
    }
}
