/*
 * Builds the control tree of a popup form for one "other" expense entry and writes the client
 * script that fills and saves that form. FrameworkInitialize calls __BuildControlTree, which nests
 * a div holding a table of two rows: the first row holds a fieldset of captions, labels, two
 * dropdowns, two text boxes and two hidden error divs; the second holds a Save button and a Cancel
 * link. Each builder stores the control it makes in a field of the base class, so the render
 * delegate can later write every control's ClientID into the script. At render time
 * __Render__control1 writes the functions loadPopupExpDataOther and SaveExpOther, then renders the
 * first child control. A factory class in a second namespace makes new instances through a private
 * static method.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Routing;
    using System.Resources;
    using System.Web.SessionState;


    /// <summary>
    /// Adds markup-derived construction to the base class
    /// LorriLia.UserControl.TE.PopupExpenseOther; every builder assigns into fields of that base,
    /// so those fields are null until FrameworkInitialize has run.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrol_te_popupexpenseother_ascx : LorriLia.UserControl.TE.PopupExpenseOther {

        /// <summary>
        /// Static flag shared by every instance in the process; the constructor only moves it from
        /// false to true, on the first construction.
        /// </summary>
        private static bool __initialized;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public usercontrol_te_popupexpenseother_ascx() {
            // Ties the instance to its markup path, which the framework uses when it resolves
            // relative URLs for this control.
            this.AppRelativeVirtualPath = "~/UserControl/TE/PopupExpenseOther.ascx";
            if ((global::ASP.usercontrol_te_popupexpenseother_ascx.__initialized == false)) {
                global::ASP.usercontrol_te_popupexpenseother_ascx.__initialized = true;
            }
        }

        /// <summary>
        /// Casts the request's profile to DefaultProfile; if Context.Profile is of another type the
        /// cast throws InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false turns off wiring of handlers by method name (such as Page_Load), so any
        /// handler must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Casts the current application object to global_asax; the cast throws if the application
        /// instance is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Makes the static "Date:" caption; Localize controls get no skin, unlike the Label and
        /// input builders below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "Date:";
            return @__ctrl;
        }

        /// <summary>
        /// Makes the label that the load script fills with the date; it has no server-side text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblExpenseDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblExpenseDate = @__ctrl;
            // The skin is applied before ID and other properties are set, so values assigned after
            // this call take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblExpenseDate";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc4() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc4 = @__ctrl;
            @__ctrl.ID = "loc4";
            @__ctrl.Text = "Expense Type:";
            return @__ctrl;
        }

        /// <summary>
        /// Makes the label that the load script fills with the expense item's text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblExpenseType() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblExpenseType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblExpenseType";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc5() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc5 = @__ctrl;
            @__ctrl.ID = "loc5";
            @__ctrl.Text = "Billable:";
            return @__ctrl;
        }

        /// <summary>
        /// Makes the billable dropdown; the scripts treat option index 0 as billable and index 1 as
        /// not billable.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlBillable() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlBillable = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlBillable";
            // With AutoPostBack off, changing the selection stays on the client and sends no
            // request until something else posts.
            @__ctrl.AutoPostBack = false;
            // The width is fixed at 55 pixels.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(55D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// Makes the "*" marker for the description; SaveExpOther enforces it by refusing to save a
        /// blank description.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDescriptionMandatory() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDescriptionMandatory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDescriptionMandatory";
            @__ctrl.Text = "*";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc10() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc10 = @__ctrl;
            @__ctrl.ID = "loc10";
            @__ctrl.Text = "Description:";
            return @__ctrl;
        }

        /// <summary>
        /// Makes the description box; MultiLine mode renders a textarea 2 rows high and 30 columns
        /// wide, and it has no MaxLength.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtDescription() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtDescription = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtDescription";
            @__ctrl.Rows = 2;
            @__ctrl.Columns = 30;
            @__ctrl.Wrap = true;
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc11() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc11 = @__ctrl;
            @__ctrl.ID = "loc11";
            @__ctrl.Text = "Payment Type:";
            return @__ctrl;
        }

        /// <summary>
        /// Makes the payment dropdown with no items here; the load script selects the option whose
        /// value equals the stored payMeth.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlPaymentMethod() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlPaymentMethod = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlPaymentMethod";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc14() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc14 = @__ctrl;
            @__ctrl.ID = "loc14";
            @__ctrl.Text = "Tax:";
            return @__ctrl;
        }

        /// <summary>
        /// Makes the tax box: MaxLength 10 caps typed characters, and the raw Size attribute sets
        /// its visible width to about 6 characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTax() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTax = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtTax";
            @__ctrl.MaxLength = 10;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Size", "6");
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize1 = @__ctrl;
            @__ctrl.ID = "Localize1";
            @__ctrl.Text = "All required (*) fields should be filled.";
            return @__ctrl;
        }

        /// <summary>
        /// Makes the red error div that starts hidden with display: none; SaveExpOther sets it to
        /// block when the description is blank.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlODDiv() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.ODDiv = @__ctrl;
            @__ctrl.ID = "ODDiv";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "color: Red; display: none;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            // The message text is a child of the div, so showing or hiding the div shows or hides
            // the message.
            System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControlLocalize1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize3 = @__ctrl;
            @__ctrl.ID = "Localize3";
            @__ctrl.Text = "(Tax) Numeric Value Is Expected.\r\n                                ";
            return @__ctrl;
        }

        /// <summary>
        /// Makes the second hidden red div; SaveExpOther shows it when the tax box holds text that
        /// is not a plain decimal number.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlDiv() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.Div = @__ctrl;
            @__ctrl.ID = "Div";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "color: Red; display: none;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControlLocalize3();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the single form cell by interleaving literal HTML with the controls, row by row:
        /// Date, Expense Type, Billable, Description, Payment Type, Tax, then a row spanning two
        /// columns that holds both error divs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal strings open and close tags across separate calls, so the controls and
            // literals must be added in exactly this order or the fieldset and table tags no
            // longer nest.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <fieldset class=\"viewForm\">\r\n                <table>\r\n                    " +
                        "<tr>\r\n                        <td>\r\n                            "));
            System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControlloc3();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblExpenseDate();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n      " +
                        "                      "));
            System.Web.UI.WebControls.Localize __ctrl3 = this.__BuildControlloc4();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControllblExpenseType();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            "));
            System.Web.UI.WebControls.Localize __ctrl5 = this.__BuildControlloc5();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            System.Web.UI.WebControls.DropDownList __ctrl6 = this.__BuildControlddlBillable();
            @__parser.AddParsedSubObject(__ctrl6);
            // The description row's caption cell gets class "required" and holds the "*" label
            // before the caption text.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"required\">\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl7 = this.__BuildControllblDescriptionMandatory();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Localize __ctrl8 = this.__BuildControlloc10();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            System.Web.UI.WebControls.TextBox __ctrl9 = this.__BuildControltxtDescription();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"now" +
                        "rap\">\r\n                            "));
            System.Web.UI.WebControls.Localize __ctrl10 = this.__BuildControlloc11();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            System.Web.UI.WebControls.DropDownList __ctrl11 = this.__BuildControlddlPaymentMethod();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n        " +
                        "                    "));
            System.Web.UI.WebControls.Localize __ctrl12 = this.__BuildControlloc14();
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            System.Web.UI.WebControls.TextBox __ctrl13 = this.__BuildControltxtTax();
            @__parser.AddParsedSubObject(__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>" +
                        "\r\n                        <td colspan=\"2\" class=\"t-left\">\r\n                     " +
                        "       "));
            // ODDiv is added before Div, so the required-fields message renders above the tax
            // message.
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl14 = this.__BuildControlODDiv();
            @__parser.AddParsedSubObject(__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl15 = this.__BuildControlDiv();
            @__parser.AddParsedSubObject(__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n    " +
                        "                </fieldset>\r\n            "));
            return @__ctrl;
        }

        /// <summary>
        /// Puts the form cell into the first row's cell collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Builds the first row of the outer table, holding only the form cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Makes a div around a plain HTML button; clicking it runs SaveExpOther in the browser and
        /// sends nothing to the server directly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltdSave() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.tdSave = @__ctrl;
            @__ctrl.ID = "tdSave";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <input type=\"button\"  onclick=\'javascript: SaveExpOther();\'\r\n " +
                        "                       value=\"Save\" />\r\n                "));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the button cell with classes "p-t-16 d-flex": the Save div first, then a Cancel
        /// link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "p-t-16 d-flex");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1 = this.__BuildControltdSave();
            @__parser.AddParsedSubObject(__ctrl1);
            // The Cancel link's href does nothing; its click runs the page function HideModal.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div class=\"p-l-12 p-t-8\">\r\n                    <a href=\"javascript:void" +
                        "();\" class=\"LoginControl\" onclick=\'javascript:HideModal();\'>Cancel</a>\r\n        " +
                        "        </div>\r\n            "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control7(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the rows in display order: the form row first, then the button row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Makes the outer table and fills its rows; both rows have one cell each.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblExpenseDetails() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblExpenseDetails = @__ctrl;
            @__ctrl.ID = "tblExpenseDetails";
            this.__BuildControl__control2(@__ctrl.Rows);
            return @__ctrl;
        }

        /// <summary>
        /// Makes the div wrapping the table; it becomes the control's only parsed child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlExpDetPanelHotel() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.ExpDetPanelHotel = @__ctrl;
            @__ctrl.ID = "ExpDetPanelHotel";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlTable __ctrl1 = this.__BuildControltblExpenseDetails();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }

        /// <summary>
        /// Adds the wrapper div as the sole parsed child, then replaces the default rendering with
        /// __Render__control1, so the script is written before the children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.usercontrol_te_popupexpenseother_ascx __ctrl) {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1 = this.__BuildControlExpDetPanelHotel();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            // Because of this delegate, children are not rendered automatically; the render method
            // must render Controls[0] itself.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }

        /// <summary>
        /// Writes the script at render time, after the control sits in the page tree, so each
        /// ClientID already carries its container prefixes; every getElementById receives the ID of
        /// the matching server control.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // loadPopupExpDataOther relies on page-level script names: rowClicked, columnClicked,
            // teDate, cssreadonly, TEIdPattern and ExpenseJson. Through TEIdPattern it finds the
            // amount input, the hidden detail field and the expense item for the clicked cell.
            __w.Write("\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n    function loadPopupExpD" +
                    "ataOther() {\r\n        var amtO = TEIdPattern.InputObject(rowClicked, columnCli" +
                    "cked);\r\n        var hdnODetail = TEIdPattern.HiddenObject(rowClicked, columnC" +
                    "licked);\r\n        var expItm = TEIdPattern.TEChildObject(rowClicked);\r\n       " +
                    " var dataStr = hdnODetail.value; var eiAll = \'\'; var detText = \'\';\r\n        var" +
                    " lbODate = document.getElementById(\'");
            // Each ClientID lands inside single quotes in the script, which closes its own string
            // literal right after it.
            __w.Write(this.lblExpenseDate.ClientID);
            __w.Write("\');\r\n        var lbOExpType = document.getElementById(\'");
            __w.Write(this.lblExpenseType.ClientID);
            __w.Write("\');\r\n        var tbODesc = document.getElementById(\'");
            __w.Write(this.txtDescription.ClientID);
            __w.Write("\');\r\n        var ddlOBillable = document.getElementById(\'");
            __w.Write(this.ddlBillable.ClientID);
            __w.Write("\');\r\n        var ddlOPayMethod = document.getElementById(\'");
            __w.Write(this.ddlPaymentMethod.ClientID);
            __w.Write("\');\r\n        var tbOTax = document.getElementById(\'");
            __w.Write(this.txtTax.ClientID);
            // A non-empty hidden detail string is parsed into the JSON object. When that string is
            // empty or has no '|', billing comes from the item value split on ':'; for example,
            // "7:Other:Y|N" gives detArr[2] "Y|N", so billable is 0 (first option) and billmod is
            // false, which disables the dropdown. Otherwise bill and billmod come from the parsed
            // object. The dropdown is also disabled whenever cssreadonly is true. The tax box is
            // cleared when the stored tax equals the string 'undefined', and it is otherwise
            // passed through Number.
            __w.Write(@"');
        var jsonObject = new ExpenseJson();
        if (dataStr != '') {
            jsonObject.parse(dataStr);
        }

        lbODate.innerHTML = teDate;
        lbOExpType.innerHTML = expItm.get_text();
        var billable;
        var billmod;

        if (dataStr.length == 0 || dataStr.indexOf('|') == -1) {
            eiAll = expItm.get_value();
            var detArr = eiAll.split(':');
            var bilArr = detArr[2].split('|');
            billable = (bilArr[0] == 'Y') ? 0 : 1;
            billmod = (bilArr[1] == 'Y');
        }
        else {
            billable = (jsonObject.bill == 'Y') ? 0 : 1;
            billmod = (jsonObject.billmod == 'Y');
        }
        ddlOBillable.selectedIndex = billable;
        ddlOBillable.disabled = !billmod || cssreadonly;
        tbODesc.value = jsonObject.desc;

        if (jsonObject.payMeth != 'undefined') {
            for (var ii = 0; ii < ddlOPayMethod.options.length; ii++) {
                ddlOPayMethod.options[ii].selected = (ddlOPayMethod.options[ii].value == jsonObject.payMeth);
            }
        }
        tbOTax.value = (jsonObject.tax == 'undefined') ? '' : Number(jsonObject.tax);
    }

    function SaveExpOther() {
        var amtO = TEIdPattern.InputObject(rowClicked, columnClicked);
        var lbODate = document.getElementById('");
            // SaveExpOther finds the same controls as the load function, by the same ClientIDs.
            __w.Write(this.lblExpenseDate.ClientID);
            __w.Write("\');\r\n        var lbOExpType = document.getElementById(\'");
            __w.Write(this.lblExpenseType.ClientID);
            __w.Write("\');\r\n        var tbODesc = document.getElementById(\'");
            __w.Write(this.txtDescription.ClientID);
            __w.Write("\');\r\n        var ddlOBillable = document.getElementById(\'");
            __w.Write(this.ddlBillable.ClientID);
            __w.Write("\');\r\n        var ddlOPayMethod = document.getElementById(\'");
            __w.Write(this.ddlPaymentMethod.ClientID);
            __w.Write("\');\r\n        var tbOTax = document.getElementById(\'");
            __w.Write(this.txtTax.ClientID);
            // A blank description (after trim) skips saving and shows ODDiv. Tax is optional, but
            // non-empty text must match the pattern: "12", "12.5" and ".5" pass, while "12." and
            // "1,5" fail, which shows Div and returns. A valid form is copied into a new
            // ExpenseJson: the date from the label, bill from the selected option, billMod 'N'
            // when the dropdown is disabled, and the amount from the grid input. The object's
            // string form goes to SaveDetails, with a flag that is true when that string is
            // non-empty.
            __w.Write(@"');
        var isNotSave = (tbODesc.value.trim() == '');
        var valid1 = tbOTax.value.trim().match('(^([0-9]+([.]([0-9])+)?)$|^([.][0-9]+)$)');

        if (!isNotSave) {
            if (tbOTax.value.trim() != '' && valid1 == null) {
                $get('");
            // Writes the ClientID of the tax error div into the $get call.
            __w.Write(this.Div.ClientID);
            __w.Write(@"').style.display = 'block';
                return;
            }

            var base = new ExpenseJson()
            base.expDt = lbODate.innerHTML;
            base.desc = tbODesc.value;
            base.bill = ddlOBillable.options[ddlOBillable.selectedIndex].value;
            base.billMod = ((ddlOBillable.disabled) ? 'N' : 'Y');
            base.payMeth = ddlOPayMethod.options[ddlOPayMethod.selectedIndex].value;
            base.tax = tbOTax.value;
            base.amt = amtO.value;
            detailsStr = base.toString();

            var showtick = (detailsStr.length > 0);
            SaveDetails(detailsStr, showtick);
        }
        else {
            $get('");
            // Writes the ClientID of the required-fields div, then closes the script block.
            __w.Write(this.ODDiv.ClientID);
            __w.Write("\').style.display = \'block\';\r\n        }\r\n    }\r\n\r\n</script>\r\n\r\n");
            // Controls[0] is the wrapper div from __BuildControlTree, so the form markup appears
            // after the script; adding a child before it would render the wrong control here.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n");
        }

        /// <summary>
        /// Calls the base first, then builds the tree, so every field and child exists before Init
        /// and later lifecycle events run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System;
    
    
    /// <summary>
    /// Factory class with a private constructor, so it cannot be instantiated; its only member that
    /// makes anything is the static Create method.
    /// </summary>
    internal class FastObjectFactory_app_web_popupexpenseother_ascx_fc5131ad {
        
        private FastObjectFactory_app_web_popupexpenseother_ascx_fc5131ad() {
        }
        
        /// <summary>
        /// Returns a new control on each call by calling the constructor directly.
        /// </summary>
        private static object Create_ASP_usercontrol_te_popupexpenseother_ascx() {
            return new ASP.usercontrol_te_popupexpenseother_ascx();
        }
    }
}
