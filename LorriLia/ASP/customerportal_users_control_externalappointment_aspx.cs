/*
 * Builds the whole server control tree of an appointment confirmation page in code. The page has
 * an HTML head with inline styles and a body whose form holds a script manager, an Ajax manager, a
 * loading panel, a notification user control and a one-row table. The table's left cell collects a
 * duration, one of three start-time options, a date and time, a title, a description, a Cc address
 * and a save button. Its right cell lists calendar events through a repeater. Ajax settings name
 * controls by ID string, so they must match the IDs assigned here. The handler sLenDescription and
 * the bound members rptrHeader and GetEventDetails come from the base class.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.Component;
    using LorriLia.Component.Web;
    using LorriLia.Component.Web.UI;
    
    
    /// <summary>
    /// Page class for confirming a customer's appointment request. It derives from
    /// LorriLia.CustomerPortal.Users.Control.ExternalAppointment, which declares the control fields
    /// assigned here and the handlers wired up below. IRequiresSessionState gives every request on
    /// this page read-write session access.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customerportal_users_control_externalappointment_aspx : LorriLia.Extranet.Users.Control.ExternalAppointment, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first instance has computed the file dependencies. Because it is
        /// static, every instance of the page shares it, and later constructors skip the dependency
        /// setup entirely.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list built in the constructor, which FrameworkInitialize
        /// hands to AddWrappedFileDependencies on every request. Every instance shares the same
        /// object. Its two entries are the page markup and the Notify user control's markup, the
        /// files this page depends on.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets the page's virtual path, computes the file dependencies on first use, and lifts the
        /// request time limit for this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public customerportal_users_control_externalappointment_aspx() {
            string[] dependencies;
            // Sets the app-relative path before anything else, so path resolution for this
            // instance uses the page's own location under ~/CustomerPortal/Users/Control.
            this.AppRelativeVirtualPath = "~/CustomerPortal/Users/Control/ExternalAppointment.aspx";
            // Only the first construction enters this block. After that the flag is true and the
            // cached object is reused, so edits to the two paths below only take effect once the
            // static fields are fresh again, for example after the application restarts.
            if ((global::ASP.customerportal_users_control_externalappointment_aspx.@__initialized == false)) {
                dependencies = new string[2];
                dependencies[0] = "~/CustomerPortal/Users/Control/ExternalAppointment.aspx";
                dependencies[1] = "~/UserControl/Notify.ascx";
                // Wraps the two app-relative paths once. The result is stored in the static field
                // rather than per instance, so each request only adds the already wrapped list.
                global::ASP.customerportal_users_control_externalappointment_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.customerportal_users_control_externalappointment_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 lets a request run for roughly
            // 347 days (30,000,000 / 86,400 ≈ 347.2). In effect it removes the usual execution
            // time limit for requests to this page. It is assigned every time an instance is
            // constructed, once per request.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Exposes the request's profile typed as DefaultProfile. The cast throws
        /// InvalidCastException if the configured profile is of another type, and it yields null
        /// when Context.Profile is null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off wiring of page event handlers by method name. Methods named
        /// like Page_Load are therefore not hooked up automatically, and handlers must be attached
        /// explicitly, as the validator builder below does with sLenDescription.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Gives typed access to the running application object. The cast throws if the current
        /// HttpApplication instance is not a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Creates an empty title element. Nothing sets its text here, so the rendered title is
        /// blank unless the page's Title is assigned later in the lifecycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }

        /// <summary>
        /// Builds the head element, appending the title before the inline style block so the title
        /// renders first inside head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // The radio rule removes the left margin of every radio input with !important. That
            // overrides any theme or skin margin on the three start-time radio buttons built
            // further down, so they line up with the surrounding text.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

    <style type=""text/css"">
        .telerikHeader {
            font-family: ""Segoe UI"",Arial,Helvetica,sans-serif;
            font-weight: normal;
            margin: 0;
            padding: 6px 0 1px 10px;
            line-height: normal;
            color: #333;
        }

        input[type=radio] {
            margin-left: 0 !important;
        }
    </style>
"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the script manager and stores it in the ScriptManager1 field before setting its
        /// ID, so base-class code reads the same instance that is rendered. It is appended first
        /// inside the form because the Telerik Ajax manager that follows relies on a script manager
        /// being present for partial updates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }

        /// <summary>
        /// First of seven update targets in the rbSelectedTime setting. When that radio button
        /// starts an Ajax request, it re-renders itself, and RadAjaxLoadingPanel1 is shown over it
        /// while the request is pending.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control7() {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "rbSelectedTime";
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            return @__ctrl;
        }

        /// <summary>
        /// Refreshes rbAltTime together with the initiator, so the radio buttons of the EventTime
        /// group re-render together and their checked states stay consistent in the browser after a
        /// partial update.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control8() {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "rbAltTime";
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            return @__ctrl;
        }

        /// <summary>
        /// The third radio button is refreshed as well, completing the set of three options in this
        /// setting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control9() {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "rbCustomTime";
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            return @__ctrl;
        }

        /// <summary>
        /// The event list is re-rendered too, so any rebinding of rptrCalendarEvents done on the
        /// server during this partial request reaches the browser without a full page load.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control10() {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "rptrCalendarEvents";
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            return @__ctrl;
        }

        /// <summary>
        /// The date picker is a target, so a date the server sets while handling the radio change
        /// is shown immediately.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control11() {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "ocdpStart";
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            return @__ctrl;
        }

        /// <summary>
        /// The time picker is a target, so a start time set on the server in response to the
        /// selected option replaces whatever the browser showed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control12() {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "octpStart";
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            return @__ctrl;
        }

        /// <summary>
        /// The timezone label is refreshed alongside the pickers, keeping the displayed zone in
        /// step with the time shown next to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control13() {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "lblStartTimezone";
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            return @__ctrl;
        }

        /// <summary>
        /// Fills the UpdatedControls collection of the rbSelectedTime setting in a fixed order: the
        /// three radio buttons, the event repeater, the date picker, the time picker and the
        /// timezone label. Each builder returns a new object, so no updated-control entry is shared
        /// between settings even though the same IDs recur in each.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(((Telerik.Web.UI.AjaxUpdatedControl)(@__ctrl1)));
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(((Telerik.Web.UI.AjaxUpdatedControl)(@__ctrl2)));
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl3 = this.@__BuildControl__control9();
            @__ctrl.Add(((Telerik.Web.UI.AjaxUpdatedControl)(@__ctrl3)));
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl4 = this.@__BuildControl__control10();
            @__ctrl.Add(((Telerik.Web.UI.AjaxUpdatedControl)(@__ctrl4)));
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl5 = this.@__BuildControl__control11();
            @__ctrl.Add(((Telerik.Web.UI.AjaxUpdatedControl)(@__ctrl5)));
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl6 = this.@__BuildControl__control12();
            @__ctrl.Add(((Telerik.Web.UI.AjaxUpdatedControl)(@__ctrl6)));
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl7 = this.@__BuildControl__control13();
            @__ctrl.Add(((Telerik.Web.UI.AjaxUpdatedControl)(@__ctrl7)));
        }

        /// <summary>
        /// Makes rbSelectedTime an Ajax initiator. Its automatic postback becomes a partial
        /// request, and only the seven controls added by the call below are sent back. The
        /// AjaxControlID string must equal the radio button's ID assigned in its own builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxSetting @__BuildControl__control5() {
            LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxSetting();
            @__ctrl.AjaxControlID = "rbSelectedTime";
            // UpdatedControls is cast to Telerik's collection type, so the builder appends the
            // seven targets directly into this setting.
            this.@__BuildControl__control6(((Telerik.Web.UI.AjaxUpdatedControlsCollection)(((Telerik.Web.UI.AjaxSetting)(@__ctrl)).UpdatedControls)));
            return @__ctrl;
        }

        /// <summary>
        /// Same seven targets as the rbSelectedTime setting, rebuilt as fresh objects for the
        /// rbAltTime initiator, each again pointing at RadAjaxLoadingPanel1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control16() {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "rbSelectedTime";
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control17() {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "rbAltTime";
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control18() {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "rbCustomTime";
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control19() {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "rptrCalendarEvents";
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control20() {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "ocdpStart";
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control21() {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "octpStart";
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control22() {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "lblStartTimezone";
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            return @__ctrl;
        }

        /// <summary>
        /// Fills the rbAltTime setting with the same seven targets in the same order. Choosing the
        /// alternate option therefore refreshes exactly what choosing the selected option
        /// refreshes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control15(Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl1 = this.@__BuildControl__control16();
            @__ctrl.Add(((Telerik.Web.UI.AjaxUpdatedControl)(@__ctrl1)));
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl2 = this.@__BuildControl__control17();
            @__ctrl.Add(((Telerik.Web.UI.AjaxUpdatedControl)(@__ctrl2)));
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl3 = this.@__BuildControl__control18();
            @__ctrl.Add(((Telerik.Web.UI.AjaxUpdatedControl)(@__ctrl3)));
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl4 = this.@__BuildControl__control19();
            @__ctrl.Add(((Telerik.Web.UI.AjaxUpdatedControl)(@__ctrl4)));
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl5 = this.@__BuildControl__control20();
            @__ctrl.Add(((Telerik.Web.UI.AjaxUpdatedControl)(@__ctrl5)));
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl6 = this.@__BuildControl__control21();
            @__ctrl.Add(((Telerik.Web.UI.AjaxUpdatedControl)(@__ctrl6)));
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl7 = this.@__BuildControl__control22();
            @__ctrl.Add(((Telerik.Web.UI.AjaxUpdatedControl)(@__ctrl7)));
        }

        /// <summary>
        /// Makes rbAltTime the initiator of the second setting. A click on it posts back because
        /// AutoPostBack is set, and that postback is turned into a partial update of the seven
        /// targets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxSetting @__BuildControl__control14() {
            LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxSetting();
            @__ctrl.AjaxControlID = "rbAltTime";
            this.@__BuildControl__control15(((Telerik.Web.UI.AjaxUpdatedControlsCollection)(((Telerik.Web.UI.AjaxSetting)(@__ctrl)).UpdatedControls)));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control25() {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "rbSelectedTime";
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control26() {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "rbAltTime";
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control27() {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "rbCustomTime";
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control28() {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "rptrCalendarEvents";
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            return @__ctrl;
        }

        /// <summary>
        /// Unlike the two earlier settings, this one updates the date picker, the time picker and
        /// the timezone label with Inline render mode. Their Ajax wrappers render as span elements
        /// instead of div elements, which keeps them inline inside the nowrap cell that holds them
        /// under the custom-time option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control29() {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "ocdpStart";
            @__ctrl.UpdatePanelRenderMode = System.Web.UI.UpdatePanelRenderMode.Inline;
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            return @__ctrl;
        }

        /// <summary>
        /// Inline as well, so the time picker's wrapper does not start a new line between the date
        /// picker and the timezone label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control30() {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "octpStart";
            @__ctrl.UpdatePanelRenderMode = System.Web.UI.UpdatePanelRenderMode.Inline;
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            return @__ctrl;
        }

        /// <summary>
        /// The timezone label's wrapper is also inline, so it stays on the same line as the pickers
        /// it annotates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control31() {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "lblStartTimezone";
            @__ctrl.UpdatePanelRenderMode = System.Web.UI.UpdatePanelRenderMode.Inline;
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            return @__ctrl;
        }

        /// <summary>
        /// Fills the rbCustomTime setting with the same seven targets. Only the last three differ
        /// from the other radio settings, because they carry the inline render mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control24(Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl1 = this.@__BuildControl__control25();
            @__ctrl.Add(((Telerik.Web.UI.AjaxUpdatedControl)(@__ctrl1)));
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl2 = this.@__BuildControl__control26();
            @__ctrl.Add(((Telerik.Web.UI.AjaxUpdatedControl)(@__ctrl2)));
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl3 = this.@__BuildControl__control27();
            @__ctrl.Add(((Telerik.Web.UI.AjaxUpdatedControl)(@__ctrl3)));
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl4 = this.@__BuildControl__control28();
            @__ctrl.Add(((Telerik.Web.UI.AjaxUpdatedControl)(@__ctrl4)));
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl5 = this.@__BuildControl__control29();
            @__ctrl.Add(((Telerik.Web.UI.AjaxUpdatedControl)(@__ctrl5)));
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl6 = this.@__BuildControl__control30();
            @__ctrl.Add(((Telerik.Web.UI.AjaxUpdatedControl)(@__ctrl6)));
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl7 = this.@__BuildControl__control31();
            @__ctrl.Add(((Telerik.Web.UI.AjaxUpdatedControl)(@__ctrl7)));
        }

        /// <summary>
        /// Makes rbCustomTime the initiator of the third setting. The custom option is the one
        /// sitting directly above the date and time inputs, which are refreshed in place when it is
        /// chosen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxSetting @__BuildControl__control23() {
            LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxSetting();
            @__ctrl.AjaxControlID = "rbCustomTime";
            this.@__BuildControl__control24(((Telerik.Web.UI.AjaxUpdatedControlsCollection)(((Telerik.Web.UI.AjaxSetting)(@__ctrl)).UpdatedControls)));
            return @__ctrl;
        }

        /// <summary>
        /// The date picker refreshes itself, so a date chosen in the popup is re-rendered with
        /// whatever the server did with it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control34() {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "ocdpStart";
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            return @__ctrl;
        }

        /// <summary>
        /// The event list is refreshed after a date change, so it can show the events for the newly
        /// chosen date once the server rebinds it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control35() {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "rptrCalendarEvents";
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            return @__ctrl;
        }

        /// <summary>
        /// Only two targets for the date picker. Changing the date re-renders the picker and the
        /// event list, and leaves the radio buttons, the time picker and the timezone label
        /// untouched in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control33(Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl1 = this.@__BuildControl__control34();
            @__ctrl.Add(((Telerik.Web.UI.AjaxUpdatedControl)(@__ctrl1)));
            LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl2 = this.@__BuildControl__control35();
            @__ctrl.Add(((Telerik.Web.UI.AjaxUpdatedControl)(@__ctrl2)));
        }

        /// <summary>
        /// Makes the date picker an initiator. Because ocdpStart has AutoPostBack set, picking a
        /// date posts back, and this setting turns that postback into a partial update.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxSetting @__BuildControl__control32() {
            LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxSetting();
            @__ctrl.AjaxControlID = "ocdpStart";
            this.@__BuildControl__control33(((Telerik.Web.UI.AjaxUpdatedControlsCollection)(((Telerik.Web.UI.AjaxSetting)(@__ctrl)).UpdatedControls)));
            return @__ctrl;
        }

        /// <summary>
        /// Adds the four settings in the order rbSelectedTime, rbAltTime, rbCustomTime, ocdpStart.
        /// Each initiator appears once. The time picker and the Save button are not initiators in
        /// these settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(Telerik.Web.UI.AjaxSettingsCollection @__ctrl) {
            LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(((Telerik.Web.UI.AjaxSetting)(@__ctrl1)));
            LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl2 = this.@__BuildControl__control14();
            @__ctrl.Add(((Telerik.Web.UI.AjaxSetting)(@__ctrl2)));
            LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl3 = this.@__BuildControl__control23();
            @__ctrl.Add(((Telerik.Web.UI.AjaxSetting)(@__ctrl3)));
            LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl4 = this.@__BuildControl__control32();
            @__ctrl.Add(((Telerik.Web.UI.AjaxSetting)(@__ctrl4)));
        }

        /// <summary>
        /// Creates the Ajax manager, stores it in the RadAjaxManager1 field, applies any theme skin
        /// before the ID is set, and then fills its AjaxSettings with the four settings built
        /// above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxManager @__BuildControlRadAjaxManager1() {
            LorriLia.Component.Web.UI.OCAjaxManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxManager();
            this.RadAjaxManager1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RadAjaxManager1";
            this.@__BuildControl__control4(((Telerik.Web.UI.AjaxSettingsCollection)(((Telerik.Web.UI.RadAjaxManager)(@__ctrl)).AjaxSettings)));
            return @__ctrl;
        }

        /// <summary>
        /// The ID set here is the value every updated-control entry names in LoadingPanelID.
        /// Renaming it means changing all twenty-three of those strings (7 + 7 + 7 + 2).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxLoadingPanel @__BuildControlRadAjaxLoadingPanel1() {
            LorriLia.Component.Web.UI.OCAjaxLoadingPanel @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxLoadingPanel();
            this.RadAjaxLoadingPanel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RadAjaxLoadingPanel1";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the Notify user control directly instead of loading it from a path.
        /// InitializeAsUserControl attaches it to this page and lets it build its own child
        /// controls before it is added to the form. The constructor's dependency list includes its
        /// markup file.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }

        /// <summary>
        /// Empty label placed after the bold "From:" caption. It has no text here, so it renders as
        /// an empty span until server code sets its Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblName";
            return @__ctrl;
        }

        /// <summary>
        /// Fixed caption in front of the duration box. Having no ID, it cannot be reached by name
        /// later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControl__control40() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            @__ctrl.Text = "Duration: ";
            return @__ctrl;
        }

        /// <summary>
        /// Accepts up to 30 characters but is only 5 columns wide. MaxLength is a browser
        /// attribute, so the server still receives whatever a client posts, and no validator on
        /// this page targets this box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtDuration() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtDuration = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtDuration";
            @__ctrl.MaxLength = 30;
            @__ctrl.Columns = 5;
            return @__ctrl;
        }

        /// <summary>
        /// Unlike the other captions, this one has an ID and a field, so page code can change or
        /// hide the " minutes" suffix after the duration box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = " minutes";
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the start-time row, aligned to the top of its cell so it lines up with the
        /// first radio button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControl__control41() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            @__ctrl.Text = "On: ";
            return @__ctrl;
        }

        /// <summary>
        /// Default choice among the three start-time options and the only one checked when first
        /// rendered. On later postbacks the checked state comes from the posted EventTime group
        /// value, so this initial Checked only decides the first rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlrbSelectedTime() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.rbSelectedTime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbSelectedTime";
            @__ctrl.GroupName = "EventTime";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Checked = true;
            return @__ctrl;
        }

        /// <summary>
        /// Shares the EventTime group, so checking it unchecks the other two in the browser.
        /// AutoPostBack makes a click submit the form, which the rbAltTime Ajax setting turns into
        /// a partial update.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlrbAltTime() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.rbAltTime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbAltTime";
            @__ctrl.GroupName = "EventTime";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }

        /// <summary>
        /// Third option of the group. It sits directly above the nowrap cell holding the date
        /// picker, time picker and timezone label, and its Ajax setting is the only one that
        /// renders those three with inline wrappers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlrbCustomTime() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.rbCustomTime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbCustomTime";
            @__ctrl.GroupName = "EventTime";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }

        /// <summary>
        /// Start date input. AutoPostBack posts the form when the date changes, and TabIndex -1 on
        /// the popup button removes that button from keyboard tab order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCDatePicker @__BuildControlocdpStart() {
            LorriLia.Component.Web.UI.OCDatePicker @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCDatePicker();
            this.ocdpStart = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ocdpStart";
            // Seven-argument DateTime (year, month, day, hour, minute, second, millisecond), so
            // the lower bound is exactly midnight at the start of 1 January 1900.
            @__ctrl.MinDate = new System.DateTime(((int)(1900)), ((int)(1)), ((int)(1)), ((int)(0)), ((int)(0)), ((int)(0)), ((int)(0)));
            // The upper bound is midnight at the start of 31 December 2100, so the picker's range
            // spans 1900 through the last day of 2100.
            @__ctrl.MaxDate = new System.DateTime(((int)(2100)), ((int)(12)), ((int)(31)), ((int)(0)), ((int)(0)), ((int)(0)), ((int)(0)));
            @__ctrl.AutoPostBack = true;
            @__ctrl.DatePopupButton.TabIndex = ((short)(-1));
            return @__ctrl;
        }

        /// <summary>
        /// Start time picker. It has no AutoPostBack, so choosing a time does not post back on its
        /// own and it is not an Ajax initiator. Its value reaches the server with the next
        /// postback, such as one from a radio button, the date picker or Save.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCTimePicker @__BuildControloctpStart() {
            LorriLia.Component.Web.UI.OCTimePicker @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCTimePicker();
            this.octpStart = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "octpStart";
            // Four columns lay the popup's time slots out four per row. For example, twelve slots
            // fill three rows in the 300 px wide popup, while the input itself stays 100 px wide.
            @__ctrl.TimeView.Columns = ((int)(4));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TimeView.AlternatingTimeStyle.Wrap = false;
            // Alternating time slots use the colour with red 241, green 247 and blue 245. Ordinary
            // slots only get Wrap turned off and keep the skin's background.
            @__ctrl.TimeView.AlternatingTimeStyle.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(247)))), ((int)(((byte)(245)))));
            @__ctrl.TimeView.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TimeView.HeaderText = "Select Start Time";
            @__ctrl.TimeView.TimeStyle.Wrap = false;
            @__ctrl.TimeView.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            // Red foreground applies to the picker as a whole. Like the date picker's, the popup
            // button is taken out of the tab order.
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.TimePopupButton.TabIndex = ((short)(-1));
            return @__ctrl;
        }

        /// <summary>
        /// Empty label after the time picker. Each radio setting refreshes it but the date setting
        /// does not, so timezone text set during a radio change appears at once, while text set
        /// during a date change waits for another update.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblStartTimezone() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblStartTimezone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblStartTimezone";
            return @__ctrl;
        }

        /// <summary>
        /// Caption of the calendar title box, in the section under "Add to LorriLia Calendar".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControl__control42() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            @__ctrl.Text = "Title: ";
            return @__ctrl;
        }

        /// <summary>
        /// Single-line title box, limited to 50 characters in the browser and 300 px wide, the same
        /// width as the description and Cc boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtEventName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEventName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtEventName";
            @__ctrl.MaxLength = 50;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// Localize passes its text through unencoded, so the &lt;br /&gt; becomes a real line
        /// break that puts the limit hint and the spell button below the caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControl__control43() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            @__ctrl.Text = "Description: <br />";
            return @__ctrl;
        }

        /// <summary>
        /// Has no text here. Whatever the server assigns is written into the small grey span under
        /// the Description caption, and a Literal adds no wrapping element of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControlmaxDescriptionCharacterString() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.maxDescriptionCharacterString = @__ctrl;
            @__ctrl.ID = "maxDescriptionCharacterString";
            return @__ctrl;
        }

        /// <summary>
        /// Spell-check control for the description. ControlToCheck names txtDescription by its ID
        /// string, and ImageButton makes it show an image button rather than a text button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCSpell @__BuildControlspeller() {
            LorriLia.Component.Web.UI.OCSpell @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCSpell();
            this.speller = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "speller";
            @__ctrl.ControlToCheck = "txtDescription";
            @__ctrl.ButtonType = Telerik.Web.UI.ButtonType.ImageButton;
            return @__ctrl;
        }

        /// <summary>
        /// Multi-line box rendered as a textarea of six rows, 300 px wide. No MaxLength is set on
        /// it, and its length is checked by valEventDescCustom below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtDescription() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtDescription = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtDescription";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Rows = 6;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// Length check for the description that runs only on the server. With EnableClientScript
        /// false nothing runs in the browser, and the outcome comes from sLenDescription during
        /// validation on postback. By default a CustomValidator skips its handler for empty text,
        /// so an empty description passes. Display Dynamic reserves no space until the red message
        /// appears.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlvalEventDescCustom() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            this.valEventDescCustom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "valEventDescCustom";
            @__ctrl.ErrorMessage = "*<br />(Description is too long!)";
            @__ctrl.ControlToValidate = "txtDescription";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.EnableClientScript = false;
            // Removing the handler before adding it leaves exactly one subscription to
            // sLenDescription on this validator, so the check cannot run twice per validation.
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.sLenDescription);
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.sLenDescription);
            return @__ctrl;
        }

        /// <summary>
        /// Caption of the recipient row in the confirmation email section.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControl__control44() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            @__ctrl.Text = "To: ";
            return @__ctrl;
        }

        /// <summary>
        /// Shows the confirmation email's To address as plain label text, so that address is not
        /// editable in the form; of the addresses, only Cc is an input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblTo() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTo";
            return @__ctrl;
        }

        /// <summary>
        /// Caption of the Cc row, aligned to the top so it stays level with the box when the
        /// validator message adds height.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControl__control45() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            @__ctrl.Text = "Cc: ";
            return @__ctrl;
        }

        /// <summary>
        /// Free-text Cc box, 300 px wide and without MaxLength, so input of any length is posted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControlEmailCc() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.EmailCc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "EmailCc";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValidationGroup = "emailcheck";
            return @__ctrl;
        }

        /// <summary>
        /// Shows the red "Invalid Email Format" message next to EmailCc, which it names in
        /// ControlToValidate. A RegularExpressionValidator treats empty input as valid, so a blank
        /// Cc never triggers this message.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlregexEmailValid() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.regexEmailValid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "regexEmailValid";
            @__ctrl.ControlToValidate = "EmailCc";
            @__ctrl.ValidationGroup = "emailCheck";
            @__ctrl.ErrorMessage = "Invalid Email Format";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }

        /// <summary>
        /// Content template of the Save button. A save icon element and the text "Save to Calendar"
        /// are added as one literal, so both render inside the button's link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control46(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                             " +
                                "                   <i class=\"icon-oc-save buttonIcon\"></i>Save to Calenda" +
                                "r\r\n                                            "));
        }

        /// <summary>
        /// Primary link-style button whose content comes from the template above. It posts back on
        /// click and keeps no view state, so its state is rebuilt from this builder on each
        /// request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnSave() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control46);
            @__ctrl.ID = "btnSave";
            @__ctrl.Primary = true;
            @__ctrl.EnableViewState = false;
            @__ctrl.SetAttribute("alternatetext", "Delete");
            @__ctrl.AutoPostBack = true;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the left cell of the main row by appending literal HTML and controls in turn; the
        /// order of appending is the order of rendering. The nested table it opens has four
        /// sections separated by grey rules: sender, appointment time, calendar entry and
        /// confirmation email, ending with the Save button. Each literal holds partial tags that
        /// the next literal closes, so moving a control means splitting those strings at the
        /// matching place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control39() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <table\r\n                                class=\"" +
                                "w-100 m-b-24 p-16 r-4\"\r\n                                style=\"border: 1px" +
                                " solid #AAAAAA !important;\"\r\n                                cellspaci" +
                                "ng=\"2\"\r\n                                cellpadding=\"4\">\r\n                 " +
                                "               <tr>\r\n                                    <td colspan=\"2" +
                                "\" class=\"p-t-0\">\r\n                                        <div class=" +
                                "\"f-large\">\r\n                                            <span class=\"f" +
                                "w-medium\">From:</span>\r\n                                            "));
            // The sender name label goes inside the open div beside the "From:" caption, and the
            // next literal closes that div, its cell and its row.
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblName();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                          " +
                                "          </td>\r\n                                </tr>\r\n               " +
                                "                 <tr>\r\n                                    <td\r\n          " +
                                "                              colspan=\"2\"\r\n                              " +
                                "          class=\"p-b-16\"\r\n                                       " +
                                " style=\"border-top: 1px solid #bdbdbd\"></td>\r\n                            " +
                                "    </tr>\r\n                                <tr>\r\n                         " +
                                "           <td colspan=\"2\">\r\n                                        <" +
                                "div class=\"fw-medium f-large\">\r\n                                        " +
                                "    Set Appointment Time\r\n                                        </div" +
                                ">\r\n                                    </td>\r\n                          " +
                                "      </tr>\r\n                                <tr>\r\n                      " +
                                "              <td colspan=\"2\">\r\n                                        " +
                                "<div class=\"f-small\">\r\n                                               " +
                                " Confirm user selected time or suggest your own\r\n                         " +
                                "               </div>\r\n                                    </td>\r\n    " +
                                "                            </tr>\r\n                                <tr>\r\n" +
                                "                                    <td class=\"p-b-12 fw-medium\">\r\n      " +
                                "                                  "));
            System.Web.UI.WebControls.Localize @__ctrl2 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n   " +
                                "                                 <td class=\"p-b-12\">\r\n             " +
                                "                           "));
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControltxtDuration();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                               " +
                                "         "));
            System.Web.UI.WebControls.Localize @__ctrl4 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                               " +
                                "     </td>\r\n                                </tr>\r\n                        " +
                                "        <tr>\r\n                                    <td class=\"p-b-12 fw-" +
                                "medium v-align-top\">\r\n                                        "));
            System.Web.UI.WebControls.Localize @__ctrl5 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                               " +
                                "     </td>\r\n                                    <td style=\"padding-bo" +
                                "ttom: 10px; vertical-align: top\">\r\n                                    " +
                                "    <table>\r\n                                            <tr>\r\n      " +
                                "                                          <td style=\"padding-bottom: 10" +
                                "px;\">\r\n                                                    "));
            // The radio buttons each get their own row of a nested table, in the order selected,
            // alternate, custom. The same order is used in every Ajax setting's target list.
            System.Web.UI.WebControls.RadioButton @__ctrl6 = this.@__BuildControlrbSelectedTime();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                " +
                                "                </td>\r\n                                            </" +
                                "tr>\r\n                                            <tr>\r\n               " +
                                "                                 <td id=\"tdAlternateColumn\" style=\"p" +
                                "adding-bottom: 10px; display: block;\">\r\n                            " +
                                "                        "));
            System.Web.UI.WebControls.RadioButton @__ctrl7 = this.@__BuildControlrbAltTime();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                             " +
                                "                   </td>\r\n                                            <" +
                                "/tr>\r\n                                            <tr>\r\n                  " +
                                "                              <td>\r\n                                  " +
                                "                  "));
            System.Web.UI.WebControls.RadioButton @__ctrl8 = this.@__BuildControlrbCustomTime();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                " +
                                "                </td>\r\n                                            </" +
                                "tr>\r\n                                            <tr>\r\n               " +
                                "                                 <td style=\"white-space: nowrap; padding" +
                                ": 5px 0 0 20px\">\r\n                                                    " +
                                "    "));
            // Date picker, time picker and timezone label share one nowrap cell indented 20 px
            // under the custom option. The literals between them hold only whitespace, so the
            // three render side by side.
            LorriLia.Component.Web.UI.OCDatePicker @__ctrl9 = this.@__BuildControlocdpStart();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                " +
                                "                    "));
            LorriLia.Component.Web.UI.OCTimePicker @__ctrl10 = this.@__BuildControloctpStart();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                " +
                                "                    "));
            System.Web.UI.WebControls.Label @__ctrl11 = this.@__BuildControllblStartTimezone();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                               " +
                                "                 </td>\r\n                                            </" +
                                "tr>\r\n                                        </table>\r\n\r\n            " +
                                "                        </td>\r\n                                </tr>\r\n " +
                                "                               <tr>\r\n                                    <" +
                                "td colspan=\"2\" class=\"p-b-16\" style=\"border-top: 1px solid #bdbdbd\"></" +
                                "td>\r\n                                </tr>\r\n                               " +
                                " <tr>\r\n                                    <td colspan=\"2\" class=\"p-b-" +
                                "16\">\r\n                                        <div class=\"f-large fw-" +
                                "medium\">Add to LorriLia Calendar</div>\r\n                               " +
                                "     </td>\r\n                                </tr>\r\n                        " +
                                "        <tr>\r\n                                    <td colspan=\"2\">\r\n    " +
                                "                                    <div class=\"f-small\">The time duratio" +
                                "n will be locked and cannot be selected by anyone</div>\r\n                 " +
                                "                   </td>\r\n                                </tr>\r\n        " +
                                "                        <tr>\r\n                                    <td cla" +
                                "ss=\"p-b-12 fw-medium\">\r\n                                        "));
            System.Web.UI.WebControls.Localize @__ctrl12 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                               " +
                                "     </td>\r\n\r\n                                    <td class=\"p-b-12\">\r\n" +
                                "                                        "));
            System.Web.UI.WebControls.TextBox @__ctrl13 = this.@__BuildControltxtEventName();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                               " +
                                "     </td>\r\n                                </tr>\r\n                        " +
                                "        <tr>\r\n                                    <td class=\"p-b-12 fw-" +
                                "medium v-align-top\">\r\n                                        "));
            System.Web.UI.WebControls.Localize @__ctrl14 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                               " +
                                "         <span class=\"f-x-small\" style=\"color: #696969\">\r\n                 " +
                                "                           "));
            System.Web.UI.WebControls.Literal @__ctrl15 = this.@__BuildControlmaxDescriptionCharacterString();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                               " +
                                "         </span>\r\n                                        <br />\r\n       " +
                                "                                 "));
            // The spell-check button sits in the caption cell under the limit hint, while
            // txtDescription is in the next cell; the speller reaches it through the ID in
            // ControlToCheck, not by position.
            LorriLia.Component.Web.UI.OCSpell @__ctrl16 = this.@__BuildControlspeller();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                               " +
                                "     </td>\r\n\r\n                                    <td>\r\n               " +
                                "                         "));
            System.Web.UI.WebControls.TextBox @__ctrl17 = this.@__BuildControltxtDescription();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                               " +
                                "         "));
            // The validator follows the description box in the same cell, so its message appears
            // right after the textarea when the check fails.
            System.Web.UI.WebControls.CustomValidator @__ctrl18 = this.@__BuildControlvalEventDescCustom();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                               " +
                                "     </td>\r\n                                </tr>\r\n\r\n                " +
                                "                <tr>\r\n                                    <td colspan=\"2\" " +
                                "class=\"p-b-16\" style=\"border-top: 1px solid #bdbdbd\"></td>\r\n           " +
                                "                     </tr>\r\n                                <tr>\r\n        " +
                                "                            <td colspan=\"2\" class=\"f-large fw-medium\">Con" +
                                "firmation Email to Customer\r\n                                    </td>\r" +
                                "\n                                </tr>\r\n                                " +
                                "<tr>\r\n                                    <td colspan=\"2\" class=\"f-sma" +
                                "ll\">Send a confirmation email back to customer\r\n                         " +
                                "           </td>\r\n                                </tr>\r\n              " +
                                "                  <tr>\r\n                                    <td class=" +
                                "\"fw-medium\">\r\n                                        "));
            System.Web.UI.WebControls.Localize @__ctrl19 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                               " +
                                "     </td>\r\n                                    <td>\r\n                 " +
                                "                       "));
            System.Web.UI.WebControls.Label @__ctrl20 = this.@__BuildControllblTo();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                               " +
                                "     </td>\r\n                                </tr>\r\n                        " +
                                "        <tr>\r\n                                    <td class=\"p-b-12 v-" +
                                "align-top fw-medium\">\r\n                                        "));
            System.Web.UI.WebControls.Localize @__ctrl21 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                               " +
                                "     </td>\r\n                                    <td style=\"padding-bot" +
                                "tom: 10px\">\r\n                                        "));
            System.Web.UI.WebControls.TextBox @__ctrl22 = this.@__BuildControlEmailCc();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                             " +
                                "           "));
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl23 = this.@__BuildControlregexEmailValid();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                               " +
                                "     </td>\r\n                                </tr>\r\n                        " +
                                "        <tr>\r\n                                    <td colspan=\"2\" " +
                                "class=\"p-b-16\" style=\"border-top: 1px solid #bdbdbd\"></td>\r\n           " +
                                "                     </tr>\r\n\r\n                                <tr>\r\n       " +
                                "                             <td colspan=\"2\">\r\n                          " +
                                "              "));
            // The Save button is the last control in the left cell. The closing literal ends its
            // row and the nested table opened at the top of the cell.
            LorriLia.Component.Web.UI.OcButton @__ctrl24 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl24);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                               " +
                                "     </td>\r\n                                </tr>\r\n\r\n                " +
                                "            </table>\r\n                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Header content for the event repeater, built with two static strings and one bound slot.
        /// It renders static 0, then bound value 0, then static 1: an opening table and header row
        /// whose th holds rptrHeader, followed by the end of that row. The table is left open here,
        /// and the footer template closes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control49() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                    <table style=\"width: 1" +
                        "00%;\" cellspacing=\"2\" cellpadding=\"4\" class=\"topgap\">\r\n                           " +
                        "         <tr>\r\n                                            <th class=\"fw-medi" +
                        "um w400\" style=\"border: 1px solid grey; background-color: #ccc; color: #696" +
                        "969\">");
            @__ctrl.SetStaticString(1, "</th>\r\n\r\n                                        </tr>\r\n         " +
                        "                       ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control49);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the header item is data-bound and writes rptrHeader, converted with the
        /// current culture, into the header cell. The value is read at that moment, so a change to
        /// rptrHeader after the repeater binds only shows once it binds again.
        /// </summary>
        public void @__DataBind__control49(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(rptrHeader, System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// The header template holds only the bound literal, with no whitespace around it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control48(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control49();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        /// <summary>
        /// Hidden "None" message. Its parent row trFooter is hidden as well, so both must be made
        /// visible for "None" to show. It has its own ID, so it can be reached through FindControl
        /// on the footer item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control54() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.ID = "divNoEvents";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                None\r\n                     " +
                                "               "));
            return @__ctrl;
        }

        /// <summary>
        /// The single bordered cell of the footer row has no top border, so it does not double the
        /// border of the row above it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control53() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "border: 1px solid black; border-top: 0;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }

        /// <summary>
        /// The footer row has exactly one cell, which holds the "None" message.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control52(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control53();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Footer row, hidden by default. While it is hidden, the footer renders only whitespace
        /// and the closing table tag, so a repeater with no items shows just the header row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control51() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trFooter";
            @__ctrl.Visible = false;
            this.@__BuildControl__control52(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Footer template: the trFooter row followed by the literal that closes the table opened
        /// in the header. Header, items and footer must stay balanced, with every item adding a
        /// complete tr and only the footer ending the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control50(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </table>\r\n     " +
                                "                           "));
        }

        /// <summary>
        /// Bound literal with one data slot and no static text set, so it renders only the string
        /// computed in its DataBinding handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control57() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control57);
            return @__ctrl;
        }
        
        /// <summary>
        /// For each repeater item, reads eventName, startTime and endTime from the item's data
        /// through Eval and passes the three values to GetEventDetails. The result, converted with
        /// the current culture, becomes the label's content. Eval throws if the data item lacks one
        /// of these fields, so every item bound to rptrCalendarEvents needs all three.
        /// </summary>
        public void @__DataBind__control57(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetEventDetails(this.Eval("eventName"), this.Eval("startTime"), this.Eval("endTime")), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Label lblEventDetails, created once per item. The same ID repeats across items, which is
        /// allowed because each RepeaterItem is its own naming container. Its content is the bound
        /// literal, not its Text property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control56() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEventDetails";
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control57();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        /// <summary>
        /// Each item renders one table row with a single bordered cell holding the details label.
        /// For example, three events produce the header row, three item rows and then the footer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control55(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <tr>\r\n              " +
                                "                          <td style=\"border: 1px solid black; border-top" +
                                ": 0;\">\r\n                                            "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                           " +
                                "             </td>\r\n                                    </tr>\r\n        " +
                                "                        "));
        }

        /// <summary>
        /// Event list for the right-hand cell. It has header, item and footer templates but no data
        /// source here, so nothing but the templates exists until code calls DataBind. Its ID must
        /// stay rptrCalendarEvents, because all four Ajax settings refresh it by that name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrptrCalendarEvents() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rptrCalendarEvents = @__ctrl;
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control48);
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control50);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control55);
            @__ctrl.ID = "rptrCalendarEvents";
            return @__ctrl;
        }

        /// <summary>
        /// Right-hand cell of the main row, aligned to the top so the event list starts level with
        /// the form on the left however tall the form grows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control47() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "v-align-top");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Repeater @__ctrl1 = this.@__BuildControlrptrCalendarEvents();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }

        /// <summary>
        /// The main row has two cells, form first and event list second, so the list renders to the
        /// right of the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control38(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control39();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control47();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// The only row of mainTable, holding both cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control37() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control38(@__ctrl.Cells);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control36(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Outer layout table, stored in the mainTable field so server code can reach or hide the
        /// form and the event list together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControlmainTable() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.mainTable = @__ctrl;
            @__ctrl.ID = "mainTable";
            this.@__BuildControl__control36(@__ctrl.Rows);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the single server form. The script manager comes first, then the Ajax manager and
        /// the loading panel, then the heading text, the notification control and mainTable. Every
        /// input and button sits inside this form, so their values travel with full postbacks and
        /// with Ajax requests.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OCAjaxManager @__ctrl2 = this.@__BuildControlRadAjaxManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OCAjaxLoadingPanel @__ctrl3 = this.@__BuildControlRadAjaxLoadingPanel1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n        <div class=\"topgap\" style=\"line-height: 2em\">\r" +
                                "\n            <h2>Confirm Appointment Request</h2>\r\n            <div>\r\n              " +
                                "  Confirm the appointment request created by the \r\n                custome" +
                                "r and send notification\r\n            </div>\r\n            <div>\r\n     " +
                                "           "));
            // The notification control sits in the introductory block above mainTable, so its
            // messages appear above the form.
            usercontrol_notify_ascx @__ctrl4 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n            \r\n                "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl5 = this.@__BuildControlmainTable();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n\r\n    "));
            return @__ctrl;
        }

        /// <summary>
        /// Body element kept as a server control in the Body field, with an inline light grey
        /// background. Its only child control is the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "background-color: #EEE");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the whole page. InitializeCulture runs before any control is created, so
        /// construction uses the request's culture. Then the doctype and html opening, the head,
        /// the body and the closing html tag are appended in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(customerportal_users_control_externalappointment_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r" +
                            "\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }

        /// <summary>
        /// Called by the page framework early in request processing to build the tree. The base
        /// call comes first, then the tree, then the shared dependency list. The constructor always
        /// runs before this method, so that static list is already set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.customerportal_users_control_externalappointment_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        /// <summary>
        /// Fixed number identifying this page type. The page uses it in view state validation, so
        /// changing it makes view state produced with the old value fail to validate on postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -124549977;
        }

        /// <summary>
        /// Passes the request unchanged to the base page, which runs the full page lifecycle,
        /// including FrameworkInitialize and the postback and validation steps.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
