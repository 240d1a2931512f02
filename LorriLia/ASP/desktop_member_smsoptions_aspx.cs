/*
 * Builds the server control tree for the SMS options page, the last step of a three-step mobile
 * verification wizard, and passes request handling to the base class it extends. The constructor
 * records the page's virtual path. On the first construction it also caches the page's wrapped
 * file dependencies in static fields. FrameworkInitialize then builds the tree and attaches those
 * cached dependencies. The builders nest as follows: head, then body, which holds the form, which
 * holds the script manager, error label, an inline script, the wizard table, the options panel and
 * four buttons. Each builder stores its control in a base-class field so the base class can read
 * and change it.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// desktop_member_smsoptions_aspx class.
    /// </summary>
    public class desktop_member_smsoptions_aspx : global::LorriLia.Desktop.Member.SmsOptions, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once by the first constructor call. Later instances see true and reuse the cached
        /// dependencies instead of computing them again.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency object returned by GetWrappedFileDependencies. It is shared
        /// by all instances of the page and attached to each one in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public desktop_member_smsoptions_aspx() {
            string[] dependencies;
            // The path is set before the dependency check, so every instance knows its own markup
            // path whether or not it is the first.
            this.AppRelativeVirtualPath = "~/Desktop/Member/SmsOptions.aspx";
            if ((global::ASP.desktop_member_smsoptions_aspx.@__initialized == false)) {
                // The only dependency listed is the page's own markup file, so the array has
                // exactly one slot.
                dependencies = new string[1];
                dependencies[0] = "~/Desktop/Member/SmsOptions.aspx";
                global::ASP.desktop_member_smsoptions_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.desktop_member_smsoptions_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast throws InvalidCastException if the profile in the current context is of
                // any type other than DefaultProfile.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// SupportAutoEvents property.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                // Returning false turns off automatic binding of handlers by method name, such as
                // Page_Load. Handlers must therefore be attached explicitly, as btnSend's Click is
                // below.
                return false;
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                // The cast throws InvalidCastException if the running application object is not a
                // global_asax.
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Build the control tree for control '_ctrl2'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            // The title is created with no text, so the page renders an empty title unless code
            // sets it later.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree for control 'head'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            // Assigning the field exposes the head to the base class; the ID gives it a fixed
            // lookup name.
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser1 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // AddParsedSubObject adds the title as a child of the head, the same route the parser
            // uses for markup children.
            @__parser1.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree for control 'ocScriptManager1'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlocScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ocScriptManager1 = @__ctrl;
            @__ctrl.ID = "ocScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree for control 'ZenreNoResource1'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            // The stylesheet skin is applied before the other properties, so any value set after
            // it overrides the skin's value for that property. Every skinned builder on this page
            // keeps that order.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree for control 'lblErrorMsg'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrorMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblErrorMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrorMsg";
            // The label starts out red, bold and hidden, and renders nothing until something sets
            // Visible to true.
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Font.Bold = true;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree for control '_ctrl3'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCodeBlock @__BuildControl__control3() {
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCodeBlock();
            // The block holds no child controls. At render time __Render__control3 is called
            // instead, so the client IDs it writes are read only once the whole tree exists.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }
        
        /// <summary>
        /// Render Method for control '_ctrl3'.
        /// </summary>
        private void @__Render__control3(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Writes a ToggleSms function. It enables the two checkboxes when its shortCkt
            // argument is true or the Enable SMS radio is checked; otherwise it disables and
            // unchecks both. Example: a click on Disable SMS calls ToggleSms(false); the enable
            // radio is now unchecked, so both checkboxes become disabled and lose their ticks.
            __w.Write("\r\n            <script language=\"javascript\" type=\"text/javascript\">\r\n" +
                    "                function ToggleSms(shortCkt) {\r\n                    var objE" +
                    "nableSms = document.getElementById(\'");
// ClientID is written rather than the server ID because the rendered id may differ from it. A
// hard-coded server ID could make getElementById return null in the browser.
__w.Write(this.rbEnableSMS.ClientID);
            __w.Write("\');\r\n            if (shortCkt || (objEnableSms.checked == true)) {\r\n         " +
                    "       document.getElementById(\'");
__w.Write(this.cbSystemNotify.ClientID);
            // Setting disabled to the empty string makes the property false in the browser, so the
            // checkbox becomes usable again.
            __w.Write("\').disabled = \'\';\r\n                document.getElementById(\'");
__w.Write(this.cbManual.ClientID);
            __w.Write("\').disabled = \'\';\r\n            }\r\n            else {\r\n                document.g" +
                    "etElementById(\'");
__w.Write(this.cbSystemNotify.ClientID);
            __w.Write("\').disabled = \'disabled\';\r\n                document.getElementById(\'");
__w.Write(this.cbManual.ClientID);
            // In the disabled branch the checkboxes are also unchecked, so no option stays ticked
            // on screen while SMS is off.
            __w.Write("\').disabled = \'disabled\';\r\n                document.getElementById(\'");
__w.Write(this.cbSystemNotify.ClientID);
            __w.Write("\').checked = false;\r\n                document.getElementById(\'");
__w.Write(this.cbManual.ClientID);
            __w.Write("\').checked = false;\r\n            }\r\n        }\r\n            </script>\r\n        " +
                    "");
        }
        
        /// <summary>
        /// Build the control tree for control 'litSuccess'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllitSuccess() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litSuccess = @__ctrl;
            @__ctrl.ID = "litSuccess";
            // The message text is fixed here, and the literal renders it as-is inside the second
            // table row.
            @__ctrl.Text = "SMS is set successfully. You may close this window now";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree for control 'rbDisableSMS'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlrbDisableSMS() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.rbDisableSMS = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbDisableSMS";
            // Both radio buttons share the group name EnableSMS, so the browser lets only one of
            // them be checked at a time.
            @__ctrl.GroupName = "EnableSMS";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "javascript:ToggleSms(false)");
            // The onclick calls ToggleSms(false), leaving the choice to the enable radio's checked
            // state. For a radio click the browser has already updated that state when the handler
            // runs.
            @__ctrl.Text = "Disable SMS";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree for control 'rbEnableSMS'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlrbEnableSMS() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.rbEnableSMS = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbEnableSMS";
            // Uses the same group and the same ToggleSms(false) call as the disable button.
            // Because the function reads this radio's checked flag, both buttons reach the correct
            // branch with one argument value.
            @__ctrl.GroupName = "EnableSMS";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "javascript:ToggleSms(false)");
            @__ctrl.Text = "Enable SMS";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree for control 'cbSystemNotify'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlcbSystemNotify() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.cbSystemNotify = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbSystemNotify";
            // Its client ID is written into the ToggleSms script, which enables or disables it
            // according to the radio choice.
            @__ctrl.Text = "For system notifications";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree for control 'cbManual'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlcbManual() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.cbManual = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbManual";
            // The script toggles this checkbox together with cbSystemNotify, always setting both
            // to the same disabled and checked state.
            @__ctrl.Text = "For Manual alerts";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree for control 'Panel1'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPanel1() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.Panel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel1";
            // View state is left on for the panel, so it does not stop its children from keeping
            // their own state across postbacks.
            @__ctrl.EnableViewState = true;
            // The width is 100 percent of the table cell that holds the panel.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            global::System.Web.UI.IParserAccessor @__parser1 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The spacing literals indent the radio buttons by three non-breaking spaces and the
            // checkboxes by six, so the checkboxes read as sub-options of Enable SMS.
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        &nbsp; &nbsp; &nbsp;\r\n\t\t\t\t\t"));
            global::System.Web.UI.WebControls.RadioButton @__ctrl2;
            // Children are added in display order: disable radio, enable radio, then the two
            // checkboxes, separated by line breaks.
            @__ctrl2 = this.@__BuildControlrbDisableSMS();
            @__parser1.AddParsedSubObject(@__ctrl2);
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                        &nbsp; &nbsp; &nbsp;\r\n\t\t\t\t\t"));
            global::System.Web.UI.WebControls.RadioButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlrbEnableSMS();
            @__parser1.AddParsedSubObject(@__ctrl3);
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                        &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp;\r\n\t\t\t\t\t"));
            global::System.Web.UI.WebControls.CheckBox @__ctrl4;
            @__ctrl4 = this.@__BuildControlcbSystemNotify();
            @__parser1.AddParsedSubObject(@__ctrl4);
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                        &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp;\r\n\t\t\t\t\t"));
            global::System.Web.UI.WebControls.CheckBox @__ctrl5;
            @__ctrl5 = this.@__BuildControlcbManual();
            @__parser1.AddParsedSubObject(@__ctrl5);
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree for control '_ctrl5'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The cell gets 10px of padding through a raw style attribute and holds only Panel1
            // between whitespace literals.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding: 10px;");
            global::System.Web.UI.IParserAccessor @__parser1 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.@__BuildControlPanel1();
            @__parser1.AddParsedSubObject(@__ctrl2);
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree for control '_ctrl4'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control5();
            // Cells of an HtmlTableRow go through its Cells collection, so this builder receives
            // that collection and adds the single cell instead of returning a control.
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Build the control tree for control 'rowPanel'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowPanel() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            // The field makes the whole options row reachable as one control. Setting its Visible
            // to false hides the panel, radios and checkboxes together.
            this.rowPanel = @__ctrl;
            @__ctrl.ID = "rowPanel";
            this.@__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree for control '_ctrl6'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Template content for btnSend: an icon element followed by the label Test SMS.
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-send buttonIcon\"></i>Test SMS&nbsp;\r\n     " +
                        "                   "));
        }
        
        /// <summary>
        /// Build the control tree for control 'btnSend'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnSend() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnSend = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            global::System.Web.UI.CompiledTemplateBuilder @__tmp1;
            // The template is kept as a builder and instantiated into the button later, instead of
            // its content being added now.
            @__tmp1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.ContentTemplate = @__tmp1;
            @__ctrl.ID = "btnSend";
            // With view state off, any property changed on this button during a request is not
            // carried to the next postback.
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            // Removing the handler before adding it keeps btnSend_Click attached exactly once,
            // even if this builder runs again on the same instance.
            @__ctrl.Click -= new global::System.EventHandler(base.btnSend_Click);
            @__ctrl.Click += new global::System.EventHandler(base.btnSend_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree for control '_ctrl7'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n      " +
                        "                  "));
        }
        
        /// <summary>
        /// Build the control tree for control 'btnSave'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnSave() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            global::System.Web.UI.CompiledTemplateBuilder @__tmp1;
            @__tmp1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            @__ctrl.ContentTemplate = @__tmp1;
            @__ctrl.ID = "btnSave";
            // Save is the only one of the four buttons here with Primary set.
            @__ctrl.Primary = true;
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree for control '_ctrl8'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Template content for btnChangeSMS, shown as Reset Mobile next to an sms icon.
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-sms buttonIcon\"></i>Reset Mobile&nb" +
                        "sp;\r\n                        "));
        }
        
        /// <summary>
        /// Build the control tree for control 'btnChangeSMS'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnChangeSMS() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnChangeSMS = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            global::System.Web.UI.CompiledTemplateBuilder @__tmp1;
            @__tmp1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
            @__ctrl.ContentTemplate = @__tmp1;
            @__ctrl.ID = "btnChangeSMS";
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree for control 'btnCancel'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlbtnCancel() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCancel";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("NavigateUrl", "javascript:window.close();");
            // Cancel is a plain link styled by the cancel-link class, not a skinned button like
            // the other three.
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree for control 'ocform'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            global::System.Web.UI.IParserAccessor @__parser1 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The order of the AddParsedSubObject calls sets the render order: script manager,
            // ZenreNoResource1, the hidden error label, the ToggleSms script, then the wizard
            // table.
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlocScriptManager1();
            @__parser1.AddParsedSubObject(@__ctrl2);
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl3;
            @__ctrl3 = this.@__BuildControlZenreNoResource1();
            @__parser1.AddParsedSubObject(@__ctrl3);
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblErrorMsg();
            @__parser1.AddParsedSubObject(@__ctrl4);
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl5;
            // The script is rendered before the table holding the radio buttons. The function only
            // runs on clicks, by which point the whole page has loaded.
            @__ctrl5 = this.@__BuildControl__control3();
            @__parser1.AddParsedSubObject(@__ctrl5);
            // Static wizard header: steps 1 and 2 are disabled and dimmed to opacity .65, while
            // step 3, Finish, gets btn-primary. The page therefore always shows itself as the last
            // step.
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table style=\"width: 100%\">\r\n" +
                        "            <tr>\r\n" +
                        "                <td>\r\n" +
                        "                    <div class=\"stepwizard col-md-offset-3\">\r\n" +
                        "                        <div class=\"stepwizard-row setup-panel\">\r\n" +
                        "                            <div class=\"stepwizard-step\">\r\n" +
                        "                                <a href=\"#step-1\" type=\"button\" class=\"btn btn-default btn-circle\" disabled=\"disabled\">1</a>\r\n" +
                        "                                <p style=\"opacity: .65;\">\r\n" +
                        "                                    Verify your mobile \r\n" +
                        "                                </p>\r\n" +
                        "                            </div>\r\n" +
                        "                            <div class=\"stepwizard-step\">\r\n" +
                        "                                <a href=\"#step-2\" type=\"button\" class=\"btn btn-default btn-circle\" disabled=\"disabled\">2</a>\r\n" +
                        "                                <p style=\"opacity: .65;\">Verify SMS</p>\r\n" +
                        "                            </div>\r\n" +
                        "                            <div class=\"stepwizard-step\">\r\n" +
                        "                                <a href=\"#step-3\" type=\"button\" class=\"btn btn-primary btn-circle\">3</a>\r\n" +
                        "                                <p>Finish</p>\r\n" +
                        "                            </div>\r\n" +
                        "                        </div>\r\n" +
                        "                    </div>\r\n" +
                        "                </td>\r\n" +
                        "            </tr>\r\n" +
                        "            <tr>\r\n" +
                        "                <td style=\"font-size: 12px;\">\r\n" +
                        "                    "));
            global::System.Web.UI.WebControls.Literal @__ctrl6;
            @__ctrl6 = this.@__BuildControllitSuccess();
            // litSuccess sits in the second row. It has no Visible setting here, so it renders
            // unless code hides it.
            @__parser1.AddParsedSubObject(@__ctrl6);
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n            "));
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl7;
            // rowPanel comes after the success row. As a server row it can be hidden as a unit.
            @__ctrl7 = this.@__BuildControlrowPanel();
            @__parser1.AddParsedSubObject(@__ctrl7);
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                <td>\r\n                    "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl8;
            // The buttons are added in the order Test SMS, Save, Reset Mobile, Cancel, all in one
            // cell of the last row.
            @__ctrl8 = this.@__BuildControlbtnSend();
            @__parser1.AddParsedSubObject(@__ctrl8);
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl9;
            @__ctrl9 = this.@__BuildControlbtnSave();
            @__parser1.AddParsedSubObject(@__ctrl9);
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl10;
            @__ctrl10 = this.@__BuildControlbtnChangeSMS();
            @__parser1.AddParsedSubObject(@__ctrl10);
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl11;
            @__ctrl11 = this.@__BuildControlbtnCancel();
            @__parser1.AddParsedSubObject(@__ctrl11);
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                " +
                        "</td>\r\n            </tr>\r\n        </table>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree for control 'Body'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            // Body is kept as a field and holds only the form between whitespace literals.
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            global::System.Web.UI.IParserAccessor @__parser1 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlocform();
            @__parser1.AddParsedSubObject(@__ctrl2);
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree for control '_ctrl'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(desktop_member_smsoptions_aspx @__ctrl) {
            // Culture is initialized before any control is created, so anything built below that
            // reads the current culture sees the page's setting.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser1 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The DOCTYPE and the Wizard.css link are written as plain text before the html
            // element, so the stylesheet link is emitted outside head.
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<link rel=\"stylesheet\" type=\"text/css\" href=\"Wizard.css\" />" +
                        "\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl2;
            @__ctrl2 = this.@__BuildControlhead();
            @__parser1.AddParsedSubObject(@__ctrl2);
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            @__ctrl3 = this.@__BuildControlBody();
            @__parser1.AddParsedSubObject(@__ctrl3);
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, then the tree is built, then the dependencies cached by
            // the constructor are attached. The constructor always runs before this method, so the
            // static field is set by then.
            base.FrameworkInitialize();
            @__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.desktop_member_smsoptions_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// Type hash.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed value the framework uses to identify this page's control hierarchy;
            // it does not change at run time.
            return 1689437645;
        }

        /// <summary>
        /// ProcessRequest method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Hands the whole request lifecycle to the base page without adding any steps.
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
