/*
 * Builds the page for a Google OAuth2 sync step as an object tree, and creates it through a small
 * factory class. The constructor records the page's virtual path and, on the first construction
 * only, wraps the page's two file dependencies into a static field. FrameworkInitialize then
 * builds the whole tree: a head with inline styles, and a body whose form holds a script manager,
 * a hidden "please close the window" label, a notify control, and a hidden table with a second
 * notify control and a Close button. All logic beyond layout sits in the Sync base class. Turning
 * the hidden parts on has to happen after the tree is built.
 */
namespace ASP {
    /// <summary>
    /// general_oauth2_google_sync_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class general_oauth2_google_sync_aspx : global::LorriLia.General.OAuth2.Google.Sync, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so shared by every instance of the page. It is set to true once the dependency
        /// array has been wrapped, which makes later constructions skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency object built on the first construction and read back in
        /// FrameworkInitialize. It stays null until a constructor has run.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="general_oauth2_google_sync_aspx"/> class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_oauth2_google_sync_aspx() {
            // The app-relative path is set on every instance, not only the first. The base
            // template control uses it to resolve paths relative to this page.
            this.AppRelativeVirtualPath = "~/General/OAuth2/Google/Sync.aspx";
            if ((general_oauth2_google_sync_aspx.@__initialized == false)) {
                string[] dependencies;
                // Two entries: the page's own markup and the notify user control it embeds twice.
                // A change to either file is tracked as a dependency of this page.
                dependencies = new string[2];
                dependencies[0] = "~/General/OAuth2/Google/Sync.aspx";
                dependencies[1] = "~/UserControl/Notify.ascx";
                general_oauth2_google_sync_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                general_oauth2_google_sync_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast throws InvalidCastException if the context profile is not a
                // DefaultProfile. It returns null if no profile is present.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// SupportAutoEvents property.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                // Returning false means handlers are not bound by method-name convention, as
                // AutoEventWireup would do. Any load or init logic in the base class must be
                // hooked up explicitly or through overrides.
                return false;
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // Casts the running application object to the global_asax type. This throws if the
                // application instance is of another type.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// BuildControlTree method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlTree method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The head is built with its title first and the style literal second, so the title
            // element comes before the style block in the output.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // These styles centre tables with auto side margins and give #pageBody a border, a
            // white background and a 945px width. Its later width rule overrides the earlier auto.
            // They also left-align body text.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n        table {\r\n            margin-" +
                        "left: auto;\r\n            margin-right: auto;\r\n        }\r\n\r\n        #pageBod" +
                        "y {\r\n            border: 1px solid #2D577D;\r\n            width: auto;\r\n      " +
                        "      background-color: White;\r\n            margin: 5px auto 5px auto;\r\n    " +
                        "        padding: 0;\r\n            width: 945px;\r\n        }\r\n\r\n        body" +
                        " {\r\n            text-align: left;\r\n            margin: 0;\r\n            z-" +
                        "index: -1;\r\n        }\r\n    </style>\r\n\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlTree method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            // The base-class field is assigned before any property is set, so the field and the
            // tree always point at the same instance.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            @__ctrl.EnablePageMethods = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlTree method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlsynclbl() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.synclbl = @__ctrl;
            // The theme's stylesheet skin is applied before Text, ID and Visible are set, so those
            // explicit values take precedence over anything the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this);
            // The text carries raw bold markup. A Label writes Text without HTML encoding, so the
            // tags render as bold rather than as visible angle brackets.
            @__ctrl.Text = "<b> Please close the Window </b>";
            @__ctrl.ID = "synclbl";
            // Starts hidden, so nothing of the label is rendered until server code makes it
            // visible.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlTree method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMessage() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMessage = @__ctrl;
            // The user control is initialized against the hosting page, which builds its own child
            // tree, before it gets an ID. This is the first of two instances of the same control.
            // This one sits directly in the form.
            this.notifyMessage.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMessage";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlTree method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            // The second notify instance lives inside the hidden table. Its distinct ID keeps it
            // separately addressable from notifyMessage.
            this.notifyMsg.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlTree method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace literals around the control mirror the markup indentation. They only
            // affect the emitted HTML layout.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::ASP.usercontrol_notify_ascx @__ctrl2 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlTree method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // The caller passes in the row's Cells collection, and this helper appends exactly one
            // cell to it.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// BuildControlTree method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // The row fills its own Cells collection through the helper, so the row and cell are
            // linked before the row is returned.
            this.@__BuildControl__control7(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlTree method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnTopCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnTopCancel = @__ctrl;
            // The skin is applied first, as with the label, so the Close text and client script
            // set below win over skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            // Clicking runs window.close() in the browser before anything else the button does.
            @__ctrl.OnClientClick = "javascript:window.close();";
            @__ctrl.ID = "btnTopCancel";
            @__ctrl.Text = "Close";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlTree method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-top: 20px;");
            // The cell already carries an inline 20px top padding, which separates the Close
            // button from the notify row above it.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.Button @__ctrl2 = this.@__BuildControlbtnTopCancel();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                          \r\n\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlTree method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// BuildControlTree method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control10(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlTree method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            // The rows are added in order: the notify row first, then the Close-button row. Their
            // position in the collection is their render order.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// BuildControlTree method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControltblnotify() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblnotify = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin: 25px 0 25px 20px; width: 800px;");
            // The table also keeps a field reference, tblnotify, so server code can toggle it.
            @__ctrl.ID = "tblnotify";
            // Hidden at build time. Because a parent's Visible=false suppresses its children, the
            // nested notify control and the Close button do not render either until the table is
            // shown.
            @__ctrl.Visible = false;
            // Rows are built only after the table's attributes and visibility are set. Both rows
            // go into the table's Rows collection.
            this.@__BuildControl__control5(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlTree method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // The form is stored in the form1 field before its children are added.
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            // Children are added to the form in markup order, which is also render order: script
            // manager, label, notify control, then table.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            // The script manager is the first control inside the form, ahead of every other child.
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControlsynclbl();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));
            global::ASP.usercontrol_notify_ascx @__ctrl4 = this.@__BuildControlnotifyMessage();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl5 = this.@__BuildControltblnotify();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlTree method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCodeBlock @__BuildControl__control4() {
            // The block wraps the pageBody div's opening and closing markup around the form, so
            // the form renders inside that div.
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCodeBlock();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div id=\"pageBody\">\r\n            "));
            // The form is built here and becomes the only server control inside the block, between
            // the two literal fragments.
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlTree method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            // The body gets both a field and an ID, so server code can reach the body element
            // itself, for example to add attributes.
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // The body holds one child of substance, the code block. Everything visible is nested
            // under it.
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlTree method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(general_oauth2_google_sync_aspx @__ctrl) {
            // Culture is initialized before any control is created, so culture-dependent setup in
            // the base class takes effect before the tree exists.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The doctype and opening html tag are emitted as plain literal text rather than as
            // controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            // The head is added before the body, matching document order. Each builder returns a
            // finished subtree that is attached only after it is complete.
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The base call must run before the tree is built so the page is ready to accept
            // parsed child controls.
            this.@__BuildControlTree(this);
            // This re-attaches the dependency object prepared by the constructor. Every instance
            // shares the same static value.
            this.AddWrappedFileDependencies(general_oauth2_google_sync_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        /// <summary>
        /// GetTypeHashCode method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // The same constant is returned for every instance, so the value depends only on the
            // page type. The framework uses it to tie view state to this page type.
            return -174596619;
        }

        /// <summary>
        /// ProcessRequest method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // The request is passed straight to the base page, which runs the usual page
            // lifecycle, including FrameworkInitialize.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// FastObjectFactory_app_web_sync_aspx_ccd4b6af class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    internal class FastObjectFactory_app_web_sync_aspx_ccd4b6af {

        /// <summary>
        /// The private constructor prevents instances. The class is used only through its static
        /// member.
        /// </summary>
        private FastObjectFactory_app_web_sync_aspx_ccd4b6af() {
        }

        /// <summary>
        /// Create_ASP_general_oauth2_google_sync_aspx method.
        /// </summary>
        private static object Create_ASP_general_oauth2_google_sync_aspx() {
            // Each call returns a new page as a plain object. After the first construction, the
            // constructor skips the dependency setup.
            return new ASP.general_oauth2_google_sync_aspx();
        }
    }
}
