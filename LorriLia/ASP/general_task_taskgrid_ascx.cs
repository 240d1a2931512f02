/*
 * Builds and renders a task list user control. The output has a sticky filter bar, client scripts,
 * a Telerik task grid with per-column filter templates, a legend, a row of action buttons and a
 * modal preview window. FrameworkInitialize runs __BuildControlTree, which calls one builder
 * method per top-level control. Each builder creates its control, stores it in a field inherited
 * from TaskGrid, and nests its children. Grid columns come from chained builders, and their
 * templates fill in each row from DataBinding handlers that read the row with Eval and TaskGrid
 * helpers. __Render__control1 writes fixed HTML around the thirteen top-level children by index,
 * so the order in which __BuildControlTree adds them must match those indexes.
 */
#pragma warning disable 1591

namespace ASP {
    #line 3 "Ascx"
    using System;
    
    #line default
    #line hidden
    
    
    #line 4 "Ascx"
    
    #line default
    #line hidden
    
    
    #line 5 "Ascx"
    using System.Drawing;
    
    #line default
    #line hidden
    
    
    #line 6 "Ascx"
    using System.Globalization;
    
    #line default
    #line hidden
    
    
    #line 7 "Ascx"
    
    #line default
    #line hidden
    
    
    #line 8 "Ascx"
    
    #line default
    #line hidden
    
    
    #line 9 "Ascx"
    
    #line default
    #line hidden
    
    
    #line 10 "Ascx"
    using System.Web;
    
    #line default
    #line hidden
    
    
    #line 11 "Ascx"
    using System.Web.Caching;
    
    #line default
    #line hidden
    
    
    #line 12 "Ascx"
    using System.Web.Profile;
    
    #line default
    #line hidden
    
    
    #line 13 "Ascx"
    using System.Web.SessionState;
    
    #line default
    #line hidden
    
    
    #line 14 "Ascx"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    
    #line 15 "Ascx"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    
    #line 16 "Ascx"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    
    
    #line 17 "Ascx"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    
    #line 18 "Ascx"
    using Telerik.Web.UI;
    
    #line default
    #line hidden
    
    
    #line 19 "Ascx"
    using LorriLia.Utils;
    
    #line default
    #line hidden
    
    
    #line 20 "Ascx"
    using LorriLia.General;
    
    #line default
    #line hidden
    
    
    #line 21 "Ascx"
    using LorriLia.Component.Web.UI;
    
    #line default
    #line hidden
    
    
    #line 22 "Ascx"
    using LorriLia.General.Task;
    
    #line default
    #line hidden
    
    
    #line 23 "Ascx"
    
    #line default
    #line hidden
    
    
    #line 1 "Ascx"
    /// <summary>
    /// Adds a control tree and rendering on top of TaskGrid. The control fields assigned below
    /// (grdTasks, ddlFilter, btnShowAll and the rest) come from TaskGrid, as do the helpers the
    /// templates call, such as GetEditLink, IsRepeat, GetAssigned and btnShowAll_Click. None of
    /// them is declared in this class.
    /// </summary>
    public class general_task_taskgrid_ascx: LorriLia.General.Task.TaskGrid {
        
        /// <summary>
        /// Static, so every instance of this control in the application domain shares it. The
        /// constructor sets it to true on the first construction and nothing here sets it back, so
        /// it stays true afterwards.
        /// </summary>
        private static bool @__initialized;
        
        #line 1 "Ascx"
        /// <summary>
        /// Constructor. It records the control's app-relative virtual path and sets the shared
        /// first-construction flag. The control tree is not built here; that waits until
        /// FrameworkInitialize, so the inherited control fields are still null right after
        /// construction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_task_taskgrid_ascx() {
            // App-relative path of this control. ASP.NET uses it as the base for resolving '~/'
            // and relative URLs within the control, and to locate the control's template source
            // directory.
            this.AppRelativeVirtualPath = "~/general/task/taskgrid.ascx";
            if ((ASP.general_task_taskgrid_ascx.@__initialized == false)) {
                ASP.general_task_taskgrid_ascx.@__initialized = true;
            }
        }
        
