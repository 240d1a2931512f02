/*
 * Builds the page served at ~/General/Reports/RDLReportWizard.aspx, whose whole visible content
 * goes into the popupContent region of ~/general/popup.master. FrameworkInitialize drives the
 * build: __BuildControlTree sets the master page and registers __BuildControlcont, which later
 * emits the page's scripts and styles, a hidden guard warning, a notice control and a six-step
 * Wizard. Each step builder places one report user control under a heading Literal. Each step,
 * heading, user control and the Wizard itself are stored in fields inherited from RDLReportWizard,
 * and the Wizard's navigation events and the view-report button are bound to handlers of that base
 * class. The file dependency list is built on the first instance only, kept in static fields and
 * reused by every later request.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.General.Reports;
    
    
    /// <summary>
    /// Serves requests for the wizard page itself. IRequiresSessionState gives it read/write
    /// session state, and IHttpHandler lets the runtime hand it requests directly through
    /// ProcessRequest.
    /// </summary>
    public class general_reports_rdlreportwizard_aspx : global::LorriLia.General.Reports.RDLReportWizard, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Stays false until the first constructor has filled __fileDependencies. After that, every
        /// later instance skips rebuilding the list. Being static, it is shared by all instances in
        /// the application domain.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list returned by GetWrappedFileDependencies. It is typed as
        /// object because it is only ever passed back to AddWrappedFileDependencies in
        /// FrameworkInitialize, never read directly.
        /// </summary>
        private static object __fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_reports_rdlreportwizard_aspx() {
            string[] dependencies;
            ((global::System.Web.UI.Page)(this)).AppRelativeVirtualPath = "~/General/Reports/RDLReportWizard.aspx";
            if ((global::ASP.general_reports_rdlreportwizard_aspx.__initialized == false)) {
                // The array size must match the highest index plus one: indexes 0 to 12 give 13
                // entries. The list holds the page itself, its master and user controls, including
                // some this page's own builders never create, such as menus.ascx, FloMenu.ascx and
                // Buttonbar.ascx.
                dependencies = new string[13];
                dependencies[0] = "~/UserControl/Notify.ascx";
                dependencies[1] = "~/General/Reports/Controls/ReportGroup.ascx";
                dependencies[2] = "~/UserControl/FloMenu.ascx";
                dependencies[3] = "~/General/Reports/RDLReportWizard.aspx";
                dependencies[4] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[5] = "~/general/popup.master";
                dependencies[6] = "~/General/menus.ascx";
                dependencies[7] = "~/General/Reports/Controls/General.ascx";
                dependencies[8] = "~/General/Reports/Controls/FilterMain.ascx";
                dependencies[9] = "~/General/Reports/Controls/SelectControl.ascx";
                dependencies[10] = "~/General/Reports/Controls/FilterSelect.ascx";
                dependencies[11] = "~/UserControl/GuardWarning.ascx";
                dependencies[12] = "~/General/Reports/Controls/advanced.ascx";
                // The flag is set only after the wrapped list is stored, so an instance that sees
                // true also finds __fileDependencies already filled.
                global::ASP.general_reports_rdlreportwizard_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.general_reports_rdlreportwizard_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile. If the profile object is of another type,
        /// reading this property throws InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off name-based wiring of page events such as Page_Load. Every
        /// handler this page uses must therefore be attached explicitly, as the builders below do
        /// with the += lines on the Wizard and the view-report button.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running HttpApplication to the global_asax type. The cast throws if the
        /// application object is of any other type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_guardwarning_ascx __BuildControlfree() {
            global::ASP.usercontrol_guardwarning_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_guardwarning_ascx();
            this.free = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "free";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx __BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control3() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CancelButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "Cancel";
            @__ctrl.Text = "Cancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.CssClass = "cancel-link p-r-12";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \t\t<i class=\"icon-oc-next buttonIcon\"></i>Next&nbsp;\r\n            \t"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControl__control4() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            @__ctrl.TemplateControl = this;
            ((global::LorriLia.Component.Web.UI.OcButton)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.ID = "StartNextButton";
            @__ctrl.CommandName = "MoveNext";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            @__ctrl.Primary = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control7() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CancelButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "Cancel";
            @__ctrl.Text = "Cancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.CssClass = "cancel-link p-r-12";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \t\t<i class=\"icon-oc-previous buttonIcon\"></i>Previous&nbsp;\r\n            \t"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControl__control8() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            @__ctrl.TemplateControl = this;
            ((global::LorriLia.Component.Web.UI.OcButton)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control9));
            @__ctrl.ID = "StepPreviousButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "MovePrevious";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \t\t<i class=\"icon-oc-next buttonIcon\"></i>Next&nbsp;\r\n            \t"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControl__control10() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            @__ctrl.TemplateControl = this;
            ((global::LorriLia.Component.Web.UI.OcButton)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11));
            @__ctrl.ID = "StepNextButton";
            @__ctrl.CommandName = "MoveNext";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            @__ctrl.Primary = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl2 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl3 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control13() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CancelButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "Cancel";
            @__ctrl.Text = "Cancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.CssClass = "cancel-link p-r-12";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \t\t<i class=\"icon-oc-previous buttonIcon\"></i>Previous&nbsp;\r\n            \t"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControl__control14() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            @__ctrl.TemplateControl = this;
            ((global::LorriLia.Component.Web.UI.OcButton)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control15));
            @__ctrl.ID = "StepPreviousButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "MovePrevious";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\t\t\r\n                    <i class=\"icon-oc-saveandcontinue buttonIcon\"></i>Save & View Report&nbsp;\t\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControl__control16() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            @__ctrl.TemplateControl = this;
            ((global::LorriLia.Component.Web.UI.OcButton)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control17));
            @__ctrl.ID = "btnStepViewReport";
            @__ctrl.CommandName = "ViewReport";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            @__ctrl.Primary = true;
            @__ctrl.Click += new global::System.EventHandler(this.btnStartViewReport_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl2 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl3 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control21() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SideBarButton";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DataList @__BuildControl__control19() {
            global::System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DataList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control20));
            @__ctrl.ID = "SideBarList";
            this.@__BuildControl__control22(@__ctrl.SelectedItemStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div style=\"margin-top: 20px\" />\r\n            "));
            System.Web.UI.WebControls.DataList @__ctrl1 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <img src=\"../../images/gears-icon.png\" style=\"margin: 120px 0 0 -15px;\" />\r\n        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "headerStyle";
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "wizardStep";
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "wizardSideBarStyle";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(135);
            @__ctrl.Wrap = false;
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control26(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "navigationStyle";
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlLiteral1() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.Literal1 = @__ctrl;
            @__ctrl.ID = "Literal1";
            @__ctrl.Text = "General:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_reports_controls_general_ascx @__BuildControlgenCtrl() {
            global::ASP.general_reports_controls_general_ascx @__ctrl;
            @__ctrl = new global::ASP.general_reports_controls_general_ascx();
            this.genCtrl = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "genCtrl";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.WizardStep @__BuildControlgs() {
            global::System.Web.UI.WebControls.WizardStep @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.WizardStep();
            this.gs = @__ctrl;
            @__ctrl.ID = "gs";
            @__ctrl.Title = "1. General";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div style=\"width: 550px;\">\r\n                    <div class=\"headerStyle\">\r\n                        <h5 style=\"padding: 0px !important; border-bottom: 0 !important; margin-top: 0px;\">\r\n                            "));
            System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControlLiteral1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </h5>\r\n                    </div>\r\n                    <div style=\"padding: 10px;height: 90%\">\r\n                        "));
            global::ASP.general_reports_controls_general_ascx @__ctrl2 = this.@__BuildControlgenCtrl();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </div>\r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlLiteral6() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.Literal6 = @__ctrl;
            @__ctrl.ID = "Literal6";
            @__ctrl.Text = "Select Fields:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_reports_controls_selectcontrol_ascx @__BuildControlsCtrl() {
            global::ASP.general_reports_controls_selectcontrol_ascx @__ctrl;
            @__ctrl = new global::ASP.general_reports_controls_selectcontrol_ascx();
            this.sCtrl = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "sCtrl";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 527px;");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.WizardStep @__BuildControlsf() {
            global::System.Web.UI.WebControls.WizardStep @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.WizardStep();
            this.sf = @__ctrl;
            @__ctrl.ID = "sf";
            @__ctrl.Title = "2. Select Fields";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div style=\"width: 550px; height: 480px\">\r\n                    <div class=\"headerStyle\">\r\n                        <h5 style=\"padding: 0px !important; border-bottom: 0 !important; margin-top: 0px;\">\r\n                            "));
            System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControlLiteral6();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </h5>\r\n                    </div>\r\n                    <div>\r\n                        "));
            global::ASP.general_reports_controls_selectcontrol_ascx @__ctrl2 = this.@__BuildControlsCtrl();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </div>\r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlLiteral2() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.Literal2 = @__ctrl;
            @__ctrl.ID = "Literal2";
            @__ctrl.Text = "Configure Fields:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_reports_controls_advanced_ascx @__BuildControladvCtrl() {
            global::ASP.general_reports_controls_advanced_ascx @__ctrl;
            @__ctrl = new global::ASP.general_reports_controls_advanced_ascx();
            this.advCtrl = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "advCtrl";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.WizardStep @__BuildControlaf() {
            global::System.Web.UI.WebControls.WizardStep @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.WizardStep();
            this.af = @__ctrl;
            @__ctrl.ID = "af";
            @__ctrl.Title = "3. Configure Fields";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div style=\"width: 550px; height: 480px\">\r\n                    <div class=\"headerStyle\">\r\n                        <h5 style=\"padding: 0px !important; border-bottom: 0 !important; margin-top: 0px;\">\r\n                            "));
            System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControlLiteral2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </h5>\r\n                    </div>\r\n                    <div style=\"padding: 10px; height: 90%; width: 100%\">\r\n                        "));
            global::ASP.general_reports_controls_advanced_ascx @__ctrl2 = this.@__BuildControladvCtrl();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </div>\r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlLiteral3() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.Literal3 = @__ctrl;
            @__ctrl.ID = "Literal3";
            @__ctrl.Text = "Select Groups:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_reports_controls_reportgroup_ascx @__BuildControlgrpCtrl() {
            global::ASP.general_reports_controls_reportgroup_ascx @__ctrl;
            @__ctrl = new global::ASP.general_reports_controls_reportgroup_ascx();
            this.grpCtrl = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "grpCtrl";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.WizardStep @__BuildControlgf() {
            global::System.Web.UI.WebControls.WizardStep @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.WizardStep();
            this.gf = @__ctrl;
            @__ctrl.ID = "gf";
            @__ctrl.Title = "4. Select Groups";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div style=\"width: 550px; height: 480px\">\r\n                    <div class=\"headerStyle\">\r\n                        <h5 style=\"padding: 0px !important; border-bottom: 0 !important; margin-top: 0px;\">\r\n                            "));
            System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControlLiteral3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </h5>\r\n                    </div>\r\n                    <div style=\"padding: 10px;height: 90%\">\r\n                        "));
            global::ASP.general_reports_controls_reportgroup_ascx @__ctrl2 = this.@__BuildControlgrpCtrl();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </div>\r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlLiteral5() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.Literal5 = @__ctrl;
            @__ctrl.ID = "Literal5";
            @__ctrl.Text = "Filter Permissions:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_reports_controls_filterselect_ascx @__BuildControlfselect() {
            global::ASP.general_reports_controls_filterselect_ascx @__ctrl;
            @__ctrl = new global::ASP.general_reports_controls_filterselect_ascx();
            this.fselect = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "fselect";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.WizardStep @__BuildControlfselectstep() {
            global::System.Web.UI.WebControls.WizardStep @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.WizardStep();
            this.fselectstep = @__ctrl;
            @__ctrl.ID = "fselectstep";
            @__ctrl.Title = "5. Permissions";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div style=\"width: 550px; height: 480px;\">\r\n                    <div class=\"headerStyle\">\r\n                        <h5 style=\"padding: 0px !important; border-bottom: 0 !important; margin-top: 0px;\">\r\n                            "));
            System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControlLiteral5();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </h5>\r\n                    </div>\r\n                    <div style=\"padding: 10px;height: 90%\">\r\n                        "));
            global::ASP.general_reports_controls_filterselect_ascx @__ctrl2 = this.@__BuildControlfselect();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </div>\r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlLiteral4() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.Literal4 = @__ctrl;
            @__ctrl.ID = "Literal4";
            @__ctrl.Text = "Report Filters:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_reports_controls_filtermain_ascx @__BuildControlFilterCtrl() {
            global::ASP.general_reports_controls_filtermain_ascx @__ctrl;
            @__ctrl = new global::ASP.general_reports_controls_filtermain_ascx();
            this.FilterCtrl = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "FilterCtrl";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.WizardStep @__BuildControlfil() {
            global::System.Web.UI.WebControls.WizardStep @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.WizardStep();
            this.fil = @__ctrl;
            @__ctrl.StepType = System.Web.UI.WebControls.WizardStepType.Finish;
            @__ctrl.ID = "fil";
            @__ctrl.Title = "6. Select Filters";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div style=\"width: 550px; height: 480px\">\r\n                    <div class=\"headerStyle\">\r\n                        <h5 style=\"padding: 0px !important; border-bottom: 0 !important; margin-top: 0px;\">\r\n                            "));
            System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControlLiteral4();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </h5>\r\n                    </div>\r\n                    <div style=\"padding: 10px;height: 90%\">\r\n                        "));
            global::ASP.general_reports_controls_filtermain_ascx @__ctrl2 = this.@__BuildControlFilterCtrl();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </div>\r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control27(System.Web.UI.WebControls.WizardStepCollection @__ctrl) {
            System.Web.UI.WebControls.WizardStep @__ctrl1 = this.@__BuildControlgs();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.WizardStep @__ctrl2 = this.@__BuildControlsf();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.WizardStep @__ctrl3 = this.@__BuildControlaf();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.WizardStep @__ctrl4 = this.@__BuildControlgf();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.WizardStep @__ctrl5 = this.@__BuildControlfselectstep();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.WizardStep @__ctrl6 = this.@__BuildControlfil();
            @__ctrl.Add(@__ctrl6);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Wizard @__BuildControlWizard1() {
            global::System.Web.UI.WebControls.Wizard @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Wizard();
            this.Wizard1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.StartNavigationTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.StepNavigationTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.FinishNavigationTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12));
            @__ctrl.SideBarTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control18));
            @__ctrl.ID = "Wizard1";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("CssStyle", "wizard");
            // Only the starting value: on the first request the user sees step gs. On postback,
            // the step index restored from posted state takes over.
            @__ctrl.ActiveStepIndex = 0;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-collapse: separate;");
            // Each call passes one of the Wizard's style objects to a small builder, which sets it
            // in place; the builders do not replace the style object.
            this.@__BuildControl__control23(@__ctrl.HeaderStyle);
            this.@__BuildControl__control24(@__ctrl.StepStyle);
            this.@__BuildControl__control25(@__ctrl.SideBarStyle);
            this.@__BuildControl__control26(@__ctrl.NavigationStyle);
            // Steps are added after the templates and styles are set, and before the event
            // handlers are attached.
            this.@__BuildControl__control27(@__ctrl.WizardSteps);
            // These four handlers come from RDLReportWizard. Because SupportAutoEvents is false,
            // they are called only because they are attached here.
            @__ctrl.ActiveStepChanged += new System.EventHandler(this.Wizard1_ActiveStepChanged);
            @__ctrl.PreviousButtonClick += new System.Web.UI.WebControls.WizardNavigationEventHandler(this.Wizard1_PreviousButtonClick);
            @__ctrl.NextButtonClick += new System.Web.UI.WebControls.WizardNavigationEventHandler(this.Wizard1_NextButtonClick);
            @__ctrl.CancelButtonClick += new System.EventHandler(this.Wizard1_CancelButtonClick);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlcont(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Wizard1_OnClientButtonClicked closes the browser window when the reported command
            // equals 3. GetRadWindow looks for a Telerik RadWindow on the window or on its hosting
            // frame element and returns null if neither has one. CloseModal closes that window
            // after a zero-delay timeout. newCloseModal waits 100 ms and passes url to close.
            // OnClientLoad disables the previous button at index 0 and the next button at the last
            // index, which is 5 when there are six steps.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <link rel=\"stylesheet\" type=\"text/css\" href=\"../Metabase/MetaFilter/css/calendar-win2k-1.css\" />\r\n    <link rel=\"stylesheet\" type=\"text/css\" href=\"../Metabase/MetaFilter/css/reset.css\" />\r\n    <link rel=\"stylesheet\" type=\"text/css\" href=\"../Metabase/MetaFilter/css/boxes.css\" />\r\n    <script type=\"text/javascript\" src=\"../Metabase/MetaFilter/js/prototype.js\"></script>\r\n    <script type=\"text/javascript\" src=\"../Metabase/MetaFilter/js/translate.js\"></script>\r\n    <script type=\"text/javascript\" src=\"../Metabase/MetaFilter/js/loader.js\"></script>\r\n    <script type=\"text/javascript\" src=\"../Metabase/MetaFilter/js/calendar.js\"></script>\r\n    <script type=\"text/javascript\" src=\"../Metabase/MetaFilter/js/calendar-setup.js\"></script>\r\n    <script type=\"text/javascript\" src=\"../Metabase/MetaFilter/js/rules.js\"></script>\r\n    <script language=\"javascript\" type=\"text/javascript\">\r\n        function Wizard1_OnClientButtonClicked(sender, args) {\r\n            var buttonPressed = args.get_command();\r\n            if (buttonPressed === 3) {\r\n                window.close();\r\n            }\r\n        }\r\n\r\n        function GetRadWindow() {\r\n            var oWindow = null;\r\n            if (window.radWindow)\r\n                oWindow = window.radWindow;\r\n            else if (window.frameElement && window.frameElement.radWindow)\r\n                oWindow = window.frameElement.radWindow;\r\n            return oWindow;\r\n        }\r\n        \r\n        function CloseModal() {\r\n                 var oWnd = GetRadWindow();\r\n                setTimeout(function () {\r\n                    oWnd.close();\r\n                }, 0);\r\n        }\r\n\r\n        function newCloseModal(url) {\r\n            var oWnd = GetRadWindow();\r\n            setTimeout(function () {\r\n                oWnd.close(url);\r\n            }, 100);\r\n        }\r\n\r\n        function OnClientLoad(sender, args) {\r\n            var steps = sender.get_wizardSteps();\r\n            if (sender.get_activeIndex() == 0) {\r\n                $telerik.$(sender.get_previousButtonElement()).attr(\"disabled\", \"disabled\");\r\n            }\r\n            if (sender.get_activeIndex() == steps.get_count() - 1) {\r\n                $telerik.$(sender.get_nextButtonElement()).attr(\"disabled\", \"disabled\");\r\n            }\r\n        }\r\n    </script>\r\n    <style type=\"text/css\">\r\n        .SideBar {\r\n            padding: 4px 4px 4px 4px;\r\n            white-space: nowrap;\r\n            width: 150px;\r\n            vertical-align: top;\r\n            background-color: #D4D4D4;\r\n            font-size: 14px;\r\n            line-height: 20px;\r\n            margin: 10px 0 0 10px;\r\n        }\r\n\r\n        .navigationStyle {\r\n            padding: 5px 10px 10px 0;\r\n            vertical-align: top;\r\n            /*background-color: #EEEEEE;*/\r\n            padding-top: 10px;\r\n        }\r\n\r\n        .headerStyle {\r\n            /*background-color: #EEEEEE;*/\r\n            vertical-align: middle;\r\n            font-weight: bold;\r\n            height: 22px;\r\n            font-size: large;\r\n            /*color: #666;*/\r\n            padding: 5px 0 5px 10px;\r\n            border-bottom: 1px solid #CCCCCC;\r\n        }\r\n\r\n        td {\r\n            vertical-align: top;\r\n        }\r\n\r\n        .wizardStep {\r\n            padding: 0px !important;\r\n        }\r\n\r\n        html {\r\n            overflow: hidden;\r\n            overflow-x: hidden; \r\n            overflow-y: auto;\r\n       }\r\n    </style>\r\n    \r\n\r\n    <table class=\"topgap\" style=\"margin: 8px !important;\">\r\n        <tr>\r\n            <td>\r\n                   "));
            // free and notifyMsg sit above the Wizard, in the same table cell, so messages appear
            // before the steps.
            global::ASP.usercontrol_guardwarning_ascx @__ctrl1 = this.@__BuildControlfree();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::ASP.usercontrol_notify_ascx @__ctrl2 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n \r\n    "));
            // The Wizard is built last, so it follows the message table in the rendered content.
            global::System.Web.UI.WebControls.Wizard @__ctrl3 = this.@__BuildControlWizard1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(general_reports_rdlreportwizard_aspx @__ctrl) {
            // The master page must be chosen this early. The framework rejects changes to
            // MasterPageFile after PreInit.
            @__ctrl.MasterPageFile = "~/general/popup.master";
            // Called before the content template is registered, so an override in the base page
            // can set the culture before any child control exists.
            this.InitializeCulture();
            // The ID "popupContent" must match a ContentPlaceHolder in popup.master, or applying
            // the master fails.
            this.AddContentTemplate("popupContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlcont)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // This newline is the only control added directly to the page. Everything visible
            // arrives through the content template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialisation runs first, then the tree is built, and only then are
            // dependencies applied.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Passes the same static dependency object on every request. It is filled by the
            // constructor, which always runs before this method.
            this.AddWrappedFileDependencies(global::ASP.general_reports_rdlreportwizard_aspx.__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 476700866;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
