namespace ASP {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Configuration;
    using System.Web.Optimization;
    using System.Web.Routing;
    using System.Web.DynamicData;
    using Telerik.Web.UI;
    using LorriLia.Component.Web.UI;
    using Button = LorriLia.Component.Web.UI.OcButton;
    using Label = LorriLia.Component.Web.UI.OcLabel;
    
    
    /// <summary>
    /// Page handler class that derives from the HomePage code-behind, so every control field
    /// assigned below (head, wpm, leftZone, btnReset and the rest) is declared there, and any event
    /// logic or visibility switching lives there as well. IRequiresSessionState gives the request
    /// read and write access to session state, and IHttpHandler lets the class be mapped as the
    /// handler for the page's virtual path.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class officeportal_homepage_homepage_aspx : LorriLia.OfficePortal.HomePage.HomePage, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once the shared dependency list has been built, so that later instances skip the
        /// array construction in the constructor. It is static, so it lives for the life of the app
        /// domain and is shared by all requests for this page.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the wrapped form of the 32 virtual paths listed in the constructor;
        /// FrameworkInitialize hands it to AddWrappedFileDependencies on every request, so it must
        /// be filled before the first FrameworkInitialize runs, which the constructor guarantees
        /// because construction always precedes FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public officeportal_homepage_homepage_aspx() {
            string[] dependencies;
            // The app-relative path identifies this page to the framework; relative URLs resolved
            // by controls on the page use this path as their base, which puts them in
            // ~/OfficePortal/HomePage/.
            this.AppRelativeVirtualPath = "~/OfficePortal/HomePage/homePage.aspx";
            // Only the first instance in the app domain builds the dependency list; every later
            // instance finds the flag true and goes straight to setting the script timeout.
            if ((global::ASP.officeportal_homepage_homepage_aspx.__initialized == false)) {
                // The array holds the page's own path at index 23 plus 31 user control paths,
                // covering every portlet user control built below and also the framework Buttonbar
                // and notfound controls, which no build method here creates directly.
                dependencies = new string[32];
                dependencies[0] = "~/officeportal/homepage/NewMembers.ascx";
                dependencies[1] = "~/officeportal/homepage/search.ascx";
                dependencies[2] = "~/OfficePortal/HomePage/announce.ascx";
                dependencies[3] = "~/OfficePortal/HomePage/CRM/myaccount.ascx";
                dependencies[4] = "~/officeportal/homepage/news.ascx";
                dependencies[5] = "~/OfficePortal/HomePage/charts/ProjectBudgetByTime.ascx";
                dependencies[6] = "~/OfficePortal/HomePage/charts/TimesheetHours.ascx";
                dependencies[7] = "~/OfficePortal/HomePage/CRM/mycontact.ascx";
                dependencies[8] = "~/OfficePortal/HomePage/CRM/contact.ascx";
                dependencies[9] = "~/officeportal/homepage/whatsnew.ascx";
                dependencies[10] = "~/officeportal/homepage/LorriLiaPicks.ascx";
                dependencies[11] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[12] = "~/UserControl/Notify.ascx";
                dependencies[13] = "~/officeportal/homepage/noteportlet.ascx";
                dependencies[14] = "~/OfficePortal/HomePage/CRM/myopportunity.ascx";
                dependencies[15] = "~/OfficePortal/HomePage/Timesheets/Inbox.ascx";
                dependencies[16] = "~/UserControl/notfound.ascx";
                dependencies[17] = "~/officeportal/homepage/menus.ascx";
                dependencies[18] = "~/officeportal/homepage/upcomingevents.ascx";
                dependencies[19] = "~/officeportal/homepage/polls.ascx";
                dependencies[20] = "~/OfficePortal/HomePage/businesscenter.ascx";
                dependencies[21] = "~/OfficePortal/HomePage/charts/IssueStatusByTime.ascx";
                dependencies[22] = "~/OfficePortal/HomePage/charts/ExpenseAmount.ascx";
                dependencies[23] = "~/OfficePortal/HomePage/homePage.aspx";
                dependencies[24] = "~/OfficePortal/HomePage/charts/OpportunityFunnel.ascx";
                dependencies[25] = "~/OfficePortal/HomePage/groupBookmarks.ascx";
                dependencies[26] = "~/officeportal/homepage/LatestDocuments.ascx";
                dependencies[27] = "~/OfficePortal/HomePage/CRM/opportunity.ascx";
                dependencies[28] = "~/officeportal/homepage/taskportlet.ascx";
                dependencies[29] = "~/OfficePortal/HomePage/charts/ProjectBudget.ascx";
                dependencies[30] = "~/OfficePortal/HomePage/CRM/account.ascx";
                dependencies[31] = "~/OfficePortal/HomePage/charts/IssueStatusbyBinder.ascx";
                // GetWrappedFileDependencies turns the plain virtual path strings into the object
                // form that AddWrappedFileDependencies expects, so the conversion is paid once and
                // the result is reused on every request.
                global::ASP.officeportal_homepage_homepage_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after the field is assigned, so an instance that sees the
                // flag true also finds the dependency object in place.
                global::ASP.officeportal_homepage_homepage_aspx.__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 works out to 30,000,000 /
            // 86,400, roughly 347 days, which in effect removes the execution time limit for this
            // request; the framework applies this limit only when debug compilation is off.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile; code that reads Profile gets only the
        /// members DefaultProfile exposes, and the cast fails if the configured profile object is
        /// of a different type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of Page_Load-style methods by name, so the
        /// base class must subscribe to page events or override the On-methods itself for its
        /// handlers to run.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Exposes the application object typed as global_asax, so page code can reach members
        /// declared on the application class without casting.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Styles.Render returns an IHtmlString, and HttpUtility.HtmlEncode passes an IHtmlString
        /// through as its raw markup instead of escaping it, so the stylesheet link tags for the
        /// ~/css/Portlet bundle reach the output as real tags.
        /// </summary>
        private void __Render__control3(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write(global::System.Web.HttpUtility.HtmlEncode(global::System.Web.Optimization.Styles.Render(new string[] {
                        "~/css/Portlet"})));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder __BuildControl__control3() {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__Render__control3));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder __BuildControl__control4() {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__Render__control4));
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pass-through rendering as the Portlet stylesheet, for the Hopscotch bundle; it is
        /// added to the head after the Portlet bundle, so its rules come later in the cascade.
        /// </summary>
        private void __Render__control4(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write(global::System.Web.HttpUtility.HtmlEncode(global::System.Web.Optimization.Styles.Render(new string[] {
                        "~/hopscotch/css/Hopscotch"})));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The inline rule uses !important so that it wins over width values set by the
            // stylesheets that follow it or by inline styles on the element it targets.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <style>\r\n        #Skinnedcz1__zones {\r\n            width: 105px !important;" +
                        "\r\n        }\r\n    </style>\r\n    "));
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl2;
            @__ctrl2 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl3;
            @__ctrl3 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The ID is assigned after the children are added; HtmlHead also received "head"
            // through its constructor, so both name the same element.
            @__ctrl.ID = "head";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.officeportal_homepage_menus_ascx __BuildControlmenuup() {
            global::ASP.officeportal_homepage_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.officeportal_homepage_menus_ascx();
            this.menuup = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptReference __BuildControl__control6() {
            global::System.Web.UI.ScriptReference @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptReference();
            @__ctrl.Assembly = "Telerik.Web.UI";
            @__ctrl.Name = "Telerik.Web.UI.Common.Core.js";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptReference __BuildControl__control7() {
            global::System.Web.UI.ScriptReference @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptReference();
            @__ctrl.Assembly = "Telerik.Web.UI";
            @__ctrl.Name = "Telerik.Web.UI.Common.jQuery.js";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(global::System.Web.UI.ScriptReferenceCollection @__ctrl) {
            global::System.Web.UI.ScriptReference @__ctrl1;
            @__ctrl1 = this.__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.ScriptReference @__ctrl2;
            @__ctrl2 = this.__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            this.__BuildControl__control5(@__ctrl.Scripts);
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlhopscotchStart() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.hopscotchStart = @__ctrl;
            @__ctrl.ID = "hopscotchStart";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.WebParts.WebPartManager __BuildControlwpm() {
            global::System.Web.UI.WebControls.WebParts.WebPartManager @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.WebParts.WebPartManager();
            this.wpm = @__ctrl;
            // Removing the handler before adding it keeps the base-class AuthorizeWebPart handler
            // attached exactly once; removing a handler that is not attached does nothing, so on
            // this new instance the pair yields a single subscription.
            @__ctrl.AuthorizeWebPart -= new System.Web.UI.WebControls.WebParts.WebPartAuthorizationEventHandler(this.AuthorizeWebPart);
            @__ctrl.AuthorizeWebPart += new System.Web.UI.WebControls.WebParts.WebPartAuthorizationEventHandler(this.AuthorizeWebPart);
            @__ctrl.ID = "wpm";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlAdminNote() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlAdminNote = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "";
            // The admin note starts hidden and renders nothing until code elsewhere sets Visible
            // to true; hidden server controls emit no markup at all.
            @__ctrl.Visible = false;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Static markup inside the panel; it is only emitted when the panel is visible, so the
            // two bullet points appear together with the panel or not at all.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <ul class=\"screen-description p-b-16 p-l-24\">\r\n                    <li>Ch" +
                        "anges made here will affect all users</li>\r\n                    <li>To overwr" +
                        "ite personalization made by users, you must also reset dashboard</li>\r\n       " +
                        "         </ul>\r\n            "));
            @__ctrl.ID = "pnlAdminNote";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx __BuildControlerror() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.error = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.Visible = false;
            @__ctrl.ID = "error";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::ASP.usercontrol_notify_ascx @__ctrl1;
            @__ctrl1 = this.__BuildControlerror();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            @__ctrl.ColSpan = 2;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control10(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControllitSample() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.litSample = @__ctrl;
            @__ctrl.ID = "litSample";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control13() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.__BuildControllitSample();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "p-r-8");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                <i class=\"icon-oc-hide buttonIcon\"></i>Hide&nbsp;" +
                        "\r\n                            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnHideSample() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnHideSample = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The template is wrapped in a CompiledTemplateBuilder, so every instantiation calls
            // __BuildControl__control15 again and creates fresh literal controls.
            @__ctrl.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control15));
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            // With view state off, any property code changes at run time must be reapplied on
            // every request, because it is not restored on postback.
            @__ctrl.EnableViewState = false;
            @__ctrl.ID = "btnHideSample";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Hide Sample");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control14() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl1;
            @__ctrl1 = this.__BuildControlbtnHideSample();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control13();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control14();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlrowShowSample() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowShowSample = @__ctrl;
            this.__BuildControl__control12(@__ctrl.Cells);
            @__ctrl.ID = "rowShowSample";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControllitGo() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.litGo = @__ctrl;
            @__ctrl.ID = "litGo";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control18() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.__BuildControllitGo();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "p-r-8 p-t-12 t-right");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                <i class=\"icon-oc-reset buttonIcon\"></i>Reset&nbsp;" +
                        "\r\n                            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnReset() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnReset = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control20));
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            @__ctrl.EnableViewState = false;
            @__ctrl.ID = "btnReset";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control19() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl1;
            @__ctrl1 = this.__BuildControlbtnReset();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "p-t-12");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control18();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control19();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control16() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control17(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.__BuildControlrowShowSample();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = this.__BuildControl__control16();
            @__ctrl.Add(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblWarning() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblWarning = @__ctrl;
            this.__BuildControl__control8(@__ctrl.Rows);
            @__ctrl.ID = "tblWarning";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.WebParts.PageCatalogPart __BuildControlpcp1() {
            global::System.Web.UI.WebControls.WebParts.PageCatalogPart @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.WebParts.PageCatalogPart();
            this.pcp1 = @__ctrl;
            ((global::System.Web.UI.WebControls.WebParts.CatalogPart)(@__ctrl)).TemplateControl = this;
            // The TemplateControl assignment just before this ties the catalog part to this page,
            // so parts it reopens are resolved against this page's controls.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pcp1";
            @__ctrl.Title = "LorriLia Default Portlets";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private latestDocuments __BuildControl__control27() {
            latestDocuments @__ctrl;
            @__ctrl = new latestDocuments();
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            // Title and Description are what the catalog shows for this portlet when users browse
            // it.
            @__ctrl.Title = "Latest Uploaded Document(s)";
            @__ctrl.Description = "Shows a list of latest uploaded documents (upto 10)";
            @__ctrl.ID = "ld1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private businessCenter __BuildControl__control28() {
            businessCenter @__ctrl;
            @__ctrl = new businessCenter();
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.Title = "Business Center";
            @__ctrl.Description = "Provides a few web links useful for daily business";
            @__ctrl.ID = "bc1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.officeportal_homepage_lorriliapicks_ascx __BuildControl__control29() {
            global::ASP.officeportal_homepage_lorriliapicks_ascx @__ctrl;
            @__ctrl = new global::ASP.officeportal_homepage_lorriliapicks_ascx();
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.Title = "LorriLia Picks";
            @__ctrl.Description = "Some useful links picked by LorriLia developers";
            @__ctrl.ID = "op1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.officeportal_homepage_timesheets_inbox_ascx __BuildControl__control30() {
            global::ASP.officeportal_homepage_timesheets_inbox_ascx @__ctrl;
            @__ctrl = new global::ASP.officeportal_homepage_timesheets_inbox_ascx();
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.Title = "Timesheet Inbox";
            @__ctrl.Description = "Your LorriLia Timesheet Inbox";
            @__ctrl.ApplicationId = 8;
            @__ctrl.ID = "time1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.officeportal_homepage_crm_account_ascx __BuildControl__control31() {
            global::ASP.officeportal_homepage_crm_account_ascx @__ctrl;
            @__ctrl = new global::ASP.officeportal_homepage_crm_account_ascx();
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.Title = "Latest Accounts";
            @__ctrl.Description = "Latest Accounts (last 5)";
            @__ctrl.ID = "account1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.officeportal_homepage_crm_contact_ascx __BuildControl__control32() {
            global::ASP.officeportal_homepage_crm_contact_ascx @__ctrl;
            @__ctrl = new global::ASP.officeportal_homepage_crm_contact_ascx();
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.Title = "Latest Contacts";
            @__ctrl.Description = "Latest Contacts (last 5)";
            @__ctrl.ID = "contact1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.officeportal_homepage_crm_opportunity_ascx __BuildControl__control33() {
            global::ASP.officeportal_homepage_crm_opportunity_ascx @__ctrl;
            @__ctrl = new global::ASP.officeportal_homepage_crm_opportunity_ascx();
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.Title = "Latest Opportunities";
            @__ctrl.Description = "Latest Opportunities (last 5)";
            @__ctrl.ID = "opportunity1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.officeportal_homepage_crm_myaccount_ascx __BuildControl__control34() {
            global::ASP.officeportal_homepage_crm_myaccount_ascx @__ctrl;
            @__ctrl = new global::ASP.officeportal_homepage_crm_myaccount_ascx();
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.Title = "My Accounts";
            @__ctrl.Description = "My Accounts";
            @__ctrl.ID = "myaccount1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.officeportal_homepage_crm_mycontact_ascx __BuildControl__control35() {
            global::ASP.officeportal_homepage_crm_mycontact_ascx @__ctrl;
            @__ctrl = new global::ASP.officeportal_homepage_crm_mycontact_ascx();
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.Title = "My Contacts";
            @__ctrl.Description = "My Contacts";
            @__ctrl.ID = "mycontact1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.officeportal_homepage_crm_myopportunity_ascx __BuildControl__control36() {
            global::ASP.officeportal_homepage_crm_myopportunity_ascx @__ctrl;
            @__ctrl = new global::ASP.officeportal_homepage_crm_myopportunity_ascx();
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.Title = "My Opportunities";
            @__ctrl.Description = "My Opportunities";
            @__ctrl.ID = "myopportunity1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.officeportal_homepage_charts_projectbudget_ascx __BuildControl__control37() {
            global::ASP.officeportal_homepage_charts_projectbudget_ascx @__ctrl;
            @__ctrl = new global::ASP.officeportal_homepage_charts_projectbudget_ascx();
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.Title = "Project Budget By Project Chart";
            @__ctrl.Description = "Project Budget";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("authorizationfilter", "29~ADMIN");
            @__ctrl.ID = "pbc";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private news __BuildControl__control38() {
            news @__ctrl;
            @__ctrl = new news();
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.Title = "News";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("authorizationfilter", "25");
            @__ctrl.ID = "News";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.officeportal_homepage_groupbookmarks_ascx __BuildControl__control39() {
            global::ASP.officeportal_homepage_groupbookmarks_ascx @__ctrl;
            @__ctrl = new global::ASP.officeportal_homepage_groupbookmarks_ascx();
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.Title = "Group Bookmarks";
            @__ctrl.Description = "Shows the bookmarks selected by the group";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("authorizationfilter", "3");
            @__ctrl.ID = "gb";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.officeportal_homepage_charts_projectbudgetbytime_ascx __BuildControl__control40() {
            global::ASP.officeportal_homepage_charts_projectbudgetbytime_ascx @__ctrl;
            @__ctrl = new global::ASP.officeportal_homepage_charts_projectbudgetbytime_ascx();
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.Title = "Project Budget by Time Chart";
            @__ctrl.Description = "Project Budget";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("authorizationfilter", "29~ADMIN");
            @__ctrl.ID = "pbtc";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.officeportal_homepage_polls_ascx __BuildControl__control41() {
            global::ASP.officeportal_homepage_polls_ascx @__ctrl;
            @__ctrl = new global::ASP.officeportal_homepage_polls_ascx();
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.Title = "Polls";
            @__ctrl.Description = "Shows some of the recent polls";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("authorizationfilter", "16");
            @__ctrl.ID = "Polls";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.officeportal_homepage_charts_issuestatusbytime_ascx __BuildControl__control42() {
            global::ASP.officeportal_homepage_charts_issuestatusbytime_ascx @__ctrl;
            @__ctrl = new global::ASP.officeportal_homepage_charts_issuestatusbytime_ascx();
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.Title = "Issue Status By Time Chart";
            @__ctrl.Description = "Issue Status By Time";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("authorizationfilter", "5");
            // The issue status by time chart shares filter "5" with the right zone's issue status
            // chart (icp), so the authorization handler treats both the same.
            @__ctrl.ID = "istp";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.officeportal_homepage_whatsnew_ascx __BuildControl__control43() {
            global::ASP.officeportal_homepage_whatsnew_ascx @__ctrl;
            @__ctrl = new global::ASP.officeportal_homepage_whatsnew_ascx();
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.Title = "What\'s New";
            @__ctrl.Description = "Shows what is new in LorriLia";
            @__ctrl.ID = "pwn";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control26(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            latestDocuments @__ctrl1;
            @__ctrl1 = this.__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            businessCenter @__ctrl2;
            @__ctrl2 = this.__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::ASP.officeportal_homepage_lorriliapicks_ascx @__ctrl3;
            @__ctrl3 = this.__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::ASP.officeportal_homepage_timesheets_inbox_ascx @__ctrl4;
            @__ctrl4 = this.__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::ASP.officeportal_homepage_crm_account_ascx @__ctrl5;
            @__ctrl5 = this.__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::ASP.officeportal_homepage_crm_contact_ascx @__ctrl6;
            @__ctrl6 = this.__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::ASP.officeportal_homepage_crm_opportunity_ascx @__ctrl7;
            @__ctrl7 = this.__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::ASP.officeportal_homepage_crm_myaccount_ascx @__ctrl8;
            @__ctrl8 = this.__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::ASP.officeportal_homepage_crm_mycontact_ascx @__ctrl9;
            @__ctrl9 = this.__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::ASP.officeportal_homepage_crm_myopportunity_ascx @__ctrl10;
            @__ctrl10 = this.__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::ASP.officeportal_homepage_charts_projectbudget_ascx @__ctrl11;
            @__ctrl11 = this.__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            news @__ctrl12;
            @__ctrl12 = this.__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::ASP.officeportal_homepage_groupbookmarks_ascx @__ctrl13;
            @__ctrl13 = this.__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::ASP.officeportal_homepage_charts_projectbudgetbytime_ascx @__ctrl14;
            @__ctrl14 = this.__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::ASP.officeportal_homepage_polls_ascx @__ctrl15;
            @__ctrl15 = this.__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::ASP.officeportal_homepage_charts_issuestatusbytime_ascx @__ctrl16;
            @__ctrl16 = this.__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::ASP.officeportal_homepage_whatsnew_ascx @__ctrl17;
            @__ctrl17 = this.__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.WebParts.DeclarativeCatalogPart __BuildControldcp1() {
            global::System.Web.UI.WebControls.WebParts.DeclarativeCatalogPart @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.WebParts.DeclarativeCatalogPart();
            this.dcp1 = @__ctrl;
            ((global::System.Web.UI.WebControls.WebParts.CatalogPart)(@__ctrl)).TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The template runs lazily, when the catalog part needs its web parts, so none of
            // these 17 portlets is built on requests where the catalog is not used.
            @__ctrl.WebPartsTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control26));
            @__ctrl.ID = "dcp1";
            @__ctrl.Title = "LorriLia Extra Portlets";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control25(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.WebParts.PageCatalogPart @__ctrl1;
            @__ctrl1 = this.__BuildControlpcp1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.WebParts.DeclarativeCatalogPart @__ctrl2;
            @__ctrl2 = this.__BuildControldcp1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.WebParts.CatalogZone __BuildControlcz1() {
            global::System.Web.UI.WebControls.WebParts.CatalogZone @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.WebParts.CatalogZone();
            this.cz1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ZoneTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control25));
            @__ctrl.CloseVerb.Description = "Close the Catalog";
            // The relative image path resolves against the requested URL; for
            // /OfficePortal/HomePage/homePage.aspx, two levels up gives
            // /images/icons/Portlets/close.gif under the site root.
            @__ctrl.HeaderCloseVerb.ImageUrl = "../../images/icons/Portlets/close.gif";
            @__ctrl.BorderColor = System.Drawing.Color.Black;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "cz1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.WebParts.LayoutEditorPart __BuildControlLayoutEditor1() {
            global::System.Web.UI.WebControls.WebParts.LayoutEditorPart @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.WebParts.LayoutEditorPart();
            this.LayoutEditor1 = @__ctrl;
            ((global::System.Web.UI.WebControls.WebParts.EditorPart)(@__ctrl)).TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LayoutEditor1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.WebParts.AppearanceEditorPart __BuildControlAppearanceEditorPart1() {
            global::System.Web.UI.WebControls.WebParts.AppearanceEditorPart @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.WebParts.AppearanceEditorPart();
            this.AppearanceEditorPart1 = @__ctrl;
            ((global::System.Web.UI.WebControls.WebParts.EditorPart)(@__ctrl)).TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "AppearanceEditorPart1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.WebParts.BehaviorEditorPart __BuildControlBehaviorEditorPart1() {
            global::System.Web.UI.WebControls.WebParts.BehaviorEditorPart @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.WebParts.BehaviorEditorPart();
            this.BehaviorEditorPart1 = @__ctrl;
            ((global::System.Web.UI.WebControls.WebParts.EditorPart)(@__ctrl)).TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "BehaviorEditorPart1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.WebParts.PropertyGridEditorPart __BuildControlPropertyGridEditorPart1() {
            global::System.Web.UI.WebControls.WebParts.PropertyGridEditorPart @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.WebParts.PropertyGridEditorPart();
            this.PropertyGridEditorPart1 = @__ctrl;
            ((global::System.Web.UI.WebControls.WebParts.EditorPart)(@__ctrl)).TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PropertyGridEditorPart1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control44(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.WebParts.LayoutEditorPart @__ctrl1;
            @__ctrl1 = this.__BuildControlLayoutEditor1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.WebParts.AppearanceEditorPart @__ctrl2;
            @__ctrl2 = this.__BuildControlAppearanceEditorPart1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.WebParts.BehaviorEditorPart @__ctrl3;
            @__ctrl3 = this.__BuildControlBehaviorEditorPart1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.WebParts.PropertyGridEditorPart @__ctrl4;
            @__ctrl4 = this.__BuildControlPropertyGridEditorPart1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.WebParts.EditorZone __BuildControlez1() {
            global::System.Web.UI.WebControls.WebParts.EditorZone @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.WebParts.EditorZone();
            this.ez1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ZoneTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control44));
            @__ctrl.CancelVerb.Description = "Cancel the Editor";
            @__ctrl.InstructionText = "Modify the properties of the Portlet, then click OK or Apply to apply your changes" +
                ".";
            @__ctrl.HeaderCloseVerb.ImageUrl = "../../images/icons/Portlets/close.gif";
            @__ctrl.ID = "ez1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control24() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.WebParts.CatalogZone @__ctrl1;
            @__ctrl1 = this.__BuildControlcz1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.WebParts.EditorZone @__ctrl2;
            @__ctrl2 = this.__BuildControlez1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align: top; text-align: left; padding-top: 18px;");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private newMembers __BuildControlnm() {
            newMembers @__ctrl;
            @__ctrl = new newMembers();
            this.nm = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.Title = "Latest Users";
            @__ctrl.Description = "Shows a list of latest members (upto 10)";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("authorizationfilter", "13");
            @__ctrl.ID = "nm";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.officeportal_homepage_announce_ascx __BuildControlann() {
            global::ASP.officeportal_homepage_announce_ascx @__ctrl;
            @__ctrl = new global::ASP.officeportal_homepage_announce_ascx();
            this.ann = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.Title = "Announcements";
            @__ctrl.Description = "Shows Announcements for the current organization";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("authorizationfilter", "18");
            @__ctrl.ID = "ann";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TaskPortlet __BuildControltp() {
            TaskPortlet @__ctrl;
            @__ctrl = new TaskPortlet();
            this.tp = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.Title = "Tasks (assigned to me)";
            @__ctrl.Description = "Shows tasks for the organization assigned to me";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("authorizationfilter", "20");
            @__ctrl.ID = "tp";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.officeportal_homepage_charts_timesheethours_ascx __BuildControlthp() {
            global::ASP.officeportal_homepage_charts_timesheethours_ascx @__ctrl;
            @__ctrl = new global::ASP.officeportal_homepage_charts_timesheethours_ascx();
            this.thp = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.Title = "Timesheet Hours Chart";
            @__ctrl.Description = "Timesheet Hours";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("authorizationfilter", "8");
            @__ctrl.ID = "thp";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.officeportal_homepage_charts_opportunityfunnel_ascx __BuildControlocp() {
            global::ASP.officeportal_homepage_charts_opportunityfunnel_ascx @__ctrl;
            @__ctrl = new global::ASP.officeportal_homepage_charts_opportunityfunnel_ascx();
            this.ocp = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.Title = "Opportunity Chart";
            @__ctrl.Description = "Opportunity Funnel";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("authorizationfilter", "28");
            @__ctrl.ID = "ocp";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control45(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            newMembers @__ctrl1;
            @__ctrl1 = this.__BuildControlnm();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::ASP.officeportal_homepage_announce_ascx @__ctrl2;
            @__ctrl2 = this.__BuildControlann();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            TaskPortlet @__ctrl3;
            @__ctrl3 = this.__BuildControltp();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::ASP.officeportal_homepage_charts_timesheethours_ascx @__ctrl4;
            @__ctrl4 = this.__BuildControlthp();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::ASP.officeportal_homepage_charts_opportunityfunnel_ascx @__ctrl5;
            @__ctrl5 = this.__BuildControlocp();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control46(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.CssClass = "PartChromeStyle ";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.WebParts.WebPartZone __BuildControlleftZone() {
            global::System.Web.UI.WebControls.WebParts.WebPartZone @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.WebParts.WebPartZone();
            this.leftZone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ZoneTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control45));
            @__ctrl.CloseVerb.Description = "Close this Portlet";
            @__ctrl.MinimizeVerb.Description = "Minimize this Portlet";
            @__ctrl.RestoreVerb.Description = "Restore this Portlet";
            @__ctrl.HelpVerb.Description = "Get help on this portlet";
            // Hiding the delete verb leaves close as the only way to remove a portlet, and closed
            // portlets can be restored from the page catalog part.
            @__ctrl.DeleteVerb.Visible = false;
            @__ctrl.EmptyZoneText = "Add a portlet to this zone by dragging the title and dropping it here";
            // TitleBar mode puts the verbs in each portlet's title bar, and the Image button type
            // makes each verb render as its ImageUrl picture instead of text.
            @__ctrl.WebPartVerbRenderMode = System.Web.UI.WebControls.WebParts.WebPartVerbRenderMode.TitleBar;
            ((global::System.Web.UI.WebControls.WebParts.WebPartZoneBase)(@__ctrl)).TitleBarVerbButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.CloseVerb.ImageUrl = "../../images/icons/Portlets/close.gif";
            @__ctrl.MinimizeVerb.ImageUrl = "../../images/icons/Portlets/minimize.gif";
            // The restore verb is given the maximize.gif image, so restoring a minimized portlet
            // shows that picture.
            @__ctrl.RestoreVerb.ImageUrl = "../../images/icons/Portlets/maximize.gif";
            @__ctrl.EditVerb.ImageUrl = "../../images/icons/Portlets/edit.gif";
            @__ctrl.HelpVerb.ImageUrl = "../../images/icons/Portlets/help.gif";
            @__ctrl.HeaderText = "Left Zone";
            ((global::System.Web.UI.WebControls.WebParts.WebPartZoneBase)(@__ctrl)).PartTitleStyle.CssClass = "PartTitleStyle";
            @__ctrl.HeaderStyle.CssClass = "PartZoneHeader";
            @__ctrl.CssClass = "PartZone";
            @__ctrl.PartStyle.CssClass = "PartStyle";
            @__ctrl.SelectedPartChromeStyle.CssClass = "SelectedPartChromeStyle";
            this.__BuildControl__control46(@__ctrl.PartChromeStyle);
            // 99 percent of the pane cell, with 7 pixels of padding and no border, so the zone
            // fills its cell without its edges drawing.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Padding = 7;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "leftZone";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControlLeftPane() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.LeftPane = @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.WebParts.WebPartZone @__ctrl1;
            @__ctrl1 = this.__BuildControlleftZone();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 50%");
            @__ctrl.VAlign = "top";
            @__ctrl.ID = "LeftPane";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.officeportal_homepage_search_ascx __BuildControlSearch() {
            global::ASP.officeportal_homepage_search_ascx @__ctrl;
            @__ctrl = new global::ASP.officeportal_homepage_search_ascx();
            this.Search = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.Title = "Search";
            @__ctrl.Description = "Search in your internet as well as intranet";
            @__ctrl.ID = "Search";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.officeportal_homepage_upcomingevents_ascx __BuildControlue() {
            global::ASP.officeportal_homepage_upcomingevents_ascx @__ctrl;
            @__ctrl = new global::ASP.officeportal_homepage_upcomingevents_ascx();
            this.ue = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.Title = "Agenda (next 7 days)";
            @__ctrl.Description = "Shows a list of upcoming events";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("authorizationfilter", "1");
            @__ctrl.ID = "ue";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.officeportal_homepage_noteportlet_ascx __BuildControlnp() {
            global::ASP.officeportal_homepage_noteportlet_ascx @__ctrl;
            @__ctrl = new global::ASP.officeportal_homepage_noteportlet_ascx();
            this.np = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.Title = "Notes";
            @__ctrl.Description = "Shows your personal notes";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("authorizationfilter", "21");
            @__ctrl.ID = "np";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.officeportal_homepage_charts_expenseamount_ascx __BuildControleap() {
            global::ASP.officeportal_homepage_charts_expenseamount_ascx @__ctrl;
            @__ctrl = new global::ASP.officeportal_homepage_charts_expenseamount_ascx();
            this.eap = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.Title = "Expense Amount Chart";
            @__ctrl.Description = "Expense Amount for various expense types";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("authorizationfilter", "7");
            @__ctrl.ID = "eap";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.officeportal_homepage_charts_issuestatusbybinder_ascx __BuildControlicp() {
            global::ASP.officeportal_homepage_charts_issuestatusbybinder_ascx @__ctrl;
            @__ctrl = new global::ASP.officeportal_homepage_charts_issuestatusbybinder_ascx();
            this.icp = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.Title = "Issue Status Chart";
            @__ctrl.Description = "Chart for Status of various Binders";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("authorizationfilter", "5");
            @__ctrl.ID = "icp";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control47(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::ASP.officeportal_homepage_search_ascx @__ctrl1;
            @__ctrl1 = this.__BuildControlSearch();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::ASP.officeportal_homepage_upcomingevents_ascx @__ctrl2;
            @__ctrl2 = this.__BuildControlue();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::ASP.officeportal_homepage_noteportlet_ascx @__ctrl3;
            @__ctrl3 = this.__BuildControlnp();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::ASP.officeportal_homepage_charts_expenseamount_ascx @__ctrl4;
            @__ctrl4 = this.__BuildControleap();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::ASP.officeportal_homepage_charts_issuestatusbybinder_ascx @__ctrl5;
            @__ctrl5 = this.__BuildControlicp();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control48(System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.CssClass = "PartChromeStyle ";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.WebParts.WebPartZone __BuildControlrightZone() {
            global::System.Web.UI.WebControls.WebParts.WebPartZone @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.WebParts.WebPartZone();
            this.rightZone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ZoneTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control47));
            @__ctrl.DeleteVerb.Visible = false;
            @__ctrl.CloseVerb.Description = "Close this Portlet";
            @__ctrl.MinimizeVerb.Description = "Minimize this Portlet";
            @__ctrl.RestoreVerb.Description = "Restore this Portlet";
            @__ctrl.HelpVerb.Description = "Get help on this portlet";
            @__ctrl.EmptyZoneText = "Add a portlet to this zone by dragging the title and dropping it here";
            @__ctrl.WebPartVerbRenderMode = System.Web.UI.WebControls.WebParts.WebPartVerbRenderMode.TitleBar;
            ((global::System.Web.UI.WebControls.WebParts.WebPartZoneBase)(@__ctrl)).TitleBarVerbButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.CloseVerb.ImageUrl = "../../images/icons/Portlets/close.gif";
            @__ctrl.MinimizeVerb.ImageUrl = "../../images/icons/Portlets/minimize.gif";
            @__ctrl.RestoreVerb.ImageUrl = "../../images/icons/Portlets/maximize.gif";
            @__ctrl.EditVerb.ImageUrl = "../../images/icons/Portlets/edit.gif";
            @__ctrl.HelpVerb.ImageUrl = "../../images/icons/Portlets/help.gif";
            @__ctrl.HeaderText = "Right Zone";
            ((global::System.Web.UI.WebControls.WebParts.WebPartZoneBase)(@__ctrl)).PartTitleStyle.CssClass = "PartTitleStyle";
            @__ctrl.HeaderStyle.CssClass = "PartZoneHeader";
            @__ctrl.CssClass = "PartZone";
            @__ctrl.PartStyle.CssClass = "PartStyle";
            @__ctrl.SelectedPartChromeStyle.CssClass = "SelectedPartChromeStyle";
            this.__BuildControl__control48(@__ctrl.PartChromeStyle);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Padding = 7;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "rightZone";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControlRightPane() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.RightPane = @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.WebParts.WebPartZone @__ctrl1;
            @__ctrl1 = this.__BuildControlrightZone();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 50%");
            @__ctrl.VAlign = "top";
            @__ctrl.ID = "RightPane";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control24();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControlLeftPane();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.__BuildControlRightPane();
            @__ctrl.Add(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control22() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control23(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control21(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControl__control22();
            @__ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblPortlets() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblPortlets = @__ctrl;
            this.__BuildControl__control21(@__ctrl.Rows);
            @__ctrl.CellSpacing = 2;
            @__ctrl.CellPadding = 2;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "p-t-12");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 99%");
            @__ctrl.ID = "tblPortlets";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlbtnCancel2() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.btnCancel2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Cancel";
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.EnableViewState = false;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "");
            @__ctrl.ID = "btnCancel2";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::ASP.officeportal_homepage_menus_ascx @__ctrl1;
            @__ctrl1 = this.__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl2;
            // The script manager must be inside the form and ahead of any control that needs it
            // during rendering, which this position satisfies.
            @__ctrl2 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.Literal @__ctrl3;
            @__ctrl3 = this.__BuildControlhopscotchStart();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.WebParts.WebPartManager @__ctrl4;
            // The web part manager is added before the tables that hold the zones, so it is
            // already in the tree when the zones look it up.
            @__ctrl4 = this.__BuildControlwpm();
            @__parser.AddParsedSubObject(@__ctrl4);
            // This literal opens the topgap div, and the one after the cancel link closes it along
            // with the inner p-t-16 div; the open and close tags are split across separate
            // literals, so editing one requires matching the other.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <div class=\"topgap\">\r\n            "));
            global::System.Web.UI.WebControls.Panel @__ctrl5;
            @__ctrl5 = this.__BuildControlpnlAdminNote();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl6;
            @__ctrl6 = this.__BuildControltblWarning();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl7;
            @__ctrl7 = this.__BuildControltblPortlets();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <div class=\"p-t-16\">\r\n                "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl8;
            @__ctrl8 = this.__BuildControlbtnCancel2();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </div>\r\n        </div>\r\n    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder __BuildControl__control49() {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__Render__control49));
            return @__ctrl;
        }
        
        /// <summary>
        /// Same IHtmlString pass-through as the stylesheet placeholders, but with Scripts.Render,
        /// so the script tags are emitted unescaped after the form closes.
        /// </summary>
        private void __Render__control49(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write(global::System.Web.HttpUtility.HtmlEncode(global::System.Web.Optimization.Scripts.Render(new string[] {
                        "~/js/Hopscotch"})));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl2;
            @__ctrl2 = this.__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "overflow: auto !important");
            @__ctrl.ID = "Body";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.officeportal_homepage_homepage_aspx @__ctrl) {
            // With event validation on, postback and callback arguments are checked against values
            // registered during rendering, and unregistered values cause the request to fail.
            @__ctrl.EnableEventValidation = true;
            // InitializeCulture runs before any child control exists, so a culture set by the base
            // class is already in effect while the controls are built and their properties
            // assigned.
            InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The doctype and opening html tag are plain literal text, so the head and body
            // controls that follow render between them.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Builds the whole control tree before any page event fires, so every field assigned
            // in the build methods is set by the time the base class handles Init or Load.
            this.__BuildControlTree(this);
            // Registers the shared dependency list with this request's response; the list is the
            // one built once by the first constructor call.
            this.AddWrappedFileDependencies(global::ASP.officeportal_homepage_homepage_aspx.__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -403403902;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
