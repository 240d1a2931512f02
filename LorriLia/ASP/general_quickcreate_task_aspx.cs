/*
 * Builds the control tree for a popup form that creates a task, and serves it as an HTTP handler
 * with session access. FrameworkInitialize runs the tree builder, which names a master page and
 * registers one content template. When the master instantiates that template, its builder calls
 * the per-control builders in document order; each one creates a control, stores it in a page
 * field and applies its markup settings. Two script blocks bracket the form: the first defines a
 * focus-and-select helper, and the last calls it on the title box when the document is ready. The
 * first instance computes a static file-dependency object, and every request then attaches it to
 * the response during initialisation.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// general_quickcreate_task_aspx 的类所使用的预编译的类
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class general_quickcreate_task_aspx : LorriLia.General.QuickCreate.Task, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Raised by the first constructor call so later instances skip rebuilding the dependency
        /// list. Being static, it is shared by every page instance in the application domain, and
        /// it is only ever set to true.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the wrapped form of the seven virtual paths listed in the constructor.
        /// FrameworkInitialize reads it on every request, and that works because construction
        /// always precedes initialisation.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Sets the page's app-relative path on every instance. Only on the first instance does it
        /// also wrap the markup file, its master page and the user controls it pulls in into the
        /// shared dependency object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_quickcreate_task_aspx() {
            string[] dependencies;
            // Set on every instance, ahead of the first-time check, so each page knows its own
            // markup path no matter which instance built the dependencies.
            this.AppRelativeVirtualPath = "~/General/QuickCreate/task.aspx";
            if ((global::ASP.general_quickcreate_task_aspx.__initialized == false)) {
                // The array size must match the number of paths assigned. A path stored at index 7
                // or above would throw IndexOutOfRangeException before the flag is raised.
                dependencies = new string[7];
                dependencies[0] = "~/General/QuickCreate/task.aspx";
                dependencies[1] = "~/General/menus.ascx";
                dependencies[2] = "~/general/popup.master";
                dependencies[3] = "~/UserControl/FloMenu.ascx";
                dependencies[4] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[5] = "~/UserControl/datetimeui1.ascx";
                dependencies[6] = "~/UserControl/Notify.ascx";
                // The dependency object is stored before the flag tells later constructors to skip
                // this block.
                global::ASP.general_quickcreate_task_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.general_quickcreate_task_aspx.__initialized = true;
            }
        }
        
        #line hidden
        /// <summary>
        /// Gives typed access to the request's profile. The cast passes a null profile through as
        /// null, but throws InvalidCastException if the context holds a profile of another type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off name-based wiring of page events, so a method such as
        /// Page_Load runs only if code attaches it to the event explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Gives typed access to the running application object; the cast throws if the context's
        /// application instance is not a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        #line default
        /// <summary>
        /// Builds the first script block of the content, which defines a client function
        /// focusTitle(id) that binds a focus handler to the element matched by id. On focus, the
        /// handler returns early if the box text lacks the case-sensitive substring 'Task for', or
        /// if the same element was already the last one focused. Otherwise it records the element
        /// and selects all its text after 100 ms. For example, a title of 'Task for review' is
        /// selected on first focus, while 'Call back' is left alone.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptBlock __BuildControl__control3() {
            #line 23 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"

                LorriLia.Component.Web.UI.OCScriptBlock __ctrl = new LorriLia.Component.Web.UI.OCScriptBlock();

                #line default
                #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line 23 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
             // Linked to this page as its template control before the static script is added as
             // the block's only child.
             __ctrl.TemplateControl = this;

            #line default
            #line hidden

            #line 26 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            // The whole script is one literal, so it renders verbatim. Any edit to the JavaScript
            // must keep the C# string escapes for quotes and line breaks intact.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\">\r\n        function focusTitle(id) {\r\n            " +
                        "debugger;\r\n            var focusedElement;\r\n            $(id).on(\'focus\', function" +
                        " () {\r\n                console.log($(id).val().indexOf(\'Task for\'));\r\n      " +
                        "          if ($(id).val().indexOf(\'Task for\') < 0) return;\r\n                if (" +
                        "focusedElement == this) return; //already focused, return so user can now place" +
                        " cursor at specific point in input.\r\n                focusedElement = this;\r\n " +
                        "               setTimeout(function () { focusedElement.select(); }, 100); //sele" +
                        "ct all text in any field on focus for easy re-entry. Delay sightly to allow focu" +
                        "s to \"stick\" before selecting.\r\n            });\r\n        }\r\n    </script>\r\n    " +
                        "    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the ZenreNoResource1 control and stores it in its page field before setting
        /// anything else. Page code can reach it only once the content template has been
        /// instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            #line 34 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;

            #line default
            #line hidden
            #line 34 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            #line 34 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            #line 34 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            // The style-sheet skin was applied just before this, so the ID and the markup values
            // set here take precedence over any matching skin values.
            @__ctrl.ID = "ZenreNoResource1";

            #line default
            #line hidden
            #line 34 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            // The only markup setting for this control besides its ID.
            @__ctrl.IsBasicFunctions = true;

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Literal stored in litCloseWindow. No Text is set here, so it renders nothing
        /// until page code assigns some. Its output lands just before the form's outer div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControllitCloseWindow() {
            #line 42 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litCloseWindow = @__ctrl;
            
            #line default
            #line hidden
            #line 42 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 42 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.ID = "litCloseWindow";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Notify user control stored in error. It starts with Visible set to false, so
        /// it renders nothing until page code makes it visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_notify_ascx __BuildControlerror() {
            #line 49 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.error = @__ctrl;
            
            #line default
            #line hidden
            #line 49 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            // A user control is bound to the page with InitializeAsUserControl rather than by
            // setting TemplateControl. This builds the user control's own child tree against this
            // page before its ID is set.
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            #line 49 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.ID = "error";
            
            #line default
            #line hidden
            #line 49 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Localize caption for the title with the fixed text '*Title:'. The leading
        /// asterisk goes with the 'required' class of the cell that holds it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc22() {
            #line 55 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc22 = @__ctrl;
            
            #line default
            #line hidden
            #line 55 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 55 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.ID = "loc22";
            
            #line default
            #line hidden
            #line 55 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.Text = "*Title:";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the single-line title box stored in txtTitle. Columns 50 renders as the size
        /// attribute, and Width renders as an inline 245px style, which browsers use over size, so
        /// the box shows 245 px wide. The closing script reads this box's ClientID at render time
        /// to bind and focus it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTitle() {
            #line 61 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTitle = @__ctrl;
            
            #line default
            #line hidden
            #line 61 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 61 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 61 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.ID = "txtTitle";
            
            #line default
            #line hidden
            #line 61 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.Columns = 50;
            
            #line default
            #line hidden
            #line 61 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            // The same 245-pixel width is used for txtDesc and ddlTaskType, so the three inputs
            // line up in the form table.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(245D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption label stored in lblDescription. Unlike the title caption, it is a
        /// Label whose text arrives as a parsed literal child rather than through a Text
        /// assignment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDescription() {
            #line 69 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDescription = @__ctrl;
            
            #line default
            #line hidden
            #line 69 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 69 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.ID = "lblDescription";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 69 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            // A Label given a single literal child takes it as its Text, so the caption renders as
            // 'Description:'.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Description:"));

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first cell of the description row: whitespace, then the description label,
        /// then whitespace. They are added in that order and so render in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5() {
            #line 82 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"

                // This cell gets no ID and no page field, so code can reach it only through the
                // row's Cells collection, at index 0.
                System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

                #line default
                #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line 83 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

            #line default
            #line hidden
            
            #line 84 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            System.Web.UI.WebControls.Label ctrl2;

            #line default
            #line hidden


            #line 84 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
                        // The label builder stores the label in lblDescription and also returns
                        // it, so the same instance becomes this cell's child.
                        ctrl2 = this.__BuildControllblDescription();
                        __parser.AddParsedSubObject(ctrl2);

            #line default
            #line hidden


            #line 86 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the description box stored in txtDesc as a multi-line text area of 3 rows by 50
        /// columns. It has the same 245 px style width as the title box, so both inputs share one
        /// column width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtDesc() {
            #line 94 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtDesc = @__ctrl;
            
            #line default
            #line hidden
            #line 94 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 94 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.ID = "txtDesc";
            
            #line default
            #line hidden
            #line 94 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            
            #line default
            #line hidden
            #line 94 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.Rows = 3;
            
            #line default
            #line hidden
            #line 94 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.Columns = 50;
            
            #line default
            #line hidden
            #line 94 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(245D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of the description row, wrapping txtDesc in whitespace literals
        /// the same way the first cell wraps its label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
            #line 102 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"

                // Like the label cell this one is anonymous; it sits at index 1 of
                // trDescription.Cells.
                System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

                #line default
                #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line 103 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

            #line default
            #line hidden
            
            #line 104 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            System.Web.UI.WebControls.TextBox ctrl3;

            #line default
            #line hidden


            #line 104 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
                        ctrl3 = this.__BuildControltxtDesc();
                        __parser.AddParsedSubObject(ctrl3);

            #line default
            #line hidden


            #line 106 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills a row's cell collection with the label cell from __BuildControl__control5 first
        /// and the input cell from __BuildControl__control6 second. The collection belongs to the
        /// row and is filled in place, and the order of the Add calls sets the left-to-right column
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            #line 80 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell ctrl0;

            #line default
            #line hidden

            #line 80 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            ctrl0 = this.__BuildControl__control5();
            @__ctrl.Add(ctrl0);

            #line default
            #line hidden
            #line 100 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell ctrl1;

            #line default
            #line hidden

            #line 100 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            ctrl1 = this.__BuildControl__control6();
            @__ctrl.Add(ctrl1);

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the description row as a server-side HtmlTableRow stored in trDescription. Page
        /// code can then act on the whole row at once, for example hiding both cells by setting
        /// Visible to false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrDescription() {
            #line 78 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trDescription = @__ctrl;
            
            #line default
            #line hidden
            #line 78 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 78 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.ID = "trDescription";
            
            #line default
            #line hidden
            
            #line 78 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            // Cells are filled after the ID is set. The row's own Cells collection is handed to
            // the cell builder, which appends both cells directly.
            this.__BuildControl__control4(@__ctrl.Cells);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the 'Task Type:' caption label stored in lblTaskType. Its text arrives as a
        /// literal child, the same way as the description caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTaskType() {
            #line 122 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTaskType = @__ctrl;
            
            #line default
            #line hidden
            #line 122 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 122 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.ID = "lblTaskType";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 122 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Task Type:"));

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of the task-type row: whitespace, lblTaskType, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control8() {
            #line 135 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"

                // Anonymous cell at index 0 of trTaskType.Cells.
                System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

                #line default
                #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line 136 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

            #line default
            #line hidden
            
            #line 137 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            System.Web.UI.WebControls.Label ctrl4;

            #line default
            #line hidden


            #line 137 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
                        ctrl4 = this.__BuildControllblTaskType();
                        __parser.AddParsedSubObject(ctrl4);

            #line default
            #line hidden


            #line 139 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the task-type combobox stored in ddlTaskType, 245 px wide to match the text
        /// boxes. This builder adds no items to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCCombobox __BuildControlddlTaskType() {
            #line 147 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.ddlTaskType = @__ctrl;
            
            #line default
            #line hidden
            #line 147 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 147 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.ID = "ddlTaskType";
            
            #line default
            #line hidden
            #line 147 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(245D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of the task-type row, wrapping the combobox in whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control9() {
            #line 155 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"

                // Anonymous cell at index 1 of trTaskType.Cells.
                System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

                #line default
                #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line 156 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

            #line default
            #line hidden
            
            #line 157 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            LorriLia.Component.Web.UI.OCCombobox ctrl5;

            #line default
            #line hidden


            #line 157 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
                        ctrl5 = this.__BuildControlddlTaskType();
                        __parser.AddParsedSubObject(ctrl5);

            #line default
            #line hidden


            #line 159 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the task-type row's cells in the same label-then-input order as the description
        /// row: __BuildControl__control8, then __BuildControl__control9.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            #line 133 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell ctrl6;

            #line default
            #line hidden

            #line 133 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            ctrl6 = this.__BuildControl__control8();
            @__ctrl.Add(ctrl6);

            #line default
            #line hidden
            #line 153 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell ctrl7;

            #line default
            #line hidden

            #line 153 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            ctrl7 = this.__BuildControl__control9();
            @__ctrl.Add(ctrl7);

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the task-type row stored in trTaskType. Like trDescription, it is a server row
        /// that code can reach as a whole, and its cells are added after its ID is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrTaskType() {
            #line 131 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trTaskType = @__ctrl;
            
            #line default
            #line hidden
            #line 131 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 131 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.ID = "trTaskType";
            
            #line default
            #line hidden
            
            #line 131 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            this.__BuildControl__control7(@__ctrl.Cells);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the '*Due Date:' caption. As with the title, the asterisk goes with the
        /// 'required' class of its cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc25() {
            #line 166 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc25 = @__ctrl;
            
            #line default
            #line hidden
            #line 166 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 166 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.ID = "loc25";
            
            #line default
            #line hidden
            #line 166 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.Text = "*Due Date:";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the due-date picker stored in dateDue. At 230 px it is 15 px narrower than the
        /// other inputs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCDateTimePicker __BuildControldateDue() {
            #line 172 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            LorriLia.Component.Web.UI.OCDateTimePicker @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCDateTimePicker();
            this.dateDue = @__ctrl;
            
            #line default
            #line hidden
            #line 172 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 172 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 172 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.ID = "dateDue";
            
            #line default
            #line hidden
            #line 172 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            // Markup attributes that map to no property are passed through SetAttribute as
            // strings. 'crtlId' repeats the ID value dateDue, so keep the two in step if the ID
            // changes. 'showTime' arrives as the text "false", not as a bool.
            @__ctrl.SetAttribute("crtlId", "dateDue");
            
            #line default
            #line hidden
            #line 172 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.SetAttribute("showTime", "false");
            
            #line default
            #line hidden
            #line 172 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(230D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Template builder for the submit button's content. It receives the container the button
        /// creates when it instantiates its ContentTemplate, and adds one literal holding an icon
        /// element followed by the caption Save.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 190 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            // The &nbsp; entity keeps a space after the caption in the rendered HTML.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r" +
                        "\n                        "));

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the primary Save button stored in btnSubmit. Its visible content comes from the
        /// template built by __BuildControl__control10 rather than from a text property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnSubmit() {
            #line 185 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnSubmit = @__ctrl;
            
            #line default
            #line hidden
            #line 185 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 185 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 185 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            // The delegate is wrapped in a template builder here, but the content is built only
            // when the button instantiates the template.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control10));
            
            #line default
            #line hidden
            #line 185 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.ID = "btnSubmit";
            
            #line default
            #line hidden
            #line 185 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.Primary = true;
            
            #line default
            #line hidden
            #line 185 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            // alternatetext maps to no property, so it is passed through SetAttribute as a raw
            // attribute with the given text.
            @__ctrl.SetAttribute("alternatetext", "Save and Submit the Task");
            
            #line default
            #line hidden
            #line 185 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            // With view state off, the button's property values are not carried across postbacks.
            // Each request gets them again from this builder and from page code.
            @__ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            #line 185 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            // ButtonType takes a Telerik RadButtonType value.
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Cancel link stored in hypCancel. As a LinkButton it renders an anchor that
        /// posts the form back, styled by the cancel-link class, rather than one that navigates to
        /// a URL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlhypCancel() {
            #line 199 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.hypCancel = @__ctrl;
            
            #line default
            #line hidden
            #line 199 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 199 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 199 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.ID = "hypCancel";
            
            #line default
            #line hidden
            #line 199 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.CssClass = "cancel-link";
            
            #line default
            #line hidden
            #line 199 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.Text = "Cancel";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the closing script at render time. It points $ at the jQuery copy under $telerik,
        /// then on document ready binds focusTitle to the title box and focuses it. Because the
        /// handler is bound before focus() is called, a title containing 'Task for' is selected as
        /// soon as the page loads. For example, with a ClientID of abc the output calls
        /// focusTitle('#abc') and then $('#abc').focus().
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __Render__control11(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {

            #line 203 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            // The $ reassignment comes first because both focusTitle and the ready handler select
            // elements through $.
            __w.Write("\r\n        <script type=\"text/javascript\">\r\n            $ = $telerik.$;\r\n            $");
            __w.Write("(document).ready(function (e) {\r\n                focusTitle(\'#");
            // ClientID is read during rendering, so it reflects the box's final naming inside its
            // containers.
            __w.Write(
this.txtTitle.ClientID);
            __w.Write("\');\r\n                $(\'#");
            __w.Write(
this.txtTitle.ClientID);
            __w.Write("\').focus();\r\n            });\r\n        </script>\r\n    ");

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the closing script block. Instead of holding child controls, it gets its output
        /// from __Render__control11 when the page renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptBlock __BuildControl__control11() {
            #line 210 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            LorriLia.Component.Web.UI.OCScriptBlock @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptBlock();

            #line default
            #line hidden
            #line 210 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            @__ctrl.TemplateControl = this;

            #line default
            #line hidden
            #line 210 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            // SetRenderMethodDelegate makes the block call __Render__control11 in place of
            // rendering its children. This is what lets the script embed values such as a ClientID
            // that are known only at render time.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control11));

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the popupContent template into the container supplied by the master page.
        /// Literals and control builders are added in document order: the focus helper script,
        /// ZenreNoResource1 and litCloseWindow, then a topgap div. The div holds the error notice,
        /// a form table with title, description, task type and due date rows, and a button table
        /// with Save and Cancel. The closing focus script comes last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control @__ctrl) {

    #line 20 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"

        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

    #line default
    #line hidden

    #line 17 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
                        
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

    #line default
    #line hidden
    
    #line 20 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
    LorriLia.Component.Web.UI.OCScriptBlock ctrl1;

    #line default
    #line hidden


    #line 20 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
                // The helper script comes first in the content, so focusTitle is declared in an
                // earlier script element than the ready handler that calls it.
                ctrl1 = this.__BuildControl__control3();
                __parser.AddParsedSubObject(ctrl1);

    #line default
    #line hidden


    #line 21 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
                        
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

    #line default
    #line hidden
    
    #line 34 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
    LorriLia.CustomControl.ZenreNoResource ctrl2;

    #line default
    #line hidden


    #line 34 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
                ctrl2 = this.__BuildControlZenreNoResource1();
                __parser.AddParsedSubObject(ctrl2);

    #line default
    #line hidden


    #line 35 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
                        
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

    #line default
    #line hidden
    
    #line 42 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
    System.Web.UI.WebControls.Literal ctrl3;

    #line default
    #line hidden


    #line 42 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
                ctrl3 = this.__BuildControllitCloseWindow();
                __parser.AddParsedSubObject(ctrl3);

    #line default
    #line hidden


    #line 43 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
                        
    // The error notice opens the topgap div, so it sits above the form fields.
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div class=\"topgap\">\r\n        "));

    #line default
    #line hidden
    
    #line 49 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
    usercontrol_notify_ascx ctrl4;

    #line default
    #line hidden


    #line 49 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
                ctrl4 = this.__BuildControlerror();
                __parser.AddParsedSubObject(ctrl4);

    #line default
    #line hidden


    #line 50 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
                        
    // The surrounding HTML is emitted as plain literals. The fieldset, table and row tags opened
    // here must stay balanced with the closing tags in later literals, and the server controls sit
    // in the cells between them.
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <fieldset class=\"inputForm\">\r\n        <table>\r\n            <tr>\r\n     " +
                "           <td class=\"required\">\r\n                    "));

    #line default
    #line hidden
    
    #line 55 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
    System.Web.UI.WebControls.Localize ctrl5;

    #line default
    #line hidden


    #line 55 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
                ctrl5 = this.__BuildControlloc22();
                __parser.AddParsedSubObject(ctrl5);

    #line default
    #line hidden


    #line 56 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
                        
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td >\r\n             " +
                "       "));

    #line default
    #line hidden
    
    #line 61 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
    System.Web.UI.WebControls.TextBox ctrl6;

    #line default
    #line hidden


    #line 61 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
                ctrl6 = this.__BuildControltxtTitle();
                __parser.AddParsedSubObject(ctrl6);

    #line default
    #line hidden


    #line 63 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
                        
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            "));

    #line default
    #line hidden
    
    #line 78 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
    System.Web.UI.HtmlControls.HtmlTableRow ctrl7;

    #line default
    #line hidden


    #line 78 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
                // The description row is a server control that renders its own tr tags, so the
                // literals around it supply only whitespace.
                ctrl7 = this.__BuildControltrDescription();
                __parser.AddParsedSubObject(ctrl7);

    #line default
    #line hidden


    #line 108 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
                          
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

    #line default
    #line hidden
    
    #line 131 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
    System.Web.UI.HtmlControls.HtmlTableRow ctrl8;

    #line default
    #line hidden


    #line 131 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
                // The task-type row follows the description row directly, in the same form table.
                ctrl8 = this.__BuildControltrTaskType();
                __parser.AddParsedSubObject(ctrl8);

    #line default
    #line hidden


    #line 161 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
                          
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <tr>\r\n                <td class=\"required\">\r\n            " +
                "        "));

    #line default
    #line hidden
    
    #line 166 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
    System.Web.UI.WebControls.Localize ctrl9;

    #line default
    #line hidden


    #line 166 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
                ctrl9 = this.__BuildControlloc25();
                __parser.AddParsedSubObject(ctrl9);

    #line default
    #line hidden


    #line 167 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
                        
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td class=\"nowra" +
                "p\">\r\n                    "));

    #line default
    #line hidden
    
    #line 172 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
    LorriLia.Component.Web.UI.OCDateTimePicker ctrl10;

    #line default
    #line hidden


    #line 172 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
                ctrl10 = this.__BuildControldateDue();
                __parser.AddParsedSubObject(ctrl10);

    #line default
    #line hidden


    #line 177 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
                        
    // Closes the form table and the fieldset, then opens a second table whose single cell holds
    // both buttons.
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table" +
                ">\r\n            </fieldset>\r\n        <table class=\"m-t-24\">\r\n            <tr>\r" +
                "\n                <td>\r\n                    "));

    #line default
    #line hidden
    
    #line 185 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
    LorriLia.Component.Web.UI.OcButton ctrl11;

    #line default
    #line hidden


    #line 185 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
                ctrl11 = this.__BuildControlbtnSubmit();
                __parser.AddParsedSubObject(ctrl11);

    #line default
    #line hidden


    #line 196 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
                        
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

    #line default
    #line hidden
    
    #line 199 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
    System.Web.UI.WebControls.LinkButton ctrl12;

    #line default
    #line hidden


    #line 199 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
                // Cancel follows Save in the same cell, separated only by whitespace.
                ctrl12 = this.__BuildControlhypCancel();
                __parser.AddParsedSubObject(ctrl12);

    #line default
    #line hidden


    #line 200 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
                        
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </tabl" +
                "e>\r\n    </div>\r\n    "));

    #line default
    #line hidden
    
    #line 210 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
    LorriLia.Component.Web.UI.OCScriptBlock ctrl13;

    #line default
    #line hidden


    #line 210 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
                // Added after all other content, so the script runs against markup that already
                // contains the title box it binds and focuses.
                ctrl13 = this.__BuildControl__control11();
                __parser.AddParsedSubObject(ctrl13);

    #line default
    #line hidden


    #line 218 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
                        
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

    #line default
    #line hidden
}
        
        #line default
        /// <summary>
        /// Sets up the page itself rather than its content. It names the master page, runs culture
        /// initialisation and registers the content template under popupContent. That name must
        /// match a ContentPlaceHolder ID in the master page, or the page fails when the master is
        /// applied.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(general_quickcreate_task_aspx @__ctrl) {
            #line 6 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            // Assigned during tree building, well before PreInit ends, which is the latest point a
            // master page may be set.
            @__ctrl.MasterPageFile = "~/general/popup.master";
            
            #line default
            #line hidden
            #line 17 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            // Runs here, before the content template is registered, so any culture an override
            // sets is in place before the form's controls are created.
            this.InitializeCulture();
            
            #line default
            #line hidden
            #line 17 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            // The template is only registered here. Its builder runs later, when the master page
            // instantiates it, and that is also when the page's control fields get filled; before
            // then they are null.
            this.AddContentTemplate("popupContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2)));
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 218 "d:\Alnevex2026\Source\Alnevex Task\General\QuickCreate\task.aspx"
            // Only whitespace sits outside the content template, because a page with a master page
            // may hold nothing else at its top level.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Runs once per request as the page is set up: base setup first, then the control tree,
        /// then the shared file dependencies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Uses the object stored by the constructor. The dependencies are attached on every
            // request, even though the list is built only once.
            this.AddWrappedFileDependencies(global::ASP.general_quickcreate_task_aspx.__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// Returns a fixed value that identifies this page type. The page framework mixes it into
        /// view-state validation, so changing it makes view state posted from pages rendered before
        /// the change fail validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 961830777;
        }
        
        /// <summary>
        /// Entry point as an IHttpHandler. It passes straight to the base page, which runs
        /// FrameworkInitialize and the rest of the page life cycle. IRequiresSessionState on the
        /// class gives the request read-write session access.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
