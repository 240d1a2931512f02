/*
 * Builds the fixed control tree of a case-detail user control. The tree holds a hidden
 * notification area, a toolbar, header literals for case number, title and status, and a
 * status-change strip. Below those come description and detail literals, an attachment control, a
 * reply button, a note list and a pop-up note window. FrameworkInitialize points the control at
 * its string resource and then runs __BuildControlTree, which calls one builder per control and
 * places literal HTML between them in document order. Each builder assigns its control to an
 * instance field. Client script written at render time links the reply button and the cancel link
 * to the pop-up window through the window's client ID.
 */
namespace ASP {
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.Component.Web.UI;
    using Telerik.Web.UI;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class extranet_users_control_trackercasedetails_ascx : global::LorriLia.Extranet.Users.Control.TrackerCaseDetails {
        
        /// <summary>
        /// Static, so every instance shares it; the constructor sets it to true on the first
        /// construction and later constructions leave it unchanged.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the bold "Status:" caption in the header; assigned in __BuildControlstatusLabel
        /// during tree building, so it is null before FrameworkInitialize runs.
        /// </summary>
        protected global::System.Web.UI.WebControls.Localize statusLabel;
        
        /// <summary>
        /// Handed to SetStringResourcePointer in FrameworkInitialize;
        /// CreateResourceBasedLiteralControl in the note-window template reads its markup slices
        /// from that resource by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public extranet_users_control_trackercasedetails_ascx() {
            // App-relative path of the markup this control comes from; ASP.NET derives the
            // control's template directory from it, which is what app-relative paths such as the
            // ~/images icon URLs are resolved against.
            this.AppRelativeVirtualPath = "~/Extranet/Users/Control/TrackerCaseDetails.ascx";
            // Checked on every construction, but only the first instance takes the branch; after
            // that the static flag is already true.
            if ((global::ASP.extranet_users_control_trackercasedetails_ascx.@__initialized == false)) {
                global::ASP.extranet_users_control_trackercasedetails_ascx.@__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Plain cast of the request's profile; if the configured profile object is not a
                // DefaultProfile, the cast throws InvalidCastException.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off ASP.NET's name-based wiring of methods such as Page_Load for
        /// this control, so lifecycle code runs only through overrides or handlers attached
        /// explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        protected global::global_asax ApplicationInstance {
            get {
                // Typed access to the running HttpApplication as the global_asax class; the cast
                // throws if the application object is of another type.
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the control that emits the client script; it holds no markup itself and only
        /// forwards rendering to __Render__control2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCodeBlock @__BuildControl__control2() {
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCodeBlock();
            // Rendering is delegated: when the page renders, this block calls __Render__control2
            // with the output writer instead of drawing anything of its own.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control2));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the OpenWindow and CloseWindow script functions, splicing in
        /// ocNoteWindow.ClientID so that $find locates the pop-up window's client object. It runs
        /// at render time, after __BuildControlTree has assigned ocNoteWindow, so the field is set
        /// and ClientID reflects the final naming-container prefix.
        /// </summary>
        private void @__Render__control2(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n    <script type=\"text/javascript\">\r\n        function OpenWindow(sender, eventArgs" +
                    ") {\r\n            var oWnd = $find(\'");
            // The ID is written twice, once per function, so both functions act on the same
            // window; btnNote's OnClientClicked calls OpenWindow and hypCancel's onclick calls
            // CloseWindow.
            @__w.Write(this.ocNoteWindow.ClientID);
            @__w.Write("\');\r\n            oWnd.show();\r\n        }\r\n        function CloseWindow() {\r\n        " +
                    "    var oWnd = $find(\'");
            @__w.Write(this.ocNoteWindow.ClientID);
            @__w.Write("\');\r\n            oWnd.hide();\r\n        }\r\n    </script>\r\n");
        }
        
        /// <summary>
        /// Creates the notification user control hidden; it renders nothing until code sets its
        /// Visible property to true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            // A user control created in code must be attached to the page with
            // InitializeAsUserControl so it builds its own child tree; this happens before its ID
            // and Visible are set.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// First toolbar button; its CommandName "IssueList" is the value a toolbar click handler
        /// can test to tell it apart, since the other button has no command name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadToolBarButton @__BuildControl__control4() {
            global::Telerik.Web.UI.RadToolBarButton @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadToolBarButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Issue List";
            @__ctrl.CommandName = "IssueList";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second toolbar button; it starts checked, and with CheckOnClick a click toggles its
        /// checked state instead of acting as a plain push button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadToolBarButton @__BuildControl__control5() {
            global::Telerik.Web.UI.RadToolBarButton @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadToolBarButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "View Issue";
            @__ctrl.CheckOnClick = true;
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the buttons in order, so Issue List is item 0 and View Issue is item 1 in the
        /// toolbar's Items collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::Telerik.Web.UI.RadToolBarItemCollection @__ctrl) {
            global::Telerik.Web.UI.RadToolBarButton @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            global::Telerik.Web.UI.RadToolBarButton @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the toolbar at 100 percent of its table cell's width, then fills its Items
        /// through __BuildControl__control3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadToolBar @__BuildControlextranetToolBar() {
            global::Telerik.Web.UI.RadToolBar @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadToolBar();
            this.extranetToolBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "extranetToolBar";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control3(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Case number literal; it starts empty and writes whatever text is later assigned, with no
        /// wrapping element.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlcaseNum() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.caseNum = @__ctrl;
            @__ctrl.ID = "caseNum";
            return @__ctrl;
        }
        
        /// <summary>
        /// Case title literal, rendered after the case number and a colon, so values 42 and "Login
        /// fails" give the heading "42: Login fails".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlcaseTitle() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.caseTitle = @__ctrl;
            @__ctrl.ID = "caseTitle";
            return @__ctrl;
        }
        
        /// <summary>
        /// Localize control carrying the default caption "Status:", which the tree places inside
        /// &lt;b&gt; tags next to caseStatus.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlstatusLabel() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.statusLabel = @__ctrl;
            @__ctrl.ID = "statusLabel";
            @__ctrl.Text = "Status:";
            return @__ctrl;
        }
        
