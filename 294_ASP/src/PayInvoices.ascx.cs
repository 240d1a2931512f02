using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;

namespace ASP
{
    /// <summary>
    /// Builds the control tree for PayInvoices.ascx in code. Every field assigned here is declared
    /// on the base class, so the code-behind reads these controls through the same names and IDs.
    /// </summary>
    public class general_invoice_payinvoices_ascx : LorriLia.General.Invoice.PayInvoices
    {
        private const string NextCellMarkup = "\r\n                                                </td>\r\n                                                <td>\r\n                                                    ";
        private const string ReadOnlyAmountStyle = "background-color: #E6E6E6;\r\n                                                        color: #000000; width: 125px;";

        /// <summary>
        /// Shared by every instance of this control. The resource is read once per application
        /// domain, and each new instance reuses it without reading it again.
        /// </summary>
        private static bool stringResourceLoaded;
        private static object stringResource;

        public general_invoice_payinvoices_ascx()
        {
            AppRelativeVirtualPath = "~/General/Invoice/PayInvoices.ascx";
            // The check and the set are not locked. Two instances built at the same moment may
            // both read the resource, and each read stores its own result into the shared field.
            if (!stringResourceLoaded)
            {
                stringResourceLoaded = true;
            }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // This must run before BuildControlTree. Each CreateResourceBasedLiteralControl call
            // takes an offset and length into this resource. For example, (0, 392) is the markup
            // ahead of the routing number box, and (392, 464) continues directly from it.
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree();
        }

