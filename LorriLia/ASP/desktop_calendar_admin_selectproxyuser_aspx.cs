/*
 * Builds the control tree of a page where the signed-in user picks proxy users for their calendar
 * and can mark each one read only. FrameworkInitialize calls BuildPage, which nests head, body and
 * form. The form holds a sticky bar with back and save buttons, and a table with the organization
 * label, a notice, select-all and clear-all links, the users grid, a no-data cell, and a bottom
 * save button with a cancel link. Each builder stores its control in an inherited member so the
 * base class can reach it. The grid's template cells fill their checkboxes, hidden user id and
 * name from Eval during data binding.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Telerik.Web.UI;

using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;

namespace ASP
{
    /// <summary>
    /// Adds only markup and control wiring; page behaviour, IsSelected, IsReadOnly and the stored
    /// members come from the base class.
    /// </summary>
    public class desktop_calendar_admin_selectproxyuser_aspx : LorriLia.Desktop.Calendar.SelectProxyUser, IRequiresSessionState
    {
        public desktop_calendar_admin_selectproxyuser_aspx()
        {
            // The app-relative path is what relative URLs and theme lookups on this page resolve
            // against.
            AppRelativeVirtualPath = "~/Desktop/Calendar/Admin/selectProxyUser.aspx";
        }

        /// <summary>
        /// Returning false turns off ASP.NET's name-based auto-wiring of handlers such as
        /// Page_Load, so any page events must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            // The base runs first so the page is ready before BuildPage adds children; the tree
            // must exist before Init so the controls join the lifecycle and can load view state
            // and postback data.
            base.FrameworkInitialize();
            BuildPage();
        }

        /// <summary>
        /// Adds the HTML text as a LiteralControl through the parser interface, the same way parsed
        /// markup is added; children render in the order they are added.
        /// </summary>
        private static void AddHtml(Control parent, string html)
        {
            ((IParserAccessor)parent).AddParsedSubObject(new LiteralControl(html));
        }

        /// <summary>
        /// Uses the parser entry point rather than Controls.Add so each parent handles the child as
        /// it would parsed content.
        /// </summary>
        private static void AddControl(Control parent, Control child)
        {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }

        private void BuildPage()
        {
            // Culture is set before any control is created, so culture-sensitive formatting in
            // binding sees the final culture.
            InitializeCulture();
            AddHtml(this, "\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            AddControl(this, BuildHead());
            AddHtml(this, "\r\n");
            AddControl(this, BuildBody());
            AddHtml(this, "\r\n</html>\r\n");
        }

        private HtmlHead BuildHead()
        {
            // A server-side head is needed for the page's theme and title handling; the empty
            // HtmlTitle lets the title be set later from code.
            var pageHead = new HtmlHead("head");
            head = pageHead;
            pageHead.ID = "head";
            AddControl(pageHead, new HtmlTitle());
            return pageHead;
        }

        private HtmlGenericControl BuildBody()
        {
            var body = new HtmlGenericControl("body");
            // The body is stored as a server control so code can change its attributes at run
            // time.
            Body = body;
            body.ID = "Body";
            AddHtml(body, "\r\n    ");
            AddControl(body, BuildForm());
            AddHtml(body, "\r\n");
            return body;
        }

        private HtmlForm BuildForm()
        {
            var form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";
            AddHtml(form, "\r\n     ");
            AddControl(form, BuildWebResource());
            AddHtml(form, "\r\n    ");
            AddControl(form, BuildScriptManager());
            AddHtml(form, "\r\n    ");
            AddControl(form, BuildMenu());
            AddHtml(form, "\r\n\r\n        <fieldset class=\"stickyBar\">\r\n            <div>\r\n                <div class=\"d-inline-block\">\r\n                    ");
            AddControl(form, BuildBackButton());
            AddHtml(form, "\r\n                    <div class=\"d-inline-block oc-header p-t-2\">\r\n                        Select proxy for your calendar\r\n                    </div>\r\n                </div>\r\n                <div class=\"d-inline-block f-right\">\r\n                    ");
            AddControl(form, BuildTopUpdateButton());
            AddHtml(form, "\r\n                </div>\r\n            </div>\r\n        </fieldset>\r\n\r\n    ");
            AddControl(form, BuildTopTable());
            AddHtml(form, "\r\n    ");
            return form;
        }

        private ZenreNoResource BuildWebResource()
        {
            var webResource = new ZenreNoResource();
            ZenreNoResource1 = webResource;
            // Skin is applied before the properties below, so explicit values win over any skin
            // values; the other builders follow the same order.
            webResource.ApplyStyleSheetSkin(this);
            webResource.ID = "ZenreNoResource1";
            webResource.IsBasicFunctions = true;
            return webResource;
        }

        private OCScriptManager BuildScriptManager()
        {
            // The script manager comes before the menu and buttons so controls that need script
            // registration find it earlier in the form.
            var scriptManager = new OCScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";
            return scriptManager;
        }

        private desktop_calendar_menus_ascx BuildMenu()
        {
            var menu = new desktop_calendar_menus_ascx();
            menuUp = menu;
            // A user control created in code must be tied to the page this way before use, or its
            // own child controls are not built.
            menu.InitializeAsUserControl(Page);
            menu.ID = "menuUp";
            return menu;
        }

        private OcButton BuildBackButton()
        {
            var button = new OcButton();
            btnBack = button;
            button.ApplyStyleSheetSkin(this);
            // The template is only an icon inside a link-style button; the tooltip gives its text.
            button.ContentTemplate = new CompiledTemplateBuilder(container =>
                AddHtml(container, "\r\n                            <i class=\"icon-oc-arrow-back\"></i>\r\n                        "));
            button.ID = "btnBack";
            button.ButtonType = RadButtonType.LinkButton;
            button.ToolTip = "Back to List";
            button.CssClass = "ocTransparentButton";
            return button;
        }

        private OcButton BuildTopUpdateButton()
        {
            var button = new OcButton();
            btnTopUpdate = button;
            button.ApplyStyleSheetSkin(this);
            button.ContentTemplate = new CompiledTemplateBuilder(container =>
                AddHtml(container, "\r\n                            <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                        "));
            button.ID = "btnTopUpdate";
            // With view state off, this button keeps nothing between requests, so its properties
            // must be set again on each request.
            button.EnableViewState = false;
            button.ButtonType = RadButtonType.StandardButton;
            button.Primary = true;
            return button;
        }

        private HtmlTable BuildTopTable()
        {
            var table = new HtmlTable();
            tblTop = table;
            table.ID = "tblTop";
            table.Attributes["class"] = "topgap";

            var contentRow = new HtmlTableRow();
            contentRow.Cells.Add(BuildContentCell());
            table.Rows.Add(contentRow);

            var actionRow = new HtmlTableRow();
            actionRow.Cells.Add(BuildActionCell());
            table.Rows.Add(actionRow);

            return table;
        }

        private HtmlTableCell BuildContentCell()
        {
            var cell = new HtmlTableCell("td");
            AddHtml(cell, "\r\n                <table>\r\n                    <tr>\r\n                        <td class=\"p-b-16\">\r\n                            <label>Organization :</label>\r\n                            ");
            AddControl(cell, BuildGroupNameLabel());
            AddHtml(cell, "\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            <label class=\"screen-description\">\r\n                            Select one or more user(s) whom you want to assign the responsibility for managing\r\n                            your calendar events.<br/> Click on the Read Only checkbox if you wish to provide read\r\n                            only access to the selected user.\r\n                            </label>\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"p-t-12\">\r\n                            ");
            AddControl(cell, BuildNotify());
            AddHtml(cell, "\r\n                            <table>\r\n                                <tr>\r\n                                    <td >\r\n                                        <table>\r\n                                            <tr>\r\n                                                <td class=\"p-r-16\">\r\n                                                    ");
            AddControl(cell, BuildSelectAllLink());
            AddHtml(cell, "\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            AddControl(cell, BuildClearAllLink());
            AddHtml(cell, "\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            AddControl(cell, BuildUsersGrid());
            AddHtml(cell, "\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    ");
            AddControl(cell, BuildNoDataCell());
            AddHtml(cell, "\r\n                                </tr>\r\n                            </table>\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            ");
            return cell;
        }

        private Label BuildGroupNameLabel()
        {
            var label = new Label();
            lblGroupName = label;
            label.ApplyStyleSheetSkin(this);
            label.CssClass = "oc-subheader v-align-middle p-l-4";
            label.ID = "lblGroupName";
            return label;
        }

        private usercontrol_notify_ascx BuildNotify()
        {
            var notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            notify.InitializeAsUserControl(Page);
            notify.ID = "notifyMsg";
            notify.Text = "Please first select the users";
            // Starts hidden with a fixed message; something else must make it visible to show it.
            notify.Visible = false;
            return notify;
        }

        private LinkButton BuildSelectAllLink()
        {
            // Link buttons post back to the server, unlike the cancel HyperLink, which only
            // navigates.
            var link = new LinkButton();
            btnSelectAll = link;
            link.ApplyStyleSheetSkin(this);
            link.ID = "btnSelectAll";
            link.Attributes["class"] = "menu2";
            link.Text = "Select All";
            return link;
        }

        private LinkButton BuildClearAllLink()
        {
            var link = new LinkButton();
            btnClearAll = link;
            link.ApplyStyleSheetSkin(this);
            link.ID = "btnClearAll";
            link.Attributes["class"] = "menu2";
            link.Text = "Clear All";
            return link;
        }

        private OCGrid BuildUsersGrid()
        {
            var grid = new OCGrid();
            grdUsersList = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "grdUsersList";
            grid.CssClass = "ocGrid";
            GridColumnCollection columns = grid.MasterTableView.Columns;
            columns.Add(BuildSelectColumn());
            columns.Add(BuildNameColumn());
            columns.Add(BuildReadOnlyColumn());
            return grid;
        }

        private GridTemplateColumn BuildSelectColumn()
        {
            var column = new GridTemplateColumn();
            // A null extractor means the template only writes values out; no two-way binding
            // collects them back, so reading choices means finding the controls by ID in each grid
            // item.
            column.ItemTemplate = new CompiledBindableTemplateBuilder(BuildSelectCell, null);
            column.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            column.ItemStyle.Wrap = false;
            return column;
        }

        private void BuildSelectCell(Control container)
        {
            AddHtml(container, "\r\n                                                            ");
            var selectBox = new CheckBox();
            selectBox.TemplateControl = this;
            selectBox.ApplyStyleSheetSkin(this);
            selectBox.ID = "chkSelectUser";
            selectBox.DataBinding += OnSelectUserDataBinding;
            AddControl(container, selectBox);
            AddHtml(container, "\r\n                                                            ");
            var userIdBox = new TextBox();
            userIdBox.TemplateControl = this;
            userIdBox.ApplyStyleSheetSkin(this);
            userIdBox.ID = "txtuserId";
            // Hidden controls are not rendered, so the user id stays on the server with its row
            // and never appears in the HTML.
            userIdBox.Visible = false;
            userIdBox.DataBinding += OnUserIdDataBinding;
            AddControl(container, userIdBox);
            AddHtml(container, "\r\n                                                        ");
        }

        private void OnSelectUserDataBinding(object sender, EventArgs e)
        {
            var selectBox = (CheckBox)sender;
            // Eval reads from the data item being bound, so this works only during the grid's data
            // binding; the box is checked when IsSelected returns true for that row's userId.
            selectBox.Checked = IsSelected(Eval("userId"));
        }

        private void OnUserIdDataBinding(object sender, EventArgs e)
        {
            var userIdBox = (TextBox)sender;
            // A null userId becomes an empty string here, since Convert.ToString returns empty for
            // null.
            userIdBox.Text = Convert.ToString(Eval("userId"), CultureInfo.CurrentCulture);
        }

        private GridTemplateColumn BuildNameColumn()
        {
            var column = new GridTemplateColumn();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(BuildNameCell, null);
            column.ItemStyle.HorizontalAlign = HorizontalAlign.Left;
            column.ItemStyle.Wrap = false;
            column.HeaderStyle.HorizontalAlign = HorizontalAlign.Left;
            return column;
        }

        private void BuildNameCell(Control container)
        {
            var nameLiteral = new DataBoundLiteralControl(3, 2);
            nameLiteral.TemplateControl = this;
            nameLiteral.SetStaticString(0, "\r\n                                                            <div class=\"oc-tooltip\" title=\"Email: ");
            nameLiteral.SetStaticString(1, "\">\r\n                                                                ");
            nameLiteral.SetStaticString(2, "\r\n                                                            </div>\r\n                                                        ");
            nameLiteral.DataBinding += OnNameDataBinding;
            AddControl(container, nameLiteral);
        }

        private void OnNameDataBinding(object sender, EventArgs e)
        {
            var nameLiteral = (DataBoundLiteralControl)sender;
            // The email goes inside a title attribute, so attribute encoding is used; the name is
            // element text, so plain HTML encoding applies, and quotes or angle brackets in either
            // cannot break the markup.
            nameLiteral.SetDataBoundString(0, HttpUtility.HtmlAttributeEncode(Convert.ToString(Eval("EmailAddress"), CultureInfo.CurrentCulture)));
            nameLiteral.SetDataBoundString(1, HttpUtility.HtmlEncode(Convert.ToString(Eval("FullName"), CultureInfo.CurrentCulture)));
        }

        private GridTemplateColumn BuildReadOnlyColumn()
        {
            var column = new GridTemplateColumn();
            // Same layout as the select column: centered and not wrapped, so the checkbox stays
            // next to its label.
            column.ItemTemplate = new CompiledBindableTemplateBuilder(BuildReadOnlyCell, null);
            column.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            column.ItemStyle.Wrap = false;
            return column;
        }

        private void BuildReadOnlyCell(Control container)
        {
            AddHtml(container, "\r\n                                                            ");
            var readOnlyBox = new CheckBox();
            readOnlyBox.TemplateControl = this;
            readOnlyBox.ApplyStyleSheetSkin(this);
            readOnlyBox.ID = "chkReadOnly";
            readOnlyBox.DataBinding += OnReadOnlyDataBinding;
            AddControl(container, readOnlyBox);
            // The label is a literal after the box, not the checkbox's Text, so it is not linked
            // to the input for clicks.
            AddHtml(container, "&nbsp;Read Only\r\n                                                        ");
        }

        private void OnReadOnlyDataBinding(object sender, EventArgs e)
        {
            var readOnlyBox = (CheckBox)sender;
            // Set per row from IsReadOnly for the same userId the select box uses, so both boxes
            // reflect one user.
            readOnlyBox.Checked = IsReadOnly(Eval("userId"));
        }

        private HtmlTableCell BuildNoDataCell()
        {
            var cell = new HtmlTableCell("td");
            // It is a td inside a literal tr, so when hidden only an empty row remains; it starts
            // hidden.
            rwNoData = cell;
            cell.ID = "rwNoData";
            cell.Visible = false;
            AddHtml(cell, "\r\n                                        There are currently no other users in this group that can be proxied.\r\n                                    ");
            return cell;
        }

        private HtmlTableCell BuildActionCell()
        {
            var cell = new HtmlTableCell("td");
            cell.Attributes["class"] = "p-t-16";
            AddHtml(cell, "\r\n                ");
            AddControl(cell, BuildUpdateButton());
            AddHtml(cell, "\r\n                ");
            AddControl(cell, BuildCancelLink());
            AddHtml(cell, "\r\n            ");
            return cell;
        }

        private OcButton BuildUpdateButton()
        {
            var button = new OcButton();
            btnUpdate = button;
            button.ApplyStyleSheetSkin(this);
            button.ContentTemplate = new CompiledTemplateBuilder(container =>
                AddHtml(container, "\r\n                        <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                    "));
            button.ID = "btnUpdate";
            // Matches the top save button with the same styling and view state off; the two are
            // separate controls with distinct IDs.
            button.EnableViewState = false;
            button.ButtonType = RadButtonType.StandardButton;
            button.Primary = true;
            return button;
        }

        private HyperLink BuildCancelLink()
        {
            // No NavigateUrl is set here, so the link goes nowhere until code gives it a target.
            var link = new HyperLink();
            hypCancel = link;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hypCancel";
            link.CssClass = "cancel-link";
            link.Text = "Cancel";
            return link;
        }
    }
} // namespace ASP
