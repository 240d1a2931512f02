/*
 * Builds the control tree for a document attachment panel and writes a script block at render
 * time. The tree has a table with a heading row, a grid with one view link and one delete button
 * per attached document, and a row of three file-upload inputs. After the table come a window
 * manager holding one modal viewer window and a code block that renders the script.
 * FrameworkInitialize must set the string resource pointer before BuildControlTree runs, because
 * the first literal and the script text are read from that resource. Each builder stores its
 * control in an inherited member so the ExDocAttach code can reach it.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;

namespace ASP
{
    public class usercontrol_exdocattach_ascx : LorriLia.UserControl.ExDocAttach
    {
        private static bool initialized;
        private static object stringResource;

        public usercontrol_exdocattach_ascx()
        {
            // Gives the control its app-relative location, which ASP.NET uses to resolve relative
            // paths for this control.
            AppRelativeVirtualPath = "~/UserControl/ExDocAttach.ascx";
            if (!initialized)
            {
                initialized = true;
            }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Must come before BuildControlTree, since CreateResourceBasedLiteralControl and
            // WriteUTF8ResourceString read text from this resource by offset and length.
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree();
        }

        #region Control tree
        private void BuildControlTree()
        {
            // Children render in the order they are added here: resource text, table, window
            // manager, then script block.
            AddChild(this, CreateResourceBasedLiteralControl(686, 320, true));
            AddChild(this, BuildAttachmentTable());
            AddLiteral(this, "\r\n\r\n ");
            AddChild(this, BuildWindowManager());
            AddLiteral(this, "\r\n\r\n    ");
            AddChild(this, BuildCodeBlock());
            AddLiteral(this, "\r\n");
        }

        private HtmlTable BuildAttachmentTable()
        {
            HtmlTable table = new HtmlTable();
            // Stored in the inherited member before it is configured, so base-class code sees the
            // same instance that renders.
            tblDocAttach = table;
            table.ID = "tblDocAttach";
            table.Border = 0;
            table.CellSpacing = 1;
            // Row order is fixed: heading, grid, then upload inputs.
            table.Rows.Add(BuildLinksRow());
            table.Rows.Add(BuildGridRow());
            table.Rows.Add(BuildUploadRow());
            return table;
        }

        private HtmlTableRow BuildLinksRow()
        {
            HtmlTableRow row = new HtmlTableRow();
            trLinks = row;
            row.ID = "trLinks";

            HtmlTableCell cell = new HtmlTableCell("td");
            cell.VAlign = "Top";
            cell.NoWrap = true;
            // Spans both columns of the upload row below, so the heading lines up across the label
            // and input cells.
            cell.ColSpan = 2;
            AddLiteral(cell, "\r\n   <b>Attachments:</b>\r\n  ");
            row.Cells.Add(cell);

            return row;
        }

        private HtmlTableRow BuildGridRow()
        {
            HtmlTableRow row = new HtmlTableRow();
            trGrid = row;
            row.ID = "trGrid";

            HtmlTableCell cell = new HtmlTableCell("td");
            cell.ColSpan = 2;
            cell.Attributes["style"] = "padding-left: 10px";
            AddLiteral(cell, "\r\n   ");
            AddChild(cell, BuildAttachmentGrid());
            AddLiteral(cell, "\r\n  ");
            row.Cells.Add(cell);

            return row;
        }

        private OCGrid BuildAttachmentGrid()
        {
            OCGrid grid = new OCGrid();
            grdAttachment = grid;
            // The stylesheet skin is applied first, so the explicit values set after it take
            // precedence over skin values.
            grid.ApplyStyleSheetSkin(Page);
            grid.ID = "grdAttachment";
            grid.ShowHeader = false;
            grid.Width = new Unit(490d, UnitType.Pixel);
            grid.CellPadding = 2;

            Telerik.Web.UI.GridTableView tableView = grid.MasterTableView;
            // Shows "None" in place of the grid rows when no attachments are bound.
            tableView.NoMasterRecordsText = "None";
            tableView.NoDetailRecordsText = "None";

            Telerik.Web.UI.GridTemplateColumn documentColumn = new Telerik.Web.UI.GridTemplateColumn();
            // The builder calls BuildDocumentTemplate once per grid row to fill that row's cell.
            documentColumn.ItemTemplate = new CompiledBindableTemplateBuilder(BuildDocumentTemplate, null);
            tableView.Columns.Add(documentColumn);

            Telerik.Web.UI.GridTemplateColumn deleteColumn = new Telerik.Web.UI.GridTemplateColumn();
            deleteColumn.ItemTemplate = new CompiledBindableTemplateBuilder(BuildDeleteTemplate, null);
            // ShowHeader is false, so this header text is not displayed.
            deleteColumn.HeaderText = "Delete";
            deleteColumn.HeaderStyle.HorizontalAlign = HorizontalAlign.Center;
            deleteColumn.HeaderStyle.Width = new Unit(40d, UnitType.Pixel);
            tableView.Columns.Add(deleteColumn);

            return grid;
        }

        private void BuildDocumentTemplate(Control container)
        {
            AddLiteral(container, "\r\n       ");

            LinkButton documentLinkButton = new LinkButton();
            // Binds Eval in the DataBinding handler to this control's current data item.
            documentLinkButton.TemplateControl = this;
            documentLinkButton.ApplyStyleSheetSkin(Page);
            documentLinkButton.ID = "lbDoc";
            // Runs when the grid binds each row, after the link button is in its container.
            documentLinkButton.DataBinding += new EventHandler(__DataBinding__control11);
            AddChild(container, documentLinkButton);

            AddLiteral(container, "\r\n       ");
        }

        public void __DataBinding__control11(object sender, EventArgs e)
        {
            LinkButton documentLinkButton = (LinkButton)sender;
            // Returns the script's result, so a false return suppresses the postback. For
            // documentId 42 and documentName a"b, this gives: return ShowImageWindow(42, "a\"b" );
            // The encoding keeps quotes in the name from breaking the string literal.
            documentLinkButton.OnClientClick = "return ShowImageWindow(" + Eval("documentId") + ", \"" + HttpUtility.JavaScriptStringEncode(Convert.ToString(Eval("documentName"))) + "\" );";
        }

        private void BuildDeleteTemplate(Control container)
        {
            AddLiteral(container, "\r\n       ");

            ImageButton deleteButton = new ImageButton();
            deleteButton.TemplateControl = this;
            deleteButton.ApplyStyleSheetSkin(Page);
            deleteButton.ID = "ibDelete";
            // Added with only its ID and skin, so its behaviour comes from whatever handles
            // ibDelete elsewhere.
            AddChild(container, deleteButton);

            AddLiteral(container, "\r\n      ");
        }

        private HtmlTableRow BuildUploadRow()
        {
            HtmlTableRow row = new HtmlTableRow();
            trUplaod = row;
            row.ID = "trUplaod";

            HtmlTableCell labelCell = new HtmlTableCell("td");
            // The label and upload cells get IDs and inherited members so their visibility can be
            // changed separately from the row.
            tblDocAttachRow2Col1 = labelCell;
            labelCell.ID = "tblDocAttachRow2Col1";
            labelCell.VAlign = "Top";
            labelCell.NoWrap = true;
            AddLiteral(labelCell, "\r\n   Add Attachments:\r\n  ");
            row.Cells.Add(labelCell);

            HtmlTableCell uploadCell = new HtmlTableCell("td");
            tblDocAttachRow2Col2 = uploadCell;
            uploadCell.ID = "tblDocAttachRow2Col2";
            AddLiteral(uploadCell, "\r\n   File 1:&nbsp;");
            // The three inputs are also kept in inherited members so the posted files can be read
            // from each one.
            FileUpload1 = CreateFileUpload("FileUpload1");
            AddChild(uploadCell, FileUpload1);
            AddLiteral(uploadCell, "\r\n   <br />\r\n   File 2:&nbsp;");
            FileUpload2 = CreateFileUpload("FileUpload2");
            AddChild(uploadCell, FileUpload2);
            AddLiteral(uploadCell, "\r\n   <br />\r\n   File 3:&nbsp;");
            FileUpload3 = CreateFileUpload("FileUpload3");
            AddChild(uploadCell, FileUpload3);
            AddLiteral(uploadCell, "\r\n  ");
            row.Cells.Add(uploadCell);

            return row;
        }

        /// <summary>
        /// Applies the skin before setting the ID and width, so the 338px width overrides any skin
        /// width.
        /// </summary>
        private FileUpload CreateFileUpload(string id)
        {
            FileUpload upload = new FileUpload();
            upload.ApplyStyleSheetSkin(Page);
            upload.ID = id;
            upload.Width = new Unit(338d, UnitType.Pixel);
            return upload;
        }

        private OCWindowManager BuildWindowManager()
        {
            OCWindowManager manager = new OCWindowManager();
            radWindowManager = manager;
            manager.ApplyStyleSheetSkin(Page);
            manager.ID = "radWindowManager";
            manager.EnableShadow = true;
            // The only window the manager holds, and the one the script opens by the name
            // "radWindow".
            manager.Windows.Add(BuildViewWindow());
            return manager;
        }

        private OCWindow BuildViewWindow()
        {
            OCWindow window = new OCWindow();
            radWindow = window;
            window.ApplyStyleSheetSkin(Page);
            window.ID = "radWindow";
            // Hides the window content until the page inside has loaded.
            window.ShowContentDuringLoad = false;
            window.Width = new Unit(753d, UnitType.Pixel);
            window.Height = new Unit(500d, UnitType.Pixel);
            window.Left = new Unit(10d, UnitType.Pixel);
            window.Top = new Unit(10d, UnitType.Pixel);
            window.Title = "View Document";
            window.Modal = true;
            window.KeepInScreenBounds = true;
            // Limits the window to close, move and reload, so users cannot resize, minimize or
            // maximize it.
            window.Behaviors = Telerik.Web.UI.WindowBehaviors.Close | Telerik.Web.UI.WindowBehaviors.Move | Telerik.Web.UI.WindowBehaviors.Reload;
            // Names a client-side function that is called each time a page loads in the window.
            window.OnClientPageLoad = "OnClientPageLoad";
            window.VisibleStatusbar = false;
            return window;
        }

        private Telerik.Web.UI.RadCodeBlock BuildCodeBlock()
        {
            Telerik.Web.UI.RadCodeBlock codeBlock = new Telerik.Web.UI.RadCodeBlock();
            RadCodeBlock1 = codeBlock;
            codeBlock.ID = "RadCodeBlock1";
            // Makes the code block render through RenderCodeBlock, so documentLink is written at
            // render time rather than when the tree is built.
            codeBlock.SetRenderMethodDelegate(RenderCodeBlock);
            return codeBlock;
        }

        private void RenderCodeBlock(HtmlTextWriter writer, Control container)
        {
            // Writes the script in three parts: text from the resource, the documentLink value,
            // then a literal that appends id and opens the URL in "radWindow". The literal also
            // sets that window's title to "View Document: " plus the name. The window name must
            // match the ID given in BuildViewWindow.
            WriteUTF8ResourceString(writer, 0, 686, true);
            writer.Write(documentLink);
            writer.Write("\" + id, \"radWindow\", null)\r\n            oWindow.set_title(\"View Document: \" + name);\r\n        }\r\n    </script>\r\n    ");
        }
        #endregion

        #region Helpers
        /// <summary>
        /// AddParsedSubObject appends the child in call order, which is the order in which the
        /// controls render.
        /// </summary>
        private static void AddLiteral(Control parent, string text)
        {
            ((IParserAccessor)parent).AddParsedSubObject(new LiteralControl(text));
        }

        private static void AddChild(Control parent, Control child)
        {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }
        #endregion
    }
}
