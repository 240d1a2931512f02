/*
 * Builds the invoice list page's whole control tree in code: an HTML skeleton of literal text with
 * server controls spliced in at fixed points. The page holds a search-and-filter bar, a grid of
 * recurring invoices with a child grid nested under each row, a grid of non-recurring invoices,
 * and a row of action buttons. FrameworkInitialize calls BuildPage, which builds the head and
 * body. BuildForm creates each section through small factory methods and passes them all to
 * AddContent in render order. Grid cells come from templates whose Eval calls run only when a row
 * is data-bound, so each cell shows that row's data.
 */
using System;
using System.Globalization;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.Invoice;
using LorriLia.Utils;
using Telerik.Web.UI;

namespace ASP
{
    /// <summary>
    /// Derives from InvoiceList, which supplies the fields assigned below and the Get* methods
    /// called from the grid templates. IRequiresSessionState gives the handler read-write access to
    /// session state.
    /// </summary>
    public class invoice_invoice_aspx : InvoiceList, IRequiresSessionState
    {
        public invoice_invoice_aspx()
        {
            // The invoice list, where the program's links (the invoice menu, the welcome screens, the admin pages) lead.
            AppRelativeVirtualPath = "~/Invoice/InvoiceList.aspx";
        }

        /// <summary>
        /// NestedOpen/NestedClose surround controls in the child grid's cells, and RowOpen/RowClose
        /// surround those in the top-level grids' cells. They hold only a line break and spaces.
        /// </summary>
        private const string NestedOpen = "\r\n                                                                    ";
        private const string NestedClose = "\r\n                                                                ";
        private const string RowOpen = "\r\n                                        ";
        private const string RowClose = "\r\n                                    ";

        /// <summary>
        /// Raw head markup added after the title. Its CSS hides the search box's context dropdown
        /// and lays out the filter box's child divs inline. RowDblClick is bound to the
        /// non-recurring grid's row double-click. It navigates to the href of the first link in the
        /// row's 'editColumn' cell, so that column's UniqueName and its link must stay in step with
        /// it.
        /// </summary>
        private const string HeadContent = "\r\n    <style type=\"text/css\">\r\n        .RadSearchBox .rsbSearchContext {\r\n            display: none !important;\r\n        }\r\n\r\n        .RadComboBox .rcbActionButton {\r\n            padding: 0px 4px !important;\r\n        }\r\n\r\n        #filterBox div {\r\n            display: inline-block;\r\n        }\r\n\r\n        .label {\r\n            font-size: smaller;\r\n            font-weight: bold;\r\n            opacity: 0.6;\r\n            display: block !important;\r\n        }\r\n\r\n        .RadSearchBox img {\r\n            width: 16px;\r\n            height: 16px;\r\n        }\r\n\r\n        .searchContext {\r\n            max-width: 175px;\r\n        }\r\n    </style>\r\n    <script type=\"text/javascript\">\r\n        function displayPopup(url) {\r\n            prop = 'toolbar=0,location=0,scrollbars=1,height=350,width=750,left=200,top=200,resizable=yes';\r\n            windowOpen(url, 'Export', prop).focus();\r\n        }\r\n\r\n        function RowDblClick(index) {\r\n            var ind = index._selectedIndexes[0];\r\n            var the_value = index.MasterTableView._getCellByColumnUniqueNameFromTableRowElement(index._selection._masterTable.rows[ind], 'editColumn');\r\n            var val = the_value.getElementsByTagName('a').item(0).getAttribute('href');\r\n            window.location = val;\r\n        }\r\n    </script>\r\n";

        /// <summary>
        /// The casts throw InvalidCastException if the running context supplies a profile or
        /// application object of another type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile => (System.Web.Profile.DefaultProfile)this.Context.Profile;
        /// <summary>
        /// Returning false turns off wiring of page event handlers by method name, so handlers must
        /// be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents => false;
        protected global_asax ApplicationInstance => (global_asax)this.Context.ApplicationInstance;

