/*
 * Builds the control tree for a time-off admin settings page: a form holding three drop-down
 * settings (time-off unit, input mode and hourly limit), each with a label and an info note,
 * followed by a Save button and a Cancel link, plus a script manager, an Ajax manager, a loading
 * panel, a toast and a menu user control. The constructor fills two static fields once per
 * application domain with the page's file dependencies. FrameworkInitialize then builds the tree
 * and attaches those dependencies. The tree is built by __BuildControlTree through Body and form1
 * down to the leaf builders. Builders for controls with an ID store the control in an inherited
 * field, so the base class can reach it. The Ajax manager ties postbacks from btnFinished to
 * refreshing toast behind the loading panel.
 */
namespace ASP {
    using LorriLia.Component.Web.UI;
    using LorriLia.CustomControl;
    using LorriLia.General;
    using System.Diagnostics;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Telerik.Web.UI;

    
    /// <summary>
    /// Page handler for Profile.aspx; IRequiresSessionState gives requests to it read/write access
    /// to session state.
    /// </summary>
    public class te_timeoff_admin_profile_aspx : LorriLia.TE.TimeOff.Admin.Profile, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Static, so it is shared by every instance in the application domain; it stays true after
        /// the first constructor run and keeps later instances from rebuilding the dependency list.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Wrapped dependency object from GetWrappedFileDependencies; FrameworkInitialize passes it
        /// to AddWrappedFileDependencies for each instance.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Runs per request instance, but only the first run does the dependency setup guarded by
        /// __initialized.
        /// </summary>
        [DebuggerNonUserCode()]
        public te_timeoff_admin_profile_aspx() {
            // App-relative path the framework uses to resolve "~" and relative URLs for this page
            // and its children.
            this.AppRelativeVirtualPath = "~/TE/TimeOff/Admin/Profile.aspx";
            // False only until the first instance finishes the block below; later instances skip
            // straight to the end of the constructor.
            if ((global::ASP.te_timeoff_admin_profile_aspx.@__initialized == false)) {
                string[] dependencies;
                // Four entries: the page's own markup plus three user-control files; a change to
                // any of them invalidates the compiled page.
                dependencies = new string[4];
                dependencies[0] = "~/TE/TimeOff/Admin/Profile.aspx";
                dependencies[1] = "~/te/timeoff/Admin/menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/UserControl/Toast.ascx";
                // Stored before the flag is set, so code that sees __initialized as true also
                // finds the dependencies present.
                global::ASP.te_timeoff_admin_profile_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.te_timeoff_admin_profile_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Casts the context's profile. A null profile comes back as null, and a profile of any
        /// other type throws InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Casts the running HttpApplication to global_asax, so members of the application class
        /// are reachable from the page; another application type would throw InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        #region Control Tree Code
        // 
        // Control Tree Code
        // 

        // Builder method for '__control3'.
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            // Title element for the head; it gets no text here.
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            
            return @__ctrl;
        }

        // Builder method for '__control2'.
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The "head" argument is the tag name the control renders.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // AddParsedSubObject is the same path markup parsing uses, so the title becomes a
            // child of head and renders inside it.
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        // Builder method for 'ZenreNoResource1'.
        [DebuggerNonUserCode()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            // The field is set before any property, so the inherited member points at this exact
            // instance from the start.
            this.ZenreNoResource1 = @__ctrl;
            // The stylesheet skin is applied first, so the explicit settings below override any
            // skin values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            // Set after ID; its effect lies in ZenreNoResource, which is not defined in this
            // document.
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        // Builder method for 'ScriptManager1'.
        [DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            // No skin is applied to the script manager; only its ID is set.
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        // Builder method for '__control7'.
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.AjaxUpdatedControl @__BuildControl__control7() {
            Telerik.Web.UI.AjaxUpdatedControl @__ctrl;
            @__ctrl = new Telerik.Web.UI.AjaxUpdatedControl();
            
            // Controls are referred to here by ID string, so renaming toast or
            // RadAjaxLoadingPanel1 in the tree also needs these strings changed.
            @__ctrl.ControlID = "toast";
            
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            
            return @__ctrl;
        }
        
        // Builder method for '__control6'.
        [DebuggerNonUserCode()]
        private void @__BuildControl__control6(global::Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {
            Telerik.Web.UI.AjaxUpdatedControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
        }
        
        // Builder method for '__control5'.
        [DebuggerNonUserCode()]
        private Telerik.Web.UI.AjaxSetting @__BuildControl__control5() {
            Telerik.Web.UI.AjaxSetting @__ctrl;
            @__ctrl = new Telerik.Web.UI.AjaxSetting();
            
            // An Ajax request started by btnFinished refreshes the controls listed in
            // UpdatedControls; here that is only toast.
            @__ctrl.AjaxControlID = "btnFinished";
            // The single updated-control entry built by __control7 is added to this setting.
            this.@__BuildControl__control6(@__ctrl.UpdatedControls);
            return @__ctrl;
        }

        // Builder method for '__control4'.
        [DebuggerNonUserCode()]
        private void @__BuildControl__control4(global::Telerik.Web.UI.AjaxSettingsCollection @__ctrl) {
            Telerik.Web.UI.AjaxSetting @__ctrl1;
            // One setting is added, so btnFinished is the only initiator the manager knows about.
            @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
        }
        
        // Builder method for 'RadAjaxManager1'.
        [DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadAjaxManager @__BuildControlRadAjaxManager1() {
            global::Telerik.Web.UI.RadAjaxManager @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadAjaxManager();
            this.RadAjaxManager1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadAjaxManager1";
            // The IDs in the settings are strings, so btnFinished and toast can be added to the
            // form after the manager.
            this.@__BuildControl__control4(@__ctrl.AjaxSettings);
            return @__ctrl;
        }
        
        // Builder method for 'RadAjaxLoadingPanel1'.
        [DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadAjaxLoadingPanel @__BuildControlRadAjaxLoadingPanel1() {
            global::Telerik.Web.UI.RadAjaxLoadingPanel @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadAjaxLoadingPanel();
            this.RadAjaxLoadingPanel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadAjaxLoadingPanel1";
            // The loading panel is drawn at 25 percent transparency, centred over the control
            // being refreshed.
            @__ctrl.Transparency = 25;
            @__ctrl.BackgroundPosition = Telerik.Web.UI.AjaxLoadingPanelBackgroundPosition.Center;
            return @__ctrl;
        }
        
        // Builder method for 'toast'.
        [DebuggerNonUserCode()]
        private global::ASP.usercontrol_toast_ascx @__BuildControltoast() {
            global::ASP.usercontrol_toast_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_toast_ascx();
            this.toast = @__ctrl;
            // Binds the user control to this page and runs its own initialization, so its children
            // exist before Text is assigned below.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "toast";
            // Default message text shown by the toast after a save refreshes it.
            @__ctrl.Text = "The information is saved";
            return @__ctrl;
        }
        
        // Builder method for 'menuup'.
        [DebuggerNonUserCode()]
        private global::ASP.te_timeoff_admin_menus_ascx @__BuildControlmenuup() {
            global::ASP.te_timeoff_admin_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.te_timeoff_admin_menus_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        // Builder method for 'Localize28'.
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlLocalize28() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize28 = @__ctrl;
            @__ctrl.ID = "Localize28";
            // Label text for the unit row; it is a literal string, not a resource lookup.
            @__ctrl.Text = "Time-Off Unit";
            return @__ctrl;
        }
        
        // Builder method for '__control9'.
        [DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control9() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Text and Value are the same, so the code-behind reads "Hours" for this choice.
            @__ctrl.Text = "Hours";
            @__ctrl.Value = "Hours";
            return @__ctrl;
        }
        
        // Builder method for '__control10'.
        [DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control10() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Days";
            // Value "Days" is also used by the first item of ddlInputMode, so the two combos can
            // return the same string.
            @__ctrl.Value = "Days";
            return @__ctrl;
        }
        
        // Builder method for '__control8'.
        [DebuggerNonUserCode()]
        private void @__BuildControl__control8(global::Telerik.Web.UI.RadComboBoxItemCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
        }

        // Builder method for 'ddlUnit'.
        [DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlUnit() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlUnit";
            // Items are added in the order Hours, then Days, which is their display order.
            this.@__BuildControl__control8(@__ctrl.Items);
            return @__ctrl;
        }
        
        // Builder method for '__control11'.
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControl__control11() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();

            // No ID and no field, so the code-behind cannot reach this note; the leading and
            // trailing whitespace is rendered as part of the text.
            @__ctrl.Text = "\r\n                            Shows time-off unit in days and hours\r\n                            ";
            return @__ctrl;
        }
        
        // Builder method for 'Localize1'.
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlLocalize1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize1 = @__ctrl;
            @__ctrl.ID = "Localize1";
            @__ctrl.Text = "Input Mode";
            return @__ctrl;
        }
        
        // Builder method for '__control13'.
        [DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control13() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Continuous Days";
            // Shown as "Continuous Days" but posts Value "Days"; code reading ddlInputMode sees
            // "Days" or "Dates", never the display text.
            @__ctrl.Value = "Days";
            return @__ctrl;
        }
        
        // Builder method for '__control14'.
        [DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control14() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Specific Dates";
            // "Specific Dates" maps to Value "Dates".
            @__ctrl.Value = "Dates";
            return @__ctrl;
        }
        
        // Builder method for '__control12'.
        [DebuggerNonUserCode()]
        private void @__BuildControl__control12(global::Telerik.Web.UI.RadComboBoxItemCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl2);
        }

        // Builder method for 'ddlInputMode'.
        [DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlInputMode() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlInputMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlInputMode";
            // Items are added in the order Continuous Days, then Specific Dates.
            this.@__BuildControl__control12(@__ctrl.Items);
            return @__ctrl;
        }
        
        // Builder method for '__control15'.
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControl__control15() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();

            @__ctrl.Text = "\r\n                            Request time-off by specifying continuous days or specific dates\r\n                            ";
            return @__ctrl;
        }

        // Builder method for 'Localize2'.
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlLocalize2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize2 = @__ctrl;
            @__ctrl.ID = "Localize2";
            // Label text for the hourly limit row.
            @__ctrl.Text = "Hourly Time-Off Limit";
            return @__ctrl;
        }
        
        // Builder method for '__control17'.
        [DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control17() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "8 hours";
            // The value is not the hour count: choosing "8 hours" makes the selected value "1",
            // not "8".
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        // Builder method for '__control18'.
        [DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control18() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Unlimited";
            // Choosing "Unlimited" makes the selected value "0".
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        // Builder method for '__control16'.
        [DebuggerNonUserCode()]
        private void @__BuildControl__control16(global::Telerik.Web.UI.RadComboBoxItemCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl2);
        }

        // Builder method for 'ddlHrLimit'.
        [DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlHrLimit() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlHrLimit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlHrLimit";
            // Items are added in the order 8 hours, then Unlimited.
            this.@__BuildControl__control16(@__ctrl.Items);
            return @__ctrl;
        }
        
        // Builder method for '__control19'.
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControl__control19() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();

            // Info note for the hourly limit row; like the other notes it has no ID.
            @__ctrl.Text = "\r\n                                Hourly Time-Off limit in number of hours\r\n                            ";
            return @__ctrl;
        }
        
        // Builder method for '__control20'.
        [DebuggerNonUserCode()]
        private void @__BuildControl__control20(System.Web.UI.Control @__ctrl) {
            // Template body for the Save button; it adds one literal with an icon element and the
            // word Save to whatever container the button passes in.
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;" +
                        "\r\n                        "));
        }
        
        // Builder method for 'btnFinished'.
        [DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnFinished() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnFinished = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The template wraps __control20 in a delegate, so the icon and label are built each
            // time the button instantiates its content rather than once here.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control20));
            @__ctrl.ID = "btnFinished";
            // Event handlers can tell this button's command apart by the name "Save".
            @__ctrl.CommandName = "Save";
            // With view state off, state set on the button in code is not carried across
            // postbacks.
            @__ctrl.EnableViewState = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclientclick", "return Page_IsValid;");
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            // Marks the Save button as the primary button, next to its SkinnedButton type.
            @__ctrl.Primary = true;

            return @__ctrl;
        }
        
        // Builder method for 'hypCancel'.
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypCancel() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            // Class name is used by stylesheets to style the link.
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.EnableViewState = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AutoPostBack", "false");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("OnClientClicking", "transferWindow");
            // Link text; no NavigateUrl is set here.
            @__ctrl.Text = "Cancel";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("UseSubmitBehavior", "False");
            return @__ctrl;
        }
        
        // Builder method for 'form1'.
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            // Children are added in the order they render; the sequence of AddParsedSubObject
            // calls below is both the Controls order and the HTML order.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace literals between controls keep the rendered markup laid out like the page
            // source.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl1;
            @__ctrl1 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            // The script manager is added before the Ajax manager and loading panel, which need
            // one on the page.
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Telerik.Web.UI.RadAjaxManager @__ctrl3;
            @__ctrl3 = this.@__BuildControlRadAjaxManager1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Telerik.Web.UI.RadAjaxLoadingPanel @__ctrl4;
            @__ctrl4 = this.@__BuildControlRadAjaxLoadingPanel1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::ASP.usercontrol_toast_ascx @__ctrl5;
            @__ctrl5 = this.@__BuildControltoast();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::ASP.te_timeoff_admin_menus_ascx @__ctrl6;
            @__ctrl6 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl6);
            // The HTML is split across literals: this one opens the fieldset and table, and the
            // literal after the hourly-limit note closes them, so edits must keep open and close
            // tags balanced across literals.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div class=\"topgap\" />\r\n        <fieldset class=\"inputForm ml w-60\">\r\n            <table>\r\n                <tr>\r\n                    <td>\r\n                        "));
            global::System.Web.UI.WebControls.Localize @__ctrl7;
            @__ctrl7 = this.@__BuildControlLocalize28();
            @__parser.AddParsedSubObject(@__ctrl7);
            // Closes the label cell and opens the input cell of the unit row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl8;
            @__ctrl8 = this.@__BuildControlddlUnit();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        <div class=\"info\">\r\n                            "));
            global::System.Web.UI.WebControls.Localize @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl9);
            // Ends the unit row and starts the input-mode row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                    </td>\r\n                </tr>\r\n\r\n                <tr>\r\n                    <td>\r\n                        "));
            global::System.Web.UI.WebControls.Localize @__ctrl10;
            @__ctrl10 = this.@__BuildControlLocalize1();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl11;
            @__ctrl11 = this.@__BuildControlddlInputMode();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        <div class=\"info\">\r\n                            "));
            global::System.Web.UI.WebControls.Localize @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl12);
            // Ends the input-mode row and starts the hourly-limit row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                    </td>\r\n                </tr>\r\n\r\n                <tr>\r\n                    <td>\r\n                        "));
            global::System.Web.UI.WebControls.Localize @__ctrl13;
            @__ctrl13 = this.@__BuildControlLocalize2();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl14;
            @__ctrl14 = this.@__BuildControlddlHrLimit();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        <div class=\"info\">\r\n                            "));
            global::System.Web.UI.WebControls.Localize @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl15);
            // Closes the settings table and fieldset, then opens a separate table for the Save and
            // Cancel controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        </fieldset>\r\n        <table class=\"m-t-16\">\r\n            <tr>\r\n                <td>\r\n                    "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl16;
            @__ctrl16 = this.@__BuildControlbtnFinished();
            // The button's ID must stay "btnFinished" for the Ajax setting built in __control5 to
            // find it.
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl17;
            @__ctrl17 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl17);
            // Closes the button table and ends the form's content.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            return @__ctrl;
        }
        
        // Builder method for 'Body'.
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // Generic control with tag name "body", stored in the Body field so code can reach the
            // body element.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlform1();
            // The form is the only control in body; all page content sits inside it.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        // Builder method for '__control1'.
        [DebuggerNonUserCode()]
        private void @__BuildControlTree(te_timeoff_admin_profile_aspx @__ctrl) {
            // Culture is set before any control is created, so culture-dependent setup in the
            // builders below uses it.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The doctype and opening html tag are a literal ahead of head; the closing html tag
            // is the last literal added.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        #endregion
        
        /// <summary>
        /// Order matters: base setup first, then the control tree, then the file dependencies
        /// stored by the constructor.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Building the tree here means every control exists before the page's Init stage runs.
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.te_timeoff_admin_profile_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// Fixed value identifying this page type; view state handling uses it, so changing it
        /// stops view state from earlier renders of the page from matching.
        /// </summary>
        [DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1508560948;
        }
        
        /// <summary>
        /// Hands the request to the base page, which runs the full page lifecycle.
        /// </summary>
        [DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
