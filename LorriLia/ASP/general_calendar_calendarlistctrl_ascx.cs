#pragma warning disable 1591

namespace ASP {
    using System;
    using LorriLia.CustomControl;
    using LorriLia.Component.Web.UI;
    using Telerik.Web.UI;
    using System.Web.Security;
    using Telerik.Web.UI.Calendar;
    using System.Web.Profile;
    using Telerik.Web.UI.ModalDialog;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.Component.Web;
    
    
    /// <summary>
    /// general_calendar_calendarlistctrl_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class general_calendar_calendarlistctrl_ascx : global::LorriLia.General.Calendar.CalendarListCtrl {
        private static bool @__initialized;

        /// <summary>
        /// Initializes a new instance of the <see cref="general_calendar_calendarlistctrl_ascx"/> class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public general_calendar_calendarlistctrl_ascx() {
            // This virtual path must match the .ascx location so relative URLs and resources
            // resolve.
            this.AppRelativeVirtualPath = "~/general/calendar/CalendarListCtrl.ascx";
            // The static flag is set once per application domain and is only written here.
            if ((global::ASP.general_calendar_calendarlistctrl_ascx.@__initialized == false)) {
                global::ASP.general_calendar_calendarlistctrl_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Gets the Profile property.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast assumes the profile is a DefaultProfile. Any other profile type throws
                // InvalidCastException on access.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Gets a value indicating whether [support auto events].
        /// </summary>
        /// <value><c>true</c> if [support auto events]; otherwise, <c>false</c>.</value>
        protected override bool SupportAutoEvents {
            get {
                // Returning false turns off automatic wiring of Page_Load and similar methods by
                // name. Handlers for this control must be attached explicitly.
                return false;
            }
        }

        /// <summary>
        /// Gets the ApplicationInstance property.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // The cast assumes the application instance is global_asax.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// BuildControlZenreNoResource1 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlScriptManager1 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control5 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control5() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "RadScheduler1";
            // The loading panel is referred to by ID and must match RadAjaxLoadingPanel1.
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control4 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {

            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// __BuildControl__control3 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCAjaxSetting @__BuildControl__control3() {
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxSetting();
            // The ID is matched as a string against the checkbox ID set in
            // __BuildControl__control38. Each filter checkbox has AutoPostBack on, so this setting
            // turns its postback into a partial update of RadScheduler1 with the loading panel
            // shown.
            @__ctrl.AjaxControlID = "chkPrivate";
            this.@__BuildControl__control4(@__ctrl.UpdatedControls);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control8 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control8() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "RadScheduler1";
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control7 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {

            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// __BuildControl__control6 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCAjaxSetting @__BuildControl__control6() {
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxSetting();
            // This must match the chkMeeting ID in __BuildControl__control39.
            @__ctrl.AjaxControlID = "chkMeeting";
            this.@__BuildControl__control7(@__ctrl.UpdatedControls);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control11 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control11() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "RadScheduler1";
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control10 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {

            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// __BuildControl__control9 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCAjaxSetting @__BuildControl__control9() {
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxSetting();
            // This must match the chkGroup ID in __BuildControl__control40.
            @__ctrl.AjaxControlID = "chkGroup";
            this.@__BuildControl__control10(@__ctrl.UpdatedControls);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control14 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control14() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "RadScheduler1";
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control13 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {

            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// __BuildControl__control12 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCAjaxSetting @__BuildControl__control12() {
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxSetting();
            // This must match the chkTimeOff ID in __BuildControl__control41.
            @__ctrl.AjaxControlID = "chkTimeOff";
            this.@__BuildControl__control13(@__ctrl.UpdatedControls);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control17 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control17() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "RadCalendar1";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control18 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control18() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "RadScheduler1";
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control19 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.AjaxUpdatedControl @__BuildControl__control19() {
            global::Telerik.Web.UI.AjaxUpdatedControl @__ctrl;
            @__ctrl = new Telerik.Web.UI.AjaxUpdatedControl();
            @__ctrl.ControlID = "RadToolTipManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control16 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl1);

            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl2);

            global::Telerik.Web.UI.AjaxUpdatedControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl3);
        }

        /// <summary>
        /// __BuildControl__control15 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCAjaxSetting @__BuildControl__control15() {
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxSetting();
            // A date click on the side calendar posts back because AutoPostBack is on. This
            // updates the calendar itself, the scheduler, and the tooltip manager, so the old
            // tooltip does not stay over a new view.
            @__ctrl.AjaxControlID = "RadCalendar1";
            this.@__BuildControl__control16(@__ctrl.UpdatedControls);
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control22 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control22() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "RadCalendar1";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control23 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control23() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "RadScheduler1";
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control24 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.AjaxUpdatedControl @__BuildControl__control24() {
            global::Telerik.Web.UI.AjaxUpdatedControl @__ctrl;
            @__ctrl = new Telerik.Web.UI.AjaxUpdatedControl();
            @__ctrl.ControlID = "RadToolTipManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control21 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control21(Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl1);

            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl2);

            global::Telerik.Web.UI.AjaxUpdatedControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl3);
        }

        /// <summary>
        /// __BuildControl__control20 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCAjaxSetting @__BuildControl__control20() {
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxSetting();
            // Scheduler postbacks such as navigation refresh the side calendar as well, so the two
            // controls keep showing the same period.
            @__ctrl.AjaxControlID = "RadScheduler1";
            this.@__BuildControl__control21(@__ctrl.UpdatedControls);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control2 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(Telerik.Web.UI.AjaxSettingsCollection @__ctrl) {
            // The six settings cover four filter checkboxes, the calendar and the scheduler. A
            // control not listed here does a full postback.
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);

            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);

            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl3);

            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl4);

            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl5);

            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl6);
        }

        /// <summary>
        /// BuildControlRadAjaxManager1 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCAjaxManager @__BuildControlRadAjaxManager1() {
            global::LorriLia.Component.Web.UI.OCAjaxManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxManager();
            this.RadAjaxManager1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadAjaxManager1";
            this.@__BuildControl__control2(@__ctrl.AjaxSettings);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControluserFilter builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.general_userfilter_ascx @__BuildControluserFilter() {
            global::ASP.general_userfilter_ascx @__ctrl;
            @__ctrl = new global::ASP.general_userfilter_ascx();
            this.userFilter = @__ctrl;
            // Nested user controls need InitializeAsUserControl with the page before use, or their
            // own controls are not built.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "userFilter";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlRadAjaxLoadingPanel1 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel @__BuildControlRadAjaxLoadingPanel1() {
            global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel();
            this.RadAjaxLoadingPanel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadAjaxLoadingPanel1";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control26 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control26() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Two static strings and one bound slot. The output is static 0, then bound 0, then
            // static 1. The bound subject ends up inside the single-quoted title attribute opened
            // at the end of static 0.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            // This opens the outer div of the appointment. It is closed by the last literal added
            // in __BuildControl__control25.
            @__ctrl.SetStaticString(0, "\r\n                        <div onmouseover=\"javascript:MouseOver(this);\"\r\n             " +
                    "               onmouseout=\"javascript:MouseOut(this);\" \r\n                   " +
                    "         style=\"vertical-align: middle\" \r\n                            title=\'");
            @__ctrl.SetStaticString(1, "\'>\r\n                                ");

            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control26);
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBind__control26 method.
        /// </summary>
        public void @__DataBind__control26(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.SchedulerAppointmentContainer Container;
            Container = ((Telerik.Web.UI.SchedulerAppointmentContainer)(@__ctrl.BindingContainer));
            // Subject and Start are read from the appointment through Eval. They are not the
            // DataSubjectField or DataStartField column names. GetSubjectString formats them, and
            // Convert.ToString uses the current culture, so the result can differ per user
            // culture.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetSubjectString(this.Eval("Subject"), this.Eval("Start")), global::System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// __BuildControl__control27 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control27() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "imgRecurring";
            // This recurring-event marker renders nothing unless code elsewhere sets Visible to
            // true.
            @__ctrl.Visible = false;
            @__ctrl.Attributes.Add("ToolTip", "Recurring Event");
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control29 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control29() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.SetStaticString(0, "\r\n                                    ");
            @__ctrl.SetStaticString(1, "\r\n                                ");

            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control29);
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBind__control29 method.
        /// </summary>
        public void @__DataBind__control29(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.SchedulerAppointmentContainer Container;
            Container = ((Telerik.Web.UI.SchedulerAppointmentContainer)(@__ctrl.BindingContainer));
            // This binds the same subject text as the title attribute, this time as the visible
            // content of divNonRedurring.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetSubjectString(this.Eval("Subject"), this.Eval("Start")), global::System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// __BuildControl__control28 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control28() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divNonRedurring";

            global::System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control29();

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control25 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control25(System.Web.UI.Control @__ctrl) {

            // The children are added in markup order: first the opening div with title, then the
            // recurring marker, then the subject div, then the closing tag.
            global::System.Web.UI.DataBoundLiteralControl @__tCtrl1;
            @__tCtrl1 = this.@__BuildControl__control26();

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__tCtrl1);

            global::System.Web.UI.HtmlControls.HtmlGenericControl @__tCtrl2;
            @__tCtrl2 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__tCtrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            global::System.Web.UI.HtmlControls.HtmlGenericControl @__tCtrl3;
            @__tCtrl3 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__tCtrl3);
            // This closes the div opened in the first static string of __BuildControl__control26.
            // Keep the two in step if the template markup changes.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                    "));
        }
        
        /// <summary>
        /// __BuildControl__control30 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control30(Telerik.Web.UI.MonthViewSettings @__ctrl) {
            @__ctrl.AdaptiveRowHeight = false;
            // With AdaptiveRowHeight off, month cells keep a fixed height. At most 6 appointments
            // show per day before the overflow link.
            @__ctrl.VisibleAppointmentsPerDay = 6;
        }
        
        /// <summary>
        /// __BuildControl__control31 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control31(Telerik.Web.UI.TimelineViewSettings @__ctrl) {
            @__ctrl.UserSelectable = true;
            @__ctrl.NumberOfSlots = 5;
        }
        
        /// <summary>
        /// __BuildControl__control32 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control32(Telerik.Web.UI.AgendaViewSettings @__ctrl) {
            @__ctrl.UserSelectable = true;
            @__ctrl.TimeColumnWidth = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            // The agenda view spans 15 days from its start date. Time and date columns are fixed
            // at 150 px and 200 px.
            @__ctrl.NumberOfDays = 15;
            @__ctrl.DateColumnWidth = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// BuildControlRadScheduler1 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadScheduler @__BuildControlRadScheduler1() {
            global::Telerik.Web.UI.RadScheduler @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadScheduler();
            this.RadScheduler1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The appointment template is built once per appointment. IDs such as imgRecurring and
            // divNonRedurring repeat, and are unique only within each appointment's container.
            @__ctrl.AppointmentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control25));
            @__ctrl.ID = "RadScheduler1";
            // The name must match the script function written by __Render__control1. It hides a
            // tooltip left open for an appointment that is no longer shown after navigation.
            @__ctrl.OnClientNavigationComplete = "hideActiveToolTip";
            // This value does not last: __BuildControl__control31 runs afterwards and sets
            // TimelineView.UserSelectable to true. The timeline view ends up selectable.
            @__ctrl.TimelineView.UserSelectable = false;
            // These names must match the columns of whatever data source is bound to the
            // scheduler. A missing column fails at bind time.
            @__ctrl.DataKeyField = "eventId";
            @__ctrl.DataSubjectField = "eventName";
            @__ctrl.DataStartField = "startDateTime";
            @__ctrl.DataEndField = "endDateTime";
            // Expand lets the scheduler grow past its 700 px height instead of scrolling inside
            // it.
            @__ctrl.OverflowBehavior = Telerik.Web.UI.OverflowBehavior.Expand;
            // The name must match ClientAppointmentClick in the rendered script. Renaming either
            // side breaks the tooltip on click.
            @__ctrl.OnClientAppointmentClick = "ClientAppointmentClick";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(700D, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control30(@__ctrl.MonthView);
            // This runs after the TimelineView setting above, so its UserSelectable = true wins.
            // It also sets 5 slots.
            this.@__BuildControl__control31(@__ctrl.TimelineView);
            this.@__BuildControl__control32(@__ctrl.AgendaView);
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlRadToolTipManager1 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadToolTipManager @__BuildControlRadToolTipManager1() {
            global::Telerik.Web.UI.RadToolTipManager @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadToolTipManager();
            this.RadToolTipManager1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadToolTipManager1";
            @__ctrl.Animation = Telerik.Web.UI.ToolTipAnimation.None;
            // "Loading..." is shown until the AjaxUpdate handler supplies the tooltip content.
            @__ctrl.Text = "Loading...";
            // Tooltips open only from script; ClientAppointmentClick calls show() on appointment
            // click. With ManualClose, the tooltip stays until closed, or until hideActiveToolTip
            // runs on navigation or a scheduler postback.
            @__ctrl.ShowEvent = Telerik.Web.UI.ToolTipShowEvent.FromCode;
            @__ctrl.HideEvent = Telerik.Web.UI.ToolTipHideEvent.LeaveTargetAndToolTip;
            @__ctrl.ManualClose = true;
            // Removing the handler before adding it keeps it attached exactly once, even if this
            // builder runs more than once for the same control. Removing a handler that is not
            // attached is a no-op.
            @__ctrl.AjaxUpdate -= new Telerik.Web.UI.ToolTipUpdateEventHandler(this.RadToolTipManager1_AjaxUpdate);
            @__ctrl.AjaxUpdate += new Telerik.Web.UI.ToolTipUpdateEventHandler(this.RadToolTipManager1_AjaxUpdate);
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlleftPane builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadPane @__BuildControlleftPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadPane();
            this.leftPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "leftPane";
            @__ctrl.Scrolling = Telerik.Web.UI.SplitterPaneScrolling.None;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            Telerik.Web.UI.RadScheduler @__ctrl2;
            @__ctrl2 = this.@__BuildControlRadScheduler1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            Telerik.Web.UI.RadToolTipManager @__ctrl3;
            @__ctrl3 = this.@__BuildControlRadToolTipManager1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlRadSplitBar2 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadSplitBar @__BuildControlRadSplitBar2() {
            global::Telerik.Web.UI.RadSplitBar @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadSplitBar();
            this.RadSplitBar2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadSplitBar2";
            // The split bar can collapse either pane.
            @__ctrl.CollapseMode = Telerik.Web.UI.SplitBarCollapseMode.Both;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlRadCalendar1 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadCalendar @__BuildControlRadCalendar1() {
            global::Telerik.Web.UI.RadCalendar @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadCalendar();
            this.RadCalendar1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadCalendar1";
            // A date selection posts back at once. Only one date can be picked because
            // multi-select is off.
            @__ctrl.AutoPostBack = true;
            @__ctrl.EnableMultiSelect = false;
            @__ctrl.DayNameFormat = System.Web.UI.WebControls.DayNameFormat.FirstTwoLetters;
            @__ctrl.EnableNavigation = true;
            @__ctrl.EnableMonthYearFastNavigation = true;
            // Days outside the shown month are hidden, so only dates of the shown month can be
            // clicked.
            @__ctrl.ShowOtherMonthsDays = false;
            @__ctrl.ShowRowHeaders = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control38 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control38() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkPrivate";
            @__ctrl.Text = "Private";
            // All four filters start checked, so every event type is shown on first load.
            @__ctrl.Checked = true;
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control39 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control39() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkMeeting";
            @__ctrl.Text = "Meeting";
            @__ctrl.Checked = true;
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control40 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control40() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkGroup";
            @__ctrl.Text = "Group";
            @__ctrl.Checked = true;
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control41 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control41() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkTimeOff";
            @__ctrl.Text = "Time Off";
            @__ctrl.Checked = true;
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control37 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control37(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // This opens two div levels that the last literal in this method closes. Each checkbox
            // sits in its own inner div.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <div>\r\n                                       " +
                        "     <div>\r\n                                                "));

            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </div>\r\n                              " +
                        "              <div>\r\n                                                "));

            System.Web.UI.WebControls.CheckBox @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </div>\r\n                              " +
                        "              <div>\r\n                                                "));

            System.Web.UI.WebControls.CheckBox @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </div>\r\n                              " +
                        "              <div>\r\n                                                "));

            System.Web.UI.WebControls.CheckBox @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </div>\r\n                              " +
                        "          </div>\r\n                                    "));
        }

        /// <summary>
        /// __BuildControl__control36 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadPanelItem @__BuildControl__control36() {
            global::Telerik.Web.UI.RadPanelItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadPanelItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control37));
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control35 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control35(Telerik.Web.UI.RadPanelItemCollection @__ctrl) {
            global::Telerik.Web.UI.RadPanelItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control36();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// __BuildControl__control34 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadPanelItem @__BuildControl__control34() {
            global::Telerik.Web.UI.RadPanelItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadPanelItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Filters";
            @__ctrl.Expanded = true;
            this.@__BuildControl__control35(@__ctrl.Items);
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control47 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control47(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <ul style=\"margin: 3px; p" +
                        "adding: 3px;\">\r\n                                            "));
        }

        /// <summary>
        /// __BuildControl__control49 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control49() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypTaskName";
            @__ctrl.CssClass = "TaskInfo";
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control50 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control50() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDate";
            @__ctrl.Attributes.Add("Style", "padding-left: 15px");
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control48 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control48(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <li style=\"list-style-positi" +
                        "on: inside; margin: 10px;\">\r\n                                                    "));

            System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </li>\r\n                                " +
                        "            "));
        }

        /// <summary>
        /// __BuildControl__control52 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control52() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypMore";
            // The "More..." link and lblNoTask are hidden by default. lblNoTasks is visible with
            // fixed text unless code elsewhere hides it.
            @__ctrl.Visible = false;
            @__ctrl.Text = "More...";
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control53 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control53() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNoTask";
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control54 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control54() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNoTasks";
            @__ctrl.Text = "No Task here";
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control51 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control51(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </ul>\r\n                                     " +
                        "           <div>\r\n                                                    "));

            System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </div>\r\n                                " +
                        "            "));
        }
        
        /// <summary>
        /// __BuildControl__control46 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Repeater @__BuildControl__control46() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            @__ctrl.TemplateControl = this;
            // The header opens a <ul> that only the footer closes. Each item adds one <li>. The
            // three templates must stay paired; with no items the list is still opened and closed.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control47));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control48));
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control51));
            @__ctrl.ID = "rptTasks";
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control45 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control45(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));

            System.Web.UI.WebControls.Repeater @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }

        /// <summary>
        /// __BuildControl__control44 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadPanelItem @__BuildControl__control44() {
            global::Telerik.Web.UI.RadPanelItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadPanelItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control45));
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control43 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control43(Telerik.Web.UI.RadPanelItemCollection @__ctrl) {
            global::Telerik.Web.UI.RadPanelItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control44();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// __BuildControl__control42 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadPanelItem @__BuildControl__control42() {
            global::Telerik.Web.UI.RadPanelItem @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadPanelItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Tasks";
            @__ctrl.Expanded = true;
            this.@__BuildControl__control43(@__ctrl.Items);
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control33 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control33(Telerik.Web.UI.RadPanelItemCollection @__ctrl) {
            global::Telerik.Web.UI.RadPanelItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl1);

            global::Telerik.Web.UI.RadPanelItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control42();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// BuildControlPanelBar1 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadPanelBar @__BuildControlPanelBar1() {
            global::Telerik.Web.UI.RadPanelBar @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadPanelBar();
            this.PanelBar1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PanelBar1";
            // Filters and Tasks can both be open at the same time.
            @__ctrl.ExpandMode = Telerik.Web.UI.PanelBarExpandMode.MultipleExpandedItems;
            @__ctrl.CssClass = "AutoWidth";
            this.@__BuildControl__control33(@__ctrl.Items);
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlrightPane builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadPane @__BuildControlrightPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadPane();
            this.rightPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rightPane";
            @__ctrl.Scrolling = Telerik.Web.UI.SplitterPaneScrolling.None;
            // The right pane is fixed at 250 px for the date picker and panel bar. The left pane
            // holds the scheduler and tooltip manager.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "AutoHeight";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            Telerik.Web.UI.RadCalendar @__ctrl2;
            @__ctrl2 = this.@__BuildControlRadCalendar1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            Telerik.Web.UI.RadPanelBar @__ctrl3;
            @__ctrl3 = this.@__BuildControlPanelBar1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlRadSplitter1 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControlRadSplitter1() {
            global::Telerik.Web.UI.RadSplitter @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadSplitter();
            this.RadSplitter1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadSplitter1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(700D, System.Web.UI.WebControls.UnitType.Pixel);
            // The splitter stays hidden until its client-side layout is done, which avoids a
            // visible resize jump. The height is 700 px, the same as the scheduler's.
            @__ctrl.VisibleDuringInit = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            Telerik.Web.UI.RadPane @__ctrl2;
            @__ctrl2 = this.@__BuildControlleftPane();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            Telerik.Web.UI.RadSplitBar @__ctrl3;
            @__ctrl3 = this.@__BuildControlRadSplitBar2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            Telerik.Web.UI.RadPane @__ctrl4;
            @__ctrl4 = this.@__BuildControlrightPane();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlimgRed builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlimgRed() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.imgRed = @__ctrl;
            @__ctrl.ID = "imgRed";
            @__ctrl.Attributes.Add("class", "inlineBlock");
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlloc1 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlloc1() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Attributes.Add("class", "f-small p-r-4");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Private Event (These events are not visible to others)."));
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlimgRsvp builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlimgRsvp() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.imgRsvp = @__ctrl;
            @__ctrl.ID = "imgRsvp";
            @__ctrl.Attributes.Add("class", "inlineBlock");
            @__ctrl.Attributes.Add("style", "font-size: 80% !important");
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlloc3 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlloc3() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            @__ctrl.Attributes.Add("class", "f-small p-r-4");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("RSVP Status(Click to view RSVP\'s.)"));
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlimgMeeting builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlimgMeeting() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.imgMeeting = @__ctrl;
            @__ctrl.ID = "imgMeeting";
            @__ctrl.Attributes.Add("class", "inlineBlock");
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlloc4 builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlloc4() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.loc4 = @__ctrl;
            @__ctrl.ID = "loc4";
            @__ctrl.Attributes.Add("class", "f-small");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Meeting"));
            return @__ctrl;
        }

        /// <summary>
        /// BuildControltrShowIcons builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControltrShowIcons() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.trShowIcons = @__ctrl;
            @__ctrl.ID = "trShowIcons";
            // These legend markers carry CSS classes only. What they look like comes from
            // stylesheets, not from this code.
            @__ctrl.Attributes.Add("style", "margin: 4px 0");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <label class=\"oc-subheader\">Legend:</label>&nbsp;\r\n       " +
                        "         "));

            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlimgRed();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            @__ctrl3 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4;
            @__ctrl4 = this.@__BuildControlimgRsvp();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5;
            @__ctrl5 = this.@__BuildControlloc3();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl6;
            @__ctrl6 = this.@__BuildControlimgMeeting();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl7;
            @__ctrl7 = this.@__BuildControlloc4();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n    "));
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlLegendCtrl builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.general_calendar_legendtimeoff_ascx @__BuildControlLegendCtrl() {
            global::ASP.general_calendar_legendtimeoff_ascx @__ctrl;
            @__ctrl = new global::ASP.general_calendar_legendtimeoff_ascx();
            this.LegendCtrl = @__ctrl;
            // This is the same initialization for the legend user control.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "LegendCtrl";
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlTree builds the hierarchy of Web server controls
        /// that existed in the original .aspx page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.general_calendar_calendarlistctrl_ascx @__ctrl) {
            // The order of these AddParsedSubObject calls fixes the Controls indexes that
            // __Render__control1 reads. Keep the two in step.
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl1;
            @__ctrl1 = this.@__BuildControlZenreNoResource1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);

            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);

            global::LorriLia.Component.Web.UI.OCAjaxManager @__ctrl3;
            @__ctrl3 = this.@__BuildControlRadAjaxManager1();
            @__parser.AddParsedSubObject(@__ctrl3);

            global::ASP.general_userfilter_ascx @__ctrl4;
            @__ctrl4 = this.@__BuildControluserFilter();
            @__parser.AddParsedSubObject(@__ctrl4);

            global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel @__ctrl5;
            @__ctrl5 = this.@__BuildControlRadAjaxLoadingPanel1();
            @__parser.AddParsedSubObject(@__ctrl5);

            global::Telerik.Web.UI.RadSplitter @__ctrl6;
            @__ctrl6 = this.@__BuildControlRadSplitter1();
            @__parser.AddParsedSubObject(@__ctrl6);

            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl7;
            @__ctrl7 = this.@__BuildControltrShowIcons();
            @__parser.AddParsedSubObject(@__ctrl7);

            global::ASP.general_calendar_legendtimeoff_ascx @__ctrl8;
            @__ctrl8 = this.@__BuildControlLegendCtrl();
            @__parser.AddParsedSubObject(@__ctrl8);
            // Rendering is taken over by __Render__control1, so the inline script and wrapper
            // markup are written around the child controls. Children added to this control are
            // drawn only if that method renders their index.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }

        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // beginRequestHandler hides the open tooltip when a partial postback comes from an
            // element whose ID contains "RadScheduler1". The match is a substring test, so any
            // element with that text in its ID also triggers it. ClientAppointmentClick keeps the
            // clicked appointment in a page-level variable. deleteEvent reads that variable and
            // sets it back to null afterwards, so a second call without a new click does nothing.
            __w.Write("\r\n<script language=\"javascript\" type=\"text/javascript\">\r\n\r\n" +
                    "    function MouseOver(divObj) {\r\n        divObj.style.cursor = \"pointer\";\r\n" +
                    "        divObj.style.textDecoration = \"underline\";\r\n    }\r\n" +
                    "    function MouseOut(divObj) {\r\n        divObj.style.cursor = \"default\";\r\n" +
                    "        divObj.style.textDecoration = \"none\";\r\n    }\r\n" +
                    "    function displayRsvpStatus(url) {\r\n" +
                    "        prop = \'toolbar=0,location=0,scrollbars=1,height=250\';\r\n" +
                    "        prop += \',width=500,left=200,top=200\';\r\n" +
                    "        popupHandle = windowOpen(url, \'rsvpstatuswindow\', prop);\r\n" +
                    "        popupHandle.focus();\r\n    }\r\n\r\n" +
                    "    /* Firefox resize scrollable content */\r\n" +
                    "    function hideScrollableArea(sender, eventArgs) {\r\n        if ($telerik.isFirefox)\r\n" +
                    "            $telerik.$(\'.rsContentScrollArea\').css(\'overflow\', \'hidden\');\r\n    }\r\n" +
                    "    function showScrollableArea(sender, eventArgs) {\r\n        if ($telerik.isFirefox)\r\n" +
                    "            $telerik.$(\'.rsContentScrollArea\').css(\'overflow\', \'auto\');\r\n    }\r\n\r\n" +
                    "    //<![CDATA[\r\n    function hideActiveToolTip() {\r\n" +
                    "        var controller = Telerik.Web.UI.RadToolTipController.getInstance();\r\n" +
                    "        var tooltip = controller.get_activeToolTip();\r\n        if (tooltip) {\r\n" +
                    "            tooltip.hide();\r\n        }\r\n    }\r\n\r\n" +
                    "    Sys.WebForms.PageRequestManager.getInstance().add_beginRequest(beginRequestHandler);\r\n" +
                    "    function beginRequestHandler(sender, args) {\r\n" +
                    "        var prm = Sys.WebForms.PageRequestManager.getInstance();\r\n" +
                    "        if (args.get_postBackElement().id.indexOf(\'RadScheduler1\') != -1) {\r\n" +
                    "            hideActiveToolTip();\r\n        }\r\n    }\r\n\r\n" +
                    "    var appointment = null;\r\n    function ClientAppointmentClick(sender, eventArgs) {\r\n" +
                    "        appointment = eventArgs.get_appointment();\r\n" +
                    "        var tooltipManager = $find(\"");
            // The client ID is written into the script instead of the server ID because a naming
            // container can prefix it. $find needs the exact rendered ID.
            __w.Write(((System.Web.UI.Control)(this.RadToolTipManager1)).ClientID);
            // The tooltip shown is the one tied to the appointment's DOM element. If none is
            // registered for that element, the click shows nothing.
            __w.Write("\");\r\n        var elem = eventArgs._appointment._domElement;\r\n        var toolt" +
                    "ip = tooltipManager.getToolTipByElement(elem);\r\n\r\n        if (tooltip) {\r\n     " +
                    "       tooltip.show();\r\n        }\r\n    }\r\n\r\n    function deleteEvent() {\r\n     " +
                    "   var radSchedule = $find(\"");
            // deleteEvent finds the scheduler through its rendered client ID, for the same reason
            // as the tooltip manager above.
            __w.Write(((System.Web.UI.Control)(this.RadScheduler1)).ClientID);
            __w.Write("\");\r\n        if (appointment != null) {\r\n\r\n            radSchedule.deleteAppoi" +
                    "ntmentWithConfirmation(appointment);\r\n            var controller = Telerik.Web" +
                    ".UI.RadToolTipController.getInstance();\r\n            var radtooltip = controlle" +
                    "r.get_activeToolTip();\r\n            radtooltip.hide();\r\n        }\r\n        appo" +
                    "intment = null;\r\n    }\r\n\r\n    Telerik.Web.UI.Calendar.RenderDay.prototype.MouseO" +
                    "ver = function () {\r\n        if (!this.ApplyHoverBehavior())\r\n            retur" +
                    "n;\r\n        if (this.RadCalendar.get_id() == \"");
            // This overrides RenderDay.prototype, so it applies to every RadCalendar on the page,
            // not only this one. Hover styling is skipped only for RadCalendar1. Any other
            // calendar keeps its DayOverStyle and default style on mouse over and out.
            __w.Write(((System.Web.UI.Control)(this.RadCalendar1)).ClientID);
            __w.Write("\")\r\n            return;\r\n        var dayOverStyle = this.RadCalendar.get_styles" +
                    "Hash()[\"DayOverStyle\"];\r\n        this.DomElement.className = dayOverStyle[1];\r\n  " +
                    "      this.DomElement.style.cssText = dayOverStyle[0];\r\n    };\r\n\r\n    Telerik.We" +
                    "b.UI.Calendar.RenderDay.prototype.MouseOut = function () {\r\n        if (!this.Ap" +
                    "plyHoverBehavior())\r\n            return;\r\n        if (this.RadCalendar.get_id() =" +
                    "= \"");
            // This is the matching mouse-out override. It uses the same ID test so RadCalendar1
            // never gets hover styles applied or reset.
            __w.Write(((System.Web.UI.Control)(this.RadCalendar1)).ClientID);
            __w.Write("\")\r\n            return;\r\n        var defaultStyle = this.GetDefaultItemStyle" +
                    "();\r\n        this.DomElement.className = defaultStyle[1];\r\n        this.DomEle" +
                    "ment.style.cssText = defaultStyle[0];\r\n    };\r\n</script>\r\n \r\n");
            // The render method picks children by position, not by ID. Controls[0] to Controls[7]
            // are, in order: ZenreNoResource1, ScriptManager1, RadAjaxManager1, userFilter,
            // RadAjaxLoadingPanel1, RadSplitter1, trShowIcons and LegendCtrl. This holds only
            // because the tree builder adds exactly these eight controls with no literal between
            // them. Inserting, removing or reordering a child there shifts every index below, and
            // a wrong control is rendered in a wrong place.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n<div>\r\n    <div style=\"width:100%; height:100%; display: inline-table;\">\r\n       " +
                    " ");
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n        ");
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write("\r\n        ");
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write("\r\n        ");
            parameterContainer.Controls[5].RenderControl(__w);
            __w.Write("\r\n    </div>\r\n    ");
            parameterContainer.Controls[6].RenderControl(__w);
            __w.Write("\r\n    <div id=\"trShowLabels\" style=\"margin: 4px 0\">\r\n        ");
            parameterContainer.Controls[7].RenderControl(__w);
            __w.Write("\r\n    </div>\r\n</div>\r\n");

        }

        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The tree is built right after base initialization, so all fields are set before Init
            // and later events run.
            this.@__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
