/*
 * Builds the control's content in code: a two-row table with a localizable prompt in the top cell
 * and a single-select, fifteen-row list box in the bottom cell.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace LorriLia.Extranet.Admin.Control
{
	public partial class CRMAdminItemDetails : UserControl
	{
		protected Localize loc21;
		protected ListBox lstReports;

		protected override void FrameworkInitialize()
		{
			base.FrameworkInitialize();
			BuildControlTree();
		}

		private void BuildControlTree()
		{
			// Pieces render in the order they are added, so each HTML fragment closes what the
			// previous one opened.
			Controls.Add(new LiteralControl("\r\n<table cellSpacing=\"2\" cellPadding=\"2\" style=\"width:100%\" border=\"0\">\r\n\t<tr>\r\n\t\t<td class=\"theme1-m1\">\r\n\t\t"));

			loc21 = new Localize();
			loc21.ID = "loc21";
			loc21.Text = "Please select a report.";
			Controls.Add(loc21);

			Controls.Add(new LiteralControl("\r\n\t\t</td>\r\n\t</tr>\r\n\t<tr>\r\n\t\t<td class=\"light-s1\">\r\n\t\t\t"));

			lstReports = new ListBox();
			// The skin is applied first so the settings below override it.
			lstReports.ApplyStyleSheetSkin(Page);
			lstReports.ID = "lstReports";
			lstReports.Rows = 15;
			lstReports.SelectionMode = ListSelectionMode.Single;
			Controls.Add(lstReports);

			Controls.Add(new LiteralControl("\r\n\t\t</td>\r\n\t</tr>\r\n</table>"));
		}
	}
}
