/*
 * Builds the Payroll admin page's control tree in code: a head, then a body whose form holds a
 * resource control, a script manager, two admin menus, a notification control, a sticky bar with
 * Back and Next buttons, a New Category button, a note and a categories grid. FrameworkInitialize
 * calls BuildControlTree, and each Build method nests its control into the parent with literal
 * markup in between, so the rendered HTML keeps its layout. Each control also goes into the
 * matching protected field of the base Payroll class. The grid's template cells fill at
 * data-binding time through Bind handlers that call Eval and the base formatters.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;

namespace ASP {

    /// <summary>
    /// Implementing IRequiresSessionState gives the request read-write access to session state.
    /// </summary>
    public class te_timesheet_admin_payroll_aspx : LorriLia.TE.Timesheet.Admin.Payroll, IRequiresSessionState {

        /// <summary>
        /// Whitespace written around each grid cell's content so the rendered cell markup stays
        /// indented; FormIndent does the same between the form's top-level controls.
        /// </summary>
        private const string ItemIndent = "\r\n                                        ";
        private const string ItemEnd = "\r\n                                    ";
        private const string FormIndent = "\r\n        ";

        public te_timesheet_admin_payroll_aspx() {
            AppRelativeVirtualPath = "~/TE/Timesheet/Admin/Payroll.aspx";
        }

        /// <summary>
        /// Returning false turns off automatic wiring of Page_-named event methods, so any page
        /// event handler must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get { return false; }
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The tree is built once the base setup has run.
            BuildControlTree();
        }

        #region Page Structure

        /// <summary>
        /// Goes through IParserAccessor.AddParsedSubObject, the same path parsed markup takes, so
        /// controls and text append to the parent's Controls in call order, and that order is the
        /// render order.
        /// </summary>
        private static void Add(Control parent, object child) {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }

        private static void AddText(Control parent, string text) {
            Add(parent, new LiteralControl(text));
        }

        private void BuildControlTree() {
            // Culture is initialized before any control exists, so the controls and the
            // culture-aware formatting in the bind handlers see the page's culture.
            InitializeCulture();
            AddText(this, "\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            Add(this, BuildHead());
            AddText(this, "\r\n");
            Add(this, BuildBody());
            AddText(this, "\r\n</html>\r\n");
        }

        private HtmlHead BuildHead() {
            // Sets the base class's head field as well as returning the element.
            head = new HtmlHead("head");
            head.ID = "head";
            Add(head, new HtmlTitle());
            return head;
        }

        private HtmlGenericControl BuildBody() {
            HtmlGenericControl body = new HtmlGenericControl("body");
            Body = body;
            body.ID = "Body";
            AddText(body, "\r\n    ");
            Add(body, BuildForm());
            AddText(body, "\r\n");
            return body;
        }

        private HtmlForm BuildForm() {
            ocform = new HtmlForm();
            ocform.ID = "ocform";

            AddText(ocform, FormIndent);
            ZenreNoResource1 = new ZenreNoResource();
            // The stylesheet skin is applied before the other properties, so values set explicitly
            // afterwards override the skin's values; every skinned control here follows the same
            // order.
            ZenreNoResource1.ApplyStyleSheetSkin(this);
            ZenreNoResource1.ID = "ZenreNoResource1";
            ZenreNoResource1.IsBasicFunctions = true;
            Add(ocform, ZenreNoResource1);

            AddText(ocform, FormIndent);
            ScriptManager1 = new OCScriptManager();
            ScriptManager1.ID = "ScriptManager1";
            Add(ocform, ScriptManager1);

            AddText(ocform, FormIndent);
            // Each user control is created from its class, then InitializeAsUserControl(Page) ties
            // it to this page so it runs its own initialization before being added; the field
            // stores it typed as UserControl.
            te_timesheet_admin_menus_ascx timesheetMenu = new te_timesheet_admin_menus_ascx();
            menuup = timesheetMenu;
            timesheetMenu.InitializeAsUserControl(Page);
            timesheetMenu.ID = "menuup";
            Add(ocform, timesheetMenu);

            AddText(ocform, FormIndent);
            te_timeoff_admin_menus_ascx timeOffMenu = new te_timeoff_admin_menus_ascx();
            menuTimeOff = timeOffMenu;
            timeOffMenu.InitializeAsUserControl(Page);
            timeOffMenu.ID = "menuTimeOff";
            Add(ocform, timeOffMenu);

            AddText(ocform, FormIndent);
            usercontrol_notify_ascx notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            notify.InitializeAsUserControl(Page);
            notify.ID = "notifyMsg";
            Add(ocform, notify);

            // Opens the sticky bar: the Back button and the title sit in the left block, and the
            // Next button is in the right block floated right.
            AddText(ocform, "\r\n        <fieldset class=\"stickyBar\">\r\n            <div>\r\n                <div class=\"d-inline-block\">\r\n                    ");
            Add(ocform, BuildBackButton());
            AddText(ocform, "\r\n                    <div class=\"d-inline-block oc-header p-t-2\">\r\n                        Payroll\r\n                    </div>\r\n                </div>\r\n                <div class=\"d-inline-block f-right\">\r\n                    ");
            Add(ocform, BuildContinueButton());
            // Below the bar, a table stacks the Add button, the type note and the grid in three
            // rows.
            AddText(ocform, "\r\n                </div>\r\n            </div>\r\n        </fieldset>\r\n        <table class=\"topgap w-auto\">\r\n            <tr>\r\n                <td class=\"p-b-16\">\r\n                    ");
            Add(ocform, BuildAddButton());
            AddText(ocform, "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ");
            Add(ocform, BuildTypeLabel());
            AddText(ocform, "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"p-t-8\">\r\n                    ");
            Add(ocform, BuildCategoriesGrid());
            AddText(ocform, "\r\n                </td>\r\n            </tr>\r\n            \r\n        </table>\r\n    ");
            return ocform;
        }

        #endregion

        #region Buttons

        private OcButton BuildBackButton() {
            btnBack = new OcButton();
            btnBack.ApplyStyleSheetSkin(this);
            // The template runs when the button instantiates its content, giving an icon-only link
            // button.
            btnBack.ContentTemplate = new CompiledTemplateBuilder(BuildBackContent);
            btnBack.ID = "btnBack";
            btnBack.ButtonType = RadButtonType.LinkButton;
            btnBack.ToolTip = "Back to List";
            btnBack.CssClass = "ocTransparentButton";
            return btnBack;
        }

        private void BuildBackContent(Control container) {
            AddText(container, "\r\n                            <i class=\"icon-oc-arrow-back\"></i>\r\n                        ");
        }

        private OcButton BuildContinueButton() {
            hypContinue = new OcButton();
            hypContinue.ApplyStyleSheetSkin(this);
            hypContinue.ContentTemplate = new CompiledTemplateBuilder(BuildContinueContent);
            hypContinue.ID = "hypContinue";
            // Next never posts back: view state is off, AutoPostBack is false, and clicking only
            // runs the client-side function named transferWindow.
            hypContinue.EnableViewState = false;
            hypContinue.AutoPostBack = false;
            hypContinue.OnClientClicking = "transferWindow";
            hypContinue.ButtonType = RadButtonType.StandardButton;
            return hypContinue;
        }

        private void BuildContinueContent(Control container) {
            AddText(container, "\r\n                            <i class=\"icon-oc-next buttonIcon\"></i>Next\r\n                        ");
        }

        private OcButton BuildAddButton() {
            btnAdd = new OcButton();
            btnAdd.ApplyStyleSheetSkin(this);
            btnAdd.ContentTemplate = new CompiledTemplateBuilder(BuildAddContent);
            btnAdd.ID = "btnAdd";
            btnAdd.CssClass = "m-0";
            btnAdd.EnableViewState = false;
            btnAdd.ButtonType = RadButtonType.StandardButton;
            btnAdd.Primary = true;
            return btnAdd;
        }

        private void BuildAddContent(Control container) {
            AddText(container, "\r\n                            <i class=\"icon-oc-add buttonIcon\"></i>New Category\r\n                        ");
        }

        private HtmlGenericControl BuildTypeLabel() {
            lblType = new HtmlGenericControl("label");
            lblType.ID = "lblType";
            lblType.Attributes["class"] = "screen-description";
            AddText(lblType, "* Payroll of type Time Off cannot be shown in timesheet payroll dropdown.");
            return lblType;
        }

        #endregion

        #region Categories Grid

        private OCGrid BuildCategoriesGrid() {
            grdCategories = new OCGrid();
            grdCategories.ApplyStyleSheetSkin(this);
            grdCategories.ID = "grdCategories";
            grdCategories.CssClass = "ocGrid";

            // Columns are added to MasterTableView in display order, and sorting is off for the
            // table.
            GridTableView view = grdCategories.MasterTableView;
            view.AllowSorting = false;

            OCGridTemplateColumn nameColumn = NewColumn("Name", BuildNameItem);
            nameColumn.ItemStyle.Wrap = false;
            view.Columns.Add(nameColumn);
            view.Columns.Add(NewColumn("Code", BuildCodeItem));
            view.Columns.Add(NewColumn("Type", BuildTypeItem));
            view.Columns.Add(NewColumn("Description", BuildDescriptionItem));
            view.Columns.Add(NewColumn("Enabled", BuildEnabledItem));
            OCGridTemplateColumn actionsColumn = NewColumn("Actions", BuildActionsItem);
            // The Actions column is fixed at 100 pixels to hold the row's three icon buttons.
            actionsColumn.ItemStyle.Width = Unit.Pixel(100);
            view.Columns.Add(actionsColumn);
            return grdCategories;
        }

        /// <summary>
        /// Wraps a build method in a bindable template; the grid calls buildItem once for each row
        /// item to create that row's cell controls, and the null second argument means no values
        /// are extracted back from the cell.
        /// </summary>
        private OCGridTemplateColumn NewColumn(string headerText, BuildTemplateMethod buildItem) {
            OCGridTemplateColumn column = new OCGridTemplateColumn();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(buildItem, null);
            column.HeaderText = headerText;
            return column;
        }

        /// <summary>
        /// A literal with two static strings and one bound slot renders static 0, bound 0, static
        /// 1; for a Code value of PR01 the cell renders ItemIndent, PR01, ItemEnd.
        /// </summary>
        private void AddBoundLiteral(Control container, EventHandler bind) {
            DataBoundLiteralControl literal = new DataBoundLiteralControl(2, 1);
            literal.TemplateControl = this;
            literal.SetStaticString(0, ItemIndent);
            literal.SetStaticString(1, ItemEnd);
            // The handler runs when the row item data-binds, which is when Eval can read that
            // row's data item.
            literal.DataBinding += bind;
            Add(container, literal);
        }

        private void BuildNameItem(Control container) {
            AddText(container, ItemIndent);
            HyperLink detailLink = new HyperLink();
            detailLink.TemplateControl = this;
            detailLink.ApplyStyleSheetSkin(this);
            detailLink.ID = "hlDetail";
            detailLink.DataBinding += BindName;
            Add(container, detailLink);
            AddText(container, ItemEnd);
        }

        public void BindName(object sender, EventArgs e) {
            HyperLink detailLink = (HyperLink)sender;
            // The name is HTML-encoded because HyperLink.Text renders as markup.
            detailLink.Text = HttpUtility.HtmlEncode(Convert.ToString(Eval("PayrollFullName"), CultureInfo.CurrentCulture));
        }

        private void BuildCodeItem(Control container) {
            AddBoundLiteral(container, BindCode);
        }

        public void BindCode(object sender, EventArgs e) {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, HttpUtility.HtmlEncode(Convert.ToString(Eval("PayrollCode"), CultureInfo.CurrentCulture)));
        }

        private void BuildTypeItem(Control container) {
            AddBoundLiteral(container, BindType);
        }

        public void BindType(object sender, EventArgs e) {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            // Calls the base class's GetType(object) overload, not Object.GetType; a Type equal to
            // TimeOffPaid renders "Time Off (Paid)", and fixed labels need no encoding.
            literal.SetDataBoundString(0, Convert.ToString(GetType(Eval("Type")), CultureInfo.CurrentCulture));
        }

        private void BuildDescriptionItem(Control container) {
            AddBoundLiteral(container, BindDescription);
        }

        public void BindDescription(object sender, EventArgs e) {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, HttpUtility.HtmlEncode(Convert.ToString(Eval("Notes"), CultureInfo.CurrentCulture)));
        }

        private void BuildEnabledItem(Control container) {
            AddBoundLiteral(container, BindEnabled);
        }

        public void BindEnabled(object sender, EventArgs e) {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            // A boolean renders through Convert.ToString, so the cell shows True or False.
            literal.SetDataBoundString(0, Convert.ToString(GetEnabled(Eval("IsActive")), CultureInfo.CurrentCulture));
        }

        private LinkButton NewLinkButton(string id, string toolTip) {
            LinkButton button = new LinkButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = id;
            button.ToolTip = toolTip;
            return button;
        }

        private void BuildActionsItem(Control container) {
            AddText(container, ItemIndent);
            LinkButton editButton = NewLinkButton("btnEdit", "view Category");
            // LinkButton renders Text as markup, so the <i> element shows as an icon.
            editButton.Text = "<i class='icon-oc-view link-button-icon'></i>";
            Add(container, editButton);

            AddText(container, ItemIndent);
            LinkButton historyButton = NewLinkButton("btnHistory", "Show History");
            // Binding sets a per-row CommandArgument, so a command raised from this button carries
            // that row's name and id.
            historyButton.DataBinding += BindHistory;
            Add(container, historyButton);

            AddText(container, ItemIndent);
            LinkButton deleteButton = NewLinkButton("btnDelete", "Delete Category");
            deleteButton.Text = "<i class='icon-oc-delete link-button-icon'></i>";
            Add(container, deleteButton);

            AddText(container, "\r\n" + ItemEnd);
        }

        public void BindHistory(object sender, EventArgs e) {
            LinkButton historyButton = (LinkButton)sender;
            // For PayrollFullName Overtime and payrollCategoryId 12 the argument is
            // "PayrollName=Overtime,ID=12".
            historyButton.CommandArgument = Convert.ToString(GetCommandArgument(Eval("PayrollFullName"), Eval("payrollCategoryId")), CultureInfo.CurrentCulture);
        }

        #endregion
    }
}
