/*
 * Builds the control tree of the letterhead edit page when a request is handled, with the page
 * class extending LorriLia.General.Letterhead.Edit. FrameworkInitialize calls __BuildControlTree,
 * which adds the doctype and html literals, the head from __BuildControlhead and the body from
 * __BuildControlBody. __BuildControlBody calls __BuildControlocform, which calls one builder per
 * server control. Each builder creates its control, stores it in the matching page field, sets its
 * ID and properties, and returns it so the caller can append it in markup order. The file
 * dependency list is built once by the first instance and handed to the base page by each instance
 * after its tree exists.
 */
namespace ASP {
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Web;
    using System.Web.Caching;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.SessionState;
    using System.Web.Profile;
    
    
    /// <summary>
    /// Serves one letterhead edit page per request. IHttpHandler makes it the request handler, and
    /// IRequiresSessionState gives it read-write session access. Its fields (head, ScriptManager1,
    /// LetterListId, loc1, loc2, lblName, message, btnSave, btnCancel, ocform, Body) are filled by
    /// the builders below, so base-class code can only use them after FrameworkInitialize has run.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_letterhead_edit_aspx : LorriLia.General.Letterhead.Edit, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so one flag is shared by every instance in the application domain. It stays
        /// false until the first constructor has stored __fileDependencies, and later constructors
        /// skip that work.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds whatever GetWrappedFileDependencies returned. It is typed as object and only
        /// passed back to AddWrappedFileDependencies, so nothing here depends on its shape.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_letterhead_edit_aspx() {
            // Sets the virtual path on every instance, because each page object needs its own. The
            // dependency list is shared and is built only the first time.
            string[] dependencies;
            AppRelativeVirtualPath = "~/General/Letterhead/edit.aspx";
            // Instances made after the first find the flag true and reuse the stored list. Two
            // instances constructed at once can both see false, and both then just assign the same
            // list.
            if ((general_letterhead_edit_aspx.__initialized == false)) {
                dependencies = new string[1];
                dependencies[0] = "~/General/Letterhead/edit.aspx";
                general_letterhead_edit_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                general_letterhead_edit_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Returns the request's profile through a direct cast. If the configured profile is of
        /// another type, reading this property throws InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means ASP.NET does not hook up handlers such as Page_Load by their
        /// method names. Any event handling in the base class has to be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Gives page code typed access to the application object by casting it to global_asax. The
        /// cast throws if the running application instance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            #line 17 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            #line 17 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            #line 17 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            #line 16 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            this.head = __ctrl;
            #line 16 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            #line 17 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            #line default
            #line hidden
            __ctrl1 = this.__BuildControl__control2();
            #line 17 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            // AddParsedSubObject appends a child the same way parsing markup would, so the order
            // of these calls is the order in which children render.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            #line 17 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            #line 18 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager __ctrl;
            #line 21 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            #line default
            #line hidden
            __ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            #line 21 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            this.ScriptManager1 = __ctrl;
            #line 21 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __ctrl.ID = "ScriptManager1";
            #line 22 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            #line 26 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        \t\t<i class=\"icon-oc-detail buttonIcon\"></i>Letterhead List&nbsp;\r\n      " +
                        "                  \t"));
            #line 30 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlLetterListId() {
            LorriLia.Component.Web.UI.OcButton __ctrl;
            #line 26 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            #line default
            #line hidden
            __ctrl = new LorriLia.Component.Web.UI.OcButton();
            #line 26 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            this.LetterListId = __ctrl;
            #line 26 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            #line 26 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            ((Telerik.Web.UI.RadButton)(__ctrl)).ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            #line 26 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            // The ID must be set for the button to post back and raise events. It also lets client
            // script and page code find the button.
            __ctrl.ID = "LetterListId";
            #line 26 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            // With view state off, nothing about this button is carried between requests. The
            // properties set here are reapplied each time the tree is rebuilt.
            __ctrl.EnableViewState = false;
            #line 26 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            ((Telerik.Web.UI.RadButton)(__ctrl)).ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            #line 30 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc1() {
            System.Web.UI.WebControls.Localize __ctrl;
            #line 37 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.Localize();
            #line 37 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            this.loc1 = __ctrl;
            #line 37 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __ctrl.ID = "loc1";
            #line 37 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __ctrl.Text = "Use this screen to add logo, address etc. to your letterhead.";
            #line 37 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc2() {
            System.Web.UI.WebControls.Localize __ctrl;
            #line 45 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.Localize();
            #line 45 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            this.loc2 = __ctrl;
            #line 45 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __ctrl.ID = "loc2";
            #line 45 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __ctrl.Text = "Letterhead Name:";
            #line 45 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblName() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 48 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.Label();
            #line 48 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            this.lblName = __ctrl;
            #line 48 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line 48 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __ctrl.ID = "lblName";
            #line 49 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCEditor __BuildControlmessage() {
            LorriLia.Component.Web.UI.OCEditor __ctrl;
            #line 53 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            #line default
            #line hidden
            __ctrl = new LorriLia.Component.Web.UI.OCEditor();
            #line 53 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            this.message = __ctrl;
            #line 53 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            #line 53 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __ctrl.ID = "message";
            #line 53 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __ctrl.Height = new System.Web.UI.WebControls.Unit(500, System.Web.UI.WebControls.UnitType.Pixel);
            #line 53 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(700, System.Web.UI.WebControls.UnitType.Pixel);
            #line 53 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            ((Telerik.Web.UI.RadEditor)(__ctrl)).OnClientCommandExecuted = "editorCommandExecuted";
            #line 53 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            ((Telerik.Web.UI.RadEditor)(__ctrl)).ToolsFile = "~/App_Data/ToolsFile.xml";
            #line 56 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            #line 59 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \t\t<i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                \t" +
                        ""));
            #line 63 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnSave() {
            LorriLia.Component.Web.UI.OcButton __ctrl;
            #line 59 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            #line default
            #line hidden
            __ctrl = new LorriLia.Component.Web.UI.OcButton();
            #line 59 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            this.btnSave = __ctrl;
            #line 59 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            #line 59 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            ((Telerik.Web.UI.RadButton)(__ctrl)).ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
            #line 59 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __ctrl.ID = "btnSave";
            #line 59 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            ((Telerik.Web.UI.RadButton)(__ctrl)).Primary = true;
            #line 59 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __ctrl.EnableViewState = false;
            #line 59 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            ((Telerik.Web.UI.RadButton)(__ctrl)).ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            #line 63 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlbtnCancel() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            #line 64 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            #line 64 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            this.btnCancel = __ctrl;
            #line 64 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line 64 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __ctrl.ID = "btnCancel";
            #line 64 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __ctrl.CssClass = "cancel-link";
            #line 64 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __ctrl.Text = "Cancel";
            #line 65 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            #line 65 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            #line 65 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            this.ocform = __ctrl;
            #line 65 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            #line 65 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            // The inline script does nothing outside Chrome. In Chrome, it looks up the dialog
            // container for the executed editor command. If one exists, it clears the content
            // cell's inline style when the dialog frame loads and resizes the dialog to fit.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\">\r\n        function editorCommandExecut" +
                        "ed(editor, args) {\r\n            if (!$telerik.isChrome)\r\n                retur" +
                        "n;\r\n            var dialogName = args.get_commandName();\r\n            var dial" +
                        "ogWin = editor.get_dialogOpener()._dialogContainers[dialogName];\r\n            " +
                        "if (dialogWin) {\r\n                var cellEl = dialogWin.get_contentElement() " +
                        "|| dialogWin.ui.contentCell || dialogWin.ui.content,\r\n            frame = dia" +
                        "logWin.get_contentFrame();\r\n                frame.onload = function () {\r\n      " +
                        "              cellEl.style.cssText = \"\";\r\n                    dialogWin.autoSi" +
                        "ze();\r\n                }\r\n            }\r\n        }\r\n    </script>\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager __ctrl1;
            #line 21 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            #line default
            #line hidden
            __ctrl1 = this.__BuildControlScriptManager1();
            #line 21 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            #line 40 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            // The table tags opened in this literal are closed by later literals in this method.
            // Editing one chunk of markup needs matching edits to the chunks around it, or the
            // rendered HTML becomes unbalanced.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table cellspacing=\"1\" cellpadding=\"1\" border=\"0\" style=\"width: 10" +
                        "0%\" class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                &nbsp;" +
                        "\r\n            </td>\r\n        </tr>\r\n        <tr><td>\r\n                    " +
                        "    "));
            LorriLia.Component.Web.UI.OcButton __ctrl2;
            #line 26 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            #line default
            #line hidden
            __ctrl2 = this.__BuildControlLetterListId();
            #line 26 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            #line 34 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            // Closes the list button's row and opens the row for the instruction text.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        </td></tr>\r\n        <tr>\r\n            <td>\r\n                "));
            System.Web.UI.WebControls.Localize __ctrl3;
            #line 37 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            #line default
            #line hidden
            __ctrl3 = this.__BuildControlloc1();
            #line 37 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            #line 38 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            // Opens a nested table so the name caption and lblName sit on one line that does not
            // wrap.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td style=\"whit" +
                        "e-space: nowrap\">\r\n                <table cellspacing=\"1\" cellpadding=\"1\">\r\n " +
                        "                   <tr>\r\n                        <td >\r\n                 " +
                        "           "));
            System.Web.UI.WebControls.Localize __ctrl4;
            #line 45 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            #line default
            #line hidden
            __ctrl4 = this.__BuildControlloc2();
            #line 45 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            #line 46 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td >\r\n         " +
                        "                   "));
            System.Web.UI.WebControls.Label __ctrl5;
            #line 48 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            #line default
            #line hidden
            __ctrl5 = this.__BuildControllblName();
            #line 48 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __parser.AddParsedSubObject(__ctrl5);
            #line 50 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            // Closes the nested name table and opens the row that holds the editor.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n             " +
                        "   </table>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <" +
                        "td>\r\n                "));
            LorriLia.Component.Web.UI.OCEditor __ctrl6;
            #line 53 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            #line default
            #line hidden
            __ctrl6 = this.__BuildControlmessage();
            #line 53 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __parser.AddParsedSubObject(__ctrl6);
            #line 57 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n       " +
                        "         "));
            LorriLia.Component.Web.UI.OcButton __ctrl7;
            #line 59 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            #line default
            #line hidden
            __ctrl7 = this.__BuildControlbtnSave();
            #line 59 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __parser.AddParsedSubObject(__ctrl7);
            #line 63 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            // The whitespace literal separates the Save button from the Cancel link in the
            // rendered output.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.LinkButton __ctrl8;
            #line 64 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            #line default
            #line hidden
            __ctrl8 = this.__BuildControlbtnCancel();
            #line 64 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __parser.AddParsedSubObject(__ctrl8);
            #line 66 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            // Closes the last row and the outer table that were opened by the earlier literals.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            #line 67 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            #line default
            #line hidden
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            #line 69 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            #line 69 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            this.Body = __ctrl;
            #line 69 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __ctrl.ID = "Body";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            #line 69 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            #line 65 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            #line default
            #line hidden
            __ctrl1 = this.__BuildControlocform();
            #line 65 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            #line 69 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            #line 71 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(general_letterhead_edit_aspx __ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            #line 1 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            #line 16 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            #line default
            #line hidden
            __ctrl1 = this.__BuildControlhead();
            #line 16 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            #line 18 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            #line 69 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
            #line default
            #line hidden
            __ctrl2 = this.__BuildControlBody();
            #line 69 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            #line 71 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
            #line 72 "D:\net\SMT_2\General\Letterhead\edit.aspx"
            
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(general_letterhead_edit_aspx.__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1280913586;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    // Factory class to reduce the amount of generated code.
    internal class FastObjectFactory_app_web_edit_aspx_9dc4b47c {
        
        /// <summary>
        /// The private constructor means no instance of this class can be made outside it. Its only
        /// other member is static.
        /// </summary>
        private FastObjectFactory_app_web_edit_aspx_9dc4b47c() {
        }
        
        /// <summary>
        /// Each call returns a new page object. The first call also runs the constructor's one-time
        /// dependency setup.
        /// </summary>
        private static object Create_ASP_general_letterhead_edit_aspx() {
            return new ASP.general_letterhead_edit_aspx();
        }
    }
}
#pragma warning restore 1591