        protected override void FrameworkInitialize()
        {
            // The base runs first; then the whole tree is built before any lifecycle event, so
            // every control exists when Init and view-state loading reach it.
            base.FrameworkInitialize();
            BuildPage();
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        /// <summary>
        /// Appends each item to parent in argument order, which is also render order. Controls go
        /// in as they are, and strings become LiteralControl text. An item that is neither a
        /// Control nor a string makes the cast throw InvalidCastException, and a null item becomes
        /// a literal with no text. Going through IParserAccessor lets each parent apply its own
        /// handling of parsed children.
        /// </summary>
        private static void AddContent(Control parent, params object[] items)
        {
            IParserAccessor accessor = parent;
            foreach (object item in items)
            {
                accessor.AddParsedSubObject(item as Control ?? new LiteralControl((string)item));
            }
        }

        private void BuildPage()
        {
            // Runs the culture hook before any control is created; the bound cells later format
            // their values with CultureInfo.CurrentCulture.
            InitializeCulture();
            // The page's children are the doctype and html opening text, the head, the body and
            // the closing text, in that order.
            AddContent(this,
                "\r\n\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n",
                BuildHead(),
                "\r\n",
                BuildBody(),
                "\r\n</html>\r\n");
        }

        private HtmlHead BuildHead()
        {
            HtmlHead head = new HtmlHead("head");
            // The title comes first, so it renders ahead of the style and script text.
            AddContent(head, new HtmlTitle(), HeadContent);
            return head;
        }

        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            // The body is stored in the inherited Body field before its form is built.
            this.Body = body;
            body.ID = "Body";
            AddContent(body, "\r\n    ", BuildForm(), "\r\n");
            return body;
        }

        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";

            // The resource control and the script manager are the first children of the form,
            // ahead of every control that follows them in the AddContent call below.
            ZenreNoResource webResource = new ZenreNoResource();
            ZenreNoResource1 = webResource;
            webResource.ApplyStyleSheetSkin(this);
            webResource.ID = "ZenreNoResource1";
            webResource.IsAjaxClient = true;
            webResource.IsBasicFunctions = true;

            OCScriptManager scriptManager = new OCScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";
            scriptManager.EnablePageMethods = true;

            OCScriptBlock scriptBlock = new OCScriptBlock();
            // The script block gets no children; its output comes entirely from
            // RenderStickyBarScript, which it calls when it renders.
            scriptBlock.SetRenderMethodDelegate(RenderStickyBarScript);

            // User controls are created by type here, not loaded from files; see BuildUserControl.
            invoice_menus_ascx menu = BuildUserControl<invoice_menus_ascx>("menuup");
            menuup = menu;

            HtmlGenericControl filters = BuildFilterBox();

            general_newimportbutton_ascx newImport = BuildUserControl<general_newimportbutton_ascx>("btnList");
            btnList = newImport;

            general_activitiesstream_ascx stream = BuildUserControl<general_activitiesstream_ascx>("activityStream");
            activityStream = stream;

            usercontrol_notify_ascx notify = BuildUserControl<usercontrol_notify_ascx>("notifyMsg");
            notifyMsg = notify;

            // Both grids go into the same table cell, recurring above non-recurring. This code
            // sets the visibility of neither grid.
            OCGrid topGrid = BuildRecurringGrid();
            OCGrid nonRecGrid = BuildNonRecurringGrid();

            // The four action buttons share one factory, and only Archive is marked Primary. Each
            // content string is icon and label HTML, shown through the button's content template.
            OcButton archive = BuildActionButton("btnArchive", "\r\n                            <i class=\"icon-oc-archive buttonIcon\"></i>Archive&nbsp;\r\n                        ", "Archive");
            archive.Primary = true;
            btnArchive = archive;

            OcButton delete = BuildActionButton("btnDelete", "\r\n                            <i class=\"icon-oc-delete buttonIcon\"></i>Delete&nbsp;\r\n                        ", "Delete");
            btnDelete = delete;

            OcButton voidButton = BuildActionButton("btnVoid", "\r\n                            <i class=\"icon-oc-planner buttonBarIcon\"></i>Void&nbsp;\r\n                        ", "Delete");
            btnVoid = voidButton;

            OcButton nonRecVoid = BuildActionButton("btnNonRecVoid", "\r\n                            <i class=\"icon-oc-planner buttonIcon\"></i>Non-Recurring Void&nbsp;\r\n                        ", "Void");
            btnNonRecVoid = nonRecVoid;

