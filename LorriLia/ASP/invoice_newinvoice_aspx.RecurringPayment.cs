/*
 * Builds the server-side control tree for the recurring-billing and payment-detail sections of the
 * new-invoice page. Each builder creates one control, stores it in the matching page field when
 * there is one, applies the page's stylesheet skin, sets its ID, width and behaviour, and returns
 * it. Collection builders fill an Items, Cells or Rows collection by calling item builders one
 * after another. Cell and panel builders mix literal markup with child controls through
 * IParserAccessor, so their call order is the render order. pnlRecurring heads the chain of table,
 * rows, cells, then combos, textboxes and radio buttons.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Drawing;
    using System.Resources;
    using LorriLia.Component.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI;
    
    
    public partial class invoice_newinvoice_aspx : LorriLia.Invoice.NewInvoice, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {

        /// <summary>
        /// Fills the frequency combo's items with the twelve items from control125 through
        /// control136. They are appended in call order, so control125's item is first in the list
        /// and control136's is last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control124(global::Telerik.Web.UI.RadComboBoxItemCollection __ctrl) {
            // One local is reused for every item. Each item is added to the collection before the
            // local is reassigned, so no item is lost.
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control125();
            __ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control126();
            __ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control127();
            __ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control128();
            __ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control129();
            __ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control130();
            __ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control131();
            __ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control132();
            __ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control133();
            __ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control134();
            __ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control135();
            __ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control136();
            __ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Creates the frequency combo and stores it in ddlFrequency, so page code can read its
        /// selection through that field. Its items are filled by control124.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox __BuildControlddlFrequency() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlFrequency = @__ctrl;
            // The skin is applied before the explicit settings below, so the fixed ID and the
            // 100-pixel width override anything the stylesheet skin supplies for this control.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlFrequency";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            // The combo's own Items collection is passed in, so control124 appends straight to it,
            // after the ID and width are already set.
            this.__BuildControl__control124(@__ctrl.Items);
            return @__ctrl;
        }

        /// <summary>
        /// Period item for days: the user sees "Day(s)" and the selected value is "D". The next
        /// three builders follow the same pattern with W, M and Y.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control138() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            // Text is what the list displays. Value is the short code held as the item's value, so
            // the label can change without changing the code.
            @__ctrl.Text = "Day(s)";
            @__ctrl.Value = "D";
            return @__ctrl;
        }

        /// <summary>
        /// Period item for weeks, with text "Week(s)" and value "W".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control139() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Week(s)";
            @__ctrl.Value = "W";
            return @__ctrl;
        }

        /// <summary>
        /// Period item for months, with text "Month(s)" and value "M".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control140() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Month(s)";
            @__ctrl.Value = "M";
            return @__ctrl;
        }

        /// <summary>
        /// Period item for years, with text "Year(s)" and value "Y".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control141() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Year(s)";
            @__ctrl.Value = "Y";
            return @__ctrl;
        }

        /// <summary>
        /// Fills the period combo with four units in ascending size: D, W, M, then Y. The Add order
        /// is the order the user sees in the list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control137(global::Telerik.Web.UI.RadComboBoxItemCollection __ctrl) {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control138();
            __ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control139();
            __ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control140();
            __ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control141();
            __ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Creates the period combo and stores it in ddlPeriod. It is 125 pixels wide, against 100
        /// for ddlFrequency, and gets its four items after the skin and width are applied.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox __BuildControlddlPeriod() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlPeriod = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPeriod";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(125, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control137(@__ctrl.Items);
            return @__ctrl;
        }

        /// <summary>
        /// Second cell of the frequency row. It holds a whitespace literal, ddlFrequency, another
        /// whitespace literal, ddlPeriod and a closing literal, so both combos render side by side
        /// in one td, frequency first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control123() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The "td" tag name makes the cell render as a data cell.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Children are added through IParserAccessor, the same path the page parser uses, so
            // each one joins the cell's Controls in the order added.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            global::LorriLia.Component.Web.UI.OCCombobox __ctrl1 = this.__BuildControlddlFrequency();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            global::LorriLia.Component.Web.UI.OCCombobox __ctrl2 = this.__BuildControlddlPeriod();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Fills the frequency row's cells: the control122 cell first, then the cell holding the
        /// two combos.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control121(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control122();
            __ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control123();
            __ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Builds the frequency and period row. It has no ID and no field of its own; page code
        /// reaches its inputs through ddlFrequency and ddlPeriod.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control120() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control121(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Label cell for the discount row. The label text lives inside the literal string, so
        /// changing the wording means editing this string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control144() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            <span>First Invoice Discount</span>\r\n                                                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the first-invoice discount textbox, 100 pixels wide, and stores it in
        /// txtFirstInvoiceDiscount. Beyond the skin, only the ID and width are set, so its Text is
        /// whatever the user types.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtFirstInvoiceDiscount() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtFirstInvoiceDiscount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtFirstInvoiceDiscount";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// Input cell for the discount. The textbox is followed by an inline-block div holding a
        /// percent sign, so an entry of 10 shows as 10 followed by "%".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control145() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtFirstInvoiceDiscount();
            @__parser.AddParsedSubObject(__ctrl1);
            // The inline margins (10px top, 5px left) line the percent sign up beside the textbox.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            <div style=\"display: inline-block; margin-top: 10px; margin-left: 5px;\">%</div>\r\n                                                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Adds the discount label cell, then the input cell, so the label renders to the left.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control143(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control144();
            __ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control145();
            __ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Builds the discount row from those two cells. Like the frequency row, it has no ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control142() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control143(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Label cell for the payment method. The CSS class p-t-12 goes through Attributes, and
        /// HtmlTableCell writes every Attributes entry straight into the rendered tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control148() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "p-t-12";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Payment Method "));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the Self Pay radio button, bold, and stores it in rbSelfPay. Neither radio
        /// button sets Checked here, so both start unchecked unless page code sets one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlrbSelfPay() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.rbSelfPay = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbSelfPay";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = "Self Pay";
            // rbAutoPay shares the group name PaymentMode, which makes the two buttons one radio
            // group, so the browser allows only one of them to be checked.
            @__ctrl.GroupName = "PaymentMode";
            // The onClick attribute is written onto the rendered input, so the client script
            // hideAutoPay runs in the browser right away. No postback happens, since AutoPostBack
            // is not set.
            @__ctrl.Attributes["onClick"] = "javascript:hideAutoPay();";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the Auto Pay radio button, bold, in the same PaymentMode group, and stores it in
        /// rbAutoPay.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlrbAutoPay() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.rbAutoPay = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbAutoPay";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = "Auto Pay";
            @__ctrl.GroupName = "PaymentMode";
            // The mirror of rbSelfPay: clicking runs the client script showAutoPay in the browser,
            // with no server round trip.
            @__ctrl.Attributes["onClick"] = "javascript:showAutoPay();";
            return @__ctrl;
        }

        /// <summary>
        /// Cell holding both payment-mode buttons. Self Pay comes first, then two non-breaking
        /// spaces, then Auto Pay.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control149() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            global::System.Web.UI.WebControls.RadioButton __ctrl1 = this.__BuildControlrbSelfPay();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;\r\n                                                    "));
            global::System.Web.UI.WebControls.RadioButton __ctrl2 = this.__BuildControlrbAutoPay();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Adds the "Payment Method" label cell, then the cell with the two radio buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control147(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control148();
            __ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control149();
            __ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Builds the payment method row, the last row of pnlRecurring.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control146() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control147(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the five rows of pnlRecurring in display order: control112, control116, the
        /// frequency row, the discount row, then the payment method row. Reordering these Add calls
        /// reorders the rendered rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control111(global::System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControl__control112();
            __ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control116();
            __ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control120();
            __ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control142();
            __ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control146();
            __ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Root of the recurring section. The whole section hangs off this one HtmlTable, so
        /// setting Visible on pnlRecurring hides every row built beneath it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControlpnlRecurring() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            // The field is assigned before the rows are built, so it already points at this table
            // while its children are being added.
            this.pnlRecurring = @__ctrl;
            @__ctrl.ID = "pnlRecurring";
            this.__BuildControl__control111(@__ctrl.Rows);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the provider combo, stores it in ddlProvider and adds no items to it here.
        /// AutoPostBack makes each change of selection post the form back to the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox __BuildControlddlProvider() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlProvider = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlProvider";
            // With view state enabled, the combo keeps its state across the postbacks that
            // AutoPostBack triggers.
            @__ctrl.EnableViewState = true;
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }

        /// <summary>
        /// Subheader label cell for the payment type. Its two CSS classes are written into the tag
        /// through Attributes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control153() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "oc-subheader p-t-16";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Payment Type: "));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the payment type list, laid out horizontally, with no items added here.
        /// AutoPostBack posts the form back whenever the user picks a different option.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrblPaymentType() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rblPaymentType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblPaymentType";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }

        /// <summary>
        /// Input cell spanning three columns, which gives the horizontal list room beside the
        /// single label cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control154() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 3;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            global::System.Web.UI.WebControls.RadioButtonList __ctrl1 = this.__BuildControlrblPaymentType();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Adds the "Payment Type:" label cell, then the cell holding rblPaymentType.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control152(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control153();
            __ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control154();
            __ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Builds the payment type row. Unlike the unnamed rows above, it gets an ID and is stored
        /// in payTypeRow, so page code can address the whole row, for example through its Visible
        /// property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlpayTypeRow() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.payTypeRow = @__ctrl;
            @__ctrl.ID = "payTypeRow";
            this.__BuildControl__control152(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Bank routing number textbox at 100 percent width, so it fills its td. It is stored in
        /// txtBankRoutingNo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtBankRoutingNo() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtBankRoutingNo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtBankRoutingNo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }

        /// <summary>
        /// Customer account number textbox at 100 percent width, stored in txtCustAcctNo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtCustAcctNo() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtCustAcctNo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCustAcctNo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }

        /// <summary>
        /// Savings item with value "S", marked Selected. On first render the account type list has
        /// Savings checked unless page code changes the selection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control156() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Savings";
            @__ctrl.Value = "S";
            @__ctrl.Selected = true;
            return @__ctrl;
        }

        /// <summary>
        /// Checking item with value "C". It is not preselected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control157() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Checking";
            @__ctrl.Value = "C";
            return @__ctrl;
        }

        /// <summary>
        /// Adds Savings, then Checking, which sets their left-to-right order in the horizontal
        /// list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control155(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control156();
            __ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control157();
            __ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Creates the account type list, laid out horizontally, and stores it in rblAccountType.
        /// Its two items are added after the skin and layout are set, so the Savings preselection
        /// arrives with the items.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrblAccountType() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rblAccountType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblAccountType";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            this.__BuildControl__control155(@__ctrl.Items);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the bank-account panel. Literal tr/td markup carries the three starred labels,
        /// and each input control is inserted between literals so it lands inside its own td.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlACH() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlACH = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlACH";
            // The literals and the three control insertions must stay in step. Moving a builder
            // call would put its control in a different cell, or outside the rows.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Opens the routing-number row and leaves its value td open for txtBankRoutingNo.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        <tr>\r\n                                                                            <td>\r\n                                                                                <span class=\"required\">*Bank Routing Number</span>\r\n                                                                            </td>\r\n                                                                            <td>\r\n                                                                                "));
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtBankRoutingNo();
            @__parser.AddParsedSubObject(__ctrl1);
            // Closes the routing row and opens the account-number row, leaving the td open for
            // txtCustAcctNo.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td>\r\n                                                                                <span class=\"required\">*Customer Account Number</span>\r\n                                                                            </td>\r\n                                                                            <td>\r\n                                                                                "));
            global::System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControltxtCustAcctNo();
            @__parser.AddParsedSubObject(__ctrl2);
            // Opens the account-type row. Its value td spans three columns, like the payment type
            // cell, for the horizontal list.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td>\r\n                                                                                <span class=\"required\">*Account Type</span>\r\n                                                                            </td>\r\n                                                                            <td colspan=\"3\">\r\n                                                                                "));
            global::System.Web.UI.WebControls.RadioButtonList __ctrl3 = this.__BuildControlrblAccountType();
            @__parser.AddParsedSubObject(__ctrl3);
            // Closes the last td and row, so the panel's content ends on a complete row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                    "));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the card combo and stores it in ddlCards. Only the skin and ID are set here: no
        /// width and no items.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox __BuildControlddlCards() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlCards = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlCards";
            return @__ctrl;
        }

        /// <summary>
        /// Card number textbox at 100 percent width, stored in txtCreditCardNo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtCreditCardNo() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtCreditCardNo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCreditCardNo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }

        /// <summary>
        /// Card holder name textbox at 100 percent width, stored in txtCardHolderName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtCardHolderName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtCardHolderName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCardHolderName";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }

        /// <summary>
        /// Month item for January with value "01". Month values are two-digit, zero-padded strings,
        /// so March is "03" and October "10", and every value is two characters long.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control159() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "January";
            // The leading zero is part of the string, so a lookup by value must use "01", not "1".
            @__ctrl.Value = "01";
            return @__ctrl;
        }

        /// <summary>
        /// February item, value "02".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control160() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "February";
            @__ctrl.Value = "02";
            return @__ctrl;
        }

        /// <summary>
        /// March item, value "03".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control161() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "March";
            @__ctrl.Value = "03";
            return @__ctrl;
        }

        /// <summary>
        /// April item, value "04".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control162() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "April";
            @__ctrl.Value = "04";
            return @__ctrl;
        }

        /// <summary>
        /// May item, value "05".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control163() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "May";
            @__ctrl.Value = "05";
            return @__ctrl;
        }

        /// <summary>
        /// June item, value "06".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control164() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "June";
            @__ctrl.Value = "06";
            return @__ctrl;
        }

        /// <summary>
        /// July item, value "07".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control165() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "July";
            @__ctrl.Value = "07";
            return @__ctrl;
        }

        /// <summary>
        /// August item, value "08".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control166() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "August";
            @__ctrl.Value = "08";
            return @__ctrl;
        }

        /// <summary>
        /// September item, value "09", the last month value that needs a leading zero.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control167() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "September";
            @__ctrl.Value = "09";
            return @__ctrl;
        }

        /// <summary>
        /// October item, value "10", the first month value with no padding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control168() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "October";
            @__ctrl.Value = "10";
            return @__ctrl;
        }

        /// <summary>
        /// November item, value "11". Like every month item here, it applies the skin before
        /// setting Text and Value, so those two explicit settings win over the skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control169() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "November";
            @__ctrl.Value = "11";
            return @__ctrl;
        }
    }
}
