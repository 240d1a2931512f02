/*
 * Builds the document storage summary box as a table. It has a heading label, a row of column
 * titles, and two data rows, each showing a name plus available, permitted and used space with a
 * percentage. FrameworkInitialize runs the base setup and then BuildControlTree. BuildControlTree
 * feeds literal HTML strings and server controls to AddContent in document order, so each string
 * fragment must open or close tags around the controls that follow it. The label and cell builders
 * store each control in a member of the class, so the controls can be reached after the tree is
 * built.
 */
#pragma warning disable 1591

namespace ASP {
    using System.Drawing;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    ///diskSpaceBox 的控件声明。
    ///LorriLia.Desktop.DocMgmt.diskSpaceBox
    ///旧控件描述: /Desktop/DocMgmt/diskSpaceBox.ascx
    /// </summary>
    /// <remarks>
    /// 此类是 LorriLia.Desktop.DocMgmt.diskSpaceBox，旧控件描述:”/Desktop/DocMgmt/diskSpaceBox.ascx”的生成的继承类声明.
    /// </remarks>
    public class diskSpaceBox : global::LorriLia.Desktop.DocMgmt.diskSpaceBox {
        /// <summary>
        /// Heading label, created in BuildControlTree with the text "Document Storage Space".
        /// </summary>
        protected Label labStorageDetail;

        [System.Diagnostics.DebuggerNonUserCode]
        public diskSpaceBox() {
            // Ties this control to its markup path relative to the application root.
            base.AppRelativeVirtualPath = "~/Desktop/DocMgmt/diskSpaceBox.ascx";
        }

        /// <summary>
        ///Profile 属性。
        /// </summary>
        protected new global::System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast throws InvalidCastException if the context profile is not a
                // DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected override bool SupportAutoEvents {
            get {
                // Returning false stops the base control from wiring handlers such as Page_Load by
                // their method names.
                return false;
            }
        }