            general_quickhelp_ascx help = BuildUserControl<general_quickhelp_ascx>("quickhelp");
            quickhelp = help;

            // The strings between controls are the fixed page layout, and the controls land at
            // these points in argument order. The fieldset's leftPart and rightPart classes are
            // the names the StickyBar script is constructed with.
            AddContent(form,
                "\r\n        ", webResource,
                "\r\n        ", scriptManager,
                "\r\n        ", scriptBlock,
                "\r\n        ", menu,
                "\r\n\r\n        <fieldset class=\"stickyBar h-60\">\r\n            <div id=\"searchFilter\" class=\"leftPart\">\r\n                ", filters,
                "\r\n            </div>\r\n            <div id=\"rightButtons\" class=\"rightPart\">\r\n                <div>\r\n                    <div style=\"float: left\">\r\n                        ", newImport,
                "\r\n                    </div>\r\n                    <div style=\"float: left;\">\r\n                        ", stream,
                "\r\n                    </div>\r\n                    <div style=\"clear: both\"></div>\r\n                </div>\r\n            </div>\r\n        </fieldset>\r\n        <table class=\"topgap\">\r\n            <tr>\r\n                <td>\r\n                    ", notify,
                "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ", topGrid,
                "\r\n                    ", nonRecGrid,
                "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"p-t-24\">\r\n                    ", archive,
                "\r\n                    ", delete,
                "\r\n                    ", voidButton,
                "\r\n                    ", nonRecVoid,
                "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"floatRight\">\r\n                    <div style=\"clear: both; width: 650px\">\r\n                        ", help,
                "\r\n                    </div>\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    ");
            return form;
        }

        /// <summary>
        /// Writes a script tag for StickyBar.js, with its URL from OCHtmlControls.TimeProtectedUrl.
        /// It then writes an inline script that aliases $ to Telerik's jQuery and creates a
        /// StickyBar over the leftPart and rightPart elements. The file reference is written before
        /// the inline script that constructs StickyBar, and that order must hold.
        /// </summary>
        private void RenderStickyBarScript(HtmlTextWriter writer, Control container)
        {
            writer.Write("\r\n            <script\r\n                type=\"text/javascript\"\r\n                src='");
            writer.Write(OCHtmlControls.TimeProtectedUrl(this.Page, "~/Javascript/Compiled/StickyBar.js"));
            writer.Write("'></script>\r\n            <script type=\"text/javascript\">\r\n                $ = $telerik.$;\r\n                var stickyBar = new StickyBar(window, \"leftPart\", \"rightPart\", 1000);\r\n            </script>\r\n        ");
        }

        /// <summary>
        /// Creates the user control with its parameterless constructor and ties it to this page
        /// before setting the ID. It joins the tree only when the caller passes it to AddContent.
        /// </summary>
        private T BuildUserControl<T>(string id) where T : UserControl, new()
        {
            T control = new T();
            control.InitializeAsUserControl(this.Page);
            control.ID = id;
            return control;
        }

