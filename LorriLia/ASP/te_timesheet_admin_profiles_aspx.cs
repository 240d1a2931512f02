/*
 * Builds the server control tree for a timesheet profile administration page, which derives from
 * LorriLia.TE.Timesheet.Admin.Profiles. Each __BuildControl method creates one control, stores it
 * in the matching inherited field where it has one, applies the page skin and settings, and
 * returns it to its caller. Nested builders fill collections in a fixed order: the Ajax manager
 * gets three settings, each with three updated controls, and the tab strip gets seven tabs.
 * Controls are tied together only by ID strings such as "toast", "error", "divContent",
 * "OCAjaxLoadingPanel1" and "multiPage", so renaming one side alone breaks the link. A render-time
 * script block emits the client functions that the combo boxes call by name.
 */
namespace ASP {
    
    public partial class te_timesheet_admin_profiles_aspx : LorriLia.TE.Timesheet.Admin.Profiles, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance of the page in the application domain: only
        /// the first constructor call that sees false builds the dependency list, and later
        /// instances reuse it.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the wrapped form of the six dependency paths built in the constructor. It is
        /// stored once and shared by all instances because it is static.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public te_timesheet_admin_profiles_aspx() {
            string[] dependencies;
            // This is set on every instance, not only the first, because it is per-object state,
            // unlike the static dependency cache.
            this.AppRelativeVirtualPath = "~/TE/Timesheet/Admin/Profiles.aspx";
            if ((te_timesheet_admin_profiles_aspx.__initialized == false)) {
                // The array holds six entries: the page's own markup and the five user-control
                // files it includes. Adding a user control to the page without adding its path
                // here leaves that file out of the wrapped dependency set.
                dependencies = new string[6];
                dependencies[0] = "~/TE/Timesheet/Admin/Profiles.aspx";
                dependencies[1] = "~/te/timesheet/admin/menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                dependencies[4] = "~/UserControl/Toast.ascx";
                dependencies[5] = "~/UserControl/ToolTip.ascx";
                te_timesheet_admin_profiles_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                te_timesheet_admin_profiles_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Hides the base Profile with a typed view. The direct cast throws InvalidCastException if
        /// Context.Profile is a different profile type.
        /// </summary>
        protected new System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of methods such as Page_Load by naming
        /// convention. Page event handlers therefore run only if they are attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Gives typed access to the application object. The cast fails with InvalidCastException
        /// if the running application instance is not global_asax.
        /// </summary>
        protected new global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the head element with ID "head" and adds one literal holding inline CSS. The
        /// .multipleRowsColumns rules float combo box items left at 70px width, so the items lay
        /// out side by side in rows instead of one per line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = __ctrl;
            __ctrl.ID = "head";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    <style type=""text/css"">
        .multipage {
            margin-top: -1px;
            padding: 20px;
        }

        .multipleRowsColumns .rcbItem,
        .multipleRowsColumns .rcbHovered {
            float: left;
            margin: 0 1px;
            min-height: 13px;
            overflow: hidden;
            padding: 2px 19px 2px 6px;
            width: 70px;
        }

        .ml {
            margin-left: -1px !important;
        }
    </style>
"));
            return __ctrl;
        }
        
