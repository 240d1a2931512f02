/*
 * Builds the server control tree for the appointment editing page at ~/CRM/editAppointment.aspx on
 * top of the EditAppointment base class. FrameworkInitialize calls __BuildControlTree, which nests
 * head, body, form and the page's controls through a chain of private builder methods; each
 * builder stores its control in an inherited field before returning it. The constructor records
 * fourteen file dependencies in static fields on its first run, and FrameworkInitialize attaches
 * them to every instance. Both detail links and the cancel link are wired to base-class handlers.
 * The head script closes the enclosing dialog and sends its browser window to the value held in
 * hdnEventId.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// crm_editappointment_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class crm_editappointment_aspx : global::LorriLia.CRM.EditAppointment, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards the one-time dependency setup in the constructor; being static, it is shared by
        /// every instance in the application domain, so only the first construction builds the
        /// list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the fourteen paths; it is null until the first constructor
        /// finishes and is then read by FrameworkInitialize on every instance.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public crm_editappointment_aspx() {
            string[] dependencies;
            // Set on every instance, outside the guard, because the virtual path is per page
            // object while the dependency list is shared.
            this.AppRelativeVirtualPath = "~/CRM/editAppointment.aspx";
            if ((global::ASP.crm_editappointment_aspx.@__initialized == false)) {
                // Fourteen entries: the page's own markup plus thirteen .ascx user controls; the
                // size must match the highest index assigned below, or the last assignment throws
                // IndexOutOfRangeException.
                dependencies = new string[14];
                dependencies[0] = "~/UserControl/Notify.ascx";
                dependencies[1] = "~/CRM/editAppointment.aspx";
                dependencies[2] = "~/general/calendar/invitebox.ascx";
                dependencies[3] = "~/general/calendar/FreeBusy.ascx";
                dependencies[4] = "~/CRM/ButtonBarCtrl.ascx";
                dependencies[5] = "~/general/Document/UploadAttachment.ascx";
                dependencies[6] = "~/general/Document/DocumentAttach.ascx";
                dependencies[7] = "~/general/ActivitiesStream.ascx";
                dependencies[8] = "~/general/relation/ocregarding.ascx";
                dependencies[9] = "~/general/calendar/editEventCrtl.ascx";
                dependencies[10] = "~/UserControl/Recurrence.ascx";
                dependencies[11] = "~/UserControl/datetimeui.ascx";
                dependencies[12] = "~/UserControl/reminders.ascx";
                dependencies[13] = "~/UserControl/testUrl.ascx";
                // GetWrappedFileDependencies turns the path array into the object that
                // AddWrappedFileDependencies takes later, so the conversion runs once rather than
                // per request.
                global::ASP.crm_editappointment_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.crm_editappointment_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Hard cast of the request's profile; if the configured profile is some other type this
        /// throws InvalidCastException, while a null profile comes back as null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops ASP.NET from binding handler methods by name, so every event on
        /// this page must be attached explicitly, as the Click wiring in the builders below does.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Hard cast of the running application object to global_asax; any other application type
        /// makes this getter throw InvalidCastException.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            // The title control is created empty; the head still renders a title element, and any
            // text must be set elsewhere.
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The constructor argument is the tag name the control renders.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            // Assigning the inherited head field lets EditAppointment code reach this control; the
            // same pattern repeats for every named control below.
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // GetRadWindow looks for the dialog object first on this window, then on the hosting
            // frame element, and returns null when neither has one; both close functions call
            // methods on its result without a check. onEventWindowClose navigates the dialog's
            // BrowserWindow to whatever hdnEventId holds and then closes the dialog, so that field
            // must contain a complete URL before the handler fires.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <script language=\"javascript\">\r\n        function GetRadWindow() {\r\n            var" +
                    " oWindow = null;\r\n            if (window.radWindow)\r\n                oWindow = w" +
                    "indow.radWindow;\r\n            else if (window.frameElement && window.frameEle" +
                    "ment.radWindow)\r\n                oWindow = window.frameElement.radWindow;\r\n  " +
                    "          return oWindow;\r\n        }\r\n\r\n        function onEventWindowClose" +
                    "(sender, args) {\r\n            " +
                    "var redirectUrl = document.getElementById(\'hdnEventId\').value;//  \"66718&__S_" +
                    "_=SESSION_KEY_PLACEHOLDER\";\r\n            GetRadWindow().BrowserWindow.location.h" +
                    "ref = redirectUrl;\r\n            GetRadWindow().close();\r\n        }\r\n\r\n       " +
                    " function CloseRadWindow() {\r\n            GetRadWindow().close();\r\n        }\r" +
                    "\n    </script>\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            // Stored in ScriptManager1 so EditAppointment code can reach the script manager.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.crm_buttonbarctrl_ascx @__BuildControlmenuup() {
            global::ASP.crm_buttonbarctrl_ascx @__ctrl;
            @__ctrl = new global::ASP.crm_buttonbarctrl_ascx();
            this.menuup = @__ctrl;
            // InitializeAsUserControl binds the user control to this page before its ID is set and
            // before it joins the tree, so it runs inside this page's lifecycle.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllnkBtnDetail() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.lnkBtnDetail = @__ctrl;
            // Applies any StyleSheetTheme skin first, so the ID and text set afterwards are not
            // overwritten by the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkBtnDetail";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Go to Details"));
            // Removing before adding keeps itemClicked attached exactly once even if the control
            // were built twice; on a new control the removal finds nothing to remove.
            @__ctrl.Click -= new global::System.EventHandler(this.itemClicked);
            @__ctrl.Click += new global::System.EventHandler(this.itemClicked);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivDetailLnkBtn() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divDetailLnkBtn = @__ctrl;
            @__ctrl.ID = "divDetailLnkBtn";
            // Starts hidden, so neither the div nor the link inside it renders until code sets
            // Visible to true.
            @__ctrl.Visible = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "p-l-24 p-t-24");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            // This top link and lnkBtnDetail1 in the bottom bar share the itemClicked handler, so
            // that handler cannot tell which bar was used unless it inspects its sender.
            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControllnkBtnDetail();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnEventId() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnEventId = @__ctrl;
            // The head script finds this field by the literal id hdnEventId; renaming it or moving
            // it into a naming container that prefixes client ids would stop onEventWindowClose
            // from finding it.
            @__ctrl.ID = "hdnEventId";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_calendar_editeventcrtl_ascx @__BuildControleventCrtl() {
            global::ASP.general_calendar_editeventcrtl_ascx @__ctrl;
            @__ctrl = new global::ASP.general_calendar_editeventcrtl_ascx();
            this.eventCrtl = @__ctrl;
            // The event editing user control is attached to the page the same way as menuup,
            // before its ID is set.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "eventCrtl";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllnkBtnDetail1() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.lnkBtnDetail1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkBtnDetail1";
            // The right padding class separates this link from the Cancel link that follows it in
            // the same bar.
            @__ctrl.CssClass = "p-r-24";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Go to Details"));
            @__ctrl.Click -= new global::System.EventHandler(this.itemClicked);
            @__ctrl.Click += new global::System.EventHandler(this.itemClicked);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllnkCancel() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.lnkCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkCancel";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Cancel"));
            // The same remove-then-add pattern attaches BtnCancel_Click once; Cancel is the only
            // control here wired to that handler.
            @__ctrl.Click -= new global::System.EventHandler(this.BtnCancel_Click);
            @__ctrl.Click += new global::System.EventHandler(this.BtnCancel_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivLnkBtns() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divLnkBtns = @__ctrl;
            @__ctrl.ID = "divLnkBtns";
            // The bottom bar starts hidden like divDetailLnkBtn, and its two links are not
            // rendered until Visible is set to true.
            @__ctrl.Visible = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "p-l-24");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControllnkBtnDetail1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl2 = this.@__BuildControllnkCancel();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            // Children are added in render order: script manager, button bar, top detail div, a
            // table holding hdnEventId and eventCrtl, then the bottom link bar.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::ASP.crm_buttonbarctrl_ascx @__ctrl2 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.@__BuildControldivDetailLnkBtn();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <table style=\"width: 100%\" cellspacing=\"0\" cellpadding=\"0\" border=\"0" +
                    "\">\r\n            \r\n            <tr>\r\n                <td>\r\n                  " +
                    "  "));
            // hdnEventId is placed in the same table cell just before eventCrtl.
            global::System.Web.UI.WebControls.HiddenField @__ctrl4 = this.@__BuildControlhdnEventId();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::ASP.general_calendar_editeventcrtl_ascx @__ctrl5 = this.@__BuildControleventCrtl();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl6 = this.@__BuildControldivLnkBtns();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            // Stored in the inherited Body field, so code can reach the body element on the
            // server.
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            // The form is the body's only server child; everything posted back comes from controls
            // built inside it.
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.crm_editappointment_aspx @__ctrl) {
            // With event validation off, postback and callback arguments are not checked against
            // the values this page rendered for its controls.
            @__ctrl.EnableEventValidation = false;
            // Runs before any child control is built, so a culture set by an override in the base
            // classes applies to every control created below.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The doctype and opening html tag are plain literal text, written before the head
            // control.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the tree is built on this instance, then
            // the shared dependencies are attached; this relies on the constructor having already
            // filled __fileDependencies.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.crm_editappointment_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Fixed value for this page type; it must be the same for every instance, because
            // ASP.NET mixes it into view state checks for the page.
            return -976629235;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Only forwards to the base Page request handling, which runs the full lifecycle for
            // this instance.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System;
    
    
    /// <summary>
    /// FastObjectFactory_app_web_editappointment_aspx_dd0192d6 class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    internal class FastObjectFactory_app_web_editappointment_aspx_dd0192d6 {
        
        /// <summary>
        /// The private constructor leaves the static factory method as the only member to use.
        /// </summary>
        private FastObjectFactory_app_web_editappointment_aspx_dd0192d6() {
        }
        
        /// <summary>
        /// Create_ASP_crm_editappointment_aspx method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object Create_ASP_crm_editappointment_aspx() {
            // Each call returns a new page; the first call also fills the static dependency list
            // through the constructor.
            return new global::ASP.crm_editappointment_aspx();
        }
    }
}
#pragma warning restore 1591