        private HtmlGenericControl BuildFilterBox()
        {
            HtmlGenericControl box = new HtmlGenericControl("div");
            filterBox = box;
            box.ID = "filterBox";
            box.Attributes["class"] = "nowrap";

            // Autocomplete and the built-in search button are off. The two custom buttons added
            // below, with command names Search and ClearSearch, take their place.
            RadSearchBox searchBox = new RadSearchBox();
            RadSearchBox1 = searchBox;
            searchBox.ApplyStyleSheetSkin(this);
            searchBox.ID = "RadSearchBox1";
            searchBox.Width = Unit.Pixel(350);
            searchBox.EnableViewState = true;
            searchBox.EnableAutoComplete = false;
            searchBox.DataContextKeyField = "id";
            searchBox.ShowSearchButton = false;
            searchBox.EmptyMessage = "Type here to Search";
            searchBox.SearchContext.CssClass = "searchContext";
            searchBox.SearchContext.ShowDefaultItem = false;
            searchBox.Buttons.Add(BuildSearchBoxButton("Search", "Search"));
            searchBox.Buttons.Add(BuildSearchBoxButton("ClearSearch", "Cancel"));

            // AutoPostBack sends a postback on each selection change, so the filter is applied on
            // the server.
            OCCombobox filterList = new OCCombobox();
            ddlFilters = filterList;
            filterList.ApplyStyleSheetSkin(this);
            filterList.ID = "ddlFilters";
            filterList.AutoPostBack = true;
            filterList.EnableViewState = true;
            filterList.Width = Unit.Pixel(200);

            usercontrol_tooltip_ascx tip = BuildUserControl<usercontrol_tooltip_ascx>("toolTip");
            toolTip = tip;

            // Both type buttons are radio toggles in group Groups, so checking one unchecks the
            // other. Non-Recurring starts checked. The command names nonRec and rec identify which
            // one raised a command.
            OCRadButton nonRecurring = BuildTypeButton("btnNonRecurring", "Non-Recurring", "nonRec");
            nonRecurring.Checked = true;
            btnNonRecurring = nonRecurring;

            OCRadButton recurring = BuildTypeButton("btnRecurring", "Recurring", "rec");
            recurring.Attributes["style"] = "margin-left: 7px;";
            btnRecurring = recurring;

            // Builds two labelled blocks, Search with Filter and Invoice Type; the tooltip control
            // sits inside the Invoice Type heading.
            AddContent(box,
                "\r\n                    <div>\r\n                        <div>\r\n                            <div class=\"oc-subheader-small d-flex\">Search</div>\r\n                            <div>\r\n                                ", searchBox,
                "\r\n                                \r\n                            </div>\r\n                        </div>\r\n                        <div class=\"vAlignTop p-l-48\">\r\n                            <div class=\"oc-subheader-small d-flex\">Filter</div>\r\n                            ", filterList,
                "\r\n                        </div>\r\n                    </div>\r\n                    <div class=\"vAlignTop p-l-48\">\r\n                        <div class=\"oc-subheader-small d-flex\">\r\n                            Invoice Type\r\n                            ", tip,
                "\r\n                        </div>\r\n                        ", nonRecurring,
                "\r\n                        ", recurring,
                "\r\n                    </div>\r\n                ");
            return box;
        }

        /// <summary>
        /// text serves as both the tooltip and the alternate text, and every button is placed at
        /// the right edge of the box.
        /// </summary>
        private SearchBoxButton BuildSearchBoxButton(string commandName, string text)
        {
            SearchBoxButton button = new SearchBoxButton();
            button.ApplyStyleSheetSkin(this);
            button.CommandName = commandName;
            button.ToolTip = text;
            button.Position = SearchBoxButtonPosition.Right;
            button.AlternateText = text;
            return button;
        }

        private OCRadButton BuildTypeButton(string id, string text, string commandName)
        {
            OCRadButton button = new OCRadButton();
            button.ApplyStyleSheetSkin(this);
            button.ButtonType = RadButtonType.ToggleButton;
            button.ToggleType = ButtonToggleType.Radio;
            button.ID = id;
            button.Text = text;
            button.CommandName = commandName;
            button.GroupName = "Groups";
            return button;
        }

        /// <summary>
        /// The content string is wrapped in a template that adds it as one literal each time the
        /// button instantiates its content. The alternate text goes out as a plain HTML attribute
        /// named alternatetext. View state is off, so property changes made during a request are
        /// not kept to the next postback.
        /// </summary>
        private OcButton BuildActionButton(string id, string content, string alternateText)
        {
            OcButton button = new OcButton();
            button.ApplyStyleSheetSkin(this);
            button.ContentTemplate = new CompiledTemplateBuilder(container => AddContent(container, content));
            button.ID = id;
            button.Attributes["alternatetext"] = alternateText;
            button.EnableViewState = false;
            button.ButtonType = RadButtonType.StandardButton;
            return button;
        }

        /// <summary>
        /// Wraps buildItem as the item template, which runs once for each grid item, so every row
        /// builds its own controls. The null argument means no values are extracted back out of the
        /// template. A null headerText leaves HeaderText unset, as for the select and hidden-id
        /// columns.
        /// </summary>
        private static OCGridTemplateColumn BuildTemplateColumn(string headerText, BuildTemplateMethod buildItem)
        {
            OCGridTemplateColumn column = new OCGridTemplateColumn();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(buildItem, null);
            if (headerText != null)
            {
                column.HeaderText = headerText;
            }
            return column;
        }

