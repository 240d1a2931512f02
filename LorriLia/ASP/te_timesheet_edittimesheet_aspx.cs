/*
 * Builds the control tree and inline markup for the timesheet editing page at
 * ~/TE/Timesheet/editTimesheet.aspx, on top of the EditTimesheet base class, which owns the fields
 * these methods fill and the page logic. FrameworkInitialize calls __BuildControlTree, which
 * builds the head and then the body. Each __BuildControl method creates one control, stores it in
 * its base-class field when it has one, sets its properties and adds its children in markup order,
 * so nesting follows the call chain from ocform down to the repeater rows and the popup windows.
 * Render delegates write script that mixes literal text with values read at render time, such as
 * client IDs and base-class fields, so the base class must set those fields before rendering. The
 * first instance builds a static list of seventeen dependent files, and every instance attaches
 * that list during FrameworkInitialize.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Web.UI.WebControls.Expressions;
using System.Web.Util;
using Telerik.Web.UI;
namespace ASP
{
    /// <summary>
    /// The handler type ASP.NET creates for each request to editTimesheet.aspx. It is its own
    /// IHttpHandler, and because it implements IRequiresSessionState it gets read-write access to
    /// session state while the request runs.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_edittimesheet_aspx : global::LorriLia.TE.Timesheet.EditTimesheet, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so one value is shared by every instance in the application domain. It starts
        /// false and is set to true only after the dependency list has been stored, so only the
        /// first construction does the work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list returned by GetWrappedFileDependencies.
        /// FrameworkInitialize reads it on every instance, and it is filled before then because the
        /// constructor always runs first and fills it on the first construction.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the page's app-relative path and, on the first construction only, fills the shared
        /// dependency list; later instances skip the block and reuse the static value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public te_timesheet_edittimesheet_aspx() {
            // The app-relative path ties this instance to its markup file. It also sets the page's
            // template source directory, so relative URLs on controls resolve against
            // ~/TE/Timesheet/.
            this.AppRelativeVirtualPath = "~/TE/Timesheet/editTimesheet.aspx";
            if ((te_timesheet_edittimesheet_aspx.@__initialized == false)) {
                string[] dependencies;
                // The size must equal the number of entries assigned below: indexes run from 0 to
                // 16, so adding a dependency means growing 17 as well as adding an assignment.
                dependencies = new string [17];
                dependencies[0] = "~/te/timesheet/timesheetitem.ascx";
                dependencies[1] = "~/te/tedetailcomments.ascx";
                dependencies[2] = "~/General/Workflow/workflowHistory.ascx";
                dependencies[3] = "~/te/teheader.ascx";
                // Index 4 is the page's own markup; the other sixteen entries are the user
                // controls that the tree below pulls in.
                dependencies[4] = "~/TE/Timesheet/editTimesheet.aspx";
                dependencies[5] = "~/UserControl/TextBoxLimit.ascx";
                dependencies[6] = "~/general/ActivitiesStream.ascx";
                dependencies[7] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[8] = "~/UserControl/Notify.ascx";
                dependencies[9] = "~/UserControl/customUserControl.ascx";
                dependencies[10] = "~/te/timesheet/Menus.ascx";
                dependencies[11] = "~/general/Document/UploadAttachment.ascx";
                dependencies[12] = "~/General/Timesheet/TimeoffList.ascx";
                dependencies[13] = "~/UserControl/TE/cssDetailsPanel.ascx";
                dependencies[14] = "~/usercontrol/TE/DetailsPopupPanel.ascx";
                dependencies[15] = "~/te/tefooter.ascx";
                dependencies[16] = "~/general/Document/DocumentAttach.ascx";
                // The list is wrapped and stored before the flag is set, so any instance that sees
                // the flag as true finds a value in @__fileDependencies.
                te_timesheet_edittimesheet_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                te_timesheet_edittimesheet_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Returns the request's profile typed as DefaultProfile. The explicit cast throws
        /// InvalidCastException if the configured profile object is of an unrelated type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off binding of page event handlers by method name, such as
        /// Page_Load, so handlers run only if the base class attaches them itself.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Exposes the running HttpApplication typed as the global_asax class. The explicit cast
        /// throws if the application object is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the empty &lt;title&gt; element for the head. It has no ID and no field, so code
        /// reaches it through the head's Title support rather than by name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the code block that holds the head script; its rendering is handed to
        /// __RenderradCodeBlock2 instead of parsed child controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadCodeBlock @__BuildControlradCodeBlock2() {
            global::Telerik.Web.UI.RadCodeBlock @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadCodeBlock();
            this.radCodeBlock2 = @__ctrl;
            @__ctrl.ID = "radCodeBlock2";
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__RenderradCodeBlock2));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes a global JavaScript variable radTimeWindowId holding radWindow1's client ID, so
        /// client script can find the detail window. The head is built before the body, so
        /// radWindow1 is still null when this block is created. It is safe to read here only
        /// because rendering happens after the whole tree, including radWindow1, has been built.
        /// </summary>
        private void @__RenderradCodeBlock2(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n        <script type=\"text/javascript\">\r\n            var radTimeWindowId = \'");
            @__w.Write(this.radWindow1.ClientID);
            @__w.Write("\';\r\n        </script>\r\n    ");
        }
        
        /// <summary>
        /// Builds &lt;head&gt; with the title first and radCodeBlock2 second. Both go through
        /// IParserAccessor.AddParsedSubObject, so this call order is their render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::Telerik.Web.UI.RadCodeBlock @__ctrl2;
            @__ctrl2 = this.@__BuildControlradCodeBlock2();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the ZenreNoResource1 control at the top of the form. ApplyStyleSheetSkin runs
        /// before ID and IsBasicFunctions are set, here and in every other method that calls it.
        /// Properties assigned after the skin take precedence over values the theme's skin
        /// supplies.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page's script manager. ASP.NET AJAX allows one ScriptManager per page, and
        /// the Telerik AJAX manager, code blocks and windows in this tree depend on it being
        /// present.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the single updated target of the AJAX setting. pnlTimesheet is re-rendered and
        /// LoadingPanel1 is shown over it while the request runs. Both IDs are plain strings
        /// matched against controls elsewhere in this tree, so renaming either control means
        /// changing the string here too.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control6() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            ((global::Telerik.Web.UI.AjaxUpdatedControl)(@__ctrl)).ControlID = "pnlTimesheet";
            ((global::Telerik.Web.UI.AjaxUpdatedControl)(@__ctrl)).LoadingPanelID = "LoadingPanel1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the setting's UpdatedControls collection with its one target from
        /// __BuildControl__control6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(global::Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the AJAX setting. pnlTimesheet is both the initiator and the target, so
        /// postbacks raised from inside the panel come back as partial requests that re-render only
        /// the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCAjaxSetting @__BuildControl__control4() {
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxSetting();
            ((global::Telerik.Web.UI.AjaxSetting)(@__ctrl)).AjaxControlID = "pnlTimesheet";
            this.@__BuildControl__control5(((global::Telerik.Web.UI.AjaxSetting)(@__ctrl)).UpdatedControls);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the one AJAX setting to the manager's AjaxSettings collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(global::Telerik.Web.UI.AjaxSettingsCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates radAjaxmanagerActivities. Its whole configuration is the one setting built by
        /// __BuildControl__control3, so only pnlTimesheet takes part in AJAX updates through it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCAjaxManager @__BuildControlradAjaxmanagerActivities() {
            global::LorriLia.Component.Web.UI.OCAjaxManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxManager();
            this.radAjaxmanagerActivities = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radAjaxmanagerActivities";
            this.@__BuildControl__control3(@__ctrl.AjaxSettings);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates LoadingPanel1, which the AJAX setting shows over pnlTimesheet during partial
        /// requests. It is set to a transparency of 10 with its background image centred, and its
        /// only content is a whitespace literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel @__BuildControlLoadingPanel1() {
            global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel();
            this.LoadingPanel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LoadingPanel1";
            ((global::Telerik.Web.UI.RadAjaxLoadingPanel)(@__ctrl)).Transparency = 10;
            ((global::Telerik.Web.UI.RadAjaxLoadingPanel)(@__ctrl)).BackgroundPosition = global::Telerik.Web.UI.AjaxLoadingPanelBackgroundPosition.Center;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the code block whose script defines OnClientClicking; rendering goes through
        /// __RenderradCodeBlock1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadCodeBlock @__BuildControlradCodeBlock1() {
            global::Telerik.Web.UI.RadCodeBlock @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadCodeBlock();
            this.radCodeBlock1 = @__ctrl;
            @__ctrl.ID = "radCodeBlock1";
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__RenderradCodeBlock1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Defines a global OnClientClicking function that uses $find with ocwConfirmWindow's
        /// client ID to close that window in the browser. OcSmallButton1 names this function as its
        /// client click handler and has AutoPostBack off, so its Cancel closes the window with no
        /// round trip.
        /// </summary>
        private void @__RenderradCodeBlock1(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n            <script type=\"text/javascript\">\r\n                function OnClientClicking(sender, args) {\r\n                    $find(\"");
            @__w.Write(this.ocwConfirmWindow.ClientID);
            @__w.Write("\").close();\r\n                }\r\n\r\n            </script>\r\n        ");
        }
        
        /// <summary>
        /// Creates the hidden input hdnOcCssDetails with an empty starting value. On a postback,
        /// the value the browser posts replaces it when post data is loaded.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhdnOcCssDetails() {
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hdnOcCssDetails = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdnOcCssDetails";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates an OCCodeBlock with no ID whose output comes entirely from __Render__control7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCCodeBlock @__BuildControl__control7() {
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCodeBlock();
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control7));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the script variables used by the time-entry grid, reading base-class state when
        /// the page renders. Each value must already hold its final state by then.
        /// </summary>
        private void @__Render__control7(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n            <script language=\"javascript\" type=\"text/javascript\">\r\n                var v_num_lines = ");
            // js_num_lines is written bare, not quoted, so its text must form a JavaScript number.
            // For example, 10 gives "var v_num_lines = 10;", which is then passed to
            // TimeCalculation as the line count.
            @__w.Write(this.js_num_lines);
            @__w.Write(";\r\n                var expDetStr = \"");
            // The value sits inside a double-quoted JavaScript literal. JavaScriptStringEncode
            // escapes quotes, backslashes and control characters so the value cannot end the
            // literal early; for example, a"b is written as a\"b.
            @__w.Write(global::System.Web.HttpUtility.JavaScriptStringEncode(global::System.Convert.ToString(this.timesheetDetailsStr)));
            @__w.Write("\";\r\n                var durationNotValidMessage = \"Enter a valid duration in the box above this link.\"; // Morgan - Localize it!\r\n                var isColon = ");
            // The boolean's ToString gives "True" or "False", which JavaScript does not accept.
            // Lower-casing turns it into the literal true or false.
            @__w.Write(this.isColon.ToString().ToLower());
            @__w.Write(";\r\n                var v_show_totals = ");
            // Writes 1 only when IsShowTotals equals true and 0 otherwise, so the script gets a
            // number rather than a boolean.
            @__w.Write((((this.profileInfo.IsShowTotals == true) ? 1 : 0)));
            @__w.Write(";\r\n                var isEdit = \"Y\";\r\n                var numDays = \"");
            // NumDays() is written inside quotes, so numDays becomes a JavaScript string; a result
            // of 7, for example, is written as "7" and reaches TimeCalculation in that form.
            @__w.Write(this.NumDays());
            @__w.Write("\";\r\n                var $ = $telerik.$;\r\n                var isTime = true;\r\n                var timeCalculation = new TimeCalculation(numDays, v_num_lines, isColon);\r\n\r\n                Sys.Application.add_load(function () {\r\n                    $(\'input\').keydown(function (event) { onKeyDownEvent(this, event); });\r\n                    var clientTz = document.getElementById(\"");
            // The add_load handler runs after the initial load and again after every partial AJAX
            // update. Each time, it binds keydown handling to the inputs present then, stores the
            // browser's time zone in hdnClientTimeZone, and calls the layout and totals functions.
            @__w.Write(this.hdnClientTimeZone.ClientID);
            // The regex takes the first run of capitals followed by a sign and digits from the
            // browser's date string. For example, "Mon Jan 01 2024 10:00:00 GMT+0200 (Eastern
            // European Time)" yields GMT+0200.
            @__w.Write("\");\r\n                    clientTz.value = new Date().toString().match(/([A-Z]+[\\+-][0-9]+)/)[1];\r\n                    setParentChildComboWidth();\r\n                    totalPage();\r\n                });\r\n\r\n            </script>\r\n        ");
        }
        
        /// <summary>
        /// Creates a second ZenreNoResource with IsTimesheet set. It gets no ID and no field, so
        /// the framework assigns its ID and page code cannot address it by name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControl__control8() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.IsTimesheet = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Menus user control. InitializeAsUserControl(Page) runs the control's own
        /// initialization against this page so its child controls exist; the ID and field are then
        /// set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.te_timesheet_menus_ascx @__BuildControlmenuup() {
            global::ASP.te_timesheet_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.te_timesheet_menus_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for btnBack: only an arrow icon, with no text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <i class=\"icon-oc-arrow-back\"></i>\r\n                    "));
        }
        
        /// <summary>
        /// Creates the back button as a link-style RadButton. Its content is the icon from
        /// __BuildControl__control9, so the tooltip "Back to List" is its only text; no click
        /// handler is attached in this method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadButton @__BuildControlbtnBack() {
            global::Telerik.Web.UI.RadButton @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadButton();
            this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control9));
            @__ctrl.ID = "btnBack";
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).ButtonType = global::Telerik.Web.UI.RadButtonType.LinkButton;
            @__ctrl.ToolTip = "Back to List";
            @__ctrl.CssClass = "ocTransparentButton";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the workflow routing control placed in the sticky bar at the top. View state is
        /// off, so whatever configures its actions has to do so on every request, postbacks
        /// included.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.General.Workflow.WorkflowRoutingControl @__BuildControlworkflowRoute() {
            global::LorriLia.General.Workflow.WorkflowRoutingControl @__ctrl;
            @__ctrl = new global::LorriLia.General.Workflow.WorkflowRoutingControl();
            this.workflowRoute = @__ctrl;
            @__ctrl.ID = "workflowRoute";
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnClientTimeZone. Client script writes the browser's time zone into it on load,
        /// so the server sees that value only on a later postback; on the first GET it is empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnClientTimeZone() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnClientTimeZone = @__ctrl;
            @__ctrl.ID = "hdnClientTimeZone";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the header label. With view state off, its text is not restored on postback, so
        /// it renders empty unless code assigns the text on every request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblHeaderText() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblHeaderText = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHeaderText";
            @__ctrl.CssClass = "oc-header";
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps lblHeaderText in a server-side div so code can hide or show the whole header block
        /// as one control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControltrHeaderText() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.trHeaderText = @__ctrl;
            @__ctrl.ID = "trHeaderText";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblHeaderText();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for the user's name. View state stays on, so text set on the first
        /// request survives postbacks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblUserName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblUserName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUserName";
            @__ctrl.CssClass = "f-large";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label under the "Week Starting" caption; its value is assigned by page code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblWeekStarting() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblWeekStarting = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblWeekStarting";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the first custom field; no Text is set here, so it renders empty unless code
        /// assigns one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllclCustom_1Name() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.lclCustom_1Name = @__ctrl;
            @__ctrl.ID = "lclCustom_1Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the first custom-field user control and initializes it against this page before
        /// giving it its ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_customusercontrol_ascx @__BuildControlcustom_1Ctrl() {
            global::ASP.usercontrol_customusercontrol_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_customusercontrol_ascx();
            this.custom_1Ctrl = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "custom_1Ctrl";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first custom-field block: a server-side div holding the caption and the field
        /// control, laid out inline beside "Week Starting". Because the div is a server control,
        /// code can hide each custom field as a unit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlrowCustom_1() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.rowCustom_1 = @__ctrl;
            @__ctrl.ID = "rowCustom_1";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "v-align-top d-inline-block p-l-32");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                <div class=\"oc-subheader-small\">\r\n                                    "));
            global::System.Web.UI.WebControls.Localize @__ctrl1;
            @__ctrl1 = this.@__BuildControllclCustom_1Name();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                <div>\r\n                                    "));
            global::ASP.usercontrol_customusercontrol_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlcustom_1Ctrl();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the second custom field, empty until code sets its text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllclCustom_2Name() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.lclCustom_2Name = @__ctrl;
            @__ctrl.ID = "lclCustom_2Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second custom-field user control, built the same way as custom_1Ctrl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_customusercontrol_ascx @__BuildControlcustom_2Ctrl() {
            global::ASP.usercontrol_customusercontrol_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_customusercontrol_ascx();
            this.custom_2Ctrl = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "custom_2Ctrl";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second custom-field block, with the same structure and classes as rowCustom_1 but
        /// holding lclCustom_2Name and custom_2Ctrl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlrowCustom_2() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.rowCustom_2 = @__ctrl;
            @__ctrl.ID = "rowCustom_2";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "v-align-top d-inline-block p-l-32");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                <div class=\"oc-subheader-small\">\r\n                                    "));
            global::System.Web.UI.WebControls.Localize @__ctrl1;
            @__ctrl1 = this.@__BuildControllclCustom_2Name();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                <div>\r\n                                    "));
            global::ASP.usercontrol_customusercontrol_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlcustom_2Ctrl();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the third custom field, empty until code sets its text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllclCustom_3Name() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.lclCustom_3Name = @__ctrl;
            @__ctrl.ID = "lclCustom_3Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third custom-field user control, built the same way as custom_1Ctrl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_customusercontrol_ascx @__BuildControlcustom_3Ctrl() {
            global::ASP.usercontrol_customusercontrol_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_customusercontrol_ascx();
            this.custom_3Ctrl = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "custom_3Ctrl";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third custom-field block, with the same structure as rowCustom_1 and its own caption and
        /// control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlrowCustom_3() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.rowCustom_3 = @__ctrl;
            @__ctrl.ID = "rowCustom_3";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "v-align-top d-inline-block p-l-32");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                <div class=\"oc-subheader-small\">\r\n                                    "));
            global::System.Web.UI.WebControls.Localize @__ctrl1;
            @__ctrl1 = this.@__BuildControllclCustom_3Name();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                <div>\r\n                                    "));
            global::ASP.usercontrol_customusercontrol_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlcustom_3Ctrl();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Export link hidden by default. A server control with Visible false renders
        /// no markup, so users cannot click it until code sets Visible to true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlbtnExport() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.btnExport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnExport";
            @__ctrl.Text = "Export";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the activities stream user control, placed right-aligned next to btnExport.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.general_activitiesstream_ascx @__BuildControlactivityStream() {
            global::ASP.general_activitiesstream_ascx @__ctrl;
            @__ctrl = new global::ASP.general_activitiesstream_ascx();
            this.activityStream = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "activityStream";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the notification user control shown above the skip-warning checkbox inside the
        /// timesheet panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the checkbox that allows submission with a warning. Its checked state is posted
        /// back, so the base class can read it when handling a submit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkSkipWarning() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkSkipWarning = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkSkipWarning";
            @__ctrl.Text = "Allow submission of this timesheet with warning.";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the teheader control with ID expheader inside the repeater's header. It sits in
        /// the header item's naming container, so code finds it through that item rather than
        /// through the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.teheader @__BuildControl__control15() {
            global::ASP.teheader @__ctrl;
            @__ctrl = new global::ASP.teheader();
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "expheader";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template: opens the ts-details table and its first row around expheader. The
        /// table is closed only in the footer template, so header and footer must be changed
        /// together to keep the markup balanced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    <table class=\"ts-details\">\r\n                                                        <tr>\r\n                                                            "));
            global::ASP.teheader @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        </tr>\r\n                                                "));
        }
        
        /// <summary>
        /// Creates the timesheetitem control with ID itm for one repeater row. Every row gets its
        /// own instance, and the RepeaterItem naming container keeps the IDs unique, so code
        /// reaches a row's control through that item's FindControl("itm").
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.timesheetitem @__BuildControl__control17() {
            global::ASP.timesheetitem @__ctrl;
            @__ctrl = new global::ASP.timesheetitem();
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "itm";
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template: wraps one itm control in a &lt;tr&gt;. The repeater runs it once per data
        /// item when bound, so the number of rows equals the number of bound items.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    <tr>\r\n                                                        "));
            global::ASP.timesheetitem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    </tr>\r\n                                                "));
        }
        
        /// <summary>
        /// Creates the tefooter control with ID expfooter for the repeater footer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.tefooter @__BuildControl__control19() {
            global::ASP.tefooter @__ctrl;
            @__ctrl = new global::ASP.tefooter();
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "expfooter";
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer template: puts expfooter in a final row and writes the closing &lt;/table&gt;
        /// that pairs with the header template's opening tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control18(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    <tr>\r\n                                                        "));
            global::ASP.tefooter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    </tr>\r\n                                                    </table>\r\n                                                "));
        }
        
        /// <summary>
        /// Creates the timesheet repeater from the three templates. With view state off, the
        /// repeater cannot rebuild its items from view state on postback, so its rows exist only if
        /// it is bound again on each request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Repeater @__BuildControlrpt() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            this.rpt = @__ctrl;
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control14));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control16));
            @__ctrl.FooterTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control18));
            @__ctrl.ID = "rpt";
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// The table cell that holds the repeater; it is the only cell in the first row of
        /// tbltimesheet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control13() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.WebControls.Repeater @__ctrl1;
            @__ctrl1 = this.@__BuildControlrpt();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the repeater's cell to the first row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control12(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// First row of tbltimesheet, containing the repeater cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control12(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the link captioned "Add 5 more rows". No click handler is attached in this
        /// method, so what a click does depends on wiring done elsewhere in the class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlbtnAddOneMoreRow() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.btnAddOneMoreRow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnAddOneMoreRow";
            @__ctrl.Text = "Add 5 more rows";
            @__ctrl.CssClass = "semi-bold";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding btnAddOneMoreRow, with the menu2 p-t-16 classes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control22() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "menu2 p-t-16");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlbtnAddOneMoreRow();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control21(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Second row of tbltimesheet, containing the add-rows link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control20() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control21(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two rows in order: the repeater first, then the add-rows link underneath it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates tbltimesheet, the server-side table that holds the entry grid and the add-rows
        /// link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControltbltimesheet() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tbltimesheet = @__ctrl;
            @__ctrl.ID = "tbltimesheet";
            this.@__BuildControl__control10(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the time-off list user control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.general_timesheet_timeofflist_ascx @__BuildControlctrlTimeOffList() {
            global::ASP.general_timesheet_timeofflist_ascx @__ctrl;
            @__ctrl = new global::ASP.general_timesheet_timeofflist_ascx();
            this.ctrlTimeOffList = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ctrlTimeOffList";
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side div around the time-off list, so code can hide the whole block at once.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControltimeOffDiv() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.timeOffDiv = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "m-t-32");
            @__ctrl.ID = "timeOffDiv";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::ASP.general_timesheet_timeofflist_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlctrlTimeOffList();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Label text for the comments area.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllocComment() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.locComment = @__ctrl;
            @__ctrl.ID = "locComment";
            @__ctrl.Text = "Comments";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the spell checker. ControlToCheck names txtComments by ID string, and ButtonType
        /// CustomControl leaves starting the check to hypSpell instead of a button of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCSpell @__BuildControlspeller() {
            global::LorriLia.Component.Web.UI.OCSpell @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCSpell();
            this.speller = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "speller";
            ((global::Telerik.Web.UI.RadSpell)(@__ctrl)).ControlToCheck = "txtComments";
            ((global::Telerik.Web.UI.RadSpell)(@__ctrl)).ButtonType = global::Telerik.Web.UI.ButtonType.CustomControl;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Spell Check" anchor. Its href "#" keeps a click on the page, and the
        /// onclick that starts the check is added later, at PreRender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlhypSpell() {
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            this.hypSpell = @__ctrl;
            @__ctrl.HRef = "#";
            @__ctrl.ID = "hypSpell";
            // onclick is set at PreRender because speller's ClientID is only reliable once the
            // control sits in its final place in the page hierarchy. Here it is built before its
            // parent cell is attached, so reading ClientID at this point could give the wrong
            // value.
            @__ctrl.PreRender += delegate(object sender, global::System.EventArgs e) {
                ((global::System.Web.UI.IAttributeAccessor)(this.hypSpell)).SetAttribute("onclick", "GetRadSpell(\'" + this.speller.ClientID + "\').startSpellCheck()");
            };
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "f-small");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Spell Check"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the comments row: the label, the spell checker and the Spell Check link, in
        /// that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control26() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            <label>\r\n                                                "));
            global::System.Web.UI.WebControls.Localize @__ctrl1;
            @__ctrl1 = this.@__BuildControllocComment();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </label>\r\n                                            <br />\r\n                                            "));
            global::LorriLia.Component.Web.UI.OCSpell @__ctrl2;
            @__ctrl2 = this.@__BuildControlspeller();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.HtmlControls.HtmlAnchor @__ctrl3;
            @__ctrl3 = this.@__BuildControlhypSpell();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the two-row, 499-pixel multiline comments box. Its ID is referenced as a string
        /// by speller and valCommentsReq, so renaming it breaks both.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtComments() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtComments = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtComments";
            @__ctrl.Rows = 2;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(499D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Wrap = true;
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the TextBoxLimit user control under the comments box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_textboxlimit_ascx @__BuildControllimitLabel() {
            global::ASP.usercontrol_textboxlimit_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_textboxlimit_ascx();
            this.limitLabel = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "limitLabel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the comments validator. Client script is off and ErrorMessage is empty, so
        /// validation happens only on the server in sLenDescription, and any message shown has to
        /// come from that handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CustomValidator @__BuildControlvalCommentsReq() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            this.valCommentsReq = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valCommentsReq";
            @__ctrl.ErrorMessage = "";
            @__ctrl.ControlToValidate = "txtComments";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            @__ctrl.BackColor = System.Drawing.Color.Yellow;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            // Removing before adding leaves exactly one subscription of sLenDescription on this
            // validator.
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.sLenDescription);
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.sLenDescription);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the detail-comments user control below the comments box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.tedetailcomments @__BuildControltecomments() {
            global::ASP.tedetailcomments @__ctrl;
            @__ctrl = new global::ASP.tedetailcomments();
            this.tecomments = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "tecomments";
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of the comments row: an inner table with the text box, the limit label and
        /// the validator, followed by tecomments.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control27() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltxtComments();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        <div>\r\n                                                            "));
            global::ASP.usercontrol_textboxlimit_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControllimitLabel();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        </div>\r\n                                                        "));
            global::System.Web.UI.WebControls.CustomValidator @__ctrl3;
            @__ctrl3 = this.@__BuildControlvalCommentsReq();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                            "));
            global::ASP.tedetailcomments @__ctrl4;
            @__ctrl4 = this.@__BuildControltecomments();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control25(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Comments row of tblAdditionalInfo, holding the label cell and the input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control24() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control25(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label text for the attachments row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControllocAttachments() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.locAttachments = @__ctrl;
            @__ctrl.ID = "locAttachments";
            @__ctrl.Text = "Attachments";
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the attachments row, holding its label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control29() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            <label>\r\n                                                "));
            global::System.Web.UI.WebControls.Localize @__ctrl1;
            @__ctrl1 = this.@__BuildControllocAttachments();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</label>\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the document attachment user control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.general_document_documentattach_ascx @__BuildControldocumentAttachment() {
            global::ASP.general_document_documentattach_ascx @__ctrl;
            @__ctrl = new global::ASP.general_document_documentattach_ascx();
            this.documentAttachment = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "documentAttachment";
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of the attachments row, holding documentAttachment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control30() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::ASP.general_document_documentattach_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControldocumentAttachment();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control28(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the attachments row as a server control, so code can hide it as a whole.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrDocuments() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trDocuments = @__ctrl;
            @__ctrl.ID = "trDocuments";
            this.@__BuildControl__control28(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the comments row first and the attachments row second.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control23(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControltrDocuments();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates tblAdditionalInfo under the "Additional Information" heading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControltblAdditionalInfo() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblAdditionalInfo = @__ctrl;
            @__ctrl.ID = "tblAdditionalInfo";
            this.@__BuildControl__control23(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates divTimesheet, which holds in order the entry table, the time-off block and the
        /// additional-information table. It is a server-side div, so these can be hidden together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivTimesheet() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divTimesheet = @__ctrl;
            @__ctrl.ID = "divTimesheet";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "p-t-16");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <fieldset style=\"border: 0\">\r\n                                "));
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl1;
            @__ctrl1 = this.@__BuildControltbltimesheet();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </fieldset>\r\n                            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControltimeOffDiv();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <div class=\"oc-subheader m-t-32\">Additional Information</div>\r\n                            <fieldset class=\"inputForm m-0\">\r\n                                "));
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl3;
            @__ctrl3 = this.@__BuildControltblAdditionalInfo();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </fieldset>\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the workflow history user control, shown below the timesheet content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.general_workflow_workflowhistory_ascx @__BuildControlworkflowHistory() {
            global::ASP.general_workflow_workflowhistory_ascx @__ctrl;
            @__ctrl = new global::ASP.general_workflow_workflowhistory_ascx();
            this.workflowHistory = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "workflowHistory";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the second workflow routing control, under "Actions" near the bottom of the
        /// panel; like workflowRoute, its view state is off.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.General.Workflow.WorkflowRoutingControl @__BuildControlworkflowRoute1() {
            global::LorriLia.General.Workflow.WorkflowRoutingControl @__ctrl;
            @__ctrl = new global::LorriLia.General.Workflow.WorkflowRoutingControl();
            this.workflowRoute1 = @__ctrl;
            @__ctrl.ID = "workflowRoute1";
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Cancel hyperlink. A HyperLink navigates in the browser without posting back,
        /// and no NavigateUrl is set in this method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlbtnCancel() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel";
            @__ctrl.Text = "Cancel";
            @__ctrl.CssClass = "cancel-link";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the footer label styled as oc-header; it is filled by page code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblFooterText() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblFooterText = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFooterText";
            @__ctrl.CssClass = "oc-header";
            return @__ctrl;
        }
        
        /// <summary>
        /// The only cell of the footer row, holding lblFooterText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control33() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblFooterText();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control32(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the footer row as a server control so code can hide it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrFooterText() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trFooterText = @__ctrl;
            @__ctrl.ID = "trFooterText";
            this.@__BuildControl__control32(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control31(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControltrFooterText();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the footer text table at the end of the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControltblFooterText() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblFooterText = @__ctrl;
            @__ctrl.ID = "tblFooterText";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "p-t-16");
            this.@__BuildControl__control31(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the notify control at the top of the confirm window, hidden until code shows it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlError1() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.Error1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Error1";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the literal for the confirmation message. Setting TemplateControl to this page
        /// ties a control built inside the window's template to the page for path resolution and
        /// resource lookup; each control in that template does the same.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllitConfirmation() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litConfirmation = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litConfirmation";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the password box inside the confirm window, masked and 400 pixels wide with a
        /// 180-pixel required label. The attributes return false from the context menu, paste, cut
        /// and copy handlers so the browser cancels those actions, and autocomplete off asks the
        /// browser not to fill it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadTextBox @__BuildControlrtbPassword() {
            global::Telerik.Web.UI.RadTextBox @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadTextBox();
            this.rtbPassword = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rtbPassword";
            ((global::Telerik.Web.UI.RadTextBox)(@__ctrl)).TextMode = global::Telerik.Web.UI.InputMode.Password;
            ((global::Telerik.Web.UI.RadInputControl)(@__ctrl)).LabelCssClass = "required";
            ((global::Telerik.Web.UI.RadInputControl)(@__ctrl)).Label = "*Your LorriLia Password";
            ((global::Telerik.Web.UI.RadInputControl)(@__ctrl)).LabelWidth = new System.Web.UI.WebControls.Unit(180D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("oncontextmenu", "return false");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onpaste", "return false");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("oncut", "return false");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("oncopy", "return false");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("autocomplete", "off");
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates rfvCheckBox, which validates rtbPassword despite its name. It belongs to group
        /// confirmPW, so only buttons in that group, such as btnConfirm, trigger it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlrfvCheckBox() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.rfvCheckBox = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rfvCheckBox";
            @__ctrl.CssClass = "center d-block";
            @__ctrl.ErrorMessage = "Password is required";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationGroup = "confirmPW";
            @__ctrl.ControlToValidate = "rtbPassword";
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for btnConfirm: a tick icon followed by the word Confirm.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control35(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    <i class=\"icon-oc-tick buttonIcon\"></i>Confirm&nbsp;\r\n                                                "));
        }
        
        /// <summary>
        /// Creates the Confirm button. Sharing group confirmPW means clicking it validates only the
        /// password field. SingleClick disables it after the first click and shows "Processing...",
        /// so a second click cannot submit again before the response arrives.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnConfirm() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnConfirm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control35));
            @__ctrl.ID = "btnConfirm";
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).Primary = true;
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).ValidationGroup = "confirmPW";
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).SingleClick = true;
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).SingleClickText = "Processing...";
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for OcSmallButton1: a cancel icon followed by the word Cancel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control36(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    <i class=\"icon-oc-cancel buttonIcon\"></i>Cancel&nbsp;\r\n                                                "));
        }
        
        /// <summary>
        /// Creates the window's Cancel button. AutoPostBack is off, so a click runs only the client
        /// function OnClientClicking, which closes ocwConfirmWindow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlOcSmallButton1() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.OcSmallButton1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control36));
            @__ctrl.ID = "OcSmallButton1";
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).AutoPostBack = false;
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).OnClientClicked = "OnClientClicking";
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).ButtonType = global::Telerik.Web.UI.RadButtonType.LinkButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of ocwConfirmWindow: Error1, then the message literal, the password box
        /// and its validator, then Confirm and Cancel aligned right.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control34(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::ASP.usercontrol_notify_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlError1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                <div style=\"width: 95%\">\r\n                                    <table>\r\n                                        <tr>\r\n                                            <td>\r\n                                                <span style=\"color: brown; font-weight: bold; padding-top: 4px;\">\r\n                                                    "));
            global::System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = this.@__BuildControllitConfirmation();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                </span>\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style=\"padding-top: 10px;\">\r\n                                                "));
            global::Telerik.Web.UI.RadTextBox @__ctrl3;
            @__ctrl3 = this.@__BuildControlrtbPassword();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4;
            @__ctrl4 = this.@__BuildControlrfvCheckBox();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n\r\n                                    </table>\r\n                                </div>\r\n                                <table style=\"width: 98%\">\r\n                                    <tr>\r\n                                        <td style=\"text-align: right !important;\">\r\n                                            "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl5;
            @__ctrl5 = this.@__BuildControlbtnConfirm();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            &nbsp;&nbsp;\r\n                                            "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl6;
            @__ctrl6 = this.@__BuildControlOcSmallButton1();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            "));
        }
        
        /// <summary>
        /// Creates the 550 by 300 pixel Confirmation window with its status bar hidden. Its content
        /// comes from __BuildControl__control34, and its ClientID is read by __RenderradCodeBlock1
        /// to close it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCWindow @__BuildControlocwConfirmWindow() {
            global::LorriLia.Component.Web.UI.OCWindow @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCWindow();
            this.ocwConfirmWindow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control34));
            @__ctrl.ID = "ocwConfirmWindow";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(550D, System.Web.UI.WebControls.UnitType.Pixel);
            ((global::Telerik.Web.UI.RadWindowBase)(@__ctrl)).Behaviors = ((global::Telerik.Web.UI.WindowBehaviors)(System.Enum.ToObject(typeof(global::Telerik.Web.UI.WindowBehaviors), 36)));
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            ((global::Telerik.Web.UI.RadWindowBase)(@__ctrl)).VisibleStatusbar = false;
            ((global::Telerik.Web.UI.RadWindowBase)(@__ctrl)).Title = "Confirmation";
            ((global::Telerik.Web.UI.RadWindowBase)(@__ctrl)).IconUrl = "~/images/icons/Small/activate.png";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates pnlTimesheet, the panel that the AJAX setting both listens to and re-renders.
        /// Everything added here is refreshed on partial requests raised from inside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlTimesheet() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlTimesheet = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlTimesheet";
            // Visible is set to true explicitly; code can set it to false to hide the whole
            // timesheet, leaving lblTimesheetMsg below it as the visible content.
            @__ctrl.Visible = true;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.@__BuildControltrHeaderText();
            @__parser.AddParsedSubObject(@__ctrl1);
            // From here the panel adds, in order: the user name, week start, three custom fields,
            // export and activities, then notifyMsg, chkSkipWarning, divTimesheet, workflow
            // history, the Actions table, the footer table and the confirm window. Render order
            // follows this call order.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <div>\r\n                            <div class=\"d-inline-block v-align-bottom\">\r\n                                "));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblUserName();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n                            <div class=\"d-inline-block v-align-bottom p-l-32\">\r\n                                <div class=\"oc-subheader-small\">Week Starting</div>\r\n                                <div>\r\n                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllblWeekStarting();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n                            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4;
            @__ctrl4 = this.@__BuildControlrowCustom_1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5;
            @__ctrl5 = this.@__BuildControlrowCustom_2();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl6;
            @__ctrl6 = this.@__BuildControlrowCustom_3();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <div class=\"f-right p-t-24\">\r\n                                "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl7;
            @__ctrl7 = this.@__BuildControlbtnExport();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::ASP.general_activitiesstream_ascx @__ctrl8;
            @__ctrl8 = this.@__BuildControlactivityStream();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        </div>\r\n\r\n                        "));
            global::ASP.usercontrol_notify_ascx @__ctrl9;
            @__ctrl9 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl10;
            @__ctrl10 = this.@__BuildControlchkSkipWarning();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl11;
            @__ctrl11 = this.@__BuildControldivTimesheet();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <div class=\"p-t-16\">\r\n                            "));
            global::ASP.general_workflow_workflowhistory_ascx @__ctrl12;
            @__ctrl12 = this.@__BuildControlworkflowHistory();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </div>\r\n                        <table>\r\n                            <tr>\r\n                                <td class=\"oc-subheader p-t-32\">Actions\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    <fieldset class=\"m-0\">\r\n                                        <table>\r\n                                            <tr>\r\n                                                <td class=\"lower-workflow-control\">\r\n                                                    "));
            global::LorriLia.General.Workflow.WorkflowRoutingControl @__ctrl13;
            @__ctrl13 = this.@__BuildControlworkflowRoute1();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl14;
            @__ctrl14 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    </fieldset>\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl15;
            @__ctrl15 = this.@__BuildControltblFooterText();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <!-- Not sure of the conversion - Skip -->\r\n                        "));
            global::LorriLia.Component.Web.UI.OCWindow @__ctrl16;
            @__ctrl16 = this.@__BuildControlocwConfirmWindow();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a hidden bold red message label placed after pnlTimesheet. It is outside the
        /// panel, so partial requests raised from the panel do not re-render it; only controls
        /// listed in the AJAX setting's updated list are sent back on those requests.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTimesheetMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTimesheetMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTimesheetMsg";
            @__ctrl.Visible = false;
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the details popup user control shown inside radWindow1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_te_detailspopuppanel_ascx @__BuildControldetpopup() {
            global::ASP.usercontrol_te_detailspopuppanel_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_te_detailspopuppanel_ascx();
            this.detpopup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "detpopup";
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of radWindow1, holding only detpopup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control37(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::ASP.usercontrol_te_detailspopuppanel_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControldetpopup();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Creates the modal 475 by 375 pixel "Timesheet Detail" window, kept inside the screen
        /// bounds. OnClientShow names the client function loadPopupData, run each time the window
        /// opens, and radTimeWindowId in the head holds this window's client ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadWindow @__BuildControlradWindow1() {
            global::Telerik.Web.UI.RadWindow @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadWindow();
            this.radWindow1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control37));
            @__ctrl.ID = "radWindow1";
            ((global::Telerik.Web.UI.RadWindowBase)(@__ctrl)).KeepInScreenBounds = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(375D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(475D, System.Web.UI.WebControls.UnitType.Pixel);
            ((global::Telerik.Web.UI.RadWindowBase)(@__ctrl)).Modal = true;
            ((global::Telerik.Web.UI.RadWindowBase)(@__ctrl)).Title = "Timesheet Detail";
            ((global::Telerik.Web.UI.RadWindowBase)(@__ctrl)).OnClientShow = "loadPopupData";
            ((global::Telerik.Web.UI.RadWindowBase)(@__ctrl)).VisibleStatusbar = false;
            ((global::Telerik.Web.UI.RadWindowBase)(@__ctrl)).Behaviors = ((global::Telerik.Web.UI.WindowBehaviors)(System.Enum.ToObject(typeof(global::Telerik.Web.UI.WindowBehaviors), 36)));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page form with its children in render order: the ZenreNoResource control,
        /// the script manager, the sticky-bar script, the AJAX manager and loading panel, the
        /// script blocks, the menus, the sticky bar, the time-zone field, the main panel with its
        /// message label, and radWindow1 last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl1;
            @__ctrl1 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The inline script replaces the global $ with the Telerik jQuery instance and creates
            // the sticky bar object. StickyBar must already be defined, and __RenderBody writes
            // the StickyBar.js script tag before the form for that reason.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <script type=\"text/javascript\">\r\n            $ = $telerik.$;\r\n            var stickyBar = new StickyBar(window);\r\n        </script>\r\n        "));
            global::LorriLia.Component.Web.UI.OCAjaxManager @__ctrl3;
            @__ctrl3 = this.@__BuildControlradAjaxmanagerActivities();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel @__ctrl4;
            @__ctrl4 = this.@__BuildControlLoadingPanel1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::Telerik.Web.UI.RadCodeBlock @__ctrl5;
            @__ctrl5 = this.@__BuildControlradCodeBlock1();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl6;
            @__ctrl6 = this.@__BuildControlhdnOcCssDetails();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n        "));
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::ASP.te_timesheet_menus_ascx @__ctrl9;
            @__ctrl9 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <fieldset class=\"stickyBar\" style=\"height: 53px !important\">\r\n            <div class=\"d-inline-block p-t-8\">\r\n                "));
            global::Telerik.Web.UI.RadButton @__ctrl10;
            @__ctrl10 = this.@__BuildControlbtnBack();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <div class=\"d-inline-block oc-header p-t-2\">\r\n                    Edit Timesheet\r\n                </div>\r\n            </div>\r\n            <div class=\"rightPart nowrap\" style=\"top: 8px\">\r\n                "));
            global::LorriLia.General.Workflow.WorkflowRoutingControl @__ctrl11;
            @__ctrl11 = this.@__BuildControlworkflowRoute();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </div>\r\n        </fieldset>\r\n        "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl12;
            @__ctrl12 = this.@__BuildControlhdnClientTimeZone();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <table class=\"topgap w-auto\">\r\n            <tr>\r\n                <td>\r\n                    "));
            global::System.Web.UI.WebControls.Panel @__ctrl13;
            @__ctrl13 = this.@__BuildControlpnlTimesheet();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.@__BuildControllblTimesheetMsg();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n\r\n        "));
            global::Telerik.Web.UI.RadWindow @__ctrl15;
            @__ctrl15 = this.@__BuildControlradWindow1();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the server-side &lt;body&gt; with the form as its only parsed child. Rendering
        /// is handed to __RenderBody, so markup written there wraps the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlocform();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__RenderBody));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes a style rule for the lower workflow control and a script tag whose src comes from
        /// OCHtmlControls.TimeProtectedUrl for StickyBar.js, then renders the form.
        /// </summary>
        private void @__RenderBody(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n    <style>\r\n        .lower-workflow-control .RadButton{\r\n            margin-top: 0px !important;\r\n        }\r\n    </style>\r\n    <script\r\n        type=\"text/javascript\"\r\n        src=\'");
            @__w.Write(global::LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/Javascript/Compiled/StickyBar.js"));
            @__w.Write("\'></script>\r\n    ");
            // Controls[0] is the form because __BuildControlBody adds it as the body's only child.
            // Adding another child ahead of it would render that control here instead and leave
            // the form unrendered.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n");
        }
        
        /// <summary>
        /// Builds the top of the tree. It turns off event validation, calls InitializeCulture
        /// before any control exists so controls built afterwards see the request culture, then
        /// adds the doctype and &lt;html&gt; opening literal, the head, the body and the closing
        /// literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(te_timesheet_edittimesheet_aspx @__ctrl) {
            // With event validation off, postback events and posted values are not checked against
            // those registered during rendering, so values added in the browser by client script
            // are accepted on postback.
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Called by the framework when the page is set up: base initialization runs first, then
        /// the control tree is built, then the shared file dependencies from the constructor are
        /// attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(te_timesheet_edittimesheet_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// Returns a fixed value for this page type; ASP.NET includes the type hash code when
        /// validating posted view state, so the value must stay the same for view state from an
        /// earlier render to be accepted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1592186804;
        }
        
        /// <summary>
        /// Hands the request straight to the base Page pipeline, which runs the full page life
        /// cycle with the tree built in FrameworkInitialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
