using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;

namespace ASP
{
    /// <summary>
    /// The invoice panel of the compiled new invoice page, which no part holds: the other parts of
    /// the class build each of its fields and rows, and this part puts them in the panel in the
    /// order of the code-behind's fields (customer, template, number, dates, terms, currency,
    /// discount, description, status, items, the recurring options with the payment details,
    /// notes, memo and the buttons), with the rows and buttons no other part builds.
    /// </summary>
    public partial class invoice_newinvoice_aspx
    {
        private Panel __BuildControlpnlInvoice()
        {
            Panel panel = new Panel();
            pnlInvoice = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlInvoice";
            IParserAccessor parser = panel;
            AddLiteral(parser, "\r\n                <tr>\r\n                    <td colspan=\"4\">");
            parser.AddParsedSubObject(__BuildControlnotifyMsg());
            AddLiteral(parser, "</td>\r\n                </tr>\r\n                <tr>\r\n                    <td class=\"required\">");
            parser.AddParsedSubObject(__BuildControllitAccount());
            parser.AddParsedSubObject(__BuildControlinfoImg());
            parser.AddParsedSubObject(__BuildControlttInfo());
            AddLiteral(parser, "</td>\r\n                    <td>");
            parser.AddParsedSubObject(__BuildControlcmbCustomer());
            AddLiteral(parser, "</td>\r\n                    <td>");
            parser.AddParsedSubObject(__BuildControllitTemplate());
            AddLiteral(parser, "</td>\r\n                    <td>");
            parser.AddParsedSubObject(__BuildControlcmbTemplate());
            parser.AddParsedSubObject(__BuildControlinfoImg3());
            parser.AddParsedSubObject(__BuildControlttImgPreview());
            AddLiteral(parser, "</td>\r\n                </tr>\r\n                <tr>\r\n                    <td class=\"required\">");
            parser.AddParsedSubObject(__BuildControllitNumber());
            AddLiteral(parser, "</td>\r\n                    <td>");
            parser.AddParsedSubObject(__BuildControltbINumber());
            AddLiteral(parser, "</td>\r\n                    <td class=\"required\">");
            parser.AddParsedSubObject(__BuildControllitDate());
            AddLiteral(parser, "</td>\r\n                    <td>");
            parser.AddParsedSubObject(__BuildControldpIDate());
            AddLiteral(parser, "</td>\r\n                </tr>\r\n                <tr>\r\n                    <td>");
            parser.AddParsedSubObject(__BuildControllitPONumber());
            AddLiteral(parser, "</td>\r\n                    <td>");
            parser.AddParsedSubObject(__BuildControltbPOnumber());
            AddLiteral(parser, "</td>\r\n                    <td>");
            parser.AddParsedSubObject(__BuildControllitTerms());
            AddLiteral(parser, "</td>\r\n                    <td>");
            parser.AddParsedSubObject(__BuildControlddlTerms());
            AddLiteral(parser, "</td>\r\n                </tr>\r\n                <tr>\r\n                    <td>");
            parser.AddParsedSubObject(__BuildControllitCurrency());
            AddLiteral(parser, "</td>\r\n                    <td>");
            parser.AddParsedSubObject(__BuildControlddlCurrency());
            AddLiteral(parser, "</td>\r\n                    <td>");
            parser.AddParsedSubObject(__BuildControllitDiscount());
            AddLiteral(parser, "</td>\r\n                    <td>");
            parser.AddParsedSubObject(__BuildControlntbDiscount());
            AddLiteral(parser, "</td>\r\n                </tr>\r\n                <tr>\r\n                    <td>");
            parser.AddParsedSubObject(__BuildControllitDesc());
            AddLiteral(parser, "</td>\r\n                    <td colspan=\"3\">");
            parser.AddParsedSubObject(__BuildControltxtDescription());
            AddLiteral(parser, "</td>\r\n                </tr>\r\n                ");
            parser.AddParsedSubObject(__BuildControlStatusRow());
            AddLiteral(parser, "\r\n                <tr>\r\n                    <td colspan=\"4\">");
            parser.AddParsedSubObject(__BuildControlRadGrid1());
            AddLiteral(parser, "</td>\r\n                </tr>\r\n                ");
            parser.AddParsedSubObject(__BuildControltrRecurring());
            AddLiteral(parser, "\r\n                <tr>\r\n                    <td colspan=\"4\">");
            parser.AddParsedSubObject(__BuildControlpnlRecurrence());
            AddLiteral(parser, "</td>\r\n                </tr>\r\n                <tr>\r\n                    <td>");
            parser.AddParsedSubObject(__BuildControllbl101());
            AddLiteral(parser, "</td>\r\n                    <td colspan=\"3\">");
            parser.AddParsedSubObject(__BuildControltxtInvoiceNotes());
            AddLiteral(parser, "</td>\r\n                </tr>\r\n                <tr>\r\n                    <td>");
            parser.AddParsedSubObject(__BuildControlLabel1());
            AddLiteral(parser, "</td>\r\n                    <td colspan=\"3\">");
            parser.AddParsedSubObject(__BuildControltxtInternalMemo());
            AddLiteral(parser, "</td>\r\n                </tr>\r\n                <tr>\r\n                    ");
            parser.AddParsedSubObject(__BuildControlInvoiceButtonsRow());
            AddLiteral(parser, "\r\n                </tr>\r\n            ");
            return panel;
        }

