/*
 * Builds the invoice payment page's server control tree in code. The page is an XHTML shell with a
 * server-side head and body; the body holds a form with a script manager, a menu user control, a
 * notification user control, and a bordered table of account, invoice, provider, card, amount and
 * recurring-billing inputs. FrameworkInitialize calls BuildControlTree, which nests BuildHead and
 * BuildBody; BuildBody calls BuildForm, and BuildForm adds the credit card and recurring rows.
 * Each builder creates a control, stores it in the matching protected field, and appends it to its
 * parent between literal markup fragments, so the order of AddParsedSubObject calls is exactly the
 * order of the rendered HTML.
 */
using System;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using LorriLia.Component.Web.UI;

namespace ASP
{
    /// <summary>
    /// Takes its page behavior from PaymentPrototype and adds only the control tree and typed
    /// accessors. IRequiresSessionState is a marker interface that gives the handler read-write
    /// session state on each request.
    /// </summary>
    public class invoice_paymentprototype_aspx : LorriLia.Invoice.PaymentPrototype, IRequiresSessionState, System.Web.IHttpHandler
    {
        public invoice_paymentprototype_aspx()
        {
            // Setting the virtual path in the constructor fixes the location that "~" and relative
            // URLs resolve against, and the folder used for theme lookup, before any control is
            // built.
            AppRelativeVirtualPath = "~/Invoice/PaymentPrototype.aspx";
        }

        // The code-behind declares no controls: the page class holds the fields of its markup's
        // controls, as ASP.NET's generated class does for controls its base lacks.
        protected HtmlTableRow trCC;
        /// <summary>
        /// These fields are null until BuildControlTree runs inside FrameworkInitialize. Code in
        /// the base page that reads them earlier would see nulls.
        /// </summary>
        protected Label lbCardType;
        protected DropDownList ddlCardType;
        protected Label lbCardNo;
        protected TextBox tbCardNo;
        protected Label lbExpiration;
        protected DropDownList ddlExpMonth;
        protected DropDownList ddlExpYear;
        protected OCDatePicker dpSDate;
        protected HtmlTableRow trRC;
        protected Label lbRecurring;
        protected CheckBox cbRecurring;
        protected Label lbStartDate;
        protected Label lbCycles;
        protected TextBox tbCycles;
        protected Label lbFreq;
        protected DropDownList ddlFreqNumber;
        protected DropDownList ddlFreqTime;
        protected Button btPay;
        protected Button btGet;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected invoice_menus_ascx menuup;
        protected usercontrol_notify_ascx notifyMsg;
        protected Label lbAccount;
        protected DropDownList ddlAccounts;
        protected Label lbInvoiceNo;
        protected TextBox tbInvoiceNumber;
        protected Label lbProvider;
        protected DropDownList ddlProvider;
        protected Label lbAmount;
        protected TextBox tbAmount;

        #region Properties
        /// <summary>
        /// A typed view of the running application object. The cast throws InvalidCastException if
        /// the context's application instance is not a global_asax.
        /// </summary>
        protected new global_asax ApplicationInstance
        {
            get { return (global_asax)this.Context.ApplicationInstance; }
        }
        /// <summary>
        /// The same typed cast for the user profile. It fails with InvalidCastException if the
        /// configured profile is of a different type.
        /// </summary>
        protected new System.Web.Profile.DefaultProfile Profile
        {
            get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
        }
        #endregion
        #region Implement base methods


        /// <summary>
        /// Returning false turns off name-based wiring, so methods such as Page_Load are not hooked
        /// up just by their names. Any lifecycle or control handler must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        /// <summary>
        /// The base initialization runs first, then the full tree is built, then input validation
        /// is switched on. Because of this order, every control exists before later lifecycle
        /// stages start.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree(this);
            // Marks the request collections for validation, so potentially dangerous input raises
            // an exception when those collections are read.
            Request.ValidateInput();
        }

        #endregion

        #region Layout

        /// <summary>
        /// Wraps a fixed markup fragment as a LiteralControl and appends it after the parent's
        /// existing children. The fragments carry the surrounding table tags and whitespace between
        /// server controls.
        /// </summary>
        private static void AddLiteral(IParserAccessor parent, string text)
        {
            parent.AddParsedSubObject(new LiteralControl(text));
        }

        private Label CreateLabel(string id, string text)
        {
            Label label = new Label();
            // The stylesheet theme skin is applied before ID and Text are assigned, so values set
            // here override the skin rather than being overwritten by it.
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            label.Text = text;
            return label;
        }

