/*
 * Serves NewAccrualPolicy.aspx by building, in code, the full control tree for a form that takes
 * an accrual policy's name, description, period, amount, proration, calculation timing, maximum
 * accrual, carry-over and expiry. The constructor records the page's virtual path and, once per
 * type, a shared list of file dependencies. FrameworkInitialize then calls __BuildControlTree,
 * which descends through the head and body builders; each one creates a control, stores it in an
 * inherited field and adds it to its parent in order. At render time a delegate writes client
 * script that reads the rendered ClientIDs and shows or hides the optional inputs as combobox
 * selections change.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    /// te_timeoff_admin_newaccrualpolicy_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class te_timeoff_admin_newaccrualpolicy_aspx : global::LorriLia.TE.TimeOff.Admin.NewAccrualPolicy, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of this page type. It stays false until the first constructor
        /// run has computed the dependency list, and later constructions then skip that work.
        /// Because it is static, it lives as long as the application domain, not just one request.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency object built from the five virtual paths in the
        /// constructor. FrameworkInitialize passes it to AddWrappedFileDependencies on every
        /// request, so it must be set before any instance builds its tree, and the constructor
        /// ensures that by always running first.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Initializes a new instance of the te_timeoff_admin_newaccrualpolicy_aspx class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public te_timeoff_admin_newaccrualpolicy_aspx() {
            // Sets the app-relative path of this page so that ~-prefixed and relative URLs used by
            // the page and its controls resolve against the /TE/TimeOff/Admin/ folder. Unlike the
            // dependency list below, it is assigned on every instance.
            this.AppRelativeVirtualPath = "~/TE/TimeOff/Admin/NewAccrualPolicy.aspx";
            // Only the first instance of the type enters this block. After it sets __initialized
            // to true, every later instance reuses the same static dependency object, so the paths
            // are converted once rather than on each request.
            if ((global::ASP.te_timeoff_admin_newaccrualpolicy_aspx.@__initialized == false)) {
                string[] dependencies;
                // Five entries: the page itself at index 0, then the menus, button bar, notify and
                // guard-warning user-control files. The array size has to match the assignments
                // below, because writing an index past 4 would throw IndexOutOfRangeException.
                dependencies = new string[5];
                dependencies[0] = "~/TE/TimeOff/Admin/NewAccrualPolicy.aspx";
                dependencies[1] = "~/te/timeoff/Admin/menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                dependencies[4] = "~/UserControl/GuardWarning.ascx";
                // GetWrappedFileDependencies turns the virtual paths into one object that can be
                // stored and handed to AddWrappedFileDependencies later. The flag is set only
                // after this line returns, so if the conversion throws, the next instance attempts
                // it again.
                global::ASP.te_timeoff_admin_newaccrualpolicy_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.te_timeoff_admin_newaccrualpolicy_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Gives typed access to the request's profile. The cast to DefaultProfile throws
        /// InvalidCastException if Context.Profile is of another type, while a null profile simply
        /// passes through as null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false tells the page framework not to bind handlers such as Page_Load by their
        /// method names. Any page event handling in the base class therefore has to be attached
        /// explicitly, for instance by overriding OnLoad or subscribing to the event.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Gives typed access to the current application object as global_asax. The cast throws
        /// InvalidCastException when Context.ApplicationInstance is of a different type.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the empty HtmlTitle that __BuildControlHead1 adds as the head's first child. It
        /// gets no ID or text here, so any page title has to be set at run time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head's code-block control. Instead of holding children, it renders through
        /// the delegate __Render__control3, so the script text is produced during the render phase,
        /// after the whole tree already exists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCCodeBlock __BuildControl__control3() {
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCodeBlock();
            // Registering the render delegate defers all writing until render time. That delay is
            // what lets __Render__control3 read the ClientID of controls that are only built
            // later, inside the body.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__Render__control3));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the inline client script into the head. The fields cmpExpiresInDaysOrMonths,
        /// txtExpiresNum, ddlMaxAccruals and ddlCarryOver must already be set when this runs, which
        /// holds because rendering starts after the body is built. On window load the script hides
        /// txtExpiresNum when the expiry combo's value is empty, and it shows the maximum-accrual
        /// and carry-over divs only for the value '2'. The three change functions apply the same
        /// tests whenever the user picks another item.
        /// </summary>
        private void __Render__control3(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) {
            // Each $find lookup takes the rendered ClientID of the server control, so the client
            // component is still found when a naming container prefixes the control's ID.
            __w.Write("\r\n        <script type=\"text/javascript\" language=\"javascript\">\r\n            window.onload = function ()" +
                    " {\r\n                var cmbExpMorD = $find(\"");
#line 128 "NewAccrualPolicy.aspx"
// Inserts the expiry unit combo's client id inside the quoted $find argument. The neighbouring
// Write calls supply the opening and closing quotes, so each ClientID write must stay between its
// pair of string writes.
__w.Write(cmpExpiresInDaysOrMonths.ClientID);
            __w.Write("\");\r\n                var txtExpiresNum = $find(\"");
#line 129 "NewAccrualPolicy.aspx"
__w.Write(txtExpiresNum.ClientID);
            // Example: when "Never expires" is selected the value is the empty string, the strict
            // comparison succeeds and the number box is hidden; when "days" or "months" is
            // selected the box is shown. The maximum-accrual div is then handled by
            // showHideTextBox with that combo's current value.
            __w.Write("\");\r\n\r\n                var selectedValue = cmbExpMorD.get_selectedItem().get_value(" +
                    ");\r\n                if (selectedValue === \'\') {\r\n                    txtExpiresNu" +
                    "m.set_visible(false);\r\n                } else {\r\n                    txtExpir" +
                    "esNum.set_visible(true);\r\n                }\r\n\r\n                var ddlMaxAccrua" +
                    "ls = $find(\"");
#line 137 "NewAccrualPolicy.aspx"
__w.Write(ddlMaxAccruals.ClientID);
            // spnMaxAccruals and spnCarryOver are fetched with document.getElementById using their
            // literal ids, not ClientID. The divs built by __BuildControlspnMaxAccruals and
            // __BuildControlspnCarryOver must therefore render with exactly those ids for the
            // lookups to find them.
            __w.Write("\");\r\n                var selectedMaxAccrualValue = ddlMaxAccruals.get_selectedItem(" +
                    ").get_value();\r\n                var spnMaxAccruals = document.getElementById(" +
                    "\"spnMaxAccruals\");\r\n                showHideTextBox(spnMaxAccruals, selectedMax" +
                    "AccrualValue);\r\n\r\n                var ddlCarryOver = $find(\"");
#line 141 "NewAccrualPolicy.aspx"
__w.Write(ddlCarryOver.ClientID);
            // changeCarryOver, changeMaxAccruals and changeCarryOverExpires are the names assigned
            // to OnClientSelectedIndexChanged of ddlCarryOver, ddlMaxAccruals and
            // cmpExpiresInDaysOrMonths. Renaming a function here requires changing that property
            // as well. Each handler reads the newly chosen item from eventArgs rather than asking
            // the combobox.
            __w.Write("\");\r\n                var selectedCarryValue = ddlCarryOver.get_selectedItem().get_v" +
                    "alue();\r\n                var spnCarryOver = document.getElementById(\"spnCarryOve" +
                    "r\");\r\n                showHideTextBox(spnCarryOver, selectedCarryValue);\r\n      " +
                    "      }\r\n\r\n            function changeCarryOver(sender, eventArgs) {\r\n           " +
                    "     var item = eventArgs.get_item();\r\n                var selectedValue = item." +
                    "get_value();\r\n                var spnCarryOver = document.getElementById(\"spnCarr" +
                    "yOver\");\r\n                showHideTextBox(spnCarryOver, selectedValue);\r\n        " +
                    "    }\r\n\r\n            function changeMaxAccruals(sender, eventArgs) {\r\n              " +
                    "  var item = eventArgs.get_item();\r\n                var selectedValue = item.get" +
                    "_value();\r\n                var spnMaxAccruals = document.getElementById(\"spnMaxAcc" +
                    "ruals\");\r\n                showHideTextBox(spnMaxAccruals, selectedValue);\r\n     " +
                    "       }\r\n\r\n            function changeCarryOverExpires(sender, eventArgs) {\r\n    " +
                    "            var item = eventArgs.get_item();\r\n                var selectedValue =" +
                    " item.get_value();\r\n                var txtExpiresNum = $find(\"");
#line 160 "NewAccrualPolicy.aspx"
__w.Write(txtExpiresNum.ClientID);
            // showHideTextBox first hides the element and then reveals it only when the value
            // equals '2'. Because == is a loose comparison, a numeric 2 would match too. For
            // example, a value of '1' or '' leaves display at 'none', while '2' clears it so the
            // div's own layout applies again.
            __w.Write("\")\r\n                if (selectedValue === \'\') {\r\n                    txtExpiresNu" +
                    "m.set_visible(false);\r\n                } else {\r\n                    txtExpir" +
                    "esNum.set_visible(true);\r\n                }\r\n            }\r\n\r\n            functi" +
                    "on showHideTextBox(elementById, ddlValue){\r\n                elementById.style.di" +
                    "splay = \'none\';\r\n                if (ddlValue == \'2\') {\r\n                    el" +
                    "ementById.style.display = \'\';\r\n                }\r\n            }\r\n        </sc" +
                    "ript>\r\n    ");
        }
        
        /// <summary>
        /// Builds the head server control and stores it in the inherited Head1 field. It fills the
        /// head in order with the empty title, a style block defining .backList and the script code
        /// block, and this order is the order in which they appear in the rendered head.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControlHead1() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The tag name "head" makes HtmlHead render as a head element. Keeping it a server
            // control, rather than literal text, is what lets the page framework find its header
            // through this control.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            // The field is assigned before the ID and the children are set, so the inherited Head1
            // reference points at this instance while it is still being filled.
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            // AddParsedSubObject is the same entry point the markup parser uses to attach
            // children. Each control added through it joins the head's Controls collection in call
            // order.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            // Inline style rule for the backList class, emitted as fixed literal text inside the
            // head between the title and the script block.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n        .backList {\r\n            padding: 5px;\r\n " +
                        "           vertical-align: sub;\r\n        }\r\n    </style>\r\n    "));
            global::LorriLia.Component.Web.UI.OCCodeBlock __ctrl2;
            __ctrl2 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page's OCScriptManager and stores it in ScriptManager1. __BuildControlForm1
        /// places it as the first child of the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Instantiates the menus user control as menuup. Its own content is prepared from markup,
        /// so only the ID is configured here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.te_timeoff_admin_menus_ascx __BuildControlmenuup() {
            global::ASP.te_timeoff_admin_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.te_timeoff_admin_menus_ascx();
            this.menuup = @__ctrl;
            // InitializeAsUserControl binds the new user control to this page before it gets its
            // ID. The user control can then set up its own content as part of the page.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the guard-warning user control stored in free. It starts hidden, so it renders
        /// nothing unless code elsewhere makes it visible for the current request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_guardwarning_ascx __BuildControlfree() {
            global::ASP.usercontrol_guardwarning_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_guardwarning_ascx();
            this.free = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "free";
            // Visible false also stops the control's children from rendering, but the control
            // stays in the tree and its field remains usable.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the notification user control stored in notifyMsg. It is visible by default and
        /// sits after the guard warning in the first table row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx __BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first row's only cell. The cell spans two columns and holds the guard-warning
        /// and notify controls, separated by whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::ASP.usercontrol_guardwarning_ascx __ctrl1;
            __ctrl1 = this.__BuildControlfree();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::ASP.usercontrol_notify_ascx __ctrl2;
            __ctrl2 = this.__BuildControlnotifyMsg();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single cell from __BuildControl__control7 to the cell collection of the row
        /// built by __BuildControl__control5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control7();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the first row of timeofftable, which holds the warning and notification area.
        /// The row sets no attributes of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control6(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblName, the label appended to the heading text "New Accrual Policy for". It
        /// starts with no text, so its content comes from code outside this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the heading cell with class p-b-24. The cell holds the literal prefix followed by
        /// lblName, so the rendered heading reads the prefix and then whatever text lblName is
        /// given.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            // Setting class through Attributes renders it verbatim on the td element, because
            // HtmlTableCell has no CssClass property.
            @__ctrl.Attributes["class"] = "p-b-24";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("New Accrual Policy for\r\n                    "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblName();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the heading cell to the second row's cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control9(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control10();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the second row of timeofftable, marked with class oc-header, which holds the
        /// page heading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.Attributes["class"] = "oc-header";
            this.__BuildControl__control9(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the required name field. Its text "*Name:" is supplied as a literal child
        /// rather than through the Text property, and the asterisk matches the surrounding span
        /// with class required.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblAccrualName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblAccrualName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAccrualName";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("*Name:"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtAccrualName, the policy name input. ApplyStyleSheetSkin runs before the ID and
        /// Width are assigned, so these later assignments take precedence over any skin values for
        /// the same properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAccrualName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtAccrualName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAccrualName";
            // A 100% width makes the box fill its table cell, and the cell's width follows the
            // 500-pixel form table.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the description field. Unlike the required fields it has no asterisk and is
        /// not wrapped in a span with class required.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDescription() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDescription = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDescription";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Description:"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtdescription as a full-width text box for the optional description.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtdescription() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtdescription = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtdescription";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            // MultiLine mode makes the text box render as a textarea instead of a single-line
            // input, so line breaks in the description are kept.
            @__ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.MultiLine;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the required period selector, with the asterisk carried in its literal text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPeriod() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblPeriod = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblPeriod";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("*Period:"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds ddlAccrualPeriod at full cell width. No items are declared here, so any choices
        /// the user can pick come from code outside this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCCombobox __BuildControlddlAccrualPeriod() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlAccrualPeriod = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlAccrualPeriod";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the required amount field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblAmount() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblAmount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAmount";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("*Amount:"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtAccrualAmount as a plain TextBox. Unlike txtExpiresNum it applies no numeric
        /// format, so it accepts free text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAccrualAmount() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtAccrualAmount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAccrualAmount";
            return @__ctrl;
        }
        
        /// <summary>
        /// Unit label placed after the amount. Its initial text "hr(s)" is supplied as literal
        /// content, and assigning lblPeridStr.Text at run time replaces it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPeridStr() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblPeridStr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblPeridStr";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("hr(s)"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the unit label in a span stored in spnUnits. A leading non-breaking space keeps
        /// the unit from touching the amount box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlspnUnits() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.spnUnits = @__ctrl;
            @__ctrl.ID = "spnUnits";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;\r\n                                   "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblPeridStr();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the proration tooltip. TargetControlID names its trigger by server ID, so it must
        /// stay equal to the ID set in __BuildControlimgDetailsProrate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCToolTip __BuildControlOCToolTipProrate() {
            global::LorriLia.Component.Web.UI.OCToolTip @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCToolTip();
            this.OCToolTipProrate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "OCToolTipProrate";
            // ShowToolTip is the client function called before the tooltip opens. It is referenced
            // only by name here, so a function with that name has to exist on the client.
            @__ctrl.OnClientBeforeShow = "ShowToolTip";
            @__ctrl.TargetControlID = "imgDetailsProrate";
            // OnClick means the tooltip opens when its trigger div is clicked, not on hover, which
            // matches the pointer cursor given to the trigger.
            @__ctrl.ShowEvent = global::Telerik.Web.UI.ToolTipShowEvent.OnClick;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    <div>\r\n                  " +
                        "                      If employee joins in the middle of the period, partia" +
                        "l\r\n                                        credit is given for the remaini" +
                        "ng of that period.\r\n                                    </div>\r\n           " +
                        "                     "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the div that triggers the proration tooltip. Its ID is the target named by
        /// OCToolTipProrate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlimgDetailsProrate() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.imgDetailsProrate = @__ctrl;
            @__ctrl.ID = "imgDetailsProrate";
            // Inline-block with text-top alignment keeps the icon div on the same line as the
            // Prorate caption, and the pointer cursor marks it as clickable.
            @__ctrl.Attributes["style"] = "cursor: pointer; vertical-align: text-top; display: inline-block;";
            @__ctrl.Attributes["class"] = "dimIcon";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds chkProrate without setting Checked. It therefore starts unchecked unless code or
        /// posted form data changes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkProrate() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkProrate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkProrate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the required calculation-timing choice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblCalculated() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblCalculated = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCalculated";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("*Calculated"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tooltip for the calculation-timing question. It is tied to
        /// imgDetailsCalculated by ID and, like the proration tooltip, opens on click and calls
        /// ShowToolTip first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCToolTip __BuildControlOCToolTip1() {
            global::LorriLia.Component.Web.UI.OCToolTip @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCToolTip();
            this.OCToolTip1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "OCToolTip1";
            @__ctrl.OnClientBeforeShow = "ShowToolTip";
            @__ctrl.TargetControlID = "imgDetailsCalculated";
            @__ctrl.ShowEvent = global::Telerik.Web.UI.ToolTipShowEvent.OnClick;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        <div>\r\n                                     " +
                        "       Specifies when the accrual\r\n                                    <br " +
                        "/>\r\n                                            balance is calculated.\r\n     " +
                        "                                   </div>\r\n                                 " +
                        "   "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the trigger div for OCToolTip1. It uses the same inline styling and dimIcon
        /// class as the proration trigger.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlimgDetailsCalculated() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.imgDetailsCalculated = @__ctrl;
            @__ctrl.ID = "imgDetailsCalculated";
            @__ctrl.Attributes["style"] = "cursor: pointer; vertical-align: text-top; display: inline-block;";
            @__ctrl.Attributes["class"] = "dimIcon";
            return @__ctrl;
        }
        
        /// <summary>
        /// Radio button for calculating at the beginning of the period.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlrbBeginingOfPeriod() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.rbBeginingOfPeriod = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbBeginingOfPeriod";
            @__ctrl.Text = "Begining of period";
            // This GroupName has to equal the one on rbEndOfPeriod. The shared name puts both
            // inputs in one group, so the browser lets only one of them be selected.
            @__ctrl.GroupName = "BeginingOrEndOfPeriod";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second option of the BeginingOrEndOfPeriod group. Neither radio button sets Checked
        /// here, so on first load neither is selected unless code elsewhere picks one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlrbEndOfPeriod() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.rbEndOfPeriod = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbEndOfPeriod";
            @__ctrl.Text = "End of period";
            @__ctrl.GroupName = "BeginingOrEndOfPeriod";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the required maximum-accrual choice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMaximumAccrual() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMaximumAccrual = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMaximumAccrual";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("*Maximum accrual:"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds ddlMaxAccruals with no declared items. Picking an item runs the client function
        /// changeMaxAccruals, which shows spnMaxAccruals only when the new value is '2'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCCombobox __BuildControlddlMaxAccruals() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlMaxAccruals = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlMaxAccruals";
            // The fixed 200-pixel width leaves room in the same inline-flex row for the hidden
            // input div that appears beside the combo.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.OnClientSelectedIndexChanged = "changeMaxAccruals";
            // Auto width lets the drop-down list grow wider than the 200-pixel box so that long
            // item texts are not cut off.
            @__ctrl.DropDownAutoWidth = global::Telerik.Web.UI.RadComboBoxDropDownAutoWidth.Enabled;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtMaximumAccrual, the 80-pixel input for the maximum value. It lives inside
        /// spnMaxAccruals, so it is hidden and shown together with that div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtMaximumAccrual() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtMaximumAccrual = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtMaximumAccrual";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(80D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unit label shown after the maximum-accrual input, with the initial literal text "hr(s)".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMaxAccrualStr() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMaxAccrualStr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMaxAccrualStr";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("hr(s)"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the div that holds the maximum-accrual input and its unit label. Its ID is also
        /// the literal id the client script passes to document.getElementById.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlspnMaxAccruals() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.spnMaxAccruals = @__ctrl;
            @__ctrl.ID = "spnMaxAccruals";
            // Hidden from the first paint. The window load script or a combobox change then sets
            // display to an empty string when the value is '2', or leaves it at 'none' otherwise.
            @__ctrl.Attributes["style"] = "display: none";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The inner inline-flex wrapper keeps the text box and the padded unit label on one
            // line.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            <div style=\"display: inline-fl" +
                        "ex\">\r\n                                                "));
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtMaximumAccrual();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                <div class=\"p-t-4\">\r\n" +
                        "                                                    "));
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblMaxAccrualStr();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                </div>\r\n               " +
                        "                             </div>\r\n                                        " +
                        "    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the required carry-over choice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblCarryOver() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblCarryOver = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCarryOver";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("*Maximum carry over:"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds ddlCarryOver. Its client handler changeCarryOver applies the same value-'2' rule
        /// as ddlMaxAccruals, but to spnCarryOver, and no items are declared here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCCombobox __BuildControlddlCarryOver() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlCarryOver = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlCarryOver";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.OnClientSelectedIndexChanged = "changeCarryOver";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtAllowedCarryOver, the 80-pixel carry-over amount input placed inside
        /// spnCarryOver.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAllowedCarryOver() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtAllowedCarryOver = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAllowedCarryOver";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(80D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unit label after the carry-over input, with the initial literal text "hr(s)".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblCarryOverStr() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblCarryOverStr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCarryOverStr";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("hr(s)"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Carry-over counterpart of spnMaxAccruals. Its ID is the literal id used by the script,
        /// and the div is shown only for the value '2'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlspnCarryOver() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.spnCarryOver = @__ctrl;
            @__ctrl.ID = "spnCarryOver";
            // Starts hidden for the same reason as spnMaxAccruals, so that no carry-over input
            // flashes before the load script runs.
            @__ctrl.Attributes["style"] = "display: none";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            <div style=\"display: inline-fl" +
                        "ex\">\r\n                                                "));
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtAllowedCarryOver();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                <div class=\"p-t-4\">\r\n" +
                        "                                                    "));
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblCarryOverStr();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</div>\r\n                                            </div>\r\n        " +
                        "                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Label1, the required label for the expiry row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("*Expires after:"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtExpiresNum, the numeric box for the expiry count. The client script hides it
        /// while the expiry unit combo's value is empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCNumericTextBox __BuildControltxtExpiresNum() {
            global::LorriLia.Component.Web.UI.OCNumericTextBox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCNumericTextBox();
            this.txtExpiresNum = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtExpiresNum";
            // DecimalDigits 0 makes the box format its value as a whole number with no decimal
            // places.
            @__ctrl.NumberFormat.DecimalDigits = ((int)(0));
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// First item of the expiry unit combo, labelled "Never expires".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control15() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Never expires";
            // The empty value is exactly what the client script tests with === to hide
            // txtExpiresNum. Any other value, including whitespace, would show the box instead.
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Days option. Its non-empty value makes the script show the number box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control16() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Days";
            @__ctrl.Value = "days";
            return @__ctrl;
        }
        
        /// <summary>
        /// Months option, which behaves in the script like the days option.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control17() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Months";
            @__ctrl.Value = "months";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three expiry items to the combo's Items in display order: never expires, days,
        /// months.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control14(global::Telerik.Web.UI.RadComboBoxItemCollection __ctrl) {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control15();
            __ctrl.Add(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control16();
            __ctrl.Add(@__ctrl2);
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl3;
            @__ctrl3 = this.__BuildControl__control17();
            __ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Builds cmpExpiresInDaysOrMonths at 145 pixels. The whole expiry choice is made from the
        /// three fixed items added below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCCombobox __BuildControlcmpExpiresInDaysOrMonths() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.cmpExpiresInDaysOrMonths = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cmpExpiresInDaysOrMonths";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(145D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // changeCarryOverExpires is the client function defined in the head script. Renaming
            // either the function or this value without the other would stop the number box from
            // reacting to selections.
            @__ctrl.OnClientSelectedIndexChanged = "changeCarryOverExpires";
            // Items are added after the other properties are set, through the collection exposed
            // by Items.
            this.__BuildControl__control14(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cell that holds the whole input form: a fieldset with a 500-pixel two-column
        /// table in which each row pairs a label with its input. Rows marked oc-subheader divide
        /// the form into general, Accrual Information and Carry Over sections. Controls are
        /// interleaved with literal HTML fragments, so each literal must close the tags the
        /// previous one opened around the control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control13() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <fieldset class=\"inputForm\">\r\n                 " +
                        "       <table class=\"form-top-1col\" style=\"width: 500px\">\r\n                " +
                        "            <tr>\r\n                                <td>\r\n                     " +
                        "               <span class=\"required\">\r\n                                    " +
                        "    "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblAccrualName();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</span>\r\n                                </td>\r\n                               " +
                        " <td>\r\n                                    "));
            global::System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtAccrualName();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n" +
                        "                            <tr>\r\n                                <td>\r\n  " +
                        "                                  "));
            global::System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControllblDescription();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                               " +
                        " <td>\r\n                                    "));
            global::System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.__BuildControltxtdescription();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n" +
                        "                            <tr class=\"oc-subheader f-left\">\r\n                 " +
                        "               <td colspan=\"2\">Accrual Information\r\n                         " +
                        "       </td>\r\n                            </tr>\r\n                            " +
                        "<tr>\r\n                                <td>\r\n                                  " +
                        "  <span class=\"required\">\r\n                                        "));
            global::System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControllblPeriod();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</span>\r\n                                </td>\r\n                               " +
                        " <td>\r\n                                    "));
            global::LorriLia.Component.Web.UI.OCCombobox __ctrl6;
            __ctrl6 = this.__BuildControlddlAccrualPeriod();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n" +
                        "                            <tr>\r\n                                <td>\r\n  " +
                        "                                  <span class=\"required\">\r\n                  " +
                        "                      "));
            global::System.Web.UI.WebControls.Label __ctrl7;
            __ctrl7 = this.__BuildControllblAmount();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</span>\r\n                                </td>\r\n                               " +
                        " <td>\r\n                                    "));
            global::System.Web.UI.WebControls.TextBox __ctrl8;
            __ctrl8 = this.__BuildControltxtAccrualAmount();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl9;
            __ctrl9 = this.__BuildControlspnUnits();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n" +
                        "                            <tr>\r\n                                <td>Prorat" +
                        "e\r\n                                "));
            // The tooltip is added to the tree before the div it targets. The two are linked by
            // ID, not by tree order.
            global::LorriLia.Component.Web.UI.OCToolTip __ctrl10;
            __ctrl10 = this.__BuildControlOCToolTipProrate();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl11;
            __ctrl11 = this.__BuildControlimgDetailsProrate();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    :\r\n                                " +
                        "</td>\r\n                                <td>\r\n                                  " +
                        "  "));
            global::System.Web.UI.WebControls.CheckBox __ctrl12;
            __ctrl12 = this.__BuildControlchkProrate();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>" +
                        "\r\n                            <tr>\r\n                                <td>\r\n " +
                        "                                   <span class=\"required\">\r\n                  " +
                        "                      "));
            global::System.Web.UI.WebControls.Label __ctrl13;
            __ctrl13 = this.__BuildControllblCalculated();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</span>\r\n                                    "));
            global::LorriLia.Component.Web.UI.OCToolTip __ctrl14;
            __ctrl14 = this.__BuildControlOCToolTip1();
            __parser.AddParsedSubObject(__ctrl14);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl15;
            __ctrl15 = this.__BuildControlimgDetailsCalculated();
            __parser.AddParsedSubObject(__ctrl15);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    :\r\n                                " +
                        "</td>\r\n                                <td>\r\n                                 " +
                        "   <div>\r\n                                        "));
            global::System.Web.UI.WebControls.RadioButton __ctrl16;
            __ctrl16 = this.__BuildControlrbBeginingOfPeriod();
            __parser.AddParsedSubObject(__ctrl16);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                            " +
                        "        <div>\r\n                                        "));
            global::System.Web.UI.WebControls.RadioButton __ctrl17;
            __ctrl17 = this.__BuildControlrbEndOfPeriod();
            __parser.AddParsedSubObject(__ctrl17);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                             " +
                        "   </td>\r\n                            </tr>\r\n                            <tr>\r\n" +
                        "                                <td>\r\n                                    <span" +
                        " class=\"required\">\r\n                                        "));
            global::System.Web.UI.WebControls.Label __ctrl18;
            __ctrl18 = this.__BuildControllblMaximumAccrual();
            __parser.AddParsedSubObject(__ctrl18);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</span>\r\n                                </td>\r\n                               " +
                        " <td>\r\n                                    <div style=\"display: inline-fl" +
                        "ex\">\r\n                                        "));
            // The maximum-accrual combo and its hidden input div share one inline-flex wrapper, so
            // the input appears beside the combo when shown.
            global::LorriLia.Component.Web.UI.OCCombobox __ctrl19;
            __ctrl19 = this.__BuildControlddlMaxAccruals();
            __parser.AddParsedSubObject(__ctrl19);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl20;
            __ctrl20 = this.__BuildControlspnMaxAccruals();
            __parser.AddParsedSubObject(__ctrl20);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                      " +
                        "          </td>\r\n                            </tr>\r\n                         " +
                        "   <tr class=\"oc-subheader f-left\">\r\n                                <td " +
                        "colspan=\"2\">Carry Over\r\n                                </td>\r\n               " +
                        "             </tr>\r\n                            <tr>\r\n                    " +
                        "            <td>\r\n                                    <span class=\"required" +
                        "\">\r\n                                        "));
            global::System.Web.UI.WebControls.Label __ctrl21;
            __ctrl21 = this.__BuildControllblCarryOver();
            __parser.AddParsedSubObject(__ctrl21);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</span>\r\n                                </td>\r\n                                <td>\r\n                                    <div style=\"display: inline-flex\">\r\n                                        <div>\r\n                                            "));
            global::LorriLia.Component.Web.UI.OCCombobox __ctrl22;
            __ctrl22 = this.__BuildControlddlCarryOver();
            __parser.AddParsedSubObject(__ctrl22);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </div>\r\n\r\n                                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl23;
            __ctrl23 = this.__BuildControlspnCarryOver();
            __parser.AddParsedSubObject(__ctrl23);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                  " +
                        "              </td>\r\n                            </tr>\r\n                       " +
                        "     <tr>\r\n                                <td>\r\n                            " +
                        "        <span class=\"required\">\r\n                                        "));
            global::System.Web.UI.WebControls.Label __ctrl24;
            __ctrl24 = this.__BuildControlLabel1();
            __parser.AddParsedSubObject(__ctrl24);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</span>\r\n                                </td>\r\n                                <td>\r\n                                    <div style=\"display: inline-flex\">\r\n                                        <div>\r\n                                            "));
            // The expiry number box comes before the unit combo in the same inline-flex div, so
            // the row reads as a count followed by a unit.
            global::LorriLia.Component.Web.UI.OCNumericTextBox __ctrl25;
            __ctrl25 = this.__BuildControltxtExpiresNum();
            __parser.AddParsedSubObject(__ctrl25);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::LorriLia.Component.Web.UI.OCCombobox __ctrl26;
            __ctrl26 = this.__BuildControlcmpExpiresInDaysOrMonths();
            __parser.AddParsedSubObject(__ctrl26);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    " +
                        "                    </div>\r\n                                    </div>\r" +
                        "\n                                </td>\r\n                            </tr>\r\n" +
                        "                        </table>\r\n                    </fieldset>\r\n          " +
                        "      "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the form cell to the third row's cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control12(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control13();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the third row of timeofftable, which holds the input form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control12(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Submit button's content with an icon element and the caption. The button calls
        /// this method when it instantiates its template, not when the button is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control21(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-right-arrow buttonI" +
                        "con\"></i>Submit&nbsp;\r\n                        "));
        }
        
        /// <summary>
        /// Builds btnSubmit as a standard button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnSubmit() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnSubmit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // CompiledTemplateBuilder wraps __BuildControl__control21 so the button can create its
            // inner content on demand.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control21));
            @__ctrl.ID = "btnSubmit";
            // Primary is set only on Submit, the one button here given that flag.
            @__ctrl.Primary = true;
            // With view state off, property changes made at run time are not carried to the next
            // postback by view state, so they have to be reapplied on each request.
            @__ctrl.EnableViewState = false;
            // Written through Attributes, so it renders as a plain alternatetext attribute on the
            // button's markup.
            @__ctrl.Attributes["alternatetext"] = "Submit";
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Delete button's content with an icon element and the caption, in the same way
        /// as the Submit template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control22(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-delete buttonIcon" +
                        "\"></i>Delete&nbsp;\r\n                        "));
        }
        
        /// <summary>
        /// Builds btnDelete, which is hidden by default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnDelete() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnDelete = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control22));
            @__ctrl.ID = "btnDelete";
            // Because view state is disabled on this button, code that makes it visible has to do
            // so again on every request.
            @__ctrl.Visible = false;
            @__ctrl.Attributes["alternatetext"] = "Delete";
            @__ctrl.EnableViewState = false;
            // StandardConfirm is the client function run when the button is clicked, before any
            // postback. It is referenced only by name.
            @__ctrl.OnClientClicking = "StandardConfirm";
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hypCancel, the Cancel link with class cancel-link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypCancel() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypCancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.CssClass = "cancel-link";
            // AutoPostBack, OnClientClicking and Style are written through the Attributes
            // collection, so they render as plain HTML attributes with these exact string values.
            @__ctrl.Attributes["AutoPostBack"] = "false";
            @__ctrl.Attributes["OnClientClicking"] = "transferWindow";
            @__ctrl.Attributes["Style"] = "vertical-align: bottom";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the button cell, which spans two columns with class p-t-24 and holds Submit,
        /// Delete and Cancel in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control20() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            @__ctrl.Attributes["class"] = "p-t-24";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::LorriLia.Component.Web.UI.OcButton __ctrl1;
            __ctrl1 = this.__BuildControlbtnSubmit();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::LorriLia.Component.Web.UI.OcButton __ctrl2;
            __ctrl2 = this.__BuildControlbtnDelete();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.HyperLink __ctrl3;
            __ctrl3 = this.__BuildControlhypCancel();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the button cell to the fourth row's cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control19(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control20();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the fourth and last row of timeofftable, which holds the action buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control18() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control19(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four rows to timeofftable in display order: warnings, heading, form, buttons.
        /// Each row builder returns a new HtmlTableRow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(global::System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControl__control5();
            __ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.__BuildControl__control8();
            __ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = this.__BuildControl__control11();
            __ctrl.Add(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            @__ctrl4 = this.__BuildControl__control18();
            __ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Builds timeofftable, the layout table with class topgap and no border. Its rows are
        /// added after these properties are set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltimeofftable() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.timeofftable = @__ctrl;
            @__ctrl.Attributes["class"] = "topgap";
            @__ctrl.Border = 0;
            @__ctrl.ID = "timeofftable";
            // Visible true is the default, so the table renders unless code elsewhere hides it for
            // a request.
            @__ctrl.Visible = true;
            this.__BuildControl__control4(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server form Form1, which holds the script manager, the menus control and the
        /// main table. The ASP.NET AJAX script manager has to sit inside a server form, and here it
        /// is the form's first child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlForm1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.Form1 = @__ctrl;
            @__ctrl.ID = "Form1";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCScriptManager __ctrl1;
            __ctrl1 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::ASP.te_timeoff_admin_menus_ascx __ctrl2;
            __ctrl2 = this.__BuildControlmenuup();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl3;
            __ctrl3 = this.__BuildControltimeofftable();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the body element as a server control stored in Body. Its only server child is the
        /// form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            __ctrl1 = this.__BuildControlForm1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page's full control tree under the page itself: the doctype and opening html
        /// literal, then the head, the body and the closing html literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.te_timeoff_admin_newaccrualpolicy_aspx @__ctrl) {
            // InitializeCulture is called before any child control is created, so a culture it
            // sets is already in effect while the tree is built.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The doctype and opening html tag are plain literal text, so they render exactly as
            // written before the head control.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.__BuildControlHead1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControlBody();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Called by the page framework on each instance before the page lifecycle runs. It builds
        /// the control tree and then registers the shared dependency list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The page passes itself as the root, so every top-level literal, the head and the
            // body become direct children of the page.
            this.__BuildControlTree(this);
            // Reads the static dependency object set by the first constructor, so every instance
            // passes the same object.
            this.AddWrappedFileDependencies(global::ASP.te_timeoff_admin_newaccrualpolicy_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed constant, so every instance of this type reports the same value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1150045506;
        }
        
        /// <summary>
        /// Entry point through IHttpHandler. It forwards the context unchanged to the base page's
        /// ProcessRequest, which runs the page lifecycle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
