/*
 * Builds the credit-card part of the new-invoice page's control tree by chaining builder calls.
 * __BuildControlpnlCreditCardDtls creates the outer panel and appends the pay-type row, the ACH
 * panel and pnlCredit, in that order. pnlCredit alternates literal HTML with the card-type list,
 * card number, holder name, expiry month and year lists, and a CVV row that starts hidden. Each
 * builder named after a control ID stores its new control in the matching page field before
 * returning, so page code can read, fill or show that control later. Combo entries come from small
 * per-item builders that a filler method appends to the combo's Items collection, so the order of
 * the Add calls is the order the user sees.
 */
namespace ASP {
    
    
    public partial class invoice_newinvoice_aspx : global::LorriLia.Invoice.NewInvoice, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the last expiry-month entry, with display text "December" and submitted value
        /// "12". The skin is applied before Text and Value are set, so these explicit values
        /// replace anything the skin sets for the same properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control170() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "December";
            @__ctrl.Value = "12";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the expiry-month list with twelve entries by calling item builders 159 through 170
        /// and appending each result. Add appends to the end, so the drop-down order is exactly the
        /// call order; December from __BuildControl__control170 is added last. Swapping two
        /// call/Add pairs swaps those entries in the list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control158(global::Telerik.Web.UI.RadComboBoxItemCollection @__ctrl) {
            // One local is reused for every item. Each Add stores the current item in the
            // collection before the next builder call overwrites the local, so no entry is lost.
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control159();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control160();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control161();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control162();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control163();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control164();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control165();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control166();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control167();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control168();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control169();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control170();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the expiry-month combo and stores it in ddlExpiryMonth right after construction,
        /// so the field refers to the same instance that __BuildControlpnlCredit later places in
        /// the page. The skin is applied before ID and items are set, so those values are not
        /// replaced by the skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox __BuildControlddlExpiryMonth() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlExpiryMonth = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The ID "ddlExpiryMonth" is the name page code and lookups use for this combo;
            // changing it here without changing them breaks those references.
            @__ctrl.ID = "ddlExpiryMonth";
            // Items are added only after the skin and ID are set. The combo is returned already
            // holding its twelve entries.
            this.__BuildControl__control158(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// First expiry-year entry. Text is the full year, and Value keeps only its last two
        /// digits: "2010" gives "10". Every year item through __BuildControl__control191 follows
        /// this rule, so page code reading the selected value gets the two-digit form. For example,
        /// choosing 2024 yields "24".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control172() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "2010";
            @__ctrl.Value = "10";
            return @__ctrl;
        }
        
