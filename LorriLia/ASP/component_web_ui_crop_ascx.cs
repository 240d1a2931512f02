/*
 * Builds the control tree of a crop dialog in code: a borderless HTML table whose rows hold a
 * hidden aspect-ratio picker, width and height boxes with proportion and swap buttons, X and Y
 * position boxes, and Crop and Cancel buttons. Control starts in FrameworkInitialize, which sets
 * the string resource pointer and then calls __BuildControlTree. From there it runs down through
 * nested builder methods: table, row collection, rows, cell collections, cells, and finally the
 * leaf controls. Each leaf builder stores its control in the matching protected field, so those
 * fields are only set after FrameworkInitialize has run. None of the interactive controls post
 * back on their own, and the two resize buttons start disabled.
 */
using System.Web.Routing;
using Telerik.Web.UI;
using Telerik.Web.UI.Calendar;
using static Telerik.Web.UI.Calendar.ControlObjectsVisualization;
using Telerik.Web.UI.Editor;
using Telerik.Web.UI.Editor.Commands;
using Telerik.Web.UI.Editor.DialogControls;
using Telerik.Web.UI.Editor.DocumentManager;
using Telerik.Web.UI.Editor.ExportToDocument;
using Telerik.Web.UI.Editor.Import;
using Telerik.Web.UI.Editor.DialogControls.FileFilters;
using Telerik.Web.UI.TextEditor;
using Telerik.Web.UI.Upload;
using Telerik.Web.UI.Widgets;
using Telerik.Web.UI.ImageEditor;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web;
using System.Web.Security;
using System.Web.Profile;
using System.Runtime.CompilerServices;
using global_asax = ASP.global_asax;
namespace ASP {
    /// <summary>
    /// User control for the crop dialog. Its protected fields are the named child controls, and
    /// each is filled by the builder method of the same name while the tree is built.
    /// </summary>
    public class component_web_ui_crop_ascx : System.Web.UI.UserControl {
        
        /// <summary>
        /// Raw label element holding the "Aspect Ratio:" caption; it sits in the table row that is
        /// hidden with display:none.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlGenericControl lblAspectRatio;
        
        /// <summary>
        /// Drop-down of preset sizes; each item's Value is a comma-separated width and height pair
        /// such as "800,600".
        /// </summary>
        protected Telerik.Web.UI.RadComboBox rieAspectRatio;
        
        protected System.Web.UI.WebControls.Label lblWidth;
        
        protected System.Web.UI.WebControls.TextBox txtWidth;
        
        protected System.Web.UI.WebControls.Literal Literal1;
        
        /// <summary>
        /// Proportion toggle; it is built checked but disabled and carries two toggle states.
        /// </summary>
        protected Telerik.Web.UI.RadButton btnConstraint;
        
        protected Telerik.Web.UI.RadButton btnSwap;
        
        protected System.Web.UI.WebControls.Label lblHeight;
        
        protected System.Web.UI.WebControls.TextBox txtHeight;
        
        protected System.Web.UI.WebControls.Literal Literal4;
        
        /// <summary>
        /// Caption of the position row. It is a Literal, so unlike the Label captions it renders
        /// only text and is not linked to an input.
        /// </summary>
        protected System.Web.UI.WebControls.Literal lPosition;
        
        protected System.Web.UI.WebControls.Label lblX;
        
        protected System.Web.UI.WebControls.TextBox txtX;
        
        protected System.Web.UI.WebControls.Literal Literal2;
        
        protected System.Web.UI.WebControls.Label lblY;
        
        protected System.Web.UI.WebControls.TextBox txtY;
        
        protected System.Web.UI.WebControls.Literal Literal3;
        
        protected Telerik.Web.UI.RadButton btnApply;
        
        protected Telerik.Web.UI.RadButton btnCancel;
        
        /// <summary>
        /// Outer table; it is the first child added to this control, so every other child control
        /// renders inside it.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlTable Table;
        