        /// <summary>
        /// The row that chooses between a single and a recurring invoice; the code-behind hides it
        /// when no gateway takes recurring payments.
        /// </summary>
        private HtmlTableRow __BuildControltrRecurring()
        {
            HtmlTableRow row = new HtmlTableRow();
            trRecurring = row;
            row.ID = "trRecurring";
            HtmlTableCell label = new HtmlTableCell("td");
            IParserAccessor parser = label;
            parser.AddParsedSubObject(__BuildControlloc13());
            parser.AddParsedSubObject(__BuildControlinfoImg1());
            parser.AddParsedSubObject(__BuildControlOCToolTip1());
            row.Cells.Add(label);
            HtmlTableCell choice = new HtmlTableCell("td");
            choice.ColSpan = 3;
            parser = choice;
            parser.AddParsedSubObject(__BuildControlhdnRecurrenceExists());
            parser.AddParsedSubObject(__BuildControlrbNonRecurring());
            parser.AddParsedSubObject(__BuildControlrbRecurring());
            row.Cells.Add(choice);
            return row;
        }

        /// <summary>
        /// The recurring options, the automatic payment's provider and the buyer's payment details
        /// and address, which the recurring choice shows.
        /// </summary>
        private Panel __BuildControlpnlRecurrence()
        {
            Panel panel = new Panel();
            pnlRecurrence = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlRecurrence";
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControlpnlRecurring());
            AddLiteral(parser, "\r\n                        <table>\r\n                            ");
            parser.AddParsedSubObject(__BuildControlpnlAutoPay());
            AddLiteral(parser, "\r\n                        </table>\r\n                        ");
            parser.AddParsedSubObject(__BuildControlpnlCreditCardDtls());
            AddLiteral(parser, "\r\n                        <div>");
            parser.AddParsedSubObject(__BuildControltxtAddress1());
            parser.AddParsedSubObject(__BuildControlhfEmail());
            AddLiteral(parser, "</div>\r\n                        <div>");
            parser.AddParsedSubObject(__BuildControltxtAddress2());
            AddLiteral(parser, "</div>\r\n                        <div>");
            parser.AddParsedSubObject(__BuildControltxtCity());
            AddLiteral(parser, "</div>\r\n                        <div>");
            parser.AddParsedSubObject(__BuildControltxtState());
            AddLiteral(parser, "</div>\r\n                        <div>");
            parser.AddParsedSubObject(__BuildControltxtZip());
            AddLiteral(parser, "</div>\r\n                        <div>");
            parser.AddParsedSubObject(__BuildControlddlCountry());
            AddLiteral(parser, "</div>\r\n                    ");
            return panel;
        }

        private HtmlTableRow __BuildControlpnlAutoPay()
        {
            HtmlTableRow row = new HtmlTableRow();
            pnlAutoPay = row;
            row.ID = "pnlAutoPay";
            HtmlTableCell provider = new HtmlTableCell("td");
            ((IParserAccessor)provider).AddParsedSubObject(__BuildControlddlProvider());
            row.Cells.Add(provider);
            return row;
        }

        private Label __BuildControllbl101()
        {
            Label label = new Label();
            lbl101 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl101";
            return label;
        }

        private TextBox __BuildControltxtInvoiceNotes()
        {
            TextBox box = NotesBox("txtInvoiceNotes");
            txtInvoiceNotes = box;
            return box;
        }

        private Label __BuildControlLabel1()
        {
            Label label = new Label();
            Label1 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label1";
            return label;
        }

        private TextBox __BuildControltxtInternalMemo()
        {
            TextBox box = NotesBox("txtInternalMemo");
            txtInternalMemo = box;
            return box;
        }

        private TextBox NotesBox(string id)
        {
            TextBox box = new TextBox();
            box.ApplyStyleSheetSkin(this);
            box.ID = id;
            box.TextMode = TextBoxMode.MultiLine;
            box.Rows = 3;
            box.Columns = 60;
            return box;
        }

        /// <summary>
        /// The bottom buttons; the page's script shows or hides this cell and the pay buttons by
        /// their ids (InvoiceButtonsRow, btnPay, btnTopPay).
        /// </summary>
        private HtmlTableCell __BuildControlInvoiceButtonsRow()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            InvoiceButtonsRow = cell;
            cell.ID = "InvoiceButtonsRow";
            cell.ColSpan = 4;
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(btnSaveAndClose = BottomButton("btnSaveAndClose", "Save & Close", BuildSaveAndCloseContent));
            parser.AddParsedSubObject(btnreport = BottomButton("btnreport", "Save & View Invoice", BuildReportContent));
            btnreport.Primary = true;
            parser.AddParsedSubObject(btnPay = BottomButton("btnPay", "Make Payment", BuildPayContent));
            LinkButton cancel = new LinkButton();
            btnCancel = cancel;
            cancel.ApplyStyleSheetSkin(this);
            cancel.ID = "btnCancel";
            cancel.CausesValidation = false;
            parser.AddParsedSubObject(cancel);
            return cell;
        }

        private OcButton BottomButton(string id, string text, BuildTemplateMethod content)
        {
            OcButton button = new OcButton();
            button.ApplyStyleSheetSkin(this);
            button.ContentTemplate = new CompiledTemplateBuilder(content);
            button.ID = id;
            button.EnableViewState = false;
            button.Attributes["alternatetext"] = text;
            button.ButtonType = RadButtonType.StandardButton;
            return button;
        }
    }
}
