/*
 * Builds, in code, a popup form for an auto rental expense and renders the client script that
 * fills and saves it. BuildControlTree assembles the control tree once during FrameworkInitialize:
 * one table whose first row holds the labelled input fields and hidden error messages, and whose
 * second row holds the Save and Cancel links. Rendering is taken over by RenderScript, which
 * writes two JavaScript functions and then the panel markup. loadPopupExpDataAR copies a
 * serialized expense from a hidden grid field into the inputs. SaveExpAR validates the inputs,
 * serializes them back and hands the string to SaveDetails.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web;
using System.Resources;

namespace LorriLia.UserControl.TE
{
    /// <summary>
    /// Popup for one auto rental expense; the server side only builds the layout, and all loading,
    /// validation and saving happen in the emitted script.
    /// </summary>
    public class PopupExpenseAutoRental : ExpenseParentPopup
    {
        /// <summary>
        /// Markup that closes the current label cell and opens the value cell in the same table
        /// row.
        /// </summary>
        private const string CellBreak = "\r\n                        </td>\r\n                        <td >\r\n                            ";
        /// <summary>
        /// Markup that closes the value cell and the row, then opens a new row and its first cell,
        /// so one label/value pair becomes one row.
        /// </summary>
        private const string RowBreak = "\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td >\r\n                            ";
        /// <summary>
        /// Newline plus indentation between controls that share a cell, such as an asterisk label
        /// and its caption.
        /// </summary>
        private const string Indent = "\r\n                            ";

        protected Localize loc3;
        protected Label lblExpenseDate;
        protected Localize loc4;
        protected Label lblExpenseType;
        protected Localize loc5;
        protected DropDownList ddlBillable;
        protected Label lblDepartureAirportMandatory;
        protected Localize loc6;
        protected TextBox txtAgency;
        protected Label lblArrivalAirportMandatory;
        protected Localize loc7;
        protected TextBox txtCity;
        protected Label lblDepartureDateMandatory;
        protected Localize loc8;
        protected TextBox txtFromDate;
        protected Label Label1;
        protected Label lblArrivalDateMandatory;
        protected Localize loc9;
        protected TextBox txtToDate;
        protected Label Label2;
        protected Localize loc10;
        protected TextBox txtDescription;
        protected Localize loc11;
        protected DropDownList ddlPaymentMethod;
        protected Localize loc14;
        protected TextBox txtTax;
        protected Localize Localize1;
        protected HtmlGenericControl arDiv;
        protected Localize Localize3;
        protected HtmlGenericControl Div;
        protected Localize Localize2;
        protected HtmlGenericControl dateDif;
        protected HtmlGenericControl tdSave;
        protected HtmlTable tblExpenseDetails;
        protected HtmlGenericControl ExpDetPanelAR;

        /// <summary>
        /// Text shown inside the parentheses after each date box by RenderDateFormat; a null value
        /// renders as "()".
        /// </summary>
        protected string dateFormatStr;

        /// <summary>
        /// Returning false turns off the framework's binding of handlers by method name, such as
        /// Page_Load, for this control.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        /// <summary>
        /// The tree is built right after base initialization, so every field exists before later
        /// lifecycle stages and before any script refers to its ClientID.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree();
        }

        #region "EventHandlers"
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs only on the first request; a postback leaves the fields to view state.
            if (!Page.IsPostBack)
            {
                viewConstants();
            }
        }
        #endregion
        #region "Methods"       

        void viewConstants()
        {
        }
        #endregion
        #region "Layout"

        /// <summary>
        /// Builds the whole tree: details row first, buttons row second, both inside the
        /// ExpDetPanelAR div, which is the only control this method adds to Controls.
        /// </summary>
        private void BuildControlTree()
        {
            tblExpenseDetails = new HtmlTable();
            tblExpenseDetails.ID = "tblExpenseDetails";
            tblExpenseDetails.Rows.Add(BuildRow(BuildDetailsCell()));
            tblExpenseDetails.Rows.Add(BuildRow(BuildButtonsCell()));

            ExpDetPanelAR = new HtmlGenericControl("div");
            ExpDetPanelAR.ID = "ExpDetPanelAR";
            AddContent(ExpDetPanelAR, "\r\n    ", tblExpenseDetails, "\r\n");

            Controls.Add(ExpDetPanelAR);
            // Replaces the default child rendering with RenderScript, which must render the panel
            // itself or nothing of the form would appear.
            SetRenderMethodDelegate(RenderScript);
        }

        private static HtmlTableRow BuildRow(HtmlTableCell cell)
        {
            HtmlTableRow row = new HtmlTableRow();
            row.Cells.Add(cell);
            return row;
        }

        /// <summary>
        /// Creates every field control, stores each in its field for the script lookups and message
        /// IDs, then lays them out in one cell as a nested table inside a fieldset.
        /// </summary>
        private HtmlTableCell BuildDetailsCell()
        {
            loc3 = NewLocalize("loc3", "Date:");
            lblExpenseDate = NewLabel("lblExpenseDate", null);
            loc4 = NewLocalize("loc4", "Expense Type:");
            lblExpenseType = NewLabel("lblExpenseType", null);
            loc5 = NewLocalize("loc5", "Billable:");
            ddlBillable = NewDropDownList("ddlBillable");
            // Changing the billable choice must not post back; the script reads its value only
            // when Save is clicked.
            ddlBillable.AutoPostBack = false;
            ddlBillable.Width = Unit.Pixel(55);
            // The asterisk labels mark the required fields; SaveExpAR treats agency, city, from
            // date and to date as required.
            lblDepartureAirportMandatory = NewLabel("lblDepartureAirportMandatory", "*");
            loc6 = NewLocalize("loc6", "Rental Agency:");
            txtAgency = NewTextBox("txtAgency", 50, "30");
            lblArrivalAirportMandatory = NewLabel("lblArrivalAirportMandatory", "*");
            loc7 = NewLocalize("loc7", "City:");
            txtCity = NewTextBox("txtCity", 50, "30");
            lblDepartureDateMandatory = NewLabel("lblDepartureDateMandatory", "*");
            loc8 = NewLocalize("loc8", "From Date:");
            txtFromDate = NewDateTextBox("txtFromDate");
            Label1 = NewDateFormatLabel("Label1");
            lblArrivalDateMandatory = NewLabel("lblArrivalDateMandatory", "*");
            loc9 = NewLocalize("loc9", "To Date:");
            txtToDate = NewDateTextBox("txtToDate");
            Label2 = NewDateFormatLabel("Label2");
            loc10 = NewLocalize("loc10", "Description:");
            txtDescription = NewTextBox("txtDescription", 0, null);
            txtDescription.Rows = 2;
            txtDescription.Columns = 30;
            txtDescription.Wrap = true;
            txtDescription.TextMode = TextBoxMode.MultiLine;
            loc11 = NewLocalize("loc11", "Payment Type:");
            ddlPaymentMethod = NewDropDownList("ddlPaymentMethod");
            loc14 = NewLocalize("loc14", "Tax:");
            txtTax = NewTextBox("txtTax", 10, "6");

            Localize1 = NewLocalize("Localize1", "All required (*) fields should be filled.");
            // The three message divs start with display:none; SaveExpAR shows the tax or date one
            // by setting display to block.
            arDiv = NewMessageDiv("arDiv", "color:Red; display:none;",
                " \r\n                                 ", Localize1, " \r\n                            ");
            Localize3 = NewLocalize("Localize3", "(Tax) Numeric Value Is Expected.\r\n                                ");
            Div = NewMessageDiv("Div", "color: Red; display: none;",
                "\r\n                                ", Localize3, "\r\n                            ");
            Localize2 = NewLocalize("Localize2", "Error: From Date should be before the To Date.\r\n                                ");
            dateDif = NewMessageDiv("dateDif", "color: Red; display: none;",
                "\r\n                                ", Localize2, "\r\n                            ");

            HtmlTableCell cell = new HtmlTableCell("td");
            // Parts are added in the order given, so strings and controls interleave exactly as
            // written. For example, loc3, CellBreak, lblExpenseDate, RowBreak produces the caption
            // cell, the date label cell and the start of the next row.
            AddContent(cell,
                "\r\n                <fieldset class=\"viewForm\">\r\n                <table>\r\n                     <tr>\r\n                        <td >\r\n                            ",
                loc3, CellBreak, lblExpenseDate, RowBreak,
                loc4, CellBreak, lblExpenseType, RowBreak,
                loc5, CellBreak, ddlBillable,
                "\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"required nowrap\">\r\n                            ",
                lblDepartureAirportMandatory, Indent, loc6, CellBreak, txtAgency,
                "\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ",
                lblArrivalAirportMandatory, Indent, loc7, CellBreak, txtCity, RowBreak,
                lblDepartureDateMandatory, Indent, loc8, CellBreak, txtFromDate, Indent, Label1,
                "\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"required\" >\r\n                            ",
                lblArrivalDateMandatory, Indent, loc9, CellBreak, txtToDate, Indent, Label2,
                "\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td >                           \r\n                            ",
                loc10, CellBreak, txtDescription, RowBreak,
                loc11, CellBreak, ddlPaymentMethod, RowBreak,
                loc14, CellBreak, txtTax,
                "\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        \r\n                        <td colspan=\"2\" class=\"t-left\">\r\n                            ",
                arDiv, Indent, Div, Indent, dateDif,
                "\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n                    </fieldset>\r\n            ");
            return cell;
        }

        /// <summary>
        /// The Save button calls SaveExpAR from the emitted script and the Cancel link calls
        /// HideModal; neither posts the form back.
        /// </summary>
        private HtmlTableCell BuildButtonsCell()
        {
            tdSave = new HtmlGenericControl("div");
            tdSave.ID = "tdSave";
            AddContent(tdSave,
                "\r\n                    <input type=\"button\" onclick='javascript: SaveExpAR();' value=\"Save\" />\r\n                ");

            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["class"] = "p-t-16 d-flex";
            AddContent(cell,
                "\r\n                ",
                tdSave,
                "\r\n                <div class=\"p-t-12 p-l-12\">\r\n                    <a href=\"javascript:void();\" class=\"LoginControl\" onclick='javascript:HideModal();'>Cancel</a>\r\n                </div>\r\n            ");
            return cell;
        }

        /// <summary>
        /// Appends each part to parent in order: a string becomes a LiteralControl, and any other
        /// part is cast to Control, so an object that is neither throws InvalidCastException.
        /// </summary>
        private static void AddContent(System.Web.UI.Control parent, params object[] parts)
        {
            foreach (object part in parts)
            {
                string markup = part as string;
                if (markup != null)
                {
                    parent.Controls.Add(new LiteralControl(markup));
                }
                else
                {
                    parent.Controls.Add((Control)part);
                }
            }
        }

        private static Localize NewLocalize(string id, string text)
        {
            Localize localize = new Localize();
            localize.ID = id;
            localize.Text = text;
            return localize;
        }

        /// <summary>
        /// Applies the page's skin before setting ID and text; a null text leaves the label's
        /// default text in place.
        /// </summary>
        private Label NewLabel(string id, string text)
        {
            Label label = new Label();
            label.ApplyStyleSheetSkin(Page);
            label.ID = id;
            if (text != null)
            {
                label.Text = text;
            }
            return label;
        }

        /// <summary>
        /// A label whose own text is replaced at render time by the bracketed date format.
        /// </summary>
        private Label NewDateFormatLabel(string id)
        {
            Label label = NewLabel(id, null);
            label.Attributes["Css"] = "";
            // The delegate makes the label write RenderDateFormat's output instead of its usual
            // content.
            label.SetRenderMethodDelegate(RenderDateFormat);
            return label;
        }

        /// <summary>
        /// Writes the format in parentheses; with dateFormatStr "MM/dd/yyyy" the output is
        /// "(MM/dd/yyyy)".
        /// </summary>
        private void RenderDateFormat(HtmlTextWriter writer, System.Web.UI.Control container)
        {
            writer.Write("(");
            writer.Write(dateFormatStr);
            writer.Write(")");
        }

        private DropDownList NewDropDownList(string id)
        {
            DropDownList list = new DropDownList();
            list.ApplyStyleSheetSkin(Page);
            list.ID = id;
            return list;
        }

        /// <summary>
        /// A maxLength of 0 or less leaves the length unlimited, and a null size leaves the Size
        /// attribute off. For example, ("txtTax", 10, "6") gives a 6-character-wide box that
        /// accepts up to 10 characters.
        /// </summary>
        private TextBox NewTextBox(string id, int maxLength, string size)
        {
            TextBox textBox = new TextBox();
            textBox.ApplyStyleSheetSkin(Page);
            textBox.ID = id;
            if (maxLength > 0)
            {
                textBox.MaxLength = maxLength;
            }
            if (size != null)
            {
                textBox.Attributes["Size"] = size;
            }
            return textBox;
        }

        /// <summary>
        /// Date boxes start empty; focus selects the text and calls scwShow, and click stops the
        /// event bubbling before calling scwShow.
        /// </summary>
        private TextBox NewDateTextBox(string id)
        {
            TextBox textBox = NewTextBox(id, 0, null);
            textBox.Attributes["value"] = "";
            textBox.Attributes["onfocus"] = "this.select();scwShow(this,event);";
            textBox.Attributes["onclick"] = "event.cancelBubble=true;scwShow(this,event);";
            return textBox;
        }

        /// <summary>
        /// Wraps a localized message in a div with the given inline style, with literal whitespace
        /// before and after it.
        /// </summary>
        private static HtmlGenericControl NewMessageDiv(string id, string style, string before, Localize message, string after)
        {
            HtmlGenericControl div = new HtmlGenericControl("div");
            div.ID = id;
            div.Attributes["style"] = style;
            AddContent(div, before, message, after);
            return div;
        }

        /// <summary>
        /// Writes each string followed by CRLF, so an empty string yields a blank line in the
        /// script.
        /// </summary>
        private static void WriteLines(HtmlTextWriter writer, params string[] lines)
        {
            foreach (string line in lines)
            {
                writer.Write(line);
                writer.Write("\r\n");
            }
        }

        /// <summary>
        /// Emits a JavaScript local that finds the control by its ClientID; the ID is read at
        /// render time, so it reflects the final naming container prefix.
        /// </summary>
        private static void WriteLookup(HtmlTextWriter writer, string variable, System.Web.UI.Control control)
        {
            writer.Write("        var " + variable + " = document.getElementById('" + control.ClientID + "');\r\n");
        }

        /// <summary>
        /// Both script functions call this, because each needs its own local variables for the same
        /// ten elements.
        /// </summary>
        private void WriteControlLookups(HtmlTextWriter writer)
        {
            WriteLookup(writer, "lbARDate", lblExpenseDate);
            WriteLookup(writer, "lbARExpType", lblExpenseType);
            WriteLookup(writer, "tbARAgency", txtAgency);
            WriteLookup(writer, "tbARCity", txtCity);
            WriteLookup(writer, "tbARDateFrm", txtFromDate);
            WriteLookup(writer, "tbARDateTo", txtToDate);
            WriteLookup(writer, "tbARDesc", txtDescription);
            WriteLookup(writer, "ddlARBillable", ddlBillable);
            WriteLookup(writer, "ddlARPayMethod", ddlPaymentMethod);
            WriteLookup(writer, "tbARTax", txtTax);
        }

        /// <summary>
        /// Writes the script block first and then the form markup, so both functions are defined
        /// before any Save click. The script reads page-level variables (rowClicked, columnClicked,
        /// teDate, cssreadonly) that it does not set itself.
        /// </summary>
        private void RenderScript(HtmlTextWriter writer, System.Web.UI.Control container)
        {
            // loadPopupExpDataAR takes the amount input, the hidden detail field and the grid
            // row's expense item for the clicked cell, then reads the serialized detail from the
            // hidden field.
            WriteLines(writer,
                "",
                "<script type=\"text/javascript\" language=\"javascript\">",
                "    //AutoRental",
                "    function loadPopupExpDataAR() {",
                "        var amtAR = TEIdPattern.InputObject(rowClicked, columnClicked);",
                "        var hdnARDetail = TEIdPattern.HiddenObject(rowClicked, columnClicked);",
                "        var expItm = TEIdPattern.TEChildObject(rowClicked);",
                "        var dataStr = hdnARDetail.value; var eiAll = ''; var detText = '';",
                "");
            WriteControlLookups(writer);
            // Billable settings come from the hidden detail when it contains '|', otherwise from
            // the expense item's value. For example, an item value "a:b:Y|N" gives detArr[2]
            // "Y|N", so billable 0 selects the first option and billmod false disables the list. A
            // date whose year is 1 is shown as an empty box. Tax goes through Number, so an empty
            // tax shows as 0.
            WriteLines(writer,
                "        var jsonObject = new ExpenseAutoRentalJson(new ExpenseJson());",
                "        if (dataStr !== '') {",
                "            jsonObject.parse(dataStr);",
                "        }",
                "        var billable;",
                "        var billmod;",
                "        lbARDate.innerHTML = teDate;",
                "        lbARExpType.innerHTML = expItm.get_text();",
                "        if (dataStr.length === 0 || dataStr.indexOf('|') === -1) {",
                "            eiAll = expItm.get_value();",
                "            var detArr = eiAll.split(':');",
                "            var bilArr = detArr[2].split('|');",
                "            billable = (bilArr[0] === 'Y') ? 0 : 1;",
                "            billmod = (bilArr[1] === 'Y');",
                "        } else {",
                "            billable = (jsonObject.expenseJson.bill === 'Y') ? 0 : 1;",
                "            billmod = (jsonObject.expenseJson.billmod === 'Y');",
                "        }",
                "        ddlARBillable.selectedIndex = billable;",
                "        ddlARBillable.disabled = !billmod || cssreadonly;",
                "        tbARDesc.value = jsonObject.expenseJson.desc;",
                "        for (var ii = 0; ii < ddlARPayMethod.options.length; ii++) {",
                "            ddlARPayMethod.options[ii].selected = (ddlARPayMethod.options[ii].value === jsonObject.expenseJson.payMeth);",
                "        }",
                "        var frmDt = (new Date(jsonObject.fromDate).getFullYear() === 1) ? \"\" : jsonObject.fromDate;",
                "        var toDt = (new Date(jsonObject.toDate).getFullYear() === 1) ? \"\" : jsonObject.toDate;",
                "",
                "        tbARTax.value = Number(jsonObject.expenseJson.tax);",
                "        tbARAgency.value = jsonObject.rentAgency;",
                "        tbARCity.value = jsonObject.city;",
                "        tbARDateFrm.value = frmDt;",
                "        tbARDateTo.value = toDt;",
                "    }",
                "",
                "    function SaveExpAR() {",
                "        var amtAR = TEIdPattern.InputObject(rowClicked, columnClicked);");
            // Lookups for SaveExpAR, which needs the same elements as the loader.
            WriteControlLookups(writer);
            // Nothing happens while agency, city or either date is blank. A non-empty tax must
            // match the pattern: "12", "12.5" and ".5" pass, while "12." and "-3" fail and show
            // the tax message. A from date later than the to date shows the date message.
            // Otherwise the fields are packed into ExpenseAutoRentalJson, with billMod 'N' when
            // the billable list is disabled, and the string goes to SaveDetails with showtick true
            // only when it is non-empty.
            WriteLines(writer,
                "        var valid1 = tbARTax.value.trim().match('(^([0-9]+([.]([0-9])+)?)$|^([.][0-9]+)$)');",
                "",
                "        var isNotSave = (tbARAgency.value.trim() === '' || tbARCity.value.trim() === '' || tbARDateFrm.value.trim() === '' || tbARDateTo.value.trim() === '');",
                "        if (!isNotSave) {",
                "            if (tbARTax.value.trim() !== '' && valid1 === null) {",
                "                $get('" + Div.ClientID + "').style.display = 'block';",
                "                return;",
                "            }",
                "            if (new Date(tbARDateFrm.value.trim()) > new Date(tbARDateTo.value.trim())) {",
                "                $get('" + dateDif.ClientID + "').style.display = 'block';",
                "                return;",
                "            }",
                "",
                "            var base = new ExpenseJson()",
                "            base.expDt = lbARDate.innerHTML;",
                "            base.desc = tbARDesc.value;",
                "            base.bill = ddlARBillable.options[ddlARBillable.selectedIndex].value;",
                "            base.billMod = ((ddlARBillable.disabled) ? 'N' : 'Y');",
                "            base.payMeth = ddlARPayMethod.options[ddlARPayMethod.selectedIndex].value;",
                "            base.tax = tbARTax.value;",
                "            base.amt = amtAR.value;",
                "",
                "            var expenseARJson = new ExpenseAutoRentalJson(base);",
                "            expenseARJson.city = tbARCity.value;",
                "            expenseARJson.rentAgency = tbARAgency.value;",
                "            expenseARJson.fromDate = tbARDateFrm.value;",
                "            expenseARJson.toDate = tbARDateTo.value;",
                "",
                "            var detailsStr = expenseARJson.toString();",
                "            var showtick = (detailsStr.length > 0);",
                "            SaveDetails(detailsStr, showtick);",
                "        }",
                "    }",
                "",
                "</script>",
                "");
            // Renders the first child, which BuildControlTree adds as ExpDetPanelAR, after the
            // script.
            container.Controls[0].RenderControl(writer);
            writer.Write("\r\n");
        }
        #endregion
    }
}
