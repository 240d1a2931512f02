/*
 * Builds the server-control tree for a page that lists documents grouped by application. The tree
 * holds a head, a body, and a form containing a script manager, a menu control, a notification
 * control, heading and help text, a repeater, a hidden "no documents" cell and Remove/Cancel
 * buttons. The constructor records the page's file dependencies once per type in static fields.
 * FrameworkInitialize then builds the tree top-down: each build method creates a control, stores
 * it in the matching inherited member where one exists, and appends its children in render order
 * through IParserAccessor. Each repeater item binds a label and a grid to its own appName and
 * appId through Eval.
 */
using System;
using System.Diagnostics;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.General;
using LorriLia.Component;
using Telerik.Web.UI;
namespace ASP {
    /// <summary>
    /// Page handler for the documents-by-application view; implementing IRequiresSessionState gives
    /// it read/write session access for the request, and the inherited apps class supplies the
    /// members (head, gridRepeater, btnRemove and the rest) that the build methods below assign.
    /// </summary>
    public class desktop_docmgmt_apps_aspx : LorriLia.Desktop.DocMgmt.apps, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag shared by every instance of this page type; it becomes true after the first
        /// constructor run, so later instances reuse the dependency object instead of rebuilding
        /// it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped list of the five files (the page and its four user controls) whose change
        /// invalidates this page; it is attached to each request in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public desktop_docmgmt_apps_aspx() {
            // Holds the virtual paths only during the first construction; after that the static
            // __fileDependencies is reused.
            string[] dependencies;
            // The virtual path is set on every instance, before the dependency check, so each page
            // object knows its own location even when the static setup is skipped.
            this.AppRelativeVirtualPath = "~/Desktop/DocMgmt/apps.aspx";
            // Only the first instance fills the static fields; every later constructor skips
            // straight past this block.
            if ((global::ASP.desktop_docmgmt_apps_aspx.@__initialized == false)) {
                dependencies = new string[5];
                dependencies[0] = "~/Desktop/DocMgmt/apps.aspx";
                dependencies[1] = "~/Desktop/DocMgmt/appsGrid.ascx";
                dependencies[2] = "~/UserControl/Notify.ascx";
                dependencies[3] = "~/Desktop/DocMgmt/Menus.ascx";
                dependencies[4] = "~/UserControl/Framework/Buttonbar.ascx";
                global::ASP.desktop_docmgmt_apps_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.desktop_docmgmt_apps_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the current profile; the cast throws if Context.Profile is not a
        /// DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means ASP.NET does not hook up Page_Load-style methods by name, so any
        /// page event handlers must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed access to the application object for this request, cast to the global_asax class.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.@head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.@ScriptManager1 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private ASP.desktop_docmgmt_menus_ascx @__BuildControlmenuup() {
            ASP.desktop_docmgmt_menus_ascx @__ctrl;
            @__ctrl = new ASP.desktop_docmgmt_menus_ascx();
            this.@menuup = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "menuup";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            ASP.usercontrol_notify_ascx @__ctrl;
            // Same pattern as the menu control: create, store in the inherited member, initialize
            // against the page, then assign the ID.
            @__ctrl = new ASP.usercontrol_notify_ascx();
            this.@notifyMsg = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "notifyMsg";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.@loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            // Static heading text rendered above the list.
            @__ctrl.Text = "Application Documents";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.@loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            // Help text; its wording refers to the Remove button built further down.
            @__ctrl.Text = "View group documents attached to various applications here. To remove a document, select" +
                " it and click on Remove.";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Tying the label to this page lets its skin and data-binding expressions resolve
            // against the page rather than the repeater item.
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "labType";
            @__ctrl.CssClass = "theme1-m1";
            // The label gets its text only when the repeater item is data-bound, through the
            // handler below.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control4);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the per-item label; this.Eval reads appName from the data item currently being
        /// bound, which is the repeater row that owns the label, and Convert.ToString with the
        /// current culture turns a null value into an empty string.
        /// </summary>
        public void @__DataBinding__control4(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("appName"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [DebuggerNonUserCode()]
        private ASP.appsGrid @__BuildControl__control5() {
            ASP.appsGrid @__ctrl;
            @__ctrl = new ASP.appsGrid();
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "aGrid";
            ((System.Web.UI.Control)(@__ctrl)).DataBinding += new System.EventHandler(this.@__DataBinding__control5);
            return @__ctrl;
        }
        
        /// <summary>
        /// Configures each item's grid. Convert.ToInt32 turns the row's appId into aId, so an item
        /// with appId "7" gives aId 7 and a null value gives 0, while a non-numeric string throws
        /// FormatException. Every grid receives the same dvAppsGrid view and is told which
        /// application to show only through aId.
        /// </summary>
        public void @__DataBinding__control5(object sender, System.EventArgs e) {
            LorriLia.Desktop.DocMgmt.appsGrid @__ctrl;
            @__ctrl = ((LorriLia.Desktop.DocMgmt.appsGrid)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.aId = System.Convert.ToInt32(this.Eval("appId"));
            @__ctrl.dv = this.@dvAppsGrid;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <tr>\r\n                    <td class=\"theme1-m1\">\r\n                        &nbsp;\r\n    " +
                        "                    "));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            // Added between the literal markup pieces so the label renders inside the first table
            // cell.
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n  " +
                        "                  <td>\r\n                        "));
            ASP.appsGrid @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            // The grid sits in the second row, under the application name.
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n  " +
                        "                  <td style=\"height: 10px;\">\r\n                    </td>\r\n   " +
                        "             </tr>\r\n            "));
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Repeater @__BuildControlgridRepeater() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.@gridRepeater = @__ctrl;
            // The template builder calls __BuildControl__control3 each time the repeater
            // instantiates an item; the repeater itself adds no markup of its own around the rows.
            @__ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3))));
            @__ctrl.ID = "gridRepeater";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.@loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            // Message text for the empty case, shown inside rwNoData.
            @__ctrl.Text = "There are currently no documents associated with any applications";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControlrwNoData() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.@rwNoData = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light-m2");
            @__ctrl.ID = "rwNoData";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <br />\r\n                <strong>\r\n                    "));
            System.Web.UI.WebControls.Localize @__ctrl2;
            @__ctrl2 = this.@__BuildControlloc3();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The closing markup adds the trailing period after the localized text.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(".</strong><br />\r\n                <br />\r\n            "));
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnRemove() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.@btnRemove = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnRemove";
            @__ctrl.CommandName = "Remove";
            // View state is off, so the button's properties come back from this build method on
            // every request rather than from posted state.
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/delete.gif";
            @__ctrl.Text = "Remove";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnCancel() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.@btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel";
            @__ctrl.CommandName = "Cancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.@ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            // The script manager is added before every other server control in the form.
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            ASP.desktop_docmgmt_menus_ascx @__ctrl3;
            @__ctrl3 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table cellpadding=\"0\" cellspacing=\"0\" border=\"0\" class=\"topgap\">\r\n  " +
                        "      <tr>\r\n            <td>\r\n                "));
            ASP.usercontrol_notify_ascx @__ctrl4;
            @__ctrl4 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class" +
                        "=\"clear-l1\">\r\n                "));
            System.Web.UI.WebControls.Localize @__ctrl5;
            @__ctrl5 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class" +
                        "=\"clear-s1\">\r\n                "));
            System.Web.UI.WebControls.Localize @__ctrl6;
            @__ctrl6 = this.@__BuildControlloc2();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td styl" +
                        "e=\"height: 10px;\">\r\n            </td>\r\n        </tr>\r\n        "));
            System.Web.UI.WebControls.Repeater @__ctrl7;
            @__ctrl7 = this.@__BuildControlgridRepeater();
            // The repeater's rows land directly inside the surrounding table, because each item
            // template emits complete tr elements.
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl8;
            @__ctrl8 = this.@__BuildControlrwNoData();
            // The empty-state cell follows the repeated rows inside its own tr.
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                &" +
                        "nbsp;\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <" +
                        "td>\r\n                "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl9;
            @__ctrl9 = this.@__BuildControlbtnRemove();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl10;
            @__ctrl10 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.desktop_docmgmt_apps_aspx @__ctrl) {
            // Culture is set before any control is built, so the controls are created under the
            // request's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/T" +
                        "R/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl2;
            @__ctrl2 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            @__ctrl3 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.desktop_docmgmt_apps_aspx.@__fileDependencies);
            // Marks the request's input collections for validation, so input that ASP.NET flags as
            // dangerous raises an HttpRequestValidationException when those collections are read.
            this.Request.ValidateInput();
        }
        
        [DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Fixed per-type value that ASP.NET uses to identify the page type, for example when
            // checking that posted view state belongs to this page.
            return -874793136;
        }
        
        [DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Passes straight to the base handler, which runs the normal page lifecycle.
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System;
    
    
    /// <summary>
    /// Holds a creation method for this page type; its private constructor means no instances of
    /// the factory itself are made.
    /// </summary>
    internal class @FastObjectFactory_app_web_apps_aspx_5a06ee80 {
        
        private @FastObjectFactory_app_web_apps_aspx_5a06ee80() {
        }
        
        private static object @Create_ASP_desktop_docmgmt_apps_aspx() {
             // Going through the parameterless constructor means the first call also performs the
             // one-time dependency setup.
             return new global::ASP.desktop_docmgmt_apps_aspx(); 
        }
    }
}
#pragma warning restore 1591