        /// <summary>
        /// The grid renders the row's dataField value itself. A null sortExpression leaves the sort
        /// expression unset, as for the child grid's Description column.
        /// </summary>
        private static OCGridBoundColumn BuildBoundColumn(string dataField, string headerText, string sortExpression)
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
        /// A DataBoundLiteralControl with two static strings and one bound string renders static 0,
        /// bound 0, static 1. value is called only in the DataBinding handler, so its Eval calls
        /// read the row being bound. For example, open RowOpen, close RowClose and a value of 42
        /// render RowOpen, "42", RowClose. A null value becomes an empty string through
        /// Convert.ToString.
        /// </summary>
        private DataBoundLiteralControl CreateBoundLiteral(string open, string close, Func<object> value)
        {
            DataBoundLiteralControl literal = new DataBoundLiteralControl(2, 1);
            literal.TemplateControl = this;
            literal.SetStaticString(0, open);
            literal.SetStaticString(1, close);
            literal.DataBinding += (sender, e) =>
                literal.SetDataBoundString(0, Convert.ToString(value(), CultureInfo.CurrentCulture));
            return literal;
        }

        /// <summary>
        /// Returns a template body that adds one bound literal per instantiation, so each row gets
        /// its own literal and its own DataBinding handler.
        /// </summary>
        private BuildTemplateMethod BoundText(string open, string close, Func<object> value)
        {
            return container => AddContent(container, CreateBoundLiteral(open, close, value));
        }

        /// <summary>
        /// Builds a Label with ID lblInvoiceId whose Text receives the row's invoice_id at binding
        /// time. Visible is false, so it renders nothing but stays in the row's control tree under
        /// that ID. The column holding it is hidden as well.
        /// </summary>
        private BuildTemplateMethod HiddenInvoiceId(string open, string close)
        {
            return container =>
            {
                Label label = new Label();
                label.TemplateControl = this;
                label.ApplyStyleSheetSkin(this);
                label.ID = "lblInvoiceId";
                label.Visible = false;
                label.DataBinding += (sender, e) =>
                    label.Text = Convert.ToString(Eval("invoice_id"), CultureInfo.CurrentCulture);
                AddContent(container, open, label, close);
            };
        }

        /// <summary>
        /// This factory sets no text or URL. Only the child grid's number column adds a binding,
        /// and that binding sets Text.
        /// </summary>
        private HyperLink CreateDetailLink()
        {
            HyperLink link = new HyperLink();
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hlDetail";
            return link;
        }

        /// <summary>
        /// Text is icon markup, which the LinkButton writes inside the link as HTML.
        /// </summary>
        private LinkButton CreateIconButton(string id, string text, string toolTip)
        {
            LinkButton button = new LinkButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = id;
            button.Text = text;
            button.ToolTip = toolTip;
            return button;
        }

        private LinkButton CreateViewButton()
        {
            // The IDs btnView and btnEdit are reused in every row of both grids that have an
            // Actions column.
            return CreateIconButton("btnView", "<i class='icon-oc-view HyperLinkIcon'></i>", "View Invoice");
        }

        private LinkButton CreateEditButton()
        {
            return CreateIconButton("btnEdit", "<i class='icon-oc-edit link-button-icon'></i>", "Edit Invoice");
        }

