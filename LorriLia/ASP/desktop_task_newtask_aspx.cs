/*
 * Builds and serves the new-task form page at ~/Desktop/Task/newtask.aspx. The constructor
 * records, once per type, the page file and seven user control files it depends on, and
 * FrameworkInitialize builds the whole control tree before the page lifecycle runs.
 * __BuildControlTree adds the doctype, a head (title, inline styles, a client script block) and a
 * body holding the form and a closing script block; the named builders create one control each,
 * store it in the matching page field, set its ID and properties, and add children in document
 * order. The form holds title, description, start and due dates, regarding, assignee, type,
 * priority, reminders, recurrence and privacy fields. Two validators share the validateControls
 * group with both Save buttons, and two render delegates write JavaScript that reads the ClientIDs
 * of autoCompleteAssignTo and txtTitle, so those fields must be assigned by the tree build first.
 */
namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Reflection;
    using LorriLia.Desktop.Task;
    

    /// <summary>
    /// The page class that runs for each request. It inherits the form's server-side behaviour from
    /// NewTask and adds the control tree, file dependencies and request entry point.
    /// IRequiresSessionState gives its requests read and write access to session state, and
    /// IHttpHandler lets ASP.NET hand a request straight to ProcessRequest. The fields the builders
    /// assign, such as txtTitle, rcDue and autoCompleteAssignTo, are not declared in this class, so
    /// they come from its base types.
    /// </summary>
    public class desktop_task_newtask_aspx : NewTask, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        #line hidden
        
        /// <summary>
        /// Static, so it is shared by every instance of the page in the application domain. It is
        /// false until the first constructor call has built __fileDependencies, after which later
        /// instances skip that work.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list that the constructor builds once and
        /// FrameworkInitialize attaches to every instance. It is typed as object because it only
        /// passes from GetWrappedFileDependencies to AddWrappedFileDependencies and is never
        /// inspected here.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public desktop_task_newtask_aspx() {
            string[] dependencies;
            base.AppRelativeVirtualPath = "~/Desktop/Task/newtask.aspx";
            // Only an instance that finds the flag false takes this branch; later instances reuse
            // the static list as it is.
            if ((global::ASP.desktop_task_newtask_aspx.__initialized == false)) {
                // Eight slots: the page's own file first, then seven user control files (notify,
                // menus, buttonbar, datetimeui, recurrence, reminders, ocregarding), each as an
                // app-relative path.
                dependencies = new string[8];
                dependencies[0] = "~/Desktop/Task/newtask.aspx";
                dependencies[1] = "~/UserControl/Notify.ascx";
                dependencies[2] = "~/Desktop/task/menus.ascx";
                dependencies[3] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[4] = "~/UserControl/datetimeui.ascx";
                dependencies[5] = "~/UserControl/Recurrence.ascx";
                dependencies[6] = "~/UserControl/reminders.ascx";
                dependencies[7] = "~/general/relation/ocregarding.ascx";
                // Converts the path list into the form that AddWrappedFileDependencies expects.
                // The result is stored before the flag is set to true.
                global::ASP.desktop_task_newtask_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.desktop_task_newtask_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed access to the current request's profile. A non-null profile that is not a
        /// DefaultProfile makes the cast throw InvalidCastException, and a null Context.Profile
        /// comes back as null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means the framework does not look for methods named Page_Load, Page_Init
        /// and the like to wire to page events. Any handler in NewTask has to be attached
        /// explicitly, for example by overriding OnLoad or adding to the Load event.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Gives page code the running application object as the site's global_asax type. The cast
        /// throws if the HttpApplication for this request is some other type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            
            #line 3 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptBlock __BuildControl__control4() {
            LorriLia.Component.Web.UI.OCScriptBlock __ctrl;
            
            #line 137 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new LorriLia.Component.Web.UI.OCScriptBlock();
            
            #line default
            #line 137 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control4));
            
            #line default
            return __ctrl;
        }
        
        /// <summary>
        /// Writes the head script. It inserts autoCompleteAssignTo.ClientID between literal pieces,
        /// so the field must already be set. Rendering follows FrameworkInitialize, and the tree
        /// build there assigns it.
        /// </summary>
        private void __Render__control4(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n");
            // entryAdded is the client handler named by autoCompleteAssignTo's OnClientEntryAdded.
            // firstTime starts false, so the first call only sets it to true. Later calls compare
            // the new entry's text with each entry before the last one, and alert and remove any
            // match. Example with entries a, b and a newly added a: the count is 3, i=1 compares
            // index 0 (a) with a, alerts and removes it, leaving b, a with a count of 2, so the
            // loop stops at i=2.
            __w.Write("        <script type=\"text/javascript\">\r\n            var firstTime = false;\r\n            function entryAdded(sender, eventArgs) {\r\n                var atuoControl = $find(\'");
            
            #line 143 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            // $find looks up the client-side component by its rendered ID, which is why the server
            // ClientID is written into the script rather than the server ID.
            __w.Write(this.autoCompleteAssignTo.ClientID);
            
            #line default
            #line hidden
            // The rest of the head script. OnAutoCompleteClientLoad sets autocomplete to
            // new-password on the box and on its element with the _Input suffix, a value browsers
            // generally do not fill from saved entries. HideShowOptions shows tblRecurrence as a
            // table when the checkbox is checked and hides it otherwise, finding it by the literal
            // id tblRecurrence. focusTitle binds a focus handler that selects the whole title 100
            // ms after focus if it contains 'Task for'. focusedElement stays set after the first
            // selection, so later focuses leave the cursor where the user puts it.
            __w.Write("\');\r\n                var items = atuoControl.get_entries();\r\n                if (firstTime) {\r\n                    for (var i = 1; i < items.get_count(); i++) {\r\n                        if (items._array[i - 1].get_text() === eventArgs.get_entry().get_text()) {\r\n                            alert(\"Duplicate entry is not allowed\");\r\n                            var item = items.getEntry(i - 1);\r\n                            items.remove(item);\r\n                        }\r\n                    }\r\n                }\r\n                firstTime = true;\r\n            }\r\n\r\n            function OnAutoCompleteClientLoad(sender, args) {\r\n                $get(sender.get_id()).setAttribute(\"autocomplete\", \"new-password\");\r\n                $get(sender.get_id() + \"_Input\").setAttribute(\"autocomplete\", \"new-password\");\r\n            }\r\n\r\n            function HideShowOptions(chkRecurrence) {\r\n                var tdRecurrence = document.getElementById(\"tblRecurrence\");\r\n                tdRecurrence.style.display = chkRecurrence.checked ? \"table\" : \"none\";\r\n            }\r\n\r\n            function focusTitle(id) {\r\n                debugger;\r\n                var focusedElement;\r\n                $(id).on(\'focus\', function () {\r\n                    console.log($(id).val().indexOf(\'Task for\'));\r\n                    if ($(id).val().indexOf(\'Task for\') < 0) return;\r\n                    if (focusedElement == this) return; //already focused, return so user can now place cursor at specific point in input.\r\n                    focusedElement = this;\r\n                    setTimeout(function () { focusedElement.select(); }, 100); //select all text in any field on focus for easy re-entry. Delay sightly to allow focus to \"stick\" before selecting.\r\n                });\r\n            }\r\n            \r\n        </script>\r\n    ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            
            #line 130 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            
            #line default
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            // Inline styles. They add top padding to cells of .oc-mainTable, place the token
            // remove link at an automatic top inside the autocomplete box, and left-align text in
            // every table cell, using !important to win over other rules.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style>\r\n        .oc-mainTable td {\r\n            padding-top: 15px !important;\r\n        }\r\n\r\n        /*.tblstyle {*/\r\n        /*    padding-left: 50px;*/\r\n        /*}*/\r\n\r\n        .RadAutoCompleteBox .racRemoveTokenLink {\r\n               top: auto !important;\r\n        }\r\n\r\n        table tr td {\r\n            text-align: left !important;\r\n        }\r\n    </style>\r\n    \r\n\r\n    "));
            LorriLia.Component.Web.UI.OCScriptBlock __ctrl2;
            __ctrl2 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl2);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptReference __BuildControl__control6() {
            System.Web.UI.ScriptReference __ctrl;
            
            #line 31 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new System.Web.UI.ScriptReference();
            
            #line default
            #line 31 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.Assembly = "Telerik.Web.UI";
            
            #line default
            #line 31 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.Name = "Telerik.Web.UI.Common.Core.js";
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptReference __BuildControl__control7() {
            System.Web.UI.ScriptReference __ctrl;
            
            #line 32 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new System.Web.UI.ScriptReference();
            
            #line default
            #line 32 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.Assembly = "Telerik.Web.UI";
            
            #line default
            #line 32 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.Name = "Telerik.Web.UI.Common.jQuery.js";
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.ScriptReferenceCollection __ctrl) {
            System.Web.UI.ScriptReference __parser;
            __parser = this.__BuildControl__control6();
            __ctrl.Add(__parser);
            System.Web.UI.ScriptReference __parser1;
            __parser1 = this.__BuildControl__control7();
            __ctrl.Add(__parser1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlOCScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager __ctrl;
            
            #line 30 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            
            #line default
            #line 30 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            // Storing the new control in the page field makes it reachable from NewTask code and
            // from the render delegates. Each builder below that has a matching field follows the
            // same pattern.
            this.OCScriptManager1 = __ctrl;
            
            #line default
            #line 30 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "OCScriptManager1";
            
            #line default
            #line 31 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            // Fills the manager's Scripts collection with the two Telerik references, core first
            // and then jQuery.
            this.__BuildControl__control5(__ctrl.Scripts);
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.desktop_task_menus_ascx __BuildControlmenuup() {
            global::ASP.desktop_task_menus_ascx __ctrl;
            
            #line 36 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new global::ASP.desktop_task_menus_ascx();
            
            #line default
            #line 36 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.menuup = __ctrl;
            
            #line default
            #line 36 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line 36 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "menuup";
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(System.Web.UI.Control __ctrl) {
            
            #line 38 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <i class=\"icon-oc-arrow-back\"></i>\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnBack() {
            LorriLia.Component.Web.UI.OcButton __ctrl;
            
            #line 37 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new LorriLia.Component.Web.UI.OcButton();
            
            #line default
            #line 37 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.btnBack = __ctrl;
            
            #line default
            #line 37 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line 37 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            // The template is stored as a delegate and is not run yet. The button fills its
            // content from it later, when it instantiates the template.
            __ctrl.ContentTemplate = new CompiledTemplateBuilder(this.__BuildControl__control8);
            
            #line default
            #line 37 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "btnBack";
            
            #line default
            #line 37 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.LinkButton;
            
            #line default
            #line 37 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ToolTip = "Back to List";
            
            #line default
            #line 37 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.CssClass = "ocTransparentButton";
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label __ctrl;
            
            #line 42 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line 42 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.Label1 = __ctrl;
            
            #line default
            #line 42 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line 42 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "Label1";
            
            #line default
            #line 42 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.Text = "New Task";
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(System.Web.UI.Control __ctrl) {
            
            #line 48 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <i class=\"icon-oc-saveandnext buttonIcon\"></i>Show all fields&nbsp;\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnTopShowall() {
            LorriLia.Component.Web.UI.OcButton __ctrl;
            
            #line 46 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new LorriLia.Component.Web.UI.OcButton();
            
            #line default
            #line 46 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.btnTopShowall = __ctrl;
            
            #line default
            #line 46 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line 46 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ContentTemplate = new CompiledTemplateBuilder(this.__BuildControl__control9);
            
            #line default
            #line 46 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "btnTopShowall";
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(System.Web.UI.Control __ctrl) {
            
            #line 54 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnTopsave() {
            LorriLia.Component.Web.UI.OcButton __ctrl;
            
            #line 52 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new LorriLia.Component.Web.UI.OcButton();
            
            #line default
            #line 52 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.btnTopsave = __ctrl;
            
            #line default
            #line 52 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line 52 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ContentTemplate = new CompiledTemplateBuilder(this.__BuildControl__control10);
            
            #line default
            #line 52 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "btnTopsave";
            
            #line default
            #line 52 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("alternatetext", "Save");
            
            #line default
            #line 52 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            // With view state off, a property that page code changes on this button at run time is
            // not carried into the next postback; it goes back to the values set here.
            __ctrl.EnableViewState = false;
            
            #line default
            #line 52 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            
            #line default
            #line 56 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ValidationGroup = "validateControls";
            
            #line default
            #line 56 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.Primary = true;
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx __BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx __ctrl;
            
            #line 63 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new global::ASP.usercontrol_notify_ascx();
            
            #line default
            #line 63 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.notifyMsg = __ctrl;
            
            #line default
            #line 63 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line 63 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "notifyMsg";
            
            #line default
            #line 63 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.Visible = false;
            
            #line default
            #line 63 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.Text = "* Error: This page contains errors, please see below for details";
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCTextBox __BuildControltxtTitle() {
            LorriLia.Component.Web.UI.OCTextBox __ctrl;
            
            #line 66 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new LorriLia.Component.Web.UI.OCTextBox();
            
            #line default
            #line 66 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.txtTitle = __ctrl;
            
            #line default
            #line 66 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line 66 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "txtTitle";
            
            #line default
            #line 66 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(500);
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator1() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            
            #line 67 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            
            #line default
            #line 67 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.RequiredFieldValidator1 = __ctrl;
            
            #line default
            #line 67 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line 67 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "RequiredFieldValidator1";
            
            #line default
            #line 67 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ControlToValidate = "txtTitle";
            
            #line default
            #line 67 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ValidationGroup = "validateControls";
            
            #line default
            #line 67 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ErrorMessage = "* Please specify the Title";
            
            #line default
            #line 67 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            // Dynamic display takes no space until the message shows, so an idle validator leaves
            // no gap under the title box.
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            #line default
            #line 67 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.CssClass = "required";
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlspnDesc() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            
            #line 69 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            
            #line default
            #line 69 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.spnDesc = __ctrl;
            
            #line default
            #line 69 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "spnDesc";
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCTextBox __BuildControltxtDescription() {
            LorriLia.Component.Web.UI.OCTextBox __ctrl;
            
            #line 70 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new LorriLia.Component.Web.UI.OCTextBox();
            
            #line default
            #line 70 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.txtDescription = __ctrl;
            
            #line default
            #line 70 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line 70 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "txtDescription";
            
            #line default
            #line 70 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.TextMode = global::Telerik.Web.UI.InputMode.MultiLine;
            
            #line default
            #line 70 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(500);
            
            #line default
            #line 70 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(90);
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdDesc() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 68 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line 68 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.tdDesc = __ctrl;
            
            #line default
            #line 68 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "tdDesc";
            
            #line default
            #line 68 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ColSpan = 2;
            
            #line default
            #line 68 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"p-b-4\">\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControlspnDesc();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    "));
            LorriLia.Component.Web.UI.OCTextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtDescription();
            __parser.AddParsedSubObject(__ctrl2);
            // Closes the description cell's content with a line break and the dimmed character
            // note, which is plain text.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <br/>\r\n                    <span class=\"o-50\">(upto 3500 characters)</span>\r\n                "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControllblStart() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            
            #line 74 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            
            #line default
            #line 74 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.lblStart = __ctrl;
            
            #line default
            #line 74 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "lblStart";
            
            #line default
            #line 74 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Start Date"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 79 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.CssClass = "rcSelected";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadCalendarDay __BuildControl__control13() {
            Telerik.Web.UI.RadCalendarDay __ctrl;
            
            #line 78 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new Telerik.Web.UI.RadCalendarDay();
            
            #line default
            #line 78 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.Repeatable = Telerik.Web.UI.Calendar.RecurringEvents.Today;
            
            #line default
            #line 79 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.__BuildControl__control14(__ctrl.ItemStyle);
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(Telerik.Web.UI.Calendar.Collections.CalendarDayCollection __ctrl) {
            Telerik.Web.UI.RadCalendarDay __parser;
            __parser = this.__BuildControl__control13();
            __ctrl.Add(__parser);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(Telerik.Web.UI.RadCalendar __ctrl) {
            
            #line 77 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.__BuildControl__control12(__ctrl.SpecialDays);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCDatePicker __BuildControlrcStart() {
            LorriLia.Component.Web.UI.OCDatePicker __ctrl;
            
            #line 75 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new LorriLia.Component.Web.UI.OCDatePicker();
            
            #line default
            #line 75 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.rcStart = __ctrl;
            
            #line default
            #line 75 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line 75 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "rcStart";
            
            #line default
            #line 75 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.EnableTyping = false;
            
            #line default
            #line 75 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(125);
            
            #line default
            #line 77 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.__BuildControl__control11(__ctrl.Calendar);
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivStartDate() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            
            #line 72 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line default
            #line 72 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.divStartDate = __ctrl;
            
            #line default
            #line 72 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "divStartDate";
            
            #line default
            #line 72 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <div class=\"p-b-4\">\r\n                            "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControllblStart();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                        "));
            LorriLia.Component.Web.UI.OCDatePicker __ctrl2;
            __ctrl2 = this.__BuildControlrcStart();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControllblDue() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            
            #line 84 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            
            #line default
            #line 84 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.lblDue = __ctrl;
            
            #line default
            #line 84 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "lblDue";
            
            #line default
            #line 84 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("* Due Date"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control18(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 89 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.CssClass = "rcSelected";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadCalendarDay __BuildControl__control17() {
            Telerik.Web.UI.RadCalendarDay __ctrl;
            
            #line 88 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new Telerik.Web.UI.RadCalendarDay();
            
            #line default
            #line 88 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.Repeatable = Telerik.Web.UI.Calendar.RecurringEvents.Today;
            
            #line default
            #line 89 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.__BuildControl__control18(__ctrl.ItemStyle);
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(Telerik.Web.UI.Calendar.Collections.CalendarDayCollection __ctrl) {
            Telerik.Web.UI.RadCalendarDay __parser;
            __parser = this.__BuildControl__control17();
            __ctrl.Add(__parser);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(Telerik.Web.UI.RadCalendar __ctrl) {
            
            #line 87 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.__BuildControl__control16(__ctrl.SpecialDays);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCDatePicker __BuildControlrcDue() {
            LorriLia.Component.Web.UI.OCDatePicker __ctrl;
            
            #line 85 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new LorriLia.Component.Web.UI.OCDatePicker();
            
            #line default
            #line 85 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.rcDue = __ctrl;
            
            #line default
            #line 85 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line 85 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "rcDue";
            
            #line default
            #line 85 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.EnableTyping = false;
            
            #line default
            #line 85 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(125);
            
            #line default
            #line 87 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.__BuildControl__control15(__ctrl.Calendar);
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlrangeValidator() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            
            #line 91 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            
            #line default
            #line 91 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.rangeValidator = __ctrl;
            
            #line default
            #line 91 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line 91 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "rangeValidator";
            
            #line default
            #line 91 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ControlToValidate = "rcDue";
            
            #line default
            #line 92 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ErrorMessage = "* Please select the Date";
            
            #line default
            #line 92 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ValidationGroup = "validateControls";
            
            #line default
            #line 92 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            #line default
            #line 92 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.CssClass = "required";
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_relation_ocregarding_ascx __BuildControlregarding() {
            global::ASP.general_relation_ocregarding_ascx __ctrl;
            
            #line 101 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new global::ASP.general_relation_ocregarding_ascx();
            
            #line default
            #line 101 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.regarding = __ctrl;
            
            #line default
            #line 101 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line 101 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "regarding";
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControllblAssignedto() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            
            #line 108 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            
            #line default
            #line 108 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.lblAssignedto = __ctrl;
            
            #line default
            #line 108 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "lblAssignedto";
            
            #line default
            #line 108 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Assignee"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCAutoCompleteBox __BuildControlautoCompleteAssignTo() {
            LorriLia.Component.Web.UI.OCAutoCompleteBox __ctrl;
            
            #line 111 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new LorriLia.Component.Web.UI.OCAutoCompleteBox();
            
            #line default
            #line 111 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.autoCompleteAssignTo = __ctrl;
            
            #line default
            #line 111 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line 111 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "autoCompleteAssignTo";
            
            #line default
            #line 111 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.CssClass = "white-space-normal";
            
            #line default
            #line 112 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.InputType = global::Telerik.Web.UI.RadAutoCompleteInputType.Token;
            
            #line default
            #line 112 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.AllowCustomEntry = false;
            
            #line default
            #line 112 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            // These two client handler names must match functions defined in the head script,
            // OnAutoCompleteClientLoad and entryAdded. Renaming one side without the other leaves
            // the event pointing at a function that does not exist.
            __ctrl.OnClientLoad = "OnAutoCompleteClientLoad";
            
            #line default
            #line 112 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.OnClientEntryAdded = "entryAdded";
            
            #line default
            #line 112 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.EmptyMessage = "Start typing existing users email address";
            
            #line default
            #line 112 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(500);
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivAssign() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            
            #line 104 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line default
            #line 104 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.divAssign = __ctrl;
            
            #line default
            #line 104 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "divAssign";
            
            #line default
            #line 104 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <div class=\"p-b-4\">\r\n                            "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControllblAssignedto();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                        "));
            LorriLia.Component.Web.UI.OCAutoCompleteBox __ctrl2;
            __ctrl2 = this.__BuildControlautoCompleteAssignTo();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControllblTaskType() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            
            #line 118 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            
            #line default
            #line 118 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.lblTaskType = __ctrl;
            
            #line default
            #line 118 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "lblTaskType";
            
            #line default
            #line 118 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Task type"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBox __BuildControlrcbType() {
            Telerik.Web.UI.RadComboBox __ctrl;
            
            #line 121 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new Telerik.Web.UI.RadComboBox();
            
            #line default
            #line 121 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.rcbType = __ctrl;
            
            #line default
            #line 121 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line 121 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "rcbType";
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdTaskType() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 114 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line 114 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.tdTaskType = __ctrl;
            
            #line default
            #line 114 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "tdTaskType";
            
            #line default
            #line 114 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"p-b-4\">\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControllblTaskType();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    "));
            Telerik.Web.UI.RadComboBox __ctrl2;
            __ctrl2 = this.__BuildControlrcbType();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControllblTaskPriority() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            
            #line 126 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            
            #line default
            #line 126 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.lblTaskPriority = __ctrl;
            
            #line default
            #line 126 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "lblTaskPriority";
            
            #line default
            #line 126 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Priority"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadComboBox __BuildControlrcbPriority() {
            Telerik.Web.UI.RadComboBox __ctrl;
            
            #line 129 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new Telerik.Web.UI.RadComboBox();
            
            #line default
            #line 129 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.rcbPriority = __ctrl;
            
            #line default
            #line 129 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line 129 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "rcbPriority";
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdPriority() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 122 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line 122 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.tdPriority = __ctrl;
            
            #line default
            #line 122 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "tdPriority";
            
            #line default
            #line 122 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"p-b-4\">\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControllblTaskPriority();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    "));
            Telerik.Web.UI.RadComboBox __ctrl2;
            __ctrl2 = this.__BuildControlrcbPriority();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnRemindersExists() {
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl;
            
            #line 135 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            
            #line default
            #line 135 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.hdnRemindersExists = __ctrl;
            
            #line default
            #line 135 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "hidden");
            
            #line default
            #line 135 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "hdnRemindersExists";
            
            #line default
            #line 135 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.Value = "0";
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblPnlReminders() {
            System.Web.UI.WebControls.Label __ctrl;
            
            #line 137 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line 137 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.lblPnlReminders = __ctrl;
            
            #line default
            #line 137 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line 137 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "lblPnlReminders";
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.reminders __BuildControlreminderSelection() {
            global::ASP.reminders __ctrl;
            
            #line 140 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new global::ASP.reminders();
            
            #line default
            #line 140 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.reminderSelection = __ctrl;
            
            #line default
            #line 140 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line 140 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "reminderSelection";
            
            #line default
            #line 140 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.Visible = true;
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlReminders() {
            System.Web.UI.WebControls.Panel __ctrl;
            
            #line 138 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new System.Web.UI.WebControls.Panel();
            
            #line default
            #line 138 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.pnlReminders = __ctrl;
            
            #line default
            #line 138 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line 138 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "pnlReminders";
            
            #line default
            #line 138 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::ASP.reminders __ctrl1;
            __ctrl1 = this.__BuildControlreminderSelection();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkRecurrence() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            
            #line 177 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line 177 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.chkRecurrence = __ctrl;
            
            #line default
            #line 177 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line 177 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "chkRecurrence";
            
            #line default
            #line 177 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.Text = "Recurrence";
            
            #line default
            #line 178 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onclick", "HideShowOptions(this)");
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkPrivate() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            
            #line 173 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line 173 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.chkPrivate = __ctrl;
            
            #line default
            #line 173 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line 173 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "chkPrivate";
            
            #line default
            #line 173 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.Text = "Is Private task";
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnRecurrenceExists() {
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl;
            
            #line 145 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            
            #line default
            #line 145 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.hdnRecurrenceExists = __ctrl;
            
            #line default
            #line 145 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "hidden");
            
            #line default
            #line 145 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "hdnRecurrenceExists";
            
            #line default
            #line 145 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.Value = "0";
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblRecurrence() {
            System.Web.UI.WebControls.Label __ctrl;
            
            #line 147 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line 147 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.lblRecurrence = __ctrl;
            
            #line default
            #line 147 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line 147 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "lblRecurrence";
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_recurrence_ascx __BuildControlrecurrencePattern() {
            global::ASP.usercontrol_recurrence_ascx __ctrl;
            
            #line 150 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new global::ASP.usercontrol_recurrence_ascx();
            
            #line default
            #line 150 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.recurrencePattern = __ctrl;
            
            #line default
            #line 150 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line 150 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "recurrencePattern";
            
            #line default
            #line 150 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "display: none");
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control22() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 142 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl1;
            __ctrl1 = this.__BuildControlhdnRecurrenceExists();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblRecurrence();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::ASP.usercontrol_recurrence_ascx __ctrl3;
            __ctrl3 = this.__BuildControlrecurrencePattern();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control21(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __parser;
            __parser = this.__BuildControl__control22();
            __ctrl.Add(__parser);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            
            #line 141 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line 142 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.__BuildControl__control21(__ctrl.Cells);
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control19(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __parser;
            __parser = this.__BuildControl__control20();
            __ctrl.Add(__parser);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblRecurrence() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl;
            
            #line 140 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            
            #line default
            #line 140 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.tblRecurrence = __ctrl;
            
            #line default
            #line 140 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "tblRecurrence";
            
            #line default
            #line 140 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "display: none;");
            
            #line default
            #line 141 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.__BuildControl__control19(__ctrl.Rows);
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(System.Web.UI.Control __ctrl) {
            
            #line 160 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnsave() {
            LorriLia.Component.Web.UI.OcButton __ctrl;
            
            #line 158 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new LorriLia.Component.Web.UI.OcButton();
            
            #line default
            #line 158 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.btnsave = __ctrl;
            
            #line default
            #line 158 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line 158 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ContentTemplate = new CompiledTemplateBuilder(this.__BuildControl__control23);
            
            #line default
            #line 158 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "btnsave";
            
            #line default
            #line 158 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("alternatetext", "Save");
            
            #line default
            #line 158 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.EnableViewState = false;
            
            #line default
            #line 158 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            
            #line default
            #line 160 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ValidationGroup = "validateControls";
            
            #line default
            #line 160 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.Primary = true;
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control24(System.Web.UI.Control __ctrl) {
            
            #line 169 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <i class=\"icon-oc-saveandnext buttonIcon\"></i>Show all fields&nbsp;\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnShowall() {
            LorriLia.Component.Web.UI.OcButton __ctrl;
            
            #line 167 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new LorriLia.Component.Web.UI.OcButton();
            
            #line default
            #line 167 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.btnShowall = __ctrl;
            
            #line default
            #line 167 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line 167 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ContentTemplate = new CompiledTemplateBuilder(this.__BuildControl__control24);
            
            #line default
            #line 167 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "btnShowall";
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlbtncancel() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            
            #line 172 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            
            #line default
            #line 172 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.btncancel = __ctrl;
            
            #line default
            #line 172 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line default
            #line 172 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "btncancel";
            
            #line default
            #line 172 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.Text = "Cancel";
            
            #line default
            #line 172 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.EnableViewState = false;
            
            #line default
            #line 172 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("autopostback", "false");
            
            #line default
            #line 172 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onclientclicking", "transferWindow");
            
            #line default
            #line 172 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.CssClass = "cancel-link";
            
            #line default
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            
            #line 28 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            #line default
            #line 28 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.ocform = __ctrl;
            
            #line default
            #line 28 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "ocform";
            
            #line default
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager __ctrl1;
            __ctrl1 = this.__BuildControlOCScriptManager1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::ASP.desktop_task_menus_ascx __ctrl2;
            __ctrl2 = this.__BuildControlmenuup();
            __parser.AddParsedSubObject(__ctrl2);
            // Opens the sticky bar fieldset. The back button and header go on the left, and a
            // right-floated block follows for the two top buttons.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<fieldset class=\"stickyBar\">\r\n    <div>\r\n        <div class=\"d-inline-block\">\r\n            "));
            LorriLia.Component.Web.UI.OcButton __ctrl3;
            __ctrl3 = this.__BuildControlbtnBack();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div class=\"oc-header d-inline-block p-t-2\">\r\n                "));
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControlLabel1();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n        </div>\r\n        <div class=\"d-inline-block f-right\">\r\n            "));
            LorriLia.Component.Web.UI.OcButton __ctrl5;
            __ctrl5 = this.__BuildControlbtnTopShowall();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            LorriLia.Component.Web.UI.OcButton __ctrl6;
            __ctrl6 = this.__BuildControlbtnTopsave();
            __parser.AddParsedSubObject(__ctrl6);
            // Closes the sticky bar and opens the main content area at 70% width. notifyMsg sits
            // above the input fieldset, so errors appear before the fields.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    </div>\r\n</fieldset>\r\n<div class=\"topgap\" style=\"width: 70%\">\r\n    "));
            global::ASP.usercontrol_notify_ascx __ctrl7;
            __ctrl7 = this.__BuildControlnotifyMsg();
            __parser.AddParsedSubObject(__ctrl7);
            // Opens the input table. The Title caption here is plain HTML, unlike the server label
            // elements used for the other captions, so code cannot change it.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <fieldset class=\"inputForm\">\r\n        <table>\r\n            <tr>\r\n                <td colspan=\"2\">\r\n                    <div class=\"p-b-4\">\r\n                        <span class=\"required\">* Title</span>\r\n                    </div>\r\n                    "));
            LorriLia.Component.Web.UI.OCTextBox __ctrl8;
            __ctrl8 = this.__BuildControltxtTitle();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl9;
            __ctrl9 = this.__BuildControlRequiredFieldValidator1();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl10;
            __ctrl10 = this.__BuildControltdDesc();
            __parser.AddParsedSubObject(__ctrl10);
            // Starts the dates row: the start date goes in the left cell and the due date caption
            // opens a 150 px right cell.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl11;
            __ctrl11 = this.__BuildControldivStartDate();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td style=\"width:150px\">\r\n                    <div class=\"p-b-4\">\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl12;
            __ctrl12 = this.__BuildControllblDue();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    "));
            LorriLia.Component.Web.UI.OCDatePicker __ctrl13;
            __ctrl13 = this.__BuildControlrcDue();
            __parser.AddParsedSubObject(__ctrl13);
            // A line break puts rangeValidator's message under the due date picker.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <br/>\r\n                    "));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl14;
            __ctrl14 = this.__BuildControlrangeValidator();
            __parser.AddParsedSubObject(__ctrl14);
            // A separator row, then the Regarding row, whose heading is plain text in this
            // literal.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td colspan=\"2\">\r\n                    <hr/>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td colspan=\"2\">\r\n                    <div class=\"p-b-4\">\r\n                        Regarding\r\n                    </div>\r\n                    <div>\r\n                    "));
            global::ASP.general_relation_ocregarding_ascx __ctrl15;
            __ctrl15 = this.__BuildControlregarding();
            __parser.AddParsedSubObject(__ctrl15);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td colspan=\"2\">\r\n                    "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl16;
            __ctrl16 = this.__BuildControldivAssign();
            __parser.AddParsedSubObject(__ctrl16);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl17;
            __ctrl17 = this.__BuildControltdTaskType();
            __parser.AddParsedSubObject(__ctrl17);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl18;
            __ctrl18 = this.__BuildControltdPriority();
            __parser.AddParsedSubObject(__ctrl18);
            // After type and priority comes a separator, then a two-column cell for the reminders
            // flag, label and panel.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </tr>\r\n            <tr>\r\n                <td colspan=\"2\">\r\n                    <hr/>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td colspan=\"2\">\r\n                    "));
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl19;
            __ctrl19 = this.__BuildControlhdnRemindersExists();
            __parser.AddParsedSubObject(__ctrl19);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl20;
            __ctrl20 = this.__BuildControllblPnlReminders();
            __parser.AddParsedSubObject(__ctrl20);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Panel __ctrl21;
            __ctrl21 = this.__BuildControlpnlReminders();
            __parser.AddParsedSubObject(__ctrl21);
            // Row with the two checkboxes: Recurrence on the left, Is Private task on the right.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"p-8\">\r\n                    "));
            System.Web.UI.WebControls.CheckBox __ctrl22;
            __ctrl22 = this.__BuildControlchkRecurrence();
            __parser.AddParsedSubObject(__ctrl22);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td>\r\n                    "));
            System.Web.UI.WebControls.CheckBox __ctrl23;
            __ctrl23 = this.__BuildControlchkPrivate();
            __parser.AddParsedSubObject(__ctrl23);
            // The main table closes before tblRecurrence is added, but the fieldset is still open,
            // so the recurrence table shows below the checkboxes and inside the same fieldset.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                </td>\r\n            </tr>\r\n        </table>\r\n\r\n        "));
            System.Web.UI.HtmlControls.HtmlTable __ctrl24;
            __ctrl24 = this.__BuildControltblRecurrence();
            __parser.AddParsedSubObject(__ctrl24);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </fieldset>\r\n    <div>\r\n        "));
            LorriLia.Component.Web.UI.OcButton __ctrl25;
            __ctrl25 = this.__BuildControlbtnsave();
            __parser.AddParsedSubObject(__ctrl25);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OcButton __ctrl26;
            __ctrl26 = this.__BuildControlbtnShowall();
            __parser.AddParsedSubObject(__ctrl26);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.LinkButton __ctrl27;
            __ctrl27 = this.__BuildControlbtncancel();
            __parser.AddParsedSubObject(__ctrl27);
            // Closes the button row, the content div and, with the form's end, all content built
            // in this method.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n</div>\r\n"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptBlock __BuildControl__control25() {
            LorriLia.Component.Web.UI.OCScriptBlock __ctrl;
            
            #line 155 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new LorriLia.Component.Web.UI.OCScriptBlock();
            
            #line default
            #line 155 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control25));
            
            #line default
            return __ctrl;
        }
        
        private void __Render__control25(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Assigns Telerik's bundled jQuery to the global $, which focusTitle in the head
            // script uses, then waits for document ready before touching the title box.
            __w.Write("\r\n        <script type=\"text/javascript\">\r\n            $ = $telerik.$;\r\n            $(document).ready(function (e) {\r\n                focusTitle(\'#");
            
            #line default
            #line 158 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            // A '#' followed by the ClientID forms a jQuery id selector for the rendered title
            // input.
            __w.Write(this.txtTitle.ClientID);
            
            #line default
            #line hidden
            __w.Write("\');\r\n                $(\'#");
            
            #line default
            #line 159 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __w.Write(this.txtTitle.ClientID);
            
            #line default
            #line hidden
            // Focusing the title right after binding fires focusTitle's handler on page load. If
            // the title already contains 'Task for', its text is selected 100 ms later; otherwise
            // the cursor simply lands in the box.
            __w.Write("\').focus();\r\n            });\r\n        </script>\r\n    ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            
            #line 3 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            
            #line default
            #line 3 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            this.Body = __ctrl;
            
            #line default
            #line 3 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            __ctrl.ID = "Body";
            
            #line default
            #line 3 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            __ctrl1 = this.__BuildControlocform();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptBlock __ctrl2;
            __ctrl2 = this.__BuildControl__control25();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(desktop_task_newtask_aspx __ctrl) {
            #line 4 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            // Turns off event validation, so posted event arguments are not checked against the
            // values the page registered while rendering. Client script can then post values the
            // server did not render.
            __ctrl.EnableEventValidation = false;
            
            #line default
            #line 4 "E:\SourceCode\LorriLia\OCNetFrameWork\Desktop\task\newtask.aspx"
            // Lets the page apply its culture and UI culture before any control below is created.
            this.InitializeCulture();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The doctype and the opening html tag go in as one literal, so they render before the
            // head control.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControlBody();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The order matters. The base setup runs first, then the tree is built and the file
            // dependencies are attached. Request validation is off (web.config turns it off for the
            // whole site), so title and description text containing markup characters reaches page
            // code without a request validation exception.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Attaches the shared dependency list to this instance. The constructor, which runs
            // before FrameworkInitialize, has already built that list.
            this.AddWrappedFileDependencies(global::ASP.desktop_task_newtask_aspx.__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1908436858;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
