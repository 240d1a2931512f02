/*
 * Builds the server control tree for a popup page that edits a subtask, with a notify area, an id
 * box, title and description inputs, an assignee combobox, and Save and Close Window buttons. The
 * constructor sets the page's virtual path and, on the first instance only, stores the wrapped
 * file dependencies in static fields. FrameworkInitialize then builds the tree through the private
 * builder methods and registers those stored dependencies on the page. Each builder creates one
 * control, stores it in its page field where one exists, sets its properties and returns it. The
 * form builder places the controls between literal HTML in render order, and a separate factory
 * class creates page instances.
 */
namespace ASP {
    
    
    /// <summary>
    /// This class supports parser-generated information in its code model and is not intended for use in your code.
    /// </summary>
    public class desktop_task_subtaskpopup_aspx : global::LorriLia.Desktop.Task.SubtaskPopup, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Stays false until the first constructor call fills __fileDependencies; once it is true,
        /// later instances skip that block and reuse the stored object.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list for the page markup and Notify.ascx, shared by all
        /// instances and passed to AddWrappedFileDependencies in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public desktop_task_subtaskpopup_aspx() {
            string[] dependencies;
            // This runs for every instance, outside the one-time block, so each page knows its own
            // app-relative path.
            this.AppRelativeVirtualPath = "~/Desktop/Task/subtaskPopup.aspx";
            if ((global::ASP.desktop_task_subtaskpopup_aspx.@__initialized == false)) {
                // There are two entries: the page's own markup and the Notify user control that
                // @__BuildControlnotifyMsg instantiates.
                dependencies = new string[2];
                dependencies[0] = "~/Desktop/Task/subtaskPopup.aspx";
                dependencies[1] = "~/UserControl/Notify.ascx";
                global::ASP.desktop_task_subtaskpopup_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.desktop_task_subtaskpopup_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile auto-generated field.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // This is a direct cast, so a profile object of any other type throws
                // InvalidCastException when this property is read.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance auto-generated field.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                // The application instance is cast to global_asax, and a different application
                // type throws InvalidCastException here.
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            // The title is created without text, so nothing in this method sets a title value.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The string argument is the tag name the head element renders with.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The title is added before the literal block, so it becomes the head's first child
            // and renders ahead of the script and style.
            @__parser.AddParsedSubObject(@__ctrl1);
            // The script defines GetRadWindow, which returns window.radWindow or the hosting frame
            // element's radWindow, or null if neither exists, and SelfClose, which btnCancel calls
            // on the client. The style defines the .title class used by txtTitle and hides body
            // overflow.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\">\r\n        function GetRadWindow() {\r\n     " +
                    "       var oWindow = null;\r\n            if (window.radWindow)\r\n                oW" +
                    "indow = window.radWindow;\r\n            else if (window.frameElement && window.fr" +
                    "ameElement.radWindow)\r\n                oWindow = window.frameElement.radWindow;\r\n" +
                    "            return oWindow;\r\n        }\r\n        function SelfClose() {\r\n     " +
                    "       window.open(\'\', \'_self\').close()\r\n        }\r\n    </script>\r\n    <s" +
                    "tyle type=\"text/css\">\r\n        .title {\r\n            width: 750px;\r\n        " +
                    "    padding-left: 45px;\r\n        }\r\n\r\n        body {\r\n            overflow: " +
                    "hidden\r\n        }\r\n    </style>\r\n"));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControl__control4() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            // The skin is applied first, so any property set after it replaces the skin's value
            // for that property.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            // The page field is assigned before the ID and options are set, so the same object is
            // reachable from the page class.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            @__ctrl.EnablePageMethods = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            // The user control is tied to this page as it is created, before it receives its ID.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCTextBox @__BuildControltxtId() {
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCTextBox();
            this.txtId = @__ctrl;
            // As with the other inputs, the skin is applied before the 50-pixel width, so the
            // explicit width takes precedence over a skinned one.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtId";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCTextBox @__BuildControltxtTitle() {
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCTextBox();
            this.txtTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTitle";
            // Besides the 650-pixel width, the CssClass links this box to the .title rule in the
            // head style block.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(650, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "title";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCTextBox @__BuildControltxtDesc() {
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCTextBox();
            this.txtDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtDesc";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(650, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            // Multiline mode together with the 100-pixel height makes this a text area, and
            // EmptyMessage supplies the prompt shown while it is empty.
            @__ctrl.TextMode = Telerik.Web.UI.InputMode.MultiLine;
            @__ctrl.EmptyMessage = "Enter the Description";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlAssignTo() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlAssignTo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlAssignTo";
            @__ctrl.HighlightTemplatedItems = true;
            @__ctrl.MarkFirstMatch = true;
            // With AutoPostBack on, changing the selection posts the page back. The Contains
            // filter matches typed text anywhere in an item, and MarkFirstMatch highlights the
            // first match.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Filter = Telerik.Web.UI.RadComboBoxFilter.Contains;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // This is the Save button's inner content: an icon element followed by the label,
            // rendered whenever the button instantiates its content template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <i class=\"icon-oc-save buttonIcon\"></i>Save" +
                        "&nbsp;\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnsave() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnsave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The template builder defers to @__BuildControl__control5, so the icon and label are
            // built only when the button creates its content.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control5);
            @__ctrl.ID = "btnsave";
            @__ctrl.Primary = true;
            @__ctrl.SetAttribute("alternatetext", "Save");
            // With view state off, the button's properties are rebuilt from this method on every
            // request rather than restored from the posted state.
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // This is the content for the Close Window button, an icon followed by the label, and
            // it follows the same pattern as the Save template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <i class=\"icon-oc-cancel buttonIcon\"></i>Cl" +
                        "ose Window&nbsp;\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnCancel() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control6);
            @__ctrl.ID = "btnCancel";
            // AutoPostBack is off, so a click never reaches the server. Instead, OnClientClicking
            // runs SelfClose from the head script, which reopens the window as '_self' and closes
            // it.
            @__ctrl.AutoPostBack = false;
            @__ctrl.SetAttribute("alternatetext", "Save");
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            @__ctrl.OnClientClicking = "SelfClose";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // The form is stored in the page field before its children are added.
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The order of AddParsedSubObject calls here is the render order: script manager,
            // notify area, the input table, then the button row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // The script manager is the form's first server control and precedes every input and
            // button.
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div class=\"topgap\">\r\n            <div>\r\n                "));
            global::ASP.usercontrol_notify_ascx @__ctrl2 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n            <fieldset class=\"inputForm\">\r\n                <" +
                    "table>\r\n                    <tr>\r\n                        <td>\r\n              " +
                    "              "));
            // txtId sits alone in the first table row, in a single cell with no label cell.
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl3 = this.@__BuildControltxtId();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    " +
                    "<tr>\r\n\r\n                        <td class=\"required\">Title: </td>\r\n               " +
                    "         <td>\r\n                            "));
            // The title row's label cell carries the "required" class; this method performs no
            // validation itself.
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl4 = this.@__BuildControltxtTitle();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    " +
                    "<tr>\r\n                        <td>Description: </td>\r\n                        <td>\r\n  " +
                    "                          "));
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl5 = this.@__BuildControltxtDesc();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    " +
                    "<tr>\r\n                        <td>Assigned to:</td>\r\n                        <td>\r" +
                    "\n                            "));
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl6 = this.@__BuildControlddlAssignTo();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                " +
                    "</table>\r\n            </fieldset>\r\n            <div class=\"p-t-24\">\r\n               " +
                    " <table>\r\n                    <tr>\r\n                        <td>\r\n              " +
                    "              "));
            // Save and Close Window sit in adjacent cells of a separate table, with 10 pixels of
            // left padding before the second.
            global::LorriLia.Component.Web.UI.OcButton @__ctrl7 = this.@__BuildControlbtnsave();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td style=\"padding" +
                    "-left: 10px\">\r\n                            "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl8 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                " +
                    "</table>\r\n            </div>\r\n        </div>\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.desktop_task_subtaskpopup_aspx @__ctrl) {
            // Culture is initialized before any control is built, so controls created below see
            // the culture already in effect.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The page body is assembled in document order: doctype and html opening, head, body
            // opening, the ZenreNoResource control, the form, then the closing tags.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml" +
                        "\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl2 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            // This control is placed in the body outside form1, so it is not among the form's
            // children.
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // The form and its whole subtree are built by @__BuildControlform1 before being
            // attached here.
            System.Web.UI.HtmlControls.HtmlForm @__ctrl4 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the tree is built onto this instance, then
            // the dependencies stored by the constructor are registered.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // This relies on the constructor having already filled the static field, which happens
            // for whichever instance is constructed first.
            base.AddWrappedFileDependencies(global::ASP.desktop_task_subtaskpopup_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns the same constant on every call, independent of any instance state.
            return -626998908;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Request handling is passed straight to the base page with no extra steps.
            base.ProcessRequest(context);
        }
    }
}


namespace __ASP {
    /// <summary>
    /// This class exists to provide friendly access to internal constructors of ASP.desktop_task_subtaskpopup_aspx.
    /// </summary>
    internal class FastObjectFactory_app_web_subtaskpopup_aspx_e85a079 {
        
        /// <summary>
        /// The constructor is private, so the factory itself is never instantiated and is used only
        /// through its static method.
        /// </summary>
        private FastObjectFactory_app_web_subtaskpopup_aspx_e85a079() {
        }
        
        /// <summary>
        /// This method supports the .NET Framework infrastructure and is not intended to be used directly from your code.
        /// Type ASP.desktop_task_subtaskpopup_aspx.
        /// </summary>
        private static object Create_ASP_desktop_task_subtaskpopup_aspx() {
            // Each call returns a new page, and the first such call also runs the one-time
            // dependency setup in the page constructor.
            return new ASP.desktop_task_subtaskpopup_aspx();
        }
    }
}