        /// <summary>
        /// "2011" gives value "11". __BuildControl__control171 adds this entry second.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control173() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "2011";
            @__ctrl.Value = "11";
            return @__ctrl;
        }
        
        /// <summary>
        /// "2012" gives value "12", the same string as December in the month list. The two lists
        /// are separate controls, and each year value is unique within the year list, so reading
        /// one combo's value is never ambiguous.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control174() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "2012";
            @__ctrl.Value = "12";
            return @__ctrl;
        }
        
        /// <summary>
        /// "2013" gives "13". As with every year entry, the skin is applied first and Text and
        /// Value are set afterward.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control175() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "2013";
            @__ctrl.Value = "13";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control176() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "2014";
            @__ctrl.Value = "14";
            return @__ctrl;
        }
        
        /// <summary>
        /// "2015" gives "15". Together with a month, this produces a pair such as "12" and "15" for
        /// December 2015.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control177() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "2015";
            @__ctrl.Value = "15";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control178() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "2016";
            @__ctrl.Value = "16";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control179() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "2017";
            @__ctrl.Value = "17";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control180() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "2018";
            @__ctrl.Value = "18";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control181() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "2019";
            @__ctrl.Value = "19";
            return @__ctrl;
        }
        
        /// <summary>
        /// "2020" gives "20". This is the eleventh of the twenty year entries, counting from 2010.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control182() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "2020";
            @__ctrl.Value = "20";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control183() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "2021";
            @__ctrl.Value = "21";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control184() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "2022";
            @__ctrl.Value = "22";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control185() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "2023";
            @__ctrl.Value = "23";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control186() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "2024";
            @__ctrl.Value = "24";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control187() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "2025";
            @__ctrl.Value = "25";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control188() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "2026";
            @__ctrl.Value = "26";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control189() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "2027";
            @__ctrl.Value = "27";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control190() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "2028";
            @__ctrl.Value = "28";
            return @__ctrl;
        }
        
        /// <summary>
        /// Last year entry, "2029" giving "29". The year list ends here. A later year can only be
        /// offered by adding another item builder and an Add pair at the end of
        /// __BuildControl__control171.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control191() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "2029";
            @__ctrl.Value = "29";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the expiry-year list with twenty entries, 2010 through 2029, by calling builders
        /// 172 to 191 in ascending order, so the list shows the oldest year first. Any new year
        /// needs its own builder and an Add pair placed where it should appear in the list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control171(global::Telerik.Web.UI.RadComboBoxItemCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control172();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control173();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control174();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control175();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control176();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control177();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control178();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control179();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control180();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control181();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control182();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control183();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control184();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control185();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control186();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control187();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control188();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control189();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control190();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control191();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Follows the ddlExpiryMonth pattern: construct the combo, store it in ddlExpiryYear,
        /// apply the skin, set the ID, then fill it through __BuildControl__control171.
        /// __BuildControlpnlCredit places it right after the month combo in the same table cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox __BuildControlddlExpiryYear() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlExpiryYear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlExpiryYear";
            // The year entries are added last, after the skin and ID, so the combo is returned
            // holding all twenty years.
            this.__BuildControl__control171(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label cell of the CVV row: a td that holds only literal markup with the
        /// required-field span. Passing "td" to the HtmlTableCell constructor sets the tag name.
        /// The cell gets no ID and no page field, so page code reaches it only through the row's
        /// Cells collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control193() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                                <span class=\"required\">*CVV2/CVC2 Number</span>\r\n                                                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the CVV text box, stores it in txtCvv, and sets it to 50 pixels wide through
        /// Unit(50, Pixel). The width is set after the skin is applied, so it replaces any skin
        /// width for text boxes. The field is set every time the page is built, but the box is
        /// rendered only when its parent row tblCvv is visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtCvv() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtCvv = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCvv";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the CVV help tooltip and stores it in OCToolTip3. TargetControlID "infoImg12",
        /// with IsClientID true, names the target by its client-side id. That id matches the plain
        /// div written as literal markup in __BuildControl__control194, not a server control ID, so
        /// renaming either side breaks the link. ShowEvent OnClick opens the tooltip on click.
        /// OnClientBeforeShow names the client-side function "ShowToolTip", which runs before the
        /// tooltip is shown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCToolTip __BuildControlOCToolTip3() {
            global::LorriLia.Component.Web.UI.OCToolTip @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCToolTip();
            this.OCToolTip3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "OCToolTip3";
            @__ctrl.TargetControlID = "infoImg12";
            @__ctrl.IsClientID = true;
            @__ctrl.ShowEvent = global::Telerik.Web.UI.ToolTipShowEvent.OnClick;
            @__ctrl.OnClientBeforeShow = "ShowToolTip";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The tooltip's content is this literal: an image inside a margin div. Its src is
            // relative to the page's URL, one folder up.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                                    <div style=\"margin: 10px 5px 5px 40px;\">\r\n                                                                                        <img src=\"../images/icons/large/securitycode.gif\" alt=\"Last 3/4 Digit Code\" />\r\n                                                                                    </div>\r\n                                                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the input cell of the CVV row and fills it in order: whitespace, txtCvv, the
        /// clickable help div, then OCToolTip3. AddParsedSubObject appends children, so this order
        /// is the render order inside the cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control194() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // ColSpan 3 makes this cell span three columns. With the one-column label cell from
            // __BuildControl__control193, the CVV row is four columns wide.
            @__ctrl.ColSpan = 3;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControltxtCvv();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The div id must stay "infoImg12" to match OCToolTip3.TargetControlID. The pointer
            // cursor marks it as clickable, which matters because the tooltip opens only on click.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                                &nbsp;&nbsp;<div id=\"infoImg12\" style=\"cursor: pointer;\">\r\n                                                                                    <i class=\"icon-oc-help imgIcon\"></i>\r\n                                                                                </div>\r\n                                                                                "));
            global::LorriLia.Component.Web.UI.OCToolTip @__ctrl2;
            @__ctrl2 = this.__BuildControlOCToolTip3();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the CVV row's two cells, label first and input second. Add order sets left-to-right
        /// column order, so swapping these pairs puts the input before its label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control192(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control193();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.__BuildControl__control194();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the CVV row and stores it in tblCvv. Its cells are built and attached after
        /// Visible is set, so txtCvv and OCToolTip3 exist and their fields are set even while the
        /// row is hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltblCvv() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.tblCvv = @__ctrl;
            @__ctrl.ID = "tblCvv";
            // The row starts hidden. While Visible is false, the row and all its children,
            // including the CVV box and the tooltip, are left out of the rendered HTML. Page code
            // must set tblCvv.Visible to true to show them.
            @__ctrl.Visible = false;
            this.__BuildControl__control192(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the card panel and stores it in pnlCredit. Its children strictly alternate
        /// literal markup and controls: the card-type row with ddlCards, the card-number row with
        /// txtCreditCardNo, the name row with txtCardHolderName, the expiry row with both combos,
        /// then tblCvv. The literals carry the opening and closing tr and td tags around each
        /// control, so moving or removing one AddParsedSubObject call leaves unbalanced tags around
        /// its neighbours.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlCredit() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlCredit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlCredit";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                        <tr>\r\n                                                                            <td>Card Type </td>\r\n                                                                            <td>\r\n                                                                                "));
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl1;
            @__ctrl1 = this.__BuildControlddlCards();
            // Each control goes between the literal that opens its cell and the literal that
            // closes it. Adding a field means adding a control call plus matching literal rows in
            // the same places.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td>\r\n                                                                                <span class=\"required\">*Card Number</span>\r\n                                                                            </td>\r\n                                                                            <td>\r\n                                                                                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltxtCreditCardNo();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td>\r\n                                                                                <span class=\"required\">*Name on Card</span>\r\n                                                                            </td>\r\n                                                                            <td>\r\n                                                                                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl3;
            @__ctrl3 = this.__BuildControltxtCardHolderName();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td>\r\n                                                                                <span class=\"required\">*Expiration Month/Year</span>\r\n                                                                            </td>\r\n                                                                            <td>\r\n                                                                                "));
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl4;
            @__ctrl4 = this.__BuildControlddlExpiryMonth();
            @__parser.AddParsedSubObject(@__ctrl4);
            // A whitespace-only literal between the two combos. It renders month and year side by
            // side in one cell, separated by a space once the browser collapses the whitespace.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                                "));
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl5;
            @__ctrl5 = this.__BuildControlddlExpiryYear();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        "));
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl6;
            // The CVV row is the last child, so when shown it appears below the expiry row. Its
            // initial Visible setting of false comes from __BuildControltblCvv.
            @__ctrl6 = this.__BuildControltblCvv();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the outer payment panel and stores it in pnlCreditCardDtls. It is assembled from
        /// payTypeRow, pnlACH and pnlCredit in that order, separated by whitespace literals. Hiding
        /// this panel hides all three, while pnlACH and pnlCredit are separate controls that page
        /// code can show or hide independently.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlCreditCardDtls() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlCreditCardDtls = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlCreditCardDtls";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                    "));
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControlpayTypeRow();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                    "));
            global::System.Web.UI.WebControls.Panel @__ctrl2;
            // The ACH panel goes before the card panel, so if both are visible the ACH fields
            // render above the card fields.
            @__ctrl2 = this.__BuildControlpnlACH();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                    "));
            global::System.Web.UI.WebControls.Panel @__ctrl3;
            @__ctrl3 = this.__BuildControlpnlCredit();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds address line one and stores it in txtAddress1. Columns 25 sets the input's
        /// visible width in characters and is set after the skin, so it takes precedence over a
        /// skin value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAddress1() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtAddress1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAddress1";
            @__ctrl.Columns = 25;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hfEmail, which renders as a hidden input: it carries a value across postbacks
        /// without being displayed. No skin and no Value are applied here, only the ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhfEmail() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hfEmail = @__ctrl;
            @__ctrl.ID = "hfEmail";
            return @__ctrl;
        }
        
        /// <summary>
        /// Address line two gets the same 25-character width as line one, so the two inputs line
        /// up.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAddress2() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtAddress2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAddress2";
            @__ctrl.Columns = 25;
            return @__ctrl;
        }
        
        /// <summary>
        /// The city box uses the same 25-character width as the address lines.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtCity() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtCity = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCity";
            @__ctrl.Columns = 25;
            return @__ctrl;
        }
        
        /// <summary>
        /// The state box is a free-text input, not a list, with the same 25-character width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtState() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtState = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtState";
            @__ctrl.Columns = 25;
            return @__ctrl;
        }
        
        /// <summary>
        /// txtZip gets the skin and its ID but no Columns value. Its width therefore comes from the
        /// skin or the browser default, unlike the 25-character address fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtZip() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtZip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtZip";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates ddlCountry with the skin and its ID. Unlike the expiry combos, no items are
        /// added here, so it is returned with an empty Items collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox __BuildControlddlCountry() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlCountry = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlCountry";
            return @__ctrl;
        }
    }
}