        /// <summary>
        /// Each row of the recurring grid shows a selection checkbox, a hidden id, a number link,
        /// the account, occurrences, period, next date, and view/edit buttons. Below each row, a
        /// nested view holds a child grid. HierarchyDefaultExpanded makes each nested view start
        /// open.
        /// </summary>
        private OCGrid BuildRecurringGrid()
        {
            OCGrid grid = new OCGrid();
            grdTopRecInvoices = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "grdTopRecInvoices";
            grid.CssClass = "ocGrid";
            grid.AllowMultiRowSelection = true;

            GridTableView view = grid.MasterTableView;
            // BuildNestedView runs once per parent item, creating that item's child grid.
            view.NestedViewTemplate = new CompiledBindableTemplateBuilder(BuildNestedView, null);
            view.GroupLoadMode = GridGroupLoadMode.Server;
            view.AllowSorting = false;
            view.HierarchyDefaultExpanded = true;

            // A plain CheckBox named chkInvoice serves for selection here, rather than the client
            // select column used by the non-recurring grid.
            OCGridTemplateColumn selectColumn = BuildTemplateColumn(null, container =>
            {
                CheckBox checkBox = new CheckBox();
                checkBox.TemplateControl = this;
                checkBox.ApplyStyleSheetSkin(this);
                checkBox.ID = "chkInvoice";
                AddContent(container, RowOpen, checkBox, RowClose);
            });
            selectColumn.HeaderStyle.Width = Unit.Pixel(45);
            view.Columns.Add(selectColumn);

            OCGridTemplateColumn idColumn = BuildTemplateColumn(null, HiddenInvoiceId(RowOpen, RowClose));
            idColumn.Display = false;
            view.Columns.Add(idColumn);

            OCGridTemplateColumn numberColumn = BuildTemplateColumn("Invoice #",
                container => AddContent(container, RowOpen, CreateDetailLink(), RowClose));
            numberColumn.SortExpression = "invoice_number";
            view.Columns.Add(numberColumn);

            view.Columns.Add(BuildTemplateColumn("Account Name",
                BoundText(RowOpen, RowClose, () => GetAccount(Eval("account_id")))));

            // Both bound columns sort on the same field they display.
            view.Columns.Add(BuildBoundColumn("recurring_times", "Occurrences", "recurring_times"));
            view.Columns.Add(BuildBoundColumn("recurring_period", "Recurring Period", "recurring_period"));

            OCGridTemplateColumn nextDateColumn = BuildTemplateColumn("Next Recurring Date",
                BoundText(RowOpen, RowClose, () => GetDate(Eval("next_recurring_date"))));
            // The sort expression itself carries DESC, so this column's sort starts from the
            // latest date.
            nextDateColumn.SortExpression = "next_recurring_date DESC";
            view.Columns.Add(nextDateColumn);

            // The view button comes first and the edit button second, separated by RowOpen
            // whitespace.
            OCGridTemplateColumn actionsColumn = BuildTemplateColumn("Actions", container =>
                AddContent(container, RowOpen, CreateViewButton(), RowOpen, CreateEditButton(), RowClose));
            actionsColumn.ItemStyle.Width = Unit.Pixel(65);
            view.Columns.Add(actionsColumn);

            // Normal and alternating rows share one color, 212,208,200, which is #D4D0C8, the
            // background of the nested view's table. The parent rows and their nested areas
            // therefore show in the same shade.
            view.ItemStyle.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
            view.AlternatingItemStyle.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
            return grid;
        }

        /// <summary>
        /// Puts a new child grid inside a Panel named InnerContainer. It then wraps that panel in a
        /// table whose first row has a 30px indent cell beside it and whose second row is an empty
        /// spacer. Because the child grid is built inside the template, every parent row gets its
        /// own instance.
        /// </summary>
        private void BuildNestedView(Control container)
        {
            Panel innerContainer = new Panel();
            innerContainer.TemplateControl = this;
            innerContainer.ApplyStyleSheetSkin(this);
            innerContainer.ID = "InnerContainer";
            AddContent(innerContainer,
                "\r\n                                                ",
                BuildRecurringChildGrid(),
                "\r\n                                            ");

            AddContent(container,
                "\r\n                                <table style=\"background-color: #D4D0C8; border-width: 0px; border-color: #D4D0C8\">\r\n                                    <tr>\r\n                                        <td style=\"width: 30px;\">&nbsp;\r\n                                        </td>\r\n                                        <td style=\"width: 100%\">\r\n                                            ",
                innerContainer,
                "\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td colspan=\"2\">&nbsp;\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            ");
        }

