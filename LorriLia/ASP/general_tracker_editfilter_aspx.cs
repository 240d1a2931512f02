/*
 * Builds and renders the popup page for editing a tracker filter, and places its content in the
 * master page's popupContent placeholder. FrameworkInitialize drives the work. It registers the
 * string resource, then calls __BuildControlTree, which sets the master page and registers
 * __BuildControlcont as the content template, and then it adds the file dependencies that the
 * constructor gathered into static state. When the template is instantiated, __BuildControlcont
 * creates each control through its own builder, and most builders store the control in a field of
 * the EditFilter base. __Rendercont then writes the markup around those children, reading them
 * back by position.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Configuration;
    
    
    /// <summary>
    /// The page handler for the edit-filter popup. It takes session access through
    /// IRequiresSessionState and is invoked through IHttpHandler. The drop-down handler
    /// OnUdfIsChanged and the values written into the inline script come from the EditFilter base.
    /// This class only fills the base fields with controls and lays them out.
    /// </summary>
    public class general_tracker_editfilter_aspx : LorriLia.General.Tracker.EditFilter, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true after the first instance has stored the shared dependency list. Later
        /// instances skip that work and reuse the static value. Being static, it is shared by every
        /// request in the application domain.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Passed to SetStringResourcePointer in FrameworkInitialize. The resource-based literal in
        /// the e-mail row and the WriteUTF8ResourceString calls in __Rendercont read their text
        /// spans from this resource by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the files this page depends on. It is computed once in the constructor
        /// and registered on every instance in FrameworkInitialize, so the framework tracks changes
        /// to any of those files for this page.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the app-relative path of the page on every instance. Only the first instance builds
        /// the dependency list. The flag is set only after the wrapped list has been stored in the
        /// static field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_tracker_editfilter_aspx() {
            this.AppRelativeVirtualPath = "~/General/Tracker/EditFilter.aspx";
            // First construction only; later instances leave the shared list as it is.
            if ((general_tracker_editfilter_aspx.@__initialized == false)) {
                string[] dependencies;
                // Four entries: the page itself, its popup master and the FloMenu and Notify user
                // controls. If the page starts to use another master page or user control, this
                // array and its size have to grow with it.
                dependencies = new string[4];
                dependencies[0] = "~/General/Tracker/EditFilter.aspx";
                dependencies[1] = "~/general/popup.master";
                dependencies[2] = "~/UserControl/FloMenu.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                // Kept static so that FrameworkInitialize can register the same wrapped list on
                // each instance without rebuilding it.
                general_tracker_editfilter_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                general_tracker_editfilter_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile. A null profile passes through as null. A profile of
        /// another type makes the cast throw InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Hides the inherited ApplicationInstance with the application's global_asax type, so code
        /// on this page can use that type's members without its own cast. Any other application
        /// object makes the cast throw.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds child 0 of the popup content and stores it in the ZenreNoResource1 field. The
        /// control is tied to this page and skinned before its ID is set and IsBasicFunctions is
        /// switched on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            // TemplateControl points at this page; ResolveUrl and similar path resolution use it
            // for the control's relative paths.
            @__ctrl.TemplateControl = this;
            // The stylesheet skin is applied before the explicit settings below. Any value
            // assigned afterwards therefore overrides the skin's value for the same property; the
            // same ordering holds in every builder that calls this method.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the script manager, child 1 of the content. __Rendercont renders it right before
        /// the inline script block, ahead of every form field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden input isClose with an initial value of 0 and an explicit hidden type
        /// attribute. On a postback, the posted form value for this input replaces the initial
        /// value during loading.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlisClose() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.isClose = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "isClose";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Notify user control, child 3. InitializeAsUserControl lets the user control
        /// build its own child tree against this page. It starts hidden, so it renders nothing
        /// until code makes it visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the heading text of the basic section. __Rendercont writes it into a two-column
        /// cell with the theme1-m1 class, directly below the notify row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = @"Basic Filter Options";
            return @__ctrl;
        }
        
        /// <summary>
        /// Each basic filter field is built as the same five controls in this order: a caption
        /// label, an operator drop-down, a value drop-down, a multi-select list and a hidden
        /// message label. This is the caption of the status group, child 5. The CssStyle pair goes
        /// into the label's attribute collection and is written out as an attribute of the rendered
        /// element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblStatus() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblStatus";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("CssStyle", "gray3");
            return @__ctrl;
        }
        
        /// <summary>
        /// Operator drop-down of the status group. AutoPostBack submits the form as soon as the
        /// selection changes, before the user presses Save.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlStatusIs() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlStatusIs = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlStatusIs";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Single-choice value list of the status group. It gets no items here, so its entries have
        /// to be added before it renders, or it shows as an empty list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlStatus() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlStatus";
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-select counterpart of ddlStatus. Multiple mode lets the user pick several entries
        /// with Ctrl-click, the gesture that lblHasMsg describes. Both this list and the drop-down
        /// are built, and neither is hidden here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListBox @__BuildControllstStatus() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.lstStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lstStatus";
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            return @__ctrl;
        }
        
        /// <summary>
        /// Message label of the status group. With Visible false it produces no output at all until
        /// it is switched on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblStatusMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblStatusMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblStatusMsg";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the criticality group. There are five controls per group starting at child 5,
        /// so group n (status is 0) begins at 5 + 5n. Criticality, n = 1, therefore spans children
        /// 10 to 14.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblCriticality() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCriticality = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCriticality";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("CssStyle", "gray3");
            return @__ctrl;
        }
        
        /// <summary>
        /// Operator drop-down for criticality. Like every basic operator list, it posts back on
        /// change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlCriticalityIs() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlCriticalityIs = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlCriticalityIs";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Value drop-down for criticality, child 12. It gets no items here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlCriticality() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlCriticality = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlCriticality";
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-select list for criticality. Several values can be chosen at once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListBox @__BuildControllstCriticality() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.lstCriticality = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lstCriticality";
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden message label that closes the criticality group at child 14.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblCriticalityMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCriticalityMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCriticalityMsg";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the category group. By the 5 + 5n rule with n = 2, it opens children 15 to
        /// 19.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblCategory() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCategory = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCategory";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("CssStyle", "gray3");
            return @__ctrl;
        }
        
        /// <summary>
        /// Operator drop-down for category; a change posts the form back at once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlCategoryIs() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlCategoryIs = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlCategoryIs";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Value drop-down for category. It starts without items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlCategory() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlCategory = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlCategory";
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-select list for category.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListBox @__BuildControllstCategory() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.lstCategory = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lstCategory";
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden message label for category, child 19.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblCategoryMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCategoryMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCategoryMsg";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the kind group, n = 3, so children 20 to 24.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblKind() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblKind = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblKind";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("CssStyle", "gray3");
            return @__ctrl;
        }
        
        /// <summary>
        /// Operator drop-down for kind, with immediate postback on change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlKindIs() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlKindIs = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlKindIs";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Value drop-down for kind. It has no items at build time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlKind() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlKind = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlKind";
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-select list for kind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListBox @__BuildControllstKind() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.lstKind = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lstKind";
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden message label for kind, child 24.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblKindMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblKindMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblKindMsg";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the created-by group, n = 4, so children 25 to 29.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblCreatedBy() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCreatedBy = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCreatedBy";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("CssStyle", "gray3");
            return @__ctrl;
        }
        
        /// <summary>
        /// Operator drop-down for created-by, posting back on change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlCreatedByIs() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlCreatedByIs = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlCreatedByIs";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Value drop-down for created-by. It starts empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlCreatedBy() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlCreatedBy = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlCreatedBy";
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-select list for created-by.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListBox @__BuildControllstCreatedBy() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.lstCreatedBy = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lstCreatedBy";
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden message label for created-by, child 29.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblCreatedByMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCreatedByMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCreatedByMsg";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the modified-by group, n = 5, so children 30 to 34.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblModifiedBy() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblModifiedBy = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblModifiedBy";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("CssStyle", "gray3");
            return @__ctrl;
        }
        
        /// <summary>
        /// Operator drop-down for modified-by, posting back on change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlModifiedByIs() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlModifiedByIs = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlModifiedByIs";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Value drop-down for modified-by. It starts empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlModifiedBy() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlModifiedBy = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlModifiedBy";
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-select list for modified-by.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListBox @__BuildControllstModifiedBy() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.lstModifiedBy = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lstModifiedBy";
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden message label for modified-by, child 34.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblModifiedByMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblModifiedByMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblModifiedByMsg";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the assigned group, the last basic group: n = 6 gives children 35 to 39, so
        /// the repeater that follows is child 40.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblAssigned() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAssigned = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAssigned";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("CssStyle", "gray3");
            return @__ctrl;
        }
        
        /// <summary>
        /// Operator drop-down for assigned, posting back on change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlAssignedIs() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlAssignedIs = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlAssignedIs";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Value drop-down for assigned. It starts empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlAssigned() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlAssigned = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlAssigned";
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-select list for assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListBox @__BuildControllstAssigned() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.lstAssigned = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lstAssigned";
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden message label for assigned, child 39.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblAssignedMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAssignedMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAssignedMsg";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden per-row label lblUdfId, built once for every repeater item. No page field is
        /// assigned, because each item has its own copy; it is reachable only through its repeater
        /// item under this ID. Its text is set when the item is data-bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUdfId";
            @__ctrl.Visible = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control3);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the id field of the bound item into the label. Eval reads from the data item on
        /// top of the page's binding context, which during repeater binding is the current item,
        /// and it throws if no binding is under way. Convert.ToString turns a null field into an
        /// empty string.
        /// </summary>
        public void @__DataBinding__control3(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            // The cast requires the label to sit directly inside a RepeaterItem; binding it in any
            // other container throws InvalidCastException.
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Hidden per-row label lblUdfType. It carries the type field of the bound item, so the
        /// row's kind stays on the item without being shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUdfType";
            @__ctrl.Visible = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control4);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as the id binding, reading the type field with the current culture.
        /// </summary>
        public void @__DataBinding__control4(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("type"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Visible caption label of a repeater row. Its text is the name field of the item, and in
        /// the caption cell it is followed by a colon.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUdf";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("CssStyle", "gray3");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control5);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the bound item's name into the caption. A missing value leaves the caption empty
        /// rather than failing.
        /// </summary>
        public void @__DataBinding__control5(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("name"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Operator drop-down of a repeater row. Unlike the basic operator lists, it is wired here
        /// to OnUdfIsChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control6() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlUdfIs";
            @__ctrl.AutoPostBack = true;
            // Removing the handler before adding it means OnUdfIsChanged is attached exactly once
            // to this drop-down, so each selection change raises it a single time.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.OnUdfIsChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.OnUdfIsChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Value drop-down of a repeater row. It gets no items here and has no page field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control7() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlUdf";
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-select value list of a repeater row, mirroring the basic groups.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListBox @__BuildControl__control8() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lstUdf";
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden message label of a repeater row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control9() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUdfMsg";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Body of the repeater's item template. For each item it emits one table row: the three
        /// labels go in the caption cell and the operator, value drop-down, value list and message
        /// label go in the wide cell. Literal markup and controls are added alternately in markup
        /// order. With three bound items, the output is three rows of seven controls each.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    <tr>
                        <td class=""gray11"" nowrap=""nowrap"">
                            "));
            // The two hidden labels come first. With Visible false they add no output, so the
            // caption cell shows only the name label and the colon.
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@":
                        </td>
                        <td class=""light1-m1"" style=""width: 100%"">
                            "));
            // Operator drop-down, then value drop-down, then list, then message, matching the
            // order used by the basic groups.
            System.Web.UI.WebControls.DropDownList @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            System.Web.UI.WebControls.DropDownList @__ctrl5 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            System.Web.UI.WebControls.ListBox @__ctrl6 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                "));
        }
        
        /// <summary>
        /// Repeater for the extra per-field rows. Its ItemTemplate calls __BuildControl__control2
        /// once for each item, so every data row gets fresh controls with the same IDs, kept apart
        /// by the RepeaterItem naming container. With no data bound it renders no rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrptUdfs() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rptUdfs = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "rptUdfs";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hint about Ctrl-clicking the multi-select lists. It starts hidden and is rendered in its
        /// own two-column row right after the repeater rows, as child 41.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblHasMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHasMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHasMsg";
            @__ctrl.Text = @"*To select multiple items from this list, press the Ctrl key on your keyboard while clicking on the list item.";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading of the advanced section, child 42, written into a theme1-m1 cell that spans both
        /// columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc4() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc4";
            @__ctrl.Text = @"Advanced Filter Options";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the text-search row, child 43, placed in the nowrap label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc5() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc5";
            @__ctrl.Text = @"Search Text In:";
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down that picks the field the search text applies to. It has no items at build
        /// time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlSearchField() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlSearchField = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSearchField";
            return @__ctrl;
        }
        
        /// <summary>
        /// Connecting text between the field choice and the search box, wrapped in non-breaking
        /// spaces when rendered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc6() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc6 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc6";
            @__ctrl.Text = @"for String";
            return @__ctrl;
        }
        
        /// <summary>
        /// Free-text search box, child 46. It is 25 characters wide, with no MaxLength, so the
        /// browser puts no limit on how much text can be typed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputText @__BuildControlinpSearchStr() {
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
            this.inpSearchStr = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text");
            @__ctrl.ID = "inpSearchStr";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "clear-m1");
            @__ctrl.Size = 25;
            return @__ctrl;
        }
        
        /// <summary>
        /// Hint shown after the search box, child 47. It is preceded in the output by a span of the
        /// string resource rather than by literal markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc7() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc7 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc7";
            @__ctrl.Text = @"(Type a word or part of a word)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the date-search row, child 48.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc8() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc8 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc8";
            @__ctrl.Text = @"Search Date In:";
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down that picks the date field the range applies to. It starts empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlDateField() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlDateField = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlDateField";
            return @__ctrl;
        }
        
        /// <summary>
        /// Text placed before the start-date picker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc9() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc9 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc9";
            @__ctrl.Text = @"from";
            return @__ctrl;
        }
        
        /// <summary>
        /// Start of the date range, child 51. The minimum and maximum dates limit the range the
        /// picker accepts. A TabIndex of -1 on its popup button keeps keyboard tabbing on the date
        /// box itself. The picker is 100 pixels wide and uses a named skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCDatePicker @__BuildControlocdpStartDate() {
            LorriLia.Component.Web.UI.OCDatePicker @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCDatePicker();
            this.ocdpStartDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ocdpStartDate";
            @__ctrl.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            @__ctrl.Skin = "Outlook";
            @__ctrl.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            @__ctrl.DatePopupButton.TabIndex = -1;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(100);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text placed between the two date pickers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc10() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc10 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc10";
            @__ctrl.Text = @"to";
            return @__ctrl;
        }
        
        /// <summary>
        /// End of the date range. It gets the same bounds, skin, tab setting and width as the start
        /// picker, so both pickers accept the same range.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCDatePicker @__BuildControlocdpEndDate() {
            LorriLia.Component.Web.UI.OCDatePicker @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCDatePicker();
            this.ocdpEndDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ocdpEndDate";
            @__ctrl.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            @__ctrl.Skin = "Outlook";
            @__ctrl.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            @__ctrl.DatePopupButton.TabIndex = -1;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(100);
            return @__ctrl;
        }
        
        /// <summary>
        /// First control of the e-mail row. From here on, controls belong to the cells of the
        /// advanced table rows, not to the content container, so they do not count toward the
        /// indexes that __Rendercont uses.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc11() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc11 = @__ctrl;
            @__ctrl.ID = "loc11";
            @__ctrl.Text = @"Search Email In:";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the e-mail row. NoWrap keeps the caption on one line, the same way the
        /// nowrap attribute does for the basic captions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "gray11");
            @__ctrl.NoWrap = true;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
            System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlloc11();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down that picks which e-mail field to search.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlEmailField() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlEmailField = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlEmailField";
            return @__ctrl;
        }
        
        /// <summary>
        /// Connecting text between the e-mail field choice and its search box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc12() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc12 = @__ctrl;
            @__ctrl.ID = "loc12";
            @__ctrl.Text = @"for String";
            return @__ctrl;
        }
        
        /// <summary>
        /// Search box for e-mail text, 25 characters wide like the general search box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputText @__BuildControlinpEmailStr() {
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
            this.inpEmailStr = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text");
            @__ctrl.ID = "inpEmailStr";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "clear-m1");
            @__ctrl.Size = 25;
            @__ctrl.Name = "Text1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hint that follows the e-mail search box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc13() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc13 = @__ctrl;
            @__ctrl.ID = "loc13";
            @__ctrl.Text = @"(Type a word or part of a word)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wide value cell of the e-mail row. It holds a nested three-column table with the field
        /// drop-down, the connecting text and the search box, followed by the hint.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light1-m1");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    <table border=""0"" cellspacing=""0"" cellpadding=""0"">
                        <tr>
                            <td>
                                "));
            System.Web.UI.WebControls.DropDownList @__ctrl1 = this.@__BuildControlddlEmailField();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </td>
                            <td>
                                &nbsp;
                                "));
            System.Web.UI.WebControls.Localize @__ctrl2 = this.@__BuildControlloc12();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                &nbsp;
                            </td>
                            <td>
                                "));
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl3 = this.@__BuildControlinpEmailStr();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Adds the span at offset 0, length 282, of the string resource as a literal.
            // __Rendercont continues from offset 282, so the spans follow each other: 0 + 282 =
            // 282, 282 + 300 = 582 and 582 + 282 = 864.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 282, true));
            System.Web.UI.WebControls.Localize @__ctrl4 = this.@__BuildControlloc13();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                    </table>
                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the e-mail row with its two cells in display order, label cell first and value
        /// cell second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Server-side table row for e-mail search, child 54 of the content. The whole row is kept
        /// in the rowEmail field, so setting that row's Visible to false removes both cells from
        /// the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowEmail() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowEmail = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "rowEmail";
            this.@__BuildControl__control10(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption text of the number-search row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc14() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc14 = @__ctrl;
            @__ctrl.ID = "loc14";
            @__ctrl.Text = @"Search Number In:";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the number row, styled like the other caption cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "gray11");
            @__ctrl.NoWrap = true;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
            System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlloc14();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down that picks the numeric field to search.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlNumberField() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlNumberField = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlNumberField";
            return @__ctrl;
        }
        
        /// <summary>
        /// Text placed before the lower bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc15() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc15 = @__ctrl;
            @__ctrl.ID = "loc15";
            @__ctrl.Text = @"from";
            return @__ctrl;
        }
        
        /// <summary>
        /// Lower bound of the number range. MaxLength 10 only limits typing in the browser; a
        /// posted value is not shortened by this setting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputText @__BuildControlfromNumber() {
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
            this.fromNumber = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "clear-m1");
            @__ctrl.ID = "fromNumber";
            @__ctrl.MaxLength = 10;
            @__ctrl.Size = 10;
            return @__ctrl;
        }
        
        /// <summary>
        /// Text placed between the two bounds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc16() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc16 = @__ctrl;
            @__ctrl.ID = "loc16";
            @__ctrl.Text = @"to";
            return @__ctrl;
        }
        
        /// <summary>
        /// Upper bound of the number range, with the same size and length limit as the lower bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputText @__BuildControltoNumber() {
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
            this.toNumber = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "clear-m1");
            @__ctrl.ID = "toNumber";
            @__ctrl.MaxLength = 10;
            @__ctrl.Size = 10;
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell of the number row: a nested five-column table of field drop-down, "from",
        /// lower box, "to" and upper box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light1-m1");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    <table border=""0"" cellspacing=""0"" cellpadding=""0"">
                        <tr>
                            <td>
                                "));
            System.Web.UI.WebControls.DropDownList @__ctrl1 = this.@__BuildControlddlNumberField();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </td>
                            <td>
                                &nbsp;
                                "));
            System.Web.UI.WebControls.Localize @__ctrl2 = this.@__BuildControlloc15();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </td>
                            <td>
                                &nbsp;
                                "));
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl3 = this.@__BuildControlfromNumber();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </td>
                            <td>
                                &nbsp;
                                "));
            System.Web.UI.WebControls.Localize @__ctrl4 = this.@__BuildControlloc16();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                &nbsp;
                            </td>
                            <td>
                                "));
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl5 = this.@__BuildControltoNumber();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                    </table>
                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the label cell and the value cell into the number row, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Server-side row for number search, child 55, kept in rowNumber so it can be hidden as a
        /// unit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowNumber() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowNumber = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "rowNumber";
            this.@__BuildControl__control13(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption text of the decimal-search row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc17() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc17 = @__ctrl;
            @__ctrl.ID = "loc17";
            @__ctrl.Text = @"Search Decimal In:";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the decimal row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "gray11");
            @__ctrl.NoWrap = true;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
            System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlloc17();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down that picks the decimal field to search.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlDecimalField() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlDecimalField = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlDecimalField";
            return @__ctrl;
        }
        
        /// <summary>
        /// Text placed before the decimal lower bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc18() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc18 = @__ctrl;
            @__ctrl.ID = "loc18";
            @__ctrl.Text = @"from";
            return @__ctrl;
        }
        
        /// <summary>
        /// Lower bound of the decimal range. Like the number boxes, it accepts at most 10 typed
        /// characters in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputText @__BuildControlfromDecimal() {
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
            this.fromDecimal = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "clear-m1");
            @__ctrl.ID = "fromDecimal";
            @__ctrl.MaxLength = 10;
            @__ctrl.Size = 10;
            @__ctrl.Name = "Text1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Text placed between the decimal bounds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc19() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc19 = @__ctrl;
            @__ctrl.ID = "loc19";
            @__ctrl.Text = @"to";
            return @__ctrl;
        }
        
        /// <summary>
        /// Upper bound of the decimal range, with the same limits as the lower bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputText @__BuildControltoDecimal() {
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
            this.toDecimal = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "clear-m1");
            @__ctrl.ID = "toDecimal";
            @__ctrl.MaxLength = 10;
            @__ctrl.Size = 10;
            @__ctrl.Name = "Text2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell of the decimal row. It uses the same five-column layout as the number row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light1-m1");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    <table border=""0"" cellspacing=""0"" cellpadding=""0"">
                        <tr>
                            <td>
                                "));
            System.Web.UI.WebControls.DropDownList @__ctrl1 = this.@__BuildControlddlDecimalField();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </td>
                            <td>
                                &nbsp;
                                "));
            System.Web.UI.WebControls.Localize @__ctrl2 = this.@__BuildControlloc18();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </td>
                            <td>
                                &nbsp;
                                "));
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl3 = this.@__BuildControlfromDecimal();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </td>
                            <td>
                                &nbsp;
                                "));
            System.Web.UI.WebControls.Localize @__ctrl4 = this.@__BuildControlloc19();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                &nbsp;
                            </td>
                            <td>
                                "));
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl5 = this.@__BuildControltoDecimal();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                    </table>
                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the two cells into the decimal row, label first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Server-side row for decimal search, child 56, kept in rowDecimal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowDecimal() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowDecimal = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "rowDecimal";
            this.@__BuildControl__control16(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption text of the boolean-search row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc20() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc20 = @__ctrl;
            @__ctrl.ID = "loc20";
            @__ctrl.Text = @"Search Boolean In:";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the boolean row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "gray11");
            @__ctrl.NoWrap = true;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
            System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlloc20();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down that picks the boolean field to test.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlBooleanField() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlBooleanField = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlBooleanField";
            return @__ctrl;
        }
        
        /// <summary>
        /// Connecting text between the boolean field and the value to compare with.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc21() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc21 = @__ctrl;
            @__ctrl.ID = "loc21";
            @__ctrl.Text = @"Equal to";
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down holding the value the chosen boolean field is compared with. It gets no items
        /// here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlBoolValue() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlBoolValue = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlBoolValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell of the boolean row: a three-column table of field drop-down, connecting text
        /// and value drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control21() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light1-m1");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    <table border=""0"" cellspacing=""0"" cellpadding=""0"">
                        <tr>
                            <td>
                                "));
            System.Web.UI.WebControls.DropDownList @__ctrl1 = this.@__BuildControlddlBooleanField();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </td>
                            <td>
                                &nbsp;
                                "));
            System.Web.UI.WebControls.Localize @__ctrl2 = this.@__BuildControlloc21();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </td>
                            <td>
                                &nbsp;
                                "));
            System.Web.UI.WebControls.DropDownList @__ctrl3 = this.@__BuildControlddlBoolValue();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                    </table>
                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the two cells into the boolean row, label first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control19(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Server-side row for boolean search, child 57, kept in rowBoolean.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowBoolean() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowBoolean = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "rowBoolean";
            this.@__BuildControl__control19(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button, child 58. CommandName Save identifies the command in the command event.
        /// With view state off, the values set here are applied again on each request instead of
        /// being carried between postbacks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnSaveSearch() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnSaveSearch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSaveSearch";
            @__ctrl.CommandName = "Save";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/save.gif";
            @__ctrl.Text = "Save";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel button, child 59. AutoPostBack is off, and OnClientClicking names the client-side
        /// function transferWindow to run when the button is clicked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlhypCancel2() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.hypCancel2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel2";
            @__ctrl.Text = "Cancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Cancel.gif";
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds every control of the popup content in the exact order that __Rendercont reads
        /// them back by index: 0 is ZenreNoResource1, 40 is rptUdfs, 54 to 57 are the advanced rows,
        /// and 58 and 59 are the buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlcont(System.Web.UI.Control @__ctrl) {
            // Each builder also assigns its control to the matching field, so once this method has
            // run, those fields refer to this request's instances. Before the template is
            // instantiated, they are not set by this class.
            LorriLia.CustomControl.ZenreNoResource @__ctrl1 = this.@__BuildControlZenreNoResource1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl3 = this.@__BuildControlisClose();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Notify is the only child built as a user control, so it has already built its own
            // children when it is added here.
            usercontrol_notify_ascx @__ctrl4 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Localize @__ctrl5 = this.@__BuildControlloc3();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControllblStatus();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.DropDownList @__ctrl7 = this.@__BuildControlddlStatusIs();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.DropDownList @__ctrl8 = this.@__BuildControlddlStatus();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.ListBox @__ctrl9 = this.@__BuildControllstStatus();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Label @__ctrl10 = this.@__BuildControllblStatusMsg();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.Label @__ctrl11 = this.@__BuildControllblCriticality();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.DropDownList @__ctrl12 = this.@__BuildControlddlCriticalityIs();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.DropDownList @__ctrl13 = this.@__BuildControlddlCriticality();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.ListBox @__ctrl14 = this.@__BuildControllstCriticality();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.Label @__ctrl15 = this.@__BuildControllblCriticalityMsg();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.Label @__ctrl16 = this.@__BuildControllblCategory();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.DropDownList @__ctrl17 = this.@__BuildControlddlCategoryIs();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.DropDownList @__ctrl18 = this.@__BuildControlddlCategory();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.ListBox @__ctrl19 = this.@__BuildControllstCategory();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.Label @__ctrl20 = this.@__BuildControllblCategoryMsg();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.Label @__ctrl21 = this.@__BuildControllblKind();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.DropDownList @__ctrl22 = this.@__BuildControlddlKindIs();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.DropDownList @__ctrl23 = this.@__BuildControlddlKind();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.ListBox @__ctrl24 = this.@__BuildControllstKind();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.WebControls.Label @__ctrl25 = this.@__BuildControllblKindMsg();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.Label @__ctrl26 = this.@__BuildControllblCreatedBy();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.WebControls.DropDownList @__ctrl27 = this.@__BuildControlddlCreatedByIs();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.WebControls.DropDownList @__ctrl28 = this.@__BuildControlddlCreatedBy();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.WebControls.ListBox @__ctrl29 = this.@__BuildControllstCreatedBy();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.WebControls.Label @__ctrl30 = this.@__BuildControllblCreatedByMsg();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.WebControls.Label @__ctrl31 = this.@__BuildControllblModifiedBy();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.WebControls.DropDownList @__ctrl32 = this.@__BuildControlddlModifiedByIs();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.WebControls.DropDownList @__ctrl33 = this.@__BuildControlddlModifiedBy();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.WebControls.ListBox @__ctrl34 = this.@__BuildControllstModifiedBy();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.WebControls.Label @__ctrl35 = this.@__BuildControllblModifiedByMsg();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.WebControls.Label @__ctrl36 = this.@__BuildControllblAssigned();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.WebControls.DropDownList @__ctrl37 = this.@__BuildControlddlAssignedIs();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.WebControls.DropDownList @__ctrl38 = this.@__BuildControlddlAssigned();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.WebControls.ListBox @__ctrl39 = this.@__BuildControllstAssigned();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.WebControls.Label @__ctrl40 = this.@__BuildControllblAssignedMsg();
            @__parser.AddParsedSubObject(@__ctrl40);
            // Repeater rows are placed between the basic groups and the hint, so extra per-field
            // rows appear directly under the assigned group.
            System.Web.UI.WebControls.Repeater @__ctrl41 = this.@__BuildControlrptUdfs();
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.WebControls.Label @__ctrl42 = this.@__BuildControllblHasMsg();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.WebControls.Localize @__ctrl43 = this.@__BuildControlloc4();
            @__parser.AddParsedSubObject(@__ctrl43);
            System.Web.UI.WebControls.Localize @__ctrl44 = this.@__BuildControlloc5();
            @__parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.WebControls.DropDownList @__ctrl45 = this.@__BuildControlddlSearchField();
            @__parser.AddParsedSubObject(@__ctrl45);
            System.Web.UI.WebControls.Localize @__ctrl46 = this.@__BuildControlloc6();
            @__parser.AddParsedSubObject(@__ctrl46);
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl47 = this.@__BuildControlinpSearchStr();
            @__parser.AddParsedSubObject(@__ctrl47);
            System.Web.UI.WebControls.Localize @__ctrl48 = this.@__BuildControlloc7();
            @__parser.AddParsedSubObject(@__ctrl48);
            System.Web.UI.WebControls.Localize @__ctrl49 = this.@__BuildControlloc8();
            @__parser.AddParsedSubObject(@__ctrl49);
            System.Web.UI.WebControls.DropDownList @__ctrl50 = this.@__BuildControlddlDateField();
            @__parser.AddParsedSubObject(@__ctrl50);
            System.Web.UI.WebControls.Localize @__ctrl51 = this.@__BuildControlloc9();
            @__parser.AddParsedSubObject(@__ctrl51);
            LorriLia.Component.Web.UI.OCDatePicker @__ctrl52 = this.@__BuildControlocdpStartDate();
            @__parser.AddParsedSubObject(@__ctrl52);
            System.Web.UI.WebControls.Localize @__ctrl53 = this.@__BuildControlloc10();
            @__parser.AddParsedSubObject(@__ctrl53);
            LorriLia.Component.Web.UI.OCDatePicker @__ctrl54 = this.@__BuildControlocdpEndDate();
            @__parser.AddParsedSubObject(@__ctrl54);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl55 = this.@__BuildControlrowEmail();
            @__parser.AddParsedSubObject(@__ctrl55);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl56 = this.@__BuildControlrowNumber();
            @__parser.AddParsedSubObject(@__ctrl56);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl57 = this.@__BuildControlrowDecimal();
            @__parser.AddParsedSubObject(@__ctrl57);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl58 = this.@__BuildControlrowBoolean();
            @__parser.AddParsedSubObject(@__ctrl58);
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl59 = this.@__BuildControlbtnSaveSearch();
            @__parser.AddParsedSubObject(@__ctrl59);
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl60 = this.@__BuildControlhypCancel2();
            @__parser.AddParsedSubObject(@__ctrl60);
            // With a render delegate set, the container no longer renders its children one after
            // another. Each child appears only where __Rendercont places it, so a child that
            // __Rendercont never renders produces no output.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Rendercont));
        }
        
        /// <summary>
        /// Writes the popup body as literal markup interleaved with RenderControl calls on the
        /// container's children, by index. Adding, removing or reordering a builder call in
        /// __BuildControlcont shifts every later index, so the two methods have to change together.
        /// For example, a control inserted after isClose would make notifyMsg child 4, while this
        /// method would still render child 3 in notifyMsg's place.
        /// </summary>
        private void @__Rendercont(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n ");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n    ");
            parameterContainer.Controls[1].RenderControl(@__w);
            // Writes the resource span at offset 282, length 300, straight to the output. The
            // values that follow are written as double-quoted, comma-separated pieces of the
            // script text that the literal at the end of this run closes.
            this.WriteUTF8ResourceString(@__w, 282, 300, true);
            @__w.Write(this.hdnSqlId);
            @__w.Write("\", \"");
            // hdnVal goes through JavaScriptStringEncode, which escapes quotes, backslashes and
            // control characters so the value stays inside its double-quoted script string.
            @__w.Write(System.Web.HttpUtility.JavaScriptStringEncode(this.hdnVal));
            @__w.Write("\", \"");
            @__w.Write(this.tbDSId);
            @__w.Write("\",\r\n\t\t\t\t\t\t\"");
            // tbVal is encoded the same way before it is placed between the quote separators.
            @__w.Write(System.Web.HttpUtility.JavaScriptStringEncode(this.tbVal));
            @__w.Write("\", \"");
            @__w.Write(this.hdnDSId);
            @__w.Write("\",\r\n\t\t\t\t\t\t\"");
            // tbVal is written a second time as the last value. The literal after it ends the
            // call, runs self.close() and closes the script element.
            @__w.Write(System.Web.HttpUtility.JavaScriptStringEncode(this.tbVal));
            @__w.Write("\");\r\n                    self.close();\r\n                }\r\n            }\r\n        }\r\n    </" +
                    "script>\r\n    ");
            // The isClose hidden input is rendered after the script block, followed by the opening
            // of the bordered table.
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n    <div class=\"topgap\">\r\n        <table class=\"boxBorder\">\r\n            <tr>\r\n    " +
                    "            <td colspan=\"2\">\r\n                    ");
            // Notify sits in the first row of the table, spanning both columns.
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td co" +
                    "lspan=\"2\" class=\"theme1-m1\">\r\n                    ");
            // Heading of the basic section, in a two-column theme1-m1 row.
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td cl" +
                    "ass=\"gray11\" nowrap=\"nowrap\">\r\n                    ");
            // Each basic group renders as one row: the caption and a colon in the narrow cell,
            // then operator, value drop-down, value list and message label in the wide cell.
            // Status uses children 5 to 9, and the next six blocks repeat this for 10 to 14, 15 to
            // 19, 20 to 24, 25 to 29, 30 to 34 and 35 to 39.
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write(":\r\n                </td>\r\n                <td class=\"light1-m1\" style=\"width: 100%" +
                    "\">\r\n                    ");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[9].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <" +
                    "td class=\"gray11\" nowrap=\"nowrap\">\r\n                    ");
            parameterContainer.Controls[10].RenderControl(@__w);
            @__w.Write(":\r\n                </td>\r\n                <td class=\"light1-m1\" style=\"width: 100" +
                    "%\">\r\n                    ");
            parameterContainer.Controls[11].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[12].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[13].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[14].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td" +
                    " class=\"gray11\" nowrap=\"nowrap\">\r\n                    ");
            parameterContainer.Controls[15].RenderControl(@__w);
            @__w.Write(":\r\n                </td>\r\n                <td class=\"light1-m1\" style=\"width: 100" +
                    "%\">\r\n                    ");
            parameterContainer.Controls[16].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[17].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[18].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[19].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td" +
                    " class=\"gray11\" nowrap=\"nowrap\">\r\n                    ");
            parameterContainer.Controls[20].RenderControl(@__w);
            @__w.Write(":\r\n                </td>\r\n                <td class=\"light1-m1\" style=\"width: 100" +
                    "%\">\r\n                    ");
            parameterContainer.Controls[21].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[22].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[23].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[24].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td" +
                    " class=\"gray11\" nowrap=\"nowrap\">\r\n                    ");
            parameterContainer.Controls[25].RenderControl(@__w);
            @__w.Write(":\r\n                </td>\r\n                <td class=\"light1-m1\" style=\"width: 100" +
                    "%\">\r\n                    ");
            parameterContainer.Controls[26].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[27].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[28].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[29].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td" +
                    " class=\"gray11\" nowrap=\"nowrap\">\r\n                    ");
            parameterContainer.Controls[30].RenderControl(@__w);
            @__w.Write(":\r\n                </td>\r\n                <td class=\"light1-m1\" style=\"width: 100" +
                    "%\">\r\n                    ");
            parameterContainer.Controls[31].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[32].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[33].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[34].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td" +
                    " class=\"gray11\" nowrap=\"nowrap\">\r\n                    ");
            parameterContainer.Controls[35].RenderControl(@__w);
            @__w.Write(":\r\n                </td>\r\n                <td class=\"light1-m1\" style=\"width: 100" +
                    "%\">\r\n                    ");
            parameterContainer.Controls[36].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[37].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[38].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[39].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            ");
            // The repeater writes its item rows directly into the table here. With no bound items
            // it adds nothing between the assigned row and the hint row.
            parameterContainer.Controls[40].RenderControl(@__w);
            @__w.Write("\r\n            <tr>\r\n                <td colspan=\"2\" class=\"light1-m1\">\r\n            " +
                    "        ");
            // Hint row, with the label spanning both columns.
            parameterContainer.Controls[41].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n        " +
                    "        <td colspan=\"2\" class=\"theme1-m1\">\r\n                    ");
            // Advanced heading row, styled like the basic heading.
            parameterContainer.Controls[42].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td" +
                    " class=\"gray11\" nowrap=\"nowrap\">\r\n                    ");
            // Caption of the text-search row, followed by the nested table with field drop-down,
            // connecting text and search box.
            parameterContainer.Controls[43].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"light1-m1\" style=\"width: 100" +
                    "%\">\r\n                    <table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">\r\n  " +
                    "                      <tr>\r\n                            <td>\r\n               " +
                    "                 ");
            parameterContainer.Controls[44].RenderControl(@__w);
            @__w.Write("\r\n                            </td>\r\n                            <td>\r\n           " +
                    "                     &nbsp;\r\n                                ");
            parameterContainer.Controls[45].RenderControl(@__w);
            @__w.Write("\r\n                                &nbsp;\r\n                            </td>\r\n          " +
                    "                  <td>\r\n                                ");
            parameterContainer.Controls[46].RenderControl(@__w);
            // Two more resource spans, at 582 for 282 and at 864 for 261, come between the search
            // box, its hint loc7 and the date caption loc8. The markup between those three
            // controls comes only from the resource.
            this.WriteUTF8ResourceString(@__w, 582, 282, true);
            parameterContainer.Controls[47].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 864, 261, true);
            parameterContainer.Controls[48].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"light1-m1\" style=\"width: 100" +
                    "%\">\r\n                    <table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">\r\n  " +
                    "                      <tr>\r\n                            <td>\r\n               " +
                    "                 ");
            // Date-range cell: field drop-down, "from", start picker, "to" and end picker, each in
            // its own column.
            parameterContainer.Controls[49].RenderControl(@__w);
            @__w.Write("\r\n                            </td>\r\n                            <td>\r\n           " +
                    "                     &nbsp;\r\n                                ");
            parameterContainer.Controls[50].RenderControl(@__w);
            @__w.Write("\r\n                                &nbsp;\r\n                            </td>\r\n          " +
                    "                  <td>\r\n                                ");
            parameterContainer.Controls[51].RenderControl(@__w);
            @__w.Write("\r\n                            </td>\r\n                            <td>\r\n           " +
                    "                     &nbsp;\r\n                                ");
            parameterContainer.Controls[52].RenderControl(@__w);
            @__w.Write("\r\n                                &nbsp;\r\n                            </td>\r\n          " +
                    "                  <td>\r\n                                ");
            parameterContainer.Controls[53].RenderControl(@__w);
            @__w.Write("\r\n                            </td>\r\n                        </tr>\r\n                   " +
                    " </table>\r\n                </td>\r\n            </tr>\r\n            ");
            // The four advanced rows render as whole server-side rows. A row whose Visible is
            // false drops out, and only the surrounding whitespace literals remain.
            parameterContainer.Controls[54].RenderControl(@__w);
            @__w.Write("\r\n            ");
            parameterContainer.Controls[55].RenderControl(@__w);
            @__w.Write("\r\n            ");
            parameterContainer.Controls[56].RenderControl(@__w);
            @__w.Write("\r\n            ");
            parameterContainer.Controls[57].RenderControl(@__w);
            @__w.Write("\r\n        </table>\r\n    </div>\r\n    <div class=\"topgap\">\r\n        ");
            // Save and Cancel sit together in their own topgap block below the table.
            parameterContainer.Controls[58].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[59].RenderControl(@__w);
            @__w.Write("\r\n    </div>\r\n");
        }
        
        /// <summary>
        /// Sets the master page, lets InitializeCulture run, and registers __BuildControlcont as
        /// the content for the master's popupContent placeholder. The content controls are built
        /// later, when the master instantiates that template, not during this call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(general_tracker_editfilter_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/general/popup.master";
            // Runs InitializeCulture before the content template is registered and instantiated.
            // Any culture it sets is then in place for CurrentCulture conversions such as those in
            // the repeater binding handlers.
            this.InitializeCulture();
            this.AddContentTemplate("popupContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlcont)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The whitespace that follows the content block is added as a literal directly under
            // the page.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
        }
        
        /// <summary>
        /// Initialisation order matters here. The base runs first, then the string resource is
        /// registered, then the tree is built, then the dependencies are added, and request
        /// validation comes last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Registering the resource pointer before building the tree means that resource-based
            // literals, and the later WriteUTF8ResourceString calls, read from this page's
            // resource.
            this.SetStringResourcePointer(general_tracker_editfilter_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Registers the shared list of the page, master and user-control files on this
            // instance.
            this.AddWrappedFileDependencies(general_tracker_editfilter_aspx.@__fileDependencies);
            // Turns on request validation for this request. Reading form, query-string or cookie
            // values that look like markup then raises HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value that is the same for every instance and every request, so anything
        /// keyed on this page type sees one stable value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1221269877;
        }
        
        /// <summary>
        /// Passes the request straight to the base page processing, which runs the page life cycle,
        /// including FrameworkInitialize and the rendering above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
