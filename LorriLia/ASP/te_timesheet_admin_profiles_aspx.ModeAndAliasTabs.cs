/*
 * Builds part of the control tree for a timesheet profile settings page: labels, combo boxes,
 * alias text boxes, hidden edition notices and validators for header and footer text. Each named
 * builder creates one control, stores it in the page field of the same name so page code can read
 * or change it later, sets its ID and properties, and returns it to a caller that places it. The
 * two page views, pageViewMode and OCPageView1, add their children between literal HTML strings,
 * and the order of those calls is the table layout that reaches the browser. Combo box options
 * come from small item builders that a populating method adds to the list's Items collection in
 * display order.
 */
namespace ASP
{
    using System.ComponentModel;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using LorriLia.CustomControl;
    using LorriLia.Component;
    using LorriLia.Component.Web.UI;
    using LorriLia.General;

    public partial class te_timesheet_admin_profiles_aspx : global::LorriLia.TE.Timesheet.Admin.Profiles, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        /// <summary>
        /// Creates the help text that pageViewMode places in an info div after the timesheet mode
        /// combo box. The control is stored in this.Localize29 before it is returned, so page code
        /// can replace the text later. The line breaks and indentation inside Text are sent as they
        /// are, and the browser collapses them to single spaces. DebuggerNonUserCode makes the
        /// debugger step over this method, as it does the others here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize __BuildControlLocalize29() {
            global::System.Web.UI.WebControls.Localize localize29;
            localize29 = new global::System.Web.UI.WebControls.Localize();
            this.Localize29 = localize29;
            localize29.ID = "Localize29";
            localize29.Text = "\r\n                                            If changed, it will be applied to the newly created timesheet\r\n                                        ";
            return localize29;
        }

        /// <summary>
        /// Creates a div that holds an edition notice for the first row of pageViewMode. The notice
        /// is its only child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlspnFreeError8() {
            System.Web.UI.HtmlControls.HtmlGenericControl div;
            div = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.spnFreeError8 = div;
            div.ID = "spnFreeError8";
            ((System.Web.UI.IAttributeAccessor)(div)).SetAttribute("class", "ocError-text");
            // A control with Visible set to false renders nothing, neither the div nor its text.
            // The notice appears only after page code sets spnFreeError8.Visible to true.
            div.Visible = false;
            System.Web.UI.IParserAccessor div_ParserAccessor = ((System.Web.UI.IParserAccessor)(div));
            // Adding the literal as a parsed child puts it inside the div's Controls collection.
            // It is therefore hidden and shown together with the div.
            div_ParserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("* Not available in your Edition of LorriLia"));
            return div;
        }

        /// <summary>
        /// Creates the label for the second row of pageViewMode, which sits in the cell before the
        /// auto check-out combo box. The leading space in Text is rendered as part of the label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize __BuildControlLocalize30() {
            global::System.Web.UI.WebControls.Localize localize30;
            localize30 = new global::System.Web.UI.WebControls.Localize();
            this.Localize30 = localize30;
            localize30.ID = "Localize30";
            localize30.Text = " Auto Check Out After";
            return localize30;
        }
        
        /// <summary>
        /// Creates the first auto check-out option. Users see the Text, but page code reading the
        /// combo's SelectedValue gets the Value, so this option yields "10" rather than "10 Hrs".
        /// ApplyStyleSheetSkin runs before Text and Value are set, so these explicit values win
        /// over anything a theme skin sets.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control34() {
            Telerik.Web.UI.RadComboBoxItem __ctrl;
            __ctrl = new Telerik.Web.UI.RadComboBoxItem();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Text = "10 Hrs";
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Value = "10";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the second auto check-out option. Its display text and posted value differ in
        /// the same way as the 10-hour option: "12 Hrs" is shown, and "12" reaches page code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control35() {
            Telerik.Web.UI.RadComboBoxItem __ctrl;
            __ctrl = new Telerik.Web.UI.RadComboBoxItem();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Text = "12 Hrs";
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Value = "12";
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the auto check-out list. The options appear in the order they are added: 10 hours
        /// first, then 12. It receives only the Items collection, so it can add options but sets no
        /// combo box properties. A new choice needs its own item builder plus an Add call placed
        /// where it should appear in the list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control33(Telerik.Web.UI.RadComboBoxItemCollection __ctrl) {
            Telerik.Web.UI.RadComboBoxItem __ctrl1;
            __ctrl1 = this.__BuildControl__control34();
            __ctrl.Add(__ctrl1);
            Telerik.Web.UI.RadComboBoxItem __ctrl2;
            __ctrl2 = this.__BuildControl__control35();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the auto check-out combo box and stores it in this.ddlAutochkout. The skin and
        /// ID are applied first, and then __BuildControl__control33 adds the options. AutoPostBack
        /// is left unset here, so a change of selection reaches the server only with the page's
        /// next postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBox __BuildControlddlAutochkout() {
            Telerik.Web.UI.RadComboBox __ctrl;
            __ctrl = new Telerik.Web.UI.RadComboBox();
            this.ddlAutochkout = __ctrl;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlAutochkout";
            this.__BuildControl__control33(__ctrl.Items);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the help text that pageViewMode places in the info div after the auto check-out
        /// combo box. It is stored in this.locAutochkout so page code can change the wording.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControllocAutochkout() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.locAutochkout = __ctrl;
            __ctrl.ID = "locAutochkout";
            __ctrl.Text = "\r\n                                            Auto checks out after selected hours if the user forgets to check out the timesheet\r\n                                        ";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the second edition notice, for the auto check-out row of pageViewMode. It is
        /// built the same way as spnFreeError8 and starts hidden in the same way. It is a separate
        /// control with its own field, so page code can show either notice without the other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlspnFreeError9() {
            System.Web.UI.HtmlControls.HtmlGenericControl div;
            div = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.spnFreeError9 = div;
            div.ID = "spnFreeError9";
            ((System.Web.UI.IAttributeAccessor)(div)).SetAttribute("class", "ocError-text");
            div.Visible = false;
            System.Web.UI.IParserAccessor div_ParserAccessor = ((System.Web.UI.IParserAccessor)(div));
            div_ParserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("* Not available in your Edition of LorriLia"));
            return div;
        }

        /// <summary>
        /// Builds the page view for timesheet mode settings as a two-row table. Row one holds the
        /// Localize28 label, then the ddlmodeofTimesheet combo, the Localize29 help text and the
        /// spnFreeError8 notice. Row two holds the Localize30 label, then ddlAutochkout, the
        /// locAutochkout help text and spnFreeError9. Each child builder also sets its page field,
        /// so calling this method is what fills all of those fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCPageView __BuildControlpageViewMode() {
            global::LorriLia.Component.Web.UI.OCPageView __ctrl;
            __ctrl = new global::LorriLia.Component.Web.UI.OCPageView();
            this.pageViewMode = __ctrl;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "pageViewMode";
            // Everything added through IParserAccessor goes into this view's Controls collection
            // and renders in the order it was added. Each control must stay between the same two
            // literals, or the opening and closing tags no longer match up.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Opens the table, the first row and the label cell. The tags that close them arrive
            // in later literals.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            global::System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.__BuildControlLocalize28();
            __parser.AddParsedSubObject(__ctrl1);
            // Closes the label cell and opens the value cell, which holds the mode combo box, its
            // help text and its notice.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            Telerik.Web.UI.RadComboBox __ctrl2;
            __ctrl2 = this.__BuildControlddlmodeofTimesheet();
            __parser.AddParsedSubObject(__ctrl2);
            // Opens the info div that wraps the Localize29 help text. The next literal closes it
            // before the hidden notice is added.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                    <div class=\"info\">\r\n                                        "));
            global::System.Web.UI.WebControls.Localize __ctrl3;
            __ctrl3 = this.__BuildControlLocalize29();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl4;
            __ctrl4 = this.__BuildControlspnFreeError8();
            __parser.AddParsedSubObject(__ctrl4);
            // Closes the first row and opens the second row with its label cell. The auto
            // check-out controls follow the same cell pattern as row one.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            global::System.Web.UI.WebControls.Localize __ctrl5;
            __ctrl5 = this.__BuildControlLocalize30();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            Telerik.Web.UI.RadComboBox __ctrl6;
            __ctrl6 = this.__BuildControlddlAutochkout();
            __parser.AddParsedSubObject(__ctrl6);
            // Opens the info div for the auto check-out help text, in the same way as in row one.
            // This literal has one line break fewer than the matching literal in row one, which
            // changes only whitespace in the output.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <div class=\"info\">\r\n                                        "));
            global::System.Web.UI.WebControls.Localize __ctrl7;
            __ctrl7 = this.__BuildControllocAutochkout();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl8;
            __ctrl8 = this.__BuildControlspnFreeError9();
            __parser.AddParsedSubObject(__ctrl8);
            // Closes the last cell, the row and the table. If it is dropped or reordered, the view
            // renders unbalanced HTML.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
            return __ctrl;
        }

        /// <summary>
        /// Creates the tooltip user control that sits before the customer alias label.
        /// InitializeAsUserControl(this.Page) attaches it to this page and initializes it as a
        /// declared user control. That call takes the place of the ApplyStyleSheetSkin call that
        /// the other controls here receive.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_tooltip_ascx __BuildControltoolTipCustomers() {
            global::ASP.usercontrol_tooltip_ascx __ctrl;
            __ctrl = new global::ASP.usercontrol_tooltip_ascx();
            this.toolTipCustomers = __ctrl;
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "toolTipCustomers";
            return __ctrl;
        }

        /// <summary>
        /// Creates the label text for the customer alias row of OCPageView1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize32() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize32 = __ctrl;
            __ctrl.ID = "Localize32";
            __ctrl.Text = "Customer Alias";
            return __ctrl;
        }

        /// <summary>
        /// Creates the customer alias text box. MaxLength 100 renders as the input's maxlength
        /// attribute, which the browser applies while the user types.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtClientAlias() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtClientAlias = __ctrl;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtClientAlias";
            __ctrl.MaxLength = 100;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Size", "30");
            return __ctrl;
        }

        /// <summary>
        /// Creates the tooltip user control for the project alias row. It is initialized against
        /// this page in the same way as the customer tooltip and stored in its own field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_tooltip_ascx __BuildControltoolTipProject() {
            global::ASP.usercontrol_tooltip_ascx __ctrl;
            __ctrl = new global::ASP.usercontrol_tooltip_ascx();
            this.toolTipProject = __ctrl;
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "toolTipProject";
            return __ctrl;
        }

        /// <summary>
        /// Creates the label text for the project alias row of OCPageView1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize33() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize33 = __ctrl;
            __ctrl.ID = "Localize33";
            __ctrl.Text = "Project Alias";
            return __ctrl;
        }

        /// <summary>
        /// Creates the project alias text box. It has the same 100-character maxlength and
        /// 30-character width as the customer alias box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtProjectAlias() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtProjectAlias = __ctrl;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtProjectAlias";
            __ctrl.MaxLength = 100;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Size", "30");
            return __ctrl;
        }

        /// <summary>
        /// Creates the tooltip user control for the task alias row. Like the other two tooltips, it
        /// is initialized as a user control of this page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_tooltip_ascx __BuildControltoolTipTask() {
            global::ASP.usercontrol_tooltip_ascx __ctrl;
            __ctrl = new global::ASP.usercontrol_tooltip_ascx();
            this.toolTipTask = __ctrl;
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "toolTipTask";
            return __ctrl;
        }

        /// <summary>
        /// Creates the label text for the task alias row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc9() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc9 = __ctrl;
            __ctrl.ID = "loc9";
            __ctrl.Text = "Task Alias";
            return __ctrl;
        }

        /// <summary>
        /// Creates the task alias text box. It has the same 100-character maxlength and
        /// 30-character width as the other alias boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTaskAlias() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtTaskAlias = __ctrl;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtTaskAlias";
            __ctrl.MaxLength = 100;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Size", "30");
            return __ctrl;
        }

        /// <summary>
        /// Builds the alias settings page view as a three-row table. Each row puts a tooltip and a
        /// label in its first cell and an alias text box in its second cell, for customer, project
        /// and task in that order. The child builders set their page fields, so the alias boxes can
        /// be read only after this method has run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCPageView __BuildControlOCPageView1() {
            global::LorriLia.Component.Web.UI.OCPageView __ctrl;
            __ctrl = new global::LorriLia.Component.Web.UI.OCPageView();
            this.OCPageView1 = __ctrl;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "OCPageView1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Only the customer row's first cell has the nowrap class. The other two label cells
            // are plain td tags.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n                                <td class=\"nowrap\">\r\n                                    "));
            global::ASP.usercontrol_tooltip_ascx __ctrl1;
            __ctrl1 = this.__BuildControltoolTipCustomers();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Localize __ctrl2;
            __ctrl2 = this.__BuildControlLocalize32();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.TextBox __ctrl3;
            __ctrl3 = this.__BuildControltxtClientAlias();
            __parser.AddParsedSubObject(__ctrl3);
            // Closes the customer row, leaving some trailing whitespace in the cell, and opens the
            // project row's first cell.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    \r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            global::ASP.usercontrol_tooltip_ascx __ctrl4;
            __ctrl4 = this.__BuildControltoolTipProject();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Localize __ctrl5;
            __ctrl5 = this.__BuildControlLocalize33();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.TextBox __ctrl6;
            __ctrl6 = this.__BuildControltxtProjectAlias();
            __parser.AddParsedSubObject(__ctrl6);
            // Closes the project row and opens the task row. The cell layout is the same as in the
            // two rows before it.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    \r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            global::ASP.usercontrol_tooltip_ascx __ctrl7;
            __ctrl7 = this.__BuildControltoolTipTask();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Localize __ctrl8;
            __ctrl8 = this.__BuildControlloc9();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.TextBox __ctrl9;
            __ctrl9 = this.__BuildControltxtTaskAlias();
            __parser.AddParsedSubObject(__ctrl9);
            // Closes the task row and the table. Nothing follows the last text box apart from
            // whitespace.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    \r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
            return __ctrl;
        }

        /// <summary>
        /// Creates the label for the timesheet row-count setting and stores it in this.loc5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc5() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc5 = __ctrl;
            __ctrl.ID = "loc5";
            __ctrl.Text = "No. of Rows in Timesheet";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the smallest row-count option. Text and Value are the same, so the number shown
        /// is the number posted back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control37() {
            Telerik.Web.UI.RadComboBoxItem __ctrl;
            __ctrl = new Telerik.Web.UI.RadComboBoxItem();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Text = "5";
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Value = "5";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control38() {
            Telerik.Web.UI.RadComboBoxItem __ctrl;
            __ctrl = new Telerik.Web.UI.RadComboBoxItem();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Text = "10";
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Value = "10";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control39() {
            Telerik.Web.UI.RadComboBoxItem __ctrl;
            __ctrl = new Telerik.Web.UI.RadComboBoxItem();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Text = "15";
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Value = "15";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control40() {
            Telerik.Web.UI.RadComboBoxItem __ctrl;
            __ctrl = new Telerik.Web.UI.RadComboBoxItem();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Text = "20";
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Value = "20";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control41() {
            Telerik.Web.UI.RadComboBoxItem __ctrl;
            __ctrl = new Telerik.Web.UI.RadComboBoxItem();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Text = "25";
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Value = "25";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control42() {
            Telerik.Web.UI.RadComboBoxItem __ctrl;
            __ctrl = new Telerik.Web.UI.RadComboBoxItem();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Text = "30";
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Value = "30";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control43() {
            Telerik.Web.UI.RadComboBoxItem __ctrl;
            __ctrl = new Telerik.Web.UI.RadComboBoxItem();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Text = "35";
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Value = "35";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control44() {
            Telerik.Web.UI.RadComboBoxItem __ctrl;
            __ctrl = new Telerik.Web.UI.RadComboBoxItem();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Text = "40";
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Value = "40";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control45() {
            Telerik.Web.UI.RadComboBoxItem __ctrl;
            __ctrl = new Telerik.Web.UI.RadComboBoxItem();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Text = "45";
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Value = "45";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control46() {
            Telerik.Web.UI.RadComboBoxItem __ctrl;
            __ctrl = new Telerik.Web.UI.RadComboBoxItem();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Text = "50";
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Value = "50";
            return __ctrl;
        }
        
        /// <summary>
        /// The step widens here: options go up by 5 until 50, and from this 60 option they go up by
        /// 10.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control47() {
            Telerik.Web.UI.RadComboBoxItem __ctrl;
            __ctrl = new Telerik.Web.UI.RadComboBoxItem();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Text = "60";
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Value = "60";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control48() {
            Telerik.Web.UI.RadComboBoxItem __ctrl;
            __ctrl = new Telerik.Web.UI.RadComboBoxItem();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Text = "70";
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Value = "70";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control49() {
            Telerik.Web.UI.RadComboBoxItem __ctrl;
            __ctrl = new Telerik.Web.UI.RadComboBoxItem();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Text = "80";
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Value = "80";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control50() {
            Telerik.Web.UI.RadComboBoxItem __ctrl;
            __ctrl = new Telerik.Web.UI.RadComboBoxItem();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Text = "90";
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Value = "90";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the largest row-count option, 100.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control51() {
            Telerik.Web.UI.RadComboBoxItem __ctrl;
            __ctrl = new Telerik.Web.UI.RadComboBoxItem();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Text = "100";
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Value = "100";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds 15 row-count options in ascending order. It adds 5 to 50 in steps of 5, which is
        /// ten items, and then 60 to 100 in steps of 10, which is five items. The list shows
        /// options in Add order, so a new value such as 55 needs its own item builder and an Add
        /// call placed between the 50 and 60 calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control36(Telerik.Web.UI.RadComboBoxItemCollection __ctrl) {
            Telerik.Web.UI.RadComboBoxItem __ctrl1;
            __ctrl1 = this.__BuildControl__control37();
            __ctrl.Add(__ctrl1);
            Telerik.Web.UI.RadComboBoxItem __ctrl2;
            __ctrl2 = this.__BuildControl__control38();
            __ctrl.Add(__ctrl2);
            Telerik.Web.UI.RadComboBoxItem __ctrl3;
            __ctrl3 = this.__BuildControl__control39();
            __ctrl.Add(__ctrl3);
            Telerik.Web.UI.RadComboBoxItem __ctrl4;
            __ctrl4 = this.__BuildControl__control40();
            __ctrl.Add(__ctrl4);
            Telerik.Web.UI.RadComboBoxItem __ctrl5;
            __ctrl5 = this.__BuildControl__control41();
            __ctrl.Add(__ctrl5);
            Telerik.Web.UI.RadComboBoxItem __ctrl6;
            __ctrl6 = this.__BuildControl__control42();
            __ctrl.Add(__ctrl6);
            Telerik.Web.UI.RadComboBoxItem __ctrl7;
            __ctrl7 = this.__BuildControl__control43();
            __ctrl.Add(__ctrl7);
            Telerik.Web.UI.RadComboBoxItem __ctrl8;
            __ctrl8 = this.__BuildControl__control44();
            __ctrl.Add(__ctrl8);
            Telerik.Web.UI.RadComboBoxItem __ctrl9;
            __ctrl9 = this.__BuildControl__control45();
            __ctrl.Add(__ctrl9);
            Telerik.Web.UI.RadComboBoxItem __ctrl10;
            __ctrl10 = this.__BuildControl__control46();
            __ctrl.Add(__ctrl10);
            Telerik.Web.UI.RadComboBoxItem __ctrl11;
            __ctrl11 = this.__BuildControl__control47();
            __ctrl.Add(__ctrl11);
            Telerik.Web.UI.RadComboBoxItem __ctrl12;
            __ctrl12 = this.__BuildControl__control48();
            __ctrl.Add(__ctrl12);
            Telerik.Web.UI.RadComboBoxItem __ctrl13;
            __ctrl13 = this.__BuildControl__control49();
            __ctrl.Add(__ctrl13);
            Telerik.Web.UI.RadComboBoxItem __ctrl14;
            __ctrl14 = this.__BuildControl__control50();
            __ctrl.Add(__ctrl14);
            Telerik.Web.UI.RadComboBoxItem __ctrl15;
            __ctrl15 = this.__BuildControl__control51();
            __ctrl.Add(__ctrl15);
        }

        /// <summary>
        /// Creates the row-count combo box, stores it in this.ddlNumberOfRows and fills it through
        /// __BuildControl__control36. AutoPostBack is not set, so a new choice is sent to the
        /// server with the next form submission.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBox __BuildControlddlNumberOfRows() {
            Telerik.Web.UI.RadComboBox __ctrl;
            __ctrl = new Telerik.Web.UI.RadComboBox();
            this.ddlNumberOfRows = __ctrl;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlNumberOfRows";
            this.__BuildControl__control36(__ctrl.Items);
            return __ctrl;
        }

        /// <summary>
        /// Creates help text describing the number of rows in the timesheet, stored in
        /// this.locShowRowsColsTotal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize __BuildControllocShowRowsColsTotal() {
            global::System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Localize();
            this.locShowRowsColsTotal = __ctrl;
            __ctrl.ID = "locShowRowsColsTotal";
            __ctrl.Text = "\r\n                                                The number of rows showing in the timesheet\r\n                                        ";
            return __ctrl;
        }

        /// <summary>
        /// Creates the label for the row and column totals choice, stored in this.loc33.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc33() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc33 = __ctrl;
            __ctrl.ID = "loc33";
            __ctrl.Text = "Row and Column Totals";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the "Yes" option. Its value is the single letter "Y", so page code comparing
        /// SelectedValue must test for "Y" and not for "Yes". Setting Value before Text makes no
        /// difference to the result.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control53() {
            Telerik.Web.UI.RadComboBoxItem __ctrl;
            __ctrl = new Telerik.Web.UI.RadComboBoxItem();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Value = "Y";
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Text = "Yes";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the "No" option, whose posted value is "N".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control54() {
            Telerik.Web.UI.RadComboBoxItem __ctrl;
            __ctrl = new Telerik.Web.UI.RadComboBoxItem();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Value = "N";
            ((Telerik.Web.UI.RadComboBoxItem)(__ctrl)).Text = "No";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the totals options with "Yes" first and "No" second. That order is the order the
        /// combo box lists them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control52(Telerik.Web.UI.RadComboBoxItemCollection __ctrl) {
            Telerik.Web.UI.RadComboBoxItem __ctrl1;
            __ctrl1 = this.__BuildControl__control53();
            __ctrl.Add(__ctrl1);
            Telerik.Web.UI.RadComboBoxItem __ctrl2;
            __ctrl2 = this.__BuildControl__control54();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Creates the totals combo box and fills it with the Y/N options. AutoPostBack true makes
        /// each change of selection submit the page straight away, unlike the other combo boxes
        /// built here. Whatever server code reacts to the change is attached somewhere other than
        /// this method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadComboBox __BuildControlddlIsTotals() {
            global::Telerik.Web.UI.RadComboBox __ctrl;
            __ctrl = new global::Telerik.Web.UI.RadComboBox();
            this.ddlIsTotals = __ctrl;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlIsTotals";
            __ctrl.AutoPostBack = true;
            this.__BuildControl__control52(__ctrl.Items);
            return __ctrl;
        }

        /// <summary>
        /// Creates the label for the timesheet header text, stored in this.Localize6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize6() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize6 = __ctrl;
            __ctrl.ID = "Localize6";
            __ctrl.Text = "Timesheet Header";
            return __ctrl;
        }

        /// <summary>
        /// Creates the validator that rejects semicolons in the header text. ControlToValidate is
        /// looked up by ID when validation runs, so it must keep matching the text box ID
        /// "tbTSHeaderText". Dynamic display keeps the red message from taking up space until it is
        /// shown. Like other RegularExpressionValidators, it passes an empty box without testing
        /// the pattern.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControltimeHeaderValidate() {
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.timeHeaderValidate = __ctrl;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "timeHeaderValidate";
            __ctrl.ControlToValidate = "tbTSHeaderText";
            __ctrl.ErrorMessage = "SemiColon (;) is not allowed";
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            __ctrl.ForeColor = System.Drawing.Color.Red;
            // The pattern matches only text in which every character is something other than a
            // semicolon, from start to end. For example, "Week summary" passes, while "Hours;
            // notes" fails at the semicolon.
            __ctrl.ValidationExpression = "^[^;]*$";
            return __ctrl;
        }

        /// <summary>
        /// Creates the header-text validator that runs only on the server, because
        /// EnableClientScript is false and no browser check is emitted. Its result comes from the
        /// sLenDescription ServerValidate handler when the page validates. With ControlToValidate
        /// set and ValidateEmptyText left at false, an empty header skips the handler. The
        /// ErrorMessage is rendered as markup, so the br tag puts the explanation on its own line
        /// after the asterisk.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CustomValidator __BuildControlvalHeaderTextCustom() {
            global::System.Web.UI.WebControls.CustomValidator __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            this.valHeaderTextCustom = __ctrl;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "valHeaderTextCustom";
            __ctrl.ErrorMessage = "*<br />(Header text is too long! Maximum allowed is 1000 characters)";
            __ctrl.ControlToValidate = "tbTSHeaderText";
            __ctrl.ForeColor = System.Drawing.Color.Red;
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            __ctrl.EnableClientScript = false;
            // Removing the handler before adding it leaves at most one sLenDescription
            // subscription on this validator. The check therefore runs once per validation and is
            // never doubled.
            __ctrl.ServerValidate-=new System.Web.UI.WebControls.ServerValidateEventHandler(this.sLenDescription);
            __ctrl.ServerValidate+=new System.Web.UI.WebControls.ServerValidateEventHandler(this.sLenDescription);
            return __ctrl;
        }

        /// <summary>
        /// Creates the header text box as a two-row textarea that fills the width of its container.
        /// ToolTip renders as the element's title. "New" is only the starting value: on a postback
        /// the posted text replaces it, and page code may overwrite it before rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbTSHeaderText() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbTSHeaderText = __ctrl;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbTSHeaderText";
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            __ctrl.ToolTip = "Timesheet Header";
            __ctrl.Text = "New";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
            __ctrl.Rows = 2;
            return __ctrl;
        }

        /// <summary>
        /// Creates the label for the timesheet footer text, stored in this.Localize8.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize8() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize8 = __ctrl;
            __ctrl.ID = "Localize8";
            __ctrl.Text = "Timesheet Footer";
            return __ctrl;
        }

        /// <summary>
        /// Creates the footer version of the semicolon check, with the same pattern and display
        /// settings as the header validator. It validates the control whose ID is "tbTSFooterText",
        /// so that ID must stay as it is for the check to find its text box. An empty footer passes
        /// in the same way as an empty header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControltimeFooterValidate() {
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.timeFooterValidate = __ctrl;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "timeFooterValidate";
            __ctrl.ControlToValidate = "tbTSFooterText";
            __ctrl.ErrorMessage = "SemiColon (;) is not allowed";
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            __ctrl.ForeColor = System.Drawing.Color.Red;
            __ctrl.ValidationExpression = "^[^;]*$";
            return __ctrl;
        }
    }
}
