/*
 * Builds the complete child control tree of the call log status configuration user control when
 * the framework initializes it. FrameworkInitialize calls __BuildControlTree, which calls one
 * builder per child in document order and appends each result through
 * IParserAccessor.AddParsedSubObject, so the rendered order is the order of those calls. Each
 * builder that creates a named control stores it in the same-named field of the base class before
 * setting its properties, so the base class can use it. The grid builder wires the base class's
 * grid event handlers, and the Ajax settings tie grid and combo postbacks to partial refreshes.
 */
namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Drawing;
    using Telerik.Web.UI;
    
    
    /// <summary>
    /// Concrete type for the .ascx location set in the constructor; it inherits
    /// CallLogStatusConfigure, whose fields the builders fill and whose handlers they attach.
    /// </summary>
    public class desktop_call_admin_calllogstatusconfigure_ascx : LorriLia.Desktop.Call.Admin.CallLogStatusConfigure {
        
        /// <summary>
        /// Type-wide flag shared by every instance; the constructor moves it from false to true on
        /// the first construction and never resets it.
        /// </summary>
        private static bool @__initialized;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public desktop_call_admin_calllogstatusconfigure_ascx() {
            // Records the control's app-relative location, which ASP.NET uses as the base when
            // resolving relative URLs inside this control.
            this.AppRelativeVirtualPath = "~/Desktop/Call/Admin/CallLogStatusConfigure.ascx";
            if ((global::ASP.desktop_call_admin_calllogstatusconfigure_ascx.@__initialized == false)) {
                global::ASP.desktop_call_admin_calllogstatusconfigure_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the current request's profile; the direct cast throws InvalidCastException
        /// if Context.Profile is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of conventionally named handlers such as
        /// Page_Load, so events reach this control only where they are wired explicitly, as the
        /// grid builder does.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed view of the running application object; the direct cast throws
        /// InvalidCastException if the instance is not global_asax.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControl__control2() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            // The page's stylesheet-theme skin is applied before the explicit assignments so the
            // values set afterwards take precedence; moving this call below them would let skin
            // values overwrite them. The other builders follow the same order.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.AjaxUpdatedControl @__BuildControl__control6() {
            global::Telerik.Web.UI.AjaxUpdatedControl @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.AjaxUpdatedControl();
            // These ControlID strings must match the ID of the target control exactly; the Ajax
            // manager finds the control by this ID when a partial update is rendered.
            @__ctrl.ControlID = "RadGrid1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.AjaxUpdatedControl @__BuildControl__control7() {
            global::Telerik.Web.UI.AjaxUpdatedControl @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.AjaxUpdatedControl();
            @__ctrl.ControlID = "ddlListOrder";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {
            global::Telerik.Web.UI.AjaxUpdatedControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            global::Telerik.Web.UI.AjaxUpdatedControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.AjaxSetting @__BuildControl__control4() {
            global::Telerik.Web.UI.AjaxSetting @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.AjaxSetting();
            @__ctrl.AjaxControlID = "RadGrid1";
            this.@__BuildControl__control5(@__ctrl.UpdatedControls);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.AjaxUpdatedControl @__BuildControl__control10() {
            global::Telerik.Web.UI.AjaxUpdatedControl @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.AjaxUpdatedControl();
            @__ctrl.ControlID = "RadGrid1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(global::Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {
            global::Telerik.Web.UI.AjaxUpdatedControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.AjaxSetting @__BuildControl__control8() {
            global::Telerik.Web.UI.AjaxSetting @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.AjaxSetting();
            @__ctrl.AjaxControlID = "ddlListOrder";
            this.@__BuildControl__control9(@__ctrl.UpdatedControls);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.AjaxUpdatedControl @__BuildControl__control13() {
            global::Telerik.Web.UI.AjaxUpdatedControl @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.AjaxUpdatedControl();
            @__ctrl.ControlID = "notifyMsg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(global::Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {
            global::Telerik.Web.UI.AjaxUpdatedControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.AjaxSetting @__BuildControl__control11() {
            global::Telerik.Web.UI.AjaxSetting @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.AjaxSetting();
            @__ctrl.AjaxControlID = "RadGrid1";
            this.@__BuildControl__control12(@__ctrl.UpdatedControls);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::Telerik.Web.UI.AjaxSettingsCollection @__ctrl) {
            global::Telerik.Web.UI.AjaxSetting @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            global::Telerik.Web.UI.AjaxSetting @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
            global::Telerik.Web.UI.AjaxSetting @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadAjaxManager @__BuildControlRadAjaxManager1() {
            global::Telerik.Web.UI.RadAjaxManager @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadAjaxManager();
            this.RadAjaxManager1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadAjaxManager1";
            // Refers by ID to the loading panel that __BuildControlTree adds right after this
            // manager; renaming that panel's ID requires changing this string too.
            @__ctrl.DefaultLoadingPanelID = "RadAjaxLoadingPanel1";
            // Rules are attached before the manager is returned and added to the tree, so they
            // already exist when the manager processes any Ajax request.
            this.@__BuildControl__control3(@__ctrl.AjaxSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadAjaxLoadingPanel @__BuildControlRadAjaxLoadingPanel1() {
            global::Telerik.Web.UI.RadAjaxLoadingPanel @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadAjaxLoadingPanel();
            this.RadAjaxLoadingPanel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadAjaxLoadingPanel1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            // A user control created in code must be tied to the page this way so its own markup
            // and children are set up like those of a control declared in markup.
            @__ctrl.InitializeAsUserControl(this.Page);
            // This ID is the one named in __BuildControl__control13; the two must stay equal.
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc5() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc5 = @__ctrl;
            @__ctrl.ID = "loc5";
            @__ctrl.Text = "Add Items";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc6() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc6 = @__ctrl;
            @__ctrl.ID = "loc6";
            @__ctrl.Text = "Item Name:";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtAdd() {
            // Builds the text box where a new status name is typed.
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtAdd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtAdd";
            // Renders a 30-character maxlength limit in the browser; this builder adds no
            // server-side length check.
            @__ctrl.MaxLength = 30;
            @__ctrl.CssClass = "rfdTextInput";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblAddErrorMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblAddErrorMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAddErrorMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        <i class=\"icon-oc-add buttonIcon" +
                        "\"></i>Add&nbsp;\r\n                                                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnAdd() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnAdd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control14));
            @__ctrl.ID = "btnAdd";
            @__ctrl.CssClass = "m-t-4";
            @__ctrl.Primary = true;
            @__ctrl.SetAttribute("alternatetext", "Add this value");
            @__ctrl.CommandName = "Add";
            // With view state off, the button's properties are rebuilt from this builder on every
            // request instead of being restored from the posted state.
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc7() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc7 = @__ctrl;
            @__ctrl.ID = "loc7";
            @__ctrl.Text = "Default Value:";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlDefault() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlDefault = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlDefault";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllclListOrder() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.lclListOrder = @__ctrl;
            @__ctrl.ID = "lclListOrder";
            @__ctrl.Text = "List Order:";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlListOrder() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlListOrder = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlListOrder";
            @__ctrl.AutoPostBack = true;
            // Lets the drop-down widen to fit its longest item instead of staying as wide as the
            // input box.
            @__ctrl.DropDownAutoWidth = Telerik.Web.UI.RadComboBoxDropDownAutoWidth.Enabled;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlConfig() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlConfig = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlConfig";
            // Enter pressed inside this panel triggers the control with ID btnAdd; the ID must
            // keep matching the button built by __BuildControlbtnAdd.
            @__ctrl.DefaultButton = "btnAdd";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <fieldset class=\"inputForm\">\r\n                        <t" +
                        "able>\r\n                            <tr>\r\n                                <td" +
                        ">\r\n                                    "));
            // Children go in as label, literal, control, literal in markup order; changing this
            // order changes where each control lands in the table.
            global::System.Web.UI.WebControls.Localize @__ctrl1;
            @__ctrl1 = this.@__BuildControlloc6();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td style=\"pa" +
                        "dding: 0 !important\">\r\n                                    <table>\r\n                " +
                        "                        <tr>\r\n                                            <" +
                        "td>\r\n                                                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtAdd();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllblAddErrorMsg();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                      " +
                        "      <td class=\"nowrap\">\r\n                                                "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlbtnAdd();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </" +
                        "tr>\r\n                                    </table>\r\n                               " +
                        " </td>\r\n                            </tr>\r\n                            <tr>\r\n" +
                        "                                <td>\r\n                                    "));
            global::System.Web.UI.WebControls.Localize @__ctrl5;
            @__ctrl5 = this.@__BuildControlloc7();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n        " +
                        "                            "));
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl6;
            @__ctrl6 = this.@__BuildControlddlDefault();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n   " +
                        "                         <tr>\r\n                                <td>\r\n        " +
                        "                            "));
            global::System.Web.UI.WebControls.Localize @__ctrl7;
            @__ctrl7 = this.@__BuildControllclListOrder();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n    " +
                        "                                "));
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl8;
            @__ctrl8 = this.@__BuildControlddlListOrder();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n   " +
                        "                     </table>\r\n                    </fieldset>\r\n                " +
                        ""));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(global::Telerik.Web.UI.GridCommandItemSettings @__ctrl) {
            @__ctrl.ShowAddNewRecordButton = false;
            @__ctrl.ShowRefreshButton = false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridDragDropColumn @__BuildControl__control18() {
            global::Telerik.Web.UI.GridDragDropColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridDragDropColumn();
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Parse("40px", global::System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.DragImageUrl = "dragdrop.svg";
            @__ctrl.DragImageToolTip = "Drag this row to another row";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridBoundColumn @__BuildControl__control19() {
            global::Telerik.Web.UI.GridBoundColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridBoundColumn();
            @__ctrl.DataField = "Name";
            @__ctrl.HeaderText = "Name";
            @__ctrl.UniqueName = "Name";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridEditCommandColumn @__BuildControl__control20() {
            global::Telerik.Web.UI.GridEditCommandColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridEditCommandColumn();
            @__ctrl.ItemStyle.CssClass = "itemPadding";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridButtonColumn @__BuildControl__control21() {
            global::Telerik.Web.UI.GridButtonColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridButtonColumn();
            @__ctrl.ItemStyle.CssClass = "itemPadding";
            @__ctrl.ConfirmText = "All call log items with this status will be converted to empty status. Delete this I" +
                "tem?";
            @__ctrl.ConfirmDialogType = Telerik.Web.UI.GridConfirmDialogType.RadWindow;
            @__ctrl.ConfirmTitle = "Delete";
            @__ctrl.ButtonType = Telerik.Web.UI.GridButtonColumnType.FontIconButton;
            @__ctrl.CommandName = "Delete";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(global::Telerik.Web.UI.GridColumnCollection @__ctrl) {
            global::Telerik.Web.UI.GridDragDropColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl1);
            global::Telerik.Web.UI.GridBoundColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl2);
            global::Telerik.Web.UI.GridEditCommandColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl3);
            global::Telerik.Web.UI.GridButtonColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(global::Telerik.Web.UI.GridTableView @__ctrl) {
            // Declaring Id as the data key lets handlers read a row's Id from the table view's
            // DataKeyValues for update, delete and drop.
            @__ctrl.DataKeyNames = new string[] {
                    "Id"};
            // The command row is placed at the top but is hidden by the hidden buttons and the
            // .rgCommandCell rule.
            @__ctrl.CommandItemDisplay = Telerik.Web.UI.GridCommandItemDisplay.Top;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("100%", global::System.Globalization.CultureInfo.InvariantCulture);
            // Fixed layout keeps column widths as declared instead of sizing them to cell content.
            @__ctrl.TableLayout = Telerik.Web.UI.GridTableLayout.Fixed;
            // Paging is off, so there is a single page and a new item always shows on it.
            @__ctrl.InsertItemPageIndexAction = Telerik.Web.UI.GridInsertItemPageIndexAction.ShowItemOnLastPage;
            this.@__BuildControl__control16(@__ctrl.CommandItemSettings);
            this.@__BuildControl__control17(@__ctrl.Columns);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(global::Telerik.Web.UI.GridSelecting @__ctrl) {
            @__ctrl.AllowRowSelect = true;
            @__ctrl.EnableDragToSelectRows = false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(global::Telerik.Web.UI.GridScrolling @__ctrl) {
            @__ctrl.AllowScroll = true;
            @__ctrl.UseStaticHeaders = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(global::Telerik.Web.UI.GridClientSettings @__ctrl) {
            @__ctrl.AllowRowsDragDrop = true;
            @__ctrl.AllowColumnsReorder = true;
            @__ctrl.ReorderColumnsOnClient = true;
            this.@__BuildControl__control23(@__ctrl.Selecting);
            this.@__BuildControl__control24(@__ctrl.Scrolling);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadGrid @__BuildControlRadGrid1() {
            global::Telerik.Web.UI.RadGrid @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadGrid();
            this.RadGrid1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadGrid1";
            @__ctrl.CssClass = "ocGrid";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.AllowPaging = false;
            @__ctrl.RenderMode = Telerik.Web.UI.RenderMode.Lightweight;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("420px", global::System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("220px", global::System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.AllowMultiRowSelection = true;
            this.@__BuildControl__control15(@__ctrl.MasterTableView);
            this.@__BuildControl__control22(@__ctrl.ClientSettings);
            // Each handler is removed before it is added; removing a delegate that is not attached
            // does nothing, so this pair leaves exactly one subscription even if the builder runs
            // again on the same grid.
            @__ctrl.RowDrop -= new Telerik.Web.UI.GridDragDropEventHandler(this.RadGrid1_RowDrop);
            @__ctrl.RowDrop += new Telerik.Web.UI.GridDragDropEventHandler(this.RadGrid1_RowDrop);
            // NeedDataSource fires whenever the grid needs data, such as on first load and after
            // commands, so RadGrid1_NeedDataSource supplies the rows.
            @__ctrl.NeedDataSource -= new Telerik.Web.UI.GridNeedDataSourceEventHandler(this.RadGrid1_NeedDataSource);
            @__ctrl.NeedDataSource += new Telerik.Web.UI.GridNeedDataSourceEventHandler(this.RadGrid1_NeedDataSource);
            @__ctrl.UpdateCommand -= new Telerik.Web.UI.GridCommandEventHandler(this.RadGrid1_UpdateCommand);
            @__ctrl.UpdateCommand += new Telerik.Web.UI.GridCommandEventHandler(this.RadGrid1_UpdateCommand);
            @__ctrl.DeleteCommand -= new Telerik.Web.UI.GridCommandEventHandler(this.RadGrid1_DeleteCommand);
            @__ctrl.DeleteCommand += new Telerik.Web.UI.GridCommandEventHandler(this.RadGrid1_DeleteCommand);
            // The handler named RadGrid1_ItemCreated is attached to ItemDataBound, so it runs
            // after each item has received its data, not when the item is created.
            @__ctrl.ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.RadGrid1_ItemCreated);
            @__ctrl.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.RadGrid1_ItemCreated);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n " +
                        "                   "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnSave() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control25));
            @__ctrl.ID = "btnSave";
            @__ctrl.Primary = true;
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypClose() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypClose = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypClose";
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.desktop_call_admin_calllogstatusconfigure_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Style rules hide the grid command cell, give the edit and delete columns a 100px
            // left padding, offset the drag images and lay out the edit form inline.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<style>\r\n    .rgCommandCell {\r\n        display: none\r\n    }\r\n\r\n    .itemWidth {\r\n" +
                        "        width: 90px;\r\n        white-space: nowrap\r\n    }\r\n\r\n    .itemPadding {\r\n        " +
                        "padding-left: 100px;\r\n        width: 50px;\r\n    }\r\n\r\n    .rgDragCol img {\r\n  " +
                        "      margin: 5px 0 0 5px;\r\n    }\r\n\r\n    div.rgEditForm {\r\n        margin: 10px;\r\n  " +
                        "      display: inline-flex;\r\n    }\r\n</style>\r\n"));
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Adds a script that registers pageLoaded for the end of every partial postback, so
            // the window scrolls back to the top after each Ajax update, for example after a row
            // is saved or deleted.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<script type=\"text/javascript\">\r\n    Sys.WebForms.PageRequestManager.getInstanc" +
                        "e().add_endRequest(pageLoaded);\r\n\r\n    function pageLoaded(sender, args) {\r\n        wi" +
                        "ndow.scrollTo(0, 0);\r\n    }\r\n</script>\r\n"));
            global::Telerik.Web.UI.RadAjaxManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlRadAjaxManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The manager must be in the tree before the controls its rules name, so that it
            // exists when they raise Ajax postbacks.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::Telerik.Web.UI.RadAjaxLoadingPanel @__ctrl3;
            @__ctrl3 = this.@__BuildControlRadAjaxLoadingPanel1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div>\r\n    "));
            global::ASP.usercontrol_notify_ascx @__ctrl4;
            @__ctrl4 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td class=\"nowrap oc-header\">\r\n         " +
                        "       "));
            global::System.Web.UI.WebControls.Localize @__ctrl5;
            @__ctrl5 = this.@__BuildControlloc5();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"nowrap\"" +
                        ">\r\n                "));
            global::System.Web.UI.WebControls.Panel @__ctrl6;
            @__ctrl6 = this.@__BuildControlpnlConfig();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            global::Telerik.Web.UI.RadGrid @__ctrl7;
            // The grid is built after pnlConfig, so it renders below the add form.
            @__ctrl7 = this.@__BuildControlRadGrid1();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table class=\"p-t-16\">\r\n        <tr>\r\n            <td colspan=\"2\">\r\n  " +
                        "              "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl8;
            @__ctrl8 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \r\n                "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl9;
            @__ctrl9 = this.@__BuildControlhypClose();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n</div>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first; building the tree after it puts the child
            // controls into a control that is already initialized.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
