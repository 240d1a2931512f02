/*
 * Builds the import and export page's control tree in code rather than from markup.
 * FrameworkInitialize writes the doctype and html tag, then adds the head and the body, and the
 * body holds the form. The form holds, in order, the script manager, the button bar user control,
 * the import section, the export section and the sync panel. Fixed HTML goes in as LiteralControls
 * interleaved with server controls, so the order of calls is the render order. Many HTML constants
 * close one table cell and open the next, so they must stay balanced across calls. The inherited
 * fields assigned here are filled in later by ImportExport.OnInit.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;

namespace ASP
{
	/// <summary>
	/// Layout of the import and export page.
	/// </summary>
	public class crm_importexport_aspx : LorriLia.CRM.ImportExport, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Closes the 24px icon cell and opens the bold, bottom-aligned title cell of the same row.
		/// </summary>
		private const string TitleCellHtml =
			"\r\n</td>\r\n<td class=\"clear-l1 bold\" style=\"vertical-align: bottom; padding-left: 5px\">\r\n";

		/// <summary>
		/// Ends the title row, adds a row whose second cell holds a horizontal rule, and leaves a
		/// new row open at its second cell for the section description.
		/// </summary>
		private const string RuleHtml =
			"\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n</td>\r\n<td style=\"vertical-align: top;\">\r\n<hr style=\"margin: 0 0 0 5px;\" />\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n</td>\r\n<td>\r\n";

		/// <summary>
		/// Ends the description row and opens a nested table whose first cell holds a bullet image;
		/// each entry is a bullet cell and a link cell.
		/// </summary>
		private const string ListStartHtml =
			"\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n</td>\r\n<td>\r\n<table>\r\n<tr>\r\n<td>\r\n";

		private const string CellBreakHtml = "\r\n</td>\r\n<td>\r\n";

		private const string RowEndHtml = "\r\n</td>\r\n</tr>\r\n";

		/// <summary>
		/// Adds a blank two-column row between sections, then opens the 24px icon cell of the next
		/// section's title row.
		/// </summary>
		private const string SpacerRowHtml =
			"\r\n<tr>\r\n<td colspan=\"2\">\r\n&nbsp;\r\n</td>\r\n</tr>\r\n<tr>\r\n<td width=\"24px\">\r\n";

		protected HtmlHead head;
		protected OCScriptManager ScriptManager1;
		protected HtmlForm ocform;

		public crm_importexport_aspx()
		{
			AppRelativeVirtualPath = "~/CRM/ImportExport.aspx";
		}

		/// <summary>
		/// Returning false turns off automatic wiring of handlers found by name, such as Page_Load,
		/// so handlers must be hooked up explicitly.
		/// </summary>
		protected override bool SupportAutoEvents
		{
			get { return false; }
		}

		protected override void FrameworkInitialize()
		{
			base.FrameworkInitialize();
			// Culture is set before the tree is built, so later resource lookups use the request's
			// culture.
			InitializeCulture();

			IParserAccessor page = this;
			AddHtml(page, "\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\n");
			page.AddParsedSubObject(BuildHead());
			AddHtml(page, "\n");
			page.AddParsedSubObject(BuildBody());
			AddHtml(page, "\n</html>\n\r\n");
		}

		private HtmlHead BuildHead()
		{
			head = new HtmlHead("head");
			head.ID = "head";
			((IParserAccessor)head).AddParsedSubObject(new HtmlTitle());
			return head;
		}

		private HtmlGenericControl BuildBody()
		{
			HtmlGenericControl body = new HtmlGenericControl("body");
			Body = body;
			body.ID = "Body";

			IParserAccessor parser = body;
			AddHtml(parser, "\n");
			parser.AddParsedSubObject(BuildForm());
			AddHtml(parser, "\n");
			return body;
		}

		private HtmlForm BuildForm()
		{
			ocform = new HtmlForm();
			ocform.ID = "ocform";
			IParserAccessor form = ocform;

			AddHtml(form, "\n");
			ScriptManager1 = new OCScriptManager();
			ScriptManager1.ID = "ScriptManager1";
			form.AddParsedSubObject(ScriptManager1);

			AddHtml(form, "\n\r\n<table style=\"width: 100%\" cellspacing=\"0\" cellpadding=\"0\" border=\"0\">\r\n<tr>\r\n<td class=\"buttonbar\">\r\n");
			menuup = new crm_buttonbarctrl_ascx();
			// The user control sets up its own child tree before it joins the form.
			menuup.InitializeAsUserControl(Page);
			menuup.ID = "menuup";
			form.AddParsedSubObject(menuup);

			// Import section
			AddHtml(form, "\r\n</td>\r\n</tr>\r\n</table>\r\n<table class=\"topgap leftgap\" style=\"width: 90%\">\r\n<tr>\r\n<td style=\"width: 24px;\">\r\n");
			imgImport = CreateImage("imgImport", null);
			form.AddParsedSubObject(imgImport);
			AddHtml(form, TitleCellHtml);
			importTitle = CreateLiteral("importTitle", null);
			form.AddParsedSubObject(importTitle);
			AddHtml(form, RuleHtml);
			importDescription = CreateLiteral("importDescription", null);
			form.AddParsedSubObject(importDescription);
			AddHtml(form, ListStartHtml);
			img2 = CreateImage("img2", "t_bullet");
			form.AddParsedSubObject(img2);
			AddHtml(form, CellBreakHtml);
			hypImportCsv = CreateHyperLink("hypImportCsv");
			form.AddParsedSubObject(hypImportCsv);
			AddHtml(form, RowEndHtml);

			trImportXml = CreateHiddenRow("trImportXml");
			Image4 = CreateImage("Image4", "t_bullet");
			trImportXml.Cells.Add(CreateCell(Image4));
			hypImportXml = CreateHyperLink("hypImportXml");
			trImportXml.Cells.Add(CreateCell(hypImportXml));
			form.AddParsedSubObject(trImportXml);

			// Export section
			AddHtml(form, "\r\n</table>\r\n</td>\r\n</tr>\r\n" + SpacerRowHtml);
			imgExport = CreateImage("imgExport", null);
			form.AddParsedSubObject(imgExport);
			AddHtml(form, TitleCellHtml);
			exportTitle = CreateLiteral("exportTitle", null);
			form.AddParsedSubObject(exportTitle);
			AddHtml(form, RuleHtml);
			exportDescription = CreateLiteral("exportDescription", null);
			form.AddParsedSubObject(exportDescription);
			AddHtml(form, ListStartHtml);
			Image1 = CreateImage("Image1", "t_bullet");
			form.AddParsedSubObject(Image1);
			AddHtml(form, CellBreakHtml);
			hypExportCsv = CreateHyperLink("hypExportCsv");
			// HyperLink has no CommandName property, so this is written out only as a plain HTML
			// attribute on the anchor.
			hypExportCsv.Attributes["CommandName"] = "ExportCsv";
			form.AddParsedSubObject(hypExportCsv);
			// Ends the first export entry and opens the next row of the nested table for the
			// filtered export entry.
			AddHtml(form, RowEndHtml + "<tr>\r\n<td>\r\n");
			Image3 = CreateImage("Image3", "t_bullet");
			form.AddParsedSubObject(Image3);
			AddHtml(form, CellBreakHtml);
			hypExportFilteredCsv = CreateHyperLink("hypExportFilteredCsv");
			form.AddParsedSubObject(hypExportFilteredCsv);
			AddHtml(form, RowEndHtml);

			// Starts hidden, and a hidden row renders no markup at all, but its cells and link
			// button are still built so code-behind can reach them.
			trExportXml = CreateHiddenRow("trExportXml");
			Image2 = CreateImage("Image2", "t_bullet");
			trExportXml.Cells.Add(CreateCell(Image2));
			lbExportXml = new LinkButton();
			lbExportXml.ApplyStyleSheetSkin(this);
			lbExportXml.ID = "lbExportXml";
			lbExportXml.CommandName = "ExportXml";
			// Left empty here; OnInit sets the text only on the advanced export path.
			lbExportXml.Text = "";
			trExportXml.Cells.Add(CreateCell(lbExportXml));
			form.AddParsedSubObject(trExportXml);

			AddHtml(form, "\r\n</table>\r\n</td>\r\n</tr>\r\n");
			form.AddParsedSubObject(BuildSyncPanel());
			AddHtml(form, "\r\n</table>\r\n");
			return ocform;
		}

		private Panel BuildSyncPanel()
		{
			tblSync = new Panel();
			tblSync.ApplyStyleSheetSkin(this);
			tblSync.ID = "tblSync";
			IParserAccessor panel = tblSync;

			AddHtml(panel, SpacerRowHtml);
			imgSync = CreateImage("imgSync", null);
			panel.AddParsedSubObject(imgSync);
			AddHtml(panel, TitleCellHtml);
			// This default text stays unless OnInit replaces it.
			lit21 = CreateLiteral("lit21", " Synchronize Contacts with Microsoft Outlook &reg; ");
			panel.AddParsedSubObject(lit21);
			AddHtml(panel, RuleHtml);
			lit33 = CreateLiteral("lit33", "Synchronize Contacts and all associated appointments,\r\n\ttasks and notes in LorriLia");
			panel.AddParsedSubObject(lit33);
			AddHtml(panel, ListStartHtml);
			Image5 = CreateImage("Image5", "t_bullet");
			panel.AddParsedSubObject(Image5);
			AddHtml(panel, CellBreakHtml);

			// Not kept in a field, so code-behind cannot reach or change this link.
			HyperLink download = new HyperLink();
			download.ApplyStyleSheetSkin(this);
			download.Text = "Download the Microsoft Outlook Connector for LorriLia";
			download.NavigateUrl = "http://www.vendor.example/web/connectors/outlook.html";
			download.Target = "_blank";
			panel.AddParsedSubObject(download);

			AddHtml(panel, RowEndHtml + "</table>\r\n</td>\r\n</tr>\r\n");
			return tblSync;
		}

		private Image CreateImage(string id, string skinId)
		{
			Image image = new Image();
			// SkinID has to be set before ApplyStyleSheetSkin, because the skin to apply is chosen
			// by SkinID at that call; a null skinId applies the default skin.
			if (skinId != null)
			{
				image.SkinID = skinId;
			}
			image.ApplyStyleSheetSkin(this);
			image.ID = id;
			return image;
		}

		private HyperLink CreateHyperLink(string id)
		{
			HyperLink link = new HyperLink();
			link.ApplyStyleSheetSkin(this);
			link.ID = id;
			return link;
		}

		private static Literal CreateLiteral(string id, string text)
		{
			Literal literal = new Literal();
			literal.ID = id;
			// A null text leaves the Literal empty, for OnInit to fill.
			if (text != null)
			{
				literal.Text = text;
			}
			return literal;
		}

		private static HtmlTableRow CreateHiddenRow(string id)
		{
			HtmlTableRow row = new HtmlTableRow();
			row.ID = id;
			row.Visible = false;
			return row;
		}

		private static HtmlTableCell CreateCell(Control content)
		{
			// The whitespace literals before and after the content only indent the rendered
			// markup.
			HtmlTableCell cell = new HtmlTableCell("td");
			IParserAccessor parser = cell;
			AddHtml(parser, "\r\n\t\t\t\t\t\t\t");
			parser.AddParsedSubObject(content);
			AddHtml(parser, "\r\n\t\t\t\t\t\t");
			return cell;
		}

		private static void AddHtml(IParserAccessor parent, string html)
		{
			parent.AddParsedSubObject(new LiteralControl(html));
		}
	}
}
