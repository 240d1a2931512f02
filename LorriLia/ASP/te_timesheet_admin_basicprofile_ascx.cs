/*
 * Builds the fixed control tree of a settings form with four labelled choice rows (attachments,
 * week start day, submission notification and a DCAA setting) and two buttons, laid out in an HTML
 * table. FrameworkInitialize calls __BuildControlTree, which adds literal markup and controls to
 * this control in document order. Each control comes from its own __BuildControl method, which
 * creates it, stores it in a field inherited from BasicProfile, applies the page skin, sets its ID
 * and properties and returns it. Each row pairs a clickable div with a tooltip that targets that
 * div by ID, so the IDs and TargetControlID strings must stay in step.
 */
namespace ASP {
    using LorriLia.Component.Web.UI;
    using LorriLia.TE.Timesheet.Admin;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using LorriLia.Component;
    using LorriLia.TE.Timesheet;
    
    
    /// <summary>
    /// Derives from BasicProfile and adds the markup and child controls. The class is not partial
    /// and declares none of the fields it assigns, such as infoImg or ddlStartDay, so those fields
    /// come from the base class, and base-class code reaches the controls through them.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_admin_basicprofile_ascx : LorriLia.TE.Timesheet.Admin.BasicProfile {
        
        private static bool __initialized;
        
        [DebuggerNonUserCode()]
        public te_timesheet_admin_basicprofile_ascx() {
            // Gives the control its app-relative path, which ASP.NET uses to resolve relative URLs
            // such as "~" paths against the folder of this control's markup. It is set in the
            // constructor so it is in place before any child control needs it.
            this.AppRelativeVirtualPath = "~/TE/Timesheet/Admin/BasicProfile.ascx";
            if ((te_timesheet_admin_basicprofile_ascx.__initialized == false)) {
                te_timesheet_admin_basicprofile_ascx.__initialized = true;
            }
        }