        /// <summary>
        /// Static, so one value is shared by every instance in the application domain; the first
        /// constructor call sets it.
        /// </summary>
        private static bool __initialized;
        /// <summary>
        /// Handed to SetStringResourcePointer in FrameworkInitialize; the literal appended after
        /// the table reads its text from the resource set there.
        /// </summary>
        private static object __stringResource;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public component_web_ui_crop_ascx() {
            // Records the app-relative path of the markup this control stands for, so relative
            // URLs the control resolves are based on that folder.
            this.AppRelativeVirtualPath = "~/Component/Web/UI/Crop.ascx";
            // The body only sets the flag to true, so running it again for later instances has no
            // further effect.
            if ((global::ASP.component_web_ui_crop_ascx.__initialized == false)) {
                global::ASP.component_web_ui_crop_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile; a profile of any other type makes this
        /// cast throw InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic binding of handlers named like Page_Load, so any
        /// lifecycle handler on this control must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Same pattern for the request's HttpApplication, typed as global_asax; an application
        /// object of another type makes the cast throw.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControllblAspectRatio() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.lblAspectRatio = @__ctrl;
            @__ctrl.ID = "lblAspectRatio";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\tAspect Ratio:"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "rieRightAligned");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1 = this.__BuildControllblAspectRatio();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control8() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            // Text and Value are set after ApplyStyleSheetSkin, so these explicit values take
            // precedence over any stylesheet-theme skin.
            @__ctrl.Text = "1024x768px";
            @__ctrl.Value = "1024,768";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control9() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "800x600px";
            @__ctrl.Value = "800,600";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control10() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "1440x900px";
            @__ctrl.Value = "1440,900";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control11() {
            Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBoxItem();
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "1280x1024px";
            @__ctrl.Value = "1280,1024";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(Telerik.Web.UI.RadComboBoxItemCollection @__ctrl) {
            Telerik.Web.UI.RadComboBoxItem __ctrl1 = this.__BuildControl__control8();
            @__ctrl.Add(__ctrl1);
            Telerik.Web.UI.RadComboBoxItem __ctrl2 = this.__BuildControl__control9();
            @__ctrl.Add(__ctrl2);
            Telerik.Web.UI.RadComboBoxItem __ctrl3 = this.__BuildControl__control10();
            @__ctrl.Add(__ctrl3);
            Telerik.Web.UI.RadComboBoxItem __ctrl4 = this.__BuildControl__control11();
            @__ctrl.Add(__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBox __BuildControlrieAspectRatio() {
            Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBox();
            this.rieAspectRatio = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "rieAspectRatio";
            // With AutoPostBack false, picking a preset does not submit the form. With view state
            // off, the control does not store its state in view state across postbacks.
            @__ctrl.AutoPostBack = false;
            ((System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            ((Telerik.Web.UI.ControlItemContainer)(@__ctrl)).CausesValidation = false;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(140D, System.Web.UI.WebControls.UnitType.Pixel);
            // Items go into the combo box's own collection, which is passed to the filler method
            // rather than replaced.
            this.__BuildControl__control7(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
            Telerik.Web.UI.RadComboBox __ctrl1 = this.__BuildControlrieAspectRatio();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control5();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control6();
            @__ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display: none");
            this.__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblWidth() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblWidth = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblWidth";
            @__ctrl.Text = "Width:";
            // This must match txtWidth's ID in the same naming container; if the Label cannot find
            // that control at render time it throws an HttpException.
            @__ctrl.AssociatedControlID = "txtWidth";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "rieRightAligned");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllblWidth();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtWidth() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtWidth = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtWidth";
            @__ctrl.ToolTip = "Width";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(45D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral1() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal1 = @__ctrl;
            @__ctrl.ID = "Literal1";
            @__ctrl.Text = " px";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "rieInputDimension");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtWidth();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
            System.Web.UI.WebControls.Literal __ctrl2 = this.__BuildControlLiteral1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadButtonToggleState __BuildControl__control18() {
            Telerik.Web.UI.RadButtonToggleState @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadButtonToggleState();
            @__ctrl.PrimaryIconCssClass = "rieConstrainBtn";
            @__ctrl.PrimaryIconTop = new System.Web.UI.WebControls.Unit(3D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadButtonToggleState __BuildControl__control19() {
            Telerik.Web.UI.RadButtonToggleState @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadButtonToggleState();
            @__ctrl.PrimaryIconCssClass = "rieRemoveConstrainBtn";
            @__ctrl.PrimaryIconTop = new System.Web.UI.WebControls.Unit(4D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control17(Telerik.Web.UI.RadButtonToggleStateCollection @__ctrl) {
            Telerik.Web.UI.RadButtonToggleState __ctrl1 = this.__BuildControl__control18();
            ((Telerik.Web.StronglyTypedStateManagedCollection<Telerik.Web.UI.RadButtonToggleState>)(@__ctrl)).Add(__ctrl1);
            Telerik.Web.UI.RadButtonToggleState __ctrl2 = this.__BuildControl__control19();
            ((Telerik.Web.StronglyTypedStateManagedCollection<Telerik.Web.UI.RadButtonToggleState>)(@__ctrl)).Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadButton __BuildControlbtnConstraint() {
            Telerik.Web.UI.RadButton @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadButton();
            this.btnConstraint = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "btnConstraint";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ToolTip = "Constrain Proportions";
            // RadioButton toggle type together with Checked true puts the button in its checked
            // state from the start. Enabled is set false further down, so the user cannot change
            // it.
            @__ctrl.ToggleType = Telerik.Web.UI.ButtonToggleType.RadioButton;
            @__ctrl.Checked = true;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            @__ctrl.AutoPostBack = false;
            @__ctrl.CausesValidation = false;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Enabled = false;
            // Toggle states are added last, after every other property of the button has been set.
            this.__BuildControl__control17(@__ctrl.ToggleStates);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control20(global::Telerik.Web.UI.RadButtonIcon @__ctrl) {
            @__ctrl.PrimaryIconCssClass = "rieSwapValues";
            @__ctrl.PrimaryIconTop = new System.Web.UI.WebControls.Unit(4D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.PrimaryIconLeft = new System.Web.UI.WebControls.Unit(4D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadButton __BuildControlbtnSwap() {
            Telerik.Web.UI.RadButton @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadButton();
            this.btnSwap = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "btnSwap";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ToolTip = "Swap Values";
            @__ctrl.AutoPostBack = false;
            @__ctrl.CausesValidation = false;
            ((System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Enabled = false;
            // The icon is configured through the button's existing Icon object, which is passed in
            // and modified rather than replaced.
            this.__BuildControl__control20(@__ctrl.Icon);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control16() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.RowSpan = 2;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The div with class rieResizeButtons is written as literal markup around the two
            // buttons, and the HTML comment inside it is sent to the browser as it stands.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t<!--We disable the buttons - Enabled=\"false\"-->\r\n\t\t\t<div class=\"rieResizeButtons\">\r\n\t\t\t\t"));
            Telerik.Web.UI.RadButton __ctrl1 = this.__BuildControlbtnConstraint();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t"));
            Telerik.Web.UI.RadButton __ctrl2 = this.__BuildControlbtnSwap();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t</div>\r\n\t\t"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control14();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control15();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control16();
            @__ctrl.Add(__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control13(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblHeight() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHeight = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHeight";
            @__ctrl.Text = "Height:";
            // As with the width label, this ID must resolve to a control in the same naming
            // container or rendering throws.
            @__ctrl.AssociatedControlID = "txtHeight";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control23() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "rieRightAligned");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllblHeight();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtHeight() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtHeight = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtHeight";
            @__ctrl.ToolTip = "Height";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(45D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral4() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal4 = @__ctrl;
            @__ctrl.ID = "Literal4";
            @__ctrl.Text = " px";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "rieInputDimension");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtHeight();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
            System.Web.UI.WebControls.Literal __ctrl2 = this.__BuildControlLiteral4();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control22(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control23();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control24();
            @__ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control21() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control22(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControllPosition() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.lPosition = @__ctrl;
            @__ctrl.ID = "lPosition";
            @__ctrl.Text = "Position:";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control27() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "rieRightAligned");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
            System.Web.UI.WebControls.Literal __ctrl1 = this.__BuildControllPosition();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblX() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblX = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblX";
            @__ctrl.Text = "X ";
            @__ctrl.AssociatedControlID = "txtX";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtX() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtX = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtX";
            @__ctrl.ToolTip = "Left";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(35D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral2() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal2 = @__ctrl;
            @__ctrl.ID = "Literal2";
            @__ctrl.Text = " px";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblY() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblY = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblY";
            @__ctrl.Text = "Y ";
            @__ctrl.AssociatedControlID = "txtY";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtY() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtY = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtY";
            @__ctrl.ToolTip = "Left";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(35D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral3() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal3 = @__ctrl;
            @__ctrl.ID = "Literal3";
            @__ctrl.Text = " px";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control28() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllblX();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
            System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControltxtX();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
            System.Web.UI.WebControls.Literal __ctrl3 = this.__BuildControlLiteral2();
            @__parser.AddParsedSubObject(__ctrl3);
            // The three non-breaking spaces keep the X and Y groups visually apart on the same
            // line.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t&nbsp;&nbsp;&nbsp;\r\n\t\t\t"));
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControllblY();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
            System.Web.UI.WebControls.TextBox __ctrl5 = this.__BuildControltxtY();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
            System.Web.UI.WebControls.Literal __ctrl6 = this.__BuildControlLiteral3();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control26(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control27();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control28();
            @__ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control25() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control26(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadButton __BuildControlbtnApply() {
            Telerik.Web.UI.RadButton @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadButton();
            this.btnApply = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "btnApply";
            @__ctrl.Text = "Crop";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ToolTip = "Crop";
            @__ctrl.AutoPostBack = false;
            @__ctrl.CausesValidation = false;
            ((System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            @__ctrl.CommandName = "Crop";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadButton __BuildControlbtnCancel() {
            Telerik.Web.UI.RadButton @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadButton();
            this.btnCancel = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "btnCancel";
            @__ctrl.Text = "Cancel";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ToolTip = "Cancel";
            @__ctrl.AutoPostBack = false;
            @__ctrl.CausesValidation = false;
            ((System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            @__ctrl.CommandName = "Cancel";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control31() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "rieRightAligned");
            @__ctrl.ColSpan = 3;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
            Telerik.Web.UI.RadButton __ctrl1 = this.__BuildControlbtnApply();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
            Telerik.Web.UI.RadButton __ctrl2 = this.__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control30(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control31();
            @__ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control29() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control30(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1 = this.__BuildControl__control3();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2 = this.__BuildControl__control12();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3 = this.__BuildControl__control21();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl4 = this.__BuildControl__control25();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl5 = this.__BuildControl__control29();
            @__ctrl.Add(__ctrl5);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControlTable() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.Table = @__ctrl;
            @__ctrl.ID = "Table";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "rieDialogsTable");
            @__ctrl.Border = 0;
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            // Rows are built only after the table's own attributes are set.
            this.__BuildControl__control2(@__ctrl.Rows);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.component_web_ui_crop_ascx @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTable __ctrl1 = this.__BuildControlTable();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            // The literal's text is read from the string resource set in FrameworkInitialize,
            // starting at offset 0 with a size of 15231; changing either number changes the text
            // that is emitted.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 15231, true));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(global::ASP.component_web_ui_crop_ascx.__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