        /// <summary>
        ///ApplicationInstance 属性。
        /// </summary>
        protected new global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// The skin is applied before the class and text, so a non-null cssClass or text overrides
        /// the skin's values. A null argument leaves the skin or default value in place.
        /// </summary>
        private Label BuildLabel(string id, string cssClass, string text) {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this.Page);
            if (cssClass != null) {
                label.CssClass = cssClass;
            }
            label.ID = id;
            if (text != null) {
                label.Text = text;
            }
            return label;
        }

        private Label BuildPercentageLabel(string id) {
            // The class and settings match the other data labels, with bold red text added on top.
            Label label = BuildLabel(id, "light1-m1", null);
            label.Font.Bold = true;
            label.ForeColor = Color.Red;
            return label;
        }

        private static void AddContent(Control parent, params object[] content) {
            IParserAccessor parser = parent;
            // Items are added in argument order. A string becomes a LiteralControl, and any other
            // object is added unchanged.
            foreach (object item in content) {
                string text = item as string;
                parser.AddParsedSubObject(text != null ? new LiteralControl(text) : item);
            }
        }

        /// <summary>
        /// Every cell is a non-wrapping td. The class attribute is always set, but the ID is set
        /// only when one is given.
        /// </summary>
        private static HtmlTableCell BuildCell(string id, string cssClass, params object[] content) {
            HtmlTableCell cell = new HtmlTableCell("td");
            if (id != null) {
                cell.ID = id;
            }
            ((IAttributeAccessor)cell).SetAttribute("class", cssClass);
            cell.NoWrap = true;
            AddContent(cell, content);
            return cell;
        }

        private HtmlTableCell BuildTitleCell() {
            labType = BuildLabel("labType", "gray11", "Type");
            // The whitespace strings around the label reproduce the markup layout in the rendered
            // HTML.
            tabTitle = BuildCell("tabTitle", "gray11", "\r\n\t\t\t", labType, "\r\n\t\t");
            return tabTitle;
        }

        private HtmlTableRow BuildGroupRow() {
            labGroupName = BuildLabel("labGroupName", null, null);
            ((IAttributeAccessor)labGroupName).SetAttribute("class", "light1-m1");
            tabGrp = BuildCell("tabGrp", "light1-m1", "\r\n\t\t\t", labGroupName, "\r\n\t\t");

            labGAvailableSpace = BuildLabel("labGAvailableSpace", "light1-m1", null);
            HtmlTableCell availableCell = BuildCell(null, "light1-m1", "\r\n\t\t\t", labGAvailableSpace, "\r\n\t\t");

            labGPermittedSpace = BuildLabel("labGPermittedSpace", "light1-m1", null);
            HtmlTableCell permittedCell = BuildCell(null, "light1-m1", "\r\n\t\t\t", labGPermittedSpace, "\r\n\t\t");

            labGUsedSpace = BuildLabel("labGUsedSpace", "light1-m1", null);
            labGPercentage = BuildPercentageLabel("labGPercentage");
            // Renders the used value, then the percentage in parentheses, for example "120 MB
            // (60%)".
            HtmlTableCell usedCell = BuildCell(null, "light1-m1", "\r\n\t\t\t", labGUsedSpace, "\r\n\t\t\t(", labGPercentage, ")\r\n\t\t");

            // Cells are added in the same order as the header columns: Type, Available, Maximum,
            // Used.
            grpRow = new HtmlTableRow();
            grpRow.ID = "grpRow";
            grpRow.Cells.Add(tabGrp);
            grpRow.Cells.Add(availableCell);
            grpRow.Cells.Add(permittedCell);
            grpRow.Cells.Add(usedCell);
            return grpRow;
        }

        private HtmlTableRow BuildPrivateRow() {
            labPrivateName = BuildLabel("labPrivateName", "light1-m1", null);
            tabPrv = BuildCell("tabPrv", "light1-m1", "\r\n\t\t\t", labPrivateName, "\r\n\t\t");

            labPAvailableSpace = BuildLabel("labPAvailableSpace", "light1-m1", null);
            HtmlTableCell availableCell = BuildCell(null, "light1-m1", "\r\n\t\t\t", labPAvailableSpace, "\r\n\t\t");

            labPPermittedSpace = BuildLabel("labPPermittedSpace", "light1-m1", null);
            HtmlTableCell permittedCell = BuildCell(null, "light1-m1", "\r\n\t\t\t", labPPermittedSpace, "\r\n\t\t");

            labPUsedSpace = BuildLabel("labPUsedSpace", "light1-m1", null);
            labPPercentage = BuildPercentageLabel("labPPercentage");
            HtmlTableCell usedCell = BuildCell(null, "light1-m1", "\r\n\t\t\t", labPUsedSpace, "\r\n\t\t\t(", labPPercentage, ")\r\n\t\t");

            prvRow = new HtmlTableRow();
            prvRow.ID = "prvRow";
            prvRow.Cells.Add(tabPrv);
            prvRow.Cells.Add(availableCell);
            prvRow.Cells.Add(permittedCell);
            prvRow.Cells.Add(usedCell);
            return prvRow;
        }

        private void BuildControlTree(diskSpaceBox control) {
            // View state is disabled for the whole box and its children.
            control.EnableViewState = false;

            labStorageDetail = BuildLabel("labStorageDetail", "theme1-m1", "Document Storage Space");
            AddContent(control,
                "\r\n<table class=\"boxBorder\">\r\n\t<tr>\r\n\t\t<td colspan=\"3\" class=\"theme1-m1\">\r\n\t\t\t",
                labStorageDetail,
                "\r\n\t\t</td>\r\n\t</tr>\r\n\t<tr>\r\n\t\t");

            // The previous literal left a tr open, so the title cell becomes the row's first
            // column.
            AddContent(control, BuildTitleCell());

            labAvailable = BuildLabel("labAvailable", "gray11", "Available");
            // This literal closes the Available cell and opens the Maximum cell, so labMaximum,
            // added next, lands inside it.
            AddContent(control,
                "\r\n\t\t<td class=\"gray11\" nowrap=\"nowrap\"  >\r\n\t\t\t",
                labAvailable,
                "\r\n\t\t</td>\r\n\t\t<td class=\"gray11\" nowrap=\"nowrap\" >\r\n\t\t\t");

            labMaximum = BuildLabel("labMaximum", "gray11", "Maximum");
            AddContent(control,
                labMaximum,
                "\r\n\t\t</td>\r\n\t\t<td class=\"gray11\" nowrap=\"nowrap\" >\r\n\t\t\t");

            labUsed = BuildLabel("labUsed", "gray11", "Used");
            // This closes the last header cell and the header row, so the data rows that follow
            // start as new rows.
            AddContent(control,
                labUsed,
                "\r\n\t\t</td>\r\n\t</tr>\r\n\t");

            AddContent(control, BuildGroupRow(), "\r\n\t");
            // The trailing literal closes the table opened in the first fragment.
            AddContent(control, BuildPrivateRow(), "\r\n</table>\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void FrameworkInitialize() {
            // The base initialization runs before the child controls are built.
            base.FrameworkInitialize();
            BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
