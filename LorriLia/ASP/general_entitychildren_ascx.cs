/*
 * Builds the server-side control tree for an entity-selection user control and hands the created
 * controls to the inherited code-behind. FrameworkInitialize calls the base first and then
 * __BuildControlTree, which descends through nested builder methods that each create one control,
 * add its children and return it to the caller that adds it to its parent. The outer table tblTop
 * gets four rows in order: a warning and notify area, an instruction list, a picker area, and a
 * button row with Save, a hidden Save & Next and a Cancel link. Each named builder stores its
 * control in an inherited field, so those fields are set only once the tree is built.
 */
namespace ASP {
    
    
    /// <summary>
    /// Concrete control class: it adds the markup tree and path information to the entityChildren
    /// base class it derives from.
    /// </summary>
    public class general_entitychildren_ascx : LorriLia.General.entityChildren {

        /// <summary>
        /// Static flag that the first constructed instance sets to true; later constructors find it
        /// already set and leave it unchanged.
        /// </summary>
        private static bool @__initialized;

        [System.Diagnostics.DebuggerNonUserCode()]
        public general_entitychildren_ascx() {
            // The app-relative path lets relative URLs inside the control resolve against the
            // folder of entityChildren.ascx rather than against the hosting page.
            this.AppRelativeVirtualPath = "~/General/entityChildren.ascx";
            if ((general_entitychildren_ascx.@__initialized == false)) {
                general_entitychildren_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// Casts the request's profile to DefaultProfile; if the configured profile object is
        /// another type, the cast throws InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false switches off automatic wiring of convention-named handlers such as
        /// Page_Load, so any lifecycle handlers must be hooked up explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Casts the running HttpApplication to global_asax; an application object of another type
        /// makes this throw InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the guard-warning user control and stores it in the inherited field free before
        /// initializing it, so the field is set even if initialization fails part-way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_guardwarning_ascx __BuildControlfree() {
            usercontrol_guardwarning_ascx @__ctrl;
            @__ctrl = new usercontrol_guardwarning_ascx();
            this.free = @__ctrl;
            // A user control created with new does not build its own child tree by itself;
            // InitializeAsUserControl ties it to the page and runs that setup now.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "free";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as the warning builder: construct, publish to the notifyMsg field,
        /// initialize against the page, then assign the ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_notify_ascx __BuildControlnotifyMsg() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// First-row cell; children are appended in call order, so the output is a div holding the
        /// warning control followed by a div holding the notify control, with literal markup around
        /// each.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div>\r\n                "));
            usercontrol_guardwarning_ascx @__ctrl_free;
            @__ctrl_free = this.__BuildControlfree();
            @__parser.AddParsedSubObject(@__ctrl_free);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n            <div>\r\n                "));
            usercontrol_notify_ascx @__ctrl_notifyMsg;
            @__ctrl_notifyMsg = this.__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl_notifyMsg);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Receives the row's Cells collection rather than the row itself and adds the one cell to
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;
            @__ctrl5 = this.__BuildControl__control5();
            __ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// The row is created empty and then filled through its Cells collection; it has no ID, so
        /// the code-behind cannot reach it by field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second-row cell holding fixed instruction text for the multi-select picker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "p-b-8 screen-description");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The whole instruction list is one static literal; changing the wording means
            // changing this string, since no field refers to it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <ul>\r\n                <li>Select the entities to display on the detail screen</li>\r\n                <li>To select multiple entities, press the Ctrl key and click on the entities</li>\r\n                <li>Starred items cannot be removed from the list</li>\r\n            </ul>\r\n            \r\n        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl9;
            @__ctrl9 = this.__BuildControl__control8();
            __ctrl.Add(@__ctrl9);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control7(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the error label with no Text, so it renders empty until code sets Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblErrorMessage() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrorMessage = @__ctrl;
            // The stylesheet skin is applied before ID and other explicit values are set, so any
            // property assigned afterwards overrides what the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrorMessage";
            return @__ctrl;
        }
        
        /// <summary>
        /// Only cell of the hidden no-roles row: it spans two columns and has a width style written
        /// as a raw attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control14() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ColumnSpan = 2;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 100%");
            System.Web.UI.WebControls.Label @__ctrl_lblErrorMessage;
            @__ctrl_lblErrorMessage = this.__BuildControllblErrorMessage();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl_lblErrorMessage);
            // This literal holds an HTML comment, so the browser receives it as markup and the
            // bracketed expression inside it is never evaluated on the server.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <!-- =ocr[\"No roles defined\"] -->\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(System.Web.UI.WebControls.TableCellCollection __ctrl) {
            System.Web.UI.WebControls.TableCell @__ctrl15;
            @__ctrl15 = this.__BuildControl__control14();
            __ctrl.Add(@__ctrl15);
        }
        