        /// <summary>
        /// Builds the nested grid. No field holds it, since one instance exists per parent row.
        /// </summary>
        private OCGrid BuildRecurringChildGrid()
        {
            OCGrid grid = new OCGrid();
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "grdRecInvoices";
            grid.CssClass = "ocGrid";
            grid.Attributes["DataKeyNames"] = "OrderID";
            grid.Attributes["HierarchyLoadMode"] = "Client";
            grid.Attributes["AllowExpandCollapse"] = "True";

            GridTableView view = grid.MasterTableView;
            view.HeaderStyle.Width = Unit.Pixel(245);

            // Same hidden-id label as in the parent grid, but padded with the nested whitespace
            // strings.
            OCGridTemplateColumn idColumn = BuildTemplateColumn(null, HiddenInvoiceId(NestedOpen, NestedClose));
            idColumn.Display = false;
            view.Columns.Add(idColumn);

            // Unlike the top-level grids, this link's Text is bound to the row's invoice_number.
            OCGridTemplateColumn numberColumn = BuildTemplateColumn("Invoice #", container =>
            {
                HyperLink link = CreateDetailLink();
                link.DataBinding += (sender, e) =>
                    link.Text = Convert.ToString(Eval("invoice_number"), CultureInfo.CurrentCulture);
                AddContent(container, NestedOpen, link, NestedClose);
            });
            numberColumn.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            view.Columns.Add(numberColumn);

            view.Columns.Add(BuildTemplateColumn("Account Name",
                BoundText(NestedOpen, NestedClose, () => GetAccount(Eval("account_id")))));

            view.Columns.Add(BuildBoundColumn("description", "Description", null));

            view.Columns.Add(BuildTemplateColumn("Date",
                BoundText(NestedOpen, NestedClose, () => GetDate(Eval("invoice_date")))));

            // Total is formatted by GetTotal from three columns of the row: total, currency and
            // discount.
            view.Columns.Add(BuildTemplateColumn("Total",
                BoundText(NestedOpen, NestedClose, () => GetTotal(Eval("total"), Eval("currency"), Eval("discount")))));

            // Amount Paid is formatted by GetAmount from amount_paid and currency.
            view.Columns.Add(BuildTemplateColumn("Amount Paid",
                BoundText(NestedOpen, NestedClose, () => GetAmount(Eval("amount_paid"), Eval("currency")))));

            OCGridTemplateColumn statusColumn = BuildTemplateColumn("Status",
                BoundText(NestedOpen, NestedClose, () => GetStatus(Eval("invoice_status"))));
            statusColumn.HeaderStyle.HorizontalAlign = HorizontalAlign.Center;
            statusColumn.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            view.Columns.Add(statusColumn);

            // The child rows use a lighter shade, 246,246,246, for both normal and alternating
            // items.
            view.ItemStyle.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            view.AlternatingItemStyle.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            return grid;
        }

