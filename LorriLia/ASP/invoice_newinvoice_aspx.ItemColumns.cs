/*
 * Builds part of a page's line-item grid. It creates the display columns for description, unit
 * cost, quantity, two taxes and total, the edit and delete command columns, and the controls of
 * the form used to insert or edit a line. Each column method creates its column, attaches a
 * template whose build method makes fresh controls for every row, and hands the column's header
 * and item style objects to small helpers that set them in place. The column-collection method
 * calls the column builders in a fixed order, which sets the columns' left-to-right order.
 * Data-binding handlers run per grid item: two fill the tax labels from the row's data, and two
 * show or hide the Save and Update buttons.
 */
namespace ASP
{
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public partial class invoice_newinvoice_aspx : LorriLia.Invoice.NewInvoice, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        // Methods
        [DebuggerNonUserCode]
        private LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control55()
        {
            // Builds the Description column. The row template is built by control56, and the
            // header and item styles are set by control58 and control59.
            LorriLia.Component.Web.UI.OCGridTemplateColumn column = new LorriLia.Component.Web.UI.OCGridTemplateColumn();
            // The template builder holds only a delegate. The grid calls it for each item it
            // instantiates, so every row gets its own controls. The null second argument supplies
            // no callback for extracting bound values.
            column.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.__BuildControl__control56, null);
            column.HeaderText = "Description";
            // HeaderStyle and ItemStyle already belong to the column. The helpers set properties
            // on those objects rather than returning new styles, so nothing has to be assigned
            // back.
            this.__BuildControl__control58(column.HeaderStyle);
            this.__BuildControl__control59(column.ItemStyle);
            return column;
        }

        /// <summary>
        /// Creates the label that shows the unit cost inside each row of the Unit_Cost column.
        /// </summary>
        [DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControl__control62()
        {
            System.Web.UI.WebControls.Label label = new System.Web.UI.WebControls.Label();
            // Setting TemplateControl ties the label to the page, so data-binding expressions and
            // relative paths resolve against it.
            label.TemplateControl = this;
            // The page's stylesheet-theme skin is applied before the ID and other properties are
            // assigned, so any value set afterwards overrides the skin.
            label.ApplyStyleSheetSkin(this);
            // No DataBinding handler is attached, unlike lbTax1 and lbTax2. The label stays empty
            // unless other code finds it by this ID within its row and sets Text, and renaming the
            // ID breaks any such lookup.
            label.ID = "lbUnitCost";
            return label;
        }

        /// <summary>
        /// Template body for the Unit_Cost column. It runs once per row and adds its children in
        /// render order.
        /// </summary>
        [DebuggerNonUserCode]
        private void __BuildControl__control61(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor accessor = __ctrl;
            // The two literals hold only whitespace around the label. Removing them changes the
            // emitted HTML text but not what the cell shows.
            accessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control62();
            accessor.AddParsedSubObject(__ctrl2);
            accessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        }

        /// <summary>
        /// Header style for Unit_Cost.
        /// </summary>
        [DebuggerNonUserCode]
        private void __BuildControl__control63(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            // Unit_Cost, Quantity, Tax1, Tax2 and Total each get 10% header and item widths.
            // Together these five columns take 5 × 10% = 50% of the grid, which leaves the other
            // half to the remaining columns.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(10.0, UnitType.Percentage);
        }

        /// <summary>
        /// Item style for Unit_Cost cells.
        /// </summary>
        [DebuggerNonUserCode]
        private void __BuildControl__control64(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            // Top alignment keeps the amount level with the top of a taller cell in the same row.
            __ctrl.VerticalAlign = VerticalAlign.Top;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(10.0, UnitType.Percentage);
            // Wrap = false keeps the amount on one line even when 10% of the grid is narrow.
            __ctrl.Wrap = false;
        }

        [DebuggerNonUserCode]
        private LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control60()
        {
            // The UniqueName Unit_Cost is the key the grid uses to find this column or a row's
            // cell for it. No HeaderText is assigned here.
            LorriLia.Component.Web.UI.OCGridTemplateColumn column = new LorriLia.Component.Web.UI.OCGridTemplateColumn();
            column.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.__BuildControl__control61, null);
            column.UniqueName = "Unit_Cost";
            this.__BuildControl__control63(column.HeaderStyle);
            this.__BuildControl__control64(column.ItemStyle);
            return column;
        }

        /// <summary>
        /// Creates the quantity label for each row.
        /// </summary>
        [DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControl__control67()
        {
            System.Web.UI.WebControls.Label label = new System.Web.UI.WebControls.Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            // Like lbUnitCost, this label gets no binding handler. Its ID is the only way other
            // code can reach it within a row.
            label.ID = "lbQty";
            return label;
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control66(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor accessor = __ctrl;
            accessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control67();
            accessor.AddParsedSubObject(__ctrl2);
            accessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control68(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            // Same 10% header width as the other numeric columns.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(10.0, UnitType.Percentage);
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control69(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            // Unlike the Unit_Cost and Total item styles, this style leaves Wrap unset, so a long
            // quantity may wrap.
            __ctrl.VerticalAlign = VerticalAlign.Top;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(10.0, UnitType.Percentage);
        }

        [DebuggerNonUserCode]
        private LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control65()
        {
            LorriLia.Component.Web.UI.OCGridTemplateColumn column = new LorriLia.Component.Web.UI.OCGridTemplateColumn();
            column.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.__BuildControl__control66, null);
            // Keyed as Quantity. As with Unit_Cost, no HeaderText is set here.
            column.UniqueName = "Quantity";
            this.__BuildControl__control68(column.HeaderStyle);
            this.__BuildControl__control69(column.ItemStyle);
            return column;
        }

        /// <summary>
        /// Creates the Tax1 label. Unlike the cost and quantity labels, it fills itself when its
        /// row binds.
        /// </summary>
        [DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControl__control72()
        {
            System.Web.UI.WebControls.Label label2 = new System.Web.UI.WebControls.Label();
            label2.TemplateControl = this;
            label2.ApplyStyleSheetSkin(this);
            label2.ID = "lbTax1";
            // Hooking DataBinding makes the label compute its text each time its row is bound,
            // from that row's data item.
            label2.DataBinding += new EventHandler(this.__DataBinding__control72);
            return label2;
        }

        public void __DataBinding__control72(object sender, EventArgs e)
        {
            // The sender is the label the handler was attached to in control72, so this cast
            // matches that subscription.
            System.Web.UI.WebControls.Label label = (System.Web.UI.WebControls.Label)sender;
            // BindingContainer is the grid item that holds the label. The cast throws
            // InvalidCastException if the label ever sits outside a grid item.
            Telerik.Web.UI.GridItem container = (Telerik.Web.UI.GridItem)label.BindingContainer;
            // Eval works only during data binding. It reads the Tax1 field of the item being bound
            // and passes it to the base class's GetTax. The result is then formatted with the
            // current culture. If GetTax returns a number such as 2.5, a culture that uses a comma
            // separator shows 2,5.
            label.Text = Convert.ToString(base.GetTax(base.Eval("Tax1")), CultureInfo.CurrentCulture);
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control71(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor accessor = __ctrl;
            accessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control72();
            accessor.AddParsedSubObject(__ctrl2);
            accessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control73(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(10.0, UnitType.Percentage);
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control74(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.VerticalAlign = VerticalAlign.Top;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(10.0, UnitType.Percentage);
        }

        [DebuggerNonUserCode]
        private LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control70()
        {
            LorriLia.Component.Web.UI.OCGridTemplateColumn column2 = new LorriLia.Component.Web.UI.OCGridTemplateColumn();
            // UniqueName and HeaderText are both Tax1, so the header shows the field name as
            // written.
            column2.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.__BuildControl__control71, null);
            column2.UniqueName = "Tax1";
            column2.HeaderText = "Tax1";
            this.__BuildControl__control73(column2.HeaderStyle);
            this.__BuildControl__control74(column2.ItemStyle);
            return column2;
        }

        [DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControl__control77()
        {
            System.Web.UI.WebControls.Label label2 = new System.Web.UI.WebControls.Label();
            label2.TemplateControl = this;
            label2.ApplyStyleSheetSkin(this);
            label2.ID = "lbTax2";
            label2.DataBinding += new EventHandler(this.__DataBinding__control77);
            return label2;
        }

        /// <summary>
        /// Same as the Tax1 handler, but it reads the Tax2 field. Both go through GetTax, so a
        /// change there affects both columns.
        /// </summary>
        public void __DataBinding__control77(object sender, EventArgs e)
        {
            System.Web.UI.WebControls.Label label = (System.Web.UI.WebControls.Label)sender;
            Telerik.Web.UI.GridItem container = (Telerik.Web.UI.GridItem)label.BindingContainer;
            // The same current-culture formatting applies, so both tax columns display numbers
            // alike.
            label.Text = Convert.ToString(base.GetTax(base.Eval("Tax2")), CultureInfo.CurrentCulture);
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control76(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor accessor = __ctrl;
            accessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control77();
            accessor.AddParsedSubObject(__ctrl2);
            accessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control78(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(10.0, UnitType.Percentage);
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control79(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.VerticalAlign = VerticalAlign.Top;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(10.0, UnitType.Percentage);
        }

        [DebuggerNonUserCode]
        private LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control75()
        {
            LorriLia.Component.Web.UI.OCGridTemplateColumn column2 = new LorriLia.Component.Web.UI.OCGridTemplateColumn();
            column2.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.__BuildControl__control76, null);
            // Keyed as Tax2 and headed Tax2. Code that looks up the cell by UniqueName must use
            // this exact string.
            column2.UniqueName = "Tax2";
            column2.HeaderText = "Tax2";
            this.__BuildControl__control78(column2.HeaderStyle);
            this.__BuildControl__control79(column2.ItemStyle);
            return column2;
        }

        [DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControl__control82()
        {
            System.Web.UI.WebControls.Label label2 = new System.Web.UI.WebControls.Label();
            label2.TemplateControl = this;
            label2.ApplyStyleSheetSkin(this);
            // Like the cost and quantity labels, the total label has no binding handler, so its
            // text depends on code that finds it by this ID.
            label2.ID = "lbTotal";
            return label2;
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control81(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor accessor = __ctrl;
            accessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control82();
            accessor.AddParsedSubObject(__ctrl2);
            accessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control83(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(10.0, UnitType.Percentage);
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control84(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            // The Total cells share the Unit_Cost item style: top aligned, 10% wide and not
            // wrapped.
            __ctrl.VerticalAlign = VerticalAlign.Top;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(10.0, UnitType.Percentage);
            __ctrl.Wrap = false;
        }

        [DebuggerNonUserCode]
        private LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control80()
        {
            LorriLia.Component.Web.UI.OCGridTemplateColumn column2 = new LorriLia.Component.Web.UI.OCGridTemplateColumn();
            column2.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.__BuildControl__control81, null);
            // Keyed and headed Total.
            column2.UniqueName = "Total";
            column2.HeaderText = "Total";
            this.__BuildControl__control83(column2.HeaderStyle);
            this.__BuildControl__control84(column2.ItemStyle);
            return column2;
        }

        [DebuggerNonUserCode]
        private LorriLia.Component.Web.UI.OCGridEditCommandColumn __BuildControl__control85()
        {
            // InsertText is the command label shown for the insert item, and CancelText leaves
            // insert or edit mode. The lowercase close is displayed exactly as written.
            LorriLia.Component.Web.UI.OCGridEditCommandColumn column2 = new LorriLia.Component.Web.UI.OCGridEditCommandColumn();
            column2.InsertText = "Save";
            column2.CancelText = "close";
            // This column and the delete column get their width from the columnWidth CSS class
            // rather than a percentage like the data columns.
            column2.HeaderStyle.CssClass = "columnWidth";
            column2.ItemStyle.CssClass = "columnWidth";
            return column2;
        }

        [DebuggerNonUserCode]
        private LorriLia.Component.Web.UI.OCGridButtonColumn __BuildControl__control86()
        {
            LorriLia.Component.Web.UI.OCGridButtonColumn column2 = new LorriLia.Component.Web.UI.OCGridButtonColumn();
            // Before the delete command is sent, the user must confirm in a RadWindow dialog
            // titled Delete that shows this text. Declining sends no command.
            column2.ConfirmText = "Delete this Item?";
            column2.ConfirmDialogType = Telerik.Web.UI.GridConfirmDialogType.RadWindow;
            column2.HeaderStyle.CssClass = "columnWidth";
            column2.ItemStyle.CssClass = "columnWidth";
            column2.ConfirmTitle = "Delete";
            column2.ButtonType = Telerik.Web.UI.GridButtonColumnType.FontIconButton;
            // Delete is the grid's built-in delete command name, so a confirmed click makes the
            // grid treat it as a delete of that row.
            column2.CommandName = "Delete";
            return column2;
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control49(Telerik.Web.UI.GridColumnCollection __ctrl)
        {
            // Columns are added left to right, nine in all: control50's column, then Description,
            // Unit_Cost, Quantity, Tax1, Tax2, Total, the edit command column and the delete
            // button column. Code that addresses columns by index depends on this order, while
            // lookups by UniqueName do not.
            LorriLia.Component.Web.UI.OCGridTemplateColumn item = this.__BuildControl__control50();
            __ctrl.Add(item);
            LorriLia.Component.Web.UI.OCGridTemplateColumn column2 = this.__BuildControl__control55();
            __ctrl.Add(column2);
            LorriLia.Component.Web.UI.OCGridTemplateColumn column3 = this.__BuildControl__control60();
            __ctrl.Add(column3);
            LorriLia.Component.Web.UI.OCGridTemplateColumn column4 = this.__BuildControl__control65();
            __ctrl.Add(column4);
            LorriLia.Component.Web.UI.OCGridTemplateColumn column5 = this.__BuildControl__control70();
            __ctrl.Add(column5);
            LorriLia.Component.Web.UI.OCGridTemplateColumn column6 = this.__BuildControl__control75();
            __ctrl.Add(column6);
            LorriLia.Component.Web.UI.OCGridTemplateColumn column7 = this.__BuildControl__control80();
            __ctrl.Add(column7);
            LorriLia.Component.Web.UI.OCGridEditCommandColumn column8 = this.__BuildControl__control85();
            __ctrl.Add(column8);
            LorriLia.Component.Web.UI.OCGridButtonColumn column9 = this.__BuildControl__control86();
            __ctrl.Add(column9);
        }

        [DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControl__control89()
        {
            // Caption for the item picker in the insert and edit form.
            System.Web.UI.WebControls.Label label2 = new System.Web.UI.WebControls.Label();
            label2.TemplateControl = this;
            label2.ApplyStyleSheetSkin(this);
            label2.ID = "lblItemNameEdit";
            System.Web.UI.IParserAccessor accessor = label2;
            // A Label given a lone literal child takes that literal as its Text, so this label
            // reads Item Name.
            accessor.AddParsedSubObject(new System.Web.UI.LiteralControl("Item Name"));
            return label2;
        }

        [DebuggerNonUserCode]
        private LorriLia.Component.Web.UI.OCCombobox __BuildControl__control90()
        {
            // Item picker for the form. With load on demand, the list is requested from the server
            // as the user types instead of being filled in advance.
            LorriLia.Component.Web.UI.OCCombobox item = new LorriLia.Component.Web.UI.OCCombobox();
            item.TemplateControl = this;
            item.ApplyStyleSheetSkin(this);
            item.ID = "RadItem";
            item.EnableLoadOnDemand = true;
            // Bound data must carry item_name for the shown text and item_id for the value. A
            // source without these fields cannot fill the list.
            item.DataTextField = "item_name";
            item.DataValueField = "item_id";
            // AutoPostBack sends a postback when the selection changes, so server code can react
            // to the chosen item.
            item.AutoPostBack = true;
            item.Width = new System.Web.UI.WebControls.Unit(98.0, UnitType.Percentage);
            item.ShowMoreResultsBox = false;
            item.EmptyMessage = "Type to add new item/ select from list";
            item.EnableViewState = true;
            // Names a client-side script function that is called on each key press. A function
            // with this exact name must exist on the page.
            item.OnClientKeyPressing = "onKeyPressing";
            // Caps the drop-down list at 100 pixels high.
            item.MaxHeight = new System.Web.UI.WebControls.Unit(100.0, UnitType.Pixel);
            return item;
        }

        [DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControl__control91()
        {
            System.Web.UI.WebControls.Label label2 = new System.Web.UI.WebControls.Label();
            label2.TemplateControl = this;
            label2.ApplyStyleSheetSkin(this);
            label2.ID = "Label2";
            System.Web.UI.IParserAccessor accessor = label2;
            accessor.AddParsedSubObject(new System.Web.UI.LiteralControl("Description"));
            return label2;
        }

        [DebuggerNonUserCode]
        private System.Web.UI.WebControls.TextBox __BuildControl__control92()
        {
            // Multi-line description box, two rows tall and 97% wide.
            System.Web.UI.WebControls.TextBox box2 = new System.Web.UI.WebControls.TextBox();
            box2.TemplateControl = this;
            box2.ApplyStyleSheetSkin(this);
            box2.ID = "edItemDesc";
            box2.TextMode = TextBoxMode.MultiLine;
            box2.Rows = 2;
            box2.Width = new System.Web.UI.WebControls.Unit(97.0, UnitType.Percentage);
            return box2;
        }

        [DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControl__control93()
        {
            // Caption label for the unit cost. No text is set here.
            System.Web.UI.WebControls.Label label2 = new System.Web.UI.WebControls.Label();
            label2.TemplateControl = this;
            label2.ApplyStyleSheetSkin(this);
            label2.ID = "lblUnitCost";
            return label2;
        }

        [DebuggerNonUserCode]
        private LorriLia.Component.Web.UI.OCNumericTextBox __BuildControl__control94()
        {
            // Unit cost input. Unlike edQty, it gets no minimum, maximum or starting value here.
            LorriLia.Component.Web.UI.OCNumericTextBox item = new LorriLia.Component.Web.UI.OCNumericTextBox();
            item.TemplateControl = this;
            item.ApplyStyleSheetSkin(this);
            item.ID = "edUnitCost";
            item.Width = new System.Web.UI.WebControls.Unit(52.0, UnitType.Percentage);
            return item;
        }

        [DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControl__control95()
        {
            System.Web.UI.WebControls.Label label2 = new System.Web.UI.WebControls.Label();
            label2.TemplateControl = this;
            label2.ApplyStyleSheetSkin(this);
            label2.ID = "lblQuantity";
            return label2;
        }

        [DebuggerNonUserCode]
        private LorriLia.Component.Web.UI.OCNumericTextBox __BuildControl__control96()
        {
            // Quantity input for the form.
            LorriLia.Component.Web.UI.OCNumericTextBox item = new LorriLia.Component.Web.UI.OCNumericTextBox();
            item.TemplateControl = this;
            item.ApplyStyleSheetSkin(this);
            item.ID = "edQty";
            item.Width = new System.Web.UI.WebControls.Unit(52.0, UnitType.Percentage);
            // The allowed range is 1 to 99999999.99, so a quantity of 0 or a negative number falls
            // outside it.
            item.MinValue = 1.0;
            item.MaxValue = 99999999.99;
            // The nullable Value starts at 1, so a new line has a quantity of 1 before the user
            // types.
            item.Value = new double?(1.0);
            return item;
        }

        [DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControl__control97()
        {
            System.Web.UI.WebControls.Label label2 = new System.Web.UI.WebControls.Label();
            label2.TemplateControl = this;
            label2.ApplyStyleSheetSkin(this);
            label2.ID = "Label5";
            System.Web.UI.IParserAccessor accessor = label2;
            accessor.AddParsedSubObject(new System.Web.UI.LiteralControl("Tax 1"));
            return label2;
        }

        [DebuggerNonUserCode]
        private LorriLia.Component.Web.UI.OCCombobox __BuildControl__control98()
        {
            // First tax picker. No data fields, items, load on demand or postback are set here,
            // unlike RadItem.
            LorriLia.Component.Web.UI.OCCombobox item = new LorriLia.Component.Web.UI.OCCombobox();
            item.TemplateControl = this;
            item.ApplyStyleSheetSkin(this);
            item.ID = "ddlTax1";
            item.Width = new System.Web.UI.WebControls.Unit(52.0, UnitType.Percentage);
            return item;
        }

        [DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControl__control99()
        {
            System.Web.UI.WebControls.Label label2 = new System.Web.UI.WebControls.Label();
            label2.TemplateControl = this;
            label2.ApplyStyleSheetSkin(this);
            label2.ID = "Label6";
            System.Web.UI.IParserAccessor accessor = label2;
            accessor.AddParsedSubObject(new System.Web.UI.LiteralControl("Tax 2"));
            return label2;
        }

        [DebuggerNonUserCode]
        private LorriLia.Component.Web.UI.OCCombobox __BuildControl__control100()
        {
            // Second tax picker, configured the same way as ddlTax1.
            LorriLia.Component.Web.UI.OCCombobox item = new LorriLia.Component.Web.UI.OCCombobox();
            item.TemplateControl = this;
            item.ApplyStyleSheetSkin(this);
            item.ID = "ddlTax2";
            item.Width = new System.Web.UI.WebControls.Unit(52.0, UnitType.Percentage);
            return item;
        }

        /// <summary>
        /// Content for the Save button.
        /// </summary>
        [DebuggerNonUserCode]
        private void __BuildControl__control102(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor accessor = __ctrl;
            // The icon element and the word Save with a non-breaking space are emitted as raw
            // HTML, not encoded text.
            accessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                                                        "));
        }

        [DebuggerNonUserCode]
        private LorriLia.Component.Web.UI.OcButton __BuildControl__control101()
        {
            // Save button for the insert form. Its content comes from control102.
            LorriLia.Component.Web.UI.OcButton button = new LorriLia.Component.Web.UI.OcButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control102);
            button.ID = "btnItemSave";
            // PerformInsert is the grid's insert command. The click bubbles up to the grid, which
            // runs its insert handling for the form holding the button.
            button.CommandName = "PerformInsert";
            button.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            // Visibility cannot be set here because the containing item is known only at binding
            // time, so the DataBinding handler decides it.
            button.DataBinding += new EventHandler(this.__DataBinding__control101);
            return button;
        }

        public void __DataBinding__control101(object sender, EventArgs e)
        {
            LorriLia.Component.Web.UI.OcButton button = (LorriLia.Component.Web.UI.OcButton)sender;
            // The cast to GridItem throws InvalidCastException if the button is placed outside a
            // grid item.
            Telerik.Web.UI.GridItem container = (Telerik.Web.UI.GridItem)button.BindingContainer;
            // The Save button shows only in the grid's insert form. This keeps PerformInsert
            // from being sent from a row that is being edited.
            button.Visible = container is Telerik.Web.UI.IGridInsertItem;
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control104(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor accessor = __ctrl;
            accessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            <i class=\"icon-oc-save buttonIcon\"></i>Update&nbsp;\r\n                                                        "));
        }

        [DebuggerNonUserCode]
        private LorriLia.Component.Web.UI.OcButton __BuildControl__control103()
        {
            // Update button. Its icon content comes from control104.
            LorriLia.Component.Web.UI.OcButton button2 = new LorriLia.Component.Web.UI.OcButton();
            button2.TemplateControl = this;
            button2.ApplyStyleSheetSkin(this);
            button2.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control104);
            button2.ID = "btnUpdate";
            // Update is the grid's built-in update command, so a click commits the edited item
            // through the grid's update handling.
            button2.CommandName = "Update";
            button2.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            button2.DataBinding += new EventHandler(this.__DataBinding__control103);
            return button2;
        }

        public void __DataBinding__control103(object sender, EventArgs e)
        {
            LorriLia.Component.Web.UI.OcButton button = (LorriLia.Component.Web.UI.OcButton)sender;
            // The cast to GridItem throws InvalidCastException if the button is placed outside a
            // grid item.
            Telerik.Web.UI.GridItem container = (Telerik.Web.UI.GridItem)button.BindingContainer;
            // The Update button shows in every edited row but the insert form. It is the
            // counterpart of the Save button.
            button.Visible = !(container is Telerik.Web.UI.IGridInsertItem);
        }

        /// <summary>
        /// Content for a Cancel button.
        /// </summary>
        [DebuggerNonUserCode]
        private void __BuildControl__control106(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor accessor = __ctrl;
            // Cancel icon and label, emitted as raw HTML in the same form as the Save and Update
            // content.
            accessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            <i class=\"icon-oc-cancel buttonIcon\"></i>Cancel&nbsp;\r\n                                                        "));
        }
    }
}
