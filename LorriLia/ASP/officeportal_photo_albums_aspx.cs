/*
 * Builds the photo album page's control tree in code. The head holds an empty title, and the body
 * holds one form with a script manager, an ajax manager and its loading panel, a client script
 * block, a disk space bar, a file explorer and an image editor, the last three laid out in a
 * two-row table. The constructor wraps the page's file dependencies once and keeps them in static
 * fields. FrameworkInitialize then builds the tree, attaches those dependencies and turns on input
 * validation. A selection in the explorer runs the client script, which calls the ajax manager,
 * whose server event is handled by the base class. A second namespace holds a small factory whose
 * static method returns a new page.
 */
namespace ASP {
    using System.Web.UI.WebControls;
    using Telerik.Web.UI;
    using System.Web.UI;
    using LorriLia.General;
    using System.Diagnostics;
    using LorriLia.Component.Web.UI;
    using System.Web.SessionState;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI.WebControls.WebParts;
    using System.Globalization;
    
    
    /// <summary>
    /// Page class of the photo album: a file explorer over the group's photo folder and an image
    /// editor for the picture chosen in it. IRequiresSessionState gives each request read and write
    /// access to session state, so requests in the same session that share this handler are run one
    /// after another.
    /// </summary>
    public class officeportal_photo_albums_aspx : LorriLia.OfficePortal.Photo.Albums, System.Web.SessionState.IRequiresSessionState, IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance in the app domain. The first construction runs
        /// the dependency block and sets it; later constructions skip that block.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds whatever GetWrappedFileDependencies returned. It is typed object and is only
        /// handed back to AddWrappedFileDependencies, so its contents are never inspected here.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public officeportal_photo_albums_aspx() {
            // Relative urls in this page's controls resolve against this path, so it must name the
            // page's own markup.
            this.AppRelativeVirtualPath = "~/OfficePortal/Photo/albums.aspx";
            if ((officeportal_photo_albums_aspx.__initialized == false)) {
                // The array length must equal the number of entries filled below; a larger array
                // would leave a null entry in the dependency list.
                string[] fileDependencies = new string[2];
                fileDependencies[0] = "~/OfficePortal/Photo/albums.aspx";
                fileDependencies[1] = "~/general/diskSpaceBar.ascx";
                // These are the page itself plus the user control it uses. They are wrapped
                // once here so that each request can attach them cheaply in FrameworkInitialize.
                officeportal_photo_albums_aspx.__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                officeportal_photo_albums_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// A direct cast, so it throws InvalidCastException if the configured profile is of another
        /// type; it is not checked with "as".
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means methods such as Page_Load are not wired up by name. Each handler
        /// must be attached explicitly, as the AjaxRequest handler is in the ajax manager's
        /// builder.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// A direct cast of the running application object, so it throws if that object is not a
        /// global_asax.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            // The title is created with no text and gets no ID; it is only added as a child of the
            // head.
            System.Web.UI.HtmlControls.HtmlTitle __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            // The tag name passed in is what renders; storing the control in the head field makes
            // it reachable from page code before its ID is set.
            System.Web.UI.HtmlControls.HtmlHead __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = __ctrl;
            __ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadScriptManager __BuildControlScriptManager1() {
            Telerik.Web.UI.RadScriptManager __ctrl = new Telerik.Web.UI.RadScriptManager();
            this.ScriptManager1 = __ctrl;
            __ctrl.ID = "ScriptManager1";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadAjaxManager __BuildControlRadAjaxManager1() {
            Telerik.Web.UI.RadAjaxManager __ctrl = new Telerik.Web.UI.RadAjaxManager();
            this.RadAjaxManager1 = __ctrl;
            __ctrl.ID = "RadAjaxManager1";
            // The panel is linked by its ID string only. Renaming RadAjaxLoadingPanel1 in its
            // builder without changing this value would leave ajax requests with no loading panel.
            __ctrl.DefaultLoadingPanelID = "RadAjaxLoadingPanel1";
            // The explorer's client script raises this request with the chosen picture's url; the
            // code-behind opens that picture in the image editor.
            __ctrl.AjaxRequest += new Telerik.Web.UI.RadAjaxControl.AjaxRequestDelegate(this.RadAjaxManager1_AjaxRequest);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadAjaxLoadingPanel __BuildControlRadAjaxLoadingPanel1() {
            Telerik.Web.UI.RadAjaxLoadingPanel __ctrl = new Telerik.Web.UI.RadAjaxLoadingPanel();
            this.RadAjaxLoadingPanel1 = __ctrl;
            __ctrl.ID = "RadAjaxLoadingPanel1";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadCodeBlock __BuildControlRadCodeBlock1() {
            Telerik.Web.UI.RadCodeBlock __ctrl = new Telerik.Web.UI.RadCodeBlock();
            this.RadCodeBlock1 = __ctrl;
            __ctrl.ID = "RadCodeBlock1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The script skips directories and sends only a file's url. It finds the manager by
            // the literal id "RadAjaxManager1", and the function name must equal the explorer's
            // OnClientItemSelected value; renaming either side breaks the chain with no server
            // error.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <script type=\"text/javascript\">\r\n            function OnClientItemSelected(sender, args) {\r\n                var item = args.get_item();\r\n                if (!item.isDirectory())\r\n                    $find(\"RadAjaxManager1\").ajaxRequest(item.get_url());\r\n            }\r\n        </script>\r\n    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.general_diskspacebar_ascx __BuildControldsBar() {
            ASP.general_diskspacebar_ascx __ctrl = new ASP.general_diskspacebar_ascx();
            this.dsBar = __ctrl;
            // The user control is initialized against this page before its ID is set. It is not
            // added to the tree here; the form builder does that.
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "dsBar";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadFileExplorer __BuildControlRadFileExplorer1() {
            Telerik.Web.UI.RadFileExplorer __ctrl = new Telerik.Web.UI.RadFileExplorer();
            this.RadFileExplorer1 = __ctrl;
            // The page's stylesheet skin is applied first, so properties set after it, such as the
            // client handler, override the skin's values.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RadFileExplorer1";
            // This is the name of the client function declared in the code block above, not a
            // server method.
            __ctrl.OnClientItemSelected = "OnClientItemSelected";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadImageEditor __BuildControlRadImageEditor1() {
            Telerik.Web.UI.RadImageEditor __ctrl = new Telerik.Web.UI.RadImageEditor();
            this.RadImageEditor1 = __ctrl;
            // As with the explorer, the skin is applied before the ID so that later settings take
            // precedence.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RadImageEditor1";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = __ctrl;
            __ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The whitespace literals between controls keep the rendered markup laid out as in the
            // page source; they carry no behaviour.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            __parser.AddParsedSubObject(this.__BuildControlScriptManager1());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            __parser.AddParsedSubObject(this.__BuildControlRadAjaxManager1());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            __parser.AddParsedSubObject(this.__BuildControlRadAjaxLoadingPanel1());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            __parser.AddParsedSubObject(this.__BuildControlRadCodeBlock1());
            // The disk space bar sits above the explorer; the editor shows the chosen picture
            // beside it.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\" class=\"topgap\">\r\n        <tr>\r\n            <td colspan=\"2\">\r\n                "));
            __parser.AddParsedSubObject(this.__BuildControldsBar());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td valign=\"top\">\r\n                "));
            __parser.AddParsedSubObject(this.__BuildControlRadFileExplorer1());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td valign=\"top\">\r\n                "));
            __parser.AddParsedSubObject(this.__BuildControlRadImageEditor1());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            // Body is a generic control with the tag "body" rather than a typed body control, and
            // it is stored in a field so page code can reach it.
            this.Body = __ctrl;
            __ctrl.ID = "Body";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1 = this.__BuildControlocform();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(officeportal_photo_albums_aspx __ctrl) {
            // The culture is set before any control is created.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The doctype and the opening html tag are plain text written before the head, so the
            // head and the body become direct children of the page.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DT" +
                    "D/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControlhead();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControlBody();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // The shared dependencies are attached to every request. An edit to either of the two
            // files then invalidates what was built or cached from them.
            this.AddWrappedFileDependencies(officeportal_photo_albums_aspx.__fileDependencies);
            // After this call, later reads of form fields, the query string and cookies are
            // checked for markup-like input, and an HttpRequestValidationException is thrown when
            // such input is found.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // The same constant is returned for every instance. ASP.NET mixes it into view-state
            // validation, so view state posted from a different page type does not validate here.
            return 896536125;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(HttpContext context) {
            // The override adds nothing; the base page runs the whole request lifecycle.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System.Web.UI.WebControls;
    using Telerik.Web.UI;
    using System.Web.UI;
    using LorriLia.General;
    using System.Diagnostics;
    using LorriLia.Component.Web.UI;
    using System.Web.SessionState;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI.WebControls.WebParts;
    using System.Globalization;
    
    
    /// <summary>
    /// The private constructor means no instance is ever made; the class only serves its static
    /// create method.
    /// </summary>
    internal class FastObjectFactory_app_web_albums_aspx_61d9244b {
        
        private FastObjectFactory_app_web_albums_aspx_61d9244b() {
        }
        
        /// <summary>
        /// Each call returns a new page typed as object. The first call in an app domain also pays
        /// for wrapping the file dependencies in the constructor.
        /// </summary>
        private static object Create_ASP_officeportal_photo_albums_aspx() {
            return new ASP.officeportal_photo_albums_aspx();
        }
    }
}
