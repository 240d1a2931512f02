/*
 * Builds this user control's control tree in code: a popup script, a style block, a resource
 * control and a Telerik grid of inbox/outbox items. FrameworkInitialize calls BuildControlTree,
 * which adds the parts in render order; the resource control and the grid are also stored in the
 * inherited fields ZenreNoResource1 and inboxoutboxGrid so base-class code can reach them. Each
 * grid column gets template builders that create controls for every row, and each control has a
 * DataBinding handler. That handler reads the current row through Eval and through base-class
 * helpers such as GetWeekStartingDate, GetTotal and the get...Url methods. Values become text
 * through ToText, which uses the current culture, and BuildBoundText also HTML-encodes them before
 * output.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.TE;
using Telerik.Web.UI;

namespace ASP
{
    public class te_inboxoutbox_ascx : LorriLia.TE.InboxOutbox
    {
        /// <summary>
        /// Whitespace-only literals placed between template controls so the rendered markup keeps
        /// its indentation; they carry no content, so changing them only changes layout of the HTML
        /// source.
        /// </summary>
        private const string ItemIndent = "\r\n                            ";
        private const string ItemEnd = "\r\n                        ";
        private const string ViewEditToolTip = "Click to View/Edit this item";

        public te_inboxoutbox_ascx()
        {
            // The virtual path against which '~' and relative URLs inside this control are
            // resolved.
            AppRelativeVirtualPath = "~/te/inboxoutbox.ascx";
        }

        /// <summary>
        /// A direct cast, so it throws InvalidCastException if the request's profile is not a
        /// DefaultProfile.
        /// </summary>
        protected DefaultProfile Profile => (DefaultProfile)Context.Profile;

        /// <summary>
        /// With auto events off, handlers named by convention (such as Page_Load) are not wired up,
        /// which is why btnShowAll_Click is attached explicitly in BuildActionsFilter.
        /// </summary>
        protected override bool SupportAutoEvents => false;
        protected global_asax ApplicationInstance => (global_asax)Context.ApplicationInstance;

        /// <summary>
        /// The base call must run first; the tree has to exist before the later lifecycle stages
        /// such as Init and view state loading look for child controls.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree();
        }

        private void BuildControlTree()
        {
            // The order of AddParsedSubObject calls is the render order: the grid lands inside the
            // Contentgrid div only because the literal before it opens that div and the literal
            // after it closes it.
            IParserAccessor parser = this;
            parser.AddParsedSubObject(BuildPopupScript());
            parser.AddParsedSubObject(new LiteralControl("\r\n<style type=\"text/css\">\r\n    .gridlink {\r\n        white-space: nowrap;\r\n    }\r\n</style>\r\n"));
            // Placed after the style literal and before the content div, so it renders between
            // them.
            parser.AddParsedSubObject(BuildWebResource());
            parser.AddParsedSubObject(new LiteralControl("\r\n<div>\r\n    <div id=\"Contentgrid\" style=\"padding-top: 39px;\">\r\n        "));
            parser.AddParsedSubObject(BuildGrid());
            parser.AddParsedSubObject(new LiteralControl("\r\n    </div>\r\n</div>\r\n"));
        }

        private LorriLia.Component.Web.UI.OCCodeBlock BuildPopupScript()
        {
            // The script defines displayPrinterFriendlyPopup, which passes the URL, the window
            // name 'docattachwindow' and a fixed 1024x660 feature string to windowOpen, then
            // focuses the returned handle.
            var codeBlock = new LorriLia.Component.Web.UI.OCCodeBlock();
            ((IParserAccessor)codeBlock).AddParsedSubObject(new LiteralControl("\r\n\r\n    <script language=\"javascript\" type=\"text/javascript\">\r\n        var isDoubleClick = false;\r\n        function displayPrinterFriendlyPopup(url) {\r\n            prop = 'location=no,height=660,width=1024,left=10,top=10,resizable=yes,scrollbars=yes,status=no';\r\n            popupHandle = windowOpen(url, 'docattachwindow', prop);\r\n            popupHandle.focus();\r\n        }\r\n\r\n    </script>\r\n"));
            return codeBlock;
        }

        private LorriLia.CustomControl.ZenreNoResource BuildWebResource()
        {
            var resource = new LorriLia.CustomControl.ZenreNoResource();
            // Assigned to the inherited field first, then skinned; because ApplyStyleSheetSkin
            // runs before the property assignments, any value set here overrides the same value
            // from the theme skin.
            ZenreNoResource1 = resource;
            resource.ApplyStyleSheetSkin(Page);
            resource.ID = "ZenreNoResource1";
            resource.IsBasicFunctions = true;
            return resource;
        }

        private LorriLia.Component.Web.UI.OCGrid BuildGrid()
        {
            var grid = new LorriLia.Component.Web.UI.OCGrid();
            inboxoutboxGrid = grid;
            grid.ApplyStyleSheetSkin(Page);
            grid.ID = "inboxoutboxGrid";
            // Filtering and paging are on for the whole grid; CaseSensitive false makes filter
            // matching ignore letter case, so "smith" matches "Smith".
            grid.AllowFilteringByColumn = true;
            grid.AllowPaging = true;
            grid.CssClass = "ocGrid";
            grid.CellPadding = 4;
            ((IAttributeAccessor)grid).SetAttribute("rowstyle-verticalalign", "Top");
            grid.GroupingSettings.CaseSensitive = false;
            ((IAttributeAccessor)grid.MasterTableView).SetAttribute("ShowSortIcon", "true");

            // Columns are added in display order, left to right, and every one of the nine is a
            // template column.
            GridColumnCollection columns = grid.MasterTableView.Columns;
            columns.Add(BuildSelectColumn());
            columns.Add(BuildWeekStartingColumn());
            columns.Add(BuildTextFilterColumn("userFullName", "Name"));
            columns.Add(BuildTextFilterColumn("employeeId", "Emp Id"));
            columns.Add(BuildStatusColumn());
            columns.Add(BuildTotalColumn());
            columns.Add(BuildCommentsColumn());
            columns.Add(BuildOrgColumn());
            columns.Add(BuildActionsColumn());
            return grid;
        }

        private GridTemplateColumn BuildSelectColumn()
        {
            // The select column has no header, data field or filter; it only hosts the per-row
            // checkbox and id fields.
            var column = new GridTemplateColumn();
            column.ItemTemplate = Template(BuildSelectItem);
            column.AllowFiltering = false;
            return column;
        }

        /// <summary>
        /// Per row, two hidden inputs carry the row's itemId and stageId next to the chkSelectItem
        /// checkbox, so code that finds a checked row can read both ids from the same row by
        /// control ID.
        /// </summary>
        private void BuildSelectItem(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl(ItemIndent));
            parser.AddParsedSubObject(BuildHiddenField("hdnId", "itemId"));
            parser.AddParsedSubObject(new LiteralControl(ItemIndent));
            parser.AddParsedSubObject(BuildHiddenField("hdnSid", "stageId"));
            parser.AddParsedSubObject(new LiteralControl(ItemIndent));

            var selectBox = new CheckBox();
            selectBox.TemplateControl = this;
            selectBox.ApplyStyleSheetSkin(Page);
            selectBox.ID = "chkSelectItem";
            parser.AddParsedSubObject(selectBox);
            parser.AddParsedSubObject(new LiteralControl(ItemEnd));
        }

        private HtmlInputHidden BuildHiddenField(string id, string field)
        {
            var hidden = new HtmlInputHidden();
            hidden.TemplateControl = this;
            hidden.ID = id;
            ((IAttributeAccessor)hidden).SetAttribute("type", "hidden");
            // Eval here is this control's Eval, which reads whichever data item is being bound at
            // that moment; it works only while the row is data-binding and throws outside that
            // context. The field name is captured per call, so each hidden input binds its own
            // column.
            hidden.DataBinding += (sender, e) => ((HtmlInputHidden)sender).Value = ToText(Eval(field));
            return hidden;
        }

        private GridTemplateColumn BuildWeekStartingColumn()
        {
            var column = new GridTemplateColumn();
            column.ItemTemplate = Template(BuildWeekStartingItem);
            // The filter template replaces the default text-box filter with a date picker;
            // choosing a date runs weekStartDateSelected, which filters with EqualTo even though
            // the column's filter function is Contains.
            column.FilterTemplate = Template(BuildWeekStartingFilter);
            column.SortExpression = "weekStarting";
            column.DataField = "weekStarting";
            column.HeaderText = "Week Starting";
            column.UniqueName = "weekStarting";
            column.AllowFiltering = true;
            column.AutoPostBackOnFilter = true;
            column.CurrentFilterFunction = GridKnownFunction.Contains;
            column.ShowFilterIcon = false;
            column.ItemStyle.Wrap = false;
            // Fixed 160px header width leaves room for the 125px date picker in the filter row.
            column.HeaderStyle.Width = new Unit(160d, UnitType.Pixel);
            return column;
        }

        private void BuildWeekStartingItem(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl(ItemIndent));

            var detailsLink = new HyperLink();
            detailsLink.TemplateControl = this;
            detailsLink.ApplyStyleSheetSkin(Page);
            detailsLink.ID = "hypGetDetails";
            detailsLink.ToolTip = ViewEditToolTip;
            detailsLink.DataBinding += (sender, e) =>
            {
                var link = (HyperLink)sender;
                // The text comes from GetWeekStartingDate and the link from
                // getDetailsButtonNavigateUrl with four row fields; the Actions column's details
                // icon uses the same call, so both links lead to the same page.
                link.Text = ToText(GetWeekStartingDate(Eval("weekStarting")));
                link.NavigateUrl = ToText(getDetailsButtonNavigateUrl(Eval("itemType"), Eval("itemId"), Eval("stageId"), Eval("workflowTypeId")));
            };
            parser.AddParsedSubObject(detailsLink);
            parser.AddParsedSubObject(new LiteralControl(ItemIndent));

            var newLabel = new Label();
            newLabel.TemplateControl = this;
            newLabel.ApplyStyleSheetSkin(Page);
            newLabel.ID = "lblNew";
            // Created hidden and empty; it only shows if other code finds lblNew by ID and changes
            // it.
            newLabel.Visible = false;
            newLabel.CssClass = "required";
            parser.AddParsedSubObject(newLabel);
            parser.AddParsedSubObject(new LiteralControl(ItemEnd));
        }

        private void BuildWeekStartingFilter(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl(ItemIndent));

            var datePicker = new RadDatePicker();
            datePicker.TemplateControl = this;
            datePicker.ApplyStyleSheetSkin(Page);
            datePicker.ID = "ocdtWeekStart";
            datePicker.Width = new Unit(125d, UnitType.Pixel);
            // The function name must match the one defined in the script block emitted next to the
            // picker, or selecting a date does nothing.
            datePicker.ClientEvents.OnDateSelected = "weekStartDateSelected";
            parser.AddParsedSubObject(datePicker);
            parser.AddParsedSubObject(new LiteralControl(ItemIndent));

            var scriptBlock = new RadScriptBlock();
            scriptBlock.TemplateControl = this;
            scriptBlock.ID = "RadScriptBlock1";
            ((IParserAccessor)scriptBlock).AddParsedSubObject(BuildWeekFilterScript());
            parser.AddParsedSubObject(scriptBlock);
            parser.AddParsedSubObject(new LiteralControl(ItemEnd));
        }

        private DataBoundLiteralControl BuildWeekFilterScript()
        {
            // Two static strings around one bound slot render as static 0, then bound 0, then
            // static 1. For a table view whose ClientID is "X", the script becomes $find("X"), so
            // it targets the grid's own table.
            var script = new DataBoundLiteralControl(2, 1);
            script.SetStaticString(0, "\r\n                                <script type=\"text/javascript\">\r\n                                    function weekStartDateSelected(sender, args) {\r\n                                        debugger;\r\n                                        var tableView = $find(\"");
            script.SetStaticString(1, "\");\r\n                                        tableView.filter(\"weekStarting\", args.get_newValue(), \"EqualTo\");\r\n                                    }\r\n                                </script>\r\n                            ");
            script.DataBinding += (sender, e) =>
            {
                var literal = (DataBoundLiteralControl)sender;
                // BindingContainer is the filter row holding this script; the cast fails if the
                // template is ever instantiated outside a GridItem.
                var item = (GridItem)literal.BindingContainer;
                literal.SetDataBoundString(0, ToText(item.OwnerTableView.ClientID));
            };
            return script;
        }

        private GridTemplateColumn BuildTextFilterColumn(string field, string headerText)
        {
            var column = new GridTemplateColumn();
            // The lambda captures field, so each column built by this method binds its own value.
            // Example: ("employeeId", "Emp Id") gives a column whose DataField, UniqueName and
            // SortExpression are all employeeId, with the header "Emp Id".
            column.ItemTemplate = Template(container =>
                ((IParserAccessor)container).AddParsedSubObject(BuildBoundText(ItemIndent, ItemEnd, () => Eval(field))));
            column.SortExpression = field;
            column.FilterControlWidth = new Unit(120d, UnitType.Pixel);
            column.DataField = field;
            column.UniqueName = field;
            column.HeaderText = headerText;
            column.AllowFiltering = true;
            column.AutoPostBackOnFilter = true;
            column.CurrentFilterFunction = GridKnownFunction.Contains;
            column.ShowFilterIcon = false;
            column.ItemStyle.CssClass = "nowrap";
            return column;
        }

        private GridTemplateColumn BuildStatusColumn()
        {
            var column = new GridTemplateColumn();
            column.ItemTemplate = Template(BuildStatusItem);
            column.UniqueName = "status";
            column.FilterControlWidth = new Unit(120d, UnitType.Pixel);
            column.DataField = "status";
            column.SortExpression = "Status";
            column.AllowFiltering = true;
            column.AutoPostBackOnFilter = true;
            column.CurrentFilterFunction = GridKnownFunction.Contains;
            column.ShowFilterIcon = false;
            column.HeaderText = "Status";
            return column;
        }

        private void BuildStatusItem(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl(ItemIndent));

            var statusLabel = new Label();
            statusLabel.TemplateControl = this;
            statusLabel.ApplyStyleSheetSkin(Page);
            statusLabel.ID = "lblStatus";
            statusLabel.DataBinding += (sender, e) =>
            {
                var label = (Label)sender;
                // Both the CSS class and the text come from the same status value, so the label's
                // style follows the status shown.
                label.CssClass = ToText(GetStatusClass(Eval("status")));
                label.Text = ToText(Eval("status"));
            };
            parser.AddParsedSubObject(statusLabel);
            parser.AddParsedSubObject(new LiteralControl(ItemEnd));
        }

        private GridTemplateColumn BuildTotalColumn()
        {
            var column = new GridTemplateColumn();
            column.ItemTemplate = Template(container =>
                ((IParserAccessor)container).AddParsedSubObject(BuildBoundText(ItemIndent, ItemEnd, () => GetTotal(Eval("totalValue"), Eval("currencyCode")))));
            column.SortExpression = "totalValue";
            column.AllowFiltering = false;
            column.HeaderText = "Total";
            return column;
        }

        private GridTemplateColumn BuildCommentsColumn()
        {
            var column = new GridTemplateColumn();
            column.ItemTemplate = Template(container =>
                ((IParserAccessor)container).AddParsedSubObject(BuildBoundText(ItemIndent, ItemEnd, () => Eval("comments"))));
            column.HeaderText = "Comments";
            column.AllowFiltering = false;
            return column;
        }

        private GridTemplateColumn BuildOrgColumn()
        {
            var column = new GridTemplateColumn();
            column.ItemTemplate = Template(container =>
                ((IParserAccessor)container).AddParsedSubObject(BuildBoundText(
                    "\r\n                            <label class=\"gridlink\">\r\n                                ",
                    "\r\n                            </label>\r\n                        ",
                    () => Eval("GroupName"))));
            column.SortExpression = "GroupName";
            column.AllowFiltering = false;
            column.HeaderText = "Org";
            column.UniqueName = "Org";
            return column;
        }

        private GridTemplateColumn BuildActionsColumn()
        {
            var column = new GridTemplateColumn();
            column.ItemTemplate = Template(BuildActionsItem);
            column.FilterTemplate = Template(BuildActionsFilter);
            column.HeaderText = "Actions";
            column.ItemStyle.CssClass = "nowrap";
            column.HeaderStyle.Wrap = false;
            return column;
        }

        private void BuildActionsItem(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl(ItemIndent));

            var detailsLink = new HyperLink();
            detailsLink.TemplateControl = this;
            detailsLink.ApplyStyleSheetSkin(Page);
            detailsLink.ID = "hypImgDetails";
            detailsLink.ToolTip = ViewEditToolTip;
            ((IParserAccessor)detailsLink).AddParsedSubObject(BuildBoundImage(() => getDetailsButtonImageUrl()));
            detailsLink.DataBinding += (sender, e) =>
                ((HyperLink)sender).NavigateUrl = ToText(getDetailsButtonNavigateUrl(Eval("itemType"), Eval("itemId"), Eval("stageId"), Eval("workflowTypeId")));
            parser.AddParsedSubObject(detailsLink);
            parser.AddParsedSubObject(new LiteralControl("\r\n                            &nbsp;\r\n\t\t\t\t        "));

            var printLink = new HyperLink();
            printLink.TemplateControl = this;
            printLink.ApplyStyleSheetSkin(Page);
            printLink.ID = "hypViewPrinterFriendly";
            printLink.ToolTip = "Click to view a printer friendly screen for this item";
            ((IParserAccessor)printLink).AddParsedSubObject(BuildBoundImage(() => getViewPrinterFriendlyImageUrl()));
            printLink.DataBinding += (sender, e) =>
                ((HyperLink)sender).NavigateUrl = ToText(getViewPrinterFriendlyNavigateUrl(Eval("itemType"), Eval("itemId")));
            parser.AddParsedSubObject(printLink);
            parser.AddParsedSubObject(new LiteralControl(ItemEnd));
        }

        private void BuildActionsFilter(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl(ItemIndent));

            var showAllButton = new RadButton();
            showAllButton.TemplateControl = this;
            showAllButton.ApplyStyleSheetSkin(Page);
            // The button's content is the "Clear" icon and label; Click is wired by hand because
            // SupportAutoEvents is false.
            showAllButton.ContentTemplate = new CompiledTemplateBuilder(BuildShowAllContent);
            showAllButton.ID = "btnShowAll";
            showAllButton.Click += btnShowAll_Click;
            parser.AddParsedSubObject(showAllButton);
            parser.AddParsedSubObject(new LiteralControl(ItemEnd));
        }

        private void BuildShowAllContent(Control container)
        {
            ((IParserAccessor)container).AddParsedSubObject(new LiteralControl("\r\n                                    <i class=\"icon-oc-cancel\"></i>Clear&nbsp;\r\n                                "));
        }

        /// <summary>
        /// Renders prefix + bound value + suffix. Example: a value of "A &amp; B" renders as
        /// ItemIndent, "A &amp;amp; B", ItemEnd; a null value becomes an empty string through
        /// ToText, so the cell shows only whitespace.
        /// </summary>
        private DataBoundLiteralControl BuildBoundText(string prefix, string suffix, Func<object> getValue)
        {
            var literal = new DataBoundLiteralControl(2, 1);
            literal.TemplateControl = this;
            literal.SetStaticString(0, prefix);
            literal.SetStaticString(1, suffix);
            literal.DataBinding += (sender, e) => ((DataBoundLiteralControl)sender).SetDataBoundString(0, HttpUtility.HtmlEncode(ToText(getValue())));
            return literal;
        }

        private static DataBoundLiteralControl BuildBoundImage(Func<object> getImage)
        {
            // The single static slot is never set, so the output is just the bound string.
            var literal = new DataBoundLiteralControl(1, 1);
            literal.DataBinding += (sender, e) => ((DataBoundLiteralControl)sender).SetDataBoundString(0, ToText(getImage()));
            return literal;
        }

        private static ITemplate Template(BuildTemplateMethod build)
        {
            // The null extractor makes these templates bind one way only; no values are read back
            // from the controls into the data source.
            return new CompiledBindableTemplateBuilder(build, null);
        }

        private static string ToText(object value)
        {
            // Formats with the request's current culture, so dates and numbers follow that
            // culture's format (for example 1234.5 may render as "1234,5"); null becomes an empty
            // string.
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }
}
