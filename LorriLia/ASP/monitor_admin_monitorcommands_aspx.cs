/*
 * Builds the control tree for the monitor-command admin page in code: a head, a body and one
 * server form holding an entry form for a command (name, type, two arguments, unit), Add and Clear
 * buttons, an editable command grid and a hidden help grid. FrameworkInitialize drives the build.
 * BuildControlTree nests head, body and form, and each Build and Create helper returns a
 * configured control that its caller appends in order. Each created control is also stored in a
 * base-class field so the event handlers wired here can reach it. Static markup is added as
 * literal text between the controls, and that text supplies the HTML table and div structure.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Web;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.General;

namespace ASP
{
    /// <summary>
    /// Serves requests as an IHttpHandler, and IRequiresSessionState gives those requests
    /// read-write session state; all page behaviour beyond building the controls comes from the
    /// MonitorCommands base class.
    /// </summary>
    public class monitor_admin_monitorcommands_aspx : LorriLia.Monitor.Admin.MonitorCommands, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Whitespace-only literals reused between controls so the rendered markup keeps the same
        /// indentation inside table cells and after cell contents.
        /// </summary>
        private const string CellIndent = "\r\n                                    ";
        private const string CellClose = "\r\n                                ";

        /// <summary>
        /// Shared by every instance of the page: the dependency list is wrapped once by the first
        /// constructor call and reused by each later instance.
        /// </summary>
        private static bool initialized;
        private static object fileDependencies;

        /// <summary>
        /// Sets the app-relative path on every instance, but only the first construction builds the
        /// dependency list of the page file and the two user-control files.
        /// </summary>
        public monitor_admin_monitorcommands_aspx()
        {
            AppRelativeVirtualPath = "~/Monitor/Admin/MonitorCommands.aspx";
            if (!initialized)
            {
                fileDependencies = GetWrappedFileDependencies(new[]
                {
                    "~/Monitor/Admin/MonitorCommands.aspx",
                    "~/Monitor/Admin/menus.ascx",
                    "~/UserControl/Framework/Buttonbar.ascx"
                });
                initialized = true;
            }
        }

        /// <summary>
        /// Hides the inherited Profile with a typed view; the cast throws if the context's profile
        /// is not a DefaultProfile.
        /// </summary>
        protected new DefaultProfile Profile
        {
            get { return (DefaultProfile)Context.Profile; }
        }

        /// <summary>
        /// Returning false turns off name-based wiring of handlers such as Page_Load, so only
        /// handlers attached explicitly in this class or its base run.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        /// <summary>
        /// Typed access to the running application object; the cast fails if the application
        /// instance is not global_asax.
        /// </summary>
        new protected global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }

        /// <summary>
        /// Base initialization runs first, then the full control tree is built, then the cached
        /// file dependencies are registered with the page.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree();
            AddWrappedFileDependencies(fileDependencies);
        }

        /// <summary>
        /// Returns the same constant for every instance and request; the page framework uses this
        /// value when checking posted view state, so it has to stay stable between the render and
        /// the postback.
        /// </summary>
        public override int GetTypeHashCode()
        {
            return 729479162;
        }

        /// <summary>
        /// Child controls render in the order they are added, so the literals and controls here
        /// must be added in document order: the doctype and opening html tag, then head, then body,
        /// then the closing tag.
        /// </summary>
        private void BuildControlTree()
        {
            // With event validation off, posted values and postback events are not checked against
            // what was rendered, for example a ddlType value that was not in the rendered list.
            EnableEventValidation = false;
            // Runs before any control is created, so controls built below already see the culture
            // chosen for this request.
            InitializeCulture();
            AddText(this, "\r\n\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            AddControl(this, BuildHead());
            AddText(this, "\r\n");
            AddControl(this, BuildBody());
            AddText(this, "\r\n</html>\r\n");
        }

        /// <summary>
        /// The head is a server control with the ID "head" and an empty title control, so the page
        /// can reach it through its Header.
        /// </summary>
        private HtmlHead BuildHead()
        {
            HtmlHead pageHead = new HtmlHead("head");
            head = pageHead;
            pageHead.ID = "head";
            AddControl(pageHead, new HtmlTitle());
            return pageHead;
        }

        /// <summary>
        /// Stores the body in the base field Body before building its contents, so the field is set
        /// even though the form is still being built.
        /// </summary>
        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            this.Body = body;
            body.ID = "Body";
            AddText(body, "\r\n    ");
            AddControl(body, BuildForm());
            AddText(body, "\r\n");
            return body;
        }

        /// <summary>
        /// Form controls are appended straight to the form between literal fragments, and the
        /// literals open and close the table cells around them, so the markup structure lives in
        /// the literals and not in the control hierarchy.
        /// </summary>
        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            ocform = form;
            form.ID = "ocform";

            AddText(form, "\r\n        ");
            // The script manager is the first control inside the form, ahead of the Telerik button
            // and the other controls below it.
            Telerik.Web.UI.RadScriptManager scriptManager = new Telerik.Web.UI.RadScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";
            AddControl(form, scriptManager);

            AddText(form, "\r\n        ");
            monitor_admin_menus_ascx menu = new monitor_admin_menus_ascx();
            menuup = menu;
            // A user control created with new rather than loaded from its file has to be attached
            // to the page this way before it is used.
            menu.InitializeAsUserControl(Page);
            menu.ID = "menuup";
            AddControl(form, menu);

            AddText(form, "\r\n        <link rel=\"stylesheet\" href=\"../css/monitor.min.css\">\r\n        <fieldset class=\"stickyBar\">\r\n            <div class=\"d-inline-block\">\r\n                ");
            AddControl(form, BuildBackButton());

            AddText(form, "\r\n                <div class=\"d-inline-block oc-header p-t-2\">\r\n                    Monitor Commands\r\n                </div>\r\n            </div>\r\n        </fieldset>\r\n\r\n        <div class=\"topgap\">\r\n\r\n            <div>\r\n                <div style=\"float: left\">\r\n                    <fieldset style=\"margin-top: 0px !important\" class=\"inputForm\">\r\n                        <table>\r\n                            <tr>\r\n                                <td style=\"color: red\">* Name:</td>\r\n                                <td>\r\n                                    ");
            // The name box and its error label are plain children of the form; the preceding
            // literal opens the td they render inside.
            TextBox nameTextBox = CreateTextBox("txtName");
            txtName = nameTextBox;
            AddControl(form, nameTextBox);
            AddText(form, CellIndent);
            Label nameErrorLabel = CreateErrorLabel("lblErrName");
            lblErrName = nameErrorLabel;
            AddControl(form, nameErrorLabel);

            AddText(form, "\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"color: red\">* Type:</td>\r\n                                <td>\r\n                                    <div>\r\n                                        ");
            AddControl(form, BuildTypeList());
            AddText(form, "\r\n                                        ");
            Label typeErrorLabel = CreateErrorLabel("lblErrDdlType");
            lblErrDdlType = typeErrorLabel;
            AddControl(form, typeErrorLabel);
            AddText(form, "\r\n                                    </div>\r\n                                    <div class=\"info\">\r\n                                        ");
            Label typeLabel = CreateLabel("lblType");
            lblType = typeLabel;
            AddControl(form, typeLabel);

            AddText(form, "\r\n                                    </div>\r\n                                </td>\r\n                            </tr>\r\n                            ");
            TextBox arg1TextBox = CreateTextBox("txtArg1");
            txtArg1 = arg1TextBox;
            Label arg1ErrorLabel = CreateErrorLabel("lblErrArg1");
            lblErrArg1 = arg1ErrorLabel;
            Label arg1Label = CreateLabel("lblArg1");
            lblArg1 = arg1Label;
            // Each argument row is a single server-side HtmlTableRow with its own ID, so code can
            // address the whole row (caption, input, error and info labels) as one control.
            HtmlTableRow arg1Row = BuildArgumentRow("trArg1", "Arg1:", arg1TextBox, arg1ErrorLabel, arg1Label);
            trArg1 = arg1Row;
            AddControl(form, arg1Row);

            AddText(form, "\r\n                            ");
            TextBox arg2TextBox = CreateTextBox("txtArg2");
            txtArg2 = arg2TextBox;
            Label arg2ErrorLabel = CreateErrorLabel("lblErrArg2");
            lblErrArg2 = arg2ErrorLabel;
            Label arg2Label = CreateLabel("lblArg2");
            lblArg2 = arg2Label;
            HtmlTableRow arg2Row = BuildArgumentRow("trArg2", "Arg2:", arg2TextBox, arg2ErrorLabel, arg2Label);
            trArg2 = arg2Row;
            AddControl(form, arg2Row);

            AddText(form, "\r\n                            ");
            // The unit row holds only a display label and no input box.
            AddControl(form, BuildUnitRow());

            AddText(form, "\r\n                        </table>\r\n                        <div style=\"padding: 16px\">\r\n                            <div>\r\n                                ");
            AddControl(form, BuildAddButton());
            AddText(form, CellClose);
            LinkButton clearButton = new LinkButton();
            btnClear = clearButton;
            clearButton.ApplyStyleSheetSkin(this);
            clearButton.ID = "btnClear";
            clearButton.Text = "Clear";
            clearButton.CssClass = "m-l-12";
            AddControl(form, clearButton);

            AddText(form, "\r\n                            </div>\r\n                            \r\n                        </div>\r\n                    </fieldset>\r\n                </div>\r\n                <div style=\"float: left; margin-left: 20px; width: 700px\">\r\n                    <div>\r\n                        ");
            Label gridErrorLabel = CreateErrorLabel("lblGrdError");
            lblGrdError = gridErrorLabel;
            AddControl(form, gridErrorLabel);

            AddText(form, "\r\n                    </div>\r\n                    ");
            // Rendered between the grid error label and the command grid; nothing in this class
            // reads or writes it.
            HiddenField hiddenField = new HiddenField();
            HiddenField1 = hiddenField;
            hiddenField.ID = "HiddenField1";
            AddControl(form, hiddenField);

            AddText(form, "\r\n                    ");
            AddControl(form, BuildCommandGrid());

            AddText(form, "\r\n                </div>\r\n                <div style=\"clear: both\" />\r\n            </div>\r\n\r\n            <div style=\"margin: 20px 0; display: none\">\r\n                <span class=\"heading\">Monitor Command Help</span>\r\n                ");
            // Still created and rendered, but the surrounding literal div has display: none, so it
            // is not visible in the browser.
            GridView helpGrid = new GridView();
            grdMonitorHelp = helpGrid;
            helpGrid.ApplyStyleSheetSkin(this);
            helpGrid.ID = "grdMonitorHelp";
            AddControl(form, helpGrid);

            AddText(form, "\r\n            </div>\r\n        </div>\r\n    ");
            return form;
        }

        /// <summary>
        /// The button's visible content is the icon markup supplied by the content template, and
        /// ToolTip provides the hover text.
        /// </summary>
        private LorriLia.Component.Web.UI.OcButton BuildBackButton()
        {
            LorriLia.Component.Web.UI.OcButton backButton = new LorriLia.Component.Web.UI.OcButton();
            btnBack = backButton;
            backButton.ApplyStyleSheetSkin(this);
            // The template runs when the button instantiates its content, adding the icon literal
            // into the container it is given.
            backButton.ContentTemplate = new CompiledTemplateBuilder(
                container => AddText(container, "\r\n                        <i class=\"icon-oc-arrow-back\"></i>\r\n                    "));
            backButton.ID = "btnBack";
            backButton.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            backButton.ToolTip = "Back to List";
            backButton.CssClass = "ocTransparentButton";
            return backButton;
        }

        /// <summary>
        /// AutoPostBack makes a selection change post the form at once, and the postback raises
        /// SelectedIndexChanged, which runs the base-class handler ddlType_SelectedIndexChanged.
        /// </summary>
        private DropDownList BuildTypeList()
        {
            DropDownList typeList = new DropDownList();
            ddlType = typeList;
            typeList.ApplyStyleSheetSkin(this);
            typeList.ID = "ddlType";
            typeList.Width = Unit.Percentage(93);
            typeList.AutoPostBack = true;
            typeList.SelectedIndexChanged += ddlType_SelectedIndexChanged;
            return typeList;
        }

        /// <summary>
        /// Builds a row with a red caption cell and a value cell holding the text box, error label
        /// and info label in that order. For "trArg1" this yields a row whose first td reads
        /// "Arg1:" and whose second td contains txtArg1, lblErrArg1 and a div of class info around
        /// lblArg1.
        /// </summary>
        private static HtmlTableRow BuildArgumentRow(string id, string caption, TextBox textBox, Label errorLabel, Label infoLabel)
        {
            HtmlTableRow row = new HtmlTableRow();
            row.ID = id;

            HtmlTableCell captionCell = new HtmlTableCell("td");
            captionCell.Attributes["style"] = "color: red";
            AddText(captionCell, caption);
            // Cells are added through Cells.Add rather than AddText, so the row's children are
            // only these two cells.
            row.Cells.Add(captionCell);

            HtmlTableCell valueCell = new HtmlTableCell("td");
            AddText(valueCell, CellIndent);
            AddControl(valueCell, textBox);
            AddText(valueCell, CellIndent);
            AddControl(valueCell, errorLabel);
            AddText(valueCell, "\r\n                                    <div class=\"info\">\r\n                                        ");
            AddControl(valueCell, infoLabel);
            AddText(valueCell, "\r\n                                    </div>\r\n                                ");
            row.Cells.Add(valueCell);

            return row;
        }

        /// <summary>
        /// Unlike the argument rows, the caption cell has no red style, and the value cell carries
        /// class p-t-12 around lblUnit.
        /// </summary>
        private HtmlTableRow BuildUnitRow()
        {
            HtmlTableRow row = new HtmlTableRow();
            trUnit = row;
            row.ID = "trUnit";

            HtmlTableCell captionCell = new HtmlTableCell("td");
            AddText(captionCell, "Unit:");
            row.Cells.Add(captionCell);

            HtmlTableCell valueCell = new HtmlTableCell("td");
            valueCell.Attributes["class"] = "p-t-12";
            AddText(valueCell, CellIndent);
            Label unitLabel = CreateLabel("lblUnit");
            lblUnit = unitLabel;
            AddControl(valueCell, unitLabel);
            AddText(valueCell, CellClose);
            row.Cells.Add(valueCell);

            return row;
        }

        /// <summary>
        /// Click runs the base-class handler Button1_Click; bold text is set after the skin so it
        /// wins over it.
        /// </summary>
        private Button BuildAddButton()
        {
            Button addButton = new Button();
            Button1 = addButton;
            addButton.ApplyStyleSheetSkin(this);
            addButton.ID = "Button1";
            addButton.Font.Bold = true;
            addButton.Text = "Add";
            addButton.Click += Button1_Click;
            return addButton;
        }

        /// <summary>
        /// AutoGenerateColumns is off, so the grid shows only the columns added by
        /// AddCommandColumns, whatever fields the data source has.
        /// </summary>
        private GridView BuildCommandGrid()
        {
            GridView grid = new GridView();
            GridView1 = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "GridView1";
            grid.AutoGenerateColumns = false;
            // Each bound row keeps its MonitorCommandId in DataKeys, which lets row events
            // identify the record without showing the id in a column.
            grid.DataKeyNames = new[] { "MonitorCommandId" };
            grid.CellPadding = 4;
            grid.ForeColor = Color.FromArgb(51, 51, 51);
            grid.GridLines = GridLines.None;
            grid.Width = Unit.Percentage(100);

            grid.AlternatingRowStyle.BackColor = Color.White;
            AddCommandColumns(grid.Columns);

            grid.FooterStyle.BackColor = Color.FromArgb(153, 0, 0);
            grid.FooterStyle.Font.Bold = true;
            grid.FooterStyle.ForeColor = Color.White;

            grid.HeaderStyle.BackColor = Color.FromArgb(153, 0, 0);
            grid.HeaderStyle.Font.Bold = true;
            grid.HeaderStyle.ForeColor = Color.White;

            grid.PagerStyle.BackColor = Color.FromArgb(255, 204, 102);
            grid.PagerStyle.ForeColor = Color.FromArgb(51, 51, 51);
            grid.PagerStyle.HorizontalAlign = HorizontalAlign.Center;

            grid.RowStyle.BackColor = Color.FromArgb(255, 251, 214);
            grid.RowStyle.ForeColor = Color.FromArgb(51, 51, 51);

            grid.SelectedRowStyle.BackColor = Color.FromArgb(255, 204, 102);
            grid.SelectedRowStyle.Font.Bold = true;
            grid.SelectedRowStyle.ForeColor = Color.Navy;

            grid.SortedAscendingCellStyle.BackColor = Color.FromArgb(253, 245, 172);
            grid.SortedAscendingHeaderStyle.BackColor = Color.FromArgb(77, 0, 0);
            grid.SortedDescendingCellStyle.BackColor = Color.FromArgb(252, 246, 192);
            grid.SortedDescendingHeaderStyle.BackColor = Color.FromArgb(130, 0, 0);

            // Edit, cancel, delete, update and row-bound events all go to handlers in the base
            // class; the grid has no data source set here.
            grid.RowEditing += GridView1_RowEditing;
            grid.RowCancelingEdit += GridView1_RowCancelingEdit;
            grid.RowDeleting += GridView1_RowDeleting;
            grid.RowUpdating += GridView1_RowUpdating;
            grid.RowDataBound += GridView1_RowDataBound;
            return grid;
        }

        /// <summary>
        /// Adds seven columns in this order, so the column indexes are: 0 edit/update/cancel
        /// images, 1 delete image, then Name, Type, Arg1, Arg2 and Unit at 2 to 6.
        /// </summary>
        private void AddCommandColumns(DataControlFieldCollection columns)
        {
            CommandField editField = new CommandField();
            editField.ButtonType = ButtonType.Image;
            editField.CancelImageUrl = "~/images/icons/small/cancel.png";
            editField.EditImageUrl = "~/images/icons/small/edit.png";
            editField.ShowEditButton = true;
            editField.UpdateImageUrl = "~/Images/icons/small/save.png";
            columns.Add(editField);

            CommandField deleteField = new CommandField();
            deleteField.ButtonType = ButtonType.Image;
            deleteField.DeleteImageUrl = "~/Images/icons/small/delete.png";
            deleteField.ShowDeleteButton = true;
            columns.Add(deleteField);

            columns.Add(CreateTemplateField("Name",
                container => AddTemplateContent(container, CreateBoundLabel("lblName", "Name"), CellClose),
                container => AddTemplateContent(container, CreateBoundTextBox("txtName", "Name", 100), CellClose)));

            // In edit mode the Type cell holds lblEditType, which has no DataBinding handler, so
            // nothing in this class sets its text.
            columns.Add(CreateTemplateField("Type",
                container => AddTemplateContent(container, CreateBoundLabel("lblType", "Type"), CellClose),
                container => AddTemplateContent(container, CreateTemplateLabel("lblEditType"), "\r\n                                   \r\n                                ")));

            columns.Add(CreateTemplateField("Arg1",
                container => AddTemplateContent(container, CreateBoundLabel("lblArg1", "Arg1"), CellClose),
                container => AddTemplateContent(container, CreateBoundTextBox("txtArg1", "Arg1", 150), CellClose)));

            columns.Add(CreateTemplateField("Arg2",
                container => AddTemplateContent(container, CreateBoundLabel("lblArg2", "Arg2"), CellClose),
                container => AddTemplateContent(container, CreateBoundTextBox("txtArg2", "Arg2", 150), CellClose)));

            // Passing null leaves the Unit column without an edit template.
            columns.Add(CreateTemplateField("Unit",
                container => AddTemplateContent(container, CreateBoundLabel("lblUnit", "Unit"), CellClose),
                null));
        }

        /// <summary>
        /// The template delegates run each time the grid instantiates a cell, so every row gets
        /// fresh controls; a single control instance could not be shared across rows.
        /// </summary>
        private static TemplateField CreateTemplateField(string headerText, BuildTemplateMethod buildItem, BuildTemplateMethod buildEditItem)
        {
            TemplateField field = new TemplateField();
            // No value-extraction method is passed, so the templates contribute no values to the
            // grid's update event arguments.
            field.ItemTemplate = new CompiledBindableTemplateBuilder(buildItem, null);
            if (buildEditItem != null)
            {
                field.EditItemTemplate = new CompiledBindableTemplateBuilder(buildEditItem, null);
            }
            field.HeaderText = headerText;
            return field;
        }

        /// <summary>
        /// Produces indent, control, trailing text inside a template cell; the trailing text is
        /// CellClose except in the Type edit template, which passes its own whitespace.
        /// </summary>
        private static void AddTemplateContent(Control container, Control content, string trailingText)
        {
            AddText(container, CellIndent);
            AddControl(container, content);
            AddText(container, trailingText);
        }

        /// <summary>
        /// Setting TemplateControl to the page lets the label resolve template-relative work
        /// against the page even though it sits inside a grid cell.
        /// </summary>
        private Label CreateTemplateLabel(string id)
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            return label;
        }

        /// <summary>
        /// At data-binding time the label's text becomes the named field of the current row's data
        /// item. A row whose Name is "restart" shows "restart"; a null field gives an empty string
        /// through Convert.ToString.
        /// </summary>
        private Label CreateBoundLabel(string id, string dataField)
        {
            Label label = CreateTemplateLabel(id);
            label.DataBinding += (sender, e) =>
                ((Label)sender).Text = Convert.ToString(Eval(dataField), CultureInfo.CurrentCulture);
            return label;
        }

        /// <summary>
        /// Fills the edit box from the row's field like CreateBoundLabel. The width is cast to int
        /// pixels, so 150 gives 150px and a fractional width would be truncated.
        /// </summary>
        private TextBox CreateBoundTextBox(string id, string dataField, double widthInPixels)
        {
            TextBox textBox = new TextBox();
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = id;
            textBox.Width = Unit.Pixel((int)widthInPixels);
            textBox.DataBinding += (sender, e) =>
                ((TextBox)sender).Text = Convert.ToString(Eval(dataField), CultureInfo.CurrentCulture);
            return textBox;
        }

        /// <summary>
        /// The skin is applied before ID and other properties are set, so values assigned
        /// afterwards take precedence over the theme's.
        /// </summary>
        private TextBox CreateTextBox(string id)
        {
            TextBox textBox = new TextBox();
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = id;
            return textBox;
        }

        /// <summary>
        /// Same order as CreateTextBox: skin first, then ID.
        /// </summary>
        private Label CreateLabel(string id)
        {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            return label;
        }

        /// <summary>
        /// The red fore color is set after the skin has been applied, so error labels are red even
        /// if the skin sets another color.
        /// </summary>
        private Label CreateErrorLabel(string id)
        {
            Label label = CreateLabel(id);
            label.ForeColor = Color.Red;
            return label;
        }

        /// <summary>
        /// Adds literal markup through the parser interface, the same path a parsed page uses for
        /// text, so each parent handles the literal as it would in markup.
        /// </summary>
        private static void AddText(Control parent, string text)
        {
            ((IParserAccessor)parent).AddParsedSubObject(new LiteralControl(text));
        }

        /// <summary>
        /// Adds a child through the parser interface, so the parent decides how to accept it, as it
        /// would for a control declared in markup.
        /// </summary>
        private static void AddControl(Control parent, Control child)
        {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }
    }
}
