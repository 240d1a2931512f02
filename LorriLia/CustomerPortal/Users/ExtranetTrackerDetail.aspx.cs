/*
 * Builds the page's control tree in code instead of from parsed markup. FrameworkInitialize runs
 * the base setup and then BuildPage, which nests head, body, form, a layout table and its content
 * cell by adding literal HTML and server controls in document order. Builder methods store the
 * controls they create in fields such as litOutput, rptAttachment, lblNoAttachment and
 * trEmailOption, and the error div and email row start hidden. Repeater items are created by
 * BuildAttachmentItem and drawn by RenderAttachmentItem, which wraps each item's link in a small
 * icon table.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Component.Web.UI;

namespace LorriLia.CustomerPortal.Users
{
    public partial class ExtranetTrackerDetail : LorriLia.Extranet.Users.ExtranetTrackerDetail
    {
        protected HtmlHead Head1;

        /// <summary>
        /// Returning false turns off ASP.NET's automatic wiring of handlers by name, such as
        /// Page_Load, so handlers must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        /// <summary>
        /// The base setup runs first, and the whole tree exists once this returns, before the
        /// page's Init stage.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildPage();
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        /// <summary>
        /// Goes through AddParsedSubObject, the same entry point the page parser uses, so each
        /// parent control decides how it accepts the child.
        /// </summary>
        private static void AddChild(System.Web.UI.Control parent, System.Web.UI.Control child)
        {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }

        private static void AddText(System.Web.UI.Control parent, string text)
        {
            AddChild(parent, new LiteralControl(text));
        }

        private void BuildPage()
        {
            // Culture setup runs before any control is created or given text.
            InitializeCulture();
            // Output order follows the order of these calls, so the literals must stay between the
            // head and body additions to produce well-formed HTML.
            AddText(this, "\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            AddChild(this, BuildHead());
            AddText(this, "\r\n");
            AddChild(this, BuildBody());
            AddText(this, "\r\n</html>\r\n");
        }

        private HtmlHead BuildHead()
        {
            loc21 = new Localize();
            loc21.ID = "loc21";
            loc21.Text = "The Knowledge Base";

            HtmlTitle title = new HtmlTitle();
            AddChild(title, loc21);

            // Head1 is kept in a field so page code can reach the head, for example to add styles
            // or change the title.
            Head1 = new HtmlHead("head");
            Head1.ID = "Head1";
            AddChild(Head1, title);
            return Head1;
        }

        private HtmlGenericControl BuildBody()
        {
            Body = new HtmlGenericControl("body");
            Body.ID = "Body";
            AddText(Body, "\r\n\r\n ");
            AddChild(Body, BuildForm());
            AddText(Body, "\r\n");
            return Body;
        }

        private HtmlForm BuildForm()
        {
            ScriptManager1 = new OCScriptManager();
            ((System.Web.UI.Control)ScriptManager1).ID = "ScriptManager1";

            errorMsg = new HtmlGenericControl("div");
            errorMsg.ID = "errorMsg";
            errorMsg.Visible = false;
            errorMsg.Attributes["style"] = "font-size:1.2em;margin: 8px 4px 4px 8px;";

            // The script manager is added as the form's first child because it must sit inside a
            // server form and come before the controls that rely on it.
            form1 = new HtmlForm();
            form1.ID = "form1";
            AddText(form1, "\r\n\t");
            AddChild(form1, ScriptManager1);
            AddText(form1, "\r\n\r\n ");
            AddChild(form1, errorMsg);
            AddText(form1, "\r\n\t");
            AddChild(form1, BuildContentTable());
            AddText(form1, "\r\n ");
            return form1;
        }

        private HtmlTable BuildContentTable()
        {
            HtmlTableCell spacerCell = new HtmlTableCell("td");
            AddText(spacerCell, "&nbsp;");

            HtmlTableRow row = new HtmlTableRow();
            row.Cells.Add(spacerCell);
            row.Cells.Add(BuildContentCell());

            tblContent = new HtmlTable();
            tblContent.ID = "tblContent";
            tblContent.Attributes["style"] = "width: 100%";
            tblContent.Border = 0;
            tblContent.CellSpacing = 0;
            tblContent.CellPadding = 0;
            tblContent.Rows.Add(row);
            return tblContent;
        }

        private HtmlTableCell BuildContentCell()
        {
            litOutput = new Literal();
            litOutput.ID = "litOutput";

            loc22 = new Localize();
            loc22.ID = "loc22";
            loc22.Text = "Attachments:";

            rptAttachment = new Repeater();
            // The repeater calls BuildAttachmentItem once for each data item, handing it that
            // item's container.
            rptAttachment.ItemTemplate = new CompiledTemplateBuilder(BuildAttachmentItem);
            rptAttachment.ID = "rptAttachment";

            lblNoAttachment = new Label();
            // The page's stylesheet skin is applied before the properties are set, so the ID and
            // text assigned below take precedence over the skin.
            lblNoAttachment.ApplyStyleSheetSkin(this);
            lblNoAttachment.ID = "lblNoAttachment";
            lblNoAttachment.Text = "No Attachments";

            HtmlTableCell cell = new HtmlTableCell("td");
            AddText(cell, "\r\n\t\t <table border=\"0\" cellspacing=\"2\" cellpadding=\"2\" style=\"width: 100%\">\r\n\t\t\t<tr>\r\n\t\t\t <td>\r\n\t\t\t\t&nbsp;</td>\r\n\t\t\t</tr>\r\n\t\t\t<tr>\r\n\t\t\t <td valign=\"top\" align=\"left\" >\r\n\t\t\t\t");
            AddChild(cell, litOutput);
            AddText(cell, "\r\n\t\t\t </td>\r\n\t\t\t</tr>\r\n\t\t\t<tr>\r\n\t\t\t <td>\r\n\t\t\t\t<b>");
            AddChild(cell, loc22);
            AddText(cell, "</b></td>\r\n\t\t\t</tr>\r\n\t\t\t<tr>\r\n\t\t\t <td valign=\"middle\">\r\n\t\t\t\t&nbsp;&nbsp;&nbsp;&nbsp;\r\n\t\t\t\t");
            AddChild(cell, rptAttachment);
            AddText(cell, "\r\n\t\t\t\t");
            AddChild(cell, lblNoAttachment);
            AddText(cell, "\r\n\t\t\t </td>\r\n\t\t\t</tr>\r\n\t\t\t<tr>\r\n\t\t\t <td>\r\n\t\t\t\t<br />\r\n\t\t\t\t<br />\r\n\t\t\t\t<br />\r\n\t\t\t </td>\r\n\t\t\t</tr>\r\n\t\t\t");
            AddChild(cell, BuildEmailOptionRow());
            AddText(cell, "\r\n\t\t </table>\r\n\t\t");
            return cell;
        }

        private HtmlTableRow BuildEmailOptionRow()
        {
            loc24 = new Localize();
            loc24.ID = "loc24";
            loc24.Text = "Email this case to:";

            HtmlTableCell cell = new HtmlTableCell("td");
            AddText(cell, "\r\n\t\t\t\t<b>");
            AddChild(cell, loc24);
            // The email box is plain HTML rather than a server control, so its value is only
            // available from the posted form under the name txtEmail. The Send link calls the
            // client function getLocation.
            AddText(cell, "</b>\r\n\t\t\t\t<input type=\"text\" name=\"txtEmail\" size=\"40\" />\r\n\t\t\t\t<a href=\"javascript:{getLocation();}\"><b>Send</b></a>\r\n\t\t\t ");

            trEmailOption = new HtmlTableRow();
            trEmailOption.ID = "trEmailOption";
            // While Visible is false, the row and everything in it is left out of the output.
            trEmailOption.Visible = false;
            trEmailOption.Cells.Add(cell);
            return trEmailOption;
        }

        private void BuildAttachmentItem(System.Web.UI.Control container)
        {
            LinkButton lnk = new LinkButton();
            // Sets the page as the link's template control, so paths and events resolve against
            // this page.
            lnk.TemplateControl = this;
            lnk.ApplyStyleSheetSkin(this);
            // The "Attach" command bubbles up to the repeater's ItemCommand event when the link is
            // clicked.
            lnk.CommandName = "Attach";
            lnk.ID = "lnk";
            lnk.Attributes["title"] = "click to download";

            AddChild(container, lnk);
            // The delegate replaces the container's default child rendering, so the link appears
            // only where RenderAttachmentItem writes it.
            container.SetRenderMethodDelegate(RenderAttachmentItem);
        }

        private void RenderAttachmentItem(HtmlTextWriter writer, System.Web.UI.Control container)
        {
            writer.Write("\r\n\t\t\t\t  <table><tr>\r\n\t\t\t\t   <td>\r\n                       <img border=\"0\" alt=\"attachment\" title=\"attachment\" src=\"");
            writer.Write(AttachmentGifUrl);
            writer.Write("\" />\r\n\t\t\t\t   </td>\r\n\t\t\t\t\t <td>");
            // Controls[0] is the link, since BuildAttachmentItem adds it as the container's only
            // child.
            container.Controls[0].RenderControl(writer);
            writer.Write("</td>\r\n\t\t\t\t\t</tr></table>\r\n\t\t\t\t ");
        }
    }
}