        /// <summary>
        /// Status literal shown in bold-labelled form in the header's right cell; empty until
        /// assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlcaseStatus() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.caseStatus = @__ctrl;
            @__ctrl.ID = "caseStatus";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the status drop-down; AssociatedControlID makes it render as an HTML label
        /// whose for attribute targets the list, so the string must match the ID set in
        /// __BuildControlddlStatus.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control6() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Status:";
            @__ctrl.AssociatedControlID = "ddlStatus";
            return @__ctrl;
        }
        
        /// <summary>
        /// Status drop-down with no items added here; AutoPostBack makes each change of selection
        /// submit the form at once, without a separate button press.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlStatus() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlStatus";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button of the status strip; with view state off, any property changed on it in code
        /// does not persist to the next postback and has to be set again on each request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnUpdateStatus() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.btnUpdateStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnUpdateStatus";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/save.png";
            @__ctrl.Text = "Save";
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side div that groups the status caption, drop-down and Save button, so the whole
        /// strip can be reached through one field. The children are added label, list, button, with
        /// whitespace literals between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivChangeStatus() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divChangeStatus = @__ctrl;
            @__ctrl.ID = "divChangeStatus";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding: 0 5px 5px 5px; vertical-align: top; white-space: nowrap");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlddlStatus();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlbtnUpdateStatus();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlcaseDescription() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.caseDescription = @__ctrl;
            @__ctrl.ID = "caseDescription";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllitDetails() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litDetails = @__ctrl;
            @__ctrl.ID = "litDetails";
            return @__ctrl;
        }
        
        /// <summary>
        /// Document-attachment user control; like notifyMsg, it is attached to the page with
        /// InitializeAsUserControl before its properties are set. ControlWidth is set to 400, and
        /// the top padding goes in as a raw style attribute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_exdocattach_ascx @__BuildControldocatch() {
            global::ASP.usercontrol_exdocattach_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_exdocattach_ascx();
            this.docatch = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "docatch";
            @__ctrl.ControlWidth = 400;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-top: 10px;");
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills in the reply button's icon: the rbAdd CSS class, offset 4 pixels from the left and
        /// 3 from the top.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::Telerik.Web.UI.RadButtonIcon @__ctrl) {
            @__ctrl.PrimaryIconCssClass = "rbAdd";
            @__ctrl.PrimaryIconLeft = new System.Web.UI.WebControls.Unit(4D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.PrimaryIconTop = new System.Web.UI.WebControls.Unit(3D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Reply button; with AutoPostBack false, a click only runs the client function OpenWindow
        /// and never posts back to the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCRadButton @__BuildControlbtnNote() {
            global::LorriLia.Component.Web.UI.OCRadButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCRadButton();
            this.btnNote = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Reply";
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicked = "OpenWindow";
            @__ctrl.ID = "btnNote";
            this.@__BuildControl__control7(@__ctrl.Icon);
            return @__ctrl;
        }
        
        /// <summary>
        /// Note-list user control placed at the bottom of the layout table; it is attached to the
        /// page before its ID is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.extranet_users_control_notes_ascx @__BuildControlNoteListing() {
            global::ASP.extranet_users_control_notes_ascx @__ctrl;
            @__ctrl = new global::ASP.extranet_users_control_notes_ascx();
            this.NoteListing = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "NoteListing";
            return @__ctrl;
        }
        
        /// <summary>
        /// Title box inside the window's template; TemplateControl is set to this control because
        /// the box is created inside a template rather than directly in the tree. The explicit
        /// 326-pixel width takes effect alongside Columns 50.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCTextBox @__BuildControltbTitle() {
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCTextBox();
            this.tbTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbTitle";
            @__ctrl.Columns = 50;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(326D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.EmptyMessage = "- optional -";
            return @__ctrl;
        }
        
        /// <summary>
        /// Note body box; MultiLine mode renders a textarea of 5 rows by 50 columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbNote() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbNote = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbNote";
            @__ctrl.Columns = 50;
            @__ctrl.Rows = 5;
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button inside the note window, built like btnUpdateStatus with view state off and
        /// the same save icon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlUpdateNote() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.UpdateNote = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UpdateNote";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/save.png";
            @__ctrl.Text = "Save";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel link of the note window; NavigateUrl "javascript:void(0);" keeps the browser from
        /// navigating, and the onclick attribute calls CloseWindow to hide the window on the client
        /// with no postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypCancel() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.NavigateUrl = "javascript:void(0);";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CloseWindow()");
            @__ctrl.EnableViewState = false;
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the note window; it adds a table with the title box, note box, Save
        /// button and Cancel link to the container it is given. It runs only when the window
        /// instantiates its content, and only then are tbTitle, tbNote, UpdateNote and hypCancel
        /// assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table>\r\n            <tr>\r\n                <td class=\"metaLeftSideTd\">Title:\r\n      " +
                        "              </td>\r\n                <td class=\"metaRightSideTd\">\r\n                    "));
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltbTitle();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Markup between the title box and the note box is taken from the string resource: 290
            // characters starting at offset 0.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 290, true));
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltbNote();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The next slice starts at offset 290, where the first one ended, and runs 267
            // characters to offset 557; both reads depend on the pointer set in
            // FrameworkInitialize.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(290, 267, true));
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlUpdateNote();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n               " +
                        "         </td>\r\n                            <td style=\"vertical-align: bot" +
                        "tom; padding-left: 12px\">\r\n                                "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl4;
            @__ctrl4 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                " +
                        "            </td>\r\n                        </tr>\r\n\r\n                  " +
                        "  </table>\r\n                </td>\r\n            </tr>\r\n        </tab" +
                        "le>\r\n    "));
        }
        
        /// <summary>
        /// Pop-up note window, 470 by 250 pixels, titled "Add Note", with its status bar hidden.
        /// Behaviors is the flag combination Close | Move, so the user can drag and close it but
        /// none of the other window behaviors are enabled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCWindow @__BuildControlocNoteWindow() {
            global::LorriLia.Component.Web.UI.OCWindow @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCWindow();
            this.ocNoteWindow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The template is stored, not run: __BuildControl__control8 executes only when the
            // window instantiates its content template.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
            @__ctrl.ID = "ocNoteWindow";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(470D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Title = "Add Note";
            @__ctrl.VisibleStatusbar = false;
            @__ctrl.Behaviors = Telerik.Web.UI.WindowBehaviors.Close | Telerik.Web.UI.WindowBehaviors.Move;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.extranet_users_control_trackercasedetails_ascx @__ctrl) {
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::ASP.usercontrol_notify_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table cellspacing=\"0\" cellpa" +
                        "dding=\"0\" style=\"width: 100%\">\r\n    <tr>\r\n        <td>\r\n            "));
            global::Telerik.Web.UI.RadToolBar @__ctrl3;
            @__ctrl3 = this.@__BuildControlextranetToolBar();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n<table style=\"width: 861px; margin: 20px\" c" +
                        "ellpadding=\"0\" cellspacing=\"0\">\r\n    <tr>\r\n        <td style=\"font-size: large; " +
                        "width: 550px; padding-top: 10px\">\r\n                "));
            global::System.Web.UI.WebControls.Literal @__ctrl4;
            @__ctrl4 = this.@__BuildControlcaseNum();
            @__parser.AddParsedSubObject(@__ctrl4);
            // The colon literal sits between caseNum and caseTitle, producing headings such as
            // "42: Login fails".
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                "));
            global::System.Web.UI.WebControls.Literal @__ctrl5;
            @__ctrl5 = this.@__BuildControlcaseTitle();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td s" +
                        "tyle=\"text-align: center; padding-top: 10px; font-size: large;\">\r\n            " +
                        "    <b>"));
            global::System.Web.UI.WebControls.Localize @__ctrl6;
            @__ctrl6 = this.@__BuildControlstatusLabel();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</b>\r\n                "));
            global::System.Web.UI.WebControls.Literal @__ctrl7;
            @__ctrl7 = this.@__BuildControlcaseStatus();
            @__parser.AddParsedSubObject(@__ctrl7);
            // Whitespace between the status value and the status-change div inside the same header
            // cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n            " +
                        "    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl8;
            @__ctrl8 = this.@__BuildControldivChangeStatus();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td style=\"padding: 5px 0 0 0\">\r" +
                        "\n            "));
            global::System.Web.UI.WebControls.Literal @__ctrl9;
            @__ctrl9 = this.@__BuildControlcaseDescription();
            @__parser.AddParsedSubObject(@__ctrl9);
            // Closes the description row and opens a nested table, so litDetails must supply table
            // rows to fit inside it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td" +
                        "></td>\r\n    </tr>\r\n    \r\n    <tr>\r\n        <td colspan=\"2\">\r\n            <tab" +
                        "le style=\"padding-top: 10px\">\r\n                "));
            global::System.Web.UI.WebControls.Literal @__ctrl10;
            @__ctrl10 = this.@__BuildControllitDetails();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </table>" +
                        "\r\n        </td>\r\n    </tr>\r\n    \r\n    <tr>\r\n        <td style=\"padding-top: 10p" +
                        "x;\">\r\n            "));
            global::ASP.usercontrol_exdocattach_ascx @__ctrl11;
            @__ctrl11 = this.@__BuildControldocatch();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n       " +
                        " <td></td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            <div style=\"marg" +
                        "in: 20px 0 5px 0\">\r\n                "));
            global::LorriLia.Component.Web.UI.OCRadButton @__ctrl12;
            @__ctrl12 = this.@__BuildControlbtnNote();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r" +
                        "\n        </td>\r\n        <td></td>\r\n    </tr>\r\n    <tr>\r\n        <td colspan" +
                        "=\"2\">\r\n           <div style=\"vertical-align: top;\">\r\n                "));
            global::ASP.extranet_users_control_notes_ascx @__ctrl13;
            @__ctrl13 = this.@__BuildControlNoteListing();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n " +
                        "       </td>\r\n    </tr>\r\n\r\n</table>\r\n\r\n"));
            global::LorriLia.Component.Web.UI.OCWindow @__ctrl14;
            // The window is built after btnNote, but the script finds it by client ID, so its
            // position in the tree does not affect the reply button's link to it.
            @__ctrl14 = this.@__BuildControlocNoteWindow();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs the base initialization, then sets the string resource pointer, then builds the
        /// tree. The pointer has to be in place before any control that reads resource slices is
        /// created.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(global::ASP.extranet_users_control_trackercasedetails_ascx.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}
