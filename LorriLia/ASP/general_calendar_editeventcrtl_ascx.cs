/*
 * Builds and renders the event editing form as a user control on top of EditEventCrtl.
 * FrameworkInitialize calls __BuildControlTree, which creates eight top-level children through one
 * builder method per control; each builder stores its new control in a field and sets that
 * control's properties. Two render delegates, __Render__control1 for the control and
 * __RenderfieldSet for the main fieldset, write static layout and an inline script between
 * children they fetch from Controls by position. The order in which builders add children is
 * therefore fixed by those render methods. The script reads the pickers' client IDs to open
 * popups, copy attendee data back into the form, toggle the options table and derive end values
 * from start values.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// general_calendar_editeventcrtl_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class general_calendar_editeventcrtl_ascx : global::LorriLia.General.Calendar.EditEventCrtl {
        
        /// <summary>
        /// Gets the Profile property.
        /// </summary>
        protected new global::System.Web.Profile.DefaultProfile Profile {get {
            // Casts the request's profile object to DefaultProfile. Because the member is declared
            // new, code that works with this type gets the typed profile without writing its own
            // cast, while the inherited Profile member is hidden rather than overridden.
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }}
        
        /// <summary>
        /// Gets the SupportAutoEvents property.
        /// </summary>
        protected override bool SupportAutoEvents {get {
            // Returning false turns off automatic binding of methods named like Page_Load to
            // lifecycle events. Every handler this control needs must be attached explicitly, in
            // the same way the description validator's ServerValidate handler is attached in its
            // builder.
            return false;
        }}
        
        /// <summary>
        /// Gets the ApplicationInstance property.
        /// </summary>
        protected new global::global_asax ApplicationInstance {get {
            // Gives typed access to the running application object by casting
            // Context.ApplicationInstance to global_asax. The cast throws InvalidCastException if
            // the application object is of any other type.
            return ((global::global_asax)(this.Context.ApplicationInstance));
        }}
        
        /// <summary>
        /// Static, so one value is shared by every instance of this control in the app domain. The
        /// constructor sets it on the first construction, and it stays true for the life of the
        /// domain.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// The constructor records the control's app-relative virtual path and flips the shared
        /// initialization flag. It does no other work; all child controls are created later, when
        /// FrameworkInitialize runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_calendar_editeventcrtl_ascx() {
            // Sets the path the control reports as its own. App-relative URLs used by this control
            // and its children, the ones starting with a tilde, are resolved against this
            // location.
            this.AppRelativeVirtualPath = "~/general/calendar/editEventCrtl.ascx";
            if ((@__initialized == false)) {
                @__initialized = true;
            }
        }
        
        /// <summary>
        /// Creates ZenreNoResource1 and stores it in its field, so code working with this control
        /// can reach it. It sets IsBasicFunctions to true. __BuildControlTree adds it as child 0,
        /// and __Render__control1 writes it before the script block.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            // Applies the page theme's stylesheet skin before any property is assigned here, so
            // the values set in the following lines override skin values for the same properties.
            // The same order is kept in each builder below that calls ApplyStyleSheetSkin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for btnBack. It adds one literal holding the back-arrow icon to whatever
        /// container the button passes in when it instantiates its ContentTemplate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <i class=\"icon-oc-arrow-back\"></i>\r\n                "));
        }
        
        /// <summary>
        /// Creates the back button at the left of the title bar. Its content comes from a compiled
        /// template that wraps __BuildControl__control2, so the icon literal is built inside the
        /// button's own template container each time the template is instantiated, not once here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnBack() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "btnBack";
            // A StandardButton with the ocTransparentButton class and a Back to List tooltip. This
            // builder sets no CommandName and no ValidationGroup, unlike the three action buttons
            // built next to it.
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            @__ctrl.ToolTip = "Back to List";
            @__ctrl.CssClass = "ocTransparentButton";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the heading label in the title bar. No Text is assigned in this builder, so it
        /// renders empty unless its Text is set before rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblHeading() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblHeading = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHeading";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for btnTopAdd: a save icon followed by the word Save and a non-breaking
        /// space, added as a single literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                "));
        }
        
        /// <summary>
        /// Creates the title bar's Add button. CommandName Add is carried by the button's Command
        /// event. ValidationGroup Save makes a click run only validators in the Save group, which
        /// in this control is valEventDescCustom.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnTopAdd() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnTopAdd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ID = "btnTopAdd";
            // alternatetext is not a typed property here. It is passed through IAttributeAccessor
            // and stored as a plain attribute on the control.
            string @__tmp_AddAttribute = "Save New Event";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", @__tmp_AddAttribute);
            @__ctrl.CommandName = "Add";
            @__ctrl.ValidationGroup = "Save";
            // With view state off, changes made to this button at run time, such as hiding it, are
            // not carried across postbacks. They have to be applied again on each request.
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.SkinnedButton;
            // Primary is set on this button, btnTopUpdate, btnAdd and btnUpdate, but not on either
            // Delete button.
            @__ctrl.Primary = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <i class=\"icon-oc-save buttonIcon\"></i>Update&nbsp;\r\n                "));
        }
        
        /// <summary>
        /// Creates the title bar's Update button. It matches btnTopAdd except for its template,
        /// alternate text and CommandName Update. Because it also validates the Save group, an
        /// update is checked by valEventDescCustom in the same way a save is.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnTopUpdate() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnTopUpdate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            @__ctrl.ID = "btnTopUpdate";
            @__ctrl.Primary = true;
            string @__tmp_AddAttribute = "Update Event";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", @__tmp_AddAttribute);
            @__ctrl.CommandName = "Update";
            @__ctrl.EnableViewState = false;
            @__ctrl.ValidationGroup = "Save";
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <i class=\"icon-oc-delete buttonIcon\"></i>Delete&nbsp;\r\n                "));
        }
        
        /// <summary>
        /// Creates the title bar's Delete button with CommandName Delete and no ValidationGroup.
        /// valEventDescCustom belongs to the Save group, so a delete click does not run it, and an
        /// over-long description does not block a delete.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnTopDelete() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnTopDelete = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.ID = "btnTopDelete";
            string @__tmp_AddAttribute = "Delete Event";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", @__tmp_AddAttribute);
            @__ctrl.CommandName = "Delete";
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the nested activity stream user control that sits at the right of the title bar,
        /// inside the same block as the action buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_activitiesstream_ascx @__BuildControlactivityStream() {
            global::ASP.general_activitiesstream_ascx @__ctrl;
            @__ctrl = new global::ASP.general_activitiesstream_ascx();
            this.activityStream = @__ctrl;
            // Binds the nested user control to this page and runs its framework initialization, so
            // its own child tree exists before it is added as a child. A user control created in
            // code needs this call.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "activityStream";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the sticky title bar as a server-side fieldset. It holds the back button,
        /// heading, the three top action buttons and the activity stream, with literal controls
        /// carrying the layout between them. Unlike fieldSet, it gets no render delegate, so its
        /// children are written in the order they are added here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlfieldTitle() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("fieldset");
            this.fieldTitle = @__ctrl;
            @__ctrl.ID = "fieldTitle";
            string @__tmp_AddAttribute = "stickyBar";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", @__tmp_AddAttribute);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Each literal opens or closes the layout around the next child. Moving a child call
            // without its neighbouring literals would break the nesting of the rendered blocks.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <div>\r\n        <div class=\"d-inline-block\">\r\n            "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlbtnBack();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <div class=\"oc-header d-inline-block p-t-2\">\r\n                "));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblHeading();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</div>\r\n        </div>\r\n        <div class=\"d-inline-block f-right\">\r\n            "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlbtnTopAdd();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlbtnTopUpdate();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl5;
            @__ctrl5 = this.@__BuildControlbtnTopDelete();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <div class=\"d-inline-block f-right\">\r\n                "));
            global::ASP.general_activitiesstream_ascx @__ctrl6;
            @__ctrl6 = this.@__BuildControlactivityStream();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </div>\r\n        </div>\r\n    </div>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the notify user control and gives it a generic error message. The Text is
        /// assigned through its Notify base type, and the control is initialized against this page
        /// like the other nested user controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            global::LorriLia.UserControl.Notify @__ctrl1;
            @__ctrl1 = @__ctrl;
            @__ctrl.ID = "notifyMsg";
            @__ctrl1.Text = "*** There is an error, please look below for description";
            return @__ctrl;
        }
        
        /// <summary>
        /// Localize holds the static Event Type caption. Its Text keeps the surrounding line breaks
        /// and indentation, which the browser collapses into single spaces when it renders the
        /// caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "\r\n                            Event Type\r\n                        ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the event type combobox, 389 pixels wide, with AutoPostBack off. A selection
        /// change posts nothing back; it calls the client function manageTypePanel2 instead, so the
        /// server sees the new value only when the form is next submitted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlEventType() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlEventType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlEventType";
            @__ctrl.AutoPostBack = false;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(389, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.OnClientSelectedIndexChanged = "manageTypePanel2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Red error label placed after the event type combobox. Its Text starts with a line break
        /// so the message drops below the combobox. No Visible value is set here, so it renders by
        /// default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTypeError() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTypeError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTypeError";
            @__ctrl.Text = "<br/>(Event Type not selected)";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// The only cell of Tablerow1. It spans three columns and holds the event type combobox, a
        /// non-breaking space and lblTypeError, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControlTablecell3() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            this.Tablecell3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            global::System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = @__ctrl;
            @__ctrl.ID = "Tablecell3";
            @__ctrl1.ColumnSpan = 3;
            string @__tmp_AddAttribute = "padding: 0; text-align: left";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl1)).SetAttribute("Style", @__tmp_AddAttribute);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl2;
            @__ctrl2 = this.@__BuildControlddlEventType();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                &nbsp;\r\n                                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllblTypeError();
            @__parser.AddParsedSubObject(@__ctrl3);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Cells collection passed in by Tablerow1 with Tablecell3, so the cell becomes
        /// part of the row's cell list rather than a loose child control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControlTablecell3();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates Tablerow1 and fills its cells through __BuildControl__control7. Both the row and
        /// its cell are kept in fields, so code can reach them directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow @__BuildControlTablerow1() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            this.Tablerow1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Tablerow1";
            this.@__BuildControl__control7(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds Tablerow1 to the Rows collection passed in by Table1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::System.Web.UI.WebControls.TableRowCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControlTablerow1();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds Table1, then Tablerow1, then Tablecell3, through __BuildControl__control6 and
        /// __BuildControl__control7. It becomes child 1 of fieldSet and is written in the value
        /// cell of the event type row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Table @__BuildControlTable1() {
            global::System.Web.UI.WebControls.Table @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Table();
            this.Table1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Table1";
            this.@__BuildControl__control6(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox asking whether to notify the group. Its caption comes from Text, so the box and
        /// its caption render as one clickable control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkNotifyGroup() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkNotifyGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkNotifyGroup";
            @__ctrl.Text = "Send notification to the group?";
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox for requesting RSVPs. The apostrophe in the caption is escaped only for the C#
        /// string literal; the browser receives a plain apostrophe.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkAskRSVP() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkAskRSVP = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAskRSVP";
            @__ctrl.Text = "Ask for RSVP\'s";
            return @__ctrl;
        }
        
        /// <summary>
        /// Unnamed, left-aligned cell holding both checkboxes separated by a line break. It gets no
        /// ID and no field, so code reaches these checkboxes only through chkNotifyGroup and
        /// chkAskRSVP.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControl__control11() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "t-left";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControlchkNotifyGroup();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                                    "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlchkAskRSVP();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(global::System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Unnamed row for Table3. It has no ID or field, unlike Tablerow1 and Tablerow2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow @__BuildControl__control9() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            this.@__BuildControl__control10(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(global::System.Web.UI.WebControls.TableRowCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds Table3 from the unnamed row and cell above. It is the only child of
        /// pnlGroupEventType apart from whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Table @__BuildControlTable3() {
            global::System.Web.UI.WebControls.Table @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Table();
            this.Table3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Table3";
            this.@__BuildControl__control8(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel wrapping Table3. As child 2 of fieldSet it renders right after Table1 in the event
        /// type cell, so hiding the panel hides both checkboxes together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlGroupEventType() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlGroupEventType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlGroupEventType";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Table @__ctrl1;
            @__ctrl1 = this.@__BuildControlTable3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Red error label for the attendee list, hidden from the start. Visible is set through the
        /// Control-typed variable. An invisible control writes nothing at all until Visible is set
        /// to true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrorMeetingAttendees() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblErrorMeetingAttendees = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            global::System.Web.UI.Control @__ctrl1;
            @__ctrl1 = @__ctrl;
            @__ctrl.ID = "lblErrorMeetingAttendees";
            global::System.Drawing.Color @__ctrl2;
            @__ctrl2 = global::System.Drawing.Color.Red;
            @__ctrl1.Visible = false;
            @__ctrl.ForeColor = @__ctrl2;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the invite box user control that shows the guest list. It is placed next to its
        /// error label in tc4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_calendar_invitebox_ascx @__BuildControlinviteList() {
            global::ASP.general_calendar_invitebox_ascx @__ctrl;
            @__ctrl = new global::ASP.general_calendar_invitebox_ascx();
            this.inviteList = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "inviteList";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding lblErrorMeetingAttendees and inviteList with no space between them. Its
        /// style removes padding and left-aligns the content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControltc4() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            this.tc4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tc4";
            string @__tmp_AddAttribute = "padding: 0; text-align: left";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", @__tmp_AddAttribute);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblErrorMeetingAttendees();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.general_calendar_invitebox_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlinviteList();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the Add Guests button: an add icon, the caption and a non-breaking
        /// space.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            <i class=\"icon-oc-add buttonIcon\"></i>Add Guests&nbsp;\r\n                                        "));
        }
        
        /// <summary>
        /// Creates the Add Guests button. AutoPostBack is off and OnClientClicking names the client
        /// function transferWindow, so the click is handled in the browser and does not post back
        /// by itself. View state is disabled, as on the action buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlhypInviteAttendees() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.hypInviteAttendees = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control14));
            @__ctrl.ID = "hypInviteAttendees";
            @__ctrl.EnableViewState = false;
            @__ctrl.ToolTip = "Click to add guests...";
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding only the Add Guests button, with its top padding removed so the button
        /// lines up with the invite list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell @__BuildControlTablecell5() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableCell();
            this.Tablecell5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            global::System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = @__ctrl;
            @__ctrl.ID = "Tablecell5";
            string @__tmp_AddAttribute = "padding-top: 0";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl1)).SetAttribute("Style", @__tmp_AddAttribute);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlhypInviteAttendees();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds tc4 and then Tablecell5 to Tablerow2, so the attendee error and invite list sit to
        /// the left of the Add Guests button in the same row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(global::System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControltc4();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControlTablecell5();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow @__BuildControlTablerow2() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TableRow();
            this.Tablerow2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Tablerow2";
            this.@__BuildControl__control13(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(global::System.Web.UI.WebControls.TableRowCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControlTablerow2();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds Table2 from Tablerow2. The 16 pixel top margin separates the attendee block from
        /// the event type row above it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Table @__BuildControlTable2() {
            global::System.Web.UI.WebControls.Table @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Table();
            this.Table2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            global::System.Web.UI.WebControls.Table @__ctrl1;
            @__ctrl1 = @__ctrl;
            @__ctrl.ID = "Table2";
            string @__tmp_AddAttribute = "margin-top: 16px";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl1)).SetAttribute("Style", @__tmp_AddAttribute);
            this.@__BuildControl__control12(@__ctrl1.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel wrapping Table2. It is child 3 of fieldSet and renders directly under
        /// pnlGroupEventType in the event type cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlMeetingType() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlMeetingType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlMeetingType";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Table @__ctrl1;
            @__ctrl1 = this.@__BuildControlTable2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "Event Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Event name box. MaxLength 255 makes the browser stop input at 255 characters; that limit
        /// applies only to typing in the browser and is not enforced when the value is posted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtEventName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtEventName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = @__ctrl;
            @__ctrl.ID = "txtEventName";
            global::System.Web.UI.WebControls.Unit @__ctrl2;
            @__ctrl2 = new global::System.Web.UI.WebControls.Unit(389, global::System.Web.UI.WebControls.UnitType.Pixel);
            // Columns asks for an 80-character width, but the 389 pixel Width assigned below is
            // written as a style, and that style decides the width shown.
            @__ctrl1.Columns = 80;
            @__ctrl1.MaxLength = 255;
            @__ctrl1.Width = @__ctrl2;
            return @__ctrl;
        }
        
        /// <summary>
        /// Red required-field message after the event name box. It is a plain Label rather than a
        /// validator, so nothing here ties its visibility to what the box contains.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblEventNameError() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblEventNameError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEventNameError";
            @__ctrl.Text = "* (Value is required!)";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "Location";
            return @__ctrl;
        }
        
        /// <summary>
        /// Location box limited to 255 characters. Its 389 pixel width is given as a raw style
        /// attribute, where txtEventName uses the Width property for the same width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtLocation() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtLocation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = @__ctrl;
            @__ctrl.ID = "txtLocation";
            string @__tmp_AddAttribute = "width: 389px";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl1)).SetAttribute("Style", @__tmp_AddAttribute);
            @__ctrl1.MaxLength = 255;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc7() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc7 = @__ctrl;
            @__ctrl.ID = "loc7";
            @__ctrl.Text = "Start Time";
            return @__ctrl;
        }
        
        /// <summary>
        /// Start date picker, used through its RadDatePicker base for the date range and client
        /// event. Picking a date runs OnStartDateSelected from the render script, which copies the
        /// shown start date into the end date input.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCDatePicker @__BuildControlocdpStart() {
            global::LorriLia.Component.Web.UI.OCDatePicker @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCDatePicker();
            this.ocdpStart = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            global::Telerik.Web.UI.RadDatePicker @__ctrl1;
            @__ctrl1 = @__ctrl;
            @__ctrl.ID = "ocdpStart";
            // The picker rejects dates outside MinDate to MaxDate. ocdpEnd is given the same
            // range.
            @__ctrl1.MinDate = new global::System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            @__ctrl1.MaxDate = new global::System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            @__ctrl1.ClientEvents.OnDateSelected = "OnStartDateSelected";
            // A tab index of -1 takes the calendar popup button out of keyboard tab order, so Tab
            // moves from the date input straight to the next field.
            @__ctrl1.DatePopupButton.TabIndex = ((short)(-1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Start time picker. TimeView lists times in a single non-wrapping column inside a 200
        /// pixel high list. Choosing a time runs OnStartTimeSelected, which moves the end time
        /// picker to one hour later.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCTimePicker @__BuildControloctpStart() {
            global::LorriLia.Component.Web.UI.OCTimePicker @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCTimePicker();
            this.octpStart = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            global::Telerik.Web.UI.RadDateTimePicker @__ctrl1;
            @__ctrl1 = @__ctrl;
            @__ctrl.ID = "octpStart";
            @__ctrl1.TimeView.Columns = 1;
            @__ctrl1.TimeView.AlternatingTimeStyle.Wrap = false;
            @__ctrl1.TimeView.Height = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl1.ClientEvents.OnDateSelected = "OnStartTimeSelected";
            @__ctrl1.TimeView.HeaderText = "Start Time";
            @__ctrl1.TimeView.TimeStyle.Wrap = false;
            @__ctrl1.TimeView.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl1.TimePopupButton.TabIndex = ((short)(-1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps octpStart so it sits in the start row after the date picker. It is child 11 of
        /// fieldSet, written between non-breaking spaces.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPanel1() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.Panel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Panel1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::LorriLia.Component.Web.UI.OCTimePicker @__ctrl1;
            @__ctrl1 = this.@__BuildControloctpStart();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// All-day checkbox with no Text of its own. Its visible caption is the separate
        /// alldayevent label built next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkAllDayEvent() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkAllDayEvent = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAllDayEvent";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label that carries the All Day Event caption as a parsed literal child rather than
        /// through Text. Its top padding lines it up with the checkbox in the flex cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlalldayevent() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.alldayevent = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "alldayevent";
            string @__tmp_AddAttribute = "padding-top: 4px;";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", @__tmp_AddAttribute);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("All Day Event"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc8() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc8 = @__ctrl;
            @__ctrl.ID = "loc8";
            @__ctrl.Text = "End Time";
            return @__ctrl;
        }
        
        /// <summary>
        /// End date picker with the same date range and tab setting as ocdpStart but no client
        /// event. OnStartDateSelected overwrites its input whenever a start date is picked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCDatePicker @__BuildControlocdpEnd() {
            global::LorriLia.Component.Web.UI.OCDatePicker @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCDatePicker();
            this.ocdpEnd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            global::Telerik.Web.UI.RadDatePicker @__ctrl1;
            @__ctrl1 = @__ctrl;
            @__ctrl.ID = "ocdpEnd";
            @__ctrl1.MinDate = new global::System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            @__ctrl1.MaxDate = new global::System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            @__ctrl1.DatePopupButton.TabIndex = ((short)(-1));
            return @__ctrl;
        }
        
        /// <summary>
        /// End time picker set up like octpStart, but with the header End Time and no client event.
        /// OnStartTimeSelected writes its selected value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCTimePicker @__BuildControloctpEnd() {
            global::LorriLia.Component.Web.UI.OCTimePicker @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCTimePicker();
            this.octpEnd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            global::Telerik.Web.UI.RadDateTimePicker @__ctrl1;
            @__ctrl1 = @__ctrl;
            @__ctrl.ID = "octpEnd";
            @__ctrl1.TimeView.Columns = 1;
            @__ctrl1.TimeView.AlternatingTimeStyle.Wrap = false;
            @__ctrl1.TimeView.Height = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl1.TimeView.HeaderText = "End Time";
            @__ctrl1.TimeView.TimeStyle.Wrap = false;
            @__ctrl1.TimeView.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl1.TimePopupButton.TabIndex = ((short)(-1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps octpEnd as child 16 of fieldSet, placed in the end row after the end date picker.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPanel2() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.Panel2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Panel2";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::LorriLia.Component.Web.UI.OCTimePicker @__ctrl1;
            @__ctrl1 = this.@__BuildControloctpEnd();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Red message label placed inside rowErrTime. Because that row starts hidden, the message
        /// appears only once rowErrTime.Visible is set to true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlerrTime() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.errTime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "errTime";
            @__ctrl.Text = "Start Time should be ahead of the End Time";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Unnamed HTML cell spanning two columns, centered, with small top and bottom padding
        /// classes. It holds errTime between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control16() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            string @__tmp_AddAttribute = "text-align: center";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", @__tmp_AddAttribute);
            string @__tmp_AddAttribute1 = "p-t-0 p-b-16";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", @__tmp_AddAttribute1);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControlerrTime();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Server-side table row that starts invisible. An invisible HtmlTableRow writes nothing,
        /// so __RenderfieldSet emits no row at position 17 until Visible becomes true. When shown,
        /// it appears between the end time row and the reminders row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowErrTime() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowErrTime = @__ctrl;
            @__ctrl.ID = "rowErrTime";
            @__ctrl.Visible = false;
            this.@__BuildControl__control15(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc14() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc14 = @__ctrl;
            @__ctrl.ID = "loc14";
            @__ctrl.Text = "Reminders";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden input whose value starts as the string 0. As a form field its value is posted
        /// back, so a change made in the browser reaches the server on the next request.
        /// hdnRecurrenceExists and hdnAttachExists follow the same pattern.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhdnRemindersExists() {
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hdnRemindersExists = @__ctrl;
            string @__tmp_AddAttribute = "hidden";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", @__tmp_AddAttribute);
            @__ctrl.ID = "hdnRemindersExists";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty label placed just before pnlReminders. No Text is set in this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblPnlReminders() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblPnlReminders = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPnlReminders";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the reminder selection user control. Visible is set to true through the
        /// Control-typed variable, which only restates the default value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.reminders @__BuildControlreminderSelection() {
            global::ASP.reminders @__ctrl;
            @__ctrl = new global::ASP.reminders();
            this.reminderSelection = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            global::System.Web.UI.Control @__ctrl1;
            @__ctrl1 = @__ctrl;
            @__ctrl.ID = "reminderSelection";
            @__ctrl1.Visible = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel wrapping reminderSelection. It is child 21 of fieldSet and is the last item in the
        /// reminders value cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlReminders() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlReminders = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlReminders";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::ASP.reminders @__ctrl1;
            @__ctrl1 = this.@__BuildControlreminderSelection();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Description caption. Its Text keeps a trailing line break and indentation, which
        /// collapse into a space when the browser renders it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc4() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc4 = @__ctrl;
            @__ctrl.ID = "loc4";
            @__ctrl.Text = "Description\r\n                    ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening part of the length hint. __RenderfieldSet writes maxDescLen between loc5 and
        /// loc6, so a maxDescLen of 500 reads as (max 500 chars) once whitespace collapses.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc5() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc5 = @__ctrl;
            @__ctrl.ID = "loc5";
            @__ctrl.Text = "(max";
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing part of the length hint, written after the maxDescLen value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc6() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc6 = @__ctrl;
            @__ctrl.ID = "loc6";
            @__ctrl.Text = "chars)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Spell checker tied to the description box by the ID string txtEventDesc. Renaming that
        /// box means updating this string and the validator's ControlToValidate. It renders as an
        /// image button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCSpell @__BuildControlspeller() {
            global::LorriLia.Component.Web.UI.OCSpell @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCSpell();
            this.speller = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            global::Telerik.Web.UI.RadSpell @__ctrl1;
            @__ctrl1 = @__ctrl;
            @__ctrl.ID = "speller";
            global::Telerik.Web.UI.RadSpell @__ctrl2;
            @__ctrl2 = @__ctrl1;
            @__ctrl1.ControlToCheck = "txtEventDesc";
            @__ctrl2.ButtonType = global::Telerik.Web.UI.ButtonType.ImageButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-line description box, three rows and 399 pixels wide, with wrapping on. MaxLength
        /// is not applied to a multi-line TextBox, so the length is checked on the server by
        /// valEventDescCustom.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtEventDesc() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtEventDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtEventDesc";
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = @__ctrl;
            @__ctrl.Rows = 3;
            @__ctrl1.Columns = 60;
            @__ctrl1.Wrap = true;
            @__ctrl1.TextMode = global::System.Web.UI.WebControls.TextBoxMode.MultiLine;
            global::System.Web.UI.WebControls.Unit @__ctrl2;
            @__ctrl2 = new global::System.Web.UI.WebControls.Unit(399, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl1.Width = @__ctrl2;
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-only length check for the description, handled by sLenDescription.
        /// EnableClientScript is false, so it runs only on postback when the Save group is
        /// validated. Display Dynamic reserves no space until the check fails and shows its
        /// message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator @__BuildControlvalEventDescCustom() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            this.valEventDescCustom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            global::System.Web.UI.WebControls.CustomValidator @__ctrl1;
            @__ctrl1 = @__ctrl;
            @__ctrl.ID = "valEventDescCustom";
            @__ctrl1.ErrorMessage = "*<br />(Description is too long!)";
            global::System.Web.UI.WebControls.ValidatorDisplay @__ctrl2;
            @__ctrl2 = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            global::System.Web.UI.WebControls.CustomValidator @__ctrl3;
            @__ctrl3 = @__ctrl1;
            @__ctrl1.ControlToValidate = "txtEventDesc";
            global::System.Web.UI.WebControls.CustomValidator @__ctrl4;
            @__ctrl4 = @__ctrl3;
            @__ctrl3.Display = @__ctrl2;
            @__ctrl4.EnableClientScript = false;
            @__ctrl4.ValidationGroup = "Save";
            // Removing the handler before adding it keeps exactly one subscription. On this newly
            // created validator the removal finds nothing to remove, so sLenDescription ends up
            // attached once.
            @__ctrl.ServerValidate -= new global::System.Web.UI.WebControls.ServerValidateEventHandler(this.sLenDescription);
            @__ctrl.ServerValidate += new global::System.Web.UI.WebControls.ServerValidateEventHandler(this.sLenDescription);
            return @__ctrl;
        }
        
        /// <summary>
        /// Div carrying only an Add Recurrence tooltip. No content or click handler is set in this
        /// builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlimgPlus1() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.imgPlus1 = @__ctrl;
            @__ctrl.ID = "imgPlus1";
            string @__tmp_AddAttribute = "Add Recurrence";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", @__tmp_AddAttribute);
            return @__ctrl;
        }
        
        /// <summary>
        /// Div carrying only a Remove Recurrence tooltip. Like imgPlus1, it gets no content or
        /// click handler here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlimgMinus1() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.imgMinus1 = @__ctrl;
            @__ctrl.ID = "imgMinus1";
            string @__tmp_AddAttribute = "Remove Recurrence";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", @__tmp_AddAttribute);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden input for recurrence, starting at the string 0, posted back with the form like
        /// hdnRemindersExists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhdnRecurrenceExists() {
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hdnRecurrenceExists = @__ctrl;
            string @__tmp_AddAttribute = "hidden";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", @__tmp_AddAttribute);
            @__ctrl.ID = "hdnRecurrenceExists";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty label written just before pnlRecurrence. No Text is set in this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblPnlRecurrence() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblPnlRecurrence = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPnlRecurrence";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the recurrence pattern user control, the only non-whitespace child of
        /// pnlRecurrence.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_recurrence_ascx @__BuildControlrecurrencePattern() {
            global::ASP.usercontrol_recurrence_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_recurrence_ascx();
            this.recurrencePattern = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "recurrencePattern";
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel wrapping recurrencePattern. It is child 32 of fieldSet and is written last in the
        /// recurrence row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlRecurrence() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlRecurrence = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlRecurrence";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::ASP.usercontrol_recurrence_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlrecurrencePattern();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Expand toggle for the options table. It starts hidden (display none). Clicking it calls
        /// HideShowOptions(0), which shows the options table and imgMinus and hides this div again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlimgPlus() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.imgPlus = @__ctrl;
            @__ctrl.ID = "imgPlus";
            string @__tmp_AddAttribute = "HideShowOptions(0)";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", @__tmp_AddAttribute);
            string @__tmp_AddAttribute1 = "display: none; cursor:pointer";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", @__tmp_AddAttribute1);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-add-1 icon-large\" style=\"vertical-align: middle;\"></i>\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Collapse toggle. It starts visible, matching the options table being shown on first
        /// render. Clicking it calls HideShowOptions(1), which hides the table and this div and
        /// shows imgPlus.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlimgMinus() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.imgMinus = @__ctrl;
            @__ctrl.ID = "imgMinus";
            string @__tmp_AddAttribute = "HideShowOptions(1)";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", @__tmp_AddAttribute);
            string @__tmp_AddAttribute1 = "display: inline-block; cursor:pointer";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", @__tmp_AddAttribute1);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-hide icon-large\" style=\"vertical-align: middle;\"></i>\r\n                        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc12() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc12 = @__ctrl;
            @__ctrl.ID = "loc12";
            @__ctrl.Text = "Timezone";
            return @__ctrl;
        }
        
        /// <summary>
        /// Timezone combobox, 400 pixels wide. Width is assigned through the WebControl-typed
        /// variable and DropDownAutoWidth through the RadComboBox one; Enabled lets the drop-down
        /// list grow past the input width to fit long entries.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlTimezones() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlTimezones = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            global::Telerik.Web.UI.RadComboBox @__ctrl1;
            @__ctrl1 = @__ctrl;
            @__ctrl.ID = "ddlTimezones";
            global::System.Web.UI.WebControls.WebControl @__ctrl2;
            @__ctrl2 = @__ctrl1;
            global::System.Web.UI.WebControls.Unit @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.WebControls.Unit(400, global::System.Web.UI.WebControls.UnitType.Pixel);
            global::Telerik.Web.UI.RadComboBoxDropDownAutoWidth @__ctrl4;
            @__ctrl4 = global::Telerik.Web.UI.RadComboBoxDropDownAutoWidth.Enabled;
            @__ctrl2.Width = @__ctrl3;
            @__ctrl1.DropDownAutoWidth = @__ctrl4;
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal whose initial text is Label. A Literal writes its Text with no wrapping element,
        /// so the text sits directly in cellClass1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllit10() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lit10 = @__ctrl;
            @__ctrl.ID = "lit10";
            @__ctrl.Text = "Label";
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side cell, 50 pixels wide, holding lit10. __RenderfieldSet writes it and
        /// cellClass2 as children 37 and 38 inside one row of the options table, so these two cells
        /// make up that row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControlcellClass1() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.cellClass1 = @__ctrl;
            @__ctrl.ID = "cellClass1";
            string @__tmp_AddAttribute = "width: 50px";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", @__tmp_AddAttribute);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.@__BuildControllit10();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Label combobox. Its 400 pixel width is set as a raw style attribute and its typed text
        /// is limited to 255 characters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlSelLabel() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlSelLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            global::Telerik.Web.UI.RadComboBox @__ctrl1;
            @__ctrl1 = @__ctrl;
            @__ctrl.ID = "ddlSelLabel";
            string @__tmp_AddAttribute = "width: 400px";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl1)).SetAttribute("Style", @__tmp_AddAttribute);
            @__ctrl1.MaxLength = 255;
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side cell holding ddlSelLabel. It sits next to cellClass1 in the same options
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControlcellClass2() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.cellClass2 = @__ctrl;
            @__ctrl.ID = "cellClass2";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl1;
            @__ctrl1 = this.@__BuildControlddlSelLabel();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc16() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc16 = @__ctrl;
            @__ctrl.ID = "loc16";
            @__ctrl.Text = "Url";
            return @__ctrl;
        }
        
        /// <summary>
        /// URL box limited to 255 characters and 398 pixels wide. testUrlLink follows it in the
        /// same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtUrl() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtUrl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = @__ctrl;
            @__ctrl.ID = "txtUrl";
            @__ctrl1.MaxLength = 255;
            global::System.Web.UI.WebControls.Unit @__ctrl2;
            @__ctrl2 = new global::System.Web.UI.WebControls.Unit(398, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl1.Width = @__ctrl2;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the URL test user control, written right after txtUrl in the URL row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_testurl_ascx @__BuildControltestUrlLink() {
            global::ASP.usercontrol_testurl_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_testurl_ascx();
            this.testUrlLink = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "testUrlLink";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the regarding user control. It is rendered in the options row whose first cell
        /// holds the fixed caption Regarding, written by __RenderfieldSet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_relation_ocregarding_ascx @__BuildControlregarding() {
            global::ASP.general_relation_ocregarding_ascx @__ctrl;
            @__ctrl = new global::ASP.general_relation_ocregarding_ascx();
            this.regarding = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "regarding";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc11() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc11 = @__ctrl;
            @__ctrl.ID = "loc11";
            @__ctrl.Text = "Show My Time As";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the free/busy user control shown next to the Show My Time As caption, in a
        /// non-wrapping cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_calendar_freebusy_ascx @__BuildControlfreeBusy() {
            global::ASP.general_calendar_freebusy_ascx @__ctrl;
            @__ctrl = new global::ASP.general_calendar_freebusy_ascx();
            this.freeBusy = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "freeBusy";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc15() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc15 = @__ctrl;
            @__ctrl.ID = "loc15";
            @__ctrl.Text = "Attachments :";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden input for attachments, starting at the string 0. It is written just before
        /// documentAttachment in the attachments cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhdnAttachExists() {
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hdnAttachExists = @__ctrl;
            string @__tmp_AddAttribute = "hidden";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", @__tmp_AddAttribute);
            @__ctrl.ID = "hdnAttachExists";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the document attachment user control, child 47 of fieldSet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_document_documentattach_ascx @__BuildControldocumentAttachment() {
            global::ASP.general_document_documentattach_ascx @__ctrl;
            @__ctrl = new global::ASP.general_document_documentattach_ascx();
            this.documentAttachment = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "documentAttachment";
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal with no text set here. It is child 48 and is written into the last options row
        /// after an empty first cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllitCreatedInfo() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litCreatedInfo = @__ctrl;
            @__ctrl.ID = "litCreatedInfo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the main input fieldset. It adds 49 children with no literal controls between
        /// them, because __RenderfieldSet writes the table layout itself and fetches each child by
        /// index. Adding, removing or reordering any child here shifts every later index in that
        /// method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlfieldSet() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("fieldset");
            this.fieldSet = @__ctrl;
            @__ctrl.ID = "fieldSet";
            string @__tmp_AddAttribute = "inputForm";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", @__tmp_AddAttribute);
            global::System.Web.UI.WebControls.Localize @__ctrl1;
            @__ctrl1 = this.@__BuildControlloc1();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Table @__ctrl2;
            @__ctrl2 = this.@__BuildControlTable1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Panel @__ctrl3;
            @__ctrl3 = this.@__BuildControlpnlGroupEventType();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Panel @__ctrl4;
            @__ctrl4 = this.@__BuildControlpnlMeetingType();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.Localize @__ctrl5;
            @__ctrl5 = this.@__BuildControlloc2();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.TextBox @__ctrl6;
            @__ctrl6 = this.@__BuildControltxtEventName();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControllblEventNameError();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.Localize @__ctrl8;
            @__ctrl8 = this.@__BuildControlloc3();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.WebControls.TextBox @__ctrl9;
            @__ctrl9 = this.@__BuildControltxtLocation();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.Localize @__ctrl10;
            @__ctrl10 = this.@__BuildControlloc7();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::LorriLia.Component.Web.UI.OCDatePicker @__ctrl11;
            @__ctrl11 = this.@__BuildControlocdpStart();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.Panel @__ctrl12;
            @__ctrl12 = this.@__BuildControlPanel1();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.WebControls.CheckBox @__ctrl13;
            @__ctrl13 = this.@__BuildControlchkAllDayEvent();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.@__BuildControlalldayevent();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.WebControls.Localize @__ctrl15;
            @__ctrl15 = this.@__BuildControlloc8();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::LorriLia.Component.Web.UI.OCDatePicker @__ctrl16;
            @__ctrl16 = this.@__BuildControlocdpEnd();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.WebControls.Panel @__ctrl17;
            @__ctrl17 = this.@__BuildControlPanel2();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl18;
            @__ctrl18 = this.@__BuildControlrowErrTime();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.WebControls.Localize @__ctrl19;
            @__ctrl19 = this.@__BuildControlloc14();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl20;
            @__ctrl20 = this.@__BuildControlhdnRemindersExists();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.WebControls.Label @__ctrl21;
            @__ctrl21 = this.@__BuildControllblPnlReminders();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.WebControls.Panel @__ctrl22;
            @__ctrl22 = this.@__BuildControlpnlReminders();
            @__parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.WebControls.Localize @__ctrl23;
            @__ctrl23 = this.@__BuildControlloc4();
            @__parser.AddParsedSubObject(@__ctrl23);
            global::System.Web.UI.WebControls.Localize @__ctrl24;
            @__ctrl24 = this.@__BuildControlloc5();
            @__parser.AddParsedSubObject(@__ctrl24);
            global::System.Web.UI.WebControls.Localize @__ctrl25;
            @__ctrl25 = this.@__BuildControlloc6();
            @__parser.AddParsedSubObject(@__ctrl25);
            global::LorriLia.Component.Web.UI.OCSpell @__ctrl26;
            @__ctrl26 = this.@__BuildControlspeller();
            @__parser.AddParsedSubObject(@__ctrl26);
            global::System.Web.UI.WebControls.TextBox @__ctrl27;
            @__ctrl27 = this.@__BuildControltxtEventDesc();
            @__parser.AddParsedSubObject(@__ctrl27);
            global::System.Web.UI.WebControls.CustomValidator @__ctrl28;
            @__ctrl28 = this.@__BuildControlvalEventDescCustom();
            @__parser.AddParsedSubObject(@__ctrl28);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl29;
            @__ctrl29 = this.@__BuildControlimgPlus1();
            @__parser.AddParsedSubObject(@__ctrl29);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl30;
            @__ctrl30 = this.@__BuildControlimgMinus1();
            @__parser.AddParsedSubObject(@__ctrl30);
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl31;
            @__ctrl31 = this.@__BuildControlhdnRecurrenceExists();
            @__parser.AddParsedSubObject(@__ctrl31);
            global::System.Web.UI.WebControls.Label @__ctrl32;
            @__ctrl32 = this.@__BuildControllblPnlRecurrence();
            @__parser.AddParsedSubObject(@__ctrl32);
            global::System.Web.UI.WebControls.Panel @__ctrl33;
            @__ctrl33 = this.@__BuildControlpnlRecurrence();
            @__parser.AddParsedSubObject(@__ctrl33);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl34;
            @__ctrl34 = this.@__BuildControlimgPlus();
            @__parser.AddParsedSubObject(@__ctrl34);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl35;
            @__ctrl35 = this.@__BuildControlimgMinus();
            @__parser.AddParsedSubObject(@__ctrl35);
            global::System.Web.UI.WebControls.Localize @__ctrl36;
            @__ctrl36 = this.@__BuildControlloc12();
            @__parser.AddParsedSubObject(@__ctrl36);
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl37;
            @__ctrl37 = this.@__BuildControlddlTimezones();
            @__parser.AddParsedSubObject(@__ctrl37);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl38;
            @__ctrl38 = this.@__BuildControlcellClass1();
            @__parser.AddParsedSubObject(@__ctrl38);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl39;
            @__ctrl39 = this.@__BuildControlcellClass2();
            @__parser.AddParsedSubObject(@__ctrl39);
            global::System.Web.UI.WebControls.Localize @__ctrl40;
            @__ctrl40 = this.@__BuildControlloc16();
            @__parser.AddParsedSubObject(@__ctrl40);
            global::System.Web.UI.WebControls.TextBox @__ctrl41;
            @__ctrl41 = this.@__BuildControltxtUrl();
            @__parser.AddParsedSubObject(@__ctrl41);
            global::ASP.usercontrol_testurl_ascx @__ctrl42;
            @__ctrl42 = this.@__BuildControltestUrlLink();
            @__parser.AddParsedSubObject(@__ctrl42);
            global::ASP.general_relation_ocregarding_ascx @__ctrl43;
            @__ctrl43 = this.@__BuildControlregarding();
            @__parser.AddParsedSubObject(@__ctrl43);
            global::System.Web.UI.WebControls.Localize @__ctrl44;
            @__ctrl44 = this.@__BuildControlloc11();
            @__parser.AddParsedSubObject(@__ctrl44);
            global::ASP.general_calendar_freebusy_ascx @__ctrl45;
            @__ctrl45 = this.@__BuildControlfreeBusy();
            @__parser.AddParsedSubObject(@__ctrl45);
            global::System.Web.UI.WebControls.Localize @__ctrl46;
            @__ctrl46 = this.@__BuildControlloc15();
            @__parser.AddParsedSubObject(@__ctrl46);
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl47;
            @__ctrl47 = this.@__BuildControlhdnAttachExists();
            @__parser.AddParsedSubObject(@__ctrl47);
            global::ASP.general_document_documentattach_ascx @__ctrl48;
            @__ctrl48 = this.@__BuildControldocumentAttachment();
            @__parser.AddParsedSubObject(@__ctrl48);
            global::System.Web.UI.WebControls.Literal @__ctrl49;
            @__ctrl49 = this.@__BuildControllitCreatedInfo();
            @__parser.AddParsedSubObject(@__ctrl49);
            // The fieldset still writes its own opening and closing tags and attributes. Only its
            // inner content is produced by __RenderfieldSet instead of the default loop over
            // children.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__RenderfieldSet));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the form as a two-column table, emitting fixed layout between children taken by
        /// position from parameterContainer.Controls, which is the fieldset itself. Index k must be
        /// the k-th child added by __BuildControlfieldSet; for example Controls[5] is txtEventName
        /// and Controls[48] is litCreatedInfo. A missing child makes the indexer throw at render
        /// time.
        /// </summary>
        private void @__RenderfieldSet(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n        <table>\r\n            <tr>\r\n                <td>\r\n                    <span class" +
                    "=\"required\">*\r\n                        ");
            // Controls[0] is loc1, so the Event Type caption is written inside the span marked as
            // required.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n                    </span>\r\n                </td>\r\n                <td>\r\n    " +
                    "                ");
            // Controls[1] to [3] are Table1, pnlGroupEventType and pnlMeetingType, stacked in the
            // value cell of the event type row.
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                " +
                    "<td>\r\n                    <span class=\"required\">*");
            // Controls[4] is loc2, the Event Name caption, also marked as required. Controls[5]
            // and [6] are txtEventName and lblEventNameError.
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("</span>\r\n                </td>\r\n                <td>\r\n                    ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n\r\n            <tr>\r\n                " +
                    "<td>\r\n                    ");
            // Location row: Controls[7] is loc3 and Controls[8] is txtLocation.
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td>\r\n                    ");
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                " +
                    "<td>\r\n                    ");
            // Start row: Controls[9] is loc7. The value cell uses flex layout to keep ocdpStart
            // (10), Panel1 with octpStart (11), chkAllDayEvent (12) and its caption alldayevent
            // (13) on one line.
            parameterContainer.Controls[9].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td style=\"display: flex\">\r\n          " +
                    "          ");
            parameterContainer.Controls[10].RenderControl(@__w);
            @__w.Write("\r\n                    &nbsp;\r\n                                ");
            parameterContainer.Controls[11].RenderControl(@__w);
            @__w.Write("\r\n                    &nbsp;");
            parameterContainer.Controls[12].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[13].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                " +
                    "<td>\r\n                    ");
            // End row: loc8 (14) as caption, then ocdpEnd (15) and Panel2 with octpEnd (16) in a
            // flex cell.
            parameterContainer.Controls[14].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td style=\"display: flex\">\r\n          " +
                    "          ");
            parameterContainer.Controls[15].RenderControl(@__w);
            @__w.Write("\r\n                    &nbsp;\r\n                                        ");
            parameterContainer.Controls[16].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            ");
            // Controls[17] is rowErrTime, a whole row written between the table's other rows.
            // While invisible it writes nothing.
            parameterContainer.Controls[17].RenderControl(@__w);
            @__w.Write("\r\n            <tr>\r\n                <td>\r\n                    ");
            // Reminders row: loc14 (18) as caption, then hdnRemindersExists (19), lblPnlReminders
            // (20) and pnlReminders (21) in the value cell.
            parameterContainer.Controls[18].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td>\r\n                    ");
            parameterContainer.Controls[19].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[20].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[21].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                " +
                    "<td>\r\n                    ");
            // Description row: loc4 (22), then a hint built from loc5 (23), maxDescLen and loc6
            // (24), with speller (25) beneath. The value cell holds txtEventDesc (26) and
            // valEventDescCustom (27).
            parameterContainer.Controls[22].RenderControl(@__w);
            @__w.Write("\r\n                    <div class=\"info\">\r\n                        ");
            parameterContainer.Controls[23].RenderControl(@__w);
            @__w.Write("\r\n                        ");
            // maxDescLen is written through HtmlTextWriter.Write as its string form, with no HTML
            // encoding. A value of 500 produces 500 between the two halves of the hint.
            @__w.Write(this.maxDescLen);
            @__w.Write("\r\n                        ");
            parameterContainer.Controls[24].RenderControl(@__w);
            @__w.Write("\r\n                    </div>\r\n                    <div>\r\n                  " +
                    "      ");
            parameterContainer.Controls[25].RenderControl(@__w);
            @__w.Write("\r\n                    </div>\r\n                </td>\r\n                <td>\r\n    " +
                    "                ");
            parameterContainer.Controls[26].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[27].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n\r\n            <tr>\r\n                " +
                    "<td colspan=\"2\" class=\"t-left p-l-24\">\r\n                    ");
            // Recurrence row spans both columns: imgPlus1 (28), imgMinus1 (29), a fixed Recurrence
            // heading, then hdnRecurrenceExists (30), lblPnlRecurrence (31) and pnlRecurrence
            // (32).
            parameterContainer.Controls[28].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[29].RenderControl(@__w);
            @__w.Write("\r\n                    <div class=\"d-inline-block oc-subheader\">Recurrence :</div>\r\n    " +
                    "                ");
            parameterContainer.Controls[30].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[31].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[32].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n\r\n            <tr>\r\n                <" +
                    "td colspan=\"2\" class=\"t-left p-l-24\" style=\"text-align: left !important\">\r\n       " +
                    "             <div class=\"d-inline-block\">\r\n                        ");
            // Options row: the imgPlus (33) and imgMinus (34) toggles, then a plain table whose id
            // is the literal tblOptions, which HideShowOptions looks up. It is not a server
            // control, so its id does not get the naming container's prefix.
            parameterContainer.Controls[33].RenderControl(@__w);
            @__w.Write("\r\n                        ");
            parameterContainer.Controls[34].RenderControl(@__w);
            @__w.Write("\r\n                    </div>\r\n                    <div class=\"d-inline-block oc" +
                    "-subheader\">Options :</div>\r\n                    <table id=\"tblOptions\">\r\n      " +
                    "                  <tr>\r\n                            <td>\r\n                            " +
                    "    ");
            // Timezone row inside the options table: loc12 (35) and ddlTimezones (36).
            parameterContainer.Controls[35].RenderControl(@__w);
            @__w.Write("\r\n                            </td>\r\n                            <td>\r\n        " +
                    "                        ");
            parameterContainer.Controls[36].RenderControl(@__w);
            @__w.Write("\r\n                            </td>\r\n                        </tr>\r\n           " +
                    "             <tr>\r\n                            ");
            // Controls[37] and [38] are cellClass1 and cellClass2. They write their own cell
            // elements, so only the row tags surround them here.
            parameterContainer.Controls[37].RenderControl(@__w);
            @__w.Write("\r\n                            ");
            parameterContainer.Controls[38].RenderControl(@__w);
            @__w.Write("\r\n                        </tr>\r\n                        <tr>\r\n                    " +
                    "        <td>\r\n                                ");
            // URL row: loc16 (39) as caption, then txtUrl (40) and testUrlLink (41) together in
            // the value cell.
            parameterContainer.Controls[39].RenderControl(@__w);
            @__w.Write("\r\n                            </td>\r\n                            <td>\r\n        " +
                    "                        ");
            parameterContainer.Controls[40].RenderControl(@__w);
            @__w.Write("\r\n                                ");
            parameterContainer.Controls[41].RenderControl(@__w);
            @__w.Write("\r\n                            </td>\r\n                        </tr>\r\n           " +
                    "             <tr>\r\n                            <td>Regarding\r\n                        " +
                    "    </td>\r\n                            <td>\r\n                                ");
            // Controls[42] is regarding, written after the fixed Regarding caption cell.
            parameterContainer.Controls[42].RenderControl(@__w);
            @__w.Write("\r\n                            </td>\r\n                        </tr>\r\n           " +
                    "             <tr>\r\n                            <td class=\"nowrap\">\r\n               " +
                    "                 ");
            // Show-my-time-as row: loc11 (43) and freeBusy (44), both in non-wrapping cells.
            parameterContainer.Controls[43].RenderControl(@__w);
            @__w.Write("\r\n                            </td>\r\n                            <td class=\"nowra" +
                    "p\">\r\n                                ");
            parameterContainer.Controls[44].RenderControl(@__w);
            @__w.Write("\r\n                            </td>\r\n                        </tr>\r\n           " +
                    "             <tr>\r\n                            <td class=\"p-t-12 oc-subheader\">\r" +
                    "\n                                ");
            // Attachments row: loc15 (45) followed by a line break, then hdnAttachExists (46) and
            // documentAttachment (47) in a 400 pixel non-wrapping cell.
            parameterContainer.Controls[45].RenderControl(@__w);
            @__w.Write("<br />\r\n                            </td>\r\n                            <td nowrap=\"no" +
                    "wrap\" style=\"width: 400px; text-decoration: none;\">\r\n                           " +
                    "     ");
            parameterContainer.Controls[46].RenderControl(@__w);
            @__w.Write("\r\n                                ");
            parameterContainer.Controls[47].RenderControl(@__w);
            @__w.Write("\r\n                            </td>\r\n                        </tr>\r\n              " +
                    "          <tr> \r\n                            <td>\r\n                            </td" +
                    ">\r\n                            ");
            // Controls[48] is litCreatedInfo, written after an empty first cell. A Literal adds no
            // wrapping element, so its text goes into the row exactly as it is.
            parameterContainer.Controls[48].RenderControl(@__w);
            @__w.Write("\r\n                        </tr>\r\n                    </table>\r\n                </td" +
                    ">\r\n            </tr>\r\n        </table>\r\n    ");
        }
        
        /// <summary>
        /// Template body for the bottom Save button, matching the top one's icon and caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                    "));
        }
        
        /// <summary>
        /// Bottom Add button, set up like btnTopAdd with the same CommandName Add and Save
        /// validation group, so either button raises the same command.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnAdd() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnAdd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control17));
            @__ctrl.ID = "btnAdd";
            string @__tmp_AddAttribute = "Save New Event";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", @__tmp_AddAttribute);
            @__ctrl.CommandName = "Add";
            @__ctrl.ValidationGroup = "Save";
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.SkinnedButton;
            @__ctrl.Primary = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the bottom Update button: a save icon followed by the word Update.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <i class=\"icon-oc-save buttonIcon\"></i>Update&nbsp;\r\n                    "));
        }
        
        /// <summary>
        /// Bottom Update button, the counterpart of btnTopUpdate with CommandName Update and the
        /// Save validation group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnUpdate() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnUpdate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control18));
            @__ctrl.ID = "btnUpdate";
            @__ctrl.Primary = true;
            string @__tmp_AddAttribute = "Update Event";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", @__tmp_AddAttribute);
            @__ctrl.CommandName = "Update";
            @__ctrl.EnableViewState = false;
            @__ctrl.ValidationGroup = "Save";
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the bottom Delete button: a delete icon followed by the word Delete.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <i class=\"icon-oc-delete buttonIcon\"></i>Delete&nbsp;\r\n                    "));
        }
        
        /// <summary>
        /// Bottom Delete button, the counterpart of btnTopDelete. It has no validation group, so
        /// valEventDescCustom does not run when it is clicked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnDelete() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnDelete = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control19));
            @__ctrl.ID = "btnDelete";
            string @__tmp_AddAttribute = "Delete Event";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", @__tmp_AddAttribute);
            @__ctrl.CommandName = "Delete";
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel link styled with the cancel-link class. NavigateUrl is not set in this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypCancel() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the control's own children in the fixed order ZenreNoResource1, fieldTitle,
        /// notifyMsg, fieldSet, btnAdd, btnUpdate, btnDelete, hypCancel, then installs
        /// __Render__control1. That renderer reads Controls[0] to [7] by index, so this order and
        /// count must change only together with it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.general_calendar_editeventcrtl_ascx @__ctrl) {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl1;
            @__ctrl1 = this.@__BuildControlZenreNoResource1();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlfieldTitle();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::ASP.usercontrol_notify_ascx @__ctrl3;
            @__ctrl3 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4;
            @__ctrl4 = this.@__BuildControlfieldSet();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::LorriLia.Component.Web.UI.OcButton @__ctrl5;
            @__ctrl5 = this.@__BuildControlbtnAdd();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::LorriLia.Component.Web.UI.OcButton @__ctrl6;
            @__ctrl6 = this.@__BuildControlbtnUpdate();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::LorriLia.Component.Web.UI.OcButton @__ctrl7;
            @__ctrl7 = this.@__BuildControlbtnDelete();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.HyperLink @__ctrl8;
            @__ctrl8 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl8);
            // From here on, the control's children are written only by __Render__control1, not by
            // the default loop over Controls.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes ZenreNoResource1 first, then an inline script block, then the title bar, notify
        /// message and fieldset, and finally the four bottom controls in a one-cell table. The
        /// script embeds server values such as the pickers' ClientIDs. They are read at render
        /// time, so they carry the final naming-container prefixes.
        /// </summary>
        private void @__Render__control1(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n");
            @__w.Write("\r\n\r\n<script language=\"javascript\" type=\"text/javascript\"> \r\n\r\n    var imgExp = \'" +
                    "url(");
            // imgExpand and imgCollapse are written without encoding into single-quoted script
            // strings. Each is wrapped as a CSS url value and stored in imgExp or imgColl.
            @__w.Write(this.@imgExpand);
            @__w.Write(")\';\r\n    var imgColl = \'url(");
            @__w.Write(this.@imgCollapse);
            @__w.Write(")\';\r\n\r\n    var dpStart = \'");
            // These ClientID values become the script variables dpStart, dpEnd, tpStart and tpEnd.
            // The functions below pass them to $find to get the client-side picker objects.
            @__w.Write(this.ocdpStart.ClientID);
            @__w.Write("\';\r\n    var dpEnd = \'");
            @__w.Write(this.ocdpEnd.ClientID);
            @__w.Write("\';\r\n    var tpStart = \'");
            @__w.Write(this.octpStart.ClientID);
            @__w.Write("\';\r\n    var tpEnd = \'");
            @__w.Write(this.octpEnd.ClientID);
            // displayPlannerPopup reads the start picker's selected date and appends yr, mn and dy
            // to the URL it is given. getMonth counts from 0, so January becomes mn=1 after the
            // +1. It then opens a 700 by 500 window through windowOpen and gives that window
            // focus.
            @__w.Write("\';\r\n\r\n    function displayPlannerPopup(url) {\r\n        var ocdpVal = $find(\"");
            @__w.Write(this.ocdpStart.ClientID);
            // displayMeetingAttendeePopup sends the control names, their current values and the
            // dates and times as shown in the pickers to the attendee page; only the name list
            // goes through encodeURI. showAttendeeList brings results back: it shows the
            // pipe-separated list one name per line, stores the raw list and ID list in hidden
            // fields, and splits values at the first space, so a start value D T puts D in the
            // date picker and T in the time picker.
            @__w.Write("\").get_selectedDate();\r\n        oYr = ocdpVal.getFullYear();\r\n        oMn = parseIn" +
                    "t(ocdpVal.getMonth()) + 1;\r\n        oDy = ocdpVal.getDate();\r\n\r\n        url += \"?yr" +
                    "=\" + oYr + \"&mn=\" + oMn + \"&dy=\" + oDy;\r\n        prop = \'toolbar=0,location=0,scrollbars" +
                    "=1,height=500\';\r\n        prop += \',width=700,left=100,top=100,resizable=1\';\r\n        p" +
                    "opupHandle = windowOpen(url, \'plannerWindow\', prop);\r\n        popupHandle.focus();\r\n " +
                    "   }\r\n\r\n    function displayMeetingAttendeePopup(url, nm, id, hdnm) {\r\n        var stD" +
                    "ate = $find(dpStart).get_dateInput().get_displayValue();\r\n        var endDate = $find" +
                    "(dpEnd).get_dateInput().get_displayValue();\r\n\r\n        var octpVal = $find(tpStart).ge" +
                    "t_dateInput().get_displayValue();\r\n        var octpEndVal = $find(tpEnd).get_dateInput()" +
                    ".get_displayValue();\r\n\r\n        url = url + \"?ctrlnm=\" + nm + \"&ctrlid=\" + id + \"&hdnNa" +
                    "me=\" + hdnm;\r\n        onm = document.getElementById(hdnm);\r\n        oid = document.ge" +
                    "tElementById(id);\r\n        url = url + \"&uidl=\" + oid.value + \"&unml=\" + encodeURI(onm." +
                    "value);\r\n        url = url + \"&stDate=\" + stDate;\r\n        url = url + \"&endDate=\" + en" +
                    "dDate;\r\n        url = url + \"&sTime=\" + octpVal;\r\n        url = url + \"&eTime=\" + octp" +
                    "EndVal;\r\n        prop = \'toolbar=0,location=0,scrollbars=1,height=500\';\r\n        prop" +
                    " += \',width=700,left=350,top=50,resizable=1\';\r\n        popupHandle = windowOpen(url, " +
                    "\'meetingAttendeesWindow\', prop);\r\n        popupHandle.focus();\r\n    }\r\n\r\n    function " +
                    "showAttendeeList(ctrlName, ctrlId, hdnName, idlst, lst, stDate, endDate, stTime, endTi" +
                    "me) {\r\n        var o;\r\n        o = document.getElementById(ctrlName);\r\n        o.val" +
                    "ue = lst.replace(/\\|/g, \"\\n\");\r\n        o = document.getElementById(hdnName);\r\n        " +
                    "o.value = lst;\r\n        o = document.getElementById(ctrlId);\r\n        o.value = idlst;" +
                    "\r\n\r\n\r\n        $find(dpStart).get_dateInput().set_value(stDate.toString().substr(0, s" +
                    "tDate.toString().indexOf(\' \')));\r\n\r\n        $find(dpEnd).get_dateInput().set_value(end" +
                    "Date.toString().substr(0, endDate.toString().indexOf(\' \')));\r\n\r\n        $find(tpStart" +
                    ").get_dateInput().set_value(stTime.toString().substr(stTime.toString().indexOf(\' \') + 1" +
                    ", stTime.toString().length));\r\n        $find(tpEnd).get_dateInput().set_value(endTime.t" +
                    "oString().substr(endTime.toString().indexOf(\' \') + 1, endTime.toString().length));\r\n   " +
                    " }\r\n\r\n    function getind(sel, val) {\r\n        var i;\r\n        for (i = 0; i < sel.len" +
                    "gth; i++) {\r\n            if (val == sel[i].value)\r\n                return i;\r\n        " +
                    "}\r\n        return 0;\r\n    }\r\n\r\n    function HideShowOptions(val) {\r\n        var imgP" +
                    "lus = document.getElementById(\"");
            // getind, defined just above, returns the index of the option whose value equals val
            // and 0 when none matches, so no match looks the same as the first option.
            // HideShowOptions gets imgPlus's ClientID here because the div's rendered id carries
            // the naming-container prefix.
            @__w.Write(this.imgPlus.ClientID);
            @__w.Write("\");\r\n        imgPlus.style.display =\r\n            (val === 0)\r\n                ? \"" +
                    "none\"\r\n                : \"inline-block\";\r\n\r\n        var imgMinus = document.getEle" +
                    "mentById(\"");
            // With val 0, imgPlus is hidden while imgMinus and tblOptions are shown; any other
            // value, such as the 1 passed by imgMinus, does the reverse. The strict comparison
            // sends a string 0 down the other branch.
            @__w.Write(this.imgMinus.ClientID);
            // OnStartDateSelected copies the start picker's display value into the end date input.
            // Picking a start date therefore replaces whatever end date was entered before.
            @__w.Write("\");\r\n        imgMinus.style.display =\r\n            (val === 0)\r\n                ?" +
                    " \"inline-block\"\r\n                : \"none\";\r\n\r\n        var tblOption = document.ge" +
                    "tElementById(\'tblOptions\');\r\n        tblOption.style.display =\r\n            (val === " +
                    "0)\r\n                ? \"block\"\r\n                : \"none\";\r\n    }\r\n\r\n    function OnSt" +
                    "artDateSelected(sender, args) {\r\n        $find(dpEnd).get_dateInput().set_value($find" +
                    "(dpStart).get_dateInput().get_displayValue());\r\n    }\r\n\r\n    function OnStartTimeSele" +
                    "cted(sender, args) {\r\n        var startVal = $find(tpStart).get_selectedDate();\r\n      " +
                    "  var defaultInterval = ");
            // OnStartTimeSelected copies the selected start time and adds one hour with setHours,
            // so 9:30 gives 10:30. 23:30 rolls over to 0:30 on the next day, because a Date treats
            // hour 24 as the next day's midnight. DefaultInterval is written here as the value of
            // defaultInterval.
            @__w.Write(this.DefaultInterval);
            // hideCal closes the date popup of the picker that owns the sender. hideTime toggles
            // the time popup of the picker that owns the sender.
            @__w.Write(";\r\n        var endVal = new Date(startVal);\r\n        endVal.setHours(startVal.getH" +
                    "ours() + 1);\r\n        $find(tpEnd).set_selectedDate(endVal);\r\n    }\r\n    function hid" +
                    "eCal(sender, args) {\r\n        if (sender.Owner.get_selectedDate() != null) {\r\n        " +
                    "}\r\n        sender.Owner.hidePopup();\r\n    }\r\n\r\n    function hideTime(sender, args) {" +
                    "\r\n\r\n        sender.Owner.toggleTimePopup();\r\n    }\r\n</script>\r\n\r\n");
            // Controls[1] is fieldTitle, written after the script. Controls[2] and [3], notifyMsg
            // and fieldSet, follow inside the topgap div.
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n\r\n<div class=\"topgap\">\r\n    ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n    ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                ");
            // Controls[4] to [7] are btnAdd, btnUpdate, btnDelete and hypCancel, placed together
            // in one table cell below the form.
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n                ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n                ");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n                ");
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n</div>\r\n");
        }
        
        /// <summary>
        /// Runs base initialization first and then builds the child tree, so every field such as
        /// ocdpStart is assigned before later lifecycle stages and the render methods use it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