        /// <summary>
        /// Builds the no-roles row and stores it in trNoRoles; its cell contains lblErrorMessage.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControltrNoRoles() {
            System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableRow();
            this.trNoRoles = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "trNoRoles";
            // Hidden by default, and an invisible row renders nothing, label included, so code
            // must set trNoRoles.Visible to true for the error message to appear.
            @__ctrl.Visible = false;
            this.__BuildControl__control13(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Table1 gets exactly one row, the no-roles row, added here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control12(System.Web.UI.WebControls.TableRowCollection __ctrl) {
            System.Web.UI.WebControls.TableRow @__ctrl16;
            @__ctrl16 = this.__BuildControltrNoRoles();
            __ctrl.Add(@__ctrl16);
        }
        
        /// <summary>
        /// Server-side table wrapping the no-roles row; skin first, then ID, then rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Table __BuildControlTable1() {
            System.Web.UI.WebControls.Table @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Table();
            this.Table1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Table1";
            this.__BuildControl__control12(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the list2list picker user control and publishes it through the list2list field,
        /// following the same initialize-then-ID order as the other user controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_list2list_ascx __BuildControllist2list() {
            usercontrol_list2list_ascx @__ctrl;
            @__ctrl = new usercontrol_list2list_ascx();
            this.list2list = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "list2list";
            // Visible is set to true explicitly, which matches the default, so the picker shows
            // unless code hides it.
            @__ctrl.Visible = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Third-row cell: Table1 with the error row comes first, then a borderless fieldset whose
        /// inner table cell holds the list2list picker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Table @__ctrl_Table1;
            @__ctrl_Table1 = this.__BuildControlTable1();
            @__parser.AddParsedSubObject(@__ctrl_Table1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <fieldset style=\"border: 0\">\r\n                <table>\r\n                    <tr>\r\n                        <td>\r\n                            "));
            usercontrol_list2list_ascx @__ctrl_list2list;
            @__ctrl_list2list = this.__BuildControllist2list();
            @__parser.AddParsedSubObject(@__ctrl_list2list);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </fieldset>\r\n        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the picker cell as the only cell of the third row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl17;
            @__ctrl17 = this.__BuildControl__control11();
            __ctrl.Add(@__ctrl17);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control10(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the Save button: each time the button instantiates its
        /// ContentTemplate, this adds an icon element and the word Save to the container passed in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control18(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                "));
        }
        
        /// <summary>
        /// Builds the Save button and stores it in btnFinished; it is the only button here marked
        /// Primary and given a CommandName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnFinished() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnFinished = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The template is a delegate to the builder above, so its content is created when the
            // button instantiates the template, not here.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control18));
            @__ctrl.ID = "btnFinished";
            // The Finished command name travels with the button's command event so handlers can
            // tell this button apart; btnSubmit gets no command name here.
            @__ctrl.CommandName = "Finished";
            // With view state off, changes made at runtime to this button's properties are not
            // kept across postbacks and must be reapplied on each request.
            @__ctrl.EnableViewState = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Save changes and go to the list screen");
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            @__ctrl.Primary = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the Save &amp; Next button: adds its icon and label text to the
        /// container each time the template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control19(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <i class=\"icon-oc-saveandnext buttonIcon\"></i>Save & Next&nbsp;\r\n                "));
        }
        
        /// <summary>
        /// Builds the Save &amp; Next button into btnSubmit with the same skin, template and
        /// view-state settings as btnFinished.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnSubmit() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnSubmit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control19));
            @__ctrl.ID = "btnSubmit";
            // Hidden by default, so code must set btnSubmit.Visible for the Save & Next choice to
            // appear.
            @__ctrl.Visible = false;
            @__ctrl.EnableViewState = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Save changes and go to the next screen");
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel link with fixed text and CSS class; no NavigateUrl is set here, so the anchor has
        /// no target until code assigns one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypCancel() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Button-row cell; the call order puts Save first, then Save &amp; Next, then Cancel,
        /// separated by newline literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            LorriLia.Component.Web.UI.OcButton @__ctrl_btnFinished;
            @__ctrl_btnFinished = this.__BuildControlbtnFinished();
            @__parser.AddParsedSubObject(@__ctrl_btnFinished);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            LorriLia.Component.Web.UI.OcButton @__ctrl_btnSubmit;
            @__ctrl_btnSubmit = this.__BuildControlbtnSubmit();
            @__parser.AddParsedSubObject(@__ctrl_btnSubmit);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.HyperLink @__ctrl_hypCancel;
            @__ctrl_hypCancel = this.__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl_hypCancel);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control16(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl18;
            @__ctrl18 = this.__BuildControl__control17();
            __ctrl.Add(@__ctrl18);
        }
        
        /// <summary>
        /// Fourth row, built through its Cells collection like the other rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control16(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four rows to tblTop in render order: notify area, instructions, picker,
        /// buttons; reordering these calls reorders the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = this.__BuildControl__control3();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl6;
            @__ctrl6 = this.__BuildControl__control6();
            __ctrl.Add(@__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl9;
            @__ctrl9 = this.__BuildControl__control9();
            __ctrl.Add(@__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl15;
            @__ctrl15 = this.__BuildControl__control15();
            __ctrl.Add(@__ctrl15);
        }
        
        /// <summary>
        /// Outer HtmlTable stored in tblTop; unlike the web controls above it gets no skin call
        /// before its ID and rows are set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblTop() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblTop = @__ctrl;
            @__ctrl.ID = "tblTop";
            this.__BuildControl__control2(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Root builder: builds the whole tblTop subtree first, then appends it and a trailing
        /// newline literal to this control's own children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(general_entitychildren_ascx __ctrl) {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl_tblTop;
            @__ctrl_tblTop = this.__BuildControltblTop();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl_tblTop);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs the base initialization and then builds the tree, so every control field stays null
        /// until this method has run, for example inside the constructor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    
    
    /// <summary>
    /// Holds one private static method that constructs the control with new; the private
    /// constructor prevents instances of the factory itself.
    /// </summary>
    internal class FastObjectFactory_app_web_entitychildren_ascx_2ec53b15 {
        
        private FastObjectFactory_app_web_entitychildren_ascx_2ec53b15() {
        }
        
        /// <summary>
        /// Returns a fresh control instance on each call, running the constructor above with its
        /// path assignment and flag check.
        /// </summary>
        private static object Create_ASP_general_entitychildren_ascx() {
            return new ASP.general_entitychildren_ascx();
        }
    }
}
