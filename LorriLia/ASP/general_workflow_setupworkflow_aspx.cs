/*
 * Builds the server control tree for a workflow setup popup page: a page class derived from
 * SetupWorkflow that, during framework initialization, points itself at a popup master page and
 * registers a content template for that master's popupContent placeholder. When the template is
 * instantiated, a chain of private builder methods creates each control, stores it in the matching
 * field inherited from the base class so event code can reach it, and nests it under its parent in
 * document order. The content holds a script manager, three hidden error labels, a note, a warning
 * user control and one wide table. The table's left cell collects the routing type, up to three
 * submit-to combo boxes and notification statuses, and its right cell holds a grid listing users
 * by name and e-mail. The only static state shared across instances is a list of file
 * dependencies, built once by the first constructor call and attached to every later request.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    # line 1 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
    using LorriLia.General.Workflow;
    
    # line 1 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
    using Telerik.Web.UI;
    
    
    /// <summary>
    /// Page handler for the setup workflow screen. It inherits its control fields and behaviour
    /// from SetupWorkflow and adds only construction of the control tree. IRequiresSessionState
    /// gives the request read and write access to session state, and IHttpHandler is what lets the
    /// runtime hand a request directly to ProcessRequest.
    /// </summary>
    public class general_workflow_setupworkflow_aspx : LorriLia.General.Workflow.SetupWorkflow, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Static flag, shared by every instance of this page type, that records whether the
        /// dependency list below has already been built. It starts false, and the first constructor
        /// sets it true, so the array and wrapping work are done once per application domain rather
        /// than once per request.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Wrapped form of the five file dependencies, built once in the constructor and
        /// re-attached in FrameworkInitialize on each request. It is typed as object because it
        /// holds whatever GetWrappedFileDependencies returns, and it is only passed back to
        /// AddWrappedFileDependencies, never read directly.
        /// </summary>
        private static object __fileDependencies;
        
        # line 1 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_workflow_setupworkflow_aspx() {
            string[] dependencies;
            // Sets the application-relative path for every instance, including those built after
            // the static guard has fired. The path is set before the dependency check so it holds
            // on each request, not only on the first.
            this.AppRelativeVirtualPath = "~/General/Workflow/setupWorkflow.aspx";
            // Only the first construction takes this branch. Every later instance skips it and
            // reuses the stored dependency object, so changing the dependency list here has no
            // effect until the application domain restarts.
            if ((general_workflow_setupworkflow_aspx.__initialized == false)) {
                dependencies = new string[5];
                dependencies[0] = "~/General/Workflow/setupWorkflow.aspx";
                dependencies[1] = "~/general/popup.master";
                dependencies[2] = "~/UserControl/FloMenu.ascx";
                dependencies[3] = "~/UserControl/FreeGuardWarning.ascx";
                dependencies[4] = "~/UserControl/Notify.ascx";
                // The five entries are the page itself, its master page and three user controls it
                // relies on. Wrapping them once lets FrameworkInitialize attach the same set on
                // every request; a change to any listed file is what makes the runtime treat the
                // compiled page as stale.
                general_workflow_setupworkflow_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after the dependencies are stored, so a later instance never sees the
                // flag true while the stored value is still null.
                general_workflow_setupworkflow_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed shortcut to the current request's profile. The cast assumes the configured profile
        /// object is a DefaultProfile; any other profile type would make this getter throw an
        /// InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of handlers by method name, so a method
        /// called Page_Load in the base class runs only if code subscribes it to the event or
        /// overrides the matching On method. Changing this to true would make such named methods
        /// start running by convention.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed access to the application object for the current request, cast to the global_asax
        /// class. It fails with an InvalidCastException if the running application instance is of
        /// another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

# line 1 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            
            # line 15 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Storing the new control in the inherited ScriptManager1 field is what lets the base
            // class reach it by name; this assignment happens before the control is added to any
            // parent.
            this.ScriptManager1 = @__ctrl;
            
            # line 15 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Records this page as the template control owning the script manager, so relative
            // paths and resource lookups made by the control resolve against this page.
            @__ctrl.TemplateControl = this;
            
            # line 15 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblErrorMsgOne() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            # line 18 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            this.lblErrorMsgOne = @__ctrl;
            
            # line 18 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.TemplateControl = this;
            
            # line 18 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // The theme skin is applied before ID, Text, Font and colour are set, so the explicit
            // values below overwrite anything the skin supplies. Moving this call after the
            // property assignments would let the skin take precedence.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            # line 18 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ID = "lblErrorMsgOne";
            
            # line 18 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Message for a route in which not every member has been chosen. The text is fixed
            // here; nothing in this class decides when it is shown.
            @__ctrl.Text = "All the members in route must be selected";
            
            # line 18 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.Font.Bold = true;
            
            # line 18 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            # line 18 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Each of the three error labels starts hidden. A hidden control renders no markup at
            // all, so a message appears only after code sets Visible to true on that request.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblErrorMsgTwo() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            # line 19 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            this.lblErrorMsgTwo = @__ctrl;
            
            # line 19 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.TemplateControl = this;
            
            # line 19 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            # line 19 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ID = "lblErrorMsgTwo";
            
            # line 19 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Message for a route that names the same person more than once. Like the other two
            // labels it is bold, red and hidden until something makes it visible.
            @__ctrl.Text = "All persons in the workflow route should be different";
            
            # line 19 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.Font.Bold = true;
            
            # line 19 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            # line 19 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblErrorMsgThree() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            # line 20 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            this.lblErrorMsgThree = @__ctrl;
            
            # line 20 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.TemplateControl = this;
            
            # line 20 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            # line 20 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ID = "lblErrorMsgThree";
            
            # line 20 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // General failure message telling the user to close the popup and try again, for a
            // setup attempt that did not complete.
            @__ctrl.Text = "There were errors...Workflow could not be setup. Please close and try again.";
            
            # line 20 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.Font.Bold = true;
            
            # line 20 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            # line 20 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            # line 23 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            this.loc1 = @__ctrl;
            
            # line 23 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.TemplateControl = this;
            
            # line 23 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ID = "loc1";
            
            # line 23 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Note shown at the top of the content warning that saving replaces the existing
            // settings. A Localize control is used, so its text is a plain literal that renders
            // without any wrapping element.
            @__ctrl.Text = "(Note: This will overwrite your current settings.) ";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_freeguardwarning_ascx __BuildControlfree() {
            global::ASP.usercontrol_freeguardwarning_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_freeguardwarning_ascx();
            
            # line 24 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            this.free = @__ctrl;
            
            # line 24 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // A user control created in code must be initialized against the page before use; this
            // call ties it to the current page so its own lifecycle runs with the page, and it
            // happens before the ID is set and the control is added to the tree.
            @__ctrl.InitializeAsUserControl(this.Page);
            
            # line 24 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ID = "free";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            # line 31 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            this.loc2 = @__ctrl;
            
            # line 31 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ID = "loc2";
            
            # line 31 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Heading for the first part of the form, placed in the left table's top row above the
            // routing choices.
            @__ctrl.Text = "Step 1: Select Type of Routing";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlradDisableRouting() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            
            # line 36 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            this.radDisableRouting = @__ctrl;
            
            # line 36 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            # line 36 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ID = "radDisableRouting";
            
            # line 36 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.Text = "Disable Routing";
            
            # line 36 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // All five routing radio buttons share this group name, so the browser lets only one
            // of them be checked at a time. A button given a different group name would be
            // selectable alongside the others.
            @__ctrl.GroupName = "WorkflowRouting";
            
            # line 36 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Changing the selection posts the form back at once, so server code can react to the
            // chosen routing type before Save is pressed. No button in this group is marked
            // checked here, so the initial choice comes from elsewhere.
            @__ctrl.AutoPostBack = true;
            
            # line 36 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Bold label text; the EnableClientScript pair that follows is added through
            // IAttributeAccessor as a plain string attribute rather than set as a typed property,
            // and each of the five routing buttons carries the same pair.
            @__ctrl.Font.Bold = true;
            
            # line 36 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("EnableClientScript", "False");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitAppCannotCreate() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            
            # line 42 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            this.litAppCannotCreate = @__ctrl;
            
            # line 42 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // This literal is given no text here, so it renders nothing unless code fills it in;
            // it sits directly after the Disable Routing button in the same table cell.
            @__ctrl.ID = "litAppCannotCreate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlradManualRouting() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            
            # line 49 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            this.radManualRouting = @__ctrl;
            
            # line 49 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            # line 49 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ID = "radManualRouting";
            
            # line 49 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.Text = "Manual Routing";
            
            # line 49 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.GroupName = "WorkflowRouting";
            
            # line 49 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.AutoPostBack = true;
            
            # line 49 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.Font.Bold = true;
            
            # line 49 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("EnableClientScript", "False");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitAnyone() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            
            # line 52 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            this.litAnyone = @__ctrl;
            
            # line 52 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ID = "litAnyone";
            
            # line 52 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Fixed explanation shown beside the Manual Routing button, telling the user that in
            // this mode any member of the group can receive and approve items.
            @__ctrl.Text = "(Can be routed to anyone in the group, anyone can approve)";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlradSinglePersonRouting() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            
            # line 57 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            this.radSinglePersonRouting = @__ctrl;
            
            # line 57 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            # line 57 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ID = "radSinglePersonRouting";
            
            # line 57 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Label for the automated routing option with a single approver. The two- and
            // three-person options that follow are built the same way and differ only in ID and
            // text.
            @__ctrl.Text = "Single Person Automated Routing";
            
            # line 57 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.GroupName = "WorkflowRouting";
            
            # line 57 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.AutoPostBack = true;
            
            # line 57 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.Font.Bold = true;
            
            # line 57 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("EnableClientScript", "False");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlradTwoPersonRouting() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            
            # line 64 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            this.radTwoPersonRouting = @__ctrl;
            
            # line 64 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            # line 64 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ID = "radTwoPersonRouting";
            
            # line 64 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.Text = "Two Person Automated Routing";
            
            # line 64 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.GroupName = "WorkflowRouting";
            
            # line 64 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.AutoPostBack = true;
            
            # line 64 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.Font.Bold = true;
            
            # line 64 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("EnableClientScript", "False");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlradThreePersonRouting() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            
            # line 69 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            this.radThreePersonRouting = @__ctrl;
            
            # line 69 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            # line 69 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ID = "radThreePersonRouting";
            
            # line 69 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.Text = "Three Person Automated Routing";
            
            # line 69 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.GroupName = "WorkflowRouting";
            
            # line 69 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.AutoPostBack = true;
            
            # line 69 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.Font.Bold = true;
            
            # line 69 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("EnableClientScript", "False");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc9() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            # line 82 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            this.loc9 = @__ctrl;
            
            # line 82 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ID = "loc9";
            
            # line 82 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.Text = "Submit To:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The tag name passed here makes the cell render as a td. The class and nowrap values
            // set next keep the Submit To label on one line in the grey label column.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            # line 79 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "gray11");
            
            # line 79 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.NoWrap = true;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            // Whitespace from the page layout is kept as a literal child so the rendered HTML
            // keeps its indentation; removing these literals changes only spacing, not behaviour.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            # line 81 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // The label cell's only server child is this localized Submit To text; it is built and
            // stored in its field before being added to the cell.
            global::System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControlloc9();
            
            # line 81 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox __BuildControlddlFirstLevelSubmit() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            
            # line 84 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            this.ddlFirstLevelSubmit = @__ctrl;
            
            # line 84 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            # line 84 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ID = "ddlFirstLevelSubmit";
            
            # line 84 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // The first-level combo box is styled with the same class as the other two levels so
            // the three rows look alike. It is given no items here.
            @__ctrl.CssClass = "clear-s1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc10() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            # line 85 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            this.loc10 = @__ctrl;
            
            # line 85 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ID = "loc10";
            
            # line 85 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.Text = "Then";
            return @__ctrl;
        }

# line 1 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            # line 83 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light-s1");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            # line 84 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::LorriLia.Component.Web.UI.OCCombobox __ctrl1 = this.__BuildControlddlFirstLevelSubmit();
            
            # line 84 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            // The bold opening tag is emitted as static text, the localized Then word follows as a
            // separate control, and the closing tag comes in the next literal. The two literals
            // must stay paired or the bold tag is left open in the output.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;<b>"));
            
            # line 85 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::System.Web.UI.WebControls.Localize __ctrl2 = this.__BuildControlloc10();
            
            # line 85 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</b>\r\n                        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            #line 79 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Cells are added to the row in this order, so the label cell renders first and the
            // combo-box cell second; swapping the two calls swaps the columns.
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control7();
            
            #line 79 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.Add(__ctrl1);
            
            #line 83 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control8();
            
            #line 83 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.Add(__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrFirstLevelSubmit() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            
            # line 77 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // The row is a server control with an ID, stored in its inherited field, so code can
            // reach the whole row; if it is made invisible, its td cells and the combo box inside
            // are left out of the output together.
            this.trFirstLevelSubmit = @__ctrl;
            
            # line 77 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ID = "trFirstLevelSubmit";
            // Cells are filled through the row's Cells collection rather than as parsed children,
            // which is how an HtmlTableRow accepts its td children.
            this.__BuildControl__control6(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc11() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            # line 96 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            this.loc11 = @__ctrl;
            
            # line 96 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ID = "loc11";
            
            # line 96 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Same Submit To text as the first level, held in its own control and field so each
            // level can be changed separately.
            @__ctrl.Text = "Submit To:";
            return @__ctrl;
        }

# line 1 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            # line 96 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "gray11");
            
            # line 96 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.NoWrap = true;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            # line 98 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControlloc11();
            
            # line 98 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox __BuildControlddlSecondLevelSubmit() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            
            # line 101 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            this.ddlSecondLevelSubmit = @__ctrl;
            
            # line 101 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            # line 101 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ID = "ddlSecondLevelSubmit";
            
            # line 101 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.CssClass = "clear-s1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc12() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            # line 102 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            this.loc12 = @__ctrl;
            
            # line 102 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ID = "loc12";
            
            # line 102 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.Text = "Then";
            return @__ctrl;
        }

# line 1 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            # line 100 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light-s1");
            
            # line 100 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Unlike the first-level combo cell, this cell is marked not to wrap, so the combo box
            // and its trailing Then text stay on one line.
            @__ctrl.NoWrap = true;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            # line 101 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::LorriLia.Component.Web.UI.OCCombobox __ctrl1 = this.__BuildControlddlSecondLevelSubmit();
            
            # line 101 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;<b>"));
            
            # line 102 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::System.Web.UI.WebControls.Localize __ctrl2 = this.__BuildControlloc12();
            
            # line 102 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</b>\r\n                        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            #line 96 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control10();
            
            #line 96 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.Add(__ctrl1);
            
            #line 100 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control11();
            
            #line 100 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.Add(__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrSecondLevelSubmit() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            
            # line 94 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Second-level row, stored in its field so code can reach it like the first-level row;
            // it holds the label cell and the second combo box.
            this.trSecondLevelSubmit = @__ctrl;
            
            # line 94 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ID = "trSecondLevelSubmit";
            this.__BuildControl__control9(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc13() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            # line 113 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            this.loc13 = @__ctrl;
            
            # line 113 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ID = "loc13";
            
            # line 113 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.Text = "Submit To:";
            return @__ctrl;
        }

# line 1 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control13() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            # line 113 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "gray11");
            
            # line 113 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.NoWrap = true;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            # line 115 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControlloc13();
            
            # line 115 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox __BuildControlddlFinalSubmit() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            
            # line 118 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            this.ddlFinalSubmit = @__ctrl;
            
            # line 118 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            # line 118 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ID = "ddlFinalSubmit";
            
            # line 118 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // The final-level combo box uses the same style class as the two earlier levels.
            @__ctrl.CssClass = "clear-s1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc14() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            # line 122 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            this.loc14 = @__ctrl;
            
            # line 122 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ID = "loc14";
            
            # line 122 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Caption placed under the final combo box, marking that level as the last approval
            // step; the other two levels show Then instead.
            @__ctrl.Text = "(Final Approval)";
            return @__ctrl;
        }

# line 1 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control14() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            # line 117 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light-s1");
            
            # line 117 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.NoWrap = true;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            # line 118 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::LorriLia.Component.Web.UI.OCCombobox __ctrl1 = this.__BuildControlddlFinalSubmit();
            
            # line 118 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            // A line break separates the final combo box from its caption, unlike the other levels
            // where the caption follows on the same line.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <br />\r\n                            "));
            
            # line 122 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::System.Web.UI.WebControls.Localize __ctrl2 = this.__BuildControlloc14();
            
            # line 122 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            #line 113 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control13();
            
            #line 113 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.Add(__ctrl1);
            
            #line 117 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control14();
            
            #line 117 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.Add(__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrFinalSubmit() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            
            # line 111 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Final-level row, kept in its field like the other two levels; its second cell holds
            // the combo box and the Final Approval caption.
            this.trFinalSubmit = @__ctrl;
            
            # line 111 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ID = "trFinalSubmit";
            this.__BuildControl__control12(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc15() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            # line 133 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            this.loc15 = @__ctrl;
            
            # line 133 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ID = "loc15";
            
            # line 133 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Heading for the second part of the form, shown in a full-width row after the routing
            // section and a spacer row.
            @__ctrl.Text = "Step 2: Communication Options";
            return @__ctrl;
        }

# line 1 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control16() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            # line 131 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Spanning two columns lets the heading sit across both the label column and the
            // control column used by the rows above and below.
            @__ctrl.ColSpan = 2;
            
            # line 131 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "theme1-m1");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            # line 133 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControlloc15();
            
            # line 133 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            #line 131 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control16();
            
            #line 131 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.Add(__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltr1() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            
            # line 129 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Row holding the Step 2 heading. It has an ID and a field, so code can reach it
            // separately from the notification row below.
            this.tr1 = @__ctrl;
            
            # line 129 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ID = "tr1";
            this.__BuildControl__control15(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc17() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            # line 147 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            this.loc17 = @__ctrl;
            
            # line 147 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ID = "loc17";
            
            # line 147 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Label for the list of statuses that trigger notifications; it sits in the left,
            // non-wrapping column.
            @__ctrl.Text = "Notify Users If:";
            return @__ctrl;
        }

# line 1 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control18() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            # line 146 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "gray11");
            
            # line 146 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.NoWrap = true;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            # line 147 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControlloc17();
            
            # line 147 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBoxList __BuildControlcblNotifiableStatuses() {
            global::System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBoxList();
            
            # line 150 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            this.cblNotifiableStatuses = @__ctrl;
            
            # line 150 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            # line 150 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ID = "cblNotifiableStatuses";
            
            # line 150 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Padding and spacing of one are kept on the list even though the flow layout set
            // below renders no table.
            @__ctrl.CellPadding = 1;
            
            # line 150 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.CellSpacing = 1;
            
            # line 150 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // One column repeated vertically puts each status on its own line.
            @__ctrl.RepeatColumns = 1;
            
            # line 150 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Vertical;
            
            # line 150 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Flow layout renders the items inline with line breaks instead of inside a nested
            // table. No items are declared here, so the list is empty until items are added or
            // bound.
            @__ctrl.RepeatLayout = System.Web.UI.WebControls.RepeatLayout.Flow;
            
            # line 150 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.TextAlign = System.Web.UI.WebControls.TextAlign.Right;
            return @__ctrl;
        }

# line 1 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control19() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            # line 149 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light1-m1");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            # line 150 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::System.Web.UI.WebControls.CheckBoxList __ctrl1 = this.__BuildControlcblNotifiableStatuses();
            
            # line 150 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            #line 146 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control18();
            
            #line 146 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.Add(__ctrl1);
            
            #line 149 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control19();
            
            #line 149 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.Add(__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltr2() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            
            # line 145 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Row for the notification settings, holding the label cell and the checkbox-list
            // cell; like tr1 it is reachable through its field.
            this.tr2 = @__ctrl;
            
            # line 145 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ID = "tr2";
            this.__BuildControl__control17(@__ctrl.Cells);
            return @__ctrl;
        }

# line 1 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnUpdate() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            
            # line 157 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            this.btnUpdate = @__ctrl;
            
            # line 157 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            # line 157 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ID = "btnUpdate";
            
            # line 157 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // View state is off for both buttons, so their settings are rebuilt on each request
            // from the values given here rather than restored from the previous post.
            @__ctrl.EnableViewState = false;
            
            # line 157 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Icon path is application-relative; the tilde is resolved against the application
            // root when the button renders.
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/save.gif";
            
            # line 157 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.Text = "Save";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnClose() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            
            # line 161 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            this.btnClose = @__ctrl;
            
            # line 161 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            # line 161 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ID = "btnClose";
            
            # line 161 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.EnableViewState = false;
            
            # line 161 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            
            # line 161 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // The Cancel button does not post the form back by itself. Its click runs only on the
            // client, through the function named next.
            @__ctrl.AutoPostBack = false;
            
            # line 161 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Names a client-side script function to call when the button is clicked. The function
            // is not defined in this class, so it must exist on the rendered page or the click
            // does nothing useful.
            @__ctrl.OnClientClicking = "transferWindow";
            
            # line 161 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }

# line 1 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            # line 75 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 320px");
            
            # line 75 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Left cell of the outer table, fixed at a 320 pixel width and aligned to the top left
            // so its nested form table lines up with the grid in the right cell.
            @__ctrl.VAlign = "top";
            
            # line 75 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.Align = "left";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            // Opens a bordered nested table as static HTML. Server controls are then added between
            // static fragments, so each row's opening and closing tags are split across separate
            // literals that must stay balanced.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <table border=\"1\" cellspacing=\"2\" cellpadding=\"2\" style=\"width: 320px\">\r\n                    <tr>\r\n                        <td colspan=\"2\" class=\"theme1-m1\">\r\n                            "));
            
            # line 131 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControlloc2();
            
            # line 131 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            // Closes the heading row and opens the row that holds the Disable Routing button and
            // the empty literal after it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td colspan=\"2\" class=\"light1-m1\">\r\n                            "));
            
            # line 36 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::System.Web.UI.WebControls.RadioButton __ctrl2 = this.__BuildControlradDisableRouting();
            
            # line 36 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            # line 42 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::System.Web.UI.WebControls.Literal __ctrl3 = this.__BuildControllitAppCannotCreate();
            
            # line 42 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td colspan=\"2\" class=\"light1-m1\">\r\n                            "));
            
            # line 49 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::System.Web.UI.WebControls.RadioButton __ctrl4 = this.__BuildControlradManualRouting();
            
            # line 49 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            # line 52 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::System.Web.UI.WebControls.Literal __ctrl5 = this.__BuildControllitAnyone();
            
            # line 52 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl5);
            // From this row on, each routing choice gets its own row marked not to wrap, so long
            // button labels stay on one line.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td colspan=\"2\" nowrap=\"nowrap\" class=\"light1-m1\">\r\n                            "));
            
            # line 57 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::System.Web.UI.WebControls.RadioButton __ctrl6 = this.__BuildControlradSinglePersonRouting();
            
            # line 57 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td colspan=\"2\" nowrap=\"nowrap\" class=\"light1-m1\">\r\n                            "));
            
            # line 64 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::System.Web.UI.WebControls.RadioButton __ctrl7 = this.__BuildControlradTwoPersonRouting();
            
            # line 64 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td colspan=\"2\" nowrap=\"nowrap\" class=\"light1-m1\">\r\n                            "));
            
            # line 69 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::System.Web.UI.WebControls.RadioButton __ctrl8 = this.__BuildControlradThreePersonRouting();
            
            # line 69 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl8);
            // Ends the last routing row. The three submit-to rows that follow are server rows
            // rather than static HTML, so code can address them individually.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n\r\n\r\n                    "));
            
            # line 77 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl9 = this.__BuildControltrFirstLevelSubmit();
            
            # line 77 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            # line 94 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl10 = this.__BuildControltrSecondLevelSubmit();
            
            # line 94 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            # line 111 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl11 = this.__BuildControltrFinalSubmit();
            
            # line 111 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl11);
            // A static empty row ten pixels high separates the routing section from the
            // communication options.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        <td colspan=\"2\" style=\"height: 10px\">\r\n                        </td>\r\n                    </tr>\r\n                    "));
            
            # line 129 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl12 = this.__BuildControltr1();
            
            # line 129 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            # line 145 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl13 = this.__BuildControltr2();
            
            # line 145 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl13);
            // Opens the last row, which holds both buttons side by side in one two-column cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        <td colspan=\"2\">\r\n                            "));
            
            # line 157 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl14 = this.__BuildControlbtnUpdate();
            
            # line 157 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            # line 161 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl15 = this.__BuildControlbtnClose();
            
            # line 161 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl15);
            // Closes the button row and the nested table; this literal must stay in step with the
            // opening fragment added at the start of this cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc18() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            # line 174 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            this.loc18 = @__ctrl;
            
            # line 174 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // The text after the ID is set the same way as on the other localized labels and
            // renders as the heading above the grid.
            @__ctrl.ID = "loc18";

# line 1 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.Text = "Applicable For:";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control25() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Three static strings and two data-bound slots. At render they interleave as static
            // 0, value 0, static 1, value 1, static 2, so a FullName of N and an EmailAddress of E
            // appear as N (E) after the leading whitespace.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            
            # line 186 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.TemplateControl = this;

# line 1 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Static piece before the name: whitespace only.
            @__ctrl.SetStaticString(0, "\r\n                                            ");

# line 1 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Static piece between name and e-mail: whitespace and the opening bracket.
            @__ctrl.SetStaticString(1, "\r\n                                            (");

# line 1 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Static piece after the e-mail: the closing bracket and whitespace.
            @__ctrl.SetStaticString(2, ")\r\n                                        ");
            // The two data slots are filled only when data binding runs for this literal, which
            // happens when the grid binds its rows; before that the bound slots are empty.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control25);
            return @__ctrl;
        }
        
        /// <summary>
        /// Handles DataBinding for one row's literal. The sender is the literal itself, and its
        /// binding container is the grid item for that row, whose data item supplies both values.
        /// </summary>
        public void __DataBind__control25(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            // The cast requires the literal to sit inside a grid item; used in any other container
            // it throws an InvalidCastException.
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

# line 186 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Eval reads FullName from the current row's data item. A null value becomes an empty
            // string through Convert.ToString, so a row without a name renders as (E). A data item
            // lacking the property makes Eval throw during binding.
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("FullName"), System.Globalization.CultureInfo.CurrentCulture)));
            
            #line 186 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Slot 1 is the e-mail shown inside the brackets. Both fields are HTML-encoded before
            // they are written into the markup.
            @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("EmailAddress"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control24(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            // Each time a grid row instantiates the item template, a fresh literal is built, so
            // every row holds its own name and e-mail values.
            @__ctrl1 = this.__BuildControl__control25();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(@__ctrl1);
        }

# line 185 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control23() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            
            # line 185 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // The item template calls back into this class for each row. The second argument is
            // null, so the template supplies no method for extracting values back out of the row
            // for two-way binding.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control24), null);
            
            # line 185 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Cells in this column use the same style class as the combo boxes.
            @__ctrl.ItemStyle.CssClass = "clear-s1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control22(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            
            #line 185 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            Telerik.Web.UI.GridTemplateColumn __ctrl1 = this.__BuildControl__control23();
            
            #line 185 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // The column collection receives exactly one template column, so each grid row shows a
            // single cell combining name and e-mail.
            @__ctrl.Add(__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control21(Telerik.Web.UI.GridTableView @__ctrl) {
            // Columns are added to the grid's master table view, the top-level table whose rows
            // show the bound data.
            this.__BuildControl__control22(@__ctrl.Columns);
        }

# line 181 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGrid __BuildControlgrdSelectedUsersList() {
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            
            # line 181 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // The grid is stored in its field before its columns are built, so the field refers to
            // the fully set up grid by the time the page's own code runs.
            this.grdSelectedUsersList = @__ctrl;
            
            # line 181 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            # line 181 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ID = "grdSelectedUsersList";
            // Column setup happens after the skin is applied and the ID is set, and before the
            // grid is returned to the cell builder.
            this.__BuildControl__control21(@__ctrl.MasterTableView);
            return @__ctrl;
        }

# line 1 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control20() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            # line 177 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Right cell of the outer table. It is top aligned so the heading and grid start level
            // with the routing form in the left cell.
            @__ctrl.VAlign = "top";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            // Opens a borderless nested table whose first row holds the Applicable For heading;
            // the closing tags follow in later literals.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <table border=\"0\" cellspacing=\"2\" cellpadding=\"2\">\r\n                    <tr>\r\n                        <td class=\"theme1-m1\" nowrap=\"nowrap\">\r\n                            "));
            
            # line 174 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControlloc18();
            
            # line 174 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"clear-s1\">\r\n                            "));
            
            # line 181 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // The grid goes into the second row of the nested table, directly below the heading.
            global::LorriLia.Component.Web.UI.OCGrid __ctrl2 = this.__BuildControlgrdSelectedUsersList();
            
            # line 181 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            #line 75 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // The form cell is added before the grid cell, so the form renders on the left and the
            // grid on the right.
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control5();
            
            #line 75 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.Add(__ctrl1);
            
            #line 177 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control20();
            
            #line 177 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.Add(__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            // The outer table has a single row, with no ID or field, filled with the two cells
            // built above.
            this.__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            
            #line 74 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // That single row is the only entry added to the outer table's Rows collection.
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl1 = this.__BuildControl__control3();
            
            #line 74 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.Add(__ctrl1);
        }

# line 1 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblTop() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            
            # line 72 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // The outer table is the last control in the content. It is stored in its field and
            // owned by this page as its template control.
            this.tblTop = @__ctrl;
            
            # line 72 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.TemplateControl = this;
            
            # line 72 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.ID = "tblTop";
            
            # line 72 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Border zero with spacing and padding of two; the full width set next stretches the
            // two cells across the popup.
            @__ctrl.Border = 0;
            
            # line 72 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.CellSpacing = 2;
            
            # line 72 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__ctrl.CellPadding = 2;
            
            # line 72 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
            // Rows go into the table's Rows collection, which in turn builds cells, nested tables
            // and controls in document order.
            this.__BuildControl__control2(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the popupContent placeholder when the master page instantiates the content
        /// template. Children are added in render order, so rearranging these calls rearranges the
        /// page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlcont(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
            
            #line 15 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // The script manager is the first control in the content, ahead of the labels, the
            // warning control and the outer table.
            global::LorriLia.Component.Web.UI.OCScriptManager __ctrl1 = this.__BuildControlScriptManager1();
            
            #line 15 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n\r\n    "));
            
            #line 18 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // The three error labels sit above the form in a fixed order. All start hidden, so
            // with none shown they add no visible output.
            global::System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblErrorMsgOne();
            
            #line 18 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line 19 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControllblErrorMsgTwo();
            
            #line 19 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line 20 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControllblErrorMsgThree();
            
            #line 20 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line 23 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // The overwrite note and the warning user control follow the error labels and precede
            // the form table.
            global::System.Web.UI.WebControls.Localize __ctrl5 = this.__BuildControlloc1();
            
            #line 23 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line 24 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            global::ASP.usercontrol_freeguardwarning_ascx __ctrl6 = this.__BuildControlfree();
            
            #line 24 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line 72 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // Last child of the content: the outer table holding the form and the grid.
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl7 = this.__BuildControltblTop();
            
            #line 72 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(general_workflow_setupworkflow_aspx @__ctrl) {
            
            #line 1 "C:\Backups\RendarexFeatureBranch2945\Sprint7.0 Build 7.0.29454.31299\Web\General\Workflow\setupWorkflow.aspx"
            // The master page file is set while the control tree is built, ahead of PreInit, which
            // is the latest point the framework accepts a change to it.
            @__ctrl.MasterPageFile = "~/general/popup.master";
            // Called before the content template is registered, so culture settings made in an
            // InitializeCulture override apply before the content controls are created.
            this.InitializeCulture();
            // Registers the content builder under the popupContent name. The master page must
            // expose a placeholder with that ID; the builder runs when the master creates its
            // content, not at this point.
            this.AddContentTemplate("popupContent", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlcont));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // A single line break is the only direct child of the page; all visible output comes
            // through the master page and its content template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Entry point the runtime calls while setting up the page object, before the request
        /// lifecycle begins. The order matters: base setup runs first, then the tree is built, then
        /// dependencies are attached, then input validation is switched on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Builds the page-level tree; the content controls themselves are deferred to the
            // template registered inside.
            this.__BuildControlTree(this);
            // Attaches the shared dependency object built by the first constructor, so the cached
            // compiled page is tied to the page, master and user control files.
            this.AddWrappedFileDependencies(general_workflow_setupworkflow_aspx.__fileDependencies);
            // Switches on request validation for this request, so the form, query string and
            // cookie values are checked for potentially dangerous content when first read, and a
            // failing value raises an exception at that point.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed number that is the same for every instance and every request. The
            // framework uses this value as the page type's identity; changing it alters that
            // identity.
            return 178337931;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Hands the request straight to the base page, which runs the full page lifecycle,
            // including FrameworkInitialize above.
            base.ProcessRequest(context);
        }
    }
}
