/*
 * Builds the server control tree for a report page and registers the files that page depends on.
 * The constructor fills a static dependency list once, and later instances reuse it. The framework
 * calls FrameworkInitialize, which builds the tree from the root down: root markup, a head, then a
 * body whose form holds a script manager, a menu, a notice control and a filter and an options
 * control between two matching rows of five small buttons. Each builder method makes one control,
 * assigns it to a base-class member so page logic can reach it, and returns it for its parent to
 * add in render order.
 */
namespace ASP {
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Diagnostics;
    using System.Drawing;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Configuration;
    using System.Web.Hosting;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    
    
    /// <summary>
    /// A page handler for one markup file, subclassing the report page type so inherited logic
    /// works on the controls built here; IRequiresSessionState gives it read-write session access.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class tracker_reports_metareport_aspx : LorriLia.Tracker.Reports.MetaReport, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set after the first instance fills the dependency list, so later constructors skip
        /// rebuilding it; it is static, so it holds for every request in the application domain.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped form of the six dependency paths, shared by all instances and attached to each
        /// response in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the page's own virtual path on every instance, and fills the shared dependency list
        /// only while the static flag is still false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public tracker_reports_metareport_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Tracker/Reports/metareport.aspx";
            if ((global::ASP.tracker_reports_metareport_aspx.@__initialized == false)) {
                // Six entries: the page markup itself and the five user-control files it embeds,
                // so a change to any of them counts as a change to this page.
                dependencies = new string[6];
                dependencies[0] = "~/Tracker/Reports/metareport.aspx";
                dependencies[1] = "~/UserControl/Notify.ascx";
                dependencies[2] = "~/general/metabase/reportoptions.ascx";
                dependencies[3] = "~/tracker/Menus.ascx";
                dependencies[4] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[5] = "~/Tracker/Reports/metafilter.ascx";
                // The list is stored before the flag is set, so the flag never reads true while
                // the list is still null.
                global::ASP.tracker_reports_metareport_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.tracker_reports_metareport_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the current request's profile; the cast throws if the configured profile
        /// is of another type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic binding of handlers named like Page_Load, so the
        /// base class must attach its event handlers itself.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed access to the application object serving this request, cast to the global
        /// application class.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// An empty title element; having it inside a server-side head lets code set the page title
        /// at run time. It is not kept in any member.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server-side head and stores it in the head member before adding the title as
        /// its only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page's script manager. It comes first inside the form, ahead of any control
        /// that may register scripts with it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// User controls are bound to this page with InitializeAsUserControl before their ID is set
        /// and before the parent adds them, so they are ready for the page's lifecycle when they
        /// join the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private tracker_menus_ascx @__BuildControlmenuup() {
            tracker_menus_ascx @__ctrl;
            @__ctrl = new tracker_menus_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the notice control placed in the first table row above the buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// Top-row Next button; the bottom row has its own copy with a different ID, because IDs
        /// must be unique inside the same naming container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnNext1() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnNext1 = @__ctrl;
            // The skin is applied first, so the explicit CSS class, icon and text set below
            // override any skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnNext1";
            @__ctrl.SetAttribute("AlternateText", "Next");
            @__ctrl.CssClass = "light-m2";
            // View state is off: all the properties set here are reapplied when the tree is
            // rebuilt on every request, so saving them would only enlarge the page.
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Next.gif";
            @__ctrl.Text = "Next >>";
            return @__ctrl;
        }
        
