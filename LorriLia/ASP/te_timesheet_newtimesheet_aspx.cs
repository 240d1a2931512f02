/*
 * Builds and renders the server control tree for the new-timesheet screen on top of the
 * NewTimesheet base class, which supplies the fields these methods fill and the values the inline
 * scripts read. FrameworkInitialize drives the work: __BuildControlTree creates the head and body,
 * and most __BuildControl methods create one control, often store it in a field, set its
 * properties and append its children in document order through IParserAccessor. Render delegates
 * on a few containers write inline JavaScript around their children at render time, reading client
 * IDs and base-class values such as the line count and column aliases. Repeater, button and
 * popup-window templates are wrapped in CompiledTemplateBuilder, so their content is built only
 * when the owning control instantiates it. The file-dependency list is computed once per type and
 * kept in static fields that every later instance reuses.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using Microsoft.VisualBasic;
    using System.Diagnostics;
    using System.Drawing;
    using System.Web.UI.WebControls;
    using Telerik.Web.UI;
    using LorriLia.TE.Timesheet;
    using LorriLia.Component.Web.UI;
    using LorriLia.CustomControl;
    using LorriLia.General.Workflow;
    using LorriLia.General;
    using LorriLia.UserControl;
    
    
    /// <summary>
    /// Page handler for the timesheet-entry screen. IRequiresSessionState gives requests read-write
    /// access to session state, and ProcessRequest is the IHttpHandler entry point. Fields such as
    /// btnConfirm, rpt and txtComments are not declared in this class, so they come from the base
    /// class; the build methods below assign them as each control is created.
    /// </summary>
    public class te_timesheet_newtimesheet_aspx : LorriLia.TE.Timesheet.NewTimesheet, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true by the first constructor call, after the dependency list has been cached, so
        /// later instances skip that work. It is static, so every instance of this page type in the
        /// application domain shares it.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the wrapped form of the 14 dependency paths returned by
        /// GetWrappedFileDependencies. FrameworkInitialize passes it to AddWrappedFileDependencies
        /// on every request. It stays null until the first constructor run reaches the assignment.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Sets the app-relative path on every instance, so relative URLs in the page resolve
        /// against ~/TE/Timesheet/. The dependency array is built only by the first instance: it
        /// fills slots 0 to 13 with user-control paths and the page's own path, wraps them and
        /// caches the result in __fileDependencies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public te_timesheet_newtimesheet_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/TE/Timesheet/newTimesheet.aspx";
            // The flag is tested before the array is built, so the allocation and wrapping happen
            // once per type instead of once per request; FrameworkInitialize relies on
            // __fileDependencies having been assigned by then.
            if ((te_timesheet_newtimesheet_aspx.__initialized == false)) {
                // The length has to match the assignments below: adding a user control to the page
                // means growing this to 15 and filling dependencies[14], or the last slot stays
                // null or the index overflows.
                dependencies = new string[14];
                dependencies[0] = "~/UserControl/Notify.ascx";
                dependencies[1] = "~/te/teheader.ascx";
                dependencies[2] = "~/UserControl/customUserControl.ascx";
                dependencies[3] = "~/UserControl/TextBoxLimit.ascx";
                dependencies[4] = "~/te/timesheet/Menus.ascx";
                dependencies[5] = "~/general/Document/UploadAttachment.ascx";
                dependencies[6] = "~/general/Document/DocumentAttach.ascx";
                dependencies[7] = "~/te/tefooter.ascx";
                dependencies[8] = "~/te/timesheet/timesheetitem.ascx";
                dependencies[9] = "~/UserControl/TE/cssDetailsPanel.ascx";
                dependencies[10] = "~/usercontrol/TE/DetailsPopupPanel.ascx";
                // The page's own path sits at index 11 among the user controls, so the page is
                // tracked along with the .ascx files it uses.
                dependencies[11] = "~/TE/Timesheet/newTimesheet.aspx";
                dependencies[12] = "~/General/Timesheet/TimeoffList.ascx";
                dependencies[13] = "~/UserControl/Framework/Buttonbar.ascx";
                // GetWrappedFileDependencies turns the virtual paths into the form
                // AddWrappedFileDependencies accepts; the result is stored statically and reused
                // by every later instance.
                te_timesheet_newtimesheet_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                te_timesheet_newtimesheet_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the current request's profile. The cast needs the configured profile
        /// object to be a DefaultProfile or a subclass; any other type throws InvalidCastException
        /// on first access.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of lifecycle handlers by method name, such as
        /// Page_Load or Page_Init, so any such handler runs only if it is attached in code.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed access to the running application object; the cast requires the HttpApplication
        /// instance for this request to be global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the empty title element for the head. No field keeps it, so it is reached
        /// through the head's child controls or through Page.Title.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            
            #line 38 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
     
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the code block placed in the head. It has no child controls; all its output
        /// comes from __RenderradCodeBlock2, so the client-ID lookup happens at render time rather
        /// than while the tree is being built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadCodeBlock __BuildControlradCodeBlock2() {
            Telerik.Web.UI.RadCodeBlock __ctrl;
            
            #line 27 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new Telerik.Web.UI.RadCodeBlock(); this.radCodeBlock2 = __ctrl;
            
            #line default
            #line hidden
            ((System.Web.UI.Control)(__ctrl)).ID = "radCodeBlock2";
            ((System.Web.UI.Control)(__ctrl)).SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderradCodeBlock2));
            return __ctrl;
        }
        
        /// <summary>
        /// Emits a script that stores radWindow1's client ID in the global radTimeWindowId.
        /// radWindow1 is assigned only when __BuildControlocform runs, after the head is built;
        /// this works because rendering starts after __BuildControlTree has finished, by which time
        /// the field is set.
        /// </summary>
        private void __RenderradCodeBlock2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n        <script type=\"text/javascript\">\r\n            var radTimeWindowId = \'");
            
            #line 31 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __w.Write(this.radWindow1.ClientID);
            
            #line default
            #line hidden
            __w.Write("\';\r\n        </script>\r\n    ");
        }
        
        /// <summary>
        /// Builds the head with the title as its first child and the script block as its second.
        /// The head field is assigned in the same statement that creates the element, so page code
        /// can reach it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            
            #line 23 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            // HtmlHead is given the tag name head, and the field and local both refer to the one
            // new instance.
            __ctrl = this.head = new System.Web.UI.HtmlControls.HtmlHead("head");
            
            #line default
            #line hidden
            __ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle __ctrl2 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 27 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
    
            Telerik.Web.UI.RadCodeBlock __ctrl3 = this.__BuildControlradCodeBlock2();
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the form's script manager. __BuildControlocform adds it as the first control of
        /// the form, ahead of every control and inline script that follows it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager __ctrl;
            
            #line 137 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new LorriLia.Component.Web.UI.OCScriptManager(); this.ScriptManager1 = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ID = "ScriptManager1";
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the code block that carries the OnClientClicking script for the confirmation
        /// window; its whole content comes from __RenderradCodeBlock1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadCodeBlock __BuildControlradCodeBlock1() {
            Telerik.Web.UI.RadCodeBlock __ctrl;
            
            #line 139 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new Telerik.Web.UI.RadCodeBlock(); this.radCodeBlock1 = __ctrl;
            
            #line default
            #line hidden
            ((System.Web.UI.Control)(__ctrl)).ID = "radCodeBlock1";
            ((System.Web.UI.Control)(__ctrl)).SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderradCodeBlock1));
            return __ctrl;
        }
        
        /// <summary>
        /// Writes OnClientClicking, which finds the confirmation window with $find by its client ID
        /// and closes it. OcSmallButton1 names this function as its OnClientClicked handler, so
        /// renaming either side breaks the cancel action in that window.
        /// </summary>
        private void __RenderradCodeBlock1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n            <script type=\"text/javascript\">\r\n                function OnClientClicking(sender, args) {\r\n                    $find(\"");
            
            #line 143 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __w.Write(this.ocwConfirmWindow.ClientID);
            
            #line default
            #line hidden
            __w.Write("\").close();\r\n                }\r\n            </script>\r\n        ");
        }
        
        /// <summary>
        /// Plain HTML hidden input with an empty starting value. HtmlInputHidden handles posted
        /// data, so whatever client script puts in it comes back in Value on the next postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnOcCssDetails() {
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl;
            
            #line 133 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden(); this.hdnOcCssDetails = __ctrl;
            
            #line default
            #line hidden
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "hidden");
            __ctrl.ID = "hdnOcCssDetails";
            
            #line 133 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl.Value = "";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the code block for the main page script. It has no ID and no field; its output
        /// comes entirely from __Render__control3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCodeBlock __BuildControl__control3() {
            LorriLia.Component.Web.UI.OCCodeBlock __ctrl;
            
            #line 151 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new LorriLia.Component.Web.UI.OCCodeBlock();
            #line default
            #line hidden
            ((System.Web.UI.Control)(__ctrl)).SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control3));
            return __ctrl;
        }
        
        /// <summary>
        /// Writes the client setup script. Base-class values are inlined as JavaScript literals:
        /// most inside quotes as strings, isColon bare as a boolean. The script then builds a
        /// TimeCalculation from numDays, v_num_lines and isColon, and on load hooks onKeyDownEvent
        /// to every input, fills the client time-zone field, and calls setParentChildComboWidth and
        /// totalPage.
        /// </summary>
        private void __Render__control3(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n            <script language=\"javascript\" type=\"text/javascript\">\r\n                var v_num_lines = '");
            
            #line 153 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            // js_num_lines is written between single quotes, so the browser sees a string such as
            // '10' rather than the number 10; TimeCalculation receives that string.
            __w.Write(this.js_num_lines);
            
            #line default
            #line hidden
            __w.Write("\';\r\n                var customerAlias = \"");
            
            #line 154 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            // customerAlias, projectAlias and taskAlias are written into double-quoted string
            // literals exactly as they are held, and so is timesheetDetailStr below as expDetStr.
            __w.Write(this.customerAlias);
            
            #line default
            #line hidden
            __w.Write("\";\r\n                var projectAlias = \"");
            
            #line 155 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __w.Write(this.projectAlias);
            
            #line default
            #line hidden
            __w.Write("\";\r\n                var taskAlias = \"");
            
            #line 156 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __w.Write(this.taskAlias);
            
            #line default
            #line hidden
            __w.Write("\";\r\n                var expDetStr = \"");
            
            #line 157 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __w.Write(this.timesheetDetailStr);
            
            #line default
            #line hidden
            // The message text is fixed; durationNotValidMessage does not depend on any server
            // value.
            __w.Write("\";\r\n                var durationNotValidMessage = \"Enter a valid duration in the b" +
                    "ox above this link.\";\r\n                var isColon = ");
            
            #line 159 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            // bool.ToString() gives True or False; lowering it gives true or false, valid
            // JavaScript literals, and it is written without quotes so isColon is a real boolean
            // on the client.
            __w.Write(this.isColon.ToString().ToLower());
            
            #line default
            #line hidden
            // isEdit is fixed to the string N here, with no server value involved.
            __w.Write(";\r\n                var isEdit = \"N\";\r\n                var v_show_totals = \'");
            
            #line 161 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            // IsShowTotals becomes 1 or 0 inside single quotes, so v_show_totals holds the string
            // '1' or '0' on the client, not a number or boolean.
            __w.Write(this.profileInfos.IsShowTotals ? 1: 0);
            
            #line default
            #line hidden
            __w.Write("\';\r\n                var numDays = \'");
            
            #line 162 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            // NumDays() is called while the script is rendered and its result is written in quotes
            // as numDays, the first argument later passed to TimeCalculation.
            __w.Write(this.NumDays());
            
            #line default
            #line hidden
            // After the quoted numDays, the script points $ at the jQuery copy bundled under
            // $telerik, which the following load handler uses for $('input').
            __w.Write("\';\r\n                var $ = $telerik.$;\r\n                var origCnt = \'");
            
            #line 164 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            // origCnt is written as the fixed value 255, as text between quotes, independent of
            // any page state.
            __w.Write(255);
            
            #line default
            #line hidden
            __w.Write("';\r\n                var isTime = true;\r\n                var timeCalculation = new TimeCalculation(numDays, v_num_lines, isColon);\r\n\r\n                Sys.Application.add_load(function () {\r\n                    $('input').keydown(function (event) { onKeyDownEvent(this, event); });\r\n                    var clientTz = document.getElementById(\"");
            
            #line 170 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            // Writes hdnClientTimeZone's client ID so the load handler can fill that server-side
            // HiddenField. The regex takes the first run of capital letters followed by a sign and
            // digits from Date().toString(), for example GMT-0500 from a string that contains
            // GMT-0500 (Eastern Standard Time), and stores it as the field's value.
            __w.Write(this.hdnClientTimeZone.ClientID);
            
            #line default
            #line hidden
            __w.Write("\");\r\n                    clientTz.value = new Date().toString().match(/([A-Z]+[\\+-][0-9]+)/)[1];\r\n                    setParentChildComboWidth();\r\n                    totalPage();\r\n                });\r\n\r\n            </script>\r\n        ");
        }
        
        /// <summary>
        /// Creates the zenrenoResources1 control, applies the page skin, sets its ID and marks it
        /// with IsTimesheet = true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.CustomControl.ZenreNoResource __BuildControlocwebResources1() {
            LorriLia.CustomControl.ZenreNoResource __ctrl;
            
            #line 186 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new LorriLia.CustomControl.ZenreNoResource(); this.zenrenoResources1 = __ctrl;
            
            #line default
            #line hidden
            // The stylesheet skin is applied before the properties below are set, so values
            // assigned here override whatever the skin supplies for the same properties; the same
            // order is used for every skinned control in this class.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "zenrenoResources1";
            
            #line 186 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl.IsTimesheet = true;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the Menus user control. InitializeAsUserControl ties the new instance to this
        /// page and builds its own control tree before it is added as a child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private te_timesheet_menus_ascx __BuildControlmenuup() {
            te_timesheet_menus_ascx __ctrl;
            
            #line 187 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new te_timesheet_menus_ascx(); this.menuup = __ctrl;
            
            #line default
            #line hidden
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "menuup";
            return __ctrl;
        }
        
        /// <summary>
        /// Content template for btnBack: a single literal holding the back-arrow icon element.
        /// CompiledTemplateBuilder calls this each time the button instantiates its content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-arrow-back\"></i>\r\n                        "));
        }
        
        /// <summary>
        /// Creates the back button as a link-style RadButton whose visible content comes from the
        /// template in __BuildControl__control4 rather than from Text; the tooltip carries the
        /// words.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadButton __BuildControlbtnBack() {
            Telerik.Web.UI.RadButton __ctrl;
            
            #line 219 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new Telerik.Web.UI.RadButton(); this.btnBack = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
            __ctrl.ID = "btnBack";
            __ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            
            #line 219 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl.ToolTip = "Back to List";
            
            #line default
            #line hidden
            
            #line 219 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl.CssClass = "ocTransparentButton";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the routing control shown in the sticky bar at the top. With view state off,
        /// whatever it shows has to be set again on every request, postbacks included. A second
        /// instance, workflowRoute, sits in the Actions section near the bottom.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.General.Workflow.WorkflowRoutingControl __BuildControlworkflowRoute1() {
            LorriLia.General.Workflow.WorkflowRoutingControl __ctrl;
            
            #line 239 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new LorriLia.General.Workflow.WorkflowRoutingControl(); this.workflowRoute1 = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ID = "workflowRoute1";
            __ctrl.EnableViewState = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Server HiddenField that receives the browser's time-zone string. The load handler from
        /// __Render__control3 writes it on the client, so on the first request it is empty and its
        /// value reaches the server only with the next postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnClientTimeZone() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            
            #line 248 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.WebControls.HiddenField(); this.hdnClientTimeZone = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ID = "hdnClientTimeZone";
            return __ctrl;
        }
        
        /// <summary>
        /// An empty span; the spnLineGap field gives page code a handle on it, for its attributes
        /// or visibility.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlspnLineGap() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            
            #line 252 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = this.spnLineGap = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            
            #line default
            #line hidden
            __ctrl.ID = "spnLineGap";
            return __ctrl;
        }
        
        /// <summary>
        /// Header label with view state off, so text assigned on one request is not carried to the
        /// next; it has to be assigned on each request that renders it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblHeaderText() {
            System.Web.UI.WebControls.Label __ctrl;
            
            #line 260 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.WebControls.Label(); this.lblHeaderText = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 260 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl.CssClass = "oc-header";
            
            #line default
            #line hidden
            __ctrl.ID = "lblHeaderText";
            
            #line 260 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the single cell of trHeaderText: a whitespace literal, the header label, then
        /// another whitespace literal, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 263 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line 264 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblHeaderText();
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 264 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills a row's Cells collection rather than calling AddParsedSubObject; HtmlTableRow
        /// takes its cells through this collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            
            #line 265 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl2 = this.__BuildControl__control6();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Header row kept in trHeaderText, which gives page code a handle on the whole row; its
        /// one cell is added by __BuildControl__control5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrHeaderText() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            
            #line 262 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow(); this.trHeaderText = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ID = "trHeaderText";
            
            #line 263 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
    
            this.__BuildControl__control5(__ctrl.Cells);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Label whose parsed content is the literal For. View state is off, so any change made to
        /// it in code lasts only for the current request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabelUserName() {
            System.Web.UI.WebControls.Label __ctrl;
            
            #line 275 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.WebControls.Label(); this.LabelUserName = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "LabelUserName";
            
            #line 275 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            
            #line 275 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl.CssClass = "oc-subheader-small";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("For"));
            return __ctrl;
        }
        
        /// <summary>
        /// Label for the user's name, with view state off, so its text has to be set on every
        /// request that renders it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblUserName() {
            System.Web.UI.WebControls.Label __ctrl;
            
            #line 277 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.WebControls.Label(); this.lblUserName = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 277 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl.CssClass = "f-large";
            
            #line default
            #line hidden
            __ctrl.ID = "lblUserName";
            
            #line 277 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Localize control with the fixed default text Week Starting, used as the caption above
        /// ddlWeekStarting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc2() {
            System.Web.UI.WebControls.Localize __ctrl;
            
            #line 293 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.WebControls.Localize(); this.loc2 = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ID = "loc2";
            
            #line 293 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl.Text = "Week Starting";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Week selector. AutoPostBack posts the form as soon as the selection changes, so the
        /// server sees the new week at once. IsEditable goes through the attribute accessor as the
        /// string false rather than through a typed property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCombobox __BuildControlddlWeekStarting() {
            LorriLia.Component.Web.UI.OCCombobox __ctrl;
            
            #line 295 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new LorriLia.Component.Web.UI.OCCombobox(); this.ddlWeekStarting = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlWeekStarting";
            __ctrl.AutoPostBack = true;
            
            #line 295 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("IsEditable", "false");
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Caption for the first custom field; its Text is not set while the tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControllclCustom_1Name() {
            System.Web.UI.WebControls.Localize __ctrl;
            
            #line 306 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.WebControls.Localize(); this.lclCustom_1Name = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ID = "lclCustom_1Name";
            return __ctrl;
        }
        
        /// <summary>
        /// First instance of the shared custom user control; the three custom-field instances
        /// differ only in ID and in the field that holds them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_customusercontrol_ascx __BuildControlcustom_1Ctrl() {
            usercontrol_customusercontrol_ascx __ctrl;
            
            #line 308 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new usercontrol_customusercontrol_ascx(); this.custom_1Ctrl = __ctrl;
            
            #line default
            #line hidden
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "custom_1Ctrl";
            return __ctrl;
        }
        
        /// <summary>
        /// Table cell for custom field 1, held in rowCustom_1, which gives page code a handle on
        /// caption and control together. Its children, in order: literal, caption, literal,
        /// control, literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlrowCustom_1() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 304 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = this.rowCustom_1 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "p-l-32");
            __ctrl.ID = "rowCustom_1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <div class=\"oc-subheader\">\r\n                                            "));
            
            #line 307 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.WebControls.Localize __ctrl2 = this.__BuildControllclCustom_1Name();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                                        <div>\r\n                                            "));
            
            #line 309 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            usercontrol_customusercontrol_ascx __ctrl3 = this.__BuildControlcustom_1Ctrl();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                                    "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControllclCustom_2Name() {
            System.Web.UI.WebControls.Localize __ctrl;
            
            #line 316 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.WebControls.Localize(); this.lclCustom_2Name = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ID = "lclCustom_2Name";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_customusercontrol_ascx __BuildControlcustom_2Ctrl() {
            usercontrol_customusercontrol_ascx __ctrl;
            
            #line 318 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new usercontrol_customusercontrol_ascx(); this.custom_2Ctrl = __ctrl;
            
            #line default
            #line hidden
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "custom_2Ctrl";
            return __ctrl;
        }
        
        /// <summary>
        /// Same structure as rowCustom_1, for custom field 2, with the cell held in rowCustom_2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlrowCustom_2() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 314 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = this.rowCustom_2 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "p-l-32");
            __ctrl.ID = "rowCustom_2";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <div class=\"oc-subheader\">\r\n                                            "));
            
            #line 317 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.WebControls.Localize __ctrl2 = this.__BuildControllclCustom_2Name();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                                        <div>\r\n                                            "));
            
            #line 319 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            usercontrol_customusercontrol_ascx __ctrl3 = this.__BuildControlcustom_2Ctrl();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                                    "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControllclCustom_3Name() {
            System.Web.UI.WebControls.Localize __ctrl;
            
            #line 326 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.WebControls.Localize(); this.lclCustom_3Name = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ID = "lclCustom_3Name";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_customusercontrol_ascx __BuildControlcustom_3Ctrl() {
            usercontrol_customusercontrol_ascx __ctrl;
            
            #line 328 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new usercontrol_customusercontrol_ascx(); this.custom_3Ctrl = __ctrl;
            
            #line default
            #line hidden
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "custom_3Ctrl";
            return __ctrl;
        }
        
        /// <summary>
        /// Like the other two custom-field cells, except that its caption div uses the
        /// oc-subheader-small class instead of oc-subheader.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlrowCustom_3() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 324 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = this.rowCustom_3 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "p-l-32");
            __ctrl.ID = "rowCustom_3";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <div class=\"oc-subheader-small\">\r\n                                            "));
            
            #line 327 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.WebControls.Localize __ctrl2 = this.__BuildControllclCustom_3Name();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                                        <div>\r\n                                            "));
            
            #line 329 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            usercontrol_customusercontrol_ascx __ctrl3 = this.__BuildControlcustom_3Ctrl();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                                    "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Notification user control placed between the header table and the skip-warning check
        /// box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_notify_ascx __BuildControlnotifyMsg() {
            usercontrol_notify_ascx __ctrl;
            
            #line 350 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new usercontrol_notify_ascx(); this.notifyMsg = __ctrl;
            
            #line default
            #line hidden
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "notifyMsg";
            return __ctrl;
        }
        
        /// <summary>
        /// Check box offering submission despite warnings. It has no AutoPostBack, so its state
        /// reaches the server only with the next postback from some other control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSkipWarning() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            
            #line 354 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.WebControls.CheckBox(); this.chkSkipWarning = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "chkSkipWarning";
            
            #line 354 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl.Text = "Allow submission of this timesheet with warning.";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Header user control used inside the repeater's header template, so no page field holds
        /// it. ApplicationId is passed as a string attribute, and view state is off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private teheader __BuildControl__control12() {
            teheader __ctrl;
            
            #line 374 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new teheader();
            
            #line default
            #line hidden
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "teHeader";
            
            #line 373 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("ApplicationId", "8");
            
            #line default
            #line hidden
            
            #line 373 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Repeater header template: opens the ts-details table and a row containing teHeader. The
        /// table tag is closed by the footer template in __BuildControl__control15, so the header
        /// and footer together form one table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control11(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        <table class=\"ts-details\">\r\n                                                            <tr>\r\n                                                                "));
            
            #line 372 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            teheader __ctrl2 = this.__BuildControl__control12();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </tr>\r\n                                                    "));
        }
        
        /// <summary>
        /// Item content: one timesheetitem user control with ID itm. It is created afresh for every
        /// repeater item, so it is not kept in a page field; each RepeaterItem is a naming
        /// container, which keeps the repeated ID itm distinct on the client.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private timesheetitem __BuildControl__control14() {
            timesheetitem __ctrl;
            
            #line 381 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new timesheetitem();
            
            #line default
            #line hidden
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "itm";
            return __ctrl;
        }
        
        /// <summary>
        /// Item template: wraps each timesheetitem in its own tr, between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        <tr>\r\n                                                            "));
            
            #line 379 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            timesheetitem __ctrl2 = this.__BuildControl__control14();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </tr>\r\n                                                    "));
        }
        
        /// <summary>
        /// Footer user control, ID expfooter, created once per footer template instance and not
        /// kept in a page field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private tefooter __BuildControl__control16() {
            tefooter __ctrl;
            
            #line 391 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new tefooter();
            
            #line default
            #line hidden
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "expfooter";
            return __ctrl;
        }
        
        /// <summary>
        /// Footer template: one row with the tefooter control, followed by the closing table tag
        /// that matches the one opened in the header template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control15(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        <tr>\r\n                                                            "));
            
            #line 389 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            tefooter __ctrl2 = this.__BuildControl__control16();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </tr>\r\n                                                        </table>\r\n                                                    "));
        }
        
        /// <summary>
        /// Repeater for the timesheet lines. Header, item and footer templates are compiled
        /// builders that call the methods above each time the repeater instantiates them. With view
        /// state on, the repeater can recreate its items on postback from saved state without being
        /// data-bound again.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Repeater __BuildControlrpt() {
            System.Web.UI.WebControls.Repeater __ctrl;
            
            #line 370 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.WebControls.Repeater(); this.rpt = __ctrl;
            
            #line default
            #line hidden
            __ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control11));
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control13));
            __ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control15));
            __ctrl.ID = "rpt";
            
            #line 370 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl.EnableViewState = true;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Cell holding the repeater, between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 369 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            #line 370 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.WebControls.Repeater __ctrl2 = this.__BuildControlrpt();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the repeater cell to the first row of tbltimesheet.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            
            #line 371 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl2 = this.__BuildControl__control10();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// First row of tbltimesheet; it has no ID and no field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            
            #line 368 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            
            #line 369 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
    
            this.__BuildControl__control9(__ctrl.Cells);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// LinkButton that posts the form when clicked. The skin is applied first, then ID, text
        /// and CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControlbtnAddOneMoreRow() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            
            #line 399 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.WebControls.LinkButton(); this.btnAddOneMoreRow = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnAddOneMoreRow";
            __ctrl.Text = "Add 5 more rows";
            
            #line 399 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl.CssClass = "semi-bold";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Cell with the classes menu2 and p-t-16 holding btnAddOneMoreRow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 404 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "menu2 p-t-16");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            #line 405 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.WebControls.LinkButton __ctrl2 = this.__BuildControlbtnAddOneMoreRow();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the add-rows cell to the second row of tbltimesheet.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control18(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            
            #line 406 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl2 = this.__BuildControl__control19();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Second row of tbltimesheet, below the repeater row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            
            #line 402 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            
            #line 403 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
    
            this.__BuildControl__control18(__ctrl.Cells);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Adds tbltimesheet's two rows in order: the repeater row, then the add-rows row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            
            #line 367 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl2 = this.__BuildControl__control8();
            __ctrl.Add(__ctrl2);
            
            #line 401 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3 = this.__BuildControl__control17();
            __ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Timesheet grid table held in tbltimesheet; its rows come from __BuildControl__control7.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltbltimesheet() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl;
            
            #line 366 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTable(); this.tbltimesheet = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ID = "tbltimesheet";
            
            #line 367 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
    
            this.__BuildControl__control7(__ctrl.Rows);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Time-off list user control, initialised against this page before it is placed in
        /// timeOffDiv.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private general_timesheet_timeofflist_ascx __BuildControlctrlTimeOffList() {
            general_timesheet_timeofflist_ascx __ctrl;
            
            #line 414 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new general_timesheet_timeofflist_ascx(); this.ctrlTimeOffList = __ctrl;
            
            #line default
            #line hidden
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "ctrlTimeOffList";
            return __ctrl;
        }
        
        /// <summary>
        /// Div with class m-t-32 wrapping the time-off list; the timeOffDiv field gives page code a
        /// handle on the whole section.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltimeOffDiv() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            
            #line 412 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = this.timeOffDiv = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line default
            #line hidden
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "m-t-32");
            __ctrl.ID = "timeOffDiv";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 414 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            general_timesheet_timeofflist_ascx __ctrl2 = this.__BuildControlctrlTimeOffList();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Caption with the fixed text Comments for the comments box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc4() {
            System.Web.UI.WebControls.Localize __ctrl;
            
            #line 446 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.WebControls.Localize(); this.loc4 = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ID = "loc4";
            
            #line 446 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl.Text = "Comments";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Spell checker pointed at txtComments by ID; that box is built in
        /// __BuildControl__control24. ButtonType None means the checker shows no button of its own;
        /// the Spell Check link written by __Render__control23 starts it from client script
        /// instead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCSpell __BuildControlspeller() {
            LorriLia.Component.Web.UI.OCSpell __ctrl;
            
            #line 454 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new LorriLia.Component.Web.UI.OCSpell(); this.speller = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "speller";
            __ctrl.ControlToCheck = "txtComments";
            __ctrl.ButtonType = Telerik.Web.UI.ButtonType.None;
            return __ctrl;
        }
        
        /// <summary>
        /// Cell holding the comments caption and the spell checker. No literals are added here, so
        /// loc4 is child 0 and speller is child 1, and __Render__control23 renders them by those
        /// indexes; adding any child before them would shift both.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control23() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 443 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 446 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.WebControls.Localize __ctrl2 = this.__BuildControlloc4();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 453 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            LorriLia.Component.Web.UI.OCSpell __ctrl3 = this.__BuildControlspeller();
            __parser.AddParsedSubObject(__ctrl3);
            #line default
            #line hidden
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control23));
            return __ctrl;
        }
        
        /// <summary>
        /// Renders the cell's content: the caption inside a label tag, a line break, the speller,
        /// then a Spell Check link whose onclick passes the speller's client ID to GetRadSpell and
        /// calls startSpellCheck on the result.
        /// </summary>
        private void __Render__control23(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n                                                <label>\r\n                                                    ");
            
            #line 447 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            // Child 0 is loc4 from __BuildControl__control23.
            parameterContainer.Controls[0].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n                                                </label>\r\n                                                <br />\r\n                                                ");
            
            #line 452 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            // Child 1 is the speller from __BuildControl__control23.
            parameterContainer.Controls[1].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n                                                <a href=\"#\"\r\n                                                    onclick=\"GetRadSpell('");
            
            #line 455 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __w.Write(this.speller.ClientID);
            
            #line default
            #line hidden
            __w.Write("').startSpellCheck()\"\r\n                                                    class=\"f-small\">Spell Check</a>\r\n                                            ");
        }
        
        /// <summary>
        /// Two-row, 499-pixel-wide multi-line comments box with wrapping on. Its ID, txtComments,
        /// is the name that speller and valCommentsCustom point at.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtComments() {
            System.Web.UI.WebControls.TextBox __ctrl;
            
            #line 458 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.WebControls.TextBox(); this.txtComments = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtComments";
            
            #line 459 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl.Rows = 2;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(499, UnitType.Pixel);
            __ctrl.Wrap = true;
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            return __ctrl;
        }
        
        /// <summary>
        /// TextBoxLimit user control shown in a div just under the comments box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_textboxlimit_ascx __BuildControllimitLabel() {
            usercontrol_textboxlimit_ascx __ctrl;
            
            #line 467 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new usercontrol_textboxlimit_ascx(); this.limitLabel = __ctrl;
            
            #line default
            #line hidden
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "limitLabel";
            return __ctrl;
        }
        
        /// <summary>
        /// Server-only validator for txtComments; client script is off, so it runs only during
        /// server validation on postback, and SLenDescription decides validity. A CustomValidator
        /// with ControlToValidate is skipped when the box is empty, as ValidateEmptyText stays
        /// false. It has no validation group, so btnConfirm, which validates only confirmPW, does
        /// not trigger it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CustomValidator __BuildControlvalCommentsCustom() {
            System.Web.UI.WebControls.CustomValidator __ctrl;
            
            #line 469 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.WebControls.CustomValidator(); this.valCommentsCustom = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "valCommentsCustom";
            __ctrl.ControlToValidate = "txtComments";
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            __ctrl.EnableClientScript = false;
            // With Display set to Dynamic, the yellow-backed red message takes layout space only
            // when validation fails.
            __ctrl.BackColor = System.Drawing.Color.Yellow;
            __ctrl.ForeColor = System.Drawing.Color.Red;
            // Removing the handler before adding it keeps a single SLenDescription subscription on
            // this validator even if this method ran twice for the same instance.
            __ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.SLenDescription);
            __ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.SLenDescription);
            return __ctrl;
        }
        
        /// <summary>
        /// Cell with an inner table holding the comments box, the limit indicator and the
        /// validator, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 463 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <table>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            "));
            
            #line 465 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControltxtComments();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            <div>\r\n                                                                "));
            
            #line 466 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            usercontrol_textboxlimit_ascx __ctrl3 = this.__BuildControllimitLabel();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </div>\r\n                                                            "));
            
            #line 469 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.WebControls.CustomValidator __ctrl4 = this.__BuildControlvalCommentsCustom();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the two cells of the comments row: caption and spell link first, then the input
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control22(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            
            #line 444 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl2 = this.__BuildControl__control23();
            __ctrl.Add(__ctrl2);
            
            #line 462 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control24();
            __ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Comments row of tblAdditionalInfo; it has no ID and no field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control21() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            
            #line 441 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            
            #line 442 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
    
            this.__BuildControl__control22(__ctrl.Cells);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Caption with the fixed text Attachments.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc5() {
            System.Web.UI.WebControls.Localize __ctrl;
            
            #line 476 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.WebControls.Localize(); this.loc5 = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ID = "loc5";
            
            #line 476 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl.Text = "Attachments";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Cell holding the Attachments caption inside a label tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control26() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 473 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <label>\r\n                                                    "));
            
            #line 477 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.WebControls.Localize __ctrl2 = this.__BuildControlloc5();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</label>\r\n                                            "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Document-attach user control, initialised against this page before it is placed in its
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private general_document_documentattach_ascx __BuildControldocumentAttachment() {
            general_document_documentattach_ascx __ctrl;
            
            #line 479 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new general_document_documentattach_ascx(); this.documentAttachment = __ctrl;
            
            #line default
            #line hidden
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "documentAttachment";
            return __ctrl;
        }
        
        /// <summary>
        /// Cell holding the documentAttachment control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control27() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 483 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            #line 484 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            general_document_documentattach_ascx __ctrl2 = this.__BuildControldocumentAttachment();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the two cells of the attachments row: caption first, then the attach control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control25(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            
            #line 475 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl2 = this.__BuildControl__control26();
            __ctrl.Add(__ctrl2);
            
            #line 482 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control27();
            __ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Attachments row, held in trDocuments, which gives page code a handle on the whole row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrDocuments() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            
            #line 472 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow(); this.trDocuments = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ID = "trDocuments";
            
            #line 473 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
    
            this.__BuildControl__control25(__ctrl.Cells);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the comments row, then the attachments row, to tblAdditionalInfo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control20(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            
            #line 440 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl2 = this.__BuildControl__control21();
            __ctrl.Add(__ctrl2);
            
            #line 471 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3 = this.__BuildControltrDocuments();
            __ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Table held in tblAdditionalInfo for comments and attachments; its rows come from
        /// __BuildControl__control20.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblAdditionalInfo() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl;
            
            #line 438 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTable(); this.tblAdditionalInfo = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ID = "tblAdditionalInfo";
            
            #line 439 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
    
            this.__BuildControl__control20(__ctrl.Rows);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Assembles the main content under class p-t-16: a borderless fieldset with tbltimesheet,
        /// the time-off section, then the Additional Information heading and a fieldset with
        /// tblAdditionalInfo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivTimesheet() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            
            #line 363 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = this.divTimesheet = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line default
            #line hidden
            __ctrl.ID = "divTimesheet";
            
            #line 363 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "p-t-16");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <fieldset style=\"border: 0\">\r\n                                    "));
            
            #line 365 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.HtmlControls.HtmlTable __ctrl2 = this.__BuildControltbltimesheet();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </fieldset>\r\n                                "));
            
            #line 412 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3 = this.__BuildControltimeOffDiv();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <div class=\"oc-subheader m-t-16\">Additional Information</div>\r\n                                <fieldset class=\"inputForm m-0\">\r\n                                    "));
            
            #line 436 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.HtmlControls.HtmlTable __ctrl4 = this.__BuildControltblAdditionalInfo();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </fieldset>\r\n                            "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Second routing control, in the Actions section; like workflowRoute1 it has view state
        /// off, so its state has to be set on every request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.General.Workflow.WorkflowRoutingControl __BuildControlworkflowRoute() {
            LorriLia.General.Workflow.WorkflowRoutingControl __ctrl;
            
            #line 520 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new LorriLia.General.Workflow.WorkflowRoutingControl(); this.workflowRoute = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ID = "workflowRoute";
            __ctrl.EnableViewState = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Plain HyperLink styled as a cancel link, so clicking it navigates rather than posting
        /// back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControlbtnCancel() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            
            #line 529 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.WebControls.HyperLink(); this.btnCancel = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnCancel";
            __ctrl.Text = "Cancel";
            
            #line 529 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl.CssClass = "cancel-link";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Footer label with view state off, so its text has to be set on each request that renders
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblFooterText() {
            System.Web.UI.WebControls.Label __ctrl;
            
            #line 540 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.WebControls.Label(); this.lblFooterText = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 540 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl.CssClass = "oc-header";
            
            #line default
            #line hidden
            __ctrl.ID = "lblFooterText";
            
            #line 540 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Cell holding lblFooterText between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control30() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 543 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line 544 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblFooterText();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the footer cell to trFooterText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control29(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            
            #line 545 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl2 = this.__BuildControl__control30();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Footer row, held in trFooterText, which gives page code a handle on the whole row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrFooterText() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            
            #line 542 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow(); this.trFooterText = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ID = "trFooterText";
            
            #line 543 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
    
            this.__BuildControl__control29(__ctrl.Cells);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Adds trFooterText as the only row of tblFooterText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control28(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            
            #line 541 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl2 = this.__BuildControltrFooterText();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Footer table with class p-t-32; its single row comes from __BuildControl__control28.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblFooterText() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl;
            
            #line 539 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTable(); this.tblFooterText = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ID = "tblFooterText";
            
            #line 540 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "p-t-32");
            
            #line default
            #line hidden
            
            #line 542 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
    
            this.__BuildControl__control28(__ctrl.Rows);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Notification control inside the confirmation window, hidden until page code makes it
        /// visible; its Width is given as the string 510px.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_notify_ascx __BuildControlError1() {
            usercontrol_notify_ascx __ctrl;
            
            #line 591 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new usercontrol_notify_ascx(); this.Error1 = __ctrl;
            
            #line default
            #line hidden
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "Error1";
            
            #line 591 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 591 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl.Width = "510px";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Literal for the confirmation message. TemplateControl = this binds it, like the other
        /// controls in this window, to the page even though a template creates it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControllitConfirmation() {
            System.Web.UI.WebControls.Literal __ctrl;
            
            #line 603 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.WebControls.Literal(); this.litConfirmation = __ctrl;
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            __ctrl.ID = "litConfirmation";
            return __ctrl;
        }
        
        /// <summary>
        /// Masked password input whose label, marked with the required class, is 180 pixels wide
        /// inside a 400-pixel-wide box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadTextBox __BuildControlrtbPassword() {
            Telerik.Web.UI.RadTextBox __ctrl;
            
            #line 610 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new Telerik.Web.UI.RadTextBox(); this.rtbPassword = __ctrl;
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rtbPassword";
            
            #line 614 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl.TextMode = Telerik.Web.UI.InputMode.Password;
            __ctrl.LabelCssClass = "required";
            __ctrl.Label = "*Your LorriLia Password";
            __ctrl.LabelWidth = new System.Web.UI.WebControls.Unit(180, UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(400, UnitType.Pixel);
            return __ctrl;
        }
        
        /// <summary>
        /// Required-field validator on rtbPassword; it fails when the box is empty and shows
        /// Password is required in red. It belongs to group confirmPW, so only controls in that
        /// group, such as btnConfirm, trigger it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlrfvCheckBox() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            
            #line 616 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator(); this.rfvCheckBox = __ctrl;
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rfvCheckBox";
            __ctrl.CssClass = "center d-block";
            __ctrl.ErrorMessage = "Password is required";
            __ctrl.ForeColor = System.Drawing.Color.Red;
            __ctrl.ValidationGroup = "confirmPW";
            __ctrl.ControlToValidate = "rtbPassword";
            return __ctrl;
        }
        
        /// <summary>
        /// Content of the confirm button: a tick icon and the word Confirm.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control32(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        <i class=\"icon-oc-tick buttonIcon\"></i>Confirm&nbsp;\r\n                                                    "));
        }
        
        /// <summary>
        /// Primary confirm button in group confirmPW, so clicking it validates the password field
        /// but not valCommentsCustom. As a StandardButton it posts back; SingleClick shows
        /// Processing... after the first click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnConfirm() {
            LorriLia.Component.Web.UI.OcButton __ctrl;
            
            #line 629 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new LorriLia.Component.Web.UI.OcButton(); this.btnConfirm = __ctrl;
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control32));
            __ctrl.ID = "btnConfirm";
            __ctrl.Primary = true;
            __ctrl.ValidationGroup = "confirmPW";
            __ctrl.SingleClick = true;
            __ctrl.SingleClickText = "Processing...";
            __ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return __ctrl;
        }
        
        /// <summary>
        /// Content of the cancel link: a cancel icon and the word Cancel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control33(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    <i class=\"icon-oc-cancel buttonIcon\"></i>Cancel&nbsp;\r\n                                                "));
        }
        
        /// <summary>
        /// Cancel link inside the confirmation window. AutoPostBack false keeps the click on the
        /// client, where OnClientClicking, written by __RenderradCodeBlock1, closes
        /// ocwConfirmWindow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlOcSmallButton1() {
            LorriLia.Component.Web.UI.OcButton __ctrl;
            
            #line 633 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new LorriLia.Component.Web.UI.OcButton(); this.OcSmallButton1 = __ctrl;
            
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control33));
            __ctrl.ID = "OcSmallButton1";
            __ctrl.AutoPostBack = false;
            __ctrl.OnClientClicked = "OnClientClicking";
            __ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            return __ctrl;
        }
        
        /// <summary>
        /// Content template of the confirmation window: hidden error notice, message literal,
        /// password box with its validator, then the confirm and cancel buttons. The fields it
        /// fills, such as btnConfirm and rtbPassword, stay null until the window instantiates this
        /// template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control31(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 592 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            usercontrol_notify_ascx __ctrl2 = this.__BuildControlError1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <div style=\"width: 95%\">\r\n                                        <table>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    <span style=\"color: brown; font-weight: bold; padding-top: 3px;\">\r\n                                                        "));
            
            #line 598 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.WebControls.Literal __ctrl3 = this.__BuildControllitConfirmation();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </span>\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td class=\"p-t-16\">\r\n                                                    "));
            
            #line 611 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            Telerik.Web.UI.RadTextBox __ctrl4 = this.__BuildControlrtbPassword();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            #line 616 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl5 = this.__BuildControlrfvCheckBox();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n\r\n                                        </table>\r\n                                    </div>\r\n                                    <table style=\"width: 98%\">\r\n                                        <tr>\r\n                                            <td style=\"text-align: right !important;\">\r\n                                                "));
            
            #line 625 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            LorriLia.Component.Web.UI.OcButton __ctrl6 = this.__BuildControlbtnConfirm();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                &nbsp;&nbsp;\r\n                                            "));
            
            #line 633 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            LorriLia.Component.Web.UI.OcButton __ctrl7 = this.__BuildControlOcSmallButton1();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                "));
        }
        
        /// <summary>
        /// Confirmation window, 550 by 300 pixels, closable and movable, with no status bar; its
        /// content comes from __BuildControl__control31 through a compiled template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCWindow __BuildControlocwConfirmWindow() {
            LorriLia.Component.Web.UI.OCWindow __ctrl;
            
            #line 588 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new LorriLia.Component.Web.UI.OCWindow(); this.ocwConfirmWindow = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control31));
            __ctrl.ID = "ocwConfirmWindow";
            
            #line 589 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(550, UnitType.Pixel);
            __ctrl.Behaviors = Telerik.Web.UI.WindowBehaviors.Close | Telerik.Web.UI.WindowBehaviors.Move;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(300, UnitType.Pixel);
            __ctrl.VisibleStatusbar = false;
            __ctrl.Title = "Confirmation";
            __ctrl.IconUrl = "~/images/icons/Small/activate.png";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the timesheet panel in document order: sticky bar with back button, title and top
        /// routing control; time-zone field; header table with user name, week selector and three
        /// custom-field cells; notice and skip-warning check box; divTimesheet; Actions section;
        /// footer table; confirmation window. Visible is set to true here, so hiding the panel
        /// takes a later assignment in page code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlTimesheet() {
            System.Web.UI.WebControls.Panel __ctrl;
            
            #line 159 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.WebControls.Panel(); this.pnlTimesheet = __ctrl;
            
            #line default
            #line hidden
            
            #line 159 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            __ctrl.ID = "pnlTimesheet";
            
            #line 159 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl.Visible = true;
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Opens the sticky bar fieldset that holds the back button and the page title.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <fieldset class=\"stickyBar h-60\">\r\n                <div class=\"d-inline-block p-t-8\">\r\n                    "));
            
            #line 215 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            Telerik.Web.UI.RadButton __ctrl2 = this.__BuildControlbtnBack();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"d-inline-block oc-header p-t-2\">\r\n                        New Timesheet\r\n                    </div>\r\n                </div>\r\n                <div class=\"rightPart nowrap\" style=\"top: 12px\">\r\n                    "));
            
            #line 233 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            LorriLia.General.Workflow.WorkflowRoutingControl __ctrl3 = this.__BuildControlworkflowRoute1();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n            </fieldset>\r\n            "));
            
            #line 248 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.WebControls.HiddenField __ctrl4 = this.__BuildControlhdnClientTimeZone();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table class=\"topgap w-auto\">\r\n                <tr>\r\n                    <td>\r\n                        "));
            
            #line 252 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl5 = this.__BuildControlspnLineGap();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <table>\r\n                                "));
            
            #line 261 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl6 = this.__BuildControltrHeaderText();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <tr>\r\n                                    <td>\r\n                                        <div>\r\n                                            "));
            
            #line 275 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.WebControls.Label __ctrl7 = this.__BuildControlLabelUserName();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                                        <div>\r\n                                            "));
            
            #line 277 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.WebControls.Label __ctrl8 = this.__BuildControllblUserName();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </div>\r\n\r\n                                    </td>\r\n                                    <td class=\"p-l-32\">\r\n                                        <div class=\"oc-subheader\">\r\n                                            "));
            
            #line 293 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.WebControls.Localize __ctrl9 = this.__BuildControlloc2();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                                        <div>\r\n                                            "));
            
            #line 295 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            LorriLia.Component.Web.UI.OCCombobox __ctrl10 = this.__BuildControlddlWeekStarting();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                                    </td>\r\n                                    "));
            
            #line 304 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl11 = this.__BuildControlrowCustom_1();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 314 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl12 = this.__BuildControlrowCustom_2();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 324 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl13 = this.__BuildControlrowCustom_3();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </tr>\r\n                            </table>\r\n                            "));
            
            #line 350 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            usercontrol_notify_ascx __ctrl14 = this.__BuildControlnotifyMsg();
            __parser.AddParsedSubObject(__ctrl14);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line 354 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.WebControls.CheckBox __ctrl15 = this.__BuildControlchkSkipWarning();
            __parser.AddParsedSubObject(__ctrl15);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line 363 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl16 = this.__BuildControldivTimesheet();
            __parser.AddParsedSubObject(__ctrl16);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <table>\r\n                                <tr>\r\n                                    <td class=\"oc-subheader p-t-32\">Actions\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        <fieldset class=\"m-0\">\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td class=\"lower-workflow-control\">\r\n                                                        "));
            
            #line 514 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            LorriLia.General.Workflow.WorkflowRoutingControl __ctrl17 = this.__BuildControlworkflowRoute();
            __parser.AddParsedSubObject(__ctrl17);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        "));
            
            #line 527 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.WebControls.HyperLink __ctrl18 = this.__BuildControlbtnCancel();
            __parser.AddParsedSubObject(__ctrl18);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        </fieldset>\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                            "));
            
            #line 538 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.HtmlControls.HtmlTable __ctrl19 = this.__BuildControltblFooterText();
            __parser.AddParsedSubObject(__ctrl19);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <!-- Not sure of the conversion - Skip -->\r\n                            "));
            
            #line 588 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            LorriLia.Component.Web.UI.OCWindow __ctrl20 = this.__BuildControlocwConfirmWindow();
            __parser.AddParsedSubObject(__ctrl20);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Red message label placed beside pnlTimesheet, not inside it, and hidden by default.
        /// Being a sibling, it can still be shown when the panel is hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTimesheetMsg() {
            System.Web.UI.WebControls.Label __ctrl;
            
            #line 689 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.WebControls.Label(); this.lblTimesheetMsg = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblTimesheetMsg";
            __ctrl.Visible = false;
            __ctrl.ForeColor = System.Drawing.Color.Red;
            __ctrl.CssClass = "p-t-16 p-l-16";
            return __ctrl;
        }
        
        /// <summary>
        /// Details popup user control, created inside radWindow1's template; the detpopup field is
        /// set only when that template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_te_detailspopuppanel_ascx __BuildControldetpopup() {
            usercontrol_te_detailspopuppanel_ascx __ctrl;
            
            #line 703 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new usercontrol_te_detailspopuppanel_ascx(); this.detpopup = __ctrl;
            
            #line default
            #line hidden
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "detpopup";
            return __ctrl;
        }
        
        /// <summary>
        /// Content template of radWindow1: the details popup panel between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control34(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line 702 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            usercontrol_te_detailspopuppanel_ascx __ctrl2 = this.__BuildControldetpopup();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Modal window, 475 by 375 pixels, kept inside the screen, closable and movable; the
        /// client function loadPopupData runs when it is shown. __RenderradCodeBlock2 writes its
        /// client ID into radTimeWindowId so client script can look it up.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadWindow __BuildControlradWindow1() {
            Telerik.Web.UI.RadWindow __ctrl;
            
            #line 683 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new Telerik.Web.UI.RadWindow(); this.radWindow1 = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control34));
            __ctrl.ID = "radWindow1";
            
            #line 684 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl.KeepInScreenBounds = true;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(375, UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(475, UnitType.Pixel);
            __ctrl.Modal = true;
            __ctrl.OnClientShow = "loadPopupData";
            __ctrl.Behaviors = Telerik.Web.UI.WindowBehaviors.Close | Telerik.Web.UI.WindowBehaviors.Move;
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the server form. Its children, in order: script manager, inline script creating a
        /// StickyBar, radCodeBlock1, hidden CSS-details input, main script block, resources
        /// control, menus, pnlTimesheet, lblTimesheetMsg and radWindow1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            
            #line 129 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm(); this.ocform = __ctrl;
            
            #line default
            #line hidden
            __ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line 137 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            LorriLia.Component.Web.UI.OCScriptManager __ctrl2 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl2);
            // The inline script calls new StickyBar(window), which needs StickyBar.js;
            // __RenderBody writes that script tag before it renders this form.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <script type=\"text/javascript\">\r\n            $ = $telerik.$;\r\n            var stickyBar = new StickyBar(window);\r\n        </script>\r\n        "));
            
            #line 139 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            Telerik.Web.UI.RadCodeBlock __ctrl3 = this.__BuildControlradCodeBlock1();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line 133 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl4 = this.__BuildControlhdnOcCssDetails();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line 151 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            LorriLia.Component.Web.UI.OCCodeBlock __ctrl5 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line 186 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            LorriLia.CustomControl.ZenreNoResource __ctrl6 = this.__BuildControlocwebResources1();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line 187 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            te_timesheet_menus_ascx __ctrl7 = this.__BuildControlmenuup();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line 159 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.WebControls.Panel __ctrl8 = this.__BuildControlpnlTimesheet();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line 689 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.WebControls.Label __ctrl9 = this.__BuildControllblTimesheetMsg();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            
            #line 683 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            Telerik.Web.UI.RadWindow __ctrl10 = this.__BuildControlradWindow1();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Body element whose only child is the form; its rendering is handled by __RenderBody.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            
            #line 148 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            __ctrl = this.Body = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            
            #line default
            #line hidden
            __ctrl.ID = "Body";
            
            #line 149 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.__BuildControlocform();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 708 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
    
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderBody));

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Writes a style rule for buttons inside .lower-workflow-control, a script tag for
        /// StickyBar.js, then renders child 0, the form. The script tag comes first because the
        /// form's inline script constructs StickyBar as the page loads.
        /// </summary>
        private void __RenderBody(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n    <style>\r\n        .lower-workflow-control .RadButton{\r\n            margin-top: 0px !important;\r\n        }\r\n    </style>\r\n    <script\r\n        type=\"text/javascript\"\r\n        src='");
            
            #line 714 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            // The script URL comes from OCHtmlControls.TimeProtectedUrl, given the page and the
            // app-relative path, rather than being written out literally.
            __w.Write(LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/Javascript/Compiled/StickyBar.js"));
            
            #line default
            #line hidden
            __w.Write("'></script>\r\n    ");
            
            #line 707 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            // Controls[0] is the form added in __BuildControlBody; adding any child before it
            // would change what this index renders.
            parameterContainer.Controls[0].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n");
        }
        
        /// <summary>
        /// Root of construction: turns off event validation, calls InitializeCulture before any
        /// control exists, then adds the doctype and opening html literal, the head, the body and
        /// the closing literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(te_timesheet_newtimesheet_aspx __ctrl) {
            // Turns off the framework's check that posted events and values match what the server
            // rendered, so such postbacks are accepted without that check.
            __ctrl.EnableEventValidation = false;
            
            #line 1 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            // InitializeCulture runs before any child control is built, so culture settings made
            // there apply while the controls and their text are created.
            this.InitializeCulture();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            
            #line 23 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.HtmlControls.HtmlHead __ctrl2 = this.__BuildControlhead();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line 148 "C:\Projects\Activity\LorriLia.Root\Clip.TE\TE\Timesheet\newTimesheet.aspx"
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3 = this.__BuildControlBody();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// The control tree has to exist before the file dependencies are attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base call runs first; then the full control tree is built on this instance, and
            // the dependency list is attached last.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Uses the static list cached by the constructor; it is set by now because the
            // constructor runs before FrameworkInitialize on the same instance.
            this.AddWrappedFileDependencies(te_timesheet_newtimesheet_aspx.__fileDependencies);
        }
        
        /// <summary>
        /// Returns the same fixed value for every instance; the page framework uses it when
        /// checking that posted view state belongs to this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1416733529;
        }
        
        /// <summary>
        /// Passes the request to the base page, which runs the page lifecycle, FrameworkInitialize
        /// included.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
