/*
 * Builds the server controls of an invoice entry page: three skinned toolbar buttons, hidden
 * notices, header inputs for customer, template, number, date, PO number, terms, currency,
 * discount and description, a status row, and pieces of an item grid. Each __BuildControl method
 * creates one control, stores it in the page field of the same name, applies the page's stylesheet
 * skin, sets its ID and fixed properties, and returns it for the caller to place in the tree.
 * Cell, tooltip and template methods call those builders, so a field is set only once its
 * container has been built.
 */
namespace ASP
{
    using System;
    using System.Drawing;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Telerik.Web.UI;
    using LorriLia.Component.Web.UI;

    public partial class invoice_newinvoice_aspx : LorriLia.Invoice.NewInvoice, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Parses the icon element and caption as a literal child of the button's container, so the
        /// markup renders inside the button instead of plain text.
        /// </summary>
        private void BuildSaveAndCloseContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                            <i class=\"icon-oc-saveandclose buttonBarIcon\"></i>Save & Close&nbsp;\r\n                        "));
        }

        private OcButton __BuildControlbtnTopSaveAndClose()
        {
            OcButton button = new OcButton();
            // The field is assigned before any property is set, so page code can reach the control
            // through it as soon as the builder returns; every builder below follows this order.
            btnTopSaveAndClose = button;
            // The skin is applied first so the explicit settings that follow override skin values
            // rather than being overwritten by them.
            button.ApplyStyleSheetSkin(this);
            button.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildSaveAndCloseContent));
            button.ID = "btnTopSaveAndClose";
            // With view state off, any property changed at run time is not kept across postbacks
            // and has to be set again on each request.
            button.EnableViewState = false;
            // Written out as an HTML attribute that repeats the caption shown in the content
            // template.
            button.Attributes["alternatetext"] = "Save & Close";
            button.ButtonType = RadButtonType.StandardButton;
            return button;
        }

        private void BuildReportContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                            <i class=\"icon-oc-report buttonBarIcon\"></i>Save & View Invoice&nbsp;\r\n                        "));
        }

        private OcButton __BuildControlbtnTopreport()
        {
            OcButton button = new OcButton();
            btnTopreport = button;
            button.ApplyStyleSheetSkin(this);
            button.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildReportContent));
            button.ID = "btnTopreport";
            button.EnableViewState = false;
            button.Attributes["alternatetext"] = "Save & View Invoice";
            button.ButtonType = RadButtonType.StandardButton;
            // Of the three toolbar buttons, only this one sets Primary.
            button.Primary = true;
            return button;
        }

        private void BuildPayContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                            <i class=\"icon-oc-pay buttonBarIcon\"></i>Make Payment&nbsp;\r\n                        "));
        }

        private OcButton __BuildControlbtnTopPay()
        {
            OcButton button = new OcButton();
            btnTopPay = button;
            button.ApplyStyleSheetSkin(this);
            button.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildPayContent));
            button.ID = "btnTopPay";
            button.EnableViewState = false;
            button.Attributes["alternatetext"] = "Make Payment";
            button.ButtonType = RadButtonType.StandardButton;
            return button;
        }

        private Label __BuildControllblError()
        {
            Label label = new Label();
            lblError = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblError";
            // Starts hidden; code that reports an error has to set both Text and Visible for the
            // red bold message to appear.
            label.ForeColor = Color.Red;
            label.Font.Bold = true;
            label.Visible = false;
            return label;
        }

        private Literal __BuildControllitBr()
        {
            Literal literal = new Literal();
            litBr = literal;
            literal.ID = "litBr";
            // Hidden and without text, so it renders nothing until shown.
            literal.Visible = false;
            return literal;
        }

        private HyperLink __BuildControlhypQuickSetup()
        {
            HyperLink link = new HyperLink();
            hypQuickSetup = link;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hypQuickSetup";
            link.Font.Bold = true;
            link.Text = "Quick Setup";
            // No NavigateUrl is set here, so the link's target has to be supplied before it is
            // made visible.
            link.Visible = false;
            return link;
        }

        private usercontrol_notify_ascx __BuildControlnotifyMsg()
        {
            usercontrol_notify_ascx notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            // A user control created in code is initialized against this page before it joins the
            // tree; setting the ID alone would not do that.
            notify.InitializeAsUserControl(Page);
            notify.ID = "notifyMsg";
            return notify;
        }

        private Literal __BuildControllitAccount()
        {
            Literal literal = new Literal();
            litAccount = literal;
            literal.ID = "litAccount";
            literal.Text = "Account";
            return literal;
        }

        private HtmlGenericControl __BuildControlinfoImg()
        {
            HtmlGenericControl div = new HtmlGenericControl("div");
            infoImg = div;
            div.ID = "infoImg";
            // The pointer cursor marks the div as clickable, since clicking it is what opens
            // ttInfo.
            div.Attributes["style"] = "cursor: pointer; display: inline-block;";
            return div;
        }

        private OCToolTip __BuildControlttInfo()
        {
            OCToolTip toolTip = new OCToolTip();
            ttInfo = toolTip;
            toolTip.ApplyStyleSheetSkin(this);
            toolTip.ID = "ttInfo";
            // IsClientID makes the tooltip look up its target by the rendered element id, so
            // renaming infoImg or changing the id it renders with would detach the tooltip.
            toolTip.TargetControlID = "infoImg";
            toolTip.IsClientID = true;
            toolTip.ShowEvent = ToolTipShowEvent.OnClick;
            // Names a client-side script function that runs before the tooltip opens; that
            // function has to exist in the page's script.
            toolTip.OnClientBeforeShow = "ShowToolTip";
            IParserAccessor parser = toolTip;
            // The help text is parsed as the tooltip body and appears when infoImg is clicked.
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                <div style=\"margin: 4px\">\r\n                                                    Select a Customer or Account that is already defined in LorriLia.\r\n                                                </div>\r\n                                            "));
            return toolTip;
        }

        private OCCombobox __BuildControlcmbCustomer()
        {
            OCCombobox combo = new OCCombobox();
            cmbCustomer = combo;
            combo.ApplyStyleSheetSkin(this);
            combo.ID = "cmbCustomer";
            // Contains filtering matches typed text anywhere in an item, e.g. typing "ware" keeps
            // "Hardware Store" in the list.
            combo.Filter = RadComboBoxFilter.Contains;
            combo.Width = Unit.Percentage(100);
            // Custom text lets the user enter a value that matches no item, so code reading this
            // combo cannot assume a selected item exists.
            combo.AllowCustomText = true;
            return combo;
        }

        private Literal __BuildControllitTemplate()
        {
            Literal literal = new Literal();
            litTemplate = literal;
            literal.ID = "litTemplate";
            literal.Text = "Template";
            return literal;
        }

        private OCCombobox __BuildControlcmbTemplate()
        {
            OCCombobox combo = new OCCombobox();
            cmbTemplate = combo;
            combo.ApplyStyleSheetSkin(this);
            combo.ID = "cmbTemplate";
            // AutoPostBack sends the page back as soon as a template is picked, so the server can
            // react before the invoice is saved.
            combo.AutoPostBack = true;
            combo.Width = Unit.Percentage(100);
            return combo;
        }

        private HtmlGenericControl __BuildControlinfoImg3()
        {
            HtmlGenericControl div = new HtmlGenericControl("div");
            infoImg3 = div;
            div.Attributes["class"] = "m-t-4";
            div.ID = "infoImg3";
            // Unlike infoImg, this trigger is not inline-block.
            div.Attributes["style"] = "cursor: pointer;";
            return div;
        }

        private HtmlImage __BuildControlimgPreview()
        {
            HtmlImage image = new HtmlImage();
            imgPreview = image;
            image.ID = "imgPreview";
            // No Src is set here; the previewed image has to be assigned before the tooltip is
            // opened.
            image.Attributes["style"] = "float: right";
            return image;
        }

        private OCToolTip __BuildControlttImgPreview()
        {
            OCToolTip toolTip = new OCToolTip();
            ttImgPreview = toolTip;
            toolTip.ApplyStyleSheetSkin(this);
            toolTip.ID = "ttImgPreview";
            toolTip.TargetControlID = "infoImg3";
            toolTip.IsClientID = true;
            toolTip.ShowEvent = ToolTipShowEvent.OnClick;
            // ManualClose keeps the preview open until the user closes it, unlike ttInfo, which
            // leaves closing at its default.
            toolTip.ManualClose = true;
            toolTip.OnClientBeforeShow = "ShowToolTip";
            toolTip.RelativeTo = ToolTipRelativeDisplay.Element;
            // Placement is computed from infoImg3 itself because RelativeTo is Element, so the
            // preview opens to the middle right of that element.
            toolTip.Position = ToolTipPosition.MiddleRight;
            IParserAccessor parser = toolTip;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                <div style=\"border: 2px dotted #CCC;\">\r\n                                                    "));
            // Building the tooltip body is what creates imgPreview and sets its field, so the
            // image exists only once ttImgPreview has been built.
            parser.AddParsedSubObject(__BuildControlimgPreview());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                </div>\r\n                                            "));
            return toolTip;
        }

        private Literal __BuildControllitNumber()
        {
            Literal literal = new Literal();
            litNumber = literal;
            literal.ID = "litNumber";
            literal.Text = "Invoice Num";
            return literal;
        }

        private TextBox __BuildControltbINumber()
        {
            TextBox textBox = new TextBox();
            tbINumber = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "tbINumber";
            textBox.Width = Unit.Percentage(100);
            return textBox;
        }

        private Literal __BuildControllitDate()
        {
            Literal literal = new Literal();
            litDate = literal;
            literal.ID = "litDate";
            literal.Text = "Invoice Date";
            return literal;
        }

        private OCDatePicker __BuildControldpIDate()
        {
            OCDatePicker picker = new OCDatePicker();
            dpIDate = picker;
            picker.ApplyStyleSheetSkin(this);
            picker.ID = "dpIDate";
            // The picker only accepts dates from 1 Jan 1900 through 31 Dec 2100; 1 Jan 2101, for
            // example, is out of range.
            picker.MinDate = new DateTime(1900, 1, 1);
            picker.MaxDate = new DateTime(2100, 12, 31);
            // TabIndex -1 takes the popup button out of the keyboard tab order, so tabbing moves
            // from the date input straight to the next field.
            picker.DatePopupButton.TabIndex = -1;
            picker.Width = Unit.Percentage(100);
            return picker;
        }

        private Literal __BuildControllitPONumber()
        {
            Literal literal = new Literal();
            litPONumber = literal;
            literal.ID = "litPONumber";
            literal.Text = "PO Number";
            return literal;
        }

        private TextBox __BuildControltbPOnumber()
        {
            TextBox textBox = new TextBox();
            tbPOnumber = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "tbPOnumber";
            textBox.Width = Unit.Percentage(100);
            return textBox;
        }

        private Literal __BuildControllitTerms()
        {
            Literal literal = new Literal();
            litTerms = literal;
            literal.ID = "litTerms";
            literal.Text = "Terms";
            return literal;
        }

        private OCCombobox __BuildControlddlTerms()
        {
            OCCombobox combo = new OCCombobox();
            ddlTerms = combo;
            combo.ApplyStyleSheetSkin(this);
            combo.ID = "ddlTerms";
            // Terms post back on change, as template, currency and discount do, so the server can
            // recompute before saving.
            combo.AutoPostBack = true;
            combo.Width = Unit.Percentage(100);
            return combo;
        }

        private Literal __BuildControllitCurrency()
        {
            Literal literal = new Literal();
            litCurrency = literal;
            literal.ID = "litCurrency";
            literal.Text = "Currency";
            return literal;
        }

        private OCCombobox __BuildControlddlCurrency()
        {
            OCCombobox combo = new OCCombobox();
            ddlCurrency = combo;
            combo.ApplyStyleSheetSkin(this);
            combo.ID = "ddlCurrency";
            combo.AutoPostBack = true;
            // View state is turned on explicitly here, so this combo keeps its state across the
            // postbacks it triggers, while the toolbar buttons have theirs off.
            combo.EnableViewState = true;
            combo.Width = Unit.Percentage(100);
            return combo;
        }

        private Literal __BuildControllitDiscount()
        {
            Literal literal = new Literal();
            litDiscount = literal;
            literal.ID = "litDiscount";
            literal.Text = "Discount (%)";
            return literal;
        }

        private OCNumericTextBox __BuildControlntbDiscount()
        {
            OCNumericTextBox numeric = new OCNumericTextBox();
            ntbDiscount = numeric;
            numeric.ApplyStyleSheetSkin(this);
            numeric.ID = "ntbDiscount";
            // MinValue 0 rejects negative discounts, but no maximum is set, so a value above 100
            // is accepted by the box itself.
            numeric.AutoPostBack = true;
            numeric.MinValue = 0d;
            numeric.Width = Unit.Percentage(100);
            return numeric;
        }

        private Literal __BuildControllitDesc()
        {
            Literal literal = new Literal();
            litDesc = literal;
            literal.ID = "litDesc";
            literal.Text = "Description";
            return literal;
        }

        private TextBox __BuildControltxtDescription()
        {
            TextBox textBox = new TextBox();
            txtDescription = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtDescription";
            textBox.Width = Unit.Percentage(100);
            return textBox;
        }

        private Literal __BuildControllitStatus()
        {
            Literal literal = new Literal();
            litStatus = literal;
            literal.ID = "litStatus";
            literal.Text = "Status";
            return literal;
        }

        /// <summary>
        /// Wraps litStatus in a table cell between whitespace literals; building the cell is what
        /// creates the literal and sets its field.
        /// </summary>
        private HtmlTableCell BuildStatusLabelCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            parser.AddParsedSubObject(__BuildControllitStatus());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            return cell;
        }

        private OCCombobox __BuildControlddlStatus()
        {
            OCCombobox combo = new OCCombobox();
            ddlStatus = combo;
            combo.ApplyStyleSheetSkin(this);
            combo.ID = "ddlStatus";
            return combo;
        }

        /// <summary>
        /// Same wrapping for the status combo; its builder sets no AutoPostBack or width, unlike
        /// the header combos.
        /// </summary>
        private HtmlTableCell BuildStatusComboCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            parser.AddParsedSubObject(__BuildControlddlStatus());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            return cell;
        }

        private Literal __BuildControllitAmountPaid()
        {
            Literal literal = new Literal();
            litAmountPaid = literal;
            literal.ID = "litAmountPaid";
            literal.Text = "Amount Paid";
            return literal;
        }

        private HtmlTableCell BuildAmountPaidLabelCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            parser.AddParsedSubObject(__BuildControllitAmountPaid());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            return cell;
        }

        private OCNumericTextBox __BuildControltxtAmountPaid()
        {
            OCNumericTextBox numeric = new OCNumericTextBox();
            txtAmountPaid = numeric;
            numeric.ApplyStyleSheetSkin(this);
            numeric.ID = "txtAmountPaid";
            numeric.MinValue = 0d;
            // Fixed at 170 pixels, while the header inputs stretch to 100 percent.
            numeric.Width = Unit.Pixel(170);
            return numeric;
        }

        private HtmlTableCell BuildAmountPaidCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            parser.AddParsedSubObject(__BuildControltxtAmountPaid());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            return cell;
        }

        /// <summary>
        /// Cells are added in this order, so the row reads status caption, status combo, amount
        /// paid caption, amount paid box; reordering these calls reorders the columns.
        /// </summary>
        private void BuildStatusRowCells(HtmlTableCellCollection cells)
        {
            cells.Add(BuildStatusLabelCell());
            cells.Add(BuildStatusComboCell());
            cells.Add(BuildAmountPaidLabelCell());
            cells.Add(BuildAmountPaidCell());
        }

        private HtmlTableRow __BuildControlStatusRow()
        {
            HtmlTableRow row = new HtmlTableRow();
            // The row has its own ID and field, so status and amount paid can be shown or hidden
            // together as one unit.
            StatusRow = row;
            row.ID = "StatusRow";
            BuildStatusRowCells(row.Cells);
            return row;
        }

        /// <summary>
        /// Not stored in a page field because it lives inside a template; it is reached through its
        /// container, and TemplateControl ties it to this page.
        /// </summary>
        private LinkButton BuildAddNewItemLink()
        {
            LinkButton link = new LinkButton();
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(this);
            link.ID = "lnkAddNew";
            // A LinkButton raises its command name up to its naming container as a command event;
            // a Telerik grid treats InitInsert as a request to open its insert form.
            link.CommandName = "InitInsert";
            IParserAccessor parser = link;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            <i class=\"icon-oc-add-1 imgIcon\"></i>Add New Item"));
            return link;
        }

        /// <summary>
        /// Template body that places the Add New Item link between whitespace literals inside the
        /// given container.
        /// </summary>
        private void __BuildControl__control47(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            parser.AddParsedSubObject(BuildAddNewItemLink());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    "));
        }

        /// <summary>
        /// Created per template instance with no text; the item name has to be assigned for each
        /// row.
        /// </summary>
        private Label BuildItemNameLabel()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbItemName";
            return label;
        }

        private void BuildItemNameTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                "));
            parser.AddParsedSubObject(BuildItemNameLabel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            "));
        }

        /// <summary>
        /// Header and item styles both use 15 percent so the header lines up with the cells below
        /// it.
        /// </summary>
        private void StyleItemNameHeader(TableItemStyle style)
        {
            style.Width = Unit.Percentage(15);
        }

        private void StyleItemNameItem(TableItemStyle style)
        {
            // Top alignment keeps the name at the top when other cells in the row are taller.
            style.VerticalAlign = VerticalAlign.Top;
            style.Width = Unit.Percentage(15);
        }

        private OCGridTemplateColumn __BuildControl__control50()
        {
            OCGridTemplateColumn column = new OCGridTemplateColumn();
            // The null extraction method means this template returns no values for two-way
            // binding.
            column.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildItemNameTemplate), null);
            // UniqueName is the key used to find this column in the grid, separate from the
            // visible header text.
            column.UniqueName = "item_name";
            column.HeaderText = "Item Name";
            StyleItemNameHeader(column.HeaderStyle);
            StyleItemNameItem(column.ItemStyle);
            return column;
        }

        /// <summary>
        /// Same pattern as the item name label, for the description; its text is also set per row.
        /// </summary>
        private Label BuildItemDescLabel()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbItemDesc";
            return label;
        }

        private void __BuildControl__control56(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                                "));
            parser.AddParsedSubObject(BuildItemDescLabel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                            "));
        }

        /// <summary>
        /// Header and item styles for the description both use 20 percent, with items top aligned
        /// like the item name column.
        /// </summary>
        private void __BuildControl__control58(TableItemStyle style)
        {
            style.Width = Unit.Percentage(20);
        }

        private void __BuildControl__control59(TableItemStyle style)
        {
            style.VerticalAlign = VerticalAlign.Top;
            style.Width = Unit.Percentage(20);
        }
    }
}
