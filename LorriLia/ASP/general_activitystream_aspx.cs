/*
 * Builds the server control tree for the activity history page. The tree is a form holding a
 * script manager, an AJAX manager, a loading panel, a tooltip manager, two hidden fields and a
 * layout table; the table's rows carry a time-filter combo box, a warning user control, two status
 * labels, and a repeater of activity entries followed by a Load More button. FrameworkInitialize
 * calls __BuildControlTree, which descends through the private build methods; each creates one
 * control, stores it in an inherited field where one exists, sets its properties and attaches
 * children. In the repeater's item template, data-binding handlers read the current item with Eval
 * and pass the values to inherited helpers. A render delegate writes CSS and client script that
 * keep the dialog title in step with the combo box and hidden fields.
 */
#pragma warning disable 1591
namespace ASP {
    
    
    /// <summary>
    ///general_activitystream_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class general_activitystream_aspx : global::LorriLia.General.ActivityStream, global::System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        /// <summary>
        /// Set by the first constructor call so that the dependency list is built only once per
        /// application domain. Every later instance finds it true, skips the block and reuses the
        /// stored dependencies.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the wrapped form of the dependency paths. It is typed as object because this class
        /// only hands it back to AddWrappedFileDependencies in FrameworkInitialize and never
        /// inspects it.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_activitystream_aspx() {
            // Set on every instance, outside the one-time block, because each page object needs
            // its own virtual path; relative URLs within this page resolve against it.
            this.AppRelativeVirtualPath = "~/General/ActivityStream.aspx";
            // Only the first instance wraps the paths. For example, the first request sets
            // __initialized to true; a second request builds a new page, finds true and leaves
            // __fileDependencies as already stored.
            if ((general_activitystream_aspx.@__initialized == false)) {
                string[] dependencies;
                // Four entries: the page file and three user control files. The star favourite and
                // guard warning controls among them are instantiated by build methods further
                // down.
                dependencies = new string[4];
                dependencies[0] = "~/General/ActivityStream.aspx";
                dependencies[1] = "~/general/StarFavourite.ascx";
                dependencies[2] = "~/UserControl/GuardWarning.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                // Converts the virtual paths into the framework's own form once, so that
                // FrameworkInitialize can pass the same object for every instance without
                // reprocessing the strings.
                general_activitystream_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                general_activitystream_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Typed view of the request's profile. The cast passes a null profile through as null, and
        /// throws InvalidCastException if the configured profile object is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false means methods named after page events, such as Page_Load, are not hooked
        /// up by name. Any handler this page needs must be attached explicitly, as the tooltip
        /// manager's AjaxUpdate handler is further down.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Typed access to this request's application object, so that page code can reach members
        /// of global_asax without casting each time.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// An empty title element. Because it sits inside the server-side head, a Title set on the
        /// page in code renders into this element.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            // The head is a server control, so the page and the skinned controls can add
            // stylesheet links to it at run time; page themes need a server-side head to register
            // their styles.
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            // Each build method that has a matching inherited field assigns the new control to it
            // here. This is how code in the base class reaches the control; build methods without
            // a field leave their controls reachable only through the tree.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control7() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "rptActivities";
            @__ctrl.LoadingPanelID = "LoadingPanel1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control8() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "radtooltipActivitiesDetails";
            @__ctrl.LoadingPanelID = "LoadingPanel1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control9() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "btnLoadMore";
            @__ctrl.LoadingPanelID = "LoadingPanel1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl1 = this.__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl2 = this.__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl3 = this.__BuildControl__control9();
            @__ctrl.Add(@__ctrl3);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxSetting @__BuildControl__control5() {
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxSetting();
            @__ctrl.AjaxControlID = "btnLoadMore";
            // The collection belongs to the setting, so it is filled in place rather than
            // replaced.
            this.__BuildControl__control6(@__ctrl.UpdatedControls);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control12() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "lblRecentNote";
            @__ctrl.LoadingPanelID = "LoadingPanel1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control13() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "radtooltipActivitiesDetails";
            @__ctrl.LoadingPanelID = "LoadingPanel1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control14() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "lblNoItemsToDisplay";
            @__ctrl.LoadingPanelID = "LoadingPanel1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control15() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "btnLoadMore";
            @__ctrl.LoadingPanelID = "LoadingPanel1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control16() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "cmbTimeFilter";
            @__ctrl.LoadingPanelID = "LoadingPanel1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control17() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "rptActivities";
            @__ctrl.LoadingPanelID = "LoadingPanel1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control18() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "free";
            @__ctrl.LoadingPanelID = "LoadingPanel1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(global::Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl1 = this.__BuildControl__control12();
            @__ctrl.Add(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl2 = this.__BuildControl__control13();
            @__ctrl.Add(@__ctrl2);
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl3 = this.__BuildControl__control14();
            @__ctrl.Add(@__ctrl3);
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl4 = this.__BuildControl__control15();
            @__ctrl.Add(@__ctrl4);
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl5 = this.__BuildControl__control16();
            @__ctrl.Add(@__ctrl5);
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl6 = this.__BuildControl__control17();
            @__ctrl.Add(@__ctrl6);
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl7 = this.__BuildControl__control18();
            @__ctrl.Add(@__ctrl7);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxSetting @__BuildControl__control10() {
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxSetting();
            @__ctrl.AjaxControlID = "cmbTimeFilter";
            this.__BuildControl__control11(@__ctrl.UpdatedControls);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control21() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "rptActivities";
            @__ctrl.LoadingPanelID = "LoadingPanel1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(global::Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl1 = this.__BuildControl__control21();
            @__ctrl.Add(@__ctrl1);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxSetting @__BuildControl__control19() {
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxSetting();
            @__ctrl.AjaxControlID = "rptActivities";
            this.__BuildControl__control20(@__ctrl.UpdatedControls);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::Telerik.Web.UI.AjaxSettingsCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl1 = this.__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl2 = this.__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl3 = this.__BuildControl__control19();
            @__ctrl.Add(@__ctrl3);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxManager @__BuildControlradAjaxmanagerActivities() {
            // The manager that carries the three AJAX settings; it is placed in the form right
            // after the script manager.
            global::LorriLia.Component.Web.UI.OCAjaxManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxManager();
            this.radAjaxmanagerActivities = @__ctrl;
            // ApplyStyleSheetSkin runs before any property is set, so values assigned afterwards
            // override those from the page's style sheet theme skin. Calling it after the
            // assignments would let the skin overwrite them. The same order is kept in every
            // skinned build method below.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radAjaxmanagerActivities";
            // Settings are added after the ID is set, on the manager's own AjaxSettings
            // collection.
            this.__BuildControl__control4(@__ctrl.AjaxSettings);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel @__BuildControlLoadingPanel1() {
            // The overlay shown over each updated control while an AJAX request runs. Every
            // OCAjaxUpdatedControl above names it by the ID "LoadingPanel1".
            global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel();
            this.LoadingPanel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LoadingPanel1";
            // Transparency is a percentage, so a value of 10 leaves the overlay mostly opaque. The
            // loading image is centred in the covered area.
            @__ctrl.Transparency = 10;
            @__ctrl.BackgroundPosition = global::Telerik.Web.UI.AjaxLoadingPanelBackgroundPosition.Center;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The panel's only child is the whitespace from the markup; it has no content of its
            // own beyond its skin and image.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadToolTipManager @__BuildControlradtooltipActivitiesDetails() {
            // One tooltip manager for the whole list. Its AjaxUpdate handler supplies the content
            // of each tooltip on demand.
            global::Telerik.Web.UI.RadToolTipManager @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadToolTipManager();
            this.radtooltipActivitiesDetails = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radtooltipActivitiesDetails";
            // Text shown until the AjaxUpdate request answers. Tooltips open on mouse-over at the
            // right of their target and stay open until closed by hand (ManualClose); the client
            // function RadTooltipClose can close the current one.
            @__ctrl.Text = "Loading...";
            @__ctrl.Position = global::Telerik.Web.UI.ToolTipPosition.MiddleRight;
            @__ctrl.HideEvent = global::Telerik.Web.UI.ToolTipHideEvent.ManualClose;
            @__ctrl.RelativeTo = global::Telerik.Web.UI.ToolTipRelativeDisplay.Element;
            @__ctrl.EnableShadow = true;
            @__ctrl.ShowEvent = global::Telerik.Web.UI.ToolTipShowEvent.OnMouseOver;
            @__ctrl.Animation = global::Telerik.Web.UI.ToolTipAnimation.None;
            // The width is fixed at 280 pixels; the .activities_tooltipTextwrapping rule in the
            // page CSS clips text at 140 pixels within it.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(280, global::System.Web.UI.WebControls.UnitType.Pixel);
            // Removing the handler before adding it keeps OnAjaxUpdate attached exactly once. On
            // the freshly created control the removal matches nothing, so the net effect is one
            // subscription.
            @__ctrl.AjaxUpdate -= new global::Telerik.Web.UI.ToolTipUpdateEventHandler(this.OnAjaxUpdate);
            @__ctrl.AjaxUpdate += new global::Telerik.Web.UI.ToolTipUpdateEventHandler(this.OnAjaxUpdate);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnObjectValue() {
            // The client script looks this field up with getElementById("hdnObjectValue"). That
            // works only while its rendered id equals the server ID, which holds while it sits
            // directly in the form, outside any naming container such as a user control or a
            // repeater template.
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnObjectValue = @__ctrl;
            @__ctrl.ID = "hdnObjectValue";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnObjectTypeName() {
            // Read by OnClientSelectedIndexChanged through getElementById; when its value is
            // empty, the window title carries only the chosen period.
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnObjectTypeName = @__ctrl;
            @__ctrl.ID = "hdnObjectTypeName";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBoxItem @__BuildControl__control31() {
            // The first item and the only one preselected, so a first load uses the 24-hour
            // period. The Value strings (Today, Last15, Last90, All) are what the server reads;
            // the Text is what the user sees, and what the client script puts into the window
            // title.
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Last 24 hours";
            @__ctrl.Value = "Today";
            @__ctrl.Selected = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBoxItem @__BuildControl__control32() {
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Last 15 days";
            @__ctrl.Value = "Last15";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBoxItem @__BuildControl__control33() {
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Last 90 days";
            @__ctrl.Value = "Last90";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBoxItem @__BuildControl__control34() {
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "All";
            @__ctrl.Value = "All";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(global::Telerik.Web.UI.RadComboBoxItemCollection @__ctrl) {
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl1 = this.__BuildControl__control31();
            @__ctrl.Add(@__ctrl1);
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl2 = this.__BuildControl__control32();
            @__ctrl.Add(@__ctrl2);
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl3 = this.__BuildControl__control33();
            @__ctrl.Add(@__ctrl3);
            global::Telerik.Web.UI.RadComboBoxItem @__ctrl4 = this.__BuildControl__control34();
            @__ctrl.Add(@__ctrl4);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBox @__BuildControlcmbTimeFilter() {
            // The period selector. Its selection feeds both the server, by posting back, and the
            // dialog title, through the client handlers.
            global::Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBox();
            this.cmbTimeFilter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cmbTimeFilter";
            // Each selection posts back; the AJAX setting keyed on cmbTimeFilter intercepts that
            // postback and turns it into a partial update.
            @__ctrl.AutoPostBack = true;
            // Both strings name JavaScript functions written by __Render__control71. Renaming a
            // function in that script without changing the matching string here leaves the event
            // without a handler.
            @__ctrl.OnClientLoad = "OnComboBoxLoad";
            @__ctrl.OnClientSelectedIndexChanged = "OnClientSelectedIndexChanged";
            this.__BuildControl__control30(@__ctrl.Items);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control29() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::Telerik.Web.UI.RadComboBox @__ctrl1 = this.__BuildControlcmbTimeFilter();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control28(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control29();
            @__ctrl.Add(@__ctrl1);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control27() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control28(@__ctrl.Cells);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control26(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.__BuildControl__control27();
            @__ctrl.Add(@__ctrl1);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControlinnerActivitieFiltertable() {
            // Inner table holding only the filter row. Its class matches the
            // .activitiesFilterTable rule in the page CSS.
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.innerActivitieFiltertable = @__ctrl;
            @__ctrl.ID = "innerActivitieFiltertable";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "activitiesFilterTable");
            this.__BuildControl__control26(@__ctrl.Rows);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control25() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // ColSpan 3 lets the filter cell stretch across up to three columns of the main table.
            @__ctrl.ColSpan = 3;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl1 = this.__BuildControlinnerActivitieFiltertable();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control25();
            @__ctrl.Add(@__ctrl1);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control23() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "float: right;");
            this.__BuildControl__control24(@__ctrl.Cells);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_guardwarning_ascx @__BuildControlfree() {
            // The guard warning user control, stored in the field free. That ID is also listed as
            // an updated control of the time-filter AJAX setting.
            global::ASP.usercontrol_guardwarning_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_guardwarning_ascx();
            this.free = @__ctrl;
            // Ties the user control to this page before it joins the tree, which a user control
            // created in code needs so that its own child controls are set up.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "free";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control37() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::ASP.usercontrol_guardwarning_ascx @__ctrl1 = this.__BuildControlfree();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control37();
            @__ctrl.Add(@__ctrl1);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control35() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control36(@__ctrl.Cells);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblRecentNote() {
            // A note that starts hidden. Only a server-side change of Visible displays it, and the
            // time-filter AJAX setting re-renders it after such a change.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblRecentNote = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblRecentNote";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "font-style:italic");
            @__ctrl.Text = "Note: Showing items that are changed since last time you visited this page";
            @__ctrl.Visible = false;
            // Color.Empty writes no color style, so the color comes from the skin or the CSS.
            @__ctrl.ForeColor = global::System.Drawing.Color.Empty;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblNoItemsToDisplay() {
            // Message for an empty result. It also starts hidden, and is refreshed by the
            // time-filter update.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblNoItemsToDisplay = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblNoItemsToDisplay";
            @__ctrl.Text = "There are no history items to display.";
            @__ctrl.Visible = false;
            @__ctrl.ForeColor = global::System.Drawing.Color.Empty;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control40() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "p-b-12");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControllblRecentNote();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControllblNoItemsToDisplay();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control39(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control40();
            @__ctrl.Add(@__ctrl1);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control38() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control39(@__ctrl.Cells);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control48(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <table style=\"width: 100%\">\r\n                                <tr><td>\r\n                        "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control56() {
            // Holds two static strings and one data-bound slot, rendered as static 0, bound 0,
            // static 1. For example, a helper result X renders as a newline and spaces, then X,
            // then a newline and spaces.
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.SetStaticString(0, "\r\n                                            ");
            @__ctrl.SetStaticString(1, "\r\n                                        ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control56);
            return @__ctrl;
        }

        /// <summary>
        /// Runs once per repeater item when the literal is data bound. The sender is the literal,
        /// and its BindingContainer is the RepeaterItem holding it.
        /// </summary>
        public void @__DataBind__control56(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl Container;
            global::System.Web.UI.WebControls.RepeaterItem @__container;
            Container = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            // The cast to RepeaterItem makes this handler valid only inside the repeater's item
            // template; bound anywhere else, it throws InvalidCastException.
            @__container = ((global::System.Web.UI.WebControls.RepeaterItem)(Container.BindingContainer));

            // GetFontIconUrl receives the raw ObjectTypeId of the current item. Its result,
            // converted with the current culture, fills slot 0 and is written into the div without
            // encoding.
            Container.SetDataBoundString(0, global::System.Convert.ToString(this.GetFontIconUrl(this.Eval("ObjectTypeId")), global::System.Globalization.CultureInfo.CurrentCulture));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control55() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.__BuildControl__control56();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control54() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // Two classes: top alignment, and activitesImageCell, which the page CSS sets to a
            // 32-pixel width. The class name matches the CSS rule letter for letter, so renaming
            // it requires changing both.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "activitiesVerticalalignTop activitesImageCell");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control58() {
            // Every repeater item is a naming container, so each item has its own
            // litActivityHeading; the ID is unique per item, not per page.
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.ID = "litActivityHeading";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control58);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the heading for the current item. It follows the same sender and BindingContainer
        /// pattern as the icon handler.
        /// </summary>
        public void @__DataBinding__control58(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal Container;
            global::System.Web.UI.WebControls.RepeaterItem @__container;
            Container = ((global::System.Web.UI.WebControls.Literal)(sender));
            @__container = ((global::System.Web.UI.WebControls.RepeaterItem)(Container.BindingContainer));

            // Seven item fields go to GetActivityHeading in fixed positional order. DataBinder
            // looks up property names ignoring case, so objectTypeId here finds the same property
            // that ObjectTypeId finds elsewhere. The Literal writes the result unencoded, so any
            // markup the helper returns renders as markup.
            Container.Text = global::System.Convert.ToString(this.GetActivityHeading(this.Eval("objectTypeId"), this.Eval("Action"), this.Eval("ParentObjectTypeId"), this.Eval("ParentPrimaryTitle"), this.Eval("AttributeName"), this.Eval("Initialvalue"), this.Eval("Finalvalue")), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_starfavourite_ascx @__BuildControl__control59() {
            // Star control for the object of the activity. Its class attribute is set through
            // IAttributeAccessor, because a user control has no CssClass property.
            global::ASP.general_starfavourite_ascx @__ctrl;
            @__ctrl = new global::ASP.general_starfavourite_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "starObject";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "activitiesStarIcon");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control60() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            // The link for the activity's object. NavigateUrl javascript:void(0) keeps a click
            // from navigating anywhere; the dottedLink class gives it the dotted underline style.
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypObject";
            @__ctrl.NavigateUrl = "javascript:void(0)";
            @__ctrl.CssClass = "dottedLink";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control60);
            return @__ctrl;
        }

        public void @__DataBinding__control60(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink Container;
            global::System.Web.UI.WebControls.RepeaterItem @__container;
            Container = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            @__container = ((global::System.Web.UI.WebControls.RepeaterItem)(Container.BindingContainer));

            // GetTitle receives PrimaryTitle, Action and ObjectTypeId. HyperLink writes its Text
            // as inner HTML without encoding, so the helper's output appears exactly as returned,
            // unlike the parent link below, which encodes its text here.
            Container.Text = global::System.Convert.ToString(this.GetTitle(this.Eval("PrimaryTitle"), this.Eval("Action"), this.Eval("ObjectTypeId")), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_starfavourite_ascx @__BuildControl__control61() {
            // A second star control for the parent object, with the same class as the object's
            // star.
            global::ASP.general_starfavourite_ascx @__ctrl;
            @__ctrl = new global::ASP.general_starfavourite_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "starParent";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "activitiesStarIcon");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control62() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            // Text that comes before the parent link on the parent line of the entry.
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.ID = "litForApplication";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control62);
            return @__ctrl;
        }

        public void @__DataBinding__control62(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal Container;
            global::System.Web.UI.WebControls.RepeaterItem @__container;
            Container = ((global::System.Web.UI.WebControls.Literal)(sender));
            @__container = ((global::System.Web.UI.WebControls.RepeaterItem)(Container.BindingContainer));

            // GetForApplicationName receives only parentObjectTypeId; its converted result is
            // written unencoded.
            Container.Text = global::System.Convert.ToString(this.GetForApplicationName(this.Eval("parentObjectTypeId")), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control63() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            // The parent object's link, configured like hypObject: it never navigates and carries
            // the dottedLink class.
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypParent";
            @__ctrl.NavigateUrl = "javascript:void(0)";
            @__ctrl.CssClass = "dottedLink";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control63);
            return @__ctrl;
        }

        public void @__DataBinding__control63(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink Container;
            global::System.Web.UI.WebControls.RepeaterItem @__container;
            Container = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            @__container = ((global::System.Web.UI.WebControls.RepeaterItem)(Container.BindingContainer));

            // Encoded before assignment, so markup characters in the title display literally. For
            // example, "A & B" becomes "A &amp; B" and shows as "A & B". A null or DBNull value
            // converts to an empty string, leaving the link with no text.
            Container.Text = global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(this.Eval("ParentPrimaryTitle"), global::System.Globalization.CultureInfo.CurrentCulture));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control57() {
            // Middle cell, three lines of text: the activity heading; a star with the object link;
            // and a star with the application text and the parent link. The
            // activities_textwrapping spans clip long text at 500 pixels with an ellipsis.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "activitiesVerticalalignTop");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        <span class=\"activities_textwrapping\">\r\n                                            "));
            global::System.Web.UI.WebControls.Literal @__ctrl1 = this.__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</span>\r\n                                        <br />\r\n                                        <span class=\"activitiesObjectSpan \">\r\n                                            <span class=\"p-t-4 p-r-8\">\r\n                                                "));
            global::ASP.general_starfavourite_ascx @__ctrl2 = this.__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </span>\r\n                                            <span class=\"activitiesPaddingTop activities_textwrapping\">  \r\n                                                "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl3 = this.__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </span>\r\n                                        </span>\r\n                                        <br />\r\n                                        <span class=\"activitiesParentSpan\">\r\n                                            <span class=\"p-t-4 p-r-8\">\r\n                                                "));
            global::ASP.general_starfavourite_ascx @__ctrl4 = this.__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </span>\r\n                                            <span class=\"activitiesPaddingTop activities_textwrapping\">\r\n                                                "));
            global::System.Web.UI.WebControls.Literal @__ctrl5 = this.__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl6 = this.__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </span>\r\n                                        </span>\r\n                                    "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control65() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            // A link form of the user's name. The binding handler sets both its text and whether
            // it shows.
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypUser";
            @__ctrl.NavigateUrl = "javascript:void(0)";
            @__ctrl.CssClass = "dottedLink";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control65);
            return @__ctrl;
        }

        public void @__DataBinding__control65(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink Container;
            global::System.Web.UI.WebControls.RepeaterItem @__container;
            Container = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            @__container = ((global::System.Web.UI.WebControls.RepeaterItem)(Container.BindingContainer));

            Container.Text = global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(this.Eval("UserFullname"), global::System.Globalization.CultureInfo.CurrentCulture));
            // GetUserHyperLinkVisible decides from UserId whether the linked form of the name
            // shows.
            Container.Visible = this.GetUserHyperLinkVisible(this.Eval("UserId"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control66() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // A plain-text form of the same name, so the cell can show the name without a link.
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblUser";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control66);
            return @__ctrl;
        }

        public void @__DataBinding__control66(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label Container;
            global::System.Web.UI.WebControls.RepeaterItem @__container;
            Container = ((global::System.Web.UI.WebControls.Label)(sender));
            @__container = ((global::System.Web.UI.WebControls.RepeaterItem)(Container.BindingContainer));

            Container.Text = global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(this.Eval("UserFullname"), global::System.Globalization.CultureInfo.CurrentCulture));
            // Same encoded text as hypUser, but visibility comes from GetUserLableVisible. If both
            // helpers return true, the name appears twice, linked and unlinked; if both return
            // false, only the word "by" remains.
            Container.Visible = this.GetUserLableVisible(this.Eval("UserId"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control67() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            // This literal gets no binding handler in this class, so its Text stays empty unless
            // other code sets it after the item is created.
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.ID = "litUserFriendlyDate";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control64() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // Right-aligned user cell. The static text "by" always renders, followed by whichever
            // name controls are visible, then the date literal on its own line.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "activitiesUserCell");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("by \r\n                                        <span style=\"padding-top: 5px;\">\r\n                                            "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1 = this.__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControl__control66();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </span>\r\n                                        <br />\r\n                                        "));
            global::System.Web.UI.WebControls.Literal @__ctrl3 = this.__BuildControl__control67();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control53(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control54();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.__BuildControl__control57();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.__BuildControl__control64();
            @__ctrl.Add(@__ctrl3);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control52() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control53(@__ctrl.Cells);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control51(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.__BuildControl__control52();
            @__ctrl.Add(@__ctrl1);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControl__control50() {
            // One table per activity entry. The activityRepeaterTables rule draws a bottom border
            // between entries.
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            // Setting TemplateControl to this page makes controls inside the template resolve
            // paths and event handlers against the page, even though they live under a
            // RepeaterItem.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "inner";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "activityRepeaterTables");
            this.__BuildControl__control51(@__ctrl.Rows);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control49(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl1 = this.__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control68(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td></tr></table>"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater @__BuildControlrptActivities() {
            // The activity list. Its ID is named by two AJAX settings: it both triggers partial
            // updates and is updated by them.
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            this.rptActivities = @__ctrl;
            // Each CompiledTemplateBuilder wraps a build method. The repeater calls it through
            // InstantiateIn once for the header, once per item and once for the footer.
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control48));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control49));
            @__ctrl.FooterTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control68));
            @__ctrl.ID = "rptActivities";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control47() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Repeater @__ctrl1 = this.__BuildControlrptActivities();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control46(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control47();
            @__ctrl.Add(@__ctrl1);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control45() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control46(@__ctrl.Cells);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnLoadMore() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            // The Load More button. Its postback is intercepted by the AJAX setting keyed on
            // btnLoadMore.
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnLoadMore = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnLoadMore";
            // StandardButton renders a normal push button rather than a link or toggle style.
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            @__ctrl.Text = "Load More";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControlbtnCell() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // The cell is stored in a field, unlike most cells, so code can reach it directly, for
            // example to change its visibility as a whole.
            this.btnCell = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "activities_loadMorebuttonAlign");
            @__ctrl.ID = "btnCell";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl1 = this.__BuildControlbtnLoadMore();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control70(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControlbtnCell();
            @__ctrl.Add(@__ctrl1);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control69() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control70(@__ctrl.Cells);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control44(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.__BuildControl__control45();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2 = this.__BuildControl__control69();
            @__ctrl.Add(@__ctrl2);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControltblHistory() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblHistory = @__ctrl;
            @__ctrl.ID = "tblHistory";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "white-space:nowrap;");
            this.__BuildControl__control44(@__ctrl.Rows);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control43() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl1 = this.__BuildControltblHistory();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control42(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control43();
            @__ctrl.Add(@__ctrl1);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control41() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control42(@__ctrl.Cells);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.__BuildControl__control23();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2 = this.__BuildControl__control35();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3 = this.__BuildControl__control38();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4 = this.__BuildControl__control41();
            @__ctrl.Add(@__ctrl4);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControltblActivitiesMain() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            // The outermost layout table, 740 pixels wide per the .activityHeaderTable rule.
            this.tblActivitiesMain = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", " activityHeaderTable");
            @__ctrl.ID = "tblActivitiesMain";
            this.__BuildControl__control22(@__ctrl.Rows);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCodeBlock @__BuildControl__control71() {
            // A control whose output comes entirely from the render delegate instead of child
            // controls.
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCodeBlock();
            // With a render delegate set, rendering the control calls __Render__control71 with the
            // writer. Values in the script are therefore read at render time, after all lifecycle
            // events, not when the tree is built.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control71));
            return @__ctrl;
        }

        /// <summary>
        /// Writes the page's CSS and client script. Only two server values are inserted:
        /// ApplicationType and the combo box's client ID.
        /// </summary>
        private void @__Render__control71(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) {
            // The CSS holds every class the tree above refers to. Editing a class name in a build
            // method requires the matching rule to change here.
            __w.Write("\r\n            <style type=\"text/css\">\r\n                .RadToolTip table.rtShadow .rtCloseButton {\r\n                    margin-right: 16px !important;\r\n                    margin-top: 18px !important;\r\n                }\r\n\r\n                .RemoveDottedLink {\r\n                    border-bottom: 1px rgba(153, 153, 153, 1) dotted !important;\r\n                    text-decoration: none;\r\n                }\r\n\r\n                .activityRepeaterTables {\r\n                    line-height: 1.5em;\r\n                    margin: 5px;\r\n                    width: 99%;\r\n                    border-bottom: solid 1px #CCC;\r\n                }\r\n\r\n                .activityHeaderTable {\r\n                    border: none !important;\r\n                    margin: 10px;\r\n                    width: 740px;\r\n                }\r\n\r\n                .activitiesFilterTable {\r\n                    /*font-size: larger;*/\r\n                    line-height: 1.5em;\r\n                    margin: 5px;\r\n                }\r\n\r\n                .activitiesVerticalalignTop {\r\n                    vertical-align: top;\r\n                }\r\n\r\n                .activitesImage {\r\n                    height: 48px;\r\n                    width: 48px;\r\n                }\r\n\r\n                .activitesImageCell {\r\n                    width: 32px;\r\n                }\r\n\r\n                .activitiesObjectSpan {\r\n                    display: inline-flex;\r\n                    padding-left: 10px;\r\n                }\r\n\r\n                .activitiesParentSpan {\r\n                    display: inline-flex;\r\n                    padding-left: 20px;\r\n                }\r\n\r\n                .activitiesPaddingTop {\r\n                    padding-top: 2px;\r\n                }\r\n\r\n                .activitiesUserCell {\r\n                    padding-right: 20px;\r\n                    text-align: right;\r\n                    vertical-align: top;\r\n                }\r\n\r\n                .activitiesDisplayInlinePlex {\r\n                    display: inline-flex;\r\n                }\r\n\r\n                .activities_loadMorebuttonAlign {\r\n                    text-align: center;\r\n                }\r\n\r\n                .activities_textwrapping {\r\n                    white-space: nowrap;\r\n                    -moz-text-overflow: ellipsis;\r\n                    text-overflow: ellipsis;\r\n                    float: left;\r\n                    width: 500px;\r\n                    overflow: hidden;\r\n                    height: 100% !important;\r\n                }\r\n\r\n                .activities_tooltipTextwrapping {\r\n                    white-space: nowrap;\r\n                    -moz-text-overflow: ellipsis;\r\n                    text-overflow: ellipsis;\r\n                    float: left;\r\n                    width: 140px;\r\n                    overflow: hidden;\r\n                    height: 100% !important;\r\n                }\r\n            </style>\r\n\r\n            <script type=\"text/javascript\">\r\n                function RedirectPage(url) {\r\n                    var applicationTypeId = \"");

            // Written raw between the script's double quotes, so the script compares a string, and
            // loose equality makes "-1" == -1 true. For example, with ApplicationType -1,
            // RedirectPage closes the dialog and points the first frame of the parent window at
            // url; any other value navigates the dialog's own browser window.
            __w.Write(this.ApplicationType);

            __w.Write("\";\r\n                    if (applicationTypeId == -1) {\r\n                        GetRadWindow().close();\r\n                        window.parent.frames[0].location = url;\r\n                        return false;\r\n                    }\r\n                    GetRadWindow().BrowserWindow.location = url;\r\n                    return false;\r\n                }\r\n\r\n                function OnComboBoxLoad(sender, eventArgs) {\r\n                    var combo = ");

            // Written bare, not as a string, so the browser evaluates it as a script identifier
            // named after the combo box's client ID, and combo.value is read from whatever that
            // identifier resolves to.
            __w.Write(this.cmbTimeFilter.ClientID);

            // Worked title example for selecting "Last 15 days": with hdnObjectTypeName empty, the
            // title is "History: Last 15 days"; with a type name and an empty hdnObjectValue, it
            // is "History: Last 15 days for" plus the type name; with both set, it is "for this"
            // plus the value. Each handler calls GetRadWindow, which looks on window, then on
            // frameElement, so the page is expected to run inside a RadWindow frame.
            __w.Write(";\r\n                    var hiddenObjectValue = document.getElementById(\"hdnObjectValue\");\r\n                    var selectedText = combo.value;\r\n                   var radWindow = GetRadWindow();\r\n                    radWindow.set_title(\r\n                        String.format('History: {0} for this {1}',\r\n                            selectedText,\r\n                            hiddenObjectValue.value));\r\n                }\r\n\r\n                function OnClientSelectedIndexChanged(sender, eventArgs) {\r\n                    var item = eventArgs.get_item();\r\n                    var hiddenObjectTypeName = document.getElementById(\"hdnObjectTypeName\");\r\n                    var hiddenObjectValue = document.getElementById(\"hdnObjectValue\");\r\n                    var radWindow = GetRadWindow();\r\n                    if (hiddenObjectTypeName.value === \"\") {\r\n                        radWindow.set_title(\r\n                                            String.format('History: {0}',\r\n                                            item.get_text()));\r\n                    } else {\r\n                        if (hiddenObjectValue.value !== \"\") {\r\n                            radWindow.set_title(\r\n                                String.format('History: {0} for this {1}',\r\n                                                item.get_text(),\r\n                                                hiddenObjectValue.value));\r\n                        } else {\r\n                            radWindow.set_title(\r\n                                String.format('History: {0} for {1}',\r\n                                                item.get_text(),\r\n                                                hiddenObjectTypeName.value));\r\n                        }\r\n                    }\r\n                }\r\n\r\n                if (!String.format) {\r\n                    String.format = function (format) {\r\n                        var args = Array.prototype.slice.call(arguments, 1);\r\n                        return format.replace(/{(\\d+)}/g, function (match, number) {\r\n                            return typeof args[number] != 'undefined'\r\n                              ? args[number]\r\n                              : match\r\n                            ;\r\n                        });\r\n                    };\r\n                }\r\n\r\n                function GetRadWindow() {\r\n                    var oWindow = null;\r\n                    if (window.radWindow)\r\n                        oWindow = window.radWindow;\r\n                    else if (window.frameElement.radWindow)\r\n                        oWindow = window.frameElement.radWindow;\r\n                    return oWindow;\r\n                }\r\n\r\n                function DownLoadClick(id) {\r\n                    __doPostBack('downLoad', id);\r\n                }\r\n\r\n                function RadTooltipClose() {\r\n                    var activeTooltip = Telerik.Web.UI.RadToolTip.getCurrent();\r\n                    activeTooltip.hide();\r\n                }\r\n\r\n            </script>\r\n\r\n        ");
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            // The single server form that holds every interactive control on the page.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            // The AJAX manager comes right after the script manager, which it needs; the loading
            // panel and tooltip manager follow.
            global::LorriLia.Component.Web.UI.OCAjaxManager @__ctrl2 = this.__BuildControlradAjaxmanagerActivities();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel @__ctrl3 = this.__BuildControlLoadingPanel1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::Telerik.Web.UI.RadToolTipManager @__ctrl4 = this.__BuildControlradtooltipActivitiesDetails();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            // The two hidden fields sit directly in the form, which keeps their rendered ids equal
            // to the IDs the client script searches for.
            global::System.Web.UI.WebControls.HiddenField @__ctrl5 = this.__BuildControlhdnObjectValue();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl6 = this.__BuildControlhdnObjectTypeName();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n          \r\n        "));
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl7 = this.__BuildControltblActivitiesMain();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            // The script block comes last in the form. Its String.format fallback is defined only
            // when none exists, and replaces each {n} with the nth argument:
            // String.format('History: {0} for this {1}', 'All', 'X') gives 'History: All for this
            // X', while a missing argument leaves its {n} untouched.
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl8 = this.__BuildControl__control71();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(general_activitystream_aspx @__ctrl) {
            // Turns off event validation, so posted values and event targets are not checked
            // against the list recorded at render time. The script's DownLoadClick posts back with
            // the target 'downLoad', which is not the ID of any control built in this tree.
            @__ctrl.EnableEventValidation = false;
            // Runs any culture setup the page type defines before any control is created, so a
            // culture it sets is in force for the CultureInfo.CurrentCulture conversions in the
            // binding handlers.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Static markup ahead of the head; the whole document is built as alternating literals
            // and server controls in source order.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n  \r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the tree is built, then the dependencies
            // are attached.
            base.FrameworkInitialize();
            // The tree has to exist before dependencies are applied to the page.
            this.__BuildControlTree(this);
            // Uses the object stored by the constructor's one-time block. The constructor always
            // runs before the framework calls this method, so the object is set by the time it is
            // read.
            this.AddWrappedFileDependencies(general_activitystream_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1845756641;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
