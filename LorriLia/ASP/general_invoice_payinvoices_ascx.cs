/*
 * Builds the control tree of a pay-invoices user control at run time and stores each named control
 * in a field of the PayInvoices base class, where its logic can read it. FrameworkInitialize
 * points the control at its string resource before BuildControlTree, because several literals are
 * cut from that resource. The tree holds a panel with a payment-method radio list, two hidden rows
 * each wrapping a card-entry user control, and a billing address and amount section. Controls
 * render in the order they are added through AddParsedSubObject, so every call's position decides
 * where its markup appears.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;

namespace ASP
{
    public class general_invoice_payinvoices_ascx : LorriLia.General.Invoice.PayInvoices
    {
        /// <summary>
        /// Closes one table cell and opens the next, so each amount radio button and its amount box
        /// sit in neighbouring columns.
        /// </summary>
        private const string NextCellMarkup = "\r\n                                                </td>\r\n                                                <td>\r\n                                                    ";
        /// <summary>
        /// The width is 125px, the same as the editable partial-amount box, so all three amount
        /// boxes line up in one column.
        /// </summary>
        private const string ReadOnlyAmountStyle = "background-color: #E6E6E6;\r\n                                                        color: #000000; width: 125px;";

        /// <summary>
        /// Static, so this flag and the resource below are shared by every instance in the app
        /// domain.
        /// </summary>
        private static bool stringResourceLoaded;
        private static object stringResource;

        public general_invoice_payinvoices_ascx()
        {
            AppRelativeVirtualPath = "~/General/Invoice/PayInvoices.ascx";
            // The first construction sets the flag, and every later one skips this block.
            if (!stringResourceLoaded)
            {
                stringResourceLoaded = true;
            }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // This must run before BuildControlTree, because CreateResourceBasedLiteralControl
            // reads its text from this resource.
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree();
        }

        private void BuildControlTree()
        {
            IParserAccessor parser = this;
            // The panel renders between this resource literal and the closing literal on the next
            // line.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(8339, 1734, true));
            parser.AddParsedSubObject(BuildPayInvoicePanel());
            parser.AddParsedSubObject(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }

        private Panel BuildPayInvoicePanel()
        {
            // The panel is assigned to an inherited field, so the base class can reach it. The
            // skin is applied before the ID and other properties, so the settings made here
            // override the skin's values.
            tblPayInvoice = new Panel();
            tblPayInvoice.ApplyStyleSheetSkin(Page);
            tblPayInvoice.ID = "tblPayInvoice";

            IParserAccessor parser = tblPayInvoice;
            parser.AddParsedSubObject(new LiteralControl("\r\n                <table class=\"boxBorder\" style=\"width: 600px !important\">\r\n                    <tr>\r\n                        <td class=\"theme1-m1\" style=\"padding: 5px;\">\r\n                            "));

            lclHead = new Localize();
            lclHead.ID = "lclHead";
            lclHead.Text = "Pay By";
            parser.AddParsedSubObject(lclHead);

            parser.AddParsedSubObject(new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            "));

            rblPaymentList = new RadioButtonList();
            rblPaymentList.ApplyStyleSheetSkin(Page);
            rblPaymentList.ID = "rblPaymentList";
            // Each change of selection posts back at once, so server-side handlers run as soon as
            // the payment method changes.
            rblPaymentList.AutoPostBack = true;
            rblPaymentList.RepeatDirection = RepeatDirection.Horizontal;
            parser.AddParsedSubObject(rblPaymentList);

            parser.AddParsedSubObject(new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    "));
            var bluePay = new usercontrol_invoice_bluepayctrl_ascx();
            ctrlBluePay = bluePay;
            // This hooks the programmatically created user control to the page so it builds its
            // own child controls. It runs before the control is given an ID and placed in its row.
            bluePay.InitializeAsUserControl(Page);
            bluePay.ID = "ctrlBluePay";
            // Each card control gets its own row, kept in a base field so code can show or hide
            // it.
            tblBluepayCtrl = BuildCardRow("tblBluepayCtrl", bluePay);
            parser.AddParsedSubObject(tblBluepayCtrl);
            var stripe = new usercontrol_invoice_stripectrl_ascx();
            ctrlStripe = stripe;
            stripe.InitializeAsUserControl(Page);
            stripe.ID = "ctrlStripe";
            tblStripeCtrl = BuildCardRow("tblStripeCtrl", stripe);
            parser.AddParsedSubObject(tblStripeCtrl);
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(BuildBillingAddressRow());
            parser.AddParsedSubObject(new LiteralControl("\r\n                </table>\r\n            "));
            return tblPayInvoice;
        }

        // The card rows of the code-behind's markup: BluePay's and Stripe's saved cards, one shown
        // at a time as the chosen way to pay asks.
        private HtmlTableRow BuildCardRow(string id, UserControl cards)
        {
            HtmlTableRow row = new HtmlTableRow();
            row.ID = id;
            // The row is hidden only by inline CSS. Unlike Visible = false, the row and its card
            // control still render to the client, and changing the style reveals them.
            row.Style.Add("display", "none");
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Controls.Add(cards);
            row.Cells.Add(cell);
            return row;
        }

        private HtmlTableRow BuildBillingAddressRow()
        {
            // This row is kept in a local variable only and gets no ID, so ASP.NET assigns it one
            // automatically.
            HtmlTableRow tblBillingAddress = new HtmlTableRow();

            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            // Resource literals alternate with the input controls, and the rendered text follows
            // this sequence. Moving a call moves the control to another place in the markup.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(3903, 1054, true));
            txtAddress1 = CreateTextBox("txtAddress1", 140d);
            parser.AddParsedSubObject(txtAddress1);
            // The hidden field posts its value back with the form beside the address boxes, but
            // the user never sees it.
            hdnAddressId = new HiddenField();
            hdnAddressId.ID = "hdnAddressId";
            parser.AddParsedSubObject(hdnAddressId);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(4957, 320, true));
            txtAddress2 = CreateTextBox("txtAddress2", 140d);
            parser.AddParsedSubObject(txtAddress2);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(5277, 413, true));
            txtCity = CreateTextBox("txtCity", 300d);
            parser.AddParsedSubObject(txtCity);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(5690, 424, true));
            txtState = CreateTextBox("txtState", 120d);
            parser.AddParsedSubObject(txtState);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(6114, 323, true));
            txtZip = CreateTextBox("txtZip", 100d);
            parser.AddParsedSubObject(txtZip);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(6437, 416, true));

            ddlCountry = new OCCombobox();
            ddlCountry.ApplyStyleSheetSkin(Page);
            ddlCountry.ID = "ddlCountry";
            parser.AddParsedSubObject(ddlCountry);

            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(6853, 656, true));
            rbInvoiceAmount = CreateAmountOption("rbInvoiceAmount", " Full Amount for this Invoice");
            // Full Amount is checked when the control is first built. The other two options start
            // unchecked.
            rbInvoiceAmount.Checked = true;
            parser.AddParsedSubObject(rbInvoiceAmount);
            parser.AddParsedSubObject(new LiteralControl(NextCellMarkup));
            // The full and outstanding amounts are shown read-only. Only the partial amount box
            // below accepts typing.
            txtInvoiceAmount = CreateReadOnlyAmountBox("txtInvoiceAmount");
            parser.AddParsedSubObject(txtInvoiceAmount);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                    "));

            lblDiscounts = new Label();
            lblDiscounts.ApplyStyleSheetSkin(Page);
            lblDiscounts.ID = "lblDiscounts";
            parser.AddParsedSubObject(lblDiscounts);

            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(7509, 264, true));
            rbPartialAmount = CreateAmountOption("rbPartialAmount", " Partial Amount");
            parser.AddParsedSubObject(rbPartialAmount);
            parser.AddParsedSubObject(new LiteralControl(NextCellMarkup));
            // This is a plain editable box with no read-only style, so the user can enter the
            // partial amount.
            txtPartialAmount = CreateTextBox("txtPartialAmount", 125d);
            parser.AddParsedSubObject(txtPartialAmount);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(7773, 264, true));
            rbAllOutStanding = CreateAmountOption("rbAllOutStanding", " All Outstanding Balance");
            parser.AddParsedSubObject(rbAllOutStanding);
            parser.AddParsedSubObject(new LiteralControl(NextCellMarkup));
            txtAllOutstanding = CreateReadOnlyAmountBox("txtAllOutstanding");
            parser.AddParsedSubObject(txtAllOutstanding);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(8037, 302, true));

            tblBillingAddress.Cells.Add(cell);
            return tblBillingAddress;
        }

        private static HtmlTableCell CreateCell(string cssClass)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["class"] = cssClass;
            return cell;
        }

        private TextBox CreateTextBox(string id, double width)
        {
            TextBox textBox = new TextBox();
            textBox.ApplyStyleSheetSkin(Page);
            textBox.ID = id;
            textBox.Width = new Unit(width, UnitType.Pixel);
            return textBox;
        }

        private TextBox CreateReadOnlyAmountBox(string id)
        {
            TextBox textBox = new TextBox();
            textBox.ApplyStyleSheetSkin(Page);
            textBox.ID = id;
            textBox.ReadOnly = true;
            // The style is written straight into the rendered style attribute, giving the grey
            // read-only look.
            textBox.Attributes["Style"] = ReadOnlyAmountStyle;
            return textBox;
        }

        private RadioButton CreateAmountOption(string id, string text)
        {
            RadioButton option = new RadioButton();
            option.ApplyStyleSheetSkin(Page);
            // All three amount options share this exact group name, so the browser lets only one
            // of them be checked. Changing the name on one option lets it be checked alongside the
            // others.
            option.GroupName = "paymentAmout";
            option.ID = id;
            option.Text = text;
            return option;
        }
    }
}