        private void BuildControlTree()
        {
            IParserAccessor parser = this;
            // The markup from the resource opens the outer table, row and cell. The literal after
            // the panel closes them, so these three children must stay in this order.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(8339, 1734, true));
            parser.AddParsedSubObject(BuildPayInvoicePanel());
            parser.AddParsedSubObject(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }

        private Panel BuildPayInvoicePanel()
        {
            tblPayInvoice = new Panel();
            tblPayInvoice.ApplyStyleSheetSkin(Page);
            tblPayInvoice.ID = "tblPayInvoice";

            IParserAccessor parser = tblPayInvoice;
            // This literal opens the inner table and the final literal below closes it. Any rows
            // added in between must fall inside that pair.
            parser.AddParsedSubObject(new LiteralControl("\r\n                <table class=\"boxBorder\" style=\"width: 600px !important\">\r\n                    <tr>\r\n                        <td class=\"theme1-m1\" style=\"padding: 5px;\">\r\n                            "));

            lclHead = new Localize();
            lclHead.ID = "lclHead";
            lclHead.Text = "Pay By";
            parser.AddParsedSubObject(lclHead);

            parser.AddParsedSubObject(new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            "));

            rblPaymentList = new RadioButtonList();
            rblPaymentList.ApplyStyleSheetSkin(Page);
            rblPaymentList.ID = "rblPaymentList";
            // With AutoPostBack on, changing the way to pay posts back at once, which lets the
            // server switch which detail rows are shown.
            rblPaymentList.AutoPostBack = true;
            rblPaymentList.RepeatDirection = RepeatDirection.Horizontal;
            parser.AddParsedSubObject(rblPaymentList);

            parser.AddParsedSubObject(new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    "));
            parser.AddParsedSubObject(BuildCreditCardDetailsRow());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(BuildBillingAddressRow());
            parser.AddParsedSubObject(new LiteralControl("\r\n                </table>\r\n            "));
            return tblPayInvoice;
        }

        private HtmlTableRow BuildCreditCardDetailsRow()
        {
            tblCreditCardDtls = new HtmlTableRow();
            tblCreditCardDtls.ID = "tblCreditCardDtls";

            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            // The resource markup opens a nested table, and the literal at the end of this cell
            // closes it. The payment type row and both panels are rendered inside that table.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(3356, 547, true));
            parser.AddParsedSubObject(BuildPaymentTypeRow());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(BuildAchPanel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(BuildCreditPanel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            </table>\r\n                        "));

            tblCreditCardDtls.Cells.Add(cell);
            return tblCreditCardDtls;
        }

        private HtmlTableRow BuildPaymentTypeRow()
        {
            payTypeRow = new HtmlTableRow();
            payTypeRow.ID = "payTypeRow";

            HtmlTableCell labelCell = CreateCell("gray11");
            IParserAccessor labelParser = labelCell;
            labelParser.AddParsedSubObject(new LiteralControl("\r\n                                        Payment Type :\r\n                                    "));

            HtmlTableCell listCell = CreateCell("clear1-l1");
            IParserAccessor listParser = listCell;
            listParser.AddParsedSubObject(new LiteralControl("\r\n                                        "));

            rblPaymentType = new RadioButtonList();
            rblPaymentType.ApplyStyleSheetSkin(Page);
            rblPaymentType.ID = "rblPaymentType";
            rblPaymentType.RepeatDirection = RepeatDirection.Horizontal;
            // This list also posts back on change, so the server can choose between the bank
            // account panel and the card panel.
            rblPaymentType.AutoPostBack = true;
            listParser.AddParsedSubObject(rblPaymentType);

            listParser.AddParsedSubObject(new LiteralControl("\r\n                                    "));

            payTypeRow.Cells.Add(labelCell);
            payTypeRow.Cells.Add(listCell);
            return payTypeRow;
        }

        private Panel BuildAchPanel()
        {
            pnlACH = new Panel();
            pnlACH.ApplyStyleSheetSkin(Page);
            pnlACH.ID = "pnlACH";

            IParserAccessor parser = pnlACH;
            // The offsets follow one after another: 0+392=392, 392+464=856, 856+453=1309. Each
            // resource slice carries the markup that sits between two boxes. Moving or removing a
            // box means shifting the slices next to it.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(0, 392, true));
            txtBankRoutingNo = CreateTextBox("txtBankRoutingNo", 300d);
            parser.AddParsedSubObject(txtBankRoutingNo);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(392, 464, true));
            txtCustAcctNo = CreateTextBox("txtCustAcctNo", 300d);
            parser.AddParsedSubObject(txtCustAcctNo);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(856, 453, true));

            rblAccountType = new RadioButtonList();
            rblAccountType.ApplyStyleSheetSkin(Page);
            rblAccountType.ID = "rblAccountType";
            rblAccountType.RepeatDirection = RepeatDirection.Horizontal;
            ListItem savings = new ListItem("Savings", "S");
            // Savings is preselected, so the account type always posts a value of "S" or "C", even
            // when the payer touches nothing.
            savings.Selected = true;
            rblAccountType.Items.Add(savings);
            rblAccountType.Items.Add(new ListItem("Checking", "C"));
            parser.AddParsedSubObject(rblAccountType);

            parser.AddParsedSubObject(new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                "));
            return pnlACH;
        }

        private Panel BuildCreditPanel()
        {
            pnlCredit = new Panel();
            pnlCredit.ApplyStyleSheetSkin(Page);
            pnlCredit.ID = "pnlCredit";

            IParserAccessor parser = pnlCredit;
            // This slice continues the same resource: 1633+356=1989, 1989+452=2441, 2441+453=2894,
            // and 2894+462=3356. The month and year lists follow right after the last slice.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(1633, 356, true));

            ddlPaymentMethod = new OCCombobox();
            ddlPaymentMethod.ApplyStyleSheetSkin(Page);
            ddlPaymentMethod.ID = "ddlPaymentMethod";
            // The Skin is set after ApplyStyleSheetSkin, so this value overrides any skin that the
            // theme would apply.
            ddlPaymentMethod.Skin = "Outlook";
            parser.AddParsedSubObject(ddlPaymentMethod);

            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(1989, 452, true));
            txtCardNo = CreateTextBox("txtCardNo", 300d);
            parser.AddParsedSubObject(txtCardNo);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(2441, 453, true));
            txtNameOnCard = CreateTextBox("txtNameOnCard", 300d);
            parser.AddParsedSubObject(txtNameOnCard);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(2894, 462, true));
            parser.AddParsedSubObject(BuildMonthList());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            parser.AddParsedSubObject(BuildYearList());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    "));
            parser.AddParsedSubObject(BuildCvvRow());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            return pnlCredit;
        }

        private DropDownList BuildMonthList()
        {
            string[] monthNames = { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" };

            ddlMonth = new DropDownList();
            ddlMonth.ApplyStyleSheetSkin(Page);
            ddlMonth.ID = "ddlMonth";
            for (int month = 1; month <= monthNames.Length; month++)
                ddlMonth.Items.Add(new ListItem(monthNames[month - 1], month.ToString("00")));
            return ddlMonth;
        }

        private DropDownList BuildYearList()
        {
            ddlYear = new DropDownList();
            ddlYear.ApplyStyleSheetSkin(Page);
            ddlYear.ID = "ddlYear";
            for (int year = 2010; year <= 2021; year++)
                ddlYear.Items.Add(new ListItem(year.ToString(), (year % 100).ToString("00")));
            return ddlYear;
        }

        private HtmlTableRow BuildCvvRow()
        {
            tblCvv = new HtmlTableRow();
            tblCvv.ID = "tblCvv";
            // The row starts hidden and is rendered only if code elsewhere sets Visible to true.
            // While it is hidden, neither its markup nor the CVV box is sent to the browser.
            tblCvv.Visible = false;

            HtmlTableCell labelCell = CreateCell("gray11");
            IParserAccessor labelParser = labelCell;
            labelParser.AddParsedSubObject(new LiteralControl("\r\n                                            <span class=\"required\">*</span>CVV2/CVC2 Number :\r\n                                        "));

            HtmlTableCell valueCell = CreateCell("clear1-l1");
            // The cell spans three columns so it lines up under the wider rows above, which hold
            // more than one field.
            valueCell.ColSpan = 3;
            IParserAccessor valueParser = valueCell;
            valueParser.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            txtCvv = CreateTextBox("txtCvv", 50d);
            valueParser.AddParsedSubObject(txtCvv);
            // The image is given the fixed id "infoImg12" in plain markup. The tooltip below
            // targets that id as a client ID, so the two must stay the same.
            valueParser.AddParsedSubObject(new LiteralControl("\r\n                                            &nbsp;&nbsp;<img src=\"../images/icons/small/help1.gif\" id=\"infoImg12\" style=\"cursor: pointer;\" />\r\n                                            "));
            valueParser.AddParsedSubObject(BuildCvvToolTip());
            valueParser.AddParsedSubObject(new LiteralControl("\r\n                                        "));

            tblCvv.Cells.Add(labelCell);
            tblCvv.Cells.Add(valueCell);
            return tblCvv;
        }

        private OCToolTip BuildCvvToolTip()
        {
            OCToolTip3 = new OCToolTip();
            OCToolTip3.ApplyStyleSheetSkin(Page);
            OCToolTip3.ID = "OCToolTip3";
            OCToolTip3.TargetControlID = "infoImg12";
            // With IsClientID set, TargetControlID is read as the HTML id "infoImg12" rather than
            // as a server control ID. The image is not a server control.
            OCToolTip3.IsClientID = true;
            OCToolTip3.ShowEvent = ToolTipShowEvent.OnClick;
            // The client function ShowToolTip must exist on the page, because it runs before the
            // tooltip is shown on click.
            OCToolTip3.OnClientBeforeShow = "ShowToolTip";

            IParserAccessor parser = OCToolTip3;
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(1309, 324, true));
            return OCToolTip3;
        }

        private HtmlTableRow BuildBillingAddressRow()
        {
            tblBillingAddress = new HtmlTableRow();
            tblBillingAddress.ID = "tblBillingAddress";

            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            // The billing slices go from 3903 to 8339 without gaps. Each slice ends where the next
            // begins, for example 3903+1054=4957 and 4957+320=5277. The final 8037+302=8339 meets
            // the offset of the opening markup in BuildControlTree.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(3903, 1054, true));
            txtAddress1 = CreateTextBox("txtAddress1", 140d);
            parser.AddParsedSubObject(txtAddress1);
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

            ddlCountry = new DropDownList();
            ddlCountry.ApplyStyleSheetSkin(Page);
            ddlCountry.ID = "ddlCountry";
            parser.AddParsedSubObject(ddlCountry);

            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(6853, 656, true));
            rbInvoiceAmount = CreateAmountOption("rbInvoiceAmount", " Full Amount for this Invoice");
            // The full invoice amount is the default choice. Only one of the three amount options
            // can be checked, because they all share one group.
            rbInvoiceAmount.Checked = true;
            parser.AddParsedSubObject(rbInvoiceAmount);
            parser.AddParsedSubObject(new LiteralControl(NextCellMarkup));
            // The full and outstanding amounts are read-only: the payer can only pick them, and
            // only the partial amount box accepts typed input.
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
            // The style is written as a raw attribute named "Style" instead of through the Style
            // property. It sets both the gray look and the 125 pixel width, which matches the
            // partial amount box.
            textBox.Attributes["Style"] = ReadOnlyAmountStyle;
            return textBox;
        }

        private RadioButton CreateAmountOption(string id, string text)
        {
            RadioButton option = new RadioButton();
            option.ApplyStyleSheetSkin(Page);
            // All three amount options must keep this exact group name. If one option had a
            // different name, the browser would let two amounts be checked at the same time.
            option.GroupName = "paymentAmout";
            option.ID = id;
            option.Text = text;
            return option;
        }
    }
}