        private DropDownList CreateDropDownList(string id)
        {
            DropDownList list = new DropDownList();
            list.ApplyStyleSheetSkin(this);
            list.ID = id;
            return list;
        }

        private TextBox CreateTextBox(string id)
        {
            TextBox textBox = new TextBox();
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = id;
            return textBox;
        }

        private Button CreateButton(string id, string text)
        {
            Button button = new Button();
            button.ApplyStyleSheetSkin(this);
            button.ID = id;
            button.Text = text;
            return button;
        }

        /// <summary>
        /// User controls are not built with the Create helpers. They are bound to this page first
        /// and then given their ID, matching the order used for the other controls.
        /// </summary>
        private void InitUserControl(UserControl control, string id)
        {
            control.InitializeAsUserControl(Page);
            control.ID = id;
        }

        private HtmlHead BuildHead()
        {
            // A server-side head with a title child is what lets the page title be set from code.
            // The title starts empty.
            HtmlHead head = new HtmlHead("head");
            IParserAccessor parser = head;
            parser.AddParsedSubObject(new HtmlTitle());
            return head;
        }

        private HtmlTableRow BuildCreditCardRow()
        {
            HtmlTableRow row = new HtmlTableRow();
            // The field is assigned before the row is filled, so trCC refers to the same row that
            // gets the cell.
            trCC = row;
            row.ID = "trCC";

            HtmlTableCell cell = new HtmlTableCell("td");
            // Spanning two columns makes the card block cover both the label and input columns of
            // the outer two-column table.
            cell.ColSpan = 2;
            IParserAccessor parser = cell;
            // Opens a nested three-column table. Card type and card number each use colspan 2 for
            // their inputs, while expiration puts month and year in separate cells.
            AddLiteral(parser, "\r\n                            <table>\r\n                                <tr>\r\n                                    <td class=\"gray11\">\r\n                                        ");
            Label cardTypeLabel = CreateLabel("lbCardType", "Card Type");
            lbCardType = cardTypeLabel;
            parser.AddParsedSubObject(cardTypeLabel);
            AddLiteral(parser, "\r\n                                    </td>\r\n                                    <td colspan=\"2\">\r\n                                        ");
            DropDownList cardTypeList = CreateDropDownList("ddlCardType");
            ddlCardType = cardTypeList;
            parser.AddParsedSubObject(cardTypeList);
            AddLiteral(parser, "\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td class=\"gray11\">\r\n                                        ");
            Label cardNoLabel = CreateLabel("lbCardNo", "Card#");
            lbCardNo = cardNoLabel;
            parser.AddParsedSubObject(cardNoLabel);
            AddLiteral(parser, "\r\n                                    </td>\r\n                                    <td colspan=\"2\">\r\n                                        ");
            TextBox cardNoBox = CreateTextBox("tbCardNo");
            tbCardNo = cardNoBox;
            parser.AddParsedSubObject(cardNoBox);
            AddLiteral(parser, "\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td class=\"gray11\">\r\n                                        ");
            Label expirationLabel = CreateLabel("lbExpiration", "Expiration");
            lbExpiration = expirationLabel;
            parser.AddParsedSubObject(expirationLabel);
            AddLiteral(parser, "\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            DropDownList expMonthList = CreateDropDownList("ddlExpMonth");
            ddlExpMonth = expMonthList;
            parser.AddParsedSubObject(expMonthList);
            AddLiteral(parser, "\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            // The year list sits in the third column next to the month list. Together they form
            // the single expiration row.
            DropDownList expYearList = CreateDropDownList("ddlExpYear");
            ddlExpYear = expYearList;
            parser.AddParsedSubObject(expYearList);
            AddLiteral(parser, "\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        ");

            row.Cells.Add(cell);
            return row;
        }

        private OCDatePicker BuildStartDatePicker()
        {
            OCDatePicker picker = new OCDatePicker();
            dpSDate = picker;
            picker.ApplyStyleSheetSkin(this);
            picker.ID = "dpSDate";
            // The picker only accepts dates from 1 January 1900 through 31 December 2100. The
            // "Outlook" skin is the picker's own visual style, separate from the stylesheet theme
            // applied just above.
            picker.MinDate = new DateTime(1900, 1, 1);
            picker.Skin = "Outlook";
            picker.MaxDate = new DateTime(2100, 12, 31);
            // A tab index of -1 keeps the popup button out of the Tab key sequence, so keyboard
            // focus moves from the date field straight to the next input.
            picker.DatePopupButton.TabIndex = -1;
            return picker;
        }

        private HtmlTableRow BuildRecurringRow()
        {
            HtmlTableRow row = new HtmlTableRow();
            trRC = row;
            row.ID = "trRC";

            HtmlTableCell cell = new HtmlTableCell("td");
            // Unlike the card row, this cell has no colspan, so the recurring block occupies only
            // the first column of the outer table.
            IParserAccessor parser = cell;
            AddLiteral(parser, "\r\n                            <table>\r\n                                <tr>\r\n                                    <td colspan=\"2\" class=\"gray11\">\r\n                                        ");
            Label recurringLabel = CreateLabel("lbRecurring", "Recurring");
            lbRecurring = recurringLabel;
            parser.AddParsedSubObject(recurringLabel);
            AddLiteral(parser, "\r\n                                    </td>\r\n                                    <td colspan=\"2\">\r\n                                        ");
            // The checkbox is built inline rather than through a helper, but it keeps the same
            // skin-then-ID order so its explicit settings win.
            CheckBox recurringBox = new CheckBox();
            cbRecurring = recurringBox;
            recurringBox.ApplyStyleSheetSkin(this);
            recurringBox.ID = "cbRecurring";
            parser.AddParsedSubObject(recurringBox);
            AddLiteral(parser, "\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td class=\"gray11\">\r\n                                        ");
            Label startDateLabel = CreateLabel("lbStartDate", "Start Date");
            lbStartDate = startDateLabel;
            parser.AddParsedSubObject(startDateLabel);
            AddLiteral(parser, "\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            // The date picker goes in the second column, beside the "Start Date" label. The cycle
            // count label and text box fill the third and fourth columns of the same row.
            parser.AddParsedSubObject(BuildStartDatePicker());
            AddLiteral(parser, "\r\n                                        \r\n                                    </td>\r\n                                    <td class=\"gray11\">\r\n                                        ");
            Label cyclesLabel = CreateLabel("lbCycles", "# Of Cycles");
            lbCycles = cyclesLabel;
            parser.AddParsedSubObject(cyclesLabel);
            AddLiteral(parser, "\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            TextBox cyclesBox = CreateTextBox("tbCycles");
            tbCycles = cyclesBox;
            parser.AddParsedSubObject(cyclesBox);
            AddLiteral(parser, "\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td class=\"gray11\">\r\n                                        ");
            Label freqLabel = CreateLabel("lbFreq", "Billing Frequency");
            lbFreq = freqLabel;
            parser.AddParsedSubObject(freqLabel);
            AddLiteral(parser, "\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            // Billing frequency is split across two lists: ddlFreqNumber in one cell and
            // ddlFreqTime in the next. Any meaning given to their combination depends on how their
            // items are filled elsewhere.
            DropDownList freqNumberList = CreateDropDownList("ddlFreqNumber");
            ddlFreqNumber = freqNumberList;
            parser.AddParsedSubObject(freqNumberList);
            AddLiteral(parser, "\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            DropDownList freqTimeList = CreateDropDownList("ddlFreqTime");
            ddlFreqTime = freqTimeList;
            parser.AddParsedSubObject(freqTimeList);
            AddLiteral(parser, "\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            // Pay and Get BPInfo each sit in their own single-cell row at the bottom of the
            // recurring table, so both appear inside the recurring row rather than below the whole
            // form.
            Button payButton = CreateButton("btPay", "Pay");
            btPay = payButton;
            parser.AddParsedSubObject(payButton);
            AddLiteral(parser, "\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            Button getButton = CreateButton("btGet", "Get BPInfo");
            btGet = getButton;
            parser.AddParsedSubObject(getButton);
            AddLiteral(parser, "\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        ");

            row.Cells.Add(cell);
            return row;
        }

        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";
            IParserAccessor parser = form;
            AddLiteral(parser, "\r\n    ");
            // The script manager is the first server control in the form, ahead of the menu, the
            // notification control and every input.
            OCScriptManager scriptManager = new OCScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";
            parser.AddParsedSubObject(scriptManager);
            AddLiteral(parser, "\r\n    ");
            invoice_menus_ascx menu = new invoice_menus_ascx();
            menuup = menu;
            // The menu user control sits directly under the form, above the fixed 300px-wide
            // layout table that follows it.
            InitUserControl(menu, "menuup");
            parser.AddParsedSubObject(menu);
            // The outer table is fixed at 300px wide; its "topgap" class is applied to the table
            // itself. The notification control gets the table's first row, so messages appear
            // above the input table.
            AddLiteral(parser, "\r\n    <table class=\"topgap\" width=\"300px;\">\r\n        <tr>\r\n            <td>\r\n                ");
            usercontrol_notify_ascx notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            InitUserControl(notify, "notifyMsg");
            parser.AddParsedSubObject(notify);
            AddLiteral(parser, "\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                <table class=\"boxBorder\">\r\n                    <tr>\r\n                        <td class=\"gray11\" style=\"width: 80px;\">\r\n                            ");
            Label accountLabel = CreateLabel("lbAccount", "Account");
            lbAccount = accountLabel;
            parser.AddParsedSubObject(accountLabel);
            AddLiteral(parser, "\r\n                        </td>\r\n                        <td>\r\n                            ");
            DropDownList accountList = CreateDropDownList("ddlAccounts");
            ddlAccounts = accountList;
            parser.AddParsedSubObject(accountList);
            AddLiteral(parser, "\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"gray11\">\r\n                            ");
            Label invoiceLabel = CreateLabel("lbInvoiceNo", "Invoice Number");
            lbInvoiceNo = invoiceLabel;
            parser.AddParsedSubObject(invoiceLabel);
            AddLiteral(parser, "\r\n                        </td>\r\n                        <td>\r\n                            ");
            TextBox invoiceBox = CreateTextBox("tbInvoiceNumber");
            tbInvoiceNumber = invoiceBox;
            parser.AddParsedSubObject(invoiceBox);
            AddLiteral(parser, "\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"gray11\">\r\n                            ");
            Label providerLabel = CreateLabel("lbProvider", "Provider");
            lbProvider = providerLabel;
            parser.AddParsedSubObject(providerLabel);
            AddLiteral(parser, "\r\n                        </td>\r\n                        <td>\r\n                            ");
            DropDownList providerList = CreateDropDownList("ddlProvider");
            ddlProvider = providerList;
            parser.AddParsedSubObject(providerList);
            AddLiteral(parser, "\r\n                        </td>\r\n                    </tr>\r\n                    ");
            // The credit card row is inserted between the provider row and the amount row. It is
            // built by its own method, but its position in the output comes from this call.
            parser.AddParsedSubObject(BuildCreditCardRow());
            AddLiteral(parser, "\r\n                    <tr>\r\n                        <td class=\"gray11\">\r\n                            ");
            Label amountLabel = CreateLabel("lbAmount", "Amount");
            lbAmount = amountLabel;
            parser.AddParsedSubObject(amountLabel);
            AddLiteral(parser, "\r\n                        </td>\r\n                        <td>\r\n                            ");
            TextBox amountBox = CreateTextBox("tbAmount");
            tbAmount = amountBox;
            parser.AddParsedSubObject(amountBox);
            AddLiteral(parser, "\r\n                        </td>\r\n                    </tr>\r\n                    ");
            // The recurring row comes last in the bordered table, after the amount row. The
            // closing literal then ends the inner table, the outer table and the form content.
            parser.AddParsedSubObject(BuildRecurringRow());
            AddLiteral(parser, "\r\n                </table>\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");
            return form;
        }

        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            // The body element is handed to the inherited Body member before it is populated, so
            // that member and this tree point to the same control.
            Body = body;
            body.ID = "Body";
            IParserAccessor parser = body;
            AddLiteral(parser, "\r\n    ");
            parser.AddParsedSubObject(BuildForm());
            AddLiteral(parser, "\r\n");
            return body;
        }

        private void BuildControlTree(invoice_paymentprototype_aspx page)
        {
            // Culture is set up before any control is created, so labels, skins and date handling
            // see the request's culture from the start.
            InitializeCulture();
            IParserAccessor parser = page;
            // Fragments and controls are appended to the page in document order: the doctype and
            // opening html tag, then head, body and the closing tag. Reordering these calls would
            // reorder the output.
            AddLiteral(parser, "\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            parser.AddParsedSubObject(BuildHead());
            AddLiteral(parser, "\r\n");
            parser.AddParsedSubObject(BuildBody());
            AddLiteral(parser, "\r\n</html>\r\n");
        }

        #endregion
    }
}
