/*
 * Builds this user control's child controls in code, in the order they render: a menu panel with a
 * "Case Listing" link, a hidden notification control, an empty literal for the input form, a
 * document attach control, and a one-row table holding Save and Cancel buttons. Each builder
 * creates its control, stores it in the matching member so the rest of the class can reach it,
 * sets its ID and adds its children. FrameworkInitialize drives the whole build once per instance.
 */
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using ASP;
using LorriLia.Component.Web.UI;

namespace LorriLia.Extranet.Users.Control
{
	public partial class EnterCase
	{
		private static bool resourceLoaded;
		private static object stringResource;

		public EnterCase()
		{
			AppRelativeVirtualPath = "~/Extranet/Users/Control/EnterCase.ascx";
			if (!resourceLoaded)
			{
				resourceLoaded = true;
			}
		}

		protected global_asax ApplicationInstance {
			get { return (global_asax) Context.ApplicationInstance; }
		}

		protected DefaultProfile Profile {
			get { return (DefaultProfile) Context.Profile; }
		}

		/// <summary>
		/// Returning false turns off automatic wiring of Page_Load-style methods, so handlers have
		/// to be attached explicitly.
		/// </summary>
		protected override bool SupportAutoEvents {
			get { return false; }
		}

		protected override void FrameworkInitialize()
		{
			base.FrameworkInitialize();
			// The string resource pointer has to be set before the tree is built, because the menu
			// panel's first literal is read from that resource.
			SetStringResourcePointer(stringResource, 0);
			// Literal controls with whitespace sit between the built controls so the rendered
			// markup keeps its spacing.
			BuildControlTree();
		}

		private void BuildControlTree()
		{
			IParserAccessor parser = this;
			parser.AddParsedSubObject(BuildMenuPanel());
			parser.AddParsedSubObject(new LiteralControl("\r\n\r\n "));
			parser.AddParsedSubObject(BuildNotifyMessage());
			parser.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
			parser.AddParsedSubObject(BuildInputForm());
			parser.AddParsedSubObject(new LiteralControl("\r\n"));
			parser.AddParsedSubObject(BuildDocumentAttach());
			parser.AddParsedSubObject(new LiteralControl("\r\n"));
			parser.AddParsedSubObject(BuildButtonTable());
			parser.AddParsedSubObject(new LiteralControl("\r\n"));
		}

		private Panel BuildMenuPanel()
		{
			Panel panel = new Panel();
			pnlMenu = panel;
			panel.ApplyStyleSheetSkin(Page);
			panel.ID = "pnlMenu";

			IParserAccessor parser = panel;
			// Reads 348 characters of ASCII text from offset 0 of the string resource; this is the
			// markup that opens the menu layout.
			parser.AddParsedSubObject(CreateResourceBasedLiteralControl(0, 348, true));
			parser.AddParsedSubObject(BuildCaseListLink());
			// Closes the div, cell, row and table opened by the resource-based text, so any change
			// to one side has to be matched on the other.
			parser.AddParsedSubObject(new LiteralControl("\r\n\t \r\n\t\t</div>\r\n\t </td>\r\n\t <td class=\"exMnuOut\" style=\"width: 100%\">\r\n\t\t&nbsp;</td>\r\n\t</tr>\r\n </table>\r\n"));
			return panel;
		}

		private LinkButton BuildCaseListLink()
		{
			LinkButton link = new LinkButton();
			lnkCaseList = link;
			link.ApplyStyleSheetSkin(Page);
			link.ID = "lnkCaseList";
			((IAttributeAccessor) link).SetAttribute("style", "text-decoration: none; color: rgb(0, 0, 0);");
			((IParserAccessor) link).AddParsedSubObject(new LiteralControl("<b>Case Listing</b>"));
			return link;
		}

		private usercontrol_notify_ascx BuildNotifyMessage()
		{
			usercontrol_notify_ascx notify = new usercontrol_notify_ascx();
			ecNotifyMsg = notify;
			notify.InitializeAsUserControl(Page);
			notify.ID = "ecNotifyMsg";
			// Starts hidden; nothing shows until other code sets it visible.
			notify.Visible = false;
			return notify;
		}

		private Literal BuildInputForm()
		{
			Literal literal = new Literal();
			// Has no text here; whatever Text it is given later is rendered between the
			// notification and the attach control.
			inputForm = literal;
			literal.ID = "inputForm";
			return literal;
		}

		private usercontrol_exdocattach_ascx BuildDocumentAttach()
		{
			usercontrol_exdocattach_ascx attach = new usercontrol_exdocattach_ascx();
			docatch1 = attach;
			attach.InitializeAsUserControl(Page);
			// The control ID is "docatch" while the member is docatch1, so FindControl lookups
			// need "docatch".
			attach.ID = "docatch";
			return attach;
		}

		private HtmlTable BuildButtonTable()
		{
			HtmlTable table = new HtmlTable();
			tblButton = table;
			table.ID = "tblButton";
			((IAttributeAccessor) table).SetAttribute("style", "width: 100%;");
			table.CellSpacing = 0;
			table.CellPadding = 2;
			// The single row holds three cells, left to right: Save, Cancel and a spacer.
			table.Rows.Add(BuildButtonRow());
			return table;
		}

		private HtmlTableRow BuildButtonRow()
		{
			HtmlTableRow row = new HtmlTableRow();
			row.Cells.Add(BuildSaveCell());
			row.Cells.Add(BuildCancelCell());
			row.Cells.Add(BuildSpacerCell());
			return row;
		}

		private HtmlTableCell BuildSaveCell()
		{
			HtmlTableCell cell = new HtmlTableCell("td");
			tdSave = cell;
			cell.ID = "tdSave";

			IParserAccessor parser = cell;
			parser.AddParsedSubObject(new LiteralControl("\r\n\t "));
			parser.AddParsedSubObject(BuildSubmitButton());
			parser.AddParsedSubObject(new LiteralControl("\r\n\t"));
			return cell;
		}

		private OcSmallButton BuildSubmitButton()
		{
			OcSmallButton button = new OcSmallButton();
			btnSubmit = button;
			button.ApplyStyleSheetSkin(Page);
			button.ID = "btnSubmit";
			// View state is off because these settings are rebuilt on every request anyway.
			button.EnableViewState = false;
			button.Icon.PrimaryIconUrl = "~/images/icons/Small/Save.gif";
			button.Text = "Save";
			return button;
		}

		private HtmlTableCell BuildCancelCell()
		{
			HtmlTableCell cell = new HtmlTableCell("td");

			IParserAccessor parser = cell;
			parser.AddParsedSubObject(new LiteralControl("\r\n\t "));
			parser.AddParsedSubObject(BuildCancelButton());
			parser.AddParsedSubObject(new LiteralControl("\r\n\t"));
			return cell;
		}

		private OcSmallButton BuildCancelButton()
		{
			OcSmallButton button = new OcSmallButton();
			btnCancel = button;
			button.ApplyStyleSheetSkin(Page);
			button.ID = "btnCancel";
			// View state is off for the same reason as Save.
			button.EnableViewState = false;
			button.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
			button.Text = "Cancel";
			return button;
		}

		private HtmlTableCell BuildSpacerCell()
		{
			HtmlTableCell cell = new HtmlTableCell("td");
			((IAttributeAccessor) cell).SetAttribute("style", "width:95%");
			((IParserAccessor) cell).AddParsedSubObject(new LiteralControl("&nbsp;"));
			return cell;
		}
	}
}
