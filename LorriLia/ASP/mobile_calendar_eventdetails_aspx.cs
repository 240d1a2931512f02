/*
 * Builds the server control tree for the mobile calendar event details page on top of the
 * EventDetails base page. The constructor records the page path and, once per process, the set of
 * markup files the page depends on. FrameworkInitialize then calls __BuildControlTree, which adds
 * the header control and the form. The form builder calls one builder per child control in
 * document order, with static HTML literals interleaved so the output follows the markup. Each
 * builder for a control with an ID stores that control on an inherited member such as btnEdit or
 * lblEventName, which is how base-page code reaches it.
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
    using LorriLia.Mobile;
    using LorriLia.Component.Web.UI;
    using LorriLia.Mobile.Calendar;
    using __ASP;
    
    
    /// <summary>
    /// The page type served for each request. It inherits its behaviour from EventDetails and adds
    /// only the markup-built control tree. Implementing IRequiresSessionState gives each request
    /// read/write access to session state.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_calendar_eventdetails_aspx : LorriLia.Mobile.Calendar.EventDetails, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true by the first instance after it fills __fileDependencies. Later instances
        /// skip the dependency setup and reuse the shared static value.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Shared by all instances of the page. It holds the wrapped dependency list that
        /// FrameworkInitialize attaches to every instance.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public mobile_calendar_eventdetails_aspx() {
            string[] dependencies;
            // This is per-instance state, so it is assigned on every construction, outside the
            // one-time block below.
            this.AppRelativeVirtualPath = "~/Mobile/Calendar/EventDetails.aspx";
            if ((mobile_calendar_eventdetails_aspx.@__initialized == false)) {
                // Eight entries: the page's own markup file plus the seven user-control files it
                // includes. GetWrappedFileDependencies converts the list once, and the result is
                // cached in the static field.
                dependencies = new string[8];
                dependencies[0] = "~/Mobile/Calendar/EventDetails.aspx";
                dependencies[1] = "~/Mobile/control/footer.ascx";
                dependencies[2] = "~/Mobile/control/header.ascx";
                dependencies[3] = "~/mobile/control/logout.ascx";
                dependencies[4] = "~/Mobile/control/headpart.ascx";
                dependencies[5] = "~/mobile/control/leftPanel.ascx";
                dependencies[6] = "~/mobile/control/photoattach.ascx";
                dependencies[7] = "~/Mobile/DeletePopup.ascx";
                mobile_calendar_eventdetails_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                mobile_calendar_eventdetails_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 / 86,400 is about 347 days. It
            // is set on every construction, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Uses a direct cast. If Context.Profile is some other profile type, the getter throws
        /// InvalidCastException; a null profile comes back as null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means methods such as Page_Load are not bound to page events by name.
        /// Any handler must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Direct cast of the request's application object to global_asax. It throws
        /// InvalidCastException if the application object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the header user control. It gets no ID and is not stored on any member, so it can
        /// only be reached through the page's child collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private mobile_control_header_ascx @__BuildControl__control2() {
            mobile_control_header_ascx @__ctrl;
            @__ctrl = new mobile_control_header_ascx();
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            return @__ctrl;
        }
        
        /// <summary>
        /// Created with no ID and no member assignment; the form's child list holds the only
        /// reference. The form builder adds it as the form's first child, ahead of every other
        /// control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private OCScriptManager @__BuildControl__control3() {
            OCScriptManager @__ctrl;
            @__ctrl = new OCScriptManager();
            return @__ctrl;
        }
        
        /// <summary>
        /// The instance is stored on the inherited headPart member before InitializeAsUserControl
        /// runs, so that member refers to the same object the form later adds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private mobile_control_headpart_ascx @__BuildControlheadPart() {
            mobile_control_headpart_ascx @__ctrl;
            @__ctrl = new mobile_control_headpart_ascx();
            this.headPart = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "headPart";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Edit button as a plain HTML button. No server click handler is wired here, so
        /// what happens on click depends on code outside this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlButton @__BuildControlbtnEdit() {
            System.Web.UI.HtmlControls.HtmlButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlButton();
            this.btnEdit = @__ctrl;
            @__ctrl.ID = "btnEdit";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "ui-btn ui-btn-raised button-wrap clr-primary waves-button waves-effect");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-inline", "true");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"zmdi zmdi-edit\"></i>&nbsp;\r\n                             Edit"));
            return @__ctrl;
        }
        
        /// <summary>
        /// The Delete link points to the fragment #popupDialog, and its data-rel, data-position-to
        /// and data-transition attributes ask client script to show that target as a popup. The
        /// link does not post back by itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlhypDelete() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.hypDelete = @__ctrl;
            @__ctrl.HRef = "#popupDialog";
            @__ctrl.ID = "hypDelete";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-rel", "popup");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-position-to", "window");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-transition", "pop");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "ui-btn ui-btn-raised button-wrap clr-warning waves-button waves-effect");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"zmdi zmdi-delete ui-pull-left\"></i>&nbsp;Delete"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Cancel button with the same inline/mini attributes as Edit but without a
        /// colour class. Like Edit, it has no handler attached here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlButton @__BuildControlbtnCancel() {
            System.Web.UI.HtmlControls.HtmlButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlButton();
            this.btnCancel = @__ctrl;
            @__ctrl.ID = "btnCancel";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "ui-btn ui-btn-raised button-wrap");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-inline", "true");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"zmdi zmdi-close-circle\"></i>&nbsp;Cancel\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the delete confirmation user control. It is stored on the inherited deletePopup
        /// member and given the ID deletePopup so it has a stable client identity.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private mobile_deletepopup_ascx @__BuildControldeletePopup() {
            mobile_deletepopup_ascx @__ctrl;
            @__ctrl = new mobile_deletepopup_ascx();
            this.deletePopup = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "deletePopup";
            return @__ctrl;
        }
        
        /// <summary>
        /// All seven detail labels are built the same way: stored on an inherited member, skinned,
        /// given an ID and left with empty text. Because view state is off for the page, text set
        /// on them lasts only for the current request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblEventType() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEventType = @__ctrl;
            // The page theme's skin is applied before the ID is assigned. A skin can therefore
            // style the label but does not depend on its ID.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEventType";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblEventName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEventName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEventName";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblLocation() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblLocation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLocation";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblStartDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblStartDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblStartDate";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblEndDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEndDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEndDate";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblAllDay() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAllDay = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAllDay";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblDesc() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDesc";
            return @__ctrl;
        }
        
        /// <summary>
        /// The "Yes" link inside popup1 has HRef "#". Any server or client behaviour for it comes
        /// from whatever handles btnDelete, not from this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlbtnDelete() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.btnDelete = @__ctrl;
            @__ctrl.HRef = "#";
            @__ctrl.ID = "btnDelete";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<span class=\"gray\">Yes </span>"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a single-event confirmation popup as a div with data-role popup. Its children
        /// are, in order: the question text, the btnDelete "Yes" link, and a static "No" anchor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlpopup1() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.popup1 = @__ctrl;
            @__ctrl.ID = "popup1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-role", "popup");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div id=\"frame\">\r\n                        <span><b>Do you want to delete this event?</b></span> "));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl1 = this.@__BuildControlbtnDelete();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The "No" anchor is plain literal HTML, not a server control. It only calls the
            // client-side close function and never reaches the server.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<a class=\"noeffect\"\r\n                                onclick=\"iWebkit.closepopup(event)\">\r\n                                <span class=\"red\">No </span></a>\r\n                    </div>\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The first of three radio buttons in popup2. It is the only one set Checked, so a fresh
        /// page offers "this event only" as the default choice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlradThisEventOnly() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radThisEventOnly = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radThisEventOnly";
            // All three radio buttons share the group name deleteEventConfirmation, so the browser
            // lets only one be selected at a time.
            @__ctrl.GroupName = "deleteEventConfirmation";
            @__ctrl.Checked = true;
            // Each radio button is given a 30-pixel height.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second option in the deleteEventConfirmation group. It starts unchecked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlradFutureEvents() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radFutureEvents = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radFutureEvents";
            @__ctrl.GroupName = "deleteEventConfirmation";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Third option in the deleteEventConfirmation group. It also starts unchecked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlradAllEvents() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radAllEvents = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radAllEvents";
            @__ctrl.GroupName = "deleteEventConfirmation";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// The "Continue" link inside popup2. Like btnDelete, it has HRef "#" and no handler
        /// attached in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlbtnDelete1() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.btnDelete1 = @__ctrl;
            @__ctrl.HRef = "#";
            @__ctrl.ID = "btnDelete1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<span class=\"gray\">\r\n                            Continue </span>\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the multi-event delete popup. Its children are, in order: the prompt, the three
        /// grouped radio buttons, the btnDelete1 "Continue" link, and a client-only "Cancel"
        /// anchor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlpopup2() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.popup2 = @__ctrl;
            @__ctrl.ID = "popup2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-role", "popup");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div id=\"frame\">\r\n                        <span style=\"height: 150px\"><b>Select the events you wish to delete</b>\r\n                            "));
            System.Web.UI.WebControls.RadioButton @__ctrl1 = this.@__BuildControlradThisEventOnly();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.RadioButton @__ctrl2 = this.@__BuildControlradFutureEvents();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.RadioButton @__ctrl3 = this.@__BuildControlradAllEvents();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </span>"));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl4 = this.@__BuildControlbtnDelete1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<a class=\"noeffect\" onclick=\"iWebkit.closepopup(event)\"><span\r\n                            class=\"red\">Cancel\r\n                        </span></a>\r\n                    </div>\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the footer user control. It gets no ID and no member, just like the header
        /// control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private mobile_control_footer_ascx @__BuildControl__control4() {
            mobile_control_footer_ascx @__ctrl;
            @__ctrl = new mobile_control_footer_ascx();
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            return @__ctrl;
        }
        
        /// <summary>
        /// Each AddParsedSubObject call appends to the form's children, so the order of these calls
        /// is the render order. Reordering them would reorder the output HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // The script manager is added first inside the form, before any other server control.
            OCScriptManager @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div data-role=\"page\">\r\n            "));
            mobile_control_headpart_ascx @__ctrl2 = this.@__BuildControlheadPart();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div id=\"content\" data-role=\"content\">\r\n                <div class=\"center\" style=\"font-size: 80%; margin-bottom: 10px\">\r\n\r\n                    <div class=\"ui-grid-b center buttonHeight\" data-role=\"controlgroup\" data-type=\"horizontal\">\r\n                        "));
            System.Web.UI.HtmlControls.HtmlButton @__ctrl3 = this.@__BuildControlbtnEdit();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl4 = this.@__BuildControlhypDelete();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        "));
            System.Web.UI.HtmlControls.HtmlButton @__ctrl5 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n\r\n                </div>\r\n                "));
            // The delete popup control sits between the button group and the detail list, inside
            // the content div opened by the preceding literal.
            mobile_deletepopup_ascx @__ctrl6 = this.@__BuildControldeletePopup();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <ul data-role=\"listview\" class=\"detail\" data-inset=\"true\">\r\n                    <li data-role=\"fieldcontain\">\r\n                        <span class=\"name\">Event Type:</span> <span class=\"value\">&nbsp;\r\n                            "));
            System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControllblEventType();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </span>\r\n                    </li>\r\n                    <li data-role=\"fieldcontain\">\r\n                        <span class=\"name\">Event Name:</span> <span class=\"value\">&nbsp;\r\n                            "));
            System.Web.UI.WebControls.Label @__ctrl8 = this.@__BuildControllblEventName();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </span>\r\n                    </li>\r\n                    <li data-role=\"fieldcontain\">\r\n                        <span class=\"name\">Location:</span> <span class=\"value\">&nbsp;\r\n               "));
            System.Web.UI.WebControls.Label @__ctrl9 = this.@__BuildControllblLocation();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </span>\r\n                    </li>\r\n                    <li data-role=\"fieldcontain\">\r\n                        <span class=\"name\">Start Date:</span> <span class=\"value\">&nbsp;\r\n                            "));
            System.Web.UI.WebControls.Label @__ctrl10 = this.@__BuildControllblStartDate();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </span>\r\n                    </li>\r\n                    <li data-role=\"fieldcontain\">\r\n                        <span class=\"name\">End Date:</span> <span class=\"value\">&nbsp;\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl11 = this.@__BuildControllblEndDate();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </span>\r\n                    </li>\r\n                    <li data-role=\"fieldcontain\">\r\n                        <span class=\"name\">All Day Event:</span> <span class=\"value\">&nbsp;\r\n                            "));
            System.Web.UI.WebControls.Label @__ctrl12 = this.@__BuildControllblAllDay();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </span>\r\n                    </li>\r\n                    <li data-role=\"fieldcontain\">\r\n                        <span class=\"name\">Description:</span>\r\n                        <span class=\"value\">\r\n                            "));
            System.Web.UI.WebControls.Label @__ctrl13 = this.@__BuildControllblDesc();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </span>\r\n                    </li>\r\n                </ul>\r\n\r\n                "));
            // Both popups come after the detail list and are rendered in sequence, popup1 first
            // and then popup2.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl14 = this.@__BuildControlpopup1();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl15 = this.@__BuildControlpopup2();
            @__parser.AddParsedSubObject(@__ctrl15);
            // Literal markup that adds an empty div with id cover and class nocover, then closes
            // the content div.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div id=\"cover\" class=\"nocover\">\r\n                </div>\r\n            </div>\r\n            "));
            mobile_control_footer_ascx @__ctrl16 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page's own child list: the literal doctype and html opening, the header
        /// control, the body containing form1, and the closing tags. Page-level switches are set
        /// first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(mobile_calendar_eventdetails_aspx @__ctrl) {
            // With view state disabled, label text and other properties set in code are not
            // restored on postback and must be set again on every request. Radio button selection
            // still arrives through posted form data.
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableViewStateMac = true;
            // View state MAC and event validation are switched on for the page.
            @__ctrl.EnableEventValidation = true;
            // Runs before any child control is added, so the page culture is already set while the
            // tree is being built.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" id=\"no-fouc\">\r\n"));
            mobile_control_header_ascx @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// The control tree must exist before file dependencies are attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, then the tree is built on this instance.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // The constructor has already run by now, so the static dependency list is filled. The
            // same shared object is attached to every instance.
            this.AddWrappedFileDependencies(mobile_calendar_eventdetails_aspx.@__fileDependencies);
            // The markup turns request validation on for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site, so it is not checked here.
        }
        
        /// <summary>
        /// Returns the same fixed constant for every instance, so the value never depends on
        /// request data.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 153917784;
        }
        
        /// <summary>
        /// Only forwards to the base handler, which performs FrameworkInitialize and the rest of
        /// the page life cycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}


#pragma warning restore 1591
