/*
 * Builds the page for editing invoice payment terms entirely in code: a head, then a body whose
 * form holds a resource control, script and AJAX managers, a menu, a loading panel, a notification
 * control, an editable grid and a cancel button. FrameworkInitialize calls BuildPage, which nests
 * BuildHead, BuildBody and BuildForm, and each Build method both creates its control and stores it
 * in a field of the base page. The grid's columns get item and edit templates from builder
 * methods, and when a row data-binds each template control reads one field of that row through
 * Eval. The AJAX setting links grid postbacks to refreshes of the grid and notification control by
 * string ID, so those IDs must stay in step.
 */
namespace ASP
{
    using System;
    using System.Globalization;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using LorriLia.Component.Web.UI;

    /// <summary>
    /// IRequiresSessionState gives requests to this handler read-write session state, and
    /// IHttpHandler lets the class serve requests itself.
    /// </summary>
    public class invoice_admin_terms_aspx : LorriLia.Invoice.Admin.Terms, IRequiresSessionState, System.Web.IHttpHandler
    {
        /// <summary>
        /// CellIndent and CellEnd are whitespace literals placed around each control inside a grid
        /// cell; they only shape the rendered markup.
        /// </summary>
        private const string CellIndent = "\r\n                                    ";
        private const string CellEnd = "\r\n                                ";
        /// <summary>
        /// Relative to the page folder Invoice/Admin, so ImageFolder + "edit.gif" gives
        /// "../../images/icons/medium/edit.gif", which resolves two levels up from that folder.
        /// </summary>
        private const string ImageFolder = "../../images/icons/medium/";

        public invoice_admin_terms_aspx()
        {
            // Gives the page its own app-relative location, so "~" URLs and relative paths resolve
            // against Invoice/Admin.
            AppRelativeVirtualPath = "~/Invoice/Admin/Terms.aspx";
        }

        /// <summary>
        /// With auto events off, handlers are not wired to methods by name, so any page event
        /// handler must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        #region Page Tree

        /// <summary>
        /// The tree is built here, before Init, so view state and posted data can load into the
        /// controls; ValidateInput then marks form, query string and cookie values to be checked
        /// for potentially dangerous content when they are read.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildPage();
            Request.ValidateInput();
        }

        /// <summary>
        /// Culture is set before any control is created; the order of the AddParsedSubObject calls
        /// below is the order the parts render.
        /// </summary>
        private void BuildPage()
        {
            InitializeCulture();
            IParserAccessor page = this;
            page.AddParsedSubObject(new LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            page.AddParsedSubObject(BuildHead());
            page.AddParsedSubObject(new LiteralControl("\r\n"));
            page.AddParsedSubObject(BuildBody());
            page.AddParsedSubObject(new LiteralControl("\r\n</html>\r\n"));
        }

        private HtmlHead BuildHead()
        {
            // The head holds only an empty title element.
            HtmlHead head = new HtmlHead("head");
            ((IParserAccessor)head).AddParsedSubObject(new HtmlTitle());
            return head;
        }

        private HtmlGenericControl BuildBody()
        {
            // The body is stored in the base page's Body field and given an ID so code on the base
            // page can reach it.
            HtmlGenericControl body = new HtmlGenericControl("body");
            Body = body;
            body.ID = "Body";
            IParserAccessor parser = body;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildForm());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            return body;
        }