        #line 1 "Ascx"
        /// <summary>
        /// Casts the current request's profile to DefaultProfile. The cast throws
        /// InvalidCastException if the configured profile has another type. Because it reads
        /// Context, it only works while a request is being handled.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        #line 1 "Ascx"
        /// <summary>
        /// Returning false turns off automatic wiring of handlers named by convention, such as
        /// Page_Load. Events on this control therefore reach only handlers attached explicitly,
        /// like the Click subscription made in __BuildControlbtnShowAll.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        #line 1 "Ascx"
        /// <summary>
        /// Casts the running HttpApplication to global_asax. The cast throws InvalidCastException
        /// if the application instance is of another type, and it needs an active request Context.
        /// </summary>
        protected ASP.global_asax ApplicationInstance {
            get {
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        #line 56 "Ascx"
        /// <summary>
        /// Creates the first top-level child and assigns it to ZenreNoResource1 before setting its
        /// properties. The field and the tree therefore share one instance: the one
        /// __BuildControlTree adds at index 0 and __Render__control1 renders first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            
            #line 56 "Ascx"
            this.ZenreNoResource1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 56 "Ascx"
            // The page's stylesheet skin is applied before the explicit property settings that
            // follow. Any property set afterwards overrides what the skin set for it. The same
            // order is used in every builder below that calls ApplyStyleSheetSkin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 56 "Ascx"
            @__ctrl.ID = "ZenreNoResource1";
            
            #line default
            #line hidden
            
            #line 56 "Ascx"
            @__ctrl.IsAjaxClient = true;
            
            #line default
            #line hidden
            
            #line 56 "Ascx"
            @__ctrl.IsBasicFunctions = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 57 "Ascx"
        /// <summary>
        /// Builds the script block that loads the StickyBar script. It gets no ID and no field.
        /// Instead of child controls it receives a render delegate, so all of its output comes from
        /// __Render__control2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptBlock @__BuildControl__control2() {
            LorriLia.Component.Web.UI.OCScriptBlock @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptBlock();
            
            #line hidden
            // With a render delegate installed, the block renders by calling __Render__control2
            // rather than walking child controls. That is why no children are added to it.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
            return @__ctrl;
        }
        
        #line 58 "Ascx"
        /// <summary>
        /// Writes a script element whose src is produced for each request by TimeProtectedUrl for
        /// the compiled StickyBar script path. The tag is written in three pieces so the computed
        /// URL falls between the opening and closing quotes of the src attribute. This block is
        /// child 1, which __Render__control1 renders before the inline script that calls new
        /// StickyBar(window), so the script file appears earlier in the page than that call.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            
            #line 59 "Ascx"
            @__w.Write("\r\n    <script\r\n        type=\"text/javascript\"\r\n        src=\'");
            
            #line default
            #line hidden
            
            #line 62 "Ascx"
            @__w.Write(LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/Javascript/Compiled/StickyBar.js"));
            
            #line default
            #line hidden
            
            #line 62 "Ascx"
            @__w.Write("\'></script>\r\n");
            
            #line default
            #line hidden
            
            #line 63 "Ascx"
        }
        
        #line 90 "Ascx"
        /// <summary>
        /// Builds the caption in front of the filter combo. AssociatedControlID makes the Label
        /// render as an HTML label element whose for attribute points at ddlFilter's client id, so
        /// clicking the caption focuses the combo. The caption text is a literal child added
        /// through IParserAccessor rather than the Text property; a Label that has child controls
        /// renders them as its content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 90 "Ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 90 "Ascx"
            @__ctrl.AssociatedControlID = "ddlFilter";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 91 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        Select Filter:&nbsp\r\n                            "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 93 "Ascx"
        /// <summary>
        /// Builds the filter combo and stores it in ddlFilter. AutoPostBack makes every selection
        /// change post the page back at once, instead of waiting for some other control to cause a
        /// postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlFilter() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            
            #line 93 "Ascx"
            this.ddlFilter = @__ctrl;
            
            #line default
            #line hidden
            
            #line 93 "Ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 93 "Ascx"
            @__ctrl.ID = "ddlFilter";
            
            #line default
            #line hidden
            
            #line 93 "Ascx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 96 "Ascx"
        /// <summary>
        /// Builds the 'Owned by me:' checkbox, stored in chkMyTask. TextAlign.Left places the
        /// caption before the box. AutoPostBack sends each toggle to the server immediately.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkMyTask() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 96 "Ascx"
            this.chkMyTask = @__ctrl;
            
            #line default
            #line hidden
            
            #line 96 "Ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 96 "Ascx"
            @__ctrl.ID = "chkMyTask";
            
            #line default
            #line hidden
            
            #line 96 "Ascx"
            @__ctrl.Text = "Owned by me:";
            
            #line default
            #line hidden
            
            #line 96 "Ascx"
            @__ctrl.TextAlign = System.Web.UI.WebControls.TextAlign.Left;
            
            #line default
            #line hidden
            
            #line 96 "Ascx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 98 "Ascx"
        /// <summary>
        /// Builds the 'Assigned to me:' checkbox, stored in chkMyAssigned, with the same caption
        /// placement and postback behaviour as chkMyTask. The two boxes are independent: either,
        /// both or neither may be checked, and each toggle posts back on its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkMyAssigned() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 98 "Ascx"
            this.chkMyAssigned = @__ctrl;
            
            #line default
            #line hidden
            
            #line 98 "Ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 98 "Ascx"
            @__ctrl.ID = "chkMyAssigned";
            
            #line default
            #line hidden
            
            #line 98 "Ascx"
            @__ctrl.Text = "Assigned to me:";
            
            #line default
            #line hidden
            
            #line 98 "Ascx"
            @__ctrl.TextAlign = System.Web.UI.WebControls.TextAlign.Left;
            
            #line default
            #line hidden
            
            #line 98 "Ascx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 110 "Ascx"
        /// <summary>
        /// Creates a nested user control with new and stores it in btnList. InitializeAsUserControl
        /// binds it to this page and builds its own control tree before it joins this one. A user
        /// control created with new instead of LoadControl would otherwise stay without its
        /// children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private general_newimportbutton_ascx @__BuildControlbtnList() {
            general_newimportbutton_ascx @__ctrl;
            @__ctrl = new general_newimportbutton_ascx();
            
            #line 110 "Ascx"
            this.btnList = @__ctrl;
            
            #line default
            #line hidden
            
            #line 110 "Ascx"
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 110 "Ascx"
            @__ctrl.ID = "btnList";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 112 "Ascx"
        /// <summary>
        /// Creates the activity stream user control, stored in activityStream, in the same way as
        /// btnList. InitializeAsUserControl runs first so the nested control has its children and
        /// page reference before it is added under tblTaskFilter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private general_activitiesstream_ascx @__BuildControlactivityStream() {
            general_activitiesstream_ascx @__ctrl;
            @__ctrl = new general_activitiesstream_ascx();
            
            #line 112 "Ascx"
            this.activityStream = @__ctrl;
            
            #line default
            #line hidden
            
            #line 112 "Ascx"
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 112 "Ascx"
            @__ctrl.ID = "activityStream";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 84 "Ascx"
        /// <summary>
        /// Builds the filter bar as a server-side div, stored in tblTaskFilter, whose content
        /// alternates literal HTML and controls. The filter caption and ddlFilter sit in the first
        /// two cells of a one-row table, chkMyTask and chkMyAssigned in the next two, and btnList
        /// and activityStream in floated divs on the right. Children are appended through
        /// IParserAccessor in document order, and that is the order in which the div renders them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControltblTaskFilter() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 84 "Ascx"
            this.tblTaskFilter = @__ctrl;
            
            #line default
            #line hidden
            
            #line 84 "Ascx"
            @__ctrl.ID = "tblTaskFilter";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 85 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div id=\"searchFilter\" class=\"leftPart\">\r\n            <div style=\"padding: 4px;\">\r\n                <table>\r\n                    <tr>\r\n                        <td>\r\n                            "));
            
            #line default
            #line hidden
            
            #line 90 "Ascx"
            // The caption Label has no field of its own, so after the build it can only be reached
            // through this div's Controls collection.
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control3();
            
            #line default
            #line hidden
            
            #line 90 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 93 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td class=\"p-t-4\">\r\n                            "));
            
            #line default
            #line hidden
            
            #line 95 "Ascx"
            LorriLia.Component.Web.UI.OCCombobox @__ctrl2 = this.@__BuildControlddlFilter();
            
            #line default
            #line hidden
            
            #line 95 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 95 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td class=\"p-l-24\">\r\n                            "));
            
            #line default
            #line hidden
            
            #line 97 "Ascx"
            System.Web.UI.WebControls.CheckBox @__ctrl3 = this.@__BuildControlchkMyTask();
            
            #line default
            #line hidden
            
            #line 97 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 100 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td class=\"p-l-16\">\r\n                            "));
            
            #line default
            #line hidden
            
            #line 102 "Ascx"
            System.Web.UI.WebControls.CheckBox @__ctrl4 = this.@__BuildControlchkMyAssigned();
            
            #line default
            #line hidden
            
            #line 102 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 105 "Ascx"
            // Closes the filter table and the left part, then opens the right-hand button area.
            // The float classes f-right and f-left position btnList and activityStream side by
            // side.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </div>\r\n        </div>\r\n        <div id=\"rightButtons\" class=\"rightPart\" style=\"top: 12px !important\">\r\n            <div>\r\n                <div class=\"f-right\">\r\n                    <div class=\"f-left\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 110 "Ascx"
            general_newimportbutton_ascx @__ctrl5 = this.@__BuildControlbtnList();
            
            #line default
            #line hidden
            
            #line 110 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 111 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <div class=\"f-left m-l-4\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 113 "Ascx"
            general_activitiesstream_ascx @__ctrl6 = this.@__BuildControlactivityStream();
            
            #line default
            #line hidden
            
            #line 113 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 114 "Ascx"
            // Closes the button wrappers. The div with clear: both ends the floats so the bar's
            // height takes in the floated buttons.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </div>\r\n                <div style=\"clear: both\"></div>\r\n            </div>\r\n        </div>\r\n    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 115 "Ascx"
        /// <summary>
        /// Builds radCodeBlock, which holds the showFilterItem and hideFilterItem scripts.
        /// RadCodeBlock lets a block that contains server expressions, here grdTasks.ClientID, sit
        /// on a page that Telerik AJAX updates. Its content is written by __RenderradCodeBlock
        /// instead of by child controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadCodeBlock @__BuildControlradCodeBlock() {
            Telerik.Web.UI.RadCodeBlock @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadCodeBlock();
            
            #line 115 "Ascx"
            this.radCodeBlock = @__ctrl;
            
            #line default
            #line hidden
            
            #line 115 "Ascx"
            @__ctrl.ID = "radCodeBlock";
            
            #line default
            #line hidden
            
            #line 115 "Ascx"
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderradCodeBlock));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 116 "Ascx"
        /// <summary>
        /// Defines showFilterItem and hideFilterItem. Each one finds the grid on the client through
        /// its ClientID, shows or hides the master table view's filter row, and swaps the display
        /// of the expand and minimize header icons by element id. The imgExpand and imgMinimize
        /// divs built in __BuildControl__control19 and __BuildControl__control18 call these
        /// functions on click.
        /// </summary>
        private void @__RenderradCodeBlock(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            
            #line 117 "Ascx"
            @__w.Write("\r\n                <script type=\"text/javascript\">\r\n                    function showFilterItem() {\r\n                        $find(\'");
            
            #line default
            #line hidden
            
            #line 120 "Ascx"
            // grdTasks.ClientID is read at render time, after the whole tree exists. The value
            // therefore carries the naming-container prefixes of this control and its parents,
            // which $find needs in order to locate the grid component.
            @__w.Write(this.grdTasks.ClientID);
            
            #line default
            #line hidden
            
            #line 120 "Ascx"
            @__w.Write("\').get_masterTableView().showFilterItem();\r\n                        document.getElementById(\"ctl03_grdTasks_ctl00_ctl02_ctl01_imgExpand\").style.display = \"none\";\r\n                        document.getElementById(\"ctl03_grdTasks_ctl00_ctl02_ctl01_imgMinimize\").style.display = \"block\";\r\n                    }\r\n\r\n                    function hideFilterItem() {\r\n                        $find(\'");
            
            #line default
            #line hidden
            
            #line 125 "Ascx"
            @__w.Write(this.grdTasks.ClientID);
            
            #line default
            #line hidden
            
            #line 125 "Ascx"
            @__w.Write("\').get_masterTableView().hideFilterItem();\r\n                        document.getElementById(\"ctl03_grdTasks_ctl00_ctl02_ctl01_imgExpand\").style.display = \"block\";\r\n                        document.getElementById(\"ctl03_grdTasks_ctl00_ctl02_ctl01_imgMinimize\").style.display = \"none\";\r\n                    }\r\n\r\n                </script>\r\n            ");
            
            #line default
            #line hidden
        }
        
        #line 130 "Ascx"
        /// <summary>
        /// Builds the notification user control, stored in notifyMsg. Visible=false keeps it out of
        /// the rendered output until code sets it visible. Invisible controls are still created and
        /// stay in the tree, so the field can be used on any request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            
            #line 130 "Ascx"
            this.notifyMsg = @__ctrl;
            
            #line default
            #line hidden
            
            #line 130 "Ascx"
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 130 "Ascx"
            @__ctrl.ID = "notifyMsg";
            
            #line default
            #line hidden
            
            #line 130 "Ascx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 156 "Ascx"
        /// <summary>
        /// Fills the content template of btnShowAll with a cancel icon and the 'Clear Filter'
        /// caption. RadButton instantiates this template inside the button in place of plain text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 157 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <i class=\"icon-oc-cancel\"></i>Clear Filter&nbsp;\r\n                    "));
            
            #line default
            #line hidden
        }
        
        #line 153 "Ascx"
        /// <summary>
        /// Builds the clear-filter button, stores it in btnShowAll, and connects its Click event to
        /// btnShowAll_Click from TaskGrid. Because SupportAutoEvents is false, this explicit
        /// subscription is the only thing that connects the button to server code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadButton @__BuildControlbtnShowAll() {
            Telerik.Web.UI.RadButton @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadButton();
            
            #line 153 "Ascx"
            this.btnShowAll = @__ctrl;
            
            #line default
            #line hidden
            
            #line 153 "Ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 155 "Ascx"
            // CompiledTemplateBuilder wraps __BuildControl__control4. RadButton calls it when the
            // button instantiates its content, so the icon and caption are created for each
            // request.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            
            #line default
            #line hidden
            
            #line 153 "Ascx"
            @__ctrl.ID = "btnShowAll";
            
            #line default
            #line hidden
            
            #line 153 "Ascx"
            @__ctrl.CssClass = "m-b-16";
            
            #line default
            #line hidden
            
            #line 155 "Ascx"
            // The removal before the addition leaves exactly one subscription of btnShowAll_Click
            // on this button, even if the same handler had already been attached. Removing a
            // handler that was never attached has no effect.
            @__ctrl.Click -= new System.EventHandler(this.btnShowAll_Click);
            
            #line default
            #line hidden
            
            #line 158 "Ascx"
            @__ctrl.Click += new System.EventHandler(this.btnShowAll_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 175 "Ascx"
        /// <summary>
        /// Creates the grid's initial sort expression: DueDate in descending order. The latest due
        /// dates come first until the user sorts by another column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridSortExpression @__BuildControl__control7() {
            Telerik.Web.UI.GridSortExpression @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridSortExpression();
            
            #line 175 "Ascx"
            @__ctrl.FieldName = "DueDate";
            
            #line default
            #line hidden
            
            #line 175 "Ascx"
            @__ctrl.SortOrder = Telerik.Web.UI.GridSortOrder.Descending;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 174 "Ascx"
        /// <summary>
        /// Adds the DueDate sort expression to the SortExpressions collection the master table view
        /// already owns. __BuildControl__control5 passes that collection in; no new collection is
        /// assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(Telerik.Web.UI.GridSortExpressionCollection @__ctrl) {
            Telerik.Web.UI.GridSortExpression @__ctrl1 = this.@__BuildControl__control7();
            
            #line default
            #line hidden
            
            #line 174 "Ascx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
        }
        
        #line 186 "Ascx"
        /// <summary>
        /// Creates one favourite-star user control for each grid row, all with the fixed ID
        /// starFavourite. IDs only need to be unique within a naming container, and each grid item
        /// is one, so the repeated ID does not clash between rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private general_starfavourite_ascx @__BuildControl__control11() {
            general_starfavourite_ascx @__ctrl;
            @__ctrl = new general_starfavourite_ascx();
            
            #line 186 "Ascx"
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 186 "Ascx"
            @__ctrl.ID = "starFavourite";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 182 "Ascx"
        /// <summary>
        /// Template body for the favourite column. The column's CompiledBindableTemplateBuilder
        /// calls it with the item's container whenever it instantiates the ItemTemplate, which
        /// happens once per row. The star control is placed between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 183 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 186 "Ascx"
            general_starfavourite_ascx @__ctrl1 = this.@__BuildControl__control11();
            
            #line default
            #line hidden
            
            #line 186 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 187 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        #line 179 "Ascx"
        /// <summary>
        /// Builds the first grid column, the favourite star. Filtering is off, so the column has no
        /// box in the filter row, and Exportable=false leaves it out of grid exports.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control9() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            
            #line 181 "Ascx"
            // Null is passed as the extraction delegate, so the template only binds one way: no
            // field values are read back from it when the grid extracts values.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10), null);
            
            #line default
            #line hidden
            
            #line 180 "Ascx"
            @__ctrl.AllowFiltering = false;
            
            #line default
            #line hidden
            
            #line 180 "Ascx"
            @__ctrl.Exportable = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 190 "Ascx"
        /// <summary>
        /// Builds a hidden bound column for TaskId. Because it is invisible, TaskId is bound for
        /// every row without being shown. Code that looks the column up by name must use the
        /// UniqueName 'TaskIds', which differs from the DataField 'TaskId'. Exportable=false also
        /// keeps it out of exports.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control12() {
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            
            #line 190 "Ascx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 190 "Ascx"
            @__ctrl.DataField = "TaskId";
            
            #line default
            #line hidden
            
            #line 190 "Ascx"
            @__ctrl.UniqueName = "TaskIds";
            
            #line default
            #line hidden
            
            #line 190 "Ascx"
            @__ctrl.Exportable = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 196 "Ascx"
        /// <summary>
        /// Builds the per-row selection checkbox, ID chkTask. TemplateControl is set to this user
        /// control, which is the template owner the control uses to resolve relative paths. The
        /// DataBinding handler set here decides for each row whether the box can be ticked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control15() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 196 "Ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 196 "Ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 196 "Ascx"
            @__ctrl.ID = "chkTask";
            
            #line default
            #line hidden
            
            #line 196 "Ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control15);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 196 "Ascx"
        /// <summary>
        /// Runs while a row is data-bound. this.Eval reads from the page's current data item, which
        /// is the row being bound, so it only works inside data binding and throws otherwise. The
        /// unboxing cast requires AccessDelete to be a non-null bool; a null or DBNull value
        /// throws. With AccessDelete false the checkbox renders disabled and cannot be ticked.
        /// </summary>
        public void @__DataBinding__control15(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            Telerik.Web.UI.GridItem Container;
            // BindingContainer is cast to GridItem. The cast throws InvalidCastException if this
            // template is ever bound inside a container that is not a grid item.
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 197 "Ascx"
            @__ctrl.Enabled = ((bool)(this.Eval("AccessDelete")));
            
            #line default
            #line hidden
        }
        
        #line 202 "Ascx"
        /// <summary>
        /// Builds a label that carries the row's TaskId as text under the ID lblId. Visible=false
        /// keeps it out of the HTML, but it stays in the item's Controls, where
        /// FindControl("lblId") can reach it on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control16() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 202 "Ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 202 "Ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 202 "Ascx"
            @__ctrl.ID = "lblId";
            
            #line default
            #line hidden
            
            #line 205 "Ascx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 202 "Ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control16);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 202 "Ascx"
        public void @__DataBinding__control16(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 203 "Ascx"
            // Converts TaskId using the current culture. An integer id of 1234 becomes '1234'.
            // Convert.ToString turns null into an empty string, and DBNull also yields an empty
            // string, so a missing id leaves the text empty rather than throwing.
            @__ctrl.Text = System.Convert.ToString(this.Eval("TaskId"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        #line 192 "Ascx"
        /// <summary>
        /// Item template for the checkbox column: chkTask followed by lblId, inside a center
        /// element. The hidden label adds no visible content, so each cell shows only the centered
        /// checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 193 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <center>\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 196 "Ascx"
            System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControl__control15();
            
            #line default
            #line hidden
            
            #line 196 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 200 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 202 "Ascx"
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControl__control16();
            
            #line default
            #line hidden
            
            #line 202 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 208 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </center>\r\n                            "));
            
            #line default
            #line hidden
        }
        
        #line 222 "Ascx"
        /// <summary>
        /// Builds the minimize icon div, which calls hideFilterItem on click. It has no inline
        /// display style, so it is visible at first, matching the filter row that
        /// AllowFilteringByColumn shows from the start.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 222 "Ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 222 "Ascx"
            @__ctrl.ID = "imgMinimize";
            
            #line default
            #line hidden
            
            #line 222 "Ascx"
            @__ctrl.Attributes["onclick"] = "hideFilterItem();";
            
            #line default
            #line hidden
            
            #line 222 "Ascx"
            @__ctrl.Attributes["title"] = "Hide advanced filter";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 224 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <i class=\"icon-oc-short-down-arrow imgIcon\"></i>\r\n                                "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 220 "Ascx"
        /// <summary>
        /// Builds the expand icon div, which calls showFilterItem on click. It starts with display:
        /// none. The two script functions swap the display of this icon and the minimize icon, so
        /// after each click one of the pair is shown and the other hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 220 "Ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 220 "Ascx"
            @__ctrl.ID = "imgExpand";
            
            #line default
            #line hidden
            
            #line 220 "Ascx"
            @__ctrl.Attributes["onclick"] = "showFilterItem();";
            
            #line default
            #line hidden
            
            #line 220 "Ascx"
            @__ctrl.Attributes["title"] = "Show advanced filter";
            
            #line default
            #line hidden
            
            #line 220 "Ascx"
            @__ctrl.Attributes["style"] = "display: none";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 224 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <i class=\"icon-oc-right imgIcon\"></i>\r\n                                "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 214 "Ascx"
        /// <summary>
        /// Header template for the checkbox column. It places the minimize icon before the expand
        /// icon, so in place of a header title the column holds the filter-row toggle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control17(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 215 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 222 "Ascx"
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1 = this.@__BuildControl__control18();
            
            #line default
            #line hidden
            
            #line 222 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 224 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 226 "Ascx"
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControl__control19();
            
            #line default
            #line hidden
            
            #line 226 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 228 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        #line 211 "Ascx"
        /// <summary>
        /// Builds the checkbox column, UniqueName CheckBoxTemplateColumn, which joins the selection
        /// checkbox item template to the filter-toggle header template. Filtering and export are
        /// both off, so it gets no filter box and is left out of exports.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control13() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            
            #line 213 "Ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control14), null);
            
            #line default
            #line hidden
            
            #line 213 "Ascx"
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control17), null);
            
            #line default
            #line hidden
            
            #line 212 "Ascx"
            @__ctrl.AllowFiltering = false;
            
            #line default
            #line hidden
            
            #line 211 "Ascx"
            @__ctrl.UniqueName = "CheckBoxTemplateColumn";
            
            #line default
            #line hidden
            
            #line 211 "Ascx"
            @__ctrl.Exportable = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 236 "Ascx"
        /// <summary>
        /// Literal with two fixed strings and one bound slot, rendered in the order static 0, bound
        /// 0, static 1. If GetEditLink returned 'Edit.aspx?id=5', the output would be a newline,
        /// '&lt;a href="Edit.aspx?id=5"&gt;', and then indentation. The anchor is closed by the
        /// '&lt;/a&gt;' literal that __BuildControl__control21 adds after Label1, so the subject
        /// label becomes the link text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control22() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            
            #line 236 "Ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 236 "Ascx"
            @__ctrl.SetStaticString(0, "\r\n                                <a href=\"");
            
            #line default
            #line hidden
            
            #line 236 "Ascx"
            @__ctrl.SetStaticString(1, "\">\r\n                                    ");
            
            #line default
            #line hidden
            
            #line 236 "Ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control22);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 236 "Ascx"
        /// <summary>
        /// Fills the only bound slot with the text of GetEditLink for the row's TaskId. If
        /// GetEditLink returns null, Convert.ToString produces an empty string and the href is left
        /// empty rather than the binding throwing.
        /// </summary>
        public void @__DataBind__control22(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 236 "Ascx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetEditLink(this.Eval("TaskId")), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        #line 237 "Ascx"
        /// <summary>
        /// Builds the subject label inside the edit link. The NAME attribute is added through
        /// Attributes, so it appears on the rendered span as written, next to the id attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control23() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 237 "Ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 237 "Ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 237 "Ascx"
            @__ctrl.ID = "Label1";
            
            #line default
            #line hidden
            
            #line 237 "Ascx"
            @__ctrl.Attributes["NAME"] = "Label1";
            
            #line default
            #line hidden
            
            #line 237 "Ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control23);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 237 "Ascx"
        public void @__DataBinding__control23(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 237 "Ascx"
            // Subject is HTML-encoded before it becomes the label text. A title such as 'A<B'
            // renders as 'A&lt;B' and shows literally instead of being read as a tag.
            @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        #line 245 "Ascx"
        /// <summary>
        /// Literal around the private-task icon: a fixed whitespace string, the icon text in bound
        /// slot 0, then closing whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control25() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            
            #line 245 "Ascx"
            @__ctrl.SetStaticString(0, "\r\n                                    ");
            
            #line default
            #line hidden
            
            #line 245 "Ascx"
            @__ctrl.SetStaticString(1, "\r\n                                ");
            
            #line default
            #line hidden
            
            #line 245 "Ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control25);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 245 "Ascx"
        /// <summary>
        /// GetPrivateIcon takes no row value, so the icon markup is the same for every row. Whether
        /// a row shows it depends on its parent div's IsPrivate check in __DataBinding__control24.
        /// </summary>
        public void @__DataBind__control25(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 245 "Ascx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetPrivateIcon(), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        #line 240 "Ascx"
        /// <summary>
        /// Builds the private-task icon div, ID Image1. name, class, alternatetext and tooltip are
        /// added through Attributes, so each is written onto the div exactly as set. The class
        /// inlineBlock lets it sit on the same line as the subject link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 240 "Ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 240 "Ascx"
            @__ctrl.ID = "Image1";
            
            #line default
            #line hidden
            
            #line 240 "Ascx"
            @__ctrl.Attributes["name"] = "Image1";
            
            #line default
            #line hidden
            
            #line 240 "Ascx"
            @__ctrl.Attributes["class"] = "inlineBlock";
            
            #line default
            #line hidden
            
            #line 239 "Ascx"
            @__ctrl.Attributes["alternatetext"] = "Private Task";
            
            #line default
            #line hidden
            
            #line 240 "Ascx"
            @__ctrl.Attributes["tooltip"] = "Private Task";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 241 "Ascx"
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control25();
            
            #line default
            #line hidden
            
            #line 241 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 240 "Ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control24);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 240 "Ascx"
        /// <summary>
        /// Sets the div's visibility from IsPrivate. When it is false, neither the div nor its icon
        /// literal renders for that row, because a hidden parent hides its children. The cast needs
        /// a non-null bool value.
        /// </summary>
        public void @__DataBinding__control24(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlGenericControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 240 "Ascx"
            @__ctrl.Visible = ((bool)(this.Eval("IsPrivate")));
            
            #line default
            #line hidden
        }
        
        #line 251 "Ascx"
        /// <summary>
        /// Literal with three fixed strings and two bound slots, rendered as static 0, bound 0,
        /// static 1, bound 1, static 2. Slot 0 holds the repeat icon and slot 1 the recurrence
        /// description. A RecurrenceDisplayString of 'Every 2 days' passes through unchanged, while
        /// '&lt;b&gt;' would become '&amp;lt;b&amp;gt;'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control27() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            
            #line 251 "Ascx"
            @__ctrl.SetStaticString(0, "\r\n                                    ");
            
            #line default
            #line hidden
            
            #line 251 "Ascx"
            @__ctrl.SetStaticString(1, "\r\n                                    ");
            
            #line default
            #line hidden
            
            #line 251 "Ascx"
            @__ctrl.SetStaticString(2, "\r\n                                ");
            
            #line default
            #line hidden
            
            #line 251 "Ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control27);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 251 "Ascx"
        public void @__DataBind__control27(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 251 "Ascx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetRepeatIcon(), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
            
            #line 251 "Ascx"
            // RecurrenceDisplayString is converted with the current culture and then HTML-encoded,
            // so a null value gives an empty description and markup characters are shown as text.
            @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("RecurrenceDisplayString"), System.Globalization.CultureInfo.CurrentCulture)));
            
            #line default
            #line hidden
        }
        
        #line 246 "Ascx"
        /// <summary>
        /// Builds the repeating-task icon div, ID Image2. It has no tooltip attribute; its pop-up
        /// comes from the octtErrorMsg tooltip, which targets this div by ID and opens on click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control26() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 246 "Ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 246 "Ascx"
            @__ctrl.ID = "Image2";
            
            #line default
            #line hidden
            
            #line 246 "Ascx"
            @__ctrl.Attributes["name"] = "Image2";
            
            #line default
            #line hidden
            
            #line 247 "Ascx"
            @__ctrl.Attributes["class"] = "inlineBlock";
            
            #line default
            #line hidden
            
            #line 246 "Ascx"
            @__ctrl.Attributes["alternatetext"] = "Repeating Task";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 248 "Ascx"
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control27();
            
            #line default
            #line hidden
            
            #line 248 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 246 "Ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control26);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 246 "Ascx"
        /// <summary>
        /// IsRepeat decides from RepeatingSequenceId whether the repeat icon renders. The tooltip
        /// in __DataBinding__control30 uses the same expression, so the icon and its tooltip are
        /// shown or hidden together.
        /// </summary>
        public void @__DataBinding__control26(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlGenericControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 246 "Ascx"
            @__ctrl.Visible = this.IsRepeat(this.Eval("RepeatingSequenceId"));
            
            #line default
            #line hidden
        }
        
        #line 257 "Ascx"
        /// <summary>
        /// Literal around the subtasks icon: whitespace, the icon text in bound slot 0, and closing
        /// whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control29() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            
            #line 257 "Ascx"
            @__ctrl.SetStaticString(0, "\r\n                                    ");
            
            #line default
            #line hidden
            
            #line 257 "Ascx"
            @__ctrl.SetStaticString(1, "\r\n                                ");
            
            #line default
            #line hidden
            
            #line 257 "Ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control29);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 257 "Ascx"
        /// <summary>
        /// The subtasks icon is chosen by GetSubTasksIcon from the row's SubTasksCount, so
        /// different counts can give different icon markup.
        /// </summary>
        public void @__DataBind__control29(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 257 "Ascx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetSubTasksIcon(this.Eval("SubTasksCount")), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        #line 252 "Ascx"
        /// <summary>
        /// Builds the subtasks icon div, ID Image3, with display attributes and an inline-block
        /// class like the other two status icons. Its visibility is decided per row in
        /// __DataBinding__control28.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control28() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 252 "Ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 252 "Ascx"
            @__ctrl.ID = "Image3";
            
            #line default
            #line hidden
            
            #line 252 "Ascx"
            @__ctrl.Attributes["name"] = "Image3";
            
            #line default
            #line hidden
            
            #line 253 "Ascx"
            @__ctrl.Attributes["class"] = "inlineBlock";
            
            #line default
            #line hidden
            
            #line 252 "Ascx"
            @__ctrl.Attributes["alternatetext"] = "SubTasks";
            
            #line default
            #line hidden
            
            #line 253 "Ascx"
            @__ctrl.Attributes["tooltip"] = "Subtasks";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 254 "Ascx"
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control29();
            
            #line default
            #line hidden
            
            #line 254 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 252 "Ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control28);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 252 "Ascx"
        /// <summary>
        /// Visibility comes from GetVisibility applied to SubTasksCount, while the icon text comes
        /// from GetSubTasksIcon. Two separate helpers read the same count, one to show or hide the
        /// div and one to choose what is inside it.
        /// </summary>
        public void @__DataBinding__control28(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlGenericControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 252 "Ascx"
            @__ctrl.Visible = this.GetVisibility(this.Eval("SubTasksCount"));
            
            #line default
            #line hidden
        }
        
        #line 267 "Ascx"
        /// <summary>
        /// Builds a click-triggered tooltip positioned at the mouse and attached by ID to the
        /// Image2 repeat icon in the same row. OnClientBeforeShow names the ShowToolTip function
        /// written by __Render__control1. That function stores the tooltip in a page-level variable
        /// so HideToolTip can close it later. The tooltip holds only a whitespace literal here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCToolTip @__BuildControl__control30() {
            LorriLia.Component.Web.UI.OCToolTip @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCToolTip();
            
            #line 267 "Ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 267 "Ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 267 "Ascx"
            @__ctrl.ID = "octtErrorMsg";
            
            #line default
            #line hidden
            
            #line 267 "Ascx"
            @__ctrl.TargetControlID = "Image2";
            
            #line default
            #line hidden
            
            #line 267 "Ascx"
            @__ctrl.RelativeTo = Telerik.Web.UI.ToolTipRelativeDisplay.Mouse;
            
            #line default
            #line hidden
            
            #line 269 "Ascx"
            @__ctrl.ShowEvent = Telerik.Web.UI.ToolTipShowEvent.OnClick;
            
            #line default
            #line hidden
            
            #line 267 "Ascx"
            @__ctrl.OnClientBeforeShow = "ShowToolTip";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 270 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 267 "Ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control30);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 267 "Ascx"
        /// <summary>
        /// The tooltip's visibility uses the same IsRepeat check as Image2. An invisible tooltip is
        /// not rendered, so rows without a repeat icon get no tooltip either.
        /// </summary>
        public void @__DataBinding__control30(object sender, System.EventArgs e) {
            LorriLia.Component.Web.UI.OCToolTip @__ctrl;
            @__ctrl = ((LorriLia.Component.Web.UI.OCToolTip)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 268 "Ascx"
            @__ctrl.Visible = this.IsRepeat(this.Eval("RepeatingSequenceId"));
            
            #line default
            #line hidden
        }
        
        #line 234 "Ascx"
        /// <summary>
        /// Item template of the Title column. It assembles, in order, the opening edit anchor, the
        /// encoded subject label, the closing '&lt;/a&gt;', then the private, repeat and subtasks
        /// icons, and finally the repeat tooltip. The literal strings between the controls carry
        /// the anchor close and the whitespace, so the order of these additions is also the order
        /// of the HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control21(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control22();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 236 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 237 "Ascx"
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControl__control23();
            
            #line default
            #line hidden
            
            #line 237 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 238 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </a>\r\n                                "));
            
            #line default
            #line hidden
            
            #line 240 "Ascx"
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.@__BuildControl__control24();
            
            #line default
            #line hidden
            
            #line 240 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 245 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 246 "Ascx"
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4 = this.@__BuildControl__control26();
            
            #line default
            #line hidden
            
            #line 246 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 251 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 252 "Ascx"
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5 = this.@__BuildControl__control28();
            
            #line default
            #line hidden
            
            #line 252 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 257 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 267 "Ascx"
            LorriLia.Component.Web.UI.OCToolTip @__ctrl6 = this.@__BuildControl__control30();
            
            #line default
            #line hidden
            
            #line 267 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 272 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                            "));
            
            #line default
            #line hidden
        }
        
        #line 232 "Ascx"
        /// <summary>
        /// Builds the Title column over Subject. Filtering uses Contains with AutoPostBackOnFilter
        /// and no filter menu icon. For example, typing 'report' in the 250-pixel filter box and
        /// committing it posts back and keeps rows whose Subject contains 'report'. Because
        /// GroupingSettings.CaseSensitive is false, 'Report' matches as well.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control20() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            
            #line 233 "Ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control21), null);
            
            #line default
            #line hidden
            
            #line 233 "Ascx"
            @__ctrl.AllowFiltering = true;
            
            #line default
            #line hidden
            
            #line 233 "Ascx"
            @__ctrl.DataField = "Subject";
            
            #line default
            #line hidden
            
            #line 233 "Ascx"
            @__ctrl.AutoPostBackOnFilter = true;
            
            #line default
            #line hidden
            
            #line 233 "Ascx"
            @__ctrl.CurrentFilterFunction = Telerik.Web.UI.GridKnownFunction.Contains;
            
            #line default
            #line hidden
            
            #line 233 "Ascx"
            @__ctrl.ShowFilterIcon = false;
            
            #line default
            #line hidden
            
            #line 233 "Ascx"
            @__ctrl.FilterControlWidth = new System.Web.UI.WebControls.Unit(250, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 233 "Ascx"
            @__ctrl.HeaderText = "Title";
            
            #line default
            #line hidden
            
            #line 233 "Ascx"
            @__ctrl.UniqueName = "Subject";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 282 "Ascx"
        /// <summary>
        /// Gives DueDate cells the CSS class dueDateLeft. __Render__control1 writes the style block
        /// that defines it with text-align: left !important, which overrides the grid's default
        /// alignment for date cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control32(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "dueDateLeft";
        }
        
        #line 278 "Ascx"
        /// <summary>
        /// Builds the Due Date column with a date-only picker in its 95-pixel filter box.
        /// EnableTimeIndependentFiltering compares only the date part, so filtering on a day
        /// matches tasks due at any time that day. Groupable is off, so the column cannot be used
        /// to group rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridDateTimeColumn @__BuildControl__control31() {
            Telerik.Web.UI.GridDateTimeColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridDateTimeColumn();
            
            #line 281 "Ascx"
            @__ctrl.PickerType = Telerik.Web.UI.GridDateTimeColumnPickerType.DatePicker;
            
            #line default
            #line hidden
            
            #line 280 "Ascx"
            @__ctrl.FilterControlWidth = new System.Web.UI.WebControls.Unit(95, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 278 "Ascx"
            @__ctrl.HeaderText = "Due Date";
            
            #line default
            #line hidden
            
            #line 278 "Ascx"
            @__ctrl.UniqueName = "DueDate";
            
            #line default
            #line hidden
            
            #line 278 "Ascx"
            @__ctrl.DataField = "DueDate";
            
            #line default
            #line hidden
            
            #line 279 "Ascx"
            @__ctrl.EnableTimeIndependentFiltering = true;
            
            #line default
            #line hidden
            
            #line 281 "Ascx"
            @__ctrl.Groupable = false;
            
            #line default
            #line hidden
            // ItemStyle is configured through a helper that receives the column's existing style
            // object, so the CSS class is set on that object and no new style is assigned.
            this.@__BuildControl__control32(@__ctrl.ItemStyle);
            
            #line 286 "Ascx"
            return @__ctrl;
        }
        
        #line 287 "Ascx"
        /// <summary>
        /// Builds the Modification Time column over ModifiedByTimestamp. It uses the same date-only
        /// picker and time-independent filtering as Due Date, with a 115-pixel filter box. Its
        /// SortExpression equals its DataField, so sorting orders rows by the stored timestamp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridDateTimeColumn @__BuildControl__control33() {
            Telerik.Web.UI.GridDateTimeColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridDateTimeColumn();
            
            #line 290 "Ascx"
            @__ctrl.PickerType = Telerik.Web.UI.GridDateTimeColumnPickerType.DatePicker;
            
            #line default
            #line hidden
            
            #line 289 "Ascx"
            @__ctrl.FilterControlWidth = new System.Web.UI.WebControls.Unit(115, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 287 "Ascx"
            @__ctrl.SortExpression = "ModifiedByTimestamp";
            
            #line default
            #line hidden
            
            #line 287 "Ascx"
            @__ctrl.DataField = "ModifiedByTimestamp";
            
            #line default
            #line hidden
            
            #line 286 "Ascx"
            @__ctrl.HeaderText = "Modification Time";
            
            #line default
            #line hidden
            
            #line 288 "Ascx"
            @__ctrl.EnableTimeIndependentFiltering = true;
            
            #line default
            #line hidden
            
            #line 290 "Ascx"
            @__ctrl.Groupable = false;
            
            #line default
            #line hidden
            
            #line 287 "Ascx"
            @__ctrl.UniqueName = "ModifiedByTimestamp";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 305 "Ascx"
        /// <summary>
        /// Builds the status label, ID lblStatus, shown in each row of the Status column. Its text
        /// is set per row in __DataBinding__control36.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control36() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 305 "Ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 305 "Ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 305 "Ascx"
            @__ctrl.ID = "lblStatus";
            
            #line default
            #line hidden
            
            #line 305 "Ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control36);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 305 "Ascx"
        /// <summary>
        /// Sets the label to the row's TaskStatusName, converted with the current culture. A null
        /// name leaves the label empty.
        /// </summary>
        public void @__DataBinding__control36(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 306 "Ascx"
            @__ctrl.Text = System.Convert.ToString(this.Eval("TaskStatusName"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        #line 302 "Ascx"
        /// <summary>
        /// Item template of the Status column: whitespace, lblStatus, whitespace. Only the label
        /// carries data.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control35(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 303 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 305 "Ascx"
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control36();
            
            #line default
            #line hidden
            
            #line 305 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 308 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        #line 330 "Ascx"
        /// <summary>
        /// Builds the Status filter-row combo. DataTextField and DataValueField both map to 'name',
        /// so an item's value is the same status name that StatusIndexChanged compares to
        /// TaskStatusName with EqualTo. AllowCustomText with the Contains filter lets the user type
        /// to narrow the list, and MarkFirstMatch highlights the first item that matches. With
        /// AppendDataBoundItems false, binding replaces the existing items instead of adding to
        /// them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBox @__BuildControl__control38() {
            Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBox();
            
            #line 330 "Ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 330 "Ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 330 "Ascx"
            @__ctrl.ID = "ocComboTaskStatus";
            
            #line default
            #line hidden
            
            #line 330 "Ascx"
            @__ctrl.DataTextField = "name";
            
            #line default
            #line hidden
            
            #line 330 "Ascx"
            @__ctrl.DataValueField = "name";
            
            #line default
            #line hidden
            
            #line 331 "Ascx"
            @__ctrl.AllowCustomText = true;
            
            #line default
            #line hidden
            
            #line 332 "Ascx"
            @__ctrl.Filter = Telerik.Web.UI.RadComboBoxFilter.Contains;
            
            #line default
            #line hidden
            
            #line 332 "Ascx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 333 "Ascx"
            @__ctrl.AppendDataBoundItems = false;
            
            #line default
            #line hidden
            
            #line 336 "Ascx"
            // Names the client function defined by the script literal built in
            // __BuildControl__control40. That function must be present in the page before the user
            // changes the selection, which is why it is rendered in the same filter template.
            @__ctrl.OnClientSelectedIndexChanged = "StatusIndexChanged";
            
            #line default
            #line hidden
            
            #line 337 "Ascx"
            @__ctrl.HighlightTemplatedItems = true;
            
            #line default
            #line hidden
            
            #line 338 "Ascx"
            @__ctrl.MarkFirstMatch = true;
            
            #line default
            #line hidden
            
            #line 335 "Ascx"
            @__ctrl.DropDownWidth = new System.Web.UI.WebControls.Unit(250, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 332 "Ascx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 330 "Ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control38);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 330 "Ascx"
        /// <summary>
        /// Selects the status that is currently applied as the column's filter, so after a filter
        /// postback the combo shows the active value. GetColumn is given the column's UniqueName,
        /// which must stay 'TaskStatusName' as set in __BuildControl__control34. With no filter
        /// applied, CurrentFilterValue is empty and an empty string is assigned.
        /// </summary>
        public void @__DataBinding__control38(object sender, System.EventArgs e) {
            Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = ((Telerik.Web.UI.RadComboBox)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 331 "Ascx"
            @__ctrl.SelectedValue = System.Convert.ToString(Container.OwnerTableView.GetColumn("TaskStatusName").CurrentFilterValue, System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        #line 370 "Ascx"
        /// <summary>
        /// Script literal for StatusIndexChanged, with one bound slot for the table view's
        /// ClientID. For a ClientID X it renders 'var tableView = $find("X");' followed by a call
        /// that filters TaskStatusName with EqualTo on the selected item's value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control40() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            
            #line 370 "Ascx"
            @__ctrl.SetStaticString(0, "\r\n                                    <script type=\"text/javascript\">\r\n                                        function StatusIndexChanged(sender, args) {\r\n                                            var tableView = $find(\"");
            
            #line default
            #line hidden
            
            #line 370 "Ascx"
            @__ctrl.SetStaticString(1, "\");\r\n                                            tableView.filter(\"TaskStatusName\", args.get_item().get_value(), \"EqualTo\");\r\n                                        }\r\n                                    </script>\r\n                                ");
            
            #line default
            #line hidden
            
            #line 370 "Ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control40);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 370 "Ascx"
        /// <summary>
        /// Reads the ClientID of the table view that owns the filter item at binding time, so the
        /// script finds the same table view whose filter row holds the combo.
        /// </summary>
        public void @__DataBind__control40(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 370 "Ascx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(Container.OwnerTableView.ClientID, System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        #line 339 "Ascx"
        /// <summary>
        /// Wraps the StatusIndexChanged script in a RadScriptBlock, so the script is also run when
        /// the filter row arrives through a Telerik AJAX update and not only on a full page load.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadScriptBlock @__BuildControl__control39() {
            Telerik.Web.UI.RadScriptBlock @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadScriptBlock();
            
            #line 339 "Ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 339 "Ascx"
            @__ctrl.ID = "RadScriptBlock1";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 343 "Ascx"
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control40();
            
            #line default
            #line hidden
            
            #line 343 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 325 "Ascx"
        /// <summary>
        /// Filter template of the Status column: the status combo followed by its script block. The
        /// combo names StatusIndexChanged, which the script block that follows it defines.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control37(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 326 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 330 "Ascx"
            Telerik.Web.UI.RadComboBox @__ctrl1 = this.@__BuildControl__control38();
            
            #line default
            #line hidden
            
            #line 330 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 345 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 339 "Ascx"
            Telerik.Web.UI.RadScriptBlock @__ctrl2 = this.@__BuildControl__control39();
            
            #line default
            #line hidden
            
            #line 339 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 347 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        #line 323 "Ascx"
        /// <summary>
        /// Builds the Status column over TaskStatusName. The item template shows the name and the
        /// filter template replaces the standard filter box with the combo. DataField,
        /// SortExpression and UniqueName all use TaskStatusName, which is the name GetColumn and
        /// the client filter call look for.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control34() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            
            #line 325 "Ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control35), null);
            
            #line default
            #line hidden
            
            #line 325 "Ascx"
            @__ctrl.FilterTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control37), null);
            
            #line default
            #line hidden
            
            #line 324 "Ascx"
            @__ctrl.FilterControlWidth = new System.Web.UI.WebControls.Unit(95, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 323 "Ascx"
            @__ctrl.SortExpression = "TaskStatusName";
            
            #line default
            #line hidden
            
            #line 323 "Ascx"
            @__ctrl.HeaderText = "Status";
            
            #line default
            #line hidden
            
            #line 323 "Ascx"
            @__ctrl.DataField = "TaskStatusName";
            
            #line default
            #line hidden
            
            #line 323 "Ascx"
            @__ctrl.UniqueName = "TaskStatusName";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 387 "Ascx"
        /// <summary>
        /// Builds the priority label, ID lblType, for each row of the Priority column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control43() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 387 "Ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 387 "Ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 387 "Ascx"
            @__ctrl.ID = "lblType";
            
            #line default
            #line hidden
            
            #line 387 "Ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control43);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 387 "Ascx"
        /// <summary>
        /// Sets the label to the row's TaskPriorityName, converted with the current culture. A null
        /// name yields an empty label.
        /// </summary>
        public void @__DataBinding__control43(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 388 "Ascx"
            @__ctrl.Text = System.Convert.ToString(this.Eval("TaskPriorityName"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        #line 384 "Ascx"
        /// <summary>
        /// Item template of the Priority column: whitespace, lblType, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control42(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 385 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 387 "Ascx"
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control43();
            
            #line default
            #line hidden
            
            #line 387 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 390 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        #line 412 "Ascx"
        /// <summary>
        /// Builds the Priority filter-row combo, ID ocComboTaskPriority. Like the status combo, it
        /// uses 'name' for both text and value, allows typed text with Contains matching, and is
        /// 100 pixels wide with a 250-pixel drop-down. Selecting an item runs PriorityIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBox @__BuildControl__control45() {
            Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBox();
            
            #line 412 "Ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 412 "Ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 412 "Ascx"
            @__ctrl.ID = "ocComboTaskPriority";
            
            #line default
            #line hidden
            
            #line 412 "Ascx"
            @__ctrl.DataTextField = "name";
            
            #line default
            #line hidden
            
            #line 413 "Ascx"
            @__ctrl.DataValueField = "name";
            
            #line default
            #line hidden
            
            #line 413 "Ascx"
            @__ctrl.AllowCustomText = true;
            
            #line default
            #line hidden
            
            #line 414 "Ascx"
            @__ctrl.Filter = Telerik.Web.UI.RadComboBoxFilter.Contains;
            
            #line default
            #line hidden
            
            #line 414 "Ascx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 415 "Ascx"
            @__ctrl.AppendDataBoundItems = false;
            
            #line default
            #line hidden
            
            #line 417 "Ascx"
            @__ctrl.OnClientSelectedIndexChanged = "PriorityIndexChanged";
            
            #line default
            #line hidden
            
            #line 416 "Ascx"
            @__ctrl.DropDownWidth = new System.Web.UI.WebControls.Unit(250, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 418 "Ascx"
            @__ctrl.HighlightTemplatedItems = true;
            
            #line default
            #line hidden
            
            #line 419 "Ascx"
            @__ctrl.MarkFirstMatch = true;
            
            #line default
            #line hidden
            
            #line 414 "Ascx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 412 "Ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control45);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 412 "Ascx"
        /// <summary>
        /// Re-selects the priority currently applied as the column's filter. GetColumn relies on
        /// the UniqueName 'TaskPriorityName' set in __BuildControl__control41, and an empty string
        /// is assigned when no filter is set.
        /// </summary>
        public void @__DataBinding__control45(object sender, System.EventArgs e) {
            Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = ((Telerik.Web.UI.RadComboBox)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 413 "Ascx"
            @__ctrl.SelectedValue = System.Convert.ToString(Container.OwnerTableView.GetColumn("TaskPriorityName").CurrentFilterValue, System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        #line 451 "Ascx"
        /// <summary>
        /// Script literal for PriorityIndexChanged. The table view's ClientID fills the only bound
        /// slot, and the function filters TaskPriorityName with EqualTo on the chosen item's value.
        /// A priority name therefore has to match exactly, unlike the Contains filters on other
        /// columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control47() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            
            #line 451 "Ascx"
            @__ctrl.SetStaticString(0, "\r\n                                    <script type=\"text/javascript\">\r\n                                        function PriorityIndexChanged(sender, args) {\r\n                                            var tableView = $find(\"");
            
            #line default
            #line hidden
            
            #line 451 "Ascx"
            @__ctrl.SetStaticString(1, "\");\r\n                                            tableView.filter(\"TaskPriorityName\", args.get_item().get_value(), \"EqualTo\");\r\n                                        }\r\n                                    </script>\r\n                                ");
            
            #line default
            #line hidden
            
            #line 451 "Ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control47);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 451 "Ascx"
        /// <summary>
        /// Supplies the owning table view's ClientID to the priority script while the filter item
        /// is bound.
        /// </summary>
        public void @__DataBind__control47(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 451 "Ascx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(Container.OwnerTableView.ClientID, System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        #line 420 "Ascx"
        /// <summary>
        /// Script block, ID RadScriptBlockType, that carries the PriorityIndexChanged definition,
        /// so the script is also run after Telerik AJAX updates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadScriptBlock @__BuildControl__control46() {
            Telerik.Web.UI.RadScriptBlock @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadScriptBlock();
            
            #line 420 "Ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 420 "Ascx"
            @__ctrl.ID = "RadScriptBlockType";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 424 "Ascx"
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control47();
            
            #line default
            #line hidden
            
            #line 424 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 406 "Ascx"
        /// <summary>
        /// Filter template of the Priority column: the priority combo, then the script block that
        /// defines the function it calls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control44(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 407 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 412 "Ascx"
            Telerik.Web.UI.RadComboBox @__ctrl1 = this.@__BuildControl__control45();
            
            #line default
            #line hidden
            
            #line 412 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 426 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 420 "Ascx"
            Telerik.Web.UI.RadScriptBlock @__ctrl2 = this.@__BuildControl__control46();
            
            #line default
            #line hidden
            
            #line 420 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 428 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        #line 404 "Ascx"
        /// <summary>
        /// Builds the Priority column over TaskPriorityName, with a label item template and the
        /// combo filter template. Its filter control width is 95 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control41() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            
            #line 406 "Ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control42), null);
            
            #line default
            #line hidden
            
            #line 406 "Ascx"
            @__ctrl.FilterTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control44), null);
            
            #line default
            #line hidden
            
            #line 405 "Ascx"
            @__ctrl.FilterControlWidth = new System.Web.UI.WebControls.Unit(95, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 404 "Ascx"
            @__ctrl.SortExpression = "TaskPriorityName";
            
            #line default
            #line hidden
            
            #line 404 "Ascx"
            @__ctrl.HeaderText = "Priority";
            
            #line default
            #line hidden
            
            #line 404 "Ascx"
            @__ctrl.DataField = "TaskPriorityName";
            
            #line default
            #line hidden
            
            #line 404 "Ascx"
            @__ctrl.UniqueName = "TaskPriorityName";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 472 "Ascx"
        /// <summary>
        /// Builds the label, ID Label7, that shows the assignees of each row in the Assigned To
        /// column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control50() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 472 "Ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 472 "Ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 472 "Ascx"
            @__ctrl.ID = "Label7";
            
            #line default
            #line hidden
            
            #line 472 "Ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control50);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 472 "Ascx"
        /// <summary>
        /// The raw TaskAssignments value goes through GetAssigned, and the result is converted with
        /// the current culture to become the label text. A null result gives an empty label.
        /// </summary>
        public void @__DataBinding__control50(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 473 "Ascx"
            @__ctrl.Text = System.Convert.ToString(this.GetAssigned(this.Eval("TaskAssignments")), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        #line 469 "Ascx"
        /// <summary>
        /// Item template of the Assigned To column: whitespace, Label7, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control49(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 470 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 472 "Ascx"
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control50();
            
            #line default
            #line hidden
            
            #line 472 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 475 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        #line 497 "Ascx"
        /// <summary>
        /// Builds the Assigned To filter combo, ID ocComboTaskAssignedTo, 130 pixels wide with a
        /// 250-pixel drop-down. It allows typed text with Contains matching and highlights the
        /// first match. Selecting an item runs AssignIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBox @__BuildControl__control52() {
            Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBox();
            
            #line 497 "Ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 497 "Ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 497 "Ascx"
            @__ctrl.ID = "ocComboTaskAssignedTo";
            
            #line default
            #line hidden
            
            #line 498 "Ascx"
            @__ctrl.AllowCustomText = true;
            
            #line default
            #line hidden
            
            #line 499 "Ascx"
            @__ctrl.Filter = Telerik.Web.UI.RadComboBoxFilter.Contains;
            
            #line default
            #line hidden
            
            #line 499 "Ascx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 500 "Ascx"
            @__ctrl.AppendDataBoundItems = false;
            
            #line default
            #line hidden
            
            #line 503 "Ascx"
            @__ctrl.DropDownWidth = new System.Web.UI.WebControls.Unit(250, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 502 "Ascx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(130, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 505 "Ascx"
            @__ctrl.HighlightTemplatedItems = true;
            
            #line default
            #line hidden
            
            #line 506 "Ascx"
            @__ctrl.MarkFirstMatch = true;
            
            #line default
            #line hidden
            
            #line 504 "Ascx"
            @__ctrl.OnClientSelectedIndexChanged = "AssignIndexChanged";
            
            #line default
            #line hidden
            
            #line 497 "Ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control52);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 497 "Ascx"
        /// <summary>
        /// Re-selects the current TaskAssignments filter value after a postback. GetColumn relies
        /// on the UniqueName 'TaskAssignments' set in __BuildControl__control48.
        /// </summary>
        public void @__DataBinding__control52(object sender, System.EventArgs e) {
            Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = ((Telerik.Web.UI.RadComboBox)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 498 "Ascx"
            @__ctrl.SelectedValue = System.Convert.ToString(Container.OwnerTableView.GetColumn("TaskAssignments").CurrentFilterValue, System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        #line 537 "Ascx"
        /// <summary>
        /// Script literal for AssignIndexChanged, with the table view's ClientID in its one bound
        /// slot. The function filters TaskAssignments with Contains, which is a substring test: a
        /// value '7' matches any assignment text in which '7' appears.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control54() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            
            #line 537 "Ascx"
            @__ctrl.SetStaticString(0, "\r\n                                    <script type=\"text/javascript\">\r\n                                        function AssignIndexChanged(sender, args) {\r\n                                            var argument = args.get_item().get_value();\r\n                                            if (argument == \"\")\r\n                                                argument = \'\';\r\n\r\n                                            var tableView =\r\n                                                $find(\r\n                                                \"");
            
            #line default
            #line hidden
            
            #line 537 "Ascx"
            @__ctrl.SetStaticString(1, "\"); //\'2\' , \'2,24883\' , \'24883\'\r\n                                            tableView.filter(\"TaskAssignments\",\r\n                                                argument,\r\n                                                \"Contains\"); //TaskAssignments Like \'%2%\'\r\n                                        }\r\n                                    </script>\r\n                                ");
            
            #line default
            #line hidden
            
            #line 537 "Ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control54);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 537 "Ascx"
        /// <summary>
        /// Supplies the owning table view's ClientID to the assignee script during binding.
        /// </summary>
        public void @__DataBind__control54(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 537 "Ascx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(Container.OwnerTableView.ClientID, System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        #line 507 "Ascx"
        /// <summary>
        /// Script block, ID RadScriptBlock5, that carries the AssignIndexChanged definition so it
        /// is also run after Telerik AJAX updates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadScriptBlock @__BuildControl__control53() {
            Telerik.Web.UI.RadScriptBlock @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadScriptBlock();
            
            #line 507 "Ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 507 "Ascx"
            @__ctrl.ID = "RadScriptBlock5";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 514 "Ascx"
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control54();
            
            #line default
            #line hidden
            
            #line 514 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 491 "Ascx"
        /// <summary>
        /// Filter template of the Assigned To column: the assignee combo followed by the script
        /// block its selection handler depends on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control51(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 492 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 497 "Ascx"
            Telerik.Web.UI.RadComboBox @__ctrl1 = this.@__BuildControl__control52();
            
            #line default
            #line hidden
            
            #line 497 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 516 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 507 "Ascx"
            Telerik.Web.UI.RadScriptBlock @__ctrl2 = this.@__BuildControl__control53();
            
            #line default
            #line hidden
            
            #line 507 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 518 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        #line 489 "Ascx"
        /// <summary>
        /// Builds the Assigned To column over TaskAssignments. The displayed text comes from
        /// GetAssigned, while filtering and sorting both work on the TaskAssignments field itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control48() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            
            #line 491 "Ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control49), null);
            
            #line default
            #line hidden
            
            #line 491 "Ascx"
            @__ctrl.FilterTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control51), null);
            
            #line default
            #line hidden
            
            #line 490 "Ascx"
            @__ctrl.SortExpression = "TaskAssignments";
            
            #line default
            #line hidden
            
            #line 489 "Ascx"
            @__ctrl.DataField = "TaskAssignments";
            
            #line default
            #line hidden
            
            #line 489 "Ascx"
            @__ctrl.UniqueName = "TaskAssignments";
            
            #line default
            #line hidden
            
            #line 489 "Ascx"
            @__ctrl.HeaderText = "Assigned To";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 555 "Ascx"
        /// <summary>
        /// Builds the owner label, ID Label5, for each row of the Owner column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control57() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 555 "Ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 555 "Ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 555 "Ascx"
            @__ctrl.ID = "Label5";
            
            #line default
            #line hidden
            
            #line 555 "Ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control57);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 555 "Ascx"
        /// <summary>
        /// The row's TaskOwnerName goes through GetTaskOwner, and the result is converted with the
        /// current culture into the label text.
        /// </summary>
        public void @__DataBinding__control57(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 556 "Ascx"
            @__ctrl.Text = System.Convert.ToString(this.GetTaskOwner(this.Eval("TaskOwnerName")), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        #line 552 "Ascx"
        /// <summary>
        /// Item template of the Owner column: whitespace, Label5, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control56(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 553 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 555 "Ascx"
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control57();
            
            #line default
            #line hidden
            
            #line 555 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 558 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        #line 580 "Ascx"
        /// <summary>
        /// Builds the Owner filter combo, ID ocComboTaskOwner, 130 pixels wide with a 250-pixel
        /// drop-down. It allows typed text with Contains matching and highlights the first match.
        /// Selecting an item runs OwnerIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBox @__BuildControl__control59() {
            Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBox();
            
            #line 580 "Ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 580 "Ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 580 "Ascx"
            @__ctrl.ID = "ocComboTaskOwner";
            
            #line default
            #line hidden
            
            #line 581 "Ascx"
            @__ctrl.AllowCustomText = true;
            
            #line default
            #line hidden
            
            #line 582 "Ascx"
            @__ctrl.Filter = Telerik.Web.UI.RadComboBoxFilter.Contains;
            
            #line default
            #line hidden
            
            #line 582 "Ascx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 583 "Ascx"
            @__ctrl.AppendDataBoundItems = false;
            
            #line default
            #line hidden
            
            #line 586 "Ascx"
            @__ctrl.DropDownWidth = new System.Web.UI.WebControls.Unit(250, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 585 "Ascx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(130, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 587 "Ascx"
            @__ctrl.OnClientSelectedIndexChanged = "OwnerIndexChanged";
            
            #line default
            #line hidden
            
            #line 588 "Ascx"
            @__ctrl.HighlightTemplatedItems = true;
            
            #line default
            #line hidden
            
            #line 589 "Ascx"
            @__ctrl.MarkFirstMatch = true;
            
            #line default
            #line hidden
            
            #line 580 "Ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control59);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 580 "Ascx"
        /// <summary>
        /// Re-selects the owner currently applied as the filter, so the combo reflects the active
        /// filter after a postback. GetColumn relies on the UniqueName 'TaskOwnerName' set in
        /// __BuildControl__control55.
        /// </summary>
        public void @__DataBinding__control59(object sender, System.EventArgs e) {
            Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = ((Telerik.Web.UI.RadComboBox)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 581 "Ascx"
            @__ctrl.SelectedValue = System.Convert.ToString(Container.OwnerTableView.GetColumn("TaskOwnerName").CurrentFilterValue, System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        #line 620 "Ascx"
        /// <summary>
        /// Script literal for OwnerIndexChanged, with the table view's ClientID in its bound slot.
        /// An item value of '-1' is replaced by an empty string before the call, and the function
        /// then filters TaskOwnerName with Contains on the result.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control61() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            
            #line 620 "Ascx"
            @__ctrl.SetStaticString(0, "\r\n                                    <script type=\"text/javascript\">\r\n                                        function OwnerIndexChanged(sender, args) {\r\n                                            var tableView = $find(\"");
            
            #line default
            #line hidden
            
            #line 620 "Ascx"
            @__ctrl.SetStaticString(1, "\");\r\n                                            var argument = args.get_item().get_value();\r\n                                            if (argument == \"-1\")\r\n                                                argument = \'\';\r\n\r\n                                            tableView.filter(\"TaskOwnerName\", argument, \"Contains\");\r\n                                        }\r\n                                    </script>\r\n                                ");
            
            #line default
            #line hidden
            
            #line 620 "Ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control61);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 620 "Ascx"
        /// <summary>
        /// Supplies the owning table view's ClientID to the owner script while binding.
        /// </summary>
        public void @__DataBind__control61(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 620 "Ascx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(Container.OwnerTableView.ClientID, System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        #line 590 "Ascx"
        /// <summary>
        /// Script block, ID RadScriptBlock3, that carries the OwnerIndexChanged definition so it is
        /// also run after Telerik AJAX updates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadScriptBlock @__BuildControl__control60() {
            Telerik.Web.UI.RadScriptBlock @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadScriptBlock();
            
            #line 590 "Ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 590 "Ascx"
            @__ctrl.ID = "RadScriptBlock3";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 597 "Ascx"
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control61();
            
            #line default
            #line hidden
            
            #line 597 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 574 "Ascx"
        /// <summary>
        /// Filter template of the Owner column: the owner combo, then the script block that defines
        /// its handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control58(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 575 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 580 "Ascx"
            Telerik.Web.UI.RadComboBox @__ctrl1 = this.@__BuildControl__control59();
            
            #line default
            #line hidden
            
            #line 580 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 599 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 590 "Ascx"
            Telerik.Web.UI.RadScriptBlock @__ctrl2 = this.@__BuildControl__control60();
            
            #line default
            #line hidden
            
            #line 590 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 601 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        #line 569 "Ascx"
        /// <summary>
        /// Builds the Owner column over TaskOwnerName, with filtering turned on explicitly. The
        /// label template shows GetTaskOwner's output, and the combo template filters on the raw
        /// field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control55() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            
            #line 571 "Ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control56), null);
            
            #line default
            #line hidden
            
            #line 571 "Ascx"
            @__ctrl.FilterTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control58), null);
            
            #line default
            #line hidden
            
            #line 572 "Ascx"
            @__ctrl.AllowFiltering = true;
            
            #line default
            #line hidden
            
            #line 569 "Ascx"
            @__ctrl.DataField = "TaskOwnerName";
            
            #line default
            #line hidden
            
            #line 570 "Ascx"
            @__ctrl.SortExpression = "TaskOwnerName";
            
            #line default
            #line hidden
            
            #line 569 "Ascx"
            @__ctrl.HeaderText = "Owner";
            
            #line default
            #line hidden
            
            #line 569 "Ascx"
            @__ctrl.UniqueName = "TaskOwnerName";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 634 "Ascx"
        /// <summary>
        /// Builds the label, ID Label6, that shows each row's Regarding value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control64() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 634 "Ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 634 "Ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 634 "Ascx"
            @__ctrl.ID = "Label6";
            
            #line default
            #line hidden
            
            #line 634 "Ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control64);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 634 "Ascx"
        /// <summary>
        /// Regarding is converted with the current culture and HTML-encoded, so characters such as
        /// '&lt;' and '&amp;' display as text.
        /// </summary>
        public void @__DataBinding__control64(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 635 "Ascx"
            @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("Regarding"), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        #line 631 "Ascx"
        /// <summary>
        /// Item template of the Regarding column: whitespace, Label6, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control63(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 632 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 634 "Ascx"
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control64();
            
            #line default
            #line hidden
            
            #line 634 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 637 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        #line 628 "Ascx"
        /// <summary>
        /// Builds the Regarding column. It uses the standard text filter box with Contains and
        /// AutoPostBackOnFilter, like the Title column: committing a value posts back and keeps the
        /// rows whose Regarding contains it. No filter menu icon is shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control62() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            
            #line 630 "Ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control63), null);
            
            #line default
            #line hidden
            
            #line 628 "Ascx"
            @__ctrl.HeaderText = "Regarding";
            
            #line default
            #line hidden
            
            #line 630 "Ascx"
            @__ctrl.DataField = "Regarding";
            
            #line default
            #line hidden
            
            #line 628 "Ascx"
            @__ctrl.UniqueName = "Regarding";
            
            #line default
            #line hidden
            
            #line 628 "Ascx"
            @__ctrl.AllowFiltering = true;
            
            #line default
            #line hidden
            
            #line 628 "Ascx"
            @__ctrl.AutoPostBackOnFilter = true;
            
            #line default
            #line hidden
            
            #line 629 "Ascx"
            @__ctrl.CurrentFilterFunction = Telerik.Web.UI.GridKnownFunction.Contains;
            
            #line default
            #line hidden
            
            #line 629 "Ascx"
            @__ctrl.ShowFilterIcon = false;
            
            #line default
            #line hidden
            
            #line 629 "Ascx"
            @__ctrl.SortExpression = "Regarding";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 648 "Ascx"
        /// <summary>
        /// Builds the edit link, ID hypEdit, in the Actions column. Its text and target are set per
        /// row in __DataBinding__control68.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control68() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            
            #line 648 "Ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 648 "Ascx"
            @__ctrl.ID = "hypEdit";
            
            #line default
            #line hidden
            
            #line 649 "Ascx"
            @__ctrl.ToolTip = "Click to Edit this item";
            
            #line default
            #line hidden
            
            #line 648 "Ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control68);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 648 "Ascx"
        /// <summary>
        /// The link text is the icon markup returned by GetImageIcon("edit"). The target is
        /// GetEditLink for the row's TaskId, the same address the Title column's anchor uses, so
        /// both lead to the same place.
        /// </summary>
        public void @__DataBinding__control68(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 649 "Ascx"
            @__ctrl.Text = System.Convert.ToString(this.GetImageIcon("edit"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 649 "Ascx"
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetEditLink(this.Eval("TaskId")), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        #line 651 "Ascx"
        /// <summary>
        /// Builds the preview link, ID hypPreview. Its content is a preview icon added as a literal
        /// child; a HyperLink with child controls renders them as its content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control69() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            
            #line 651 "Ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 651 "Ascx"
            @__ctrl.ID = "hypPreview";
            
            #line default
            #line hidden
            
            #line 652 "Ascx"
            @__ctrl.ToolTip = "Preview this template";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 653 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <i class=\"icon-oc-default-preview HyperLinkIcon\"></i>\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 651 "Ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control69);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 651 "Ascx"
        /// <summary>
        /// Points the preview link at GetPreviewLink for the row's TaskId. A null result becomes an
        /// empty URL.
        /// </summary>
        public void @__DataBinding__control69(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 652 "Ascx"
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetPreviewLink(this.Eval("TaskId")), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        #line 664 "Ascx"
        /// <summary>
        /// Builds the per-row delete button. CommandName 'Delete' makes its click a command that
        /// bubbles up from the grid item to the grid, where RadGrid handles it as a delete command
        /// for that row. The Text holds icon markup that appears as the button's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control70() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            
            #line 664 "Ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 664 "Ascx"
            @__ctrl.ID = "btnRemove";
            
            #line default
            #line hidden
            
            #line 666 "Ascx"
            @__ctrl.ToolTip = "Delete Task";
            
            #line default
            #line hidden
            
            #line 665 "Ascx"
            @__ctrl.CommandName = "Delete";
            
            #line default
            #line hidden
            
            #line 667 "Ascx"
            @__ctrl.Text = "<i class=\'icon-oc-delete link-button-icon\'></i>";
            
            #line default
            #line hidden
            
            #line 664 "Ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control70);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 664 "Ascx"
        /// <summary>
        /// Runs for each row while it is bound, and sets both the delete command's argument and
        /// whether the button is shown.
        /// </summary>
        public void @__DataBinding__control70(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 665 "Ascx"
            // The command argument is built by GetDeleteCommandArgument from both the row's TaskId
            // and its RepeatingSequenceId, and arrives with the Delete command as CommandArgument.
            @__ctrl.CommandArgument = System.Convert.ToString(this.GetDeleteCommandArgument(this.Eval("TaskId"), this.Eval("RepeatingSequenceId")), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 668 "Ascx"
            // The button renders only when AccessDelete is true, the same flag that enables
            // chkTask. A row without delete access therefore offers neither the delete icon nor a
            // tickable checkbox. The cast needs a non-null bool.
            @__ctrl.Visible = ((bool)(this.Eval("AccessDelete")));
            
            #line default
            #line hidden
        }
        
        #line 644 "Ascx"
        /// <summary>
        /// Panel, ID iconsPanel, that groups the edit, preview and delete controls. Its CssClass
        /// nowrap keeps the three icons on one line; the whitespace literals between them only
        /// separate them in the HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControl__control67() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            #line 644 "Ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 644 "Ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 644 "Ascx"
            @__ctrl.ID = "iconsPanel";
            
            #line default
            #line hidden
            
            #line 645 "Ascx"
            @__ctrl.CssClass = "nowrap";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 646 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 648 "Ascx"
            System.Web.UI.WebControls.HyperLink @__ctrl1 = this.@__BuildControl__control68();
            
            #line default
            #line hidden
            
            #line 648 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 650 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 651 "Ascx"
            System.Web.UI.WebControls.HyperLink @__ctrl2 = this.@__BuildControl__control69();
            
            #line default
            #line hidden
            
            #line 651 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 656 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 664 "Ascx"
            System.Web.UI.WebControls.LinkButton @__ctrl3 = this.@__BuildControl__control70();
            
            #line default
            #line hidden
            
            #line 664 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 668 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 641 "Ascx"
        /// <summary>
        /// Item template of the Actions column: whitespace, iconsPanel, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control66(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 642 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 644 "Ascx"
            System.Web.UI.WebControls.Panel @__ctrl1 = this.@__BuildControl__control67();
            
            #line default
            #line hidden
            
            #line 644 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 668 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        #line 675 "Ascx"
        /// <summary>
        /// Turns off wrapping in the Actions header so the 'Actions' title stays on one line,
        /// matching the nowrap panel in the cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control71(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Wrap = false;
        }
        
        #line 639 "Ascx"
        /// <summary>
        /// Builds the Actions column, UniqueName 'actions'. It has no filter box. Its header style
        /// is set through a helper that receives the column's existing HeaderStyle object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control65() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            
            #line 641 "Ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control66), null);
            
            #line default
            #line hidden
            
            #line 640 "Ascx"
            @__ctrl.AllowFiltering = false;
            
            #line default
            #line hidden
            
            #line 639 "Ascx"
            @__ctrl.HeaderText = "Actions";
            
            #line default
            #line hidden
            
            #line 639 "Ascx"
            @__ctrl.UniqueName = "actions";
            
            #line default
            #line hidden
            this.@__BuildControl__control71(@__ctrl.HeaderStyle);
            
            #line 675 "Ascx"
            return @__ctrl;
        }
        
        #line 677 "Ascx"
        /// <summary>
        /// Fills the master table view's Columns in display order: favourite, hidden TaskId,
        /// checkbox, Title, Due Date, Modification Time, Status, Priority, Assigned To, Owner,
        /// Regarding, Actions. That is twelve columns, and a column's position in this sequence is
        /// its position in the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            Telerik.Web.UI.GridTemplateColumn @__ctrl1 = this.@__BuildControl__control9();
            
            #line default
            #line hidden
            
            #line 677 "Ascx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 678 "Ascx"
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl2 = this.@__BuildControl__control12();
            
            #line default
            #line hidden
            
            #line 678 "Ascx"
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 679 "Ascx"
            Telerik.Web.UI.GridTemplateColumn @__ctrl3 = this.@__BuildControl__control13();
            
            #line default
            #line hidden
            
            #line 679 "Ascx"
            @__ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 230 "Ascx"
            Telerik.Web.UI.GridTemplateColumn @__ctrl4 = this.@__BuildControl__control20();
            
            #line default
            #line hidden
            
            #line 230 "Ascx"
            @__ctrl.Add(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 277 "Ascx"
            Telerik.Web.UI.GridDateTimeColumn @__ctrl5 = this.@__BuildControl__control31();
            
            #line default
            #line hidden
            
            #line 277 "Ascx"
            @__ctrl.Add(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 293 "Ascx"
            Telerik.Web.UI.GridDateTimeColumn @__ctrl6 = this.@__BuildControl__control33();
            
            #line default
            #line hidden
            
            #line 293 "Ascx"
            @__ctrl.Add(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 322 "Ascx"
            Telerik.Web.UI.GridTemplateColumn @__ctrl7 = this.@__BuildControl__control34();
            
            #line default
            #line hidden
            
            #line 322 "Ascx"
            @__ctrl.Add(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 403 "Ascx"
            Telerik.Web.UI.GridTemplateColumn @__ctrl8 = this.@__BuildControl__control41();
            
            #line default
            #line hidden
            
            #line 403 "Ascx"
            @__ctrl.Add(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 488 "Ascx"
            Telerik.Web.UI.GridTemplateColumn @__ctrl9 = this.@__BuildControl__control48();
            
            #line default
            #line hidden
            
            #line 488 "Ascx"
            @__ctrl.Add(@__ctrl9);
            
            #line default
            #line hidden
            
            #line 568 "Ascx"
            Telerik.Web.UI.GridTemplateColumn @__ctrl10 = this.@__BuildControl__control55();
            
            #line default
            #line hidden
            
            #line 568 "Ascx"
            @__ctrl.Add(@__ctrl10);
            
            #line default
            #line hidden
            
            #line 627 "Ascx"
            Telerik.Web.UI.GridTemplateColumn @__ctrl11 = this.@__BuildControl__control62();
            
            #line default
            #line hidden
            
            #line 627 "Ascx"
            @__ctrl.Add(@__ctrl11);
            
            #line default
            #line hidden
            
            #line 638 "Ascx"
            Telerik.Web.UI.GridTemplateColumn @__ctrl12 = this.@__BuildControl__control65();
            
            #line default
            #line hidden
            
            #line 638 "Ascx"
            @__ctrl.Add(@__ctrl12);
            
            #line default
            #line hidden
        }
        
        #line 195 "Ascx"
        /// <summary>
        /// Configures the master table view. Filtering by column is turned on, TaskId is the data
        /// key, and the view gets a 1-pixel solid gray border. The sort and column builders then
        /// fill the view's own collections. With DataKeyNames set, a bound item's TaskId can be
        /// read back with GetDataKeyValue("TaskId") without a visible column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(Telerik.Web.UI.GridTableView @__ctrl) {
            
            #line 672 "Ascx"
            @__ctrl.AllowFilteringByColumn = true;
            
            #line default
            #line hidden
            
            #line 195 "Ascx"
            @__ctrl.DataKeyNames = new string[] {
                    "TaskId"};
            
            #line default
            #line hidden
            
            #line 671 "Ascx"
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 671 "Ascx"
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            
            #line default
            #line hidden
            
            #line 671 "Ascx"
            @__ctrl.BorderColor = System.Drawing.Color.Gray;
            
            #line default
            #line hidden
            // The sort is added before the columns. Both calls only fill collections the view
            // already owns, and the DueDate sort matches a column that __BuildControl__control8
            // adds next.
            this.@__BuildControl__control6(@__ctrl.SortExpressions);
            this.@__BuildControl__control8(@__ctrl.Columns);
        }
        
        #line 679 "Ascx"
        /// <summary>
        /// With CaseSensitive false, grid filtering ignores letter case, so the Contains filters on
        /// Title and Regarding match 'Task' for 'task'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control72(Telerik.Web.UI.GridGroupingSettings @__ctrl) {
            
            #line 679 "Ascx"
            @__ctrl.CaseSensitive = false;
            
            #line default
            #line hidden
        }
        
        #line 687 "Ascx"
        /// <summary>
        /// AllowRowSelect with UseClientSelectColumnOnly false lets a click anywhere in a row
        /// select it, not only in a select column. Together with the grid's AllowMultiRowSelection,
        /// several rows can be selected at once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control74(Telerik.Web.UI.GridSelecting @__ctrl) {
            
            #line 688 "Ascx"
            @__ctrl.AllowRowSelect = true;
            
            #line default
            #line hidden
            
            #line 689 "Ascx"
            @__ctrl.UseClientSelectColumnOnly = false;
            
            #line default
            #line hidden
        }
        
        #line 685 "Ascx"
        /// <summary>
        /// Turns on hover highlighting for rows and applies the selection settings through a helper
        /// that receives the existing Selecting object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control73(Telerik.Web.UI.GridClientSettings @__ctrl) {
            
            #line 686 "Ascx"
            @__ctrl.EnableRowHoverStyle = true;
            
            #line default
            #line hidden
            this.@__BuildControl__control74(@__ctrl.Selecting);
        }
        
        #line 183 "Ascx"
        /// <summary>
        /// Builds the task grid and stores it in grdTasks. The grid itself has a 0-pixel border, so
        /// the visible frame comes from the master table view's 1-pixel gray border.
        /// EnableLinqExpressions is on and filtering by column is on at both grid and view level.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdTasks() {
            LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGrid();
            
            #line 183 "Ascx"
            this.grdTasks = @__ctrl;
            
            #line default
            #line hidden
            
            #line 183 "Ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 668 "Ascx"
            @__ctrl.CssClass = "ocGrid";
            
            #line default
            #line hidden
            
            #line 183 "Ascx"
            @__ctrl.ID = "grdTasks";
            
            #line default
            #line hidden
            
            #line 670 "Ascx"
            @__ctrl.AllowFilteringByColumn = true;
            
            #line default
            #line hidden
            
            #line 183 "Ascx"
            @__ctrl.EnableLinqExpressions = true;
            
            #line default
            #line hidden
            
            #line 183 "Ascx"
            @__ctrl.AllowMultiRowSelection = true;
            
            #line default
            #line hidden
            
            #line 671 "Ascx"
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            // The master table view, grouping settings and client settings are existing objects
            // owned by the grid, so each helper configures the object in place and nothing new is
            // assigned.
            this.@__BuildControl__control5(@__ctrl.MasterTableView);
            this.@__BuildControl__control72(@__ctrl.GroupingSettings);
            this.@__BuildControl__control73(@__ctrl.ClientSettings);
            return @__ctrl;
        }
        
        #line 691 "Ascx"
        /// <summary>
        /// Builds the 'Legend :' caption, stored in loc5. It is rendered inside a label element in
        /// the row below the grid, ahead of the three legend icons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc5() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            
            #line 691 "Ascx"
            this.loc5 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 691 "Ascx"
            @__ctrl.ID = "loc5";
            
            #line default
            #line hidden
            
            #line 691 "Ascx"
            @__ctrl.Text = "Legend :";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 693 "Ascx"
        /// <summary>
        /// Builds the lock legend entry as an empty inline-block div, stored in imgLock. The inline
        /// style keeps it on the same line as the other legend entries inside the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlimgLock() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 693 "Ascx"
            this.imgLock = @__ctrl;
            
            #line default
            #line hidden
            
            #line 693 "Ascx"
            @__ctrl.ID = "imgLock";
            
            #line default
            #line hidden
            
            #line 693 "Ascx"
            @__ctrl.Attributes["style"] = "display: inline-block;";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 695 "Ascx"
        /// <summary>
        /// Builds the repeat legend entry, stored in imgRepeat, with the same inline-block style so
        /// it sits beside the lock entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlimgRepeat() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 695 "Ascx"
            this.imgRepeat = @__ctrl;
            
            #line default
            #line hidden
            
            #line 695 "Ascx"
            @__ctrl.ID = "imgRepeat";
            
            #line default
            #line hidden
            
            #line 695 "Ascx"
            @__ctrl.Attributes["style"] = "display: inline-block;";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 697 "Ascx"
        /// <summary>
        /// Builds the subtasks legend entry, stored in imgSubTask, the last of the three
        /// inline-block legend divs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlimgSubTask() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 697 "Ascx"
            this.imgSubTask = @__ctrl;
            
            #line default
            #line hidden
            
            #line 697 "Ascx"
            @__ctrl.ID = "imgSubTask";
            
            #line default
            #line hidden
            
            #line 697 "Ascx"
            @__ctrl.Attributes["style"] = "display: inline-block;";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 764 "Ascx"
        /// <summary>
        /// Content template for btnComplete: a done icon followed by the caption 'Complete'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control76(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 765 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <i class=\"icon-oc-done buttonBarIcon\"></i>Complete&nbsp;\r\n                    "));
            
            #line default
            #line hidden
        }
        
        #line 748 "Ascx"
        /// <summary>
        /// Builds the Complete button, stored in btnComplete, as a primary standard RadButton with
        /// CommandName 'Complete'. EnableViewState is off, so its properties are not kept across
        /// postbacks. They are set again every time the tree is built, so each request still starts
        /// with the same values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnComplete() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            
            #line 748 "Ascx"
            this.btnComplete = @__ctrl;
            
            #line default
            #line hidden
            
            #line 748 "Ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 763 "Ascx"
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control76));
            
            #line default
            #line hidden
            
            #line 751 "Ascx"
            @__ctrl.CommandName = "Complete";
            
            #line default
            #line hidden
            
            #line 748 "Ascx"
            @__ctrl.ID = "btnComplete";
            
            #line default
            #line hidden
            
            #line 751 "Ascx"
            @__ctrl.Primary = true;
            
            #line default
            #line hidden
            
            #line 748 "Ascx"
            @__ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            
            #line 750 "Ascx"
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 770 "Ascx"
        /// <summary>
        /// Content template for btnDelete: a delete icon followed by the caption 'Delete'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control77(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 771 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <i class=\"icon-oc-delete buttonBarIcon\"></i>Delete&nbsp;\r\n                    "));
            
            #line default
            #line hidden
        }
        
        #line 755 "Ascx"
        /// <summary>
        /// Builds the bulk Delete button, stored in btnDelete, as a standard RadButton with
        /// CommandName 'Delete'. Unlike btnComplete it is not marked Primary. View state is off for
        /// it too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnDelete() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            
            #line 755 "Ascx"
            this.btnDelete = @__ctrl;
            
            #line default
            #line hidden
            
            #line 755 "Ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 771 "Ascx"
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control77));
            
            #line default
            #line hidden
            
            #line 758 "Ascx"
            @__ctrl.CommandName = "Delete";
            
            #line default
            #line hidden
            
            #line 755 "Ascx"
            @__ctrl.ID = "btnDelete";
            
            #line default
            #line hidden
            
            #line 755 "Ascx"
            @__ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            
            #line 757 "Ascx"
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 746 "Ascx"
        /// <summary>
        /// Builds the single cell, stored in rwCompleteButton, that holds the Complete and Delete
        /// buttons in one div. The class p-t-24 is set through Attributes and written onto the td
        /// as given.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControlrwCompleteButton() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 746 "Ascx"
            this.rwCompleteButton = @__ctrl;
            
            #line default
            #line hidden
            
            #line 746 "Ascx"
            @__ctrl.ID = "rwCompleteButton";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 746 "Ascx"
            @__ctrl.Attributes["class"] = "p-t-24";
            
            #line default
            #line hidden
            
            #line 747 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div>\r\n                "));
            
            #line default
            #line hidden
            
            #line 748 "Ascx"
            LorriLia.Component.Web.UI.OcButton @__ctrl1 = this.@__BuildControlbtnComplete();
            
            #line default
            #line hidden
            
            #line 748 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 774 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            
            #line 755 "Ascx"
            LorriLia.Component.Web.UI.OcButton @__ctrl2 = this.@__BuildControlbtnDelete();
            
            #line default
            #line hidden
            
            #line 755 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 778 "Ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 779 "Ascx"
        /// <summary>
        /// Adds the button cell to the row's Cells collection, so the row renders exactly one td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control75(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControlrwCompleteButton();
            
            #line default
            #line hidden
            
            #line 779 "Ascx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
        }
        
        #line 744 "Ascx"
        /// <summary>
        /// Builds the action row, stored in trTaskActions. __Render__control1 renders it as child
        /// 11, inside the table that also holds the grid and the legend row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrTaskActions() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line 744 "Ascx"
            this.trTaskActions = @__ctrl;
            
            #line default
            #line hidden
            
            #line 744 "Ascx"
            @__ctrl.ID = "trTaskActions";
            
            #line default
            #line hidden
            this.@__BuildControl__control75(@__ctrl.Cells);
            return @__ctrl;
        }
        
        #line 789 "Ascx"
        /// <summary>
        /// Builds the preview window, stored in radPreviewWindow. It is modal, offers only a close
        /// button, stays within the visible screen, and calls the OnClientPageLoad script function
        /// when its content page loads. The previewPopup script finds it through its ClientID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadWindow @__BuildControlradPreviewWindow() {
            Telerik.Web.UI.RadWindow @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadWindow();
            
            #line 789 "Ascx"
            this.radPreviewWindow = @__ctrl;
            
            #line default
            #line hidden
            
            #line 789 "Ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 789 "Ascx"
            @__ctrl.ID = "radPreviewWindow";
            
            #line default
            #line hidden
            
            #line 789 "Ascx"
            @__ctrl.Modal = true;
            
            #line default
            #line hidden
            
            #line 790 "Ascx"
            @__ctrl.Behaviors = Telerik.Web.UI.WindowBehaviors.Close;
            
            #line default
            #line hidden
            
            #line 791 "Ascx"
            @__ctrl.OnClientPageLoad = "OnClientPageLoad";
            
            #line default
            #line hidden
            
            #line 793 "Ascx"
            @__ctrl.KeepInScreenBounds = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 56 "Ascx"
        /// <summary>
        /// Adds the thirteen top-level children in a fixed order, which gives them indexes 0 to 12:
        /// the custom control, the StickyBar script block, the filter bar, the filter-row scripts,
        /// the notification, the clear-filter button, the grid, the legend caption, the three
        /// legend icons, the action row and the preview window. __Render__control1 renders
        /// Controls[n] by these indexes, so inserting, removing or reordering an addition here
        /// shifts every later index there.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(general_task_taskgrid_ascx @__ctrl) {
            
            #line 56 "Ascx"
            LorriLia.CustomControl.ZenreNoResource @__ctrl1 = this.@__BuildControlZenreNoResource1();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 56 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 57 "Ascx"
            LorriLia.Component.Web.UI.OCScriptBlock @__ctrl2 = this.@__BuildControl__control2();
            
            #line default
            #line hidden
            
            #line 57 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 84 "Ascx"
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.@__BuildControltblTaskFilter();
            
            #line default
            #line hidden
            
            #line 84 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 115 "Ascx"
            Telerik.Web.UI.RadCodeBlock @__ctrl4 = this.@__BuildControlradCodeBlock();
            
            #line default
            #line hidden
            
            #line 115 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 130 "Ascx"
            usercontrol_notify_ascx @__ctrl5 = this.@__BuildControlnotifyMsg();
            
            #line default
            #line hidden
            
            #line 130 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 153 "Ascx"
            Telerik.Web.UI.RadButton @__ctrl6 = this.@__BuildControlbtnShowAll();
            
            #line default
            #line hidden
            
            #line 153 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 183 "Ascx"
            LorriLia.Component.Web.UI.OCGrid @__ctrl7 = this.@__BuildControlgrdTasks();
            
            #line default
            #line hidden
            
            #line 183 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 691 "Ascx"
            System.Web.UI.WebControls.Localize @__ctrl8 = this.@__BuildControlloc5();
            
            #line default
            #line hidden
            
            #line 691 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 693 "Ascx"
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl9 = this.@__BuildControlimgLock();
            
            #line default
            #line hidden
            
            #line 693 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            
            #line 695 "Ascx"
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl10 = this.@__BuildControlimgRepeat();
            
            #line default
            #line hidden
            
            #line 695 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            
            #line 697 "Ascx"
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl11 = this.@__BuildControlimgSubTask();
            
            #line default
            #line hidden
            
            #line 697 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line default
            #line hidden
            
            #line 744 "Ascx"
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl12 = this.@__BuildControltrTaskActions();
            
            #line default
            #line hidden
            
            #line 744 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl12);
            
            #line default
            #line hidden
            
            #line 789 "Ascx"
            Telerik.Web.UI.RadWindow @__ctrl13 = this.@__BuildControlradPreviewWindow();
            
            #line default
            #line hidden
            
            #line 789 "Ascx"
            @__parser.AddParsedSubObject(@__ctrl13);
            
            #line default
            #line hidden
            // Installing the render delegate makes this control render through __Render__control1
            // instead of rendering its Controls in sequence. The page's fixed HTML is written by
            // that method, so it is never added here as LiteralControls.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        #line 1 "Ascx"
        /// <summary>
        /// Writes the control's HTML, with each child rendered at its place by index. The StickyBar
        /// script block comes first, then the inline scripts and styles, then a fieldset that holds
        /// the filter bar. After that comes a table containing the filter scripts, notification,
        /// clear button and grid, a legend row, and the action row, and finally the preview window
        /// after the table.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            
            #line 56 "Ascx"
            parameterContainer.Controls[0].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 63 "Ascx"
            @__w.Write("\r\n");
            
            #line default
            #line hidden
            
            #line 91 "Ascx"
            // The StickyBar script tag (child 1) is rendered ahead of the inline script below that
            // calls new StickyBar(window), so the script file comes earlier in the page than that
            // call.
            parameterContainer.Controls[1].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 94 "Ascx"
            @__w.Write("\r\n");
            
            #line default
            #line hidden
            
            #line 129 "Ascx"
            // Writes four inline pieces. One sets $ to the jQuery object that Telerik exposes and
            // creates the StickyBar. One defines ShowToolTip and HideToolTip, which share a
            // page-level tooltip variable. One opens previewPopup, which continues in the next
            // writes with the window's ClientID. The last part follows after that ClientID.
            @__w.Write("<script type=\"text/javascript\">\r\n    $ = $telerik.$;\r\n    var stickyBar = new StickyBar(window);\r\n</script>\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n    var tooltip;\r\n\r\n    function ShowToolTip(sender, args) {\r\n        tooltip = sender;\r\n    }\r\n\r\n    function HideToolTip() {\r\n        if (tooltip)\r\n            tooltip.hide();\r\n    }\r\n</script>\r\n<script language=\"javascript\">\r\n\r\n    function previewPopup(url, height, width) {\r\n        var oWnd = $find(\'");
            
            #line default
            #line hidden
            
            #line 151 "Ascx"
            // previewPopup looks up the preview window by ClientID, sets its height and width,
            // loads the given URL, and shows it.
            @__w.Write(this.radPreviewWindow.ClientID);
            
            #line default
            #line hidden
            
            #line 151 "Ascx"
            // Completes previewPopup and defines OnClientPageLoad. That function clears the
            // window's status text inside a zero-delay timeout, so it runs only after the current
            // load processing has finished. The style block then defines dueDateLeft, and the
            // fieldset that receives the filter bar is opened.
            @__w.Write("\');\r\n        oWnd.set_height(height);\r\n        oWnd.set_width(width);\r\n        oWnd.setUrl(url);\r\n        oWnd.show();\r\n    }\r\n\r\n    function OnClientPageLoad(sender, args) {\r\n        setTimeout(function () {\r\n            sender.set_status(\"\");\r\n        }, 0);\r\n    }\r\n</script>\r\n<style>\r\n    .dueDateLeft {\r\n        text-align: left !important;\r\n    }\r\n</style>\r\n<fieldset class=\"stickyBar h-48\">\r\n    ");
            
            #line default
            #line hidden
            
            #line 169 "Ascx"
            // The filter bar (child 2) is rendered inside the stickyBar fieldset, so the filter
            // combo, checkboxes and right-hand buttons all sit in that bar.
            parameterContainer.Controls[2].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 172 "Ascx"
            @__w.Write("\r\n</fieldset>\r\n\r\n<table class=\"topgap\">\r\n    <tr>\r\n        <td>\r\n            ");
            
            #line default
            #line hidden
            
            #line 176 "Ascx"
            // Renders the showFilterItem and hideFilterItem script (child 3) at the top of the
            // table cell, ahead of the grid whose header icons call those functions.
            parameterContainer.Controls[3].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 178 "Ascx"
            @__w.Write("\r\n            <div>\r\n                ");
            
            #line default
            #line hidden
            
            #line 180 "Ascx"
            // Renders the notification control (child 4) in its own div. While its Visible flag is
            // false, this writes nothing between the div tags.
            parameterContainer.Controls[4].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 181 "Ascx"
            @__w.Write("\r\n            </div>\r\n            <div>\r\n                ");
            
            #line default
            #line hidden
            
            #line 182 "Ascx"
            // Renders the clear-filter button (child 5) in a separate div between the notification
            // and the grid.
            parameterContainer.Controls[5].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 183 "Ascx"
            @__w.Write("\r\n            </div>\r\n            ");
            
            #line default
            #line hidden
            
            #line 185 "Ascx"
            // Renders the grid (child 6) at the bottom of the first table cell.
            parameterContainer.Controls[6].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 188 "Ascx"
            @__w.Write("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"f-left\" style=\"font-size: 12px\">\r\n            <label>\r\n                ");
            
            #line default
            #line hidden
            
            #line 694 "Ascx"
            // Renders the legend caption (child 7) inside the label element of the second row.
            // Children 8, 9 and 10, the three legend icons, follow on the same line.
            parameterContainer.Controls[7].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 696 "Ascx"
            @__w.Write("\r\n                ");
            
            #line default
            #line hidden
            
            #line 698 "Ascx"
            parameterContainer.Controls[8].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 700 "Ascx"
            @__w.Write("\r\n                ");
            
            #line default
            #line hidden
            
            #line 702 "Ascx"
            parameterContainer.Controls[9].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 704 "Ascx"
            @__w.Write("\r\n                ");
            
            #line default
            #line hidden
            
            #line 707 "Ascx"
            parameterContainer.Controls[10].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 710 "Ascx"
            @__w.Write("\r\n            </label>\r\n        </td>\r\n    </tr>\r\n    ");
            
            #line default
            #line hidden
            
            #line 743 "Ascx"
            // Renders the action row (child 11) directly as a tr in the same table, after the
            // legend row.
            parameterContainer.Controls[11].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 780 "Ascx"
            @__w.Write("\r\n</table>\r\n");
            
            #line default
            #line hidden
            
            #line 788 "Ascx"
            // Renders the preview window (child 12) after the table closes, as the last output of
            // the control.
            parameterContainer.Controls[12].RenderControl(@__w);
            
            #line default
            #line hidden
            
            #line 796 "Ascx"
            @__w.Write("\r\n");
            
            #line default
            #line hidden
        }
        
        #line 23 "Ascx"
        /// <summary>
        /// Builds the control tree during framework initialization, after the base class's own
        /// initialization. The inherited control fields are therefore set before the Init and Load
        /// stages of the control lifecycle run; before this call they are all still null.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