        /// <summary>
        /// The skin is applied before ID and IsBasicFunctions are set, so those explicit values
        /// take precedence over any skin value for the same property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource __ctrl;
            __ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ZenreNoResource1";
            __ctrl.IsBasicFunctions = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Unlike most controls here, no stylesheet skin is applied; only the ID is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = __ctrl;
            __ctrl.ID = "ScriptManager1";
            return __ctrl;
        }
        
        /// <summary>
        /// Targets the "toast" control. It is the only entry in this setting with LoadingPanelID,
        /// so the loading panel appears over the toast area alone while the request runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl __BuildControl__control5() {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            __ctrl.ControlID = "toast";
            __ctrl.LoadingPanelID = "OCAjaxLoadingPanel1";
            return __ctrl;
        }
        
        /// <summary>
        /// Targets the notification control whose ID is "error", with no loading panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl __BuildControl__control6() {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            __ctrl.ControlID = "error";
            return __ctrl;
        }
        
        /// <summary>
        /// Targets the element with ID "divContent". The string must match that element's ID for it
        /// to be refreshed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl __BuildControl__control7() {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            __ctrl.ControlID = "divContent";
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the updated-controls collection of the btnFinished setting in the order toast,
        /// error, divContent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(Telerik.Web.UI.AjaxUpdatedControlsCollection __ctrl) {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl __ctrl1 = this.__BuildControl__control5();
            __ctrl.Add(__ctrl1);
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl __ctrl2 = this.__BuildControl__control6();
            __ctrl.Add(__ctrl2);
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl __ctrl3 = this.__BuildControl__control7();
            __ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Declares that a request started by the control with ID "btnFinished" refreshes the three
        /// controls added by __BuildControl__control4. The link is made by ID string alone.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxSetting __BuildControl__control3() {
            LorriLia.Component.Web.UI.OCAjaxSetting __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCAjaxSetting();
            __ctrl.AjaxControlID = "btnFinished";
            this.__BuildControl__control4(__ctrl.UpdatedControls);
            return __ctrl;
        }
        
        /// <summary>
        /// Same as __BuildControl__control5 but a separate instance, so the btnSaveAndContinue
        /// setting owns its own entry for "toast" with the loading panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl __BuildControl__control10() {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            __ctrl.ControlID = "toast";
            __ctrl.LoadingPanelID = "OCAjaxLoadingPanel1";
            return __ctrl;
        }
        
        /// <summary>
        /// Separate "error" entry for the btnSaveAndContinue setting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl __BuildControl__control11() {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            __ctrl.ControlID = "error";
            return __ctrl;
        }
        
        /// <summary>
        /// Separate "divContent" entry for the btnSaveAndContinue setting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl __BuildControl__control12() {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            __ctrl.ControlID = "divContent";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the three entries for btnSaveAndContinue in the same order as the btnFinished
        /// setting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control9(Telerik.Web.UI.AjaxUpdatedControlsCollection __ctrl) {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl __ctrl1 = this.__BuildControl__control10();
            __ctrl.Add(__ctrl1);
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl __ctrl2 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl2);
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl __ctrl3 = this.__BuildControl__control12();
            __ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Ajax setting for btnSaveAndContinue. It refreshes the same three targets as the other
        /// two settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxSetting __BuildControl__control8() {
            LorriLia.Component.Web.UI.OCAjaxSetting __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCAjaxSetting();
            __ctrl.AjaxControlID = "btnSaveAndContinue";
            this.__BuildControl__control9(__ctrl.UpdatedControls);
            return __ctrl;
        }
        
        /// <summary>
        /// Separate "toast" entry with the loading panel for the btnTopFinished setting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl __BuildControl__control15() {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            __ctrl.ControlID = "toast";
            __ctrl.LoadingPanelID = "OCAjaxLoadingPanel1";
            return __ctrl;
        }
        
        /// <summary>
        /// Separate "error" entry for the btnTopFinished setting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl __BuildControl__control16() {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            __ctrl.ControlID = "error";
            return __ctrl;
        }
        
        /// <summary>
        /// Separate "divContent" entry for the btnTopFinished setting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl __BuildControl__control17() {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            __ctrl.ControlID = "divContent";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the three entries for btnTopFinished, in the same order as the other two settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control14(Telerik.Web.UI.AjaxUpdatedControlsCollection __ctrl) {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl __ctrl1 = this.__BuildControl__control15();
            __ctrl.Add(__ctrl1);
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl __ctrl2 = this.__BuildControl__control16();
            __ctrl.Add(__ctrl2);
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl __ctrl3 = this.__BuildControl__control17();
            __ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Ajax setting for btnTopFinished, the Save button built further down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxSetting __BuildControl__control13() {
            LorriLia.Component.Web.UI.OCAjaxSetting __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCAjaxSetting();
            __ctrl.AjaxControlID = "btnTopFinished";
            this.__BuildControl__control14(__ctrl.UpdatedControls);
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the three settings in order: btnFinished, btnSaveAndContinue, btnTopFinished. To
        /// add another Ajax-triggering button, add a setting here with its own updated controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(Telerik.Web.UI.AjaxSettingsCollection __ctrl) {
            LorriLia.Component.Web.UI.OCAjaxSetting __ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(__ctrl1);
            LorriLia.Component.Web.UI.OCAjaxSetting __ctrl2 = this.__BuildControl__control8();
            __ctrl.Add(__ctrl2);
            LorriLia.Component.Web.UI.OCAjaxSetting __ctrl3 = this.__BuildControl__control13();
            __ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Creates the Ajax manager and assigns it to RadAjaxManager1. The ID is set before the
        /// settings collection is filled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxManager __BuildControlRadAjaxManager1() {
            LorriLia.Component.Web.UI.OCAjaxManager __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCAjaxManager();
            this.RadAjaxManager1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RadAjaxManager1";
            this.__BuildControl__control2(__ctrl.AjaxSettings);
            return __ctrl;
        }
        
        /// <summary>
        /// Its ID "OCAjaxLoadingPanel1" is the value that the toast entries name in LoadingPanelID,
        /// so renaming it here requires changing all three of those entries.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxLoadingPanel __BuildControlOCAjaxLoadingPanel1() {
            LorriLia.Component.Web.UI.OCAjaxLoadingPanel __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCAjaxLoadingPanel();
            this.OCAjaxLoadingPanel1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "OCAjaxLoadingPanel1";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the toast user control. InitializeAsUserControl binds it to this page before ID
        /// and Text are set. The Text is the default success message shown after a save.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_toast_ascx __BuildControltoast() {
            usercontrol_toast_ascx __ctrl;
            __ctrl = new usercontrol_toast_ascx();
            this.toast = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "toast";
            __ctrl.Text = "The information is saved";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the admin menu user control under the ID "menuup".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private te_timesheet_admin_menus_ascx __BuildControlmenuup() {
            te_timesheet_admin_menus_ascx __ctrl;
            __ctrl = new te_timesheet_admin_menus_ascx();
            this.menuup = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "menuup";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the notification user control whose ID "error" is refreshed by all three Ajax
        /// settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_notify_ascx __BuildControlerror() {
            usercontrol_notify_ascx __ctrl;
            __ctrl = new usercontrol_notify_ascx();
            this.error = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "error";
            return __ctrl;
        }
        
        /// <summary>
        /// Instead of holding fixed content, the code block renders through the __Render__control18
        /// delegate. The script text is therefore produced at render time, when client IDs are
        /// final.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCodeBlock __BuildControl__control18() {
            LorriLia.Component.Web.UI.OCCodeBlock __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCCodeBlock();
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control18));
            return __ctrl;
        }
        
        /// <summary>
        /// Writes the client script, inserting the ClientID of each referenced server control into
        /// $find calls. ChangeModeofTimesheet resets the auto-checkout combo to its first item and
        /// enables it only for value 'N' (In/Out). For example, choosing Periodic ('Y') leaves that
        /// combo disabled on item 0. ChangeBulkApproveAndDCAARelax selects item 1 of the
        /// confirmation combo. Then 'Y' enables relaxation and confirmation and disables bulk
        /// approve, and any other value does the reverse. Finally it reapplies
        /// ChangeConfirmationTxtBox with the confirmation combo's current value.
        /// </summary>
        private void __Render__control18(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write(@"
            <script language=""javascript"" type=""text/javascript"">
                function ChangeModeofTimesheet(sender, eventArgs) {
                    var ddlCheckout = $find(""");
            // Reads ddlAutochkout.ClientID, so ddlAutochkout must already exist in the control
            // tree when this block renders.
            __w.Write(this.ddlAutochkout.ClientID);
            __w.Write(@""");
                    var val = eventArgs.get_item().get_value();
                    ddlCheckout.get_items().getItem(0).select();
                    if (val === 'N') {
                        ddlCheckout.enable();
                    }
                    else {
                        ddlCheckout.disable();
                    }
                    ddlCheckout.commitChanges();
                }

                function ChangeBulkApproveAndDCAARelax(sender, eventArgs) {
                    var ddlBulkApprove = $find('");
            // Each ClientID is written into a quoted JavaScript string literal. A control renamed
            // on the server side changes the ID written here automatically.
            __w.Write(this.ddlBulkApprove.ClientID);
            __w.Write("\');\r\n                    var ddlRelaxation = $find(\'");
            __w.Write(this.ddlRelax.ClientID);
            __w.Write("\');\r\n                    var ddlConfirmationRequired = $find(\'");
            __w.Write(this.ddlConfirmationRequired.ClientID);
            __w.Write("\');\r\n                    var txtConfirmationMessage = $find(\'");
            __w.Write(this.txtConfirmationMessage.ClientID);
            // After this line, ChangeConfirmationTxtBox is called with the confirmation combo's
            // selected value. That call can enable the message box, overriding the disable in both
            // branches.
            __w.Write(@"');


                    var ddlDcaa = $find('");
            __w.Write(this.ddlDCAA.ClientID);
            __w.Write(@"')
                    ddlConfirmationRequired.get_items().getItem(1).select();
                    var val = eventArgs.get_item().get_value();

                    ddlConfirmationRequired.commitChanges();
                    if (val == 'Y') {
                        ddlBulkApprove.disable();
                        ddlRelaxation.enable();
                        ddlConfirmationRequired.enable();
                        txtConfirmationMessage.disable();
                    }
                    else {
                        ddlBulkApprove.enable();
                        ddlRelaxation.disable();
                        ddlConfirmationRequired.disable();
                        txtConfirmationMessage.disable();
                    }

                    ChangeConfirmationTxtBox(ddlConfirmationRequired.get_selectedItem().get_value());
                }

                function ChangeConfirmation(sender, eventArgs) {
                    ChangeConfirmationTxtBox(eventArgs.get_item().get_value());
                }

                function ChangeConfirmationTxtBox(val) {
                    //debugger;
                    var txtConfirmationMessage = $find(""");
            // Used by ChangeConfirmationTxtBox. 'Y' enables the box and overwrites any typed text
            // with the fixed confirmation sentence. Any other value disables the box and clears it
            // to an empty string.
            __w.Write(this.txtConfirmationMessage.ClientID);
            __w.Write(@""");
                    if (val == 'Y') {
                        txtConfirmationMessage.enable();
                        txtConfirmationMessage.set_value(""I confirm that the information given in this page is true, complete and accurate."");
                    }
                    else {
                        txtConfirmationMessage.disable();
                        txtConfirmationMessage.set_value('');
                    }
                }

            </script>
        ");
        }
        
        /// <summary>
        /// Template content for btnBack: a single back-arrow icon element with no text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control19(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    <i class=""icon-oc-arrow-back""></i>
                "));
        }
        
        /// <summary>
        /// Builds the Back button as a link-style button with a transparent CSS class. Its only
        /// visible content is the icon from __BuildControl__control19, so the tooltip provides its
        /// label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnBack() {
            LorriLia.Component.Web.UI.OcButton __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnBack = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control19));
            __ctrl.ID = "btnBack";
            __ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            __ctrl.ToolTip = "Back to List";
            __ctrl.CssClass = "ocTransparentButton";
            return __ctrl;
        }
        
        /// <summary>
        /// Template content for btnSaveAndContinue: an icon followed by the "Save &amp; Next"
        /// label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control20(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    <i class=""icon-oc-saveandcontinue buttonIcon""></i>Save & Next&nbsp;
                "));
        }
        
        /// <summary>
        /// CommandName "SaveAndContinue" lets a command handler tell this button apart from
        /// btnTopFinished, which uses "Save". View state is off, so property changes made at run
        /// time are not kept across postbacks. The expression "return Page_IsValid;" is stored in
        /// the Attributes collection under the key onclientclick, not in a typed property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnSaveAndContinue() {
            LorriLia.Component.Web.UI.OcButton __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnSaveAndContinue = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control20));
            __ctrl.ID = "btnSaveAndContinue";
            __ctrl.CommandName = "SaveAndContinue";
            __ctrl.EnableViewState = false;
            __ctrl.Attributes["onclientclick"] = "return Page_IsValid;";
            __ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return __ctrl;
        }
        
        /// <summary>
        /// Template content for btnTopFinished: an icon followed by the "Save" label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control21(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    <i class=""icon-oc-save buttonIcon""></i>Save&nbsp;
                "));
        }
        
        /// <summary>
        /// Same setup as btnSaveAndContinue, but with CommandName "Save" and Primary set to true.
        /// Its ID "btnTopFinished" is the one named by the third Ajax setting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnTopFinished() {
            LorriLia.Component.Web.UI.OcButton __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnTopFinished = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control21));
            __ctrl.ID = "btnTopFinished";
            __ctrl.CommandName = "Save";
            __ctrl.EnableViewState = false;
            __ctrl.Attributes["onclientclick"] = "return Page_IsValid;";
            __ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            __ctrl.Primary = true;
            return __ctrl;
        }
        
        /// <summary>
        /// The note text contains a literal &lt;br /&gt; tag, so the message carries its own line
        /// break.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc71() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc71 = __ctrl;
            __ctrl.ID = "loc71";
            __ctrl.Text = "Note: Some fields are disabled due to the Express Edition restrictions.<br />";
            return __ctrl;
        }
        
        /// <summary>
        /// First tab, "Mode". In the Telerik tab strip, tabs are matched to multi-page views by
        /// position, so this tab shows the first view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCTab __BuildControl__control23() {
            LorriLia.Component.Web.UI.OCTab __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCTab();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Text = "Mode";
            __ctrl.ToolTip = "Sets whether the timesheet is period or In/Out";
            return __ctrl;
        }
        
        /// <summary>
        /// Second tab, "Alias".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCTab __BuildControl__control24() {
            LorriLia.Component.Web.UI.OCTab __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCTab();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Text = "Alias";
            __ctrl.ToolTip = "Set alias names to customer and projects";
            return __ctrl;
        }
        
        /// <summary>
        /// Third tab, "Layout".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCTab __BuildControl__control25() {
            LorriLia.Component.Web.UI.OCTab __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCTab();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Text = "Layout";
            __ctrl.ToolTip = "General layout of timesheet details screen";
            return __ctrl;
        }
        
        /// <summary>
        /// Fourth tab, "Features".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCTab __BuildControl__control26() {
            LorriLia.Component.Web.UI.OCTab __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCTab();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Text = "Features";
            __ctrl.ToolTip = "Features and capabilities of the timesheet";
            return __ctrl;
        }
        
        /// <summary>
        /// Fifth tab, "Functions".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCTab __BuildControl__control27() {
            LorriLia.Component.Web.UI.OCTab __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCTab();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Text = "Functions";
            __ctrl.ToolTip = "Functionality of the Timesheet";
            return __ctrl;
        }
        
        /// <summary>
        /// Sixth tab, "Work Days".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCTab __BuildControl__control28() {
            LorriLia.Component.Web.UI.OCTab __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCTab();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Text = "Work Days";
            __ctrl.ToolTip = "Week Days, Work Start Day etc.";
            return __ctrl;
        }
        
        /// <summary>
        /// Seventh tab, "DCAA".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCTab __BuildControl__control29() {
            LorriLia.Component.Web.UI.OCTab __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCTab();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Text = "DCAA";
            __ctrl.ToolTip = "Sets DCAA parameters for US Government projects";
            return __ctrl;
        }
        
        /// <summary>
        /// The add order sets each tab's index: Mode 0, Alias 1, Layout 2, Features 3, Functions 4,
        /// Work Days 5, DCAA 6. Reordering these calls changes which page view each tab opens.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control22(Telerik.Web.UI.RadTabCollection __ctrl) {
            LorriLia.Component.Web.UI.OCTab __ctrl1 = this.__BuildControl__control23();
            __ctrl.Add(__ctrl1);
            LorriLia.Component.Web.UI.OCTab __ctrl2 = this.__BuildControl__control24();
            __ctrl.Add(__ctrl2);
            LorriLia.Component.Web.UI.OCTab __ctrl3 = this.__BuildControl__control25();
            __ctrl.Add(__ctrl3);
            LorriLia.Component.Web.UI.OCTab __ctrl4 = this.__BuildControl__control26();
            __ctrl.Add(__ctrl4);
            LorriLia.Component.Web.UI.OCTab __ctrl5 = this.__BuildControl__control27();
            __ctrl.Add(__ctrl5);
            LorriLia.Component.Web.UI.OCTab __ctrl6 = this.__BuildControl__control28();
            __ctrl.Add(__ctrl6);
            LorriLia.Component.Web.UI.OCTab __ctrl7 = this.__BuildControl__control29();
            __ctrl.Add(__ctrl7);
        }
        
        /// <summary>
        /// The strip is fixed at 600 pixels with scrolling children, so the seven tabs scroll using
        /// buttons on the right when they do not fit. SelectedIndex 0 opens the Mode tab first.
        /// MultiPageID links the strip to the control with ID "multiPage".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCTabStrip __BuildControltabStrip() {
            LorriLia.Component.Web.UI.OCTabStrip __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCTabStrip();
            this.tabStrip = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(600, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ID = "tabStrip";
            __ctrl.ScrollChildren = true;
            __ctrl.ScrollButtonsPosition = Telerik.Web.UI.TabStripScrollButtonsPosition.Right;
            __ctrl.SelectedIndex = 0;
            __ctrl.MultiPageID = "multiPage";
            this.__BuildControl__control22(__ctrl.Tabs);
            return __ctrl;
        }
        
        /// <summary>
        /// Label text for the Mode field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize28() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize28 = __ctrl;
            __ctrl.ID = "Localize28";
            __ctrl.Text = "Mode";
            return __ctrl;
        }
        
        /// <summary>
        /// "Y" is the value the client script treats as Periodic: the auto-checkout combo stays
        /// disabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control31() {
            Telerik.Web.UI.RadComboBoxItem __ctrl;
            __ctrl = new Telerik.Web.UI.RadComboBoxItem();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Text = "Periodic";
            __ctrl.Value = "Y";
            return __ctrl;
        }
        
        /// <summary>
        /// "N" is the only value for which ChangeModeofTimesheet enables the auto-checkout combo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBoxItem __BuildControl__control32() {
            Telerik.Web.UI.RadComboBoxItem __ctrl;
            __ctrl = new Telerik.Web.UI.RadComboBoxItem();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Text = "In/Out";
            __ctrl.Value = "N";
            return __ctrl;
        }
        
        /// <summary>
        /// Periodic is added first, so it is item 0 and In/Out is item 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control30(Telerik.Web.UI.RadComboBoxItemCollection __ctrl) {
            Telerik.Web.UI.RadComboBoxItem __ctrl1 = this.__BuildControl__control31();
            __ctrl.Add(__ctrl1);
            Telerik.Web.UI.RadComboBoxItem __ctrl2 = this.__BuildControl__control32();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// OnClientSelectedIndexChanged names the JavaScript function emitted by
        /// __Render__control18. The string must match that function name exactly, or nothing
        /// happens on the client when the selection changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBox __BuildControlddlmodeofTimesheet() {
            Telerik.Web.UI.RadComboBox __ctrl;
            __ctrl = new Telerik.Web.UI.RadComboBox();
            this.ddlmodeofTimesheet = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlmodeofTimesheet";
            __ctrl.OnClientSelectedIndexChanged = "ChangeModeofTimesheet";
            this.__BuildControl__control30(__ctrl.Items);
            return __ctrl;
        }
    }
}