        private HtmlForm BuildForm()
        {
            // The script manager is added ahead of the AJAX manager and the grid that rely on it
            // being on the page.
            ocform = new HtmlForm();
            ocform.ID = "ocform";
            IParserAccessor parser = ocform;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildWebResource());
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildScriptManager());
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildAjaxManager());
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildMenu());
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildLoadingPanel());
            // The literals here and below open and close a three-row table around the notification
            // control, the grid and the cancel button, so each opening tag must keep its closing
            // partner in a later literal.
            parser.AddParsedSubObject(new LiteralControl("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                "));
            parser.AddParsedSubObject(BuildNotify());
            parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            parser.AddParsedSubObject(BuildGrid());
            parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n         <tr>\r\n            <td>\r\n                "));
            parser.AddParsedSubObject(BuildCancelButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return ocform;
        }

        #endregion

        #region Form Controls

        private LorriLia.CustomControl.ZenreNoResource BuildWebResource()
        {
            ZenreNoResource1 = new LorriLia.CustomControl.ZenreNoResource();
            // Skin is applied before the explicit properties so the values set here override the
            // theme.
            ZenreNoResource1.ApplyStyleSheetSkin(this);
            ZenreNoResource1.ID = "ZenreNoResource1";
            ZenreNoResource1.IsAjaxClient = true;
            ZenreNoResource1.IsBasicFunctions = true;
            return ZenreNoResource1;
        }

        private OCScriptManager BuildScriptManager()
        {
            ScriptManager1 = new OCScriptManager();
            ScriptManager1.ID = "ScriptManager1";
            return ScriptManager1;
        }

        private OCAjaxManager BuildAjaxManager()
        {
            // Postbacks raised by grdTerms refresh grdTerms, with OCAjaxLoadingPanel1 shown over
            // it, and also refresh notifyMsg without a panel; renaming any of these controls means
            // changing the ID strings here.
            RadAjaxManager1 = new OCAjaxManager();
            RadAjaxManager1.ApplyStyleSheetSkin(this);
            RadAjaxManager1.ID = "RadAjaxManager1";

            OCAjaxSetting gridSetting = new OCAjaxSetting();
            gridSetting.AjaxControlID = "grdTerms";

            OCAjaxUpdatedControl updatedGrid = new OCAjaxUpdatedControl();
            updatedGrid.ControlID = "grdTerms";
            updatedGrid.LoadingPanelID = "OCAjaxLoadingPanel1";
            gridSetting.UpdatedControls.Add(updatedGrid);

            OCAjaxUpdatedControl updatedNotify = new OCAjaxUpdatedControl();
            updatedNotify.ControlID = "notifyMsg";
            gridSetting.UpdatedControls.Add(updatedNotify);

            RadAjaxManager1.AjaxSettings.Add(gridSetting);
            return RadAjaxManager1;
        }

        private invoice_admin_adminmenus_ascx BuildMenu()
        {
            var menu = new invoice_admin_adminmenus_ascx();
            menuup = menu;
            // The user control is attached to the page so it builds its own control tree before it
            // joins the form.
            menu.InitializeAsUserControl(Page);
            menu.ID = "menuup";
            return menu;
        }

        private OCAjaxLoadingPanel BuildLoadingPanel()
        {
            OCAjaxLoadingPanel1 = new OCAjaxLoadingPanel();
            OCAjaxLoadingPanel1.ApplyStyleSheetSkin(this);
            OCAjaxLoadingPanel1.ID = "OCAjaxLoadingPanel1";
            // Uses the same Outlook skin as the grid.
            OCAjaxLoadingPanel1.Skin = "Outlook";
            return OCAjaxLoadingPanel1;
        }

        private usercontrol_notify_ascx BuildNotify()
        {
            var notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            notify.InitializeAsUserControl(Page);
            notify.ID = "notifyMsg";
            return notify;
        }

        private OcSmallButton BuildCancelButton()
        {
            var hypCancel = new OcSmallButton();
            // The code-behind names this button btnBack.
            btnBack = hypCancel;
            // Skin first, then the explicit settings, which win over it.
            hypCancel.ApplyStyleSheetSkin(this);
            hypCancel.ID = "hypCancel";
            hypCancel.EnableViewState = false;
            hypCancel.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            // With AutoPostBack off the button does not post back; the client-side function named
            // transferWindow handles the click in the browser.
            hypCancel.AutoPostBack = false;
            hypCancel.OnClientClicking = "transferWindow";
            hypCancel.Text = "Cancel";
            ((IAttributeAccessor)hypCancel).SetAttribute("AlternateText", "Cancel changes and go to the list screen");
            return hypCancel;
        }

        #endregion

        #region Grid

        private OCGrid BuildGrid()
        {
            grdTerms = new OCGrid();
            grdTerms.ApplyStyleSheetSkin(this);
            grdTerms.ID = "grdTerms";
            grdTerms.Skin = "Outlook";
            grdTerms.Width = Unit.Pixel(710);

            // In-place editing switches a row's cells to their edit templates; the fixed layout
            // takes widths from the column settings, and TermId as data key makes each row's key
            // available to the edit, update and delete handlers.
            Telerik.Web.UI.GridTableView view = grdTerms.MasterTableView;
            view.TableLayout = Telerik.Web.UI.GridTableLayout.Fixed;
            view.EditMode = Telerik.Web.UI.GridEditMode.InPlace;
            // Shows the add-new command above the grid, labeled "New Term".
            view.CommandItemDisplay = Telerik.Web.UI.GridCommandItemDisplay.Top;
            view.DataKeyNames = new string[] { "TermId" };
            view.NoMasterRecordsText = "No Term types are defined";
            view.CommandItemSettings.AddNewRecordText = "New Term";

            // Column widths 140 + 240 + 80 + 110 = 570, plus the 125-pixel functions column gives
            // 695, inside the grid's 710 pixels; only the discount and due-days columns get a
            // unique name to look them up by.
            view.Columns.Add(CreateColumn(null, "Name", 140, BuildNameItem, BuildNameEditItem));
            view.Columns.Add(CreateColumn(null, "Description", 240, BuildDescriptionItem, BuildDescriptionEditItem));
            view.Columns.Add(CreateColumn("discount", "Discount(%)", 80, BuildDiscountItem, BuildDiscountEditItem));
            view.Columns.Add(CreateColumn("dueDays", "Net Due(in days)", 110, BuildDueDaysItem, BuildDueDaysEditItem));
            view.Columns.Add(CreateFunctionsColumn());
            return grdTerms;
        }

        /// <summary>
        /// A null uniqueName leaves the grid's default name in place.
        /// </summary>
        private OCGridTemplateColumn CreateColumn(string uniqueName, string headerText, int headerWidth, BuildTemplateMethod itemBuilder, BuildTemplateMethod editItemBuilder)
        {
            OCGridTemplateColumn column = new OCGridTemplateColumn();
            column.ItemTemplate = CreateTemplate(itemBuilder);
            column.EditItemTemplate = CreateTemplate(editItemBuilder);
            if (uniqueName != null)
            {
                column.UniqueName = uniqueName;
            }
            column.HeaderText = headerText;
            column.HeaderStyle.Width = Unit.Pixel(headerWidth);
            column.ItemStyle.VerticalAlign = VerticalAlign.Top;
            return column;
        }

        /// <summary>
        /// Its width is set on ItemStyle rather than HeaderStyle, unlike the data columns.
        /// </summary>
        private OCGridTemplateColumn CreateFunctionsColumn()
        {
            OCGridTemplateColumn column = new OCGridTemplateColumn();
            column.HeaderTemplate = CreateTemplate(BuildFunctionsHeader);
            column.EditItemTemplate = CreateTemplate(BuildFunctionsEditItem);
            column.ItemTemplate = CreateTemplate(BuildFunctionsItem);
            column.ItemStyle.VerticalAlign = VerticalAlign.Top;
            column.ItemStyle.Width = Unit.Pixel(125);
            column.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            return column;
        }

        /// <summary>
        /// The builder runs once per template instance with a fresh container; no extract-values
        /// method is passed, so edited values have to be read from the controls by ID, such as
        /// txtName or tbDiscount.
        /// </summary>
        private static ITemplate CreateTemplate(BuildTemplateMethod builder)
        {
            return new CompiledBindableTemplateBuilder(builder, null);
        }

        /// <summary>
        /// Each control is preceded by CellIndent and one CellEnd closes the cell: two controls
        /// give indent, first, indent, second, end, five children in all; no controls give only
        /// CellEnd.
        /// </summary>
        private static void AddToCell(Control container, params Control[] controls)
        {
            IParserAccessor parser = container;
            foreach (Control control in controls)
            {
                parser.AddParsedSubObject(new LiteralControl(CellIndent));
                parser.AddParsedSubObject(control);
            }
            parser.AddParsedSubObject(new LiteralControl(CellEnd));
        }

        /// <summary>
        /// Setting TemplateControl to the page lets the binding handler's Eval resolve against it;
        /// the handler runs when the containing row data-binds.
        /// </summary>
        private Label CreateLabel(string id, EventHandler binding)
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            label.DataBinding += binding;
            return label;
        }

        private OCNumericTextBox CreateNumericTextBox(string id, int width)
        {
            OCNumericTextBox textBox = new OCNumericTextBox();
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = id;
            textBox.Width = Unit.Pixel(width);
            return textBox;
        }

        private ImageButton CreateImageButton(string id, string image, string commandName)
        {
            ImageButton button = new ImageButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = id;
            button.ImageUrl = ImageFolder + image;
            button.CommandName = commandName;
            return button;
        }

        /// <summary>
        /// Eval reads the field from the item currently being bound, so this works only inside a
        /// DataBinding handler; a null or DBNull value becomes an empty string, and numbers use the
        /// current culture, so 12.5 shows as "12,5" under a comma-decimal culture.
        /// </summary>
        private string EvalText(string field)
        {
            return Convert.ToString(Eval(field), CultureInfo.CurrentCulture);
        }

        #endregion

        #region Column Templates

        private void BuildNameItem(Control container)
        {
            AddToCell(container, CreateLabel("lbName", BindNameLabel));
        }

        private void BuildNameEditItem(Control container)
        {
            // The edit text box keeps the ID txtName, which is how the entered name can be found
            // in the edited row.
            TextBox textBox = new TextBox();
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtName";
            textBox.Width = Unit.Pixel(130);
            textBox.DataBinding += BindNameTextBox;
            AddToCell(container, textBox);
        }

        private void BuildDescriptionItem(Control container)
        {
            AddToCell(container, CreateLabel("lbDesc", BindDescriptionLabel));
        }

        private void BuildDescriptionEditItem(Control container)
        {
            TextBox textBox = new TextBox();
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtDesc";
            // The description edit box is multi-line, and its explicit pixel width sets how wide
            // it renders.
            textBox.TextMode = TextBoxMode.MultiLine;
            textBox.Width = Unit.Pixel(225);
            textBox.Columns = 2;
            textBox.DataBinding += BindDescriptionTextBox;
            AddToCell(container, textBox);
        }

        private void BuildDiscountItem(Control container)
        {
            AddToCell(container, CreateLabel("lblDiscount", BindDiscountLabel));
        }

        private void BuildDiscountEditItem(Control container)
        {
            // Discount edits are limited to whole numbers from 0 to 100.
            OCNumericTextBox textBox = CreateNumericTextBox("tbDiscount", 60);
            textBox.MaxValue = 100d;
            textBox.MinValue = 0d;
            textBox.NumberFormat.DecimalDigits = 0;
            textBox.DataBinding += BindDiscountTextBox;
            AddToCell(container, textBox);
        }

        private void BuildDueDaysItem(Control container)
        {
            AddToCell(container, CreateLabel("lblDueDays", BindDueDaysLabel));
        }

        private void BuildDueDaysEditItem(Control container)
        {
            // Due days must be a whole number of at least 0, with no upper bound.
            OCNumericTextBox textBox = CreateNumericTextBox("tbDueDays", 80);
            textBox.NumberFormat.DecimalDigits = 0;
            textBox.MinValue = 0d;
            textBox.DataBinding += BindDueDaysTextBox;
            AddToCell(container, textBox);
        }

        private void BuildFunctionsHeader(Control container)
        {
            ((IParserAccessor)container).AddParsedSubObject(new LiteralControl(CellIndent + "Functions" + CellEnd));
        }

        private void BuildFunctionsEditItem(Control container)
        {
            // Both save and update buttons are created in every edit row; their binding handlers
            // hide one of them, while the cancel button always shows and uses the grid's Cancel
            // command to leave edit mode.
            ImageButton saveButton = CreateImageButton("btnSave", "save.gif", "PerformInsert");
            saveButton.DataBinding += BindSaveButton;
            ImageButton updateButton = CreateImageButton("btnUpdate", "save.gif", "Update");
            updateButton.DataBinding += BindUpdateButton;
            ImageButton cancelButton = CreateImageButton("btnCancel", "cancel.gif", "Cancel");
            AddToCell(container, saveButton, updateButton, cancelButton);
        }

        private void BuildFunctionsItem(Control container)
        {
            // Edit puts the row into in-place edit mode, and Delete first asks for browser
            // confirmation, where returning false stops the postback.
            ImageButton editButton = CreateImageButton("btnEdit", "edit.gif", "Edit");
            ImageButton deleteButton = CreateImageButton("btnDelete", "delete.gif", "Delete");
            deleteButton.OnClientClick = "return confirm('Delete this Term item?');";
            AddToCell(container, editButton, deleteButton);
        }

        #endregion

        #region Data Binding

        /// <summary>
        /// Each binding handler below copies one named field of the current row into its control;
        /// the field names must match the data item's members.
        /// </summary>
        public void BindNameLabel(object sender, EventArgs e)
        {
            ((Label)sender).Text = EvalText("Name");
        }

        public void BindNameTextBox(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = EvalText("Name");
        }

        public void BindDescriptionLabel(object sender, EventArgs e)
        {
            ((Label)sender).Text = EvalText("description");
        }

        public void BindDescriptionTextBox(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = EvalText("description");
        }

        /// <summary>
        /// The label shows the raw discount value as text, with no percent sign added.
        /// </summary>
        public void BindDiscountLabel(object sender, EventArgs e)
        {
            ((Label)sender).Text = EvalText("Discount");
        }

        public void BindDiscountTextBox(object sender, EventArgs e)
        {
            ((OCNumericTextBox)sender).Text = EvalText("Discount");
        }

        /// <summary>
        /// Both due-days controls read the NoOfDays field.
        /// </summary>
        public void BindDueDaysLabel(object sender, EventArgs e)
        {
            ((Label)sender).Text = EvalText("NoOfDays");
        }

        public void BindDueDaysTextBox(object sender, EventArgs e)
        {
            ((OCNumericTextBox)sender).Text = EvalText("NoOfDays");
        }

        /// <summary>
        /// The save button is for inserts only: it shows only in the grid's new-record row, and
        /// its PerformInsert command makes the grid raise its insert event. Both save and
        /// update buttons sit in one edit template, so the visibility check is the only thing
        /// keeping one of them per row.
        /// </summary>
        public void BindSaveButton(object sender, EventArgs e)
        {
            ((ImageButton)sender).Visible = ((ImageButton)sender).NamingContainer is Telerik.Web.UI.IGridInsertItem;
        }

        /// <summary>
        /// The update button shows only in rows that are not the new-record row. In the new-record
        /// row only the save button shows, so the two commands never post from the same row.
        /// </summary>
        public void BindUpdateButton(object sender, EventArgs e)
        {
            ((ImageButton)sender).Visible = !(((ImageButton)sender).NamingContainer is Telerik.Web.UI.IGridInsertItem);
        }

        #endregion
    }
}