        /// <summary>
        /// Casts the request's profile to DefaultProfile. The cast throws InvalidCastException if
        /// Context.Profile holds an object whose type is not DefaultProfile or derived from it.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false stops ASP.NET from wiring handlers to lifecycle events by method name,
        /// such as Page_Load. Any handler in this hierarchy must therefore attach itself
        /// explicitly, or it will not run.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Casts the running HttpApplication to global_asax. The cast throws if the application
        /// object is of another type.
        /// </summary>
        protected ASP.global_asax ApplicationInstance {
            get {
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlinfoImg() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            // The field is set before any property, so base-class code sees the same instance that
            // is added to the tree.
            this.infoImg = @__ctrl;
            @__ctrl.ID = "infoImg";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "cursor: pointer;");
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCToolTip __BuildControlttInfo() {
            LorriLia.Component.Web.UI.OCToolTip @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCToolTip();
            this.ttInfo = @__ctrl;
            // The skin is applied before the explicit property assignments that follow, so those
            // assignments override any value the skin sets for the same property.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ttInfo";
            // Must match the ID set on infoImg a few methods up; the tooltip finds its target by
            // this string.
            @__ctrl.TargetControlID = "infoImg";
            // Names a client-side script function run before the tooltip opens. The page must
            // define a function with exactly this name. All four tooltips share it.
            @__ctrl.OnClientBeforeShow = "ShowToolTip";
            @__ctrl.Position = Telerik.Web.UI.ToolTipPosition.BottomCenter;
            // Opens on click rather than on hover, which matches the pointer cursor style set on
            // the target div.
            @__ctrl.ShowEvent = Telerik.Web.UI.ToolTipShowEvent.OnClick;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal becomes the tooltip's child content, so this HTML, including its
            // whitespace, is what the popup shows.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <div style=\"margin: 5px;\">\r\n                                Select Yes if you want to allow file or image attachment on the weekly timesheet.\r\n                            </div>\r\n                        "));
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc45() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc45 = @__ctrl;
            @__ctrl.ID = "loc45";
            @__ctrl.Text = "Allow external file upload:";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control3() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "Y";
            @__ctrl.Text = "Yes";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control4() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "N";
            @__ctrl.Text = "No";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem item;
            item = this.__BuildControl__control3();
            @__ctrl.Add(item);
            item = this.__BuildControl__control4();
            @__ctrl.Add(item);
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlIsAttachment() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlIsAttachment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlIsAttachment";
            this.__BuildControl__control2(@__ctrl.Items);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlspnFreeError() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.spnFreeError = @__ctrl;
            @__ctrl.ID = "spnFreeError";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "color: Red");
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The notice text is a child literal, so the span shows this fixed text whenever it is
            // made visible.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("* Not available\r\n                            in your Standard Edition of LorriLia"));
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlImg1() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.Img1 = @__ctrl;
            @__ctrl.ID = "Img1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "cursor: pointer;");
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCToolTip __BuildControlOCToolTip1() {
            LorriLia.Component.Web.UI.OCToolTip @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCToolTip();
            this.OCToolTip1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OCToolTip1";
            @__ctrl.TargetControlID = "Img1";
            @__ctrl.OnClientBeforeShow = "ShowToolTip";
            @__ctrl.Position = Telerik.Web.UI.ToolTipPosition.BottomCenter;
            @__ctrl.ShowEvent = Telerik.Web.UI.ToolTipShowEvent.OnClick;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <div style=\"margin: 5px;\">\r\n                                This is the day which will appear on the first column of a weekly Timesheet\r\n                            </div>\r\n                        "));
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "Timesheet Start Day:";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control6() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = "Sunday";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control7() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = "Monday";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control8() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "2";
            @__ctrl.Text = "Tuesday";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control9() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "3";
            @__ctrl.Text = "Wednesday";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control10() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "4";
            @__ctrl.Text = "Thursday";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control11() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "5";
            @__ctrl.Text = "Friday";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control12() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "6";
            @__ctrl.Text = "Saturday";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control5(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem item;
            item = this.__BuildControl__control6();
            @__ctrl.Add(item);
            item = this.__BuildControl__control7();
            @__ctrl.Add(item);
            item = this.__BuildControl__control8();
            @__ctrl.Add(item);
            item = this.__BuildControl__control9();
            @__ctrl.Add(item);
            item = this.__BuildControl__control10();
            @__ctrl.Add(item);
            item = this.__BuildControl__control11();
            @__ctrl.Add(item);
            item = this.__BuildControl__control12();
            @__ctrl.Add(item);
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlStartDay() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlStartDay = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlStartDay";
            this.__BuildControl__control5(@__ctrl.Items);
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlImg2() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.Img2 = @__ctrl;
            @__ctrl.ID = "Img2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "cursor: pointer;");
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCToolTip __BuildControlOCToolTip2() {
            LorriLia.Component.Web.UI.OCToolTip @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCToolTip();
            this.OCToolTip2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OCToolTip2";
            @__ctrl.TargetControlID = "Img2";
            @__ctrl.OnClientBeforeShow = "ShowToolTip";
            @__ctrl.Position = Telerik.Web.UI.ToolTipPosition.BottomCenter;
            @__ctrl.ShowEvent = Telerik.Web.UI.ToolTipShowEvent.OnClick;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <div style=\"margin: 5px;\">\r\n                                If set, then notifies after prescribed days to all the users if timesheet is not\r\n                                submitted.\r\n                            </div>\r\n                        "));
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize13() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize13 = @__ctrl;
            @__ctrl.ID = "Localize13";
            @__ctrl.Text = "Timesheet submission notification:";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control14() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = "Don\'t send notification";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control15() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = "Notify after 1 day";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control16() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "3";
            @__ctrl.Text = "Notify after 3 days";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control17() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "7";
            @__ctrl.Text = "Notify after 1 week";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control13(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem item;
            item = this.__BuildControl__control14();
            @__ctrl.Add(item);
            item = this.__BuildControl__control15();
            @__ctrl.Add(item);
            item = this.__BuildControl__control16();
            @__ctrl.Add(item);
            item = this.__BuildControl__control17();
            @__ctrl.Add(item);
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlTSSubmitNotification() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlTSSubmitNotification = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlTSSubmitNotification";
            this.__BuildControl__control13(@__ctrl.Items);
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlImg3() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.Img3 = @__ctrl;
            @__ctrl.ID = "Img3";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "cursor: pointer;");
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCToolTip __BuildControlOCToolTip3() {
            LorriLia.Component.Web.UI.OCToolTip @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCToolTip();
            this.OCToolTip3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OCToolTip3";
            @__ctrl.TargetControlID = "Img3";
            @__ctrl.OnClientBeforeShow = "ShowToolTip";
            @__ctrl.Position = Telerik.Web.UI.ToolTipPosition.BottomCenter;
            @__ctrl.ShowEvent = Telerik.Web.UI.ToolTipShowEvent.OnClick;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <div style=\"margin: 5px;\">\r\n                                If set, users will be forced to add comments for each edits and all timesheet history\r\n                                will be recorded.\r\n                            </div>\r\n                        "));
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc51() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc51 = @__ctrl;
            @__ctrl.ID = "loc51";
            @__ctrl.Text = "Enable DCAA Mode:";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control19() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "Y";
            @__ctrl.Text = "Yes";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control20() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "N";
            @__ctrl.Text = "No";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control18(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem item;
            item = this.__BuildControl__control19();
            @__ctrl.Add(item);
            item = this.__BuildControl__control20();
            @__ctrl.Add(item);
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlDCAA() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlDCAA = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlDCAA";
            // Adds an onchange attribute that is rendered on the select element as it stands. It
            // passes the element itself to a client function the page must define under this exact
            // name.
            @__ctrl.Attributes["onchange"] = "javascript:ChangeBulkApproveAndDCAARelax(this);";
            this.__BuildControl__control18(@__ctrl.Items);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlspnFreeError1() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.spnFreeError1 = @__ctrl;
            @__ctrl.ID = "spnFreeError1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "color: Red");
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("* Not available\r\n                            in your Edition of LorriLia"));
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private void __BuildControl__control21(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \t\t<i class=\"icon-oc-previous buttonIcon\"></i>Previous&nbsp;\r\n            \t"));
        }
        
        [DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnPrevious() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnPrevious = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Wraps __BuildControl__control21 as a template. The icon and caption are created when
            // the button instantiates its content, not here.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control21));
            @__ctrl.ID = "btnPrevious";
            // With view state off, the button's settings are rebuilt from this code on every
            // request and are not restored from posted state.
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control22(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \t\t<i class=\"icon-oc-saveandcontinue buttonIcon\"></i>Save & Finish&nbsp;\r\n            \t"));
        }
        
        [DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnSaveAndContinue() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnSaveAndContinue = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control22));
            @__ctrl.ID = "btnSaveAndContinue";
            @__ctrl.Primary = true;
            // A command handler can tell this button apart by this name, so renaming it here
            // requires the same change wherever the name is compared.
            @__ctrl.CommandName = "SaveAndContinue";
            @__ctrl.EnableViewState = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclientclick", "return Page_IsValid;");
            // Renders as a standard button, rather than another RadButtonType such as a link or
            // toggle.
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private void __BuildControlTree(te_timesheet_admin_basicprofile_ascx __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Opens the outer wizard table and the bordered inner table that holds the four
            // setting rows.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table class=\"topgap tblWizard\">\r\n    <tr>\r\n        <td style=\"vertical-align: top;\">\r\n            <table cellspacing=\"2\" cellpadding=\"2\" class=\"boxBorder\">\r\n                <tr>\r\n                    <td >\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.__BuildControlinfoImg();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            LorriLia.Component.Web.UI.OCToolTip @__ctrl2 = this.__BuildControlttInfo();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Localize @__ctrl3 = this.__BuildControlloc45();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td >\r\n                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl4 = this.__BuildControlddlIsAttachment();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            // The notice is added right after the attachment list, in the same cell, so when it is
            // made visible it appears beside the list.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5 = this.__BuildControlspnFreeError();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td >\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl6 = this.__BuildControlImg1();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            LorriLia.Component.Web.UI.OCToolTip @__ctrl7 = this.__BuildControlOCToolTip1();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Localize @__ctrl8 = this.__BuildControlloc3();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td >\r\n                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl9 = this.__BuildControlddlStartDay();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td >\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl10 = this.__BuildControlImg2();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            LorriLia.Component.Web.UI.OCToolTip @__ctrl11 = this.__BuildControlOCToolTip2();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Localize @__ctrl12 = this.__BuildControlLocalize13();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td >\r\n                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl13 = this.__BuildControlddlTSSubmitNotification();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td >\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl14 = this.__BuildControlImg3();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            LorriLia.Component.Web.UI.OCToolTip @__ctrl15 = this.__BuildControlOCToolTip3();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Localize @__ctrl16 = this.__BuildControlloc51();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td >\r\n                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl17 = this.__BuildControlddlDCAA();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl18 = this.__BuildControlspnFreeError1();
            @__parser.AddParsedSubObject(@__ctrl18);
            // Closes the inner table and its cell, then opens the bottom row that holds the two
            // buttons.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"BottomAlign\">\r\n            "));
            LorriLia.Component.Web.UI.OcButton @__ctrl19 = this.__BuildControlbtnPrevious();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            // Save & Finish is added after Previous, so it renders to the right of Previous in the
            // same cell.
            LorriLia.Component.Web.UI.OcButton @__ctrl20 = this.__BuildControlbtnSaveAndContinue();
            @__parser.AddParsedSubObject(@__ctrl20);
            // Closes the bottom row and the outer table that the first literal opened.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    /// <summary>
    /// A holder for a factory method. The private constructor means no instance of this class can
    /// be created from outside it.
    /// </summary>
    internal class FastObjectFactory_app_web_basicprofile_ascx_99068476 {
        private FastObjectFactory_app_web_basicprofile_ascx_99068476() {
        }
        
        /// <summary>
        /// Returns a new form control through its parameterless constructor. That constructor only
        /// sets the virtual path; the child controls are built later, in FrameworkInitialize.
        /// </summary>
        private static object Create_ASP_te_timesheet_admin_basicprofile_ascx() {
            return new ASP.te_timesheet_admin_basicprofile_ascx();
        }
    }
}
