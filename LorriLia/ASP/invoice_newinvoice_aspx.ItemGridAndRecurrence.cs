/*
 * Builds the server-side control tree for the invoice-item grid and the recurring-invoice section
 * of the new-invoice page. Each builder method creates one control, stores it in the page field of
 * the same name where there is one, sets its properties, and returns it to its parent builder.
 * Container builders append their children in markup order through
 * IParserAccessor.AddParsedSubObject, with literal HTML between them. The grid builder calls into
 * the master table view, the edit-form settings and the client settings in turn. The row builders
 * call into cell builders, which in turn create the radio buttons, the date picker, the occurrence
 * box and their help tooltips.
 */
using LorriLia.Component.Web.UI;
using LorriLia.Invoice;
using LorriLia.UserControl;
using Telerik.Web.UI;
using System;
using System.Data.SqlTypes;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
public partial class invoice_newinvoice_aspx : NewInvoice, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
{ 
    #region RadGrid1
    /// <summary>
    /// Creates the item grid and assigns it to the RadGrid1 field before the child builders run, so
    /// the field and the returned control are the same instance. The master table view and the
    /// client settings are configured by separate builders, which are called at the end.
    /// </summary>
    private OCGrid __BuildControlRadGrid1() 
    {
        OCGrid radGrid1;      
        radGrid1 = new OCGrid();
        RadGrid1 = radGrid1;

        // Applies the page theme's stylesheet skin first, so the ID, CssClass and other values set
        // afterwards take precedence over skin values.
        radGrid1.ApplyStyleSheetSkin(this);
        radGrid1.ID = "RadGrid1";
        radGrid1.CssClass = "ocGrid m-t-16";

        // Turns on the footer row, which is rendered under the item rows even when the grid has no
        // items.
        radGrid1.ShowFooter = true;
        __BuildControl__control46(radGrid1.MasterTableView);
        __BuildControl__control107(radGrid1.ClientSettings);
        return radGrid1;
    }
    private void __BuildControl__control46(Telerik.Web.UI.GridTableView __ctrl)
    {
        // The command row above the items is rendered from the template built by control47.
        // CompiledTemplateBuilder runs that method each time the template is instantiated, not
        // here.
        __ctrl.CommandItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control47));
        // With a fixed table layout, column widths come from the column settings rather than from
        // the cell contents.
        __ctrl.TableLayout = Telerik.Web.UI.GridTableLayout.Fixed;
        // Insert and edit both open in a popup form rather than inline. Modal is set below, so the
        // rest of the page is blocked while the form is open.
        __ctrl.EditMode = Telerik.Web.UI.GridEditMode.PopUp;
        // Places the command row at the top of the grid, above the item rows.
        __ctrl.CommandItemDisplay = Telerik.Web.UI.GridCommandItemDisplay.Top;
        __ctrl.CommandItemSettings.AddNewRecordText = "Add New Item";
        // This text is shown in place of rows when the master table has no records.
        __ctrl.NoMasterRecordsText = "No Invoice items to show";
        __ctrl.CommandItemStyle.Font.Bold = true;
        __ctrl.EditFormSettings.PopUpSettings.Modal = true;
        // Columns are built first, then the edit-form settings that define the popup's template
        // and captions.
        __BuildControl__control49(__ctrl.Columns);
        __BuildControl__control87(__ctrl.EditFormSettings);
    }
    /// <summary>
    /// Makes the popup edit form a custom template. The null extract-values argument means the
    /// template extracts no bound values by itself, so field values must be read from the form's
    /// controls directly.
    /// </summary>
    private void __BuildControl__control87(Telerik.Web.UI.GridEditFormSettings __ctrl)
    {
        __ctrl.FormTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control88), null);
        // InsertCaption titles the popup when a new item is being added. CaptionFormatString
        // titles it when an existing row is being edited.
        __ctrl.InsertCaption = "Add new Invoice item";
        __ctrl.CaptionFormatString = "Edit Invoice Item";
        // Template mode makes the grid use FormTemplate instead of building an edit form from the
        // columns.
        __ctrl.EditFormType = Telerik.Web.UI.GridEditFormType.Template;
    }
    /// <summary>
    /// Fills the popup edit form. It creates a fieldset table of six label/input rows (combo box,
    /// text box, two numeric boxes, two combo boxes), followed by a row of three buttons. The
    /// literals carry the opening and closing table, row and cell tags around each control, so
    /// adding, removing or reordering a control means adjusting the neighbouring literals too, or
    /// the table markup breaks.
    /// </summary>
    private void __BuildControl__control88(System.Web.UI.Control __ctrl)
    {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        // Opens the outer margin div, the fieldset, the table and the first row's label cell.
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <div style=\"margin: 12px;\">\r\n                                                <fieldset class=\"inputForm\">\r\n                                                    <table>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                "));
        System.Web.UI.WebControls.Label __ctrl1 = __BuildControl__control89();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));
        OCCombobox __ctrl2 = __BuildControl__control90();
        __parser.AddParsedSubObject(__ctrl2);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                "));
        System.Web.UI.WebControls.Label __ctrl3 = __BuildControl__control91();
        __parser.AddParsedSubObject(__ctrl3);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));
        System.Web.UI.WebControls.TextBox __ctrl5 = __BuildControl__control92();
        __parser.AddParsedSubObject(__ctrl5);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                "));
        System.Web.UI.WebControls.Label __ctrl6 = __BuildControl__control93();
        __parser.AddParsedSubObject(__ctrl6);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));
        OCNumericTextBox __ctrl7 = __BuildControl__control94();
        __parser.AddParsedSubObject(__ctrl7);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                "));
        System.Web.UI.WebControls.Label __ctrl8 = __BuildControl__control95();
        __parser.AddParsedSubObject(__ctrl8);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));
        OCNumericTextBox __ctrl9 = __BuildControl__control96();
        __parser.AddParsedSubObject(__ctrl9);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                "));
        System.Web.UI.WebControls.Label __ctrl10 = __BuildControl__control97();
        __parser.AddParsedSubObject(__ctrl10);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));
        OCCombobox __ctrl11 = __BuildControl__control98();
        __parser.AddParsedSubObject(__ctrl11);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                "));
        System.Web.UI.WebControls.Label __ctrl12 = __BuildControl__control99();
        __parser.AddParsedSubObject(__ctrl12);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));
        OCCombobox __ctrl14 = __BuildControl__control100();
        __parser.AddParsedSubObject(__ctrl14);
        // Closes the last row, the table and the fieldset, then opens the div that holds the
        // buttons.
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                </fieldset>\r\n                                                <div class=\"p-t-12\">\r\n                                                    "));
        OcButton __ctrl23 = __BuildControl__control101();
        __parser.AddParsedSubObject(__ctrl23);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        OcButton __ctrl24 = __BuildControl__control103();
        __parser.AddParsedSubObject(__ctrl24);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        // The third button is the cancel button built by control105.
        OcButton __ctrl25 = __BuildControl__control105();
        __parser.AddParsedSubObject(__ctrl25);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </div>\r\n                                            </div>\r\n                                        "));
    }
    /// <summary>
    /// Builds the popup's cancel button. The "Cancel" command name is one the grid recognises, so
    /// clicking it closes the edit or insert form without saving.
    /// </summary>
    private OcButton __BuildControl__control105()
    {
        OcButton __ctrl;
        __ctrl = new OcButton();
        // Ties the button to this page so that its content template and any expressions inside it
        // resolve against the page.
        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        // The button's inner content comes from the template built by control106, which is
        // instantiated when the button renders.
        __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control106));
        __ctrl.ID = "btnItemCancel";
        __ctrl.CommandName = "Cancel";
        // Renders as a standard push button.
        __ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
        return __ctrl;
    }
    /// <summary>
    /// Enables a hover highlight on grid rows and wires the client-side events.
    /// </summary>
    private void __BuildControl__control107(Telerik.Web.UI.GridClientSettings __ctrl)
    {
        __ctrl.EnableRowHoverStyle = true;
        __BuildControl__control108(__ctrl.ClientEvents);
    }
    private void __BuildControl__control108(Telerik.Web.UI.GridClientEvents __ctrl)
    {
        // Names a page script function to run before the popup edit form is displayed. The name
        // must match a function present on the page, or the browser raises a script error when the
        // popup opens.
        __ctrl.OnPopUpShowing = "PopUpShowing";
    }
    #endregion
    #region loc13
    /// <summary>
    /// Creates the heading text for the recurrence section. Localize renders its Text as literal
    /// markup without a wrapping element.
    /// </summary>
    private System.Web.UI.WebControls.Localize __BuildControlloc13()
    {
        System.Web.UI.WebControls.Localize __ctrl;
        __ctrl = new System.Web.UI.WebControls.Localize();
        loc13 = __ctrl;
        __ctrl.ID = "loc13";
        __ctrl.Text = "Recurring Invoice";
        return __ctrl;
    }
    #endregion
    #region infoImg1
    /// <summary>
    /// Creates the clickable div that OCToolTip1 targets by the ID "infoImg1". Renaming the ID here
    /// requires the same change in the tooltip's TargetControlID.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlinfoImg1()
    {
        System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
        infoImg1 = __ctrl;
        __ctrl.ID = "infoImg1";
        __ctrl.Attributes.Add("style", "cursor: pointer; display: inline-block;");
        return __ctrl;
    }
    #endregion
    #region OCToolTip1
    /// <summary>
    /// Builds the help tooltip for the single-versus-recurring choice. Its content is the literal
    /// HTML added below, which becomes the tooltip body.
    /// </summary>
    private OCToolTip __BuildControlOCToolTip1()
    {
        OCToolTip __ctrl;
        __ctrl = new OCToolTip();
        OCToolTip1 = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "OCToolTip1";
        __ctrl.TargetControlID = "infoImg1";
        // With IsClientID set, TargetControlID is matched against the rendered client ID, so
        // infoImg1 must render with exactly that ID.
        __ctrl.IsClientID = true;
        // The tooltip opens on click rather than hover. The ShowToolTip page script function runs
        // before it is shown.
        __ctrl.ShowEvent = Telerik.Web.UI.ToolTipShowEvent.OnClick;
        __ctrl.OnClientBeforeShow = "ShowToolTip";
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        // Explains the two radio options: a recurring plan generates invoices at intervals, while
        // a single invoice is created once.
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <div style=\"margin: 4px\">\r\n                                    Select whether to create a recurrence plan or simple invoice.\r\n                                        <br />\r\n                                    To create a new account in:\r\n                                        <ul style=\"padding: 0px; margin: 13px;\">\r\n                                            <li><b>Recurring Plan</b>: Defines Invoice plan that can generate\r\n                                                <br />\r\n                                                invoices at regular intervals.</li>\r\n                                            <li><b>Single Invoice</b>: Creates a single Invoice.</li>\r\n                                        </ul>\r\n                                </div>\r\n                            "));
        return __ctrl;
    }
    #endregion
    #region hdnRecurrenceExists
    /// <summary>
    /// Hidden field posted with the form; it starts as "0" and keeps that value on postback unless
    /// client script changes it.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnRecurrenceExists()
    {
        System.Web.UI.HtmlControls.HtmlInputHidden __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
        hdnRecurrenceExists = __ctrl;
        __ctrl.Attributes.Add("type", "hidden");
        __ctrl.ID = "hdnRecurrenceExists";
        __ctrl.Value = "0";
        return __ctrl;
    }
    #endregion
    #region rbNonRecurring
    /// <summary>
    /// Shares the "recurring" group with rbRecurring, so the browser allows only one of the two to
    /// be checked. AutoPostBack posts the page as soon as the selection changes.
    /// </summary>
    private System.Web.UI.WebControls.RadioButton __BuildControlrbNonRecurring()
    {
        System.Web.UI.WebControls.RadioButton __ctrl;
        __ctrl = new System.Web.UI.WebControls.RadioButton();
        rbNonRecurring = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "rbNonRecurring";
        __ctrl.Font.Bold = true;
        __ctrl.Text = "Single Invoice";
        // The group name must match rbRecurring's exactly, otherwise both radio buttons could be
        // checked at once.
        __ctrl.GroupName = "recurring";
        __ctrl.AutoPostBack = true;
        return __ctrl;
    }
    #endregion
    #region rbRecurring
    /// <summary>
    /// The recurring-plan option. Like rbNonRecurring it posts back on change, and neither button
    /// is checked here, so the initial choice is left to page code.
    /// </summary>
    private System.Web.UI.WebControls.RadioButton __BuildControlrbRecurring()
    {
        System.Web.UI.WebControls.RadioButton __ctrl;
        __ctrl = new System.Web.UI.WebControls.RadioButton();
        rbRecurring = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "rbRecurring";
        __ctrl.Font.Bold = true;
        __ctrl.Text = "Recurring Plan";
        __ctrl.GroupName = "recurring";
        __ctrl.AutoPostBack = true;
        return __ctrl;
    }
    #endregion
    #region ocdpDate
    /// <summary>
    /// Creates the start date picker, which accepts dates from 1900-01-01 to 2100-12-31 inclusive.
    /// </summary>
    private OCDatePicker __BuildControlocdpDate()
    {
        OCDatePicker __ctrl;
        __ctrl = new OCDatePicker();
        ocdpDate = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "ocdpDate";
        __ctrl.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
        __ctrl.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
        // A tab index of -1 takes the calendar popup button out of the tab order, so tabbing moves
        // from the date input straight to the next field.
        __ctrl.DatePopupButton.TabIndex = ((short)(-1));
        __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(125);
        __ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(25);
        return __ctrl;
    }
    #endregion
    #region ntbOccurrence
    /// <summary>
    /// Creates the occurrence count box, limited to whole numbers from 1 to 9999 and starting at 1.
    /// </summary>
    private OCNumericTextBox __BuildControlntbOccurrence()
    {
        OCNumericTextBox __ctrl;
        __ctrl = new OCNumericTextBox();
        ntbOccurrence = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "ntbOccurrence";
        __ctrl.Type = Telerik.Web.UI.NumericType.Number;
        __ctrl.MinValue = ((double)(1));
        __ctrl.MaxValue = ((double)(9999));
        // Four characters is just enough for the largest allowed value, 9999. Any longer entry is
        // cut off before the range check applies.
        __ctrl.MaxLength = 4;
        // DataType int together with zero decimal digits makes the value an integer. For example,
        // a typed 12.7 is displayed without a fraction.
        __ctrl.DataType = typeof(int);
        __ctrl.NumberFormat.DecimalDigits = 0;
        // A group size of 4 means a separator would only appear after four digits. Since values
        // stop at 9999, no separator is ever shown (1234 rather than 1,234).
        __ctrl.NumberFormat.GroupSizes = 4;
        __ctrl.Value = ((double)(1));
        __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(100);
        return __ctrl;
    }
    #endregion
    #region infoImg2
    /// <summary>
    /// Creates the help icon next to the occurrence box; it is the click target of OCToolTip2
    /// through the ID "infoImg2".
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlinfoImg2()
    {
        System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
        infoImg2 = __ctrl;
        __ctrl.ID = "infoImg2";
        __ctrl.Attributes.Add("style", "cursor: pointer; display: inline-block");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                <i class=\"icon-oc-help imgIcon\"></i>\r\n                                                            "));
        return __ctrl;
    }
    #endregion
    #region OCToolTip2
    /// <summary>
    /// Builds the tooltip for the occurrence box, configured the same way as OCToolTip1 but
    /// targeting infoImg2.
    /// </summary>
    private OCToolTip __BuildControlOCToolTip2()
    {
        OCToolTip __ctrl;
        __ctrl = new OCToolTip();
        OCToolTip2 = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "OCToolTip2";
        __ctrl.TargetControlID = "infoImg2";
        __ctrl.IsClientID = true;
        __ctrl.ShowEvent = Telerik.Web.UI.ToolTipShowEvent.OnClick;
        __ctrl.OnClientBeforeShow = "ShowToolTip";
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        // States the range that ntbOccurrence enforces through MinValue and MaxValue, and that
        // 9999 is the value used for an unlimited count.
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                <div style=\"margin: 10px 5px 5px 5px;\">\r\n                                                                    Valid values are 1 - 9999 (use 9999 for infinite)\r\n                                                                </div>\r\n                                                            "));
        return __ctrl;
    }
    #endregion
    /// <summary>
    /// Builds the start-date row: a label cell, then a cell with the two start options and the date
    /// picker.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control112()
    {
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        __BuildControl__control113(__ctrl.Cells);
        return __ctrl;
    }
    private void __BuildControl__control113(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = __BuildControl__control114();
        __ctrl.Add(__ctrl1);
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = __BuildControl__control115();
        __ctrl.Add(__ctrl2);
    }
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control114()
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        // The top-padding class lines up the label with the radio buttons in the neighbouring
        // cell.
        __ctrl.Attributes.Add("class", "p-t-12");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Start Date "));
        return __ctrl;
    }
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control115()
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        // The literals only add whitespace and two non-breaking spaces between the controls; the
        // control order inside the cell is rbNow, then rbDate, then the date picker.
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        System.Web.UI.WebControls.RadioButton __ctrl1 = __BuildControlrbNow();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            &nbsp;&nbsp;\r\n                                                "));
        System.Web.UI.WebControls.RadioButton __ctrl2 = __BuildControlrbDate();
        __parser.AddParsedSubObject(__ctrl2);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        OCDatePicker __ctrl3 = __BuildControlocdpDate();
        __parser.AddParsedSubObject(__ctrl3);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        return __ctrl;
    }
    /// <summary>
    /// The default start option, checked at creation. It shares the "StartDate" group with rbDate,
    /// so checking rbDate clears it.
    /// </summary>
    private System.Web.UI.WebControls.RadioButton __BuildControlrbNow()
    {
        System.Web.UI.WebControls.RadioButton __ctrl;
        __ctrl = new System.Web.UI.WebControls.RadioButton();
        rbNow = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "rbNow";
        __ctrl.GroupName = "StartDate";
        __ctrl.Text = "Now (with this invoice)";
        // Calls the page script function disableSetDate on click; the function name must exist in
        // the page script.
        __ctrl.Attributes.Add("onclick", "javascript:disableSetDate();");
        __ctrl.Checked = true;
        return __ctrl;
    }
    /// <summary>
    /// The "Set Date" option, unchecked at creation. Clicking it calls the page script function
    /// enableSetDate, the counterpart of rbNow's handler.
    /// </summary>
    private System.Web.UI.WebControls.RadioButton __BuildControlrbDate()
    {
        System.Web.UI.WebControls.RadioButton __ctrl;
        __ctrl = new System.Web.UI.WebControls.RadioButton();
        rbDate = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "rbDate";
        __ctrl.GroupName = "StartDate";
        __ctrl.Text = "Set Date";
        __ctrl.Attributes.Add("onclick", "javascript:enableSetDate();");
        return __ctrl;
    }
    /// <summary>
    /// Builds the occurrences row: a required-field label cell, then a cell with the numeric box,
    /// its help icon and its tooltip.
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control116()
    {
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        __BuildControl__control117(__ctrl.Cells);
        return __ctrl;
    }
    private void __BuildControl__control117(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = __BuildControl__control118();
        __ctrl.Add(__ctrl1);
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = __BuildControl__control119();
        __ctrl.Add(__ctrl2);
    }
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control118()
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        // The label is wrapped in a span with the "required" class and starts with an asterisk
        // marker.
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            <span class=\"required\">* Occurrences</span>\r\n                                                        "));
        return __ctrl;
    }
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control119()
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        // The tooltip is added after its target div in the same cell. It refers to the div only by
        // ID, so this order is not what links them.
        OCNumericTextBox __ctrl1 = __BuildControlntbOccurrence();
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = __BuildControlinfoImg2();
        __parser.AddParsedSubObject(__ctrl2);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        OCToolTip __ctrl3 = __BuildControlOCToolTip2();
        __parser.AddParsedSubObject(__ctrl3);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        return __ctrl;
    }
    /// <summary>
    /// Builds a label cell containing the plain text "Frequency".
    /// </summary>
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control122()
    {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
        __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Frequency"));
        return __ctrl;
    }
    /// <summary>
    /// Builds a combo box item whose Text and Value are both "1". Each of control125 to control136
    /// follows this pattern for the values 1 to 12; for example, control130 yields "6" for both.
    /// </summary>
    private OCComboBoxItem __BuildControl__control125()
    {
        OCComboBoxItem __ctrl;
        __ctrl = new OCComboBoxItem();
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.Text = "1";
        __ctrl.Value = "1";
        return __ctrl;
    }
    /// <summary>
    /// Same as control125, with Text and Value set to "2".
    /// </summary>
    private OCComboBoxItem __BuildControl__control126()
    {
        OCComboBoxItem __ctrl;
        __ctrl = new OCComboBoxItem();
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.Text = "2";
        __ctrl.Value = "2";
        return __ctrl;
    }
    private OCComboBoxItem __BuildControl__control127()
    {
        OCComboBoxItem __ctrl;
        __ctrl = new OCComboBoxItem();
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.Text = "3";
        __ctrl.Value = "3";
        return __ctrl;
    }
    private OCComboBoxItem __BuildControl__control128()
    {
        OCComboBoxItem __ctrl;
        __ctrl = new OCComboBoxItem();
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.Text = "4";
        __ctrl.Value = "4";
        return __ctrl;
    }
    /// <summary>
    /// Same pattern, with Text and Value set to "5".
    /// </summary>
    private OCComboBoxItem __BuildControl__control129()
    {
        OCComboBoxItem __ctrl;
        __ctrl = new OCComboBoxItem();
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.Text = "5";
        __ctrl.Value = "5";
        return __ctrl;
    }
    private OCComboBoxItem __BuildControl__control130()
    {
        OCComboBoxItem __ctrl;
        __ctrl = new OCComboBoxItem();
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.Text = "6";
        __ctrl.Value = "6";
        return __ctrl;
    }
    private OCComboBoxItem __BuildControl__control131()
    {
        OCComboBoxItem __ctrl;
        __ctrl = new OCComboBoxItem();
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.Text = "7";
        __ctrl.Value = "7";
        return __ctrl;
    }
    private OCComboBoxItem __BuildControl__control132()
    {
        OCComboBoxItem __ctrl;
        __ctrl = new OCComboBoxItem();
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.Text = "8";
        __ctrl.Value = "8";
        return __ctrl;
    }
    private OCComboBoxItem __BuildControl__control133()
    {
        OCComboBoxItem __ctrl;
        __ctrl = new OCComboBoxItem();
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.Text = "9";
        __ctrl.Value = "9";
        return __ctrl;
    }
    /// <summary>
    /// Same pattern, with Text and Value set to "10". The item's Value stays a string, so any code
    /// that needs a number must parse it.
    /// </summary>
    private OCComboBoxItem __BuildControl__control134()
    {
        OCComboBoxItem __ctrl;
        __ctrl = new OCComboBoxItem();
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.Text = "10";
        __ctrl.Value = "10";
        return __ctrl;
    }
    private OCComboBoxItem __BuildControl__control135()
    {
        OCComboBoxItem __ctrl;
        __ctrl = new OCComboBoxItem();
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.Text = "11";
        __ctrl.Value = "11";
        return __ctrl;
    }
    /// <summary>
    /// The last item in the sequence, with Text and Value set to "12".
    /// </summary>
    private OCComboBoxItem __BuildControl__control136()
    {
        OCComboBoxItem __ctrl;
        __ctrl = new OCComboBoxItem();
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.Text = "12";
        __ctrl.Value = "12";
        return __ctrl;
    }
}
}
