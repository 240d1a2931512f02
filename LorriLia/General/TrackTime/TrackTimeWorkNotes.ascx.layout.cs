/*
 * Builds the work-notes user control's control tree by hand and writes it out with a small client
 * script and style block. FrameworkInitialize adds two roots: a div holding a table with a heading
 * row (title and two links) and a notes row (a repeater, an empty-notes literal and
 * show-all/show-less buttons), plus a modal RadWindow. Each repeater item is built by
 * BuildNoteItem, and its opening markup is set during data binding so that odd rows get an
 * alternate class. Render writes a script that finds the window by its ClientID, sets its URL and
 * shows it.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace LorriLia.General.TrackTime
{
    /// <summary>
    /// The markup half of the partial class: it builds the control tree; the fields and the
    /// behaviour are in the code behind (LorriLia/General/TrackTime/TrackTimeWorkNotes.ascx.cs).
    /// </summary>
    public partial class TrackTimeWorkNotes : System.Web.UI.UserControl
    {

        /// <summary>
        /// Returning false turns off automatic wiring of methods such as Page_Load by name, so any
        /// lifecycle handler must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Runs while the control is being constructed, before Init. The builders assign the
        /// control fields here, so they are set for every later stage, including Render.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            Controls.Add(BuildWorkNotesDiv());
            Controls.Add(BuildTrackTimeWindow());
        }

        protected override void Render(HtmlTextWriter writer)
        {
            // The window's ClientID is spliced into the script at render time. $find resolves the
            // client component only when the function is called, so it does not matter that the
            // window markup comes after the script.
            writer.Write(@"
<script>
    function displayTrackTimePopUp(url, height, width, title) {
        var oWnd = $find('");
            writer.Write(radTrackTime.ClientID);
            writer.Write(@"');
        oWnd.setUrl(url);
        oWnd.show();
    }
</script>
<style>
    .removeTextDecoration {
        text-decoration: none;
    }
</style>
");
            // Render writes these two controls itself and does not call base.Render, so a control
            // added to Controls later would not appear in the output.
            divWorkNotes.RenderControl(writer);
            writer.Write("\r\n\r\n");
            radTrackTime.RenderControl(writer);
            writer.Write("\r\n");
        }

        /// <summary>
        /// The leading and trailing literals only supply whitespace around the table. The returned
        /// div is the same object stored in divWorkNotes, which Render writes.
        /// </summary>
        private HtmlGenericControl BuildWorkNotesDiv()
        {
            divWorkNotes = new HtmlGenericControl("div");
            divWorkNotes.ID = "divWorkNotes";
            divWorkNotes.Attributes["class"] = "m-t-8";

            tblWorkNotes = new HtmlTable();
            tblWorkNotes.ID = "tblWorkNotes";
            tblWorkNotes.Attributes["class"] = "w-100";

            HtmlTableRow headingRow = new HtmlTableRow();
            headingRow.Attributes["class"] = "alternate_row";
            headingRow.Cells.Add(BuildHeadingCell());
            tblWorkNotes.Rows.Add(headingRow);

            HtmlTableRow notesRow = new HtmlTableRow();
            notesRow.Cells.Add(BuildNotesCell());
            tblWorkNotes.Rows.Add(notesRow);

            divWorkNotes.Controls.Add(new LiteralControl("\r\n    "));
            divWorkNotes.Controls.Add(tblWorkNotes);
            divWorkNotes.Controls.Add(new LiteralControl("\r\n"));
            return divWorkNotes;
        }

        /// <summary>
        /// The HTML fragments open and close divs across separate LiteralControls, so the tags
        /// balance only when all pieces are added in this exact order.
        /// </summary>
        private HtmlTableCell BuildHeadingCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["class"] = "p-8";

            locheading = new Localize();
            locheading.ID = "locheading";
            locheading.Text = "\r\n                        Work Notes\r\n                        ";

            hypAdd = new HyperLink();
            // The page's stylesheet-theme skin is applied before the properties below are set, so
            // these explicit values override the skin.
            hypAdd.ApplyStyleSheetSkin(Page);
            hypAdd.ID = "hypAdd";
            hypAdd.CssClass = "p-l-8 p-r-8";
            // HyperLink writes Text as inner HTML, so the icon tag becomes markup rather than
            // visible text.
            hypAdd.Text = "  \r\n                        <i class=\"icon-oc-add\"></i> Add Spent\r\n                    ";

            hypEstimate = new HyperLink();
            hypEstimate.ApplyStyleSheetSkin(Page);
            hypEstimate.ID = "hypEstimate";
            hypEstimate.CssClass = "p-l-8 p-r-8";
            hypEstimate.Text = "    \r\n                        <i class=\"icon-oc-add\"></i> New Estimate\r\n                    ";

            cell.Controls.Add(new LiteralControl(@"
                <div class=""f-left m-b-16 fw-medium"">
                    <span class=""o-80"">
                        "));
            cell.Controls.Add(locheading);
            cell.Controls.Add(new LiteralControl(@"
                    </span>
                </div>
                <div class=""f-right d-flex"">
                    "));
            cell.Controls.Add(hypAdd);
            cell.Controls.Add(new LiteralControl("\r\n                    "));
            cell.Controls.Add(hypEstimate);
            cell.Controls.Add(new LiteralControl(@"
                </div>
                <div class=""f-right"">
                </div>
                <div class=""clear""></div>
            "));
            return cell;
        }

        /// <summary>
        /// Holds the repeated notes, a hidden empty-state literal and the two toggle buttons inside
        /// one small-font div below the repeater.
        /// </summary>
        private HtmlTableCell BuildNotesCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");

            rptWorkNotes = new Repeater();
            // Each CompiledTemplateBuilder wraps a build method. The repeater calls that method
            // once for the header, once for the footer and once for each data item, passing the
            // new container.
            rptWorkNotes.HeaderTemplate = new CompiledTemplateBuilder(AddTemplateSpacing);
            rptWorkNotes.ItemTemplate = new CompiledTemplateBuilder(BuildNoteItem);
            rptWorkNotes.FooterTemplate = new CompiledTemplateBuilder(AddTemplateSpacing);
            rptWorkNotes.ID = "rptWorkNotes";

            litEmptyNotes = new Literal();
            litEmptyNotes.ID = "litEmptyNotes";
            litEmptyNotes.Text = "-No work notes-";
            // Starts hidden, so the empty-notes text appears only if it is made visible later.
            litEmptyNotes.Visible = false;

            lnkShowAll = new LinkButton();
            lnkShowAll.ApplyStyleSheetSkin(Page);
            lnkShowAll.ID = "lnkShowAll";
            lnkShowAll.Text = "Show All Notes";

            lnkShowLess = new LinkButton();
            lnkShowLess.ApplyStyleSheetSkin(Page);
            lnkShowLess.ID = "lnkShowLess";
            lnkShowLess.Text = "Show Less Notes";

            cell.Controls.Add(new LiteralControl(@"
                <div class=""clear""></div>
                <div class=""m-t-4"">
                    "));
            cell.Controls.Add(rptWorkNotes);
            cell.Controls.Add(new LiteralControl(@"
                    <div class=""f-small m-8"">
                        "));
            cell.Controls.Add(litEmptyNotes);
            cell.Controls.Add(new LiteralControl("\r\n                        "));
            cell.Controls.Add(lnkShowAll);
            cell.Controls.Add(new LiteralControl("\r\n                        "));
            cell.Controls.Add(lnkShowLess);
            cell.Controls.Add(new LiteralControl(@"
                    </div>
                </div>
            "));
            return cell;
        }

        /// <summary>
        /// Header and footer templates add only indentation whitespace.
        /// </summary>
        private void AddTemplateSpacing(System.Web.UI.Control container)
        {
            container.Controls.Add(new LiteralControl("\r\n                        "));
        }

        /// <summary>
        /// Each RepeaterItem is a naming container, so the fixed IDs below repeat safely across
        /// items. The two opening divs come from noteStart at bind time, and the final literal
        /// closes them, so an item rendered without data binding has unbalanced markup.
        /// </summary>
        private void BuildNoteItem(System.Web.UI.Control container)
        {
            LiteralControl noteStart = new LiteralControl();
            noteStart.DataBinding += NoteStart_DataBinding;

            Literal litWorkIcon = new Literal();
            // Marks this user control as the template owner of the created control, as the page
            // parser does for controls declared in templates.
            litWorkIcon.TemplateControl = this;
            litWorkIcon.ID = "litWorkIcon";

            Literal litType = new Literal();
            litType.TemplateControl = this;
            litType.ID = "litType";

            HyperLink hypEdit = new HyperLink();
            hypEdit.TemplateControl = this;
            hypEdit.ApplyStyleSheetSkin(Page);
            hypEdit.ID = "hypEdit";
            hypEdit.CssClass = "removeTextDecoration d-inline-block";
            hypEdit.Text = "\r\n                                                <i class=\"icon-oc-edit HyperLinkIcon\"></i>\r\n                                        ";

            container.Controls.Add(noteStart);
            container.Controls.Add(litWorkIcon);
            container.Controls.Add(new LiteralControl("\r\n                                    "));
            container.Controls.Add(CreateItemLabel("lblNotes"));
            container.Controls.Add(new LiteralControl(@"
                                </div>
                                <div class=""m-t-4 f-smaller nowrap"">
                                    <div class=""d-flex"">
                                        <div>
                                            "));
            container.Controls.Add(CreateItemLabel("lbldur"));
            container.Controls.Add(new LiteralControl(@"
                                        </div>
                                        <div class=""ocPrimary r-4 p-r-2 p-b-4 p-l-4"" style=""margin-left: auto"">
                                            "));
            container.Controls.Add(litType);
            container.Controls.Add(new LiteralControl(@"
                                        </div>
                                        "));
            container.Controls.Add(hypEdit);
            container.Controls.Add(new LiteralControl(@"
                                    </div>
                                    <div>
                                        for:
                                            "));
            container.Controls.Add(CreateItemLabel("lbluser"));
            container.Controls.Add(new LiteralControl(@"
                                    </div>
                                </div>
                            </div>
                        "));
        }

        /// <summary>
        /// Shared setup for the three per-item labels; the caller controls where each one is placed
        /// in the item.
        /// </summary>
        private Label CreateItemLabel(string id)
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(Page);
            label.ID = id;
            return label;
        }

        /// <summary>
        /// Raised only when the item is data-bound. BindingContainer is the RepeaterItem, so
        /// ItemIndex picks the stripe: index 3 gives 3 % 2 = 1 and the class "alternate-row", while
        /// index 0 or 2 adds no class, leaving a trailing space after "p-2".
        /// </summary>
        private void NoteStart_DataBinding(object sender, EventArgs e)
        {
            LiteralControl noteStart = (LiteralControl)sender;
            RepeaterItem item = (RepeaterItem)noteStart.BindingContainer;
            string rowClass = item.ItemIndex % 2 == 0 ? "" : "alternate-row";
            noteStart.Text = "\r\n                            <div class=\"m-4 p-2 " + rowClass + "\">\r\n                                <div>\r\n                                    ";
        }

        /// <summary>
        /// The window allows only close and move, is fixed at 700 by 510 pixels, blocks the page
        /// while open and hides its status bar. No URL is set here; displayTrackTimePopUp supplies
        /// one just before showing it.
        /// </summary>
        private RadWindow BuildTrackTimeWindow()
        {
            radTrackTime = new RadWindow();
            radTrackTime.ApplyStyleSheetSkin(Page);
            radTrackTime.ID = "radTrackTime";
            radTrackTime.Behaviors = WindowBehaviors.Close | WindowBehaviors.Move;
            radTrackTime.Width = Unit.Pixel(700);
            radTrackTime.Height = Unit.Pixel(510);
            radTrackTime.Modal = true;
            radTrackTime.VisibleStatusbar = false;
            return radTrackTime;
        }
    }
}