        /// <summary>
        /// Builds the main grid, which is sortable and has row hover and client-side selection.
        /// DataKeyNames keeps invoice_id and invoice_status for each row, so server code can read
        /// them from the grid items.
        /// </summary>
        private OCGrid BuildNonRecurringGrid()
        {
            OCGrid grid = new OCGrid();
            grdNonRecInvoices = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "grdNonRecInvoices";
            grid.CssClass = "ocGrid";
            grid.AllowMultiRowSelection = true;

            grid.ClientSettings.EnableRowHoverStyle = true;
            grid.ClientSettings.Selecting.AllowRowSelect = true;
            // Only the checkbox column selects rows; clicking elsewhere in a row does not change
            // the selection.
            grid.ClientSettings.Selecting.UseClientSelectColumnOnly = true;
            // Names the function defined in HeadContent. That function takes the first selected
            // index and follows the link in that row's editColumn cell.
            grid.ClientSettings.ClientEvents.OnRowDblClick = "RowDblClick";

            GridTableView view = grid.MasterTableView;
            view.AllowSorting = true;
            view.DataKeyNames = new[] { "invoice_id", "invoice_status" };

            OCGridClientSelectColumn selectColumn = new OCGridClientSelectColumn();
            selectColumn.UniqueName = "ClientSelectColumn";
            selectColumn.ItemStyle.Width = Unit.Pixel(12);
            view.Columns.Add(selectColumn);

            // The icon column's div gets ID divInv in every row and sits between RowOpen and
            // RowClose.
            OCGridTemplateColumn iconColumn = BuildTemplateColumn(null, container =>
            {
                HtmlGenericControl iconDiv = new HtmlGenericControl("div");
                iconDiv.TemplateControl = this;
                iconDiv.ID = "divInv";
                iconDiv.Attributes["style"] = "vertical-align: middle";
                // The literal renders GetIcon's result for the row's templateTypeId between its
                // two static strings.
                AddContent(iconDiv, CreateBoundLiteral("\r\n                                            ", RowOpen,
                    () => GetIcon(Eval("templateTypeId"))));
                // The div's own DataBinding handler hides it when GetImageVisibility returns false
                // for templateTypeId. It also puts GetImageToolTip's text in the title attribute,
                // which shows as a hover tip.
                iconDiv.DataBinding += (sender, e) =>
                {
                    iconDiv.Visible = GetImageVisibility(Eval("templateTypeId"));
                    iconDiv.Attributes["title"] = Convert.ToString(GetImageToolTip(Eval("templateTypeId")), CultureInfo.CurrentCulture);
                };
                AddContent(container, RowOpen, iconDiv, RowClose);
            });
            iconColumn.ItemStyle.Width = Unit.Pixel(10);
            view.Columns.Add(iconColumn);

            OCGridTemplateColumn editColumn = BuildTemplateColumn("Invoice #",
                container => AddContent(container, "\r\n\r\n                                        ", CreateDetailLink(), RowClose));
            // RowDblClick finds this column by the UniqueName editColumn and follows the first
            // link in its cell. Renaming the column or putting another link before hlDetail
            // changes where a double-click leads.
            editColumn.UniqueName = "editColumn";
            editColumn.HeaderStyle.Width = Unit.Pixel(80);
            editColumn.SortExpression = "invoice_number";
            view.Columns.Add(editColumn);

            // Account Name has no sort expression, unlike the columns around it.
            view.Columns.Add(BuildTemplateColumn("Account Name",
                BoundText(RowOpen, RowClose, () => GetAccount(Eval("account_id")))));

            view.Columns.Add(BuildBoundColumn("description", "Description", "description"));

            OCGridTemplateColumn dateColumn = BuildTemplateColumn("Date",
                BoundText(RowOpen, RowClose, () => GetDate(Eval("invoice_date"))));
            dateColumn.SortExpression = "invoice_date";
            dateColumn.ItemStyle.CssClass = "nowrap";
            view.Columns.Add(dateColumn);

            OCGridTemplateColumn totalColumn = BuildTemplateColumn("Total",
                BoundText(RowOpen, RowClose, () => GetTotal(Eval("total"), Eval("currency"), Eval("discount"))));
            totalColumn.SortExpression = "total";
            totalColumn.ItemStyle.CssClass = "nowrap";
            view.Columns.Add(totalColumn);

            // Amount Paid is the only formatted value column here without a sort expression.
            OCGridTemplateColumn paidColumn = BuildTemplateColumn("Amount Paid",
                BoundText(RowOpen, RowClose, () => GetAmount(Eval("amount_paid"), Eval("currency"))));
            paidColumn.ItemStyle.CssClass = "nowrap";
            view.Columns.Add(paidColumn);

            OCGridTemplateColumn statusColumn = BuildTemplateColumn("Status",
                BoundText(RowOpen, RowClose, () => GetStatus(Eval("invoice_status"))));
            // Status sorts on the raw invoice_status value, not on the text GetStatus shows.
            statusColumn.SortExpression = "invoice_status";
            statusColumn.HeaderStyle.HorizontalAlign = HorizontalAlign.Center;
            statusColumn.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            statusColumn.ItemStyle.CssClass = "nowrap";
            view.Columns.Add(statusColumn);

            // The view and edit buttons sit inside a Panel with ID iconsPanel, which the template
            // builds anew for each row.
            OCGridTemplateColumn actionsColumn = BuildTemplateColumn("Actions", container =>
            {
                Panel iconsPanel = new Panel();
                iconsPanel.TemplateControl = this;
                iconsPanel.ApplyStyleSheetSkin(this);
                iconsPanel.ID = "iconsPanel";
                AddContent(iconsPanel,
                    "\r\n                                            ", CreateViewButton(),
                    "\r\n                                            ", CreateEditButton(),
                    RowOpen);
                AddContent(container, RowOpen, iconsPanel, RowClose);
            });
            actionsColumn.ItemStyle.Width = Unit.Pixel(65);
            view.Columns.Add(actionsColumn);

            return grid;
        }
    }
}
