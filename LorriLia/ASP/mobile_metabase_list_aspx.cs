/*
 * Builds the server-side control tree for a mobile list page and serves it as the HTTP handler for
 * that page. The tree has a header user control, then a form with filter, alphabet, search and
 * sort controls, a hidden error label, an empty message literal and a repeater of rows, then a
 * footer user control. The constructor sets the page path and, once per application domain,
 * computes the set of markup files the page depends on. FrameworkInitialize then builds the tree
 * through the private builder methods, each of which creates one control, stores it in an
 * inherited field where it has one, and returns it to its parent. The only event wiring here sends
 * the repeater footer's link button Command to the base class handler lnkBtn_Command; data
 * binding, filtering and paging are not done in this class.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Configuration;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Derives from LorriLia.Mobile.MetaBase.list, so the protected fields filled below (headPart,
    /// ddlFilter, rptContacts and the rest) are inherited rather than declared here.
    /// IRequiresSessionState gives each request read-write session access, and IHttpHandler lets
    /// the runtime hand requests straight to ProcessRequest.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_metabase_list_aspx : LorriLia.Mobile.MetaBase.list, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance in the application domain; it stays false until the first
        /// constructor has built the dependency list, and later constructors skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Opaque value from GetWrappedFileDependencies, computed once and reused by every
        /// instance; it is only ever passed back to AddWrappedFileDependencies in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs for every request because a fresh page instance is created each time, but only the
        /// first run fills the shared dependency list; the virtual path and script timeout are set
        /// on every instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mobile_metabase_list_aspx() {
            string[] dependencies;
            ((System.Web.UI.Page)(this)).AppRelativeVirtualPath = "~/Mobile/MetaBase/list.aspx";
            // Plain check of the static flag with no lock, so two first requests may both build
            // the list; each builds the same seven paths, and the later assignment wins.
            if ((global::ASP.mobile_metabase_list_aspx.@__initialized == false)) {
                // Seven slots, filled at indices 0 through 6; adding a new user control to the
                // markup means growing this array and adding its path here.
                dependencies = new string[7];
                dependencies[0] = "~/Mobile/MetaBase/list.aspx";
                dependencies[1] = "~/Mobile/header.ascx";
                dependencies[2] = "~/Mobile/footer.ascx";
                dependencies[3] = "~/Mobile/logout.ascx";
                dependencies[4] = "~/Mobile/control/leftPanel.ascx";
                dependencies[5] = "~/Mobile/headpart.ascx";
                dependencies[6] = "~/Mobile/photoattach.ascx";
                // Wraps the path array into the form AddWrappedFileDependencies expects, so the
                // conversion happens once instead of per request.
                global::ASP.mobile_metabase_list_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after the field above is assigned, so any constructor that sees true
                // also finds the dependency object in place.
                global::ASP.mobile_metabase_list_aspx.@__initialized = true;
            }
            // Server.ScriptTimeout is in seconds and is set per instance, so this value applies to
            // each request served by this page.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Typed view of the current profile; the cast throws InvalidCastException if
        /// Context.Profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off name-based wiring, so methods such as Page_Load are not hooked
        /// up by name; lifecycle work has to be done by overrides or explicit handler attachment.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed view of the running application object; the cast throws if the context's
        /// application instance is not a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the header user control; InitializeAsUserControl lets it run its own
        /// initialization against this page before it is added to the tree. It gets no ID and is
        /// not stored in a field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private mobile_header_ascx @__BuildControl__control2() {
            mobile_header_ascx @__ctrl;
            @__ctrl = new mobile_header_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the OCScriptManager with no ID and no properties set; form1 places it first
        /// among its children, ahead of every other control in the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControl__control3() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            return @__ctrl;
        }
        
        /// <summary>
        /// The field is assigned before initialization so the inherited headPart reference is valid
        /// from the moment the control exists; the ID and the two flags are set afterwards, once
        /// the control has initialized itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private mobile_headpart_ascx @__BuildControlheadPart() {
            mobile_headpart_ascx @__ctrl;
            @__ctrl = new mobile_headpart_ascx();
            this.headPart = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "headPart";
            @__ctrl.IsShowNew = true;
            @__ctrl.ShowHomeButton = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the filter list; unlike ddlAlphabet and ddlSort, no items are added to it here,
        /// so it renders empty unless items are supplied elsewhere.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlFilter() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlFilter = @__ctrl;
            // The page's stylesheet theme is applied before the properties below, so the explicit
            // ID, CssClass and other values here override anything the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlFilter";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("name", "d");
            @__ctrl.CssClass = "center";
            // Changing the selection submits the form at once, so each choice reaches the server
            // without pressing a button.
            @__ctrl.AutoPostBack = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-inline", "true");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            // View state keeps the list's contents and selection across those postbacks.
            @__ctrl.EnableViewState = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// The first alphabet entry has an empty Value with the text All, so reading SelectedValue
        /// while it is chosen yields an empty string rather than a letter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control5() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "";
            @__ctrl.Text = "All";
            return @__ctrl;
        }
        
        /// <summary>
        /// Each letter builder from here through Z follows the same pattern, creating one ListItem
        /// whose Value and Text are the same single capital letter; for example, choosing C posts
        /// back with SelectedValue equal to "C".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control6() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "A";
            @__ctrl.Text = "A";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control7() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "B";
            @__ctrl.Text = "B";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control8() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "C";
            @__ctrl.Text = "C";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control9() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "D";
            @__ctrl.Text = "D";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control10() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "E";
            @__ctrl.Text = "E";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control11() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "F";
            @__ctrl.Text = "F";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control12() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "G";
            @__ctrl.Text = "G";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control13() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "H";
            @__ctrl.Text = "H";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control14() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "I";
            @__ctrl.Text = "I";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control15() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "J";
            @__ctrl.Text = "J";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control16() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "K";
            @__ctrl.Text = "K";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control17() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "L";
            @__ctrl.Text = "L";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control18() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "M";
            @__ctrl.Text = "M";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control19() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "N";
            @__ctrl.Text = "N";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control20() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "O";
            @__ctrl.Text = "O";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control21() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "P";
            @__ctrl.Text = "P";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control22() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "Q";
            @__ctrl.Text = "Q";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control23() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "R";
            @__ctrl.Text = "R";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control24() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "S";
            @__ctrl.Text = "S";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control25() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "T";
            @__ctrl.Text = "T";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control26() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "U";
            @__ctrl.Text = "U";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control27() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "V";
            @__ctrl.Text = "V";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control28() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "W";
            @__ctrl.Text = "W";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control29() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "X";
            @__ctrl.Text = "X";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control30() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "Y";
            @__ctrl.Text = "Y";
            return @__ctrl;
        }
        
        /// <summary>
        /// Last letter entry; it is the 27th item added to the collection, after All and A through
        /// Y.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control31() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "Z";
            @__ctrl.Text = "Z";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the alphabet list; the order of the Add calls is the display order, so All comes
        /// first, then A to Z, giving 27 items in all. Reordering these calls reorders the rendered
        /// options and shifts every SelectedIndex.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.ListItem @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.ListItem @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.ListItem @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.ListItem @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.ListItem @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.ListItem @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.WebControls.ListItem @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl11);
            System.Web.UI.WebControls.ListItem @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl12);
            System.Web.UI.WebControls.ListItem @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl13);
            System.Web.UI.WebControls.ListItem @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl14);
            System.Web.UI.WebControls.ListItem @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl15);
            System.Web.UI.WebControls.ListItem @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl16);
            System.Web.UI.WebControls.ListItem @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl17);
            System.Web.UI.WebControls.ListItem @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl18);
            System.Web.UI.WebControls.ListItem @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl19);
            System.Web.UI.WebControls.ListItem @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl20);
            System.Web.UI.WebControls.ListItem @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl21);
            System.Web.UI.WebControls.ListItem @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl22);
            System.Web.UI.WebControls.ListItem @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl23);
            System.Web.UI.WebControls.ListItem @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl24);
            System.Web.UI.WebControls.ListItem @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl25);
            System.Web.UI.WebControls.ListItem @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl26);
            System.Web.UI.WebControls.ListItem @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl27);
        }
        
        /// <summary>
        /// Creates the alphabet list with the same postback and view-state settings as ddlFilter,
        /// then fills its Items collection through the helper.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlAlphabet() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlAlphabet = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlAlphabet";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("name", "e");
            @__ctrl.CssClass = "center";
            @__ctrl.AutoPostBack = true;
            @__ctrl.EnableViewState = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-inline", "true");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            // Items are added after EnableViewState is set and before the list joins the form, so
            // these static entries exist before any saved view state is applied to the control.
            this.@__BuildControl__control4(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Free-text search box stored in the inherited txtSerach field; it has no AutoPostBack, so
        /// its text only reaches the server with some other postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtSerach() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSerach = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSerach";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "Search");
            return @__ctrl;
        }
        
        /// <summary>
        /// Search button built as an HtmlButton and stored in btnGo; type="button" keeps the
        /// browser from submitting the form by itself when it is clicked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlButton @__BuildControlbtnGo() {
            System.Web.UI.HtmlControls.HtmlButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlButton();
            this.btnGo = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "button");
            @__ctrl.ID = "btnGo";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("autopostback", "false");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding: 5px");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-inline", "true");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-shadow", "false");
            // The button's only child is a literal holding an icon element, so the button shows an
            // icon with no text label.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                                            <i class=\"zmdi zmdi-search\" style=\"font-size: large;\"></i>\r\n                " +
                    "                        ");
            __parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel button built the same way as btnGo, with its own icon; the extra data-iconpos
        /// attribute is rendered as a plain HTML attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlButton @__BuildControlbtnCancel() {
            System.Web.UI.HtmlControls.HtmlButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlButton();
            this.btnCancel = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "button");
            @__ctrl.ID = "btnCancel";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("autopostback", "false");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding: 5px");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-inline", "true");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-iconpos", "notext");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-shadow", "false");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                                        <i class=\"zmdi zmdi-close\" style=\"font-size: large;\"></i>\r\n   " +
                    "                                 ");
            __parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sort entries use negative string values, -1 for date and -2 for name, which keeps them
        /// distinct from the letter values of ddlAlphabet.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control33() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "-1";
            @__ctrl.Text = "Sort by date";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control34() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "-2";
            @__ctrl.Text = "Sort by name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills ddlSort in display order, so Sort by date is first and is the selected item when
        /// no other selection is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control32(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Sort list; it posts back on change like the other two lists but takes the freeform CSS
        /// class instead of center.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlSort() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlSort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("name", "e");
            @__ctrl.CssClass = "freeform";
            @__ctrl.ID = "ddlSort";
            @__ctrl.AutoPostBack = true;
            @__ctrl.EnableViewState = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-inline", "true");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            this.@__BuildControl__control32(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Error label stored in lblError; it starts hidden and red, and its fixed message only
        /// appears if other code sets Visible to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblError() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblError";
            @__ctrl.Visible = false;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            // The message is a child literal, not the Text property, so it is part of the label's
            // parsed content and renders whenever the label is visible.
            @__ctrl1 = new System.Web.UI.LiteralControl("Search String should be more than one letter.\r\n                        ");
            __parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty literal placed just before the repeater; it renders nothing until its Text is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllitNoObjectsMsg() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litNoObjectsMsg = @__ctrl;
            @__ctrl.ID = "litNoObjectsMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template body: it emits only the opening tag of the list view, which the footer
        /// template closes, so the header and footer must stay paired.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control35(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                            <ul class=\"detail\" data-role=\"listview\" data-inset=\"tru" +
                    "e\">\r\n                        ");
            __parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Label inside each row; because it is built inside a template it gets no page field, and
        /// each row's copy is reachable only through that row's controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control38() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblContactName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Row link wrapping the contact label in a span; like the label, it is created once per
        /// repeater item and is not stored in a field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control37() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            // TemplateControl is set to the page so relative URLs given to the link resolve
            // against this page's folder.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypDetail";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "padding: 10px; height: 20px;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                                    <span>\r\n                                        ");
            __parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control38();
            __parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl("\r\n                                    </span>\r\n                                ");
            __parser.AddParsedSubObject(@__ctrl3);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body: each data item becomes one list entry holding the hyperlink built
        /// above; it runs once per bound item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                            <li>\r\n\r\n                                ");
            __parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control37();
            __parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                        ");
            __parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Load-more button shown in the repeater footer; its text promises 20 more items, but the
        /// count actually loaded is set by whatever handles the command.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control41() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkMoreItems";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-role", "button");
            // Background colour is built from fixed red, green and blue components, each cast
            // through byte so it stays within 0 to 255.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(207)))), ((int)(((byte)(201)))));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl("Load 20 more items...\r\n                                    ");
            __parser.AddParsedSubObject(@__ctrl1);
            // Removing the handler before adding it leaves exactly one subscription to
            // base.lnkBtn_Command, so a click raises one Command call no matter what was attached
            // before.
            @__ctrl.Command -= new CommandEventHandler(base.lnkBtn_Command);
            @__ctrl.Command += new CommandEventHandler(base.lnkBtn_Command);
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer list entry holding the load-more button; it is a server-side li element with an
        /// ID, so it can be located in the footer and hidden or shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control40() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("li");
            // TemplateControl points at the page for the same reason as on hypDetail: paths inside
            // the element resolve against this page.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "liFooter";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-role", "fieldcontain");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "bold");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                                <span class=\"center\">\r\n                                    ");
            __parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control41();
            __parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl("\r\n                                </span>\r\n                            ");
            __parser.AddParsedSubObject(@__ctrl3);
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer template body: it adds the load-more entry and then the closing tag for the list
        /// view opened in the header template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control39(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                            ");
            __parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control40();
            __parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl("\r\n                            </ul>\r\n                        ");
            __parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Repeater stored in rptContacts; it renders nothing until data is bound to it, and then
        /// emits the header once, one item block per record, and the footer once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrptContacts() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rptContacts = @__ctrl;
            // Each CompiledTemplateBuilder calls its builder method every time the template is
            // instantiated, so controls inside a template are new objects for every row.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control35));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control36));
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control39));
            @__ctrl.ID = "rptContacts";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single server form; every input on the page lives inside it, and the order of
        /// AddParsedSubObject calls below is the order in which markup and controls render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            // Literal whitespace and HTML between controls are kept as LiteralControl children, so
            // the rendered markup matches the page layout text for text.
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n        ");
            __parser.AddParsedSubObject(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            __parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl("\r\n        <div>\r\n            ");
            __parser.AddParsedSubObject(@__ctrl3);
            mobile_headpart_ascx @__ctrl4;
            // headPart is added near the top of the form, after the script manager and before the
            // collapsible filter section.
            @__ctrl4 = this.@__BuildControlheadPart();
            __parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            // Opens the content area and a collapsible Filter And Search panel; the data-role and
            // data-mini attributes are read by the client-side mobile framework, not by the
            // server.
            @__ctrl5 = new System.Web.UI.LiteralControl(@"

            <div id=""content"" data-role=""content"">

                <div data-role=""collapsible"" data-mini=""true"">
                    <h4>Filter And Search</h4>
                    <div class=""nd2-card"" style=""margin-top: 0; padding:10px"">
                        <ul data-role=""listview"">
                            <li data-role=""fieldcontain"" class=""editdefault"">
                                <div style=""margin-left: 5px"">
                                    ");
            __parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.DropDownList @__ctrl6;
            // The filter and alphabet lists share one list entry and render side by side.
            @__ctrl6 = this.@__BuildControlddlFilter();
            __parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = new System.Web.UI.LiteralControl("\r\n                                    ");
            __parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.DropDownList @__ctrl8;
            @__ctrl8 = this.@__BuildControlddlAlphabet();
            __parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = new System.Web.UI.LiteralControl(@"
                                </div>
                            </li>
                            <li data-role=""fieldcontain"" data-type=""horizontal"">
                                <div>
                                    <div class=""ui-block-a"" style=""float: left; margin-left: 10px"">
                                        ");
            __parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.TextBox @__ctrl10;
            // The search box sits in a left-floated block, while btnGo and btnCancel follow in a
            // right-floated block.
            @__ctrl10 = this.@__BuildControltxtSerach();
            __parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div" +
                    " style=\"float: right;\">\r\n                                        ");
            __parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.HtmlControls.HtmlButton @__ctrl12;
            @__ctrl12 = this.@__BuildControlbtnGo();
            __parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = new System.Web.UI.LiteralControl("\r\n                                        &nbsp;\r\n                                    ");
            __parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.HtmlControls.HtmlButton @__ctrl14;
            @__ctrl14 = this.@__BuildControlbtnCancel();
            __parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </div>\r\n" +
                    "                            </li>\r\n                            <li data-role=\"fieldcontain" +
                    "\" data-type=\"horizontal\">\r\n                                ");
            __parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.DropDownList @__ctrl16;
            // The sort list gets its own row at the end of the filter panel.
            @__ctrl16 = this.@__BuildControlddlSort();
            __parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            // This literal closes the filter list, adds a static popup block and opens the
            // container that holds the error label.
            @__ctrl17 = new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                        </ul>\r\n       " +
                    "                 <div data-role=\"popup\" id=\"popupCloseRight\"\r\n                          " +
                    "  data-dismissible=\"false\">\r\n                            <div data-role=\"header" +
                    "\">\r\n                                <h1>New Filter</h1>\r\n                  " +
                    "          </div>\r\n                        </div>\r\n                    </div>\r" +
                    "\n                    <div>\r\n                        ");
            __parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.Label @__ctrl18;
            // The error label sits below the filter panel but above the results, so its message
            // appears between the search controls and the list.
            @__ctrl18 = this.@__BuildControllblError();
            __parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </div>\r\n                <div " +
                    "id=\"listcontent\" class=\"margin\">\r\n                    ");
            __parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.Literal @__ctrl20;
            // The empty message literal and the repeater share the listcontent container, with the
            // message rendered first.
            @__ctrl20 = this.@__BuildControllitNoObjectsMsg();
            __parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = new System.Web.UI.LiteralControl("\r\n                    ");
            __parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.Repeater @__ctrl22;
            // The repeater is the last control in the form; the closing literal after it ends the
            // content and page divisions.
            @__ctrl22 = this.@__BuildControlrptContacts();
            __parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = new System.Web.UI.LiteralControl("\r\n                </div>\r\n            </div>\r\n        </div>\r\n    " +
                    "");
            __parser.AddParsedSubObject(@__ctrl23);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the footer user control the same way as the header: initialized against this
        /// page, with no ID and no field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private mobile_footer_ascx @__BuildControl__control42() {
            mobile_footer_ascx @__ctrl;
            @__ctrl = new mobile_footer_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page's top-level children in render order: the opening HTML with an inline
        /// style block, the header control, the body tag, form1, the footer control and the closing
        /// tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.mobile_metabase_list_aspx @__ctrl) {
            // Keeps the browser's scroll position across postbacks, so each AutoPostBack list
            // change returns the user to the same spot.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // View-state MAC is on, so posted view state that fails validation is rejected instead
            // of being loaded.
            @__ctrl.EnableViewStateMac = true;
            // Culture is set before any child control is created, so formatting done while the
            // tree is built already uses the request's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            // Leading markup including the doctype and a style rule that removes padding from
            // collapsible content; it is the first child, so it renders before anything else.
            @__ctrl1 = new System.Web.UI.LiteralControl(@"
<!DOCTYPE html>
<html xmlns=""http://www.w3.org/1999/xhtml"" id=""no-fouc"">
<style>
    .ui-collapsible-content.ui-body-inherit {
        padding: 0px;
    }
</style>
");
            __parser.AddParsedSubObject(@__ctrl1);
            mobile_header_ascx @__ctrl2;
            // The header control is added after the opening html and style markup and before the
            // body tag.
            @__ctrl2 = this.@__BuildControl__control2();
            __parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl("\r\n<body data-role=\"page\">\r\n\r\n    ");
            __parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl4;
            // The form sits between the body tag and the footer control.
            @__ctrl4 = this.@__BuildControlform1();
            __parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new System.Web.UI.LiteralControl("\r\n    ");
            __parser.AddParsedSubObject(@__ctrl5);
            mobile_footer_ascx @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control42();
            __parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n");
            __parser.AddParsedSubObject(@__ctrl7);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialisation runs first so the page is ready before the control tree is
            // built. The tree must exist before dependencies are added.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Uses the shared value prepared by the constructor; the constructor always runs
            // before FrameworkInitialize, so the field is already filled when this line reads it.
            this.AddWrappedFileDependencies(global::ASP.mobile_metabase_list_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// Returns a fixed value, so every instance of this page type reports the same hash; the
        /// page framework includes it when checking view state, and changing it causes view state
        /// posted from earlier renders to fail validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 315090728;
        }
        
        /// <summary>
        /// IHttpHandler entry point; it adds nothing and passes the context straight to the page
        /// base, which runs the full page lifecycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