        /// <summary>
        /// Top-row Previous button, set up the same way as Next apart from its ID, icon and labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnPrevious1() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnPrevious1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnPrevious1";
            @__ctrl.SetAttribute("AlternateText", "Previous");
            @__ctrl.CssClass = "light-m2";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Previous.gif";
            @__ctrl.Text = "<< Previous";
            return @__ctrl;
        }
        
        /// <summary>
        /// Top-row Save button; its click handling, if any, is attached outside this type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnSave1() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnSave1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSave1";
            @__ctrl.SetAttribute("AlternateText", "Save");
            @__ctrl.CssClass = "light-m2";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Save.gif";
            @__ctrl.Text = "Save";
            return @__ctrl;
        }
        
        /// <summary>
        /// Top-row Delete button. Unlike the others it sets no alternate text, and it gets its CSS
        /// class through a raw class attribute instead of the CssClass property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlinpBtnDelete1() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.inpBtnDelete1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "inpBtnDelete1";
            @__ctrl.Text = "Delete";
            @__ctrl.SetAttribute("class", "light-m2");
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/delete.gif";
            return @__ctrl;
        }
        
        /// <summary>
        /// Top-row Cancel button, matching the Next, Previous and Save pattern.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlinpBtnCancel1() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.inpBtnCancel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "inpBtnCancel1";
            @__ctrl.SetAttribute("AlternateText", "Cancel");
            @__ctrl.CssClass = "light-m2";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the filter user control, which sits in the third table row between the two button
        /// rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private tracker_reports_metafilter_ascx @__BuildControlfilter() {
            tracker_reports_metafilter_ascx @__ctrl;
            @__ctrl = new tracker_reports_metafilter_ascx();
            this.filter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "filter";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the report options user control placed in the fourth table row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private general_metabase_reportoptions_ascx @__BuildControloptions() {
            general_metabase_reportoptions_ascx @__ctrl;
            @__ctrl = new general_metabase_reportoptions_ascx();
            this.options = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "options";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bottom-row Next button; apart from its ID and member it matches the top-row one, so
        /// changes to one row's look need repeating in the other.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnNext() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnNext = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnNext";
            @__ctrl.SetAttribute("AlternateText", "Next");
            @__ctrl.CssClass = "light-m2";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Next.gif";
            @__ctrl.Text = "Next >>";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bottom-row Previous button, paired with the top-row btnPrevious1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnPrevious() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnPrevious = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnPrevious";
            @__ctrl.SetAttribute("AlternateText", "Previous");
            @__ctrl.CssClass = "light-m2";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Previous.gif";
            @__ctrl.Text = "<< Previous";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bottom-row Save button, paired with btnSave1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnSave() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSave";
            @__ctrl.SetAttribute("AlternateText", "Save");
            @__ctrl.CssClass = "light-m2";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Save.gif";
            @__ctrl.Text = "Save";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bottom-row Delete button, with the same raw class attribute as inpBtnDelete1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlinpBtnDelete() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.inpBtnDelete = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "inpBtnDelete";
            @__ctrl.Text = "Delete";
            @__ctrl.SetAttribute("class", "light-m2");
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/delete.gif";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bottom-row Cancel button, paired with inpBtnCancel1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlinpBtnCancel() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.inpBtnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "inpBtnCancel";
            @__ctrl.SetAttribute("AlternateText", "Cancel");
            @__ctrl.CssClass = "light-m2";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server form and fills it in render order; every button and user control sits
        /// inside it so they post back through the one form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Literal controls carry the static whitespace and table markup between server
            // controls, so the rendered HTML keeps its layout.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            tracker_menus_ascx @__ctrl2 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Opens a table with one cell per row: notice, top buttons, filter, options and bottom
            // buttons, in that order.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table class=\"topgap\" cellpadding=\"2\" cellspacing=\"2\">\r\n" +
                        "        <tr>\r\n            <td>\r\n                "));
            usercontrol_notify_ascx @__ctrl3 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n " +
                        "               "));
            // Each button is built, added, and followed by a whitespace literal, so the buttons
            // render as separate inline elements.
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl4 = this.@__BuildControlbtnNext1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl5 = this.@__BuildControlbtnPrevious1();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl6 = this.@__BuildControlbtnSave1();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl7 = this.@__BuildControlinpBtnDelete1();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl8 = this.@__BuildControlinpBtnCancel1();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r" +
                        "\n                "));
            tracker_reports_metafilter_ascx @__ctrl9 = this.@__BuildControlfilter();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td" +
                        ">\r\n                "));
            general_metabase_reportoptions_ascx @__ctrl10 = this.@__BuildControloptions();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r" +
                        "\n                "));
            // Second row of five buttons, in the same order as the first.
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl11 = this.@__BuildControlbtnNext();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl12 = this.@__BuildControlbtnPrevious();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl13 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl14 = this.@__BuildControlinpBtnDelete();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl15 = this.@__BuildControlinpBtnCancel();
            @__parser.AddParsedSubObject(@__ctrl15);
            // Closes the last cell, row and table before the form ends.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the body element, stores it in the Body member and puts the form inside it
        /// between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the page's own child collection with the document type line, the head, the body
        /// and the closing html tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.tracker_reports_metareport_aspx @__ctrl) {
            // Culture is set up before any control is made, so controls that read the current
            // culture while being built see the right one.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Static markup before the head: an XHTML 1.1 document type and the opening html
            // element.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/" +
                        "TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Called by the framework early in the request, before the page lifecycle events.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, then the tree is built, so the later steps act on a full
            // tree.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Attaches the shared dependency list to the response, so cached output for this page
            // expires when any of the six files changes.
            this.AddWrappedFileDependencies(global::ASP.tracker_reports_metareport_aspx.@__fileDependencies);
            // Turns on request validation: form, query string and cookie values are checked when
            // first read, and suspicious input raises an error instead of reaching page code.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value that identifies this page type; the framework uses it when
        /// checking view state, so a posted-back state is accepted only by the same page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1114490422;
        }
        
        /// <summary>
        /// Handler entry point for each request; it only hands the context to the base page, which
        /// runs the full lifecycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Diagnostics;
    using System.Drawing;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Configuration;
    using System.Web.Hosting;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    
    
    /// <summary>
    /// Factory holder for the page type; its private constructor means it is never instantiated.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_metareport_aspx_44ab4975 {
        
        private FastObjectFactory_app_web_metareport_aspx_44ab4975() {
        }
        
        /// <summary>
        /// Returns a new page instance typed as object on each call, which runs the constructor and
        /// its one-time dependency setup.
        /// </summary>
        private static object Create_ASP_tracker_reports_metareport_aspx() {
            return new ASP.tracker_reports_metareport_aspx();
        }
    }
}
#pragma warning restore 1591
