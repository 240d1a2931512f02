/*
 * Builds the control tree of an invoice listing user control in code: an outer div holding a table
 * with an AJAX manager, a loading panel, a header with a title and two link buttons, a
 * recurring-invoice grid whose rows expand into a nested detail grid, and a paged non-recurring
 * grid. FrameworkInitialize drives the build, first pointing resource-based literals at the string
 * resource and then calling BuildControlTree, which nests the Build* methods in render order. Grid
 * cells come from template builders that run once per row. They create labels, links and
 * data-bound literals whose DataBinding handlers read fields of the current row with Eval and
 * format them through inherited helpers such as GetAccount, GetDate, GetTotal and GetStatus.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;

namespace ASP
{
    /// <summary>
    /// Most top-level controls built here are also stored in inherited members (divInvoice,
    /// grdTopRecInvoices, grdNonRecInvoices and others), so code in the base class can reach them
    /// after the tree is built.
    /// </summary>
    public class general_metabase_invoice_ascx : LorriLia.General.Metabase.Invoice
    {
        /// <summary>
        /// Whitespace placed around data-bound values inside the nested detail grid's cells. It is
        /// indented deeper than ItemLead and ItemTail, which serve the two top-level grids.
        /// </summary>
        private const string NestedItemLead = "\r\n                                                                    ";
        private const string NestedItemTail = "\r\n                                                                ";
        private const string ItemLead = "\r\n                                        ";
        private const string ItemTail = "\r\n                                    ";

        private static bool initialized;
        private static object stringResource;

        public general_metabase_invoice_ascx()
        {
            AppRelativeVirtualPath = "~/General/Metabase/Invoice.ascx";

            if (!initialized)
            {
                initialized = true;
            }
        }

        /// <summary>
        /// Returning false turns off automatic wiring of handlers named by convention, such as
        /// Page_Load, for this control, so any such handler has to be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The order matters: the resource pointer must be set before BuildControlTree, because
        /// CreateResourceBasedLiteralControl reads its text from that resource.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree();
        }

        /// <summary>
        /// Places the invoice container between two literals. The leading one is a resource slice
        /// starting at offset 822, right after the two slices the nested view uses (0 to 418 and
        /// 418 to 822).
        /// </summary>
        private void BuildControlTree()
        {
            AddChildren(this,
                CreateResourceBasedLiteralControl(822, 596, true),
                BuildInvoiceContainer(),
                new LiteralControl("\r\n"));
        }

        /// <summary>
        /// Children are added in the order they render, so the table markup in the literals must
        /// stay balanced around the controls placed between them.
        /// </summary>
        private HtmlGenericControl BuildInvoiceContainer()
        {
            HtmlGenericControl container = new HtmlGenericControl("div");
            divInvoice = container;
            container.ID = "divInvoice";
            container.Attributes["style"] = "margin-bottom: 35px";

            AddChildren(container,
                new LiteralControl("\r\n        <table style=\"width: 100%\">\r\n        <tr>\r\n            <td style=\"height: 10px;\">\r\n                "),
                BuildAjaxManager(),
                new LiteralControl("\r\n                "),
                BuildLoadingPanel(),
                new LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                <div>\r\n                    "),
                BuildInvoiceHeader(),
                new LiteralControl("\r\n\r\n                    "),
                BuildRecurringGrid(),
                new LiteralControl("\r\n                    "),
                BuildNonRecurringGrid(),
                new LiteralControl("\r\n                </div>\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));

            return container;
        }

        /// <summary>
        /// Sets up one AJAX rule: requests raised by grdNonRecInvoices refresh that same grid and
        /// show OcAjaxLoadingPanel1 while they run. The rule refers to controls by ID string, so
        /// these IDs must match the ones given in BuildNonRecurringGrid and BuildLoadingPanel, or
        /// the link is lost.
        /// </summary>
        private OCAjaxManager BuildAjaxManager()
        {
            OCAjaxManager manager = new OCAjaxManager();
            ocAjaxManager1 = manager;
            manager.ApplyStyleSheetSkin(Page);
            manager.ID = "ocAjaxManager1";

            OCAjaxSetting setting = new OCAjaxSetting();
            setting.AjaxControlID = "grdNonRecInvoices";

            OCAjaxUpdatedControl updatedControl = new OCAjaxUpdatedControl();
            updatedControl.ControlID = "grdNonRecInvoices";
            updatedControl.LoadingPanelID = "OcAjaxLoadingPanel1";
            setting.UpdatedControls.Add(updatedControl);

            manager.AjaxSettings.Add(setting);

            return manager;
        }

        /// <summary>
        /// Its ID is the LoadingPanelID that the AJAX setting in BuildAjaxManager refers to.
        /// </summary>
        private OCAjaxLoadingPanel BuildLoadingPanel()
        {
            OCAjaxLoadingPanel loadingPanel = new OCAjaxLoadingPanel();
            OcAjaxLoadingPanel1 = loadingPanel;
            loadingPanel.ApplyStyleSheetSkin(Page);
            loadingPanel.ID = "OcAjaxLoadingPanel1";

            return loadingPanel;
        }

        /// <summary>
        /// The header floats the "Invoices" title to the left and the two switch buttons to the
        /// right, with a separator between them.
        /// </summary>
        private HtmlGenericControl BuildInvoiceHeader()
        {
            HtmlGenericControl header = new HtmlGenericControl("div");
            divInvoiceHeader = header;
            header.ID = "divInvoiceHeader";

            lit21 = new Literal();
            lit21.ID = "lit21";
            lit21.Text = "\r\n                <h5 style=\"padding:0px !important; border-bottom: 0 !important;\">Invoices</h5>\r\n            ";

            // The two buttons differ only in ID, CommandName and Text. CommandName is what tells
            // them apart in a Command event.
            btnNonRecurring = CreateSwitchButton("btnNonRecurring", "nonRec", "Non-Recurring");
            btnRecurring = CreateSwitchButton("btnRecurring", "rec", "Recurring");

            AddChildren(header,
                new LiteralControl("\r\n        <div style=\"float: left;padding-left: 5px;\">\r\n            "),
                lit21,
                new LiteralControl("</div>\r\n   \r\n    <div style=\"padding: 5px 15px 7px 0;float: right\">\r\n        "),
                btnNonRecurring,
                new LiteralControl("\r\n        &nbsp;|&nbsp;\r\n        "),
                btnRecurring,
                new LiteralControl("\r\n    </div> "));

            return header;
        }

        /// <summary>
        /// ApplyStyleSheetSkin runs before the properties are set, so each explicit value set
        /// afterwards overrides what the stylesheet theme supplies. The same order is used for
        /// every control in this file.
        /// </summary>
        private LinkButton CreateSwitchButton(string id, string commandName, string text)
        {
            LinkButton button = new LinkButton();
            button.ApplyStyleSheetSkin(Page);
            button.ID = id;
            button.CommandName = commandName;
            button.Visible = true;
            button.Text = text;

            return button;
        }

        /// <summary>
        /// The recurring grid shows one row per recurring invoice. Because its MasterTableView has
        /// a NestedViewTemplate and HierarchyDefaultExpanded is true, every row opens by default to
        /// show a detail grid built by BuildRecurringNestedView.
        /// </summary>
        private OCGrid BuildRecurringGrid()
        {
            OCGrid grid = new OCGrid();
            grdTopRecInvoices = grid;
            grid.ApplyStyleSheetSkin(Page);
            grid.ID = "grdTopRecInvoices";
            grid.ClientSettings.Selecting.AllowRowSelect = true;
            grid.AllowMultiRowSelection = true;
            grid.BorderWidth = Unit.Pixel(0);

            GridTableView view = grid.MasterTableView;
            // The template builder calls BuildRecurringNestedView each time a nested view is
            // instantiated. Passing null as the second argument means the template supplies no
            // two-way extraction of values.
            view.NestedViewTemplate = new CompiledBindableTemplateBuilder(BuildRecurringNestedView, null);
            view.GroupLoadMode = GridGroupLoadMode.Server;
            view.AllowSorting = false;
            view.HierarchyDefaultExpanded = true;
            view.BorderWidth = Unit.Pixel(1);
            view.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            view.BorderColor = Color.Gray;

            view.Columns.Add(CreateHiddenColumn(BuildRecurringIdTemplate));
            view.Columns.Add(CreateTemplateColumn(BuildRecurringNumberTemplate, "Invoice #", "invoice_number"));
            view.Columns.Add(CreateTemplateColumn(BoundLiteralTemplate(ItemLead, ItemTail, __DataBind__control45), "Account Name", null));
            view.Columns.Add(CreateBoundColumn("recurring_times", "Occurrances", "recurring_times"));
            view.Columns.Add(CreateBoundColumn("recurring_period", "Recurring Period", "recurring_period"));
            view.Columns.Add(CreateTemplateColumn(BoundLiteralTemplate(ItemLead, ItemTail, __DataBind__control50), "Next Recurring Date", "next_recurring_date DESC"));
            view.Columns.Add(CreateTemplateColumn(BuildActionsTemplate, "Actions", null));

            // Item and alternating rows get the same color, so rows in this grid are not striped.
            view.ItemStyle.BackColor = Color.FromArgb(212, 208, 200);
            view.AlternatingItemStyle.BackColor = Color.FromArgb(212, 208, 200);

            return grid;
        }

        /// <summary>
        /// The inner panel sits between two adjacent resource slices, 0 to 418 and 418 to 822,
        /// which wrap it in markup held in the string resource.
        /// </summary>
        private void BuildRecurringNestedView(Control container)
        {
            Panel innerContainer = new Panel();
            innerContainer.TemplateControl = this;
            innerContainer.ApplyStyleSheetSkin(Page);
            innerContainer.ID = "InnerContainer";

            AddChildren(innerContainer,
                new LiteralControl("\r\n                                                "),
                BuildRecurringDetailGrid(),
                new LiteralControl("\r\n                                            "));

            AddChildren(container,
                CreateResourceBasedLiteralControl(0, 418, true),
                innerContainer,
                CreateResourceBasedLiteralControl(418, 404, true));
        }

        /// <summary>
        /// Runs inside the nested view template, so a new grid is created each time the template is
        /// instantiated. That is why it is not stored in a member.
        /// </summary>
        private OCGrid BuildRecurringDetailGrid()
        {
            OCGrid grid = new OCGrid();
            grid.ApplyStyleSheetSkin(Page);
            grid.ID = "grdRecInvoices";
            grid.Attributes["DataKeyNames"] = "OrderID";
            grid.Attributes["HierarchyLoadMode"] = "Client";
            grid.Attributes["AllowExpandCollapse"] = "True";

            GridTableView view = grid.MasterTableView;

            view.Columns.Add(CreateHiddenColumn(BuildDetailIdTemplate));

            // Centering is set on the column's item style, so only the "Invoice #" cells of the
            // detail grid are centered.
            OCGridTemplateColumn numberColumn = CreateTemplateColumn(BuildDetailNumberTemplate, "Invoice #", null);
            numberColumn.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            view.Columns.Add(numberColumn);

            view.Columns.Add(CreateTemplateColumn(BoundLiteralTemplate(NestedItemLead, NestedItemTail, __DataBind__control22), "Account Name", null));
            view.Columns.Add(CreateBoundColumn("description", "Description", null));
            view.Columns.Add(CreateTemplateColumn(BoundLiteralTemplate(NestedItemLead, NestedItemTail, __DataBind__control26), "Date", null));
            view.Columns.Add(CreateTemplateColumn(BoundLiteralTemplate(NestedItemLead, NestedItemTail, __DataBind__control29), "Total", null));
            view.Columns.Add(CreateTemplateColumn(BoundLiteralTemplate(NestedItemLead, NestedItemTail, __DataBind__control32), "Status", null));

            view.ItemStyle.BackColor = Color.FromArgb(246, 246, 246);
            view.AlternatingItemStyle.BackColor = Color.FromArgb(246, 246, 246);

            return grid;
        }

        /// <summary>
        /// The non-recurring grid pages its rows and is the control that the AJAX setting updates.
        /// Its columns mirror the detail grid's, with an Actions column added.
        /// </summary>
        private OCGrid BuildNonRecurringGrid()
        {
            OCGrid grid = new OCGrid();
            grdNonRecInvoices = grid;
            grid.ApplyStyleSheetSkin(Page);
            grid.ID = "grdNonRecInvoices";

            GridTableView view = grid.MasterTableView;
            view.AllowSorting = false;
            view.HeaderStyle.Width = Unit.Pixel(245);
            view.AllowPaging = true;

            view.Columns.Add(CreateHiddenColumn(BuildNonRecurringIdTemplate));

            OCGridTemplateColumn numberColumn = CreateTemplateColumn(BuildNonRecurringNumberTemplate, "Invoice #", "invoice_number");
            // The UniqueName gives code a stable key for finding this column by name instead of by
            // index.
            numberColumn.UniqueName = "editColumn";
            view.Columns.Add(numberColumn);

            view.Columns.Add(CreateTemplateColumn(BoundLiteralTemplate(ItemLead, ItemTail, __DataBind__control70), "Account Name", null));
            view.Columns.Add(CreateBoundColumn("description", "Description", "description"));
            view.Columns.Add(CreateTemplateColumn(BoundLiteralTemplate(ItemLead, ItemTail, __DataBind__control74), "Date", "invoice_date DESC"));
            view.Columns.Add(CreateTemplateColumn(BoundLiteralTemplate(ItemLead, ItemTail, __DataBind__control77), "Total", "total"));
            view.Columns.Add(CreateTemplateColumn(BoundLiteralTemplate(ItemLead, ItemTail, __DataBind__control80), "Status", "invoice_status"));
            view.Columns.Add(CreateTemplateColumn(BuildActionsTemplate, "Actions", null));

            grid.ClientSettings.Selecting.AllowRowSelect = true;
            // Names a client-side function to call when a row is double-clicked. A function with
            // that name must exist on the rendering page.
            grid.ClientSettings.ClientEvents.OnRowDblClick = "RowDblClick";

            return grid;
        }

        private void BuildDetailIdTemplate(Control container)
        {
            AddChildren(container,
                new LiteralControl(NestedItemLead),
                CreateInvoiceIdLabel(__DataBinding__control14),
                new LiteralControl(NestedItemTail));
        }

        /// <summary>
        /// Unlike the two top-level number templates, this one attaches a binder to the link, so
        /// the link text becomes the row's invoice_number.
        /// </summary>
        private void BuildDetailNumberTemplate(Control container)
        {
            HyperLink detailLink = CreateDetailLink();
            // The "New" label is shown or hidden per row by GetIsNewVisisble, based on
            // created_datetime.
            detailLink.DataBinding += __DataBinding__control17;

            AddChildren(container,
                new LiteralControl(NestedItemLead),
                detailLink,
                new LiteralControl(NestedItemLead),
                CreateNewLabel("imgNew", __DataBinding__control18),
                new LiteralControl(NestedItemTail));
        }

        private void BuildRecurringIdTemplate(Control container)
        {
            AddChildren(container,
                new LiteralControl(ItemLead),
                CreateInvoiceIdLabel(__DataBinding__control38),
                new LiteralControl(ItemTail));
        }

        private void BuildRecurringNumberTemplate(Control container)
        {
            AddChildren(container,
                new LiteralControl(ItemLead),
                CreateDetailLink(),
                new LiteralControl(ItemLead),
                CreateNewLabel("lblNewRecurring", __DataBinding__control42),
                new LiteralControl(ItemTail));
        }

        private void BuildNonRecurringIdTemplate(Control container)
        {
            AddChildren(container,
                new LiteralControl(ItemLead),
                CreateInvoiceIdLabel(__DataBinding__control63),
                new LiteralControl(ItemTail));
        }

        private void BuildNonRecurringNumberTemplate(Control container)
        {
            AddChildren(container,
                new LiteralControl(ItemLead),
                CreateDetailLink(),
                new LiteralControl(ItemLead),
                CreateNewLabel("lblNewNonRecInvoice", __DataBinding__control67),
                new LiteralControl(ItemTail));
        }

        /// <summary>
        /// Both top-level grids share this template. Each row gets view and edit image buttons and
        /// a history link, and the IDs repeat on every row.
        /// </summary>
        private void BuildActionsTemplate(Control container)
        {
            AddChildren(container,
                new LiteralControl(ItemLead),
                CreateImageButton("btnView", "~/images/icons/Small/lookup.png", "View Invoice"),
                new LiteralControl(ItemLead),
                CreateImageButton("btnEdit", "~/images/icons/Small/edit.png", "Edit Invoice"),
                new LiteralControl(ItemLead),
                CreateHistoryLink(),
                new LiteralControl(ItemTail));
        }

        /// <summary>
        /// Returns a builder that creates a new data-bound literal on each call, so no two rows
        /// share one control. The lead, tail and binder are captured by the closure.
        /// </summary>
        private BuildTemplateMethod BoundLiteralTemplate(string lead, string tail, EventHandler binder)
        {
            return container => AddChildren(container, CreateBoundLiteral(lead, tail, binder));
        }

        /// <summary>
        /// Display set to false keeps the column among the grid's columns, so its cells still exist
        /// and bind, but the column is not shown.
        /// </summary>
        private static OCGridTemplateColumn CreateHiddenColumn(BuildTemplateMethod build)
        {
            OCGridTemplateColumn column = new OCGridTemplateColumn();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(build, null);
            column.Display = false;

            return column;
        }

        /// <summary>
        /// A null sortExpression leaves the column's default sort expression unchanged. Callers
        /// pass null for columns that are not meant to sort.
        /// </summary>
        private static OCGridTemplateColumn CreateTemplateColumn(BuildTemplateMethod build, string headerText, string sortExpression)
        {
            OCGridTemplateColumn column = new OCGridTemplateColumn();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(build, null);
            column.HeaderText = headerText;

            if (sortExpression != null)
            {
                column.SortExpression = sortExpression;
            }

            return column;
        }

        /// <summary>
        /// Binds a cell straight to dataField without a template. The "Occurrances" header text is
        /// shown to users exactly as written.
        /// </summary>
        private static OCGridBoundColumn CreateBoundColumn(string dataField, string headerText, string sortExpression)
        {
            OCGridBoundColumn column = new OCGridBoundColumn();
            column.DataField = dataField;
            column.HeaderText = headerText;

            if (sortExpression != null)
            {
                column.SortExpression = sortExpression;
            }

            return column;
        }

        /// <summary>
        /// The invoice id label is hidden, but it still takes part in data binding. Its Text is set
        /// per row and stays readable on the server even though it is never rendered.
        /// </summary>
        private Label CreateInvoiceIdLabel(EventHandler binder)
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(Page);
            label.ID = "lblInvoiceId";
            label.Visible = false;
            label.DataBinding += binder;

            return label;
        }

        /// <summary>
        /// The label always reads "New" in red. The binder passed in decides per row whether it is
        /// visible.
        /// </summary>
        private Label CreateNewLabel(string id, EventHandler binder)
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(Page);
            label.ID = id;
            label.Text = "New";
            label.ForeColor = Color.Red;
            label.DataBinding += binder;

            return label;
        }

        /// <summary>
        /// The link gets no URL or text here. Any text comes from a DataBinding handler that a
        /// caller attaches.
        /// </summary>
        private HyperLink CreateDetailLink()
        {
            HyperLink link = new HyperLink();
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(Page);
            link.ID = "hlDetail";

            return link;
        }

        private HyperLink CreateHistoryLink()
        {
            HyperLink link = new HyperLink();
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(Page);
            link.ID = "lnkhistory";
            link.ImageUrl = "~/images/icons/Small/history.png";
            link.ToolTip = "Invoice History";

            return link;
        }

        /// <summary>
        /// The view and edit buttons differ only in ID, image URL and tooltip.
        /// </summary>
        private ImageButton CreateImageButton(string id, string imageUrl, string toolTip)
        {
            ImageButton button = new ImageButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(Page);
            button.ID = id;
            button.ImageUrl = imageUrl;
            button.ToolTip = toolTip;

            return button;
        }

        /// <summary>
        /// DataBoundLiteralControl(2, 1) holds two static strings and one bound slot and renders
        /// them as static 0, bound 0, static 1. With ItemLead, the value "Paid" and ItemTail, the
        /// cell outputs ItemLead + "Paid" + ItemTail.
        /// </summary>
        private DataBoundLiteralControl CreateBoundLiteral(string lead, string tail, EventHandler binder)
        {
            DataBoundLiteralControl literal = new DataBoundLiteralControl(2, 1);
            // Setting TemplateControl ties the literal to this user control, which is where the
            // binder's Eval and helper calls run.
            literal.TemplateControl = this;
            literal.SetStaticString(0, lead);
            literal.SetStaticString(1, tail);
            literal.DataBinding += binder;

            return literal;
        }

        /// <summary>
        /// Passes each child through IParserAccessor.AddParsedSubObject in argument order, the same
        /// path used for parsed markup, so the order of arguments is the render order.
        /// </summary>
        private static void AddChildren(Control parent, params object[] children)
        {
            IParserAccessor parser = parent;

            foreach (object child in children)
            {
                parser.AddParsedSubObject(child);
            }
        }

        /// <summary>
        /// Casts sender to Label, so it must only be attached to labels. Eval reads invoice_id from
        /// the current row and fails outside a data-binding context. A null or DBNull value becomes
        /// an empty string.
        /// </summary>
        public void __DataBinding__control14(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.Text = Convert.ToString(Eval("invoice_id"), CultureInfo.CurrentCulture);
        }

        public void __DataBinding__control17(object sender, EventArgs e)
        {
            HyperLink link = (HyperLink)sender;
            link.Text = Convert.ToString(Eval("invoice_number"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Visibility depends only on GetIsNewVisisble's result for created_datetime. The label's
        /// text stays "New".
        /// </summary>
        public void __DataBinding__control18(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.Visible = GetIsNewVisisble(Eval("created_datetime"));
        }

        /// <summary>
        /// Fills the single bound slot, index 0, between the static lead and tail with the account
        /// value returned by GetAccount for account_id.
        /// </summary>
        public void __DataBind__control22(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, Convert.ToString(GetAccount(Eval("account_id")), CultureInfo.CurrentCulture));
        }

        public void __DataBind__control26(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, Convert.ToString(GetDate(Eval("invoice_date")), CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// GetTotal receives both the total and the currency of the row, so the currency can take
        /// part in formatting the amount.
        /// </summary>
        public void __DataBind__control29(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, Convert.ToString(GetTotal(Eval("total"), Eval("currency")), CultureInfo.CurrentCulture));
        }

        public void __DataBind__control32(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, Convert.ToString(GetStatus(Eval("invoice_status")), CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Matches __DataBinding__control14 but is attached to the recurring grid's hidden id
        /// column instead of the detail grid's.
        /// </summary>
        public void __DataBinding__control38(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.Text = Convert.ToString(Eval("invoice_id"), CultureInfo.CurrentCulture);
        }

        public void __DataBinding__control42(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.Visible = GetIsNewVisisble(Eval("created_datetime"));
        }

        /// <summary>
        /// The binders from here on serve the top-level recurring grid: the account name and
        /// next_recurring_date cells, formatted by GetDate.
        /// </summary>
        public void __DataBind__control45(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, Convert.ToString(GetAccount(Eval("account_id")), CultureInfo.CurrentCulture));
        }

        public void __DataBind__control50(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, Convert.ToString(GetDate(Eval("next_recurring_date")), CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// The binders from here to the end serve the non-recurring grid. They do the same work as
        /// the detail grid's binders (id, "New" flag, account, date, total, status), but each is
        /// attached to its own template.
        /// </summary>
        public void __DataBinding__control63(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.Text = Convert.ToString(Eval("invoice_id"), CultureInfo.CurrentCulture);
        }

        public void __DataBinding__control67(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.Visible = GetIsNewVisisble(Eval("created_datetime"));
        }

        public void __DataBind__control70(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, Convert.ToString(GetAccount(Eval("account_id")), CultureInfo.CurrentCulture));
        }

        public void __DataBind__control74(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, Convert.ToString(GetDate(Eval("invoice_date")), CultureInfo.CurrentCulture));
        }

        public void __DataBind__control77(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, Convert.ToString(GetTotal(Eval("total"), Eval("currency")), CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// The status text comes from GetStatus applied to invoice_status. Convert.ToString turns a
        /// null result into an empty cell rather than throwing.
        /// </summary>
        public void __DataBind__control80(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, Convert.ToString(GetStatus(Eval("invoice_status")), CultureInfo.CurrentCulture));
        }
    }
}
